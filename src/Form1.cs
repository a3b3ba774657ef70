/*
 * Loads an image into a picture box and cuts it into tiles of a typed width and height, each saved
 * as a GIF in a chosen folder, after which the Names form is shown for that folder. Browse loads
 * the image, and Cut checks the two boxes, asks for a folder and calls cutmap. cutmap pads a copy
 * of the image up to whole tiles, then walks the tile origins row by row. For each tile,
 * savebitmap names the file from the shared fields intx, inty and dir, so dir must be set before
 * cutmap runs and the counters must hold the current tile at each call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MapResizer.My;

namespace MapResizer {
    /// <summary>
    /// Controls are reached through properties, so assigning Button1 or Button2, as
    /// InitializeComponent does, also wires their Click handlers.
    /// </summary>
    [DesignerGenerated()]
    public class Form1 : Form {
        
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        [AccessedThroughProperty("PictureBox1")]
        private System.Windows.Forms.PictureBox _PictureBox1;
        
        [AccessedThroughProperty("Button1")]
        private System.Windows.Forms.Button _Button1;
        
        [AccessedThroughProperty("TextBox1")]
        private System.Windows.Forms.TextBox _TextBox1;
        
        [AccessedThroughProperty("TextBox2")]
        private System.Windows.Forms.TextBox _TextBox2;
        
        [AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        
        [AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;
        
        [AccessedThroughProperty("Button2")]
        private System.Windows.Forms.Button _Button2;
        
        [AccessedThroughProperty("FolderBrowserDialog1")]
        private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;
        
        [AccessedThroughProperty("OpenFileDialog1")]
        private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button2 = new System.Windows.Forms.Button();
            this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PictureBox1.Location = new System.Drawing.Point(12, 41);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(486, 419);
            this.PictureBox1.TabIndex = 0;
            this.PictureBox1.TabStop = false;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(12, 12);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Browse";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(147, 14);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(100, 20);
            this.TextBox1.TabIndex = 2;
            // 
            // TextBox2
            // 
            this.TextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TextBox2.Location = new System.Drawing.Point(311, 13);
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(100, 20);
            this.TextBox2.TabIndex = 3;
            // 
            // Label1
            // 
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(257, 17);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(41, 13);
            this.Label1.TabIndex = 4;
            this.Label1.Text = "Height:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(93, 17);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(38, 13);
            this.Label2.TabIndex = 5;
            this.Label2.Text = "Width:";
            // 
            // Button2
            // 
            this.Button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Button2.Location = new System.Drawing.Point(417, 12);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(76, 23);
            this.Button2.TabIndex = 6;
            this.Button2.Text = "Cut";
            this.Button2.UseVisualStyleBackColor = true;
            this.OpenFileDialog1.Filter = "*.gif|*.gif|*.bmp|*.bmp|*.jpg|*.jpg|*.png|*.png";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 472);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.PictureBox1);
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.MinimumSize = new System.Drawing.Size(515, 502);
            this.Name = "Form1";
            this.Text = "MapResizer";
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        /// <summary>
        /// cutmap casts this box's Image to Bitmap, and Button1_Click is the only code here that
        /// sets it.
        /// </summary>
        internal virtual System.Windows.Forms.PictureBox PictureBox1 {
            [DebuggerNonUserCode()]
            get {
                return this._PictureBox1;
            }
            // Synchronized makes each setter lock on the form instance while it runs.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._PictureBox1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Button Button1 {
            [DebuggerNonUserCode()]
            get {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // The handler is removed from the old button before the new one is stored, so a
                // replaced button stops calling Button1_Click. The removal works because delegates
                // for the same target and method compare equal.
                System.EventHandler value1 = new System.EventHandler(Button1_Click);
                if ((this._Button1 != null)) {
                    this._Button1.Click -= value1;
                }
                this._Button1 = value;
                if ((this._Button1 != null)) {
                    this._Button1.Click += value1;
                }
            }
        }
        
        internal virtual System.Windows.Forms.TextBox TextBox1 {
            [DebuggerNonUserCode()]
            get {
                return this._TextBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._TextBox1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.TextBox TextBox2 {
            [DebuggerNonUserCode()]
            get {
                return this._TextBox2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._TextBox2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label Label1 {
            [DebuggerNonUserCode()]
            get {
                return this._Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._Label1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label Label2 {
            [DebuggerNonUserCode()]
            get {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._Label2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Button Button2 {
            [DebuggerNonUserCode()]
            get {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                // Same rewiring as Button1, here for Button2_Click.
                System.EventHandler value1 = new System.EventHandler(Button2_Click);
                if ((this._Button2 != null)) {
                    this._Button2.Click -= value1;
                }
                this._Button2 = value;
                if ((this._Button2 != null)) {
                    this._Button2.Click += value1;
                }
            }
        }
        
        internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1 {
            [DebuggerNonUserCode()]
            get {
                return this._FolderBrowserDialog1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._FolderBrowserDialog1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1 {
            [DebuggerNonUserCode()]
            get {
                return this._OpenFileDialog1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._OpenFileDialog1 = value;
            }
        }
        
        /// <summary>
        /// Zero-based column of the tile being saved; cutmap resets it at the start of each row and
        /// savebitmap puts it first in the file name.
        /// </summary>
        public int intx;
        
        /// <summary>
        /// Zero-based row of the tile being saved, the second number in the file name.
        /// </summary>
        public int inty;
        
        /// <summary>
        /// Output folder, set by Button2_Click from the folder dialog just before cutmap runs.
        /// </summary>
        public string dir;
        
        public Form1() {
            this.intx = 0;
            this.inty = 0;
            // InitializeComponent assigns the buttons through their properties, so the Click
            // handlers are attached here.
            this.InitializeComponent();
        }
        
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            // components is disposed only when it exists and the call comes from Dispose rather
            // than a finalizer; the base call then releases the form itself.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Copies one maxx by maxy tile starting at (offx, offy) and saves it as "map
        /// intx-inty.gif" in dir. Pixels past the source edge are written black. Any other failure
        /// is swallowed, so that tile is just not written. The tile is disposed either way.
        /// </summary>
        public void savebitmap(System.Drawing.Bitmap img, int offx, int offy, int maxx, int maxy) {
            Bitmap bmp = null;
            int X;
            int Y;
            try {
                bmp = new Bitmap(maxx, maxy);
                for (Y = 0; Y <= maxy - 1; Y++) {
                    for (X = 0; X <= maxx - 1; X++) {
                        // From cutmap this branch is not reached, since the padded copy's size is
                        // a whole number of tiles and every tile lies inside it.
                        if (((X + offx >= img.Width) 
                                    || (Y + offy >= img.Height))) {
                            bmp.SetPixel(X, Y, Color.Black);
                        }
                        else {
                            bmp.SetPixel(X, Y, img.GetPixel(X + offx, Y + offy));
                        }
                    }
                }
                // With intx 2 and inty 0 the file is dir, then the separator, then "map 2-0.gif".
                // An existing file of that name is overwritten or, if saving fails, silently left
                // as it was.
                bmp.Save(this.dir + System.IO.Path.DirectorySeparatorChar + "map " + this.intx + "-" + this.inty + ".gif",
                         System.Drawing.Imaging.ImageFormat.Gif);
            }
            catch (System.Exception) {
            }
            finally {
                // bmp stays null if the Bitmap constructor itself throws, so the check avoids
                // disposing nothing.
                if (bmp != null) {
                    bmp.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Copies src into dest at the same coordinates, pixel by pixel. dest must be at least as
        /// wide and tall as src or SetPixel throws, and dest pixels outside src keep whatever they
        /// held.
        /// </summary>
        public void imgcpy(Bitmap dest, Bitmap src) {
            for (int y = 0; y <= src.Height - 1; y++) {
                for (int x = 0; x <= src.Width - 1; x++) {
                    dest.SetPixel(x, y, src.GetPixel(x, y));
                }
            }
        }
        
        /// <summary>
        /// Tile sizes arrive as objects from Conversion.Int and are combined through the Visual
        /// Basic late-bound operators. Example: a 500x384 image with 128x128 tiles gives rx 116, so
        /// sx is 384 + 128 = 512, and ry 0, so sy stays 384. That makes 4 columns by 3 rows, saved
        /// as map 0-0 through map 3-2.
        /// </summary>
        public void cutmap(object tilewidth, object tileheight) {
            var img = ((Bitmap)(this.PictureBox1.Image));
            int width = img.Width;
            int height = img.Height;
            // Shows the source size in the title bar, for example "500|384".
            this.Text = width + "|" + height;
            // Padding is added only on an axis that the size does not divide evenly. A zero tile
            // size makes the modulo fail with an exception.
            int rx = Conversions.ToInteger(Operators.ModObject(width, tilewidth));
            int ry = Conversions.ToInteger(Operators.ModObject(height, tileheight));
            int sx = Conversions.ToInteger(Operators.AddObject(width - rx, rx == 0 ? 0 : tilewidth));
            int sy = Conversions.ToInteger(Operators.AddObject(height - ry, ry == 0 ? 0 : tileheight));
            // The padded area beyond the source is never written by imgcpy, so edge tiles carry
            // whatever a new Bitmap starts with there.
            Bitmap tmp = new Bitmap(sx, sy);
            this.imgcpy(tmp, img);
            // inty is reset here so a second Cut numbers its files from row 0 again.
            this.inty = 0;
            int stepy = Conversions.ToInteger(tileheight);
            // With the step of at least 1 that Button2_Click ensures, y takes 0, tileheight,
            // 2*tileheight and so on. Because sy is a multiple of tileheight, the last value is sy
            // - tileheight.
            for (int y = 0; (stepy >= 0) ? (y <= sy - 1) : (y >= sy - 1); y += stepy) {
                this.intx = 0;
                int stepx = Conversions.ToInteger(tilewidth);
                for (int x = 0; (stepx >= 0) ? (x <= sx - 1) : (x >= sx - 1); x += stepx) {
                    // savebitmap reads intx and inty for the file name, so the counters are
                    // advanced only after the call.
                    this.savebitmap(tmp, x, y, Conversions.ToInteger(tilewidth), Conversions.ToInteger(tileheight));
                    this.intx = (this.intx + 1);
                }
                this.inty = (this.inty + 1);
            }
            // Only the padded copy is disposed; the picture box keeps its image for further cuts.
            tmp.Dispose();
        }
        
        /// <summary>
        /// Width comes from TextBox1 and height from TextBox2. Without an image, or without a
        /// number of at least 1 in both boxes, Cut says so and asks for no folder.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e) {
            if (PictureBox1.Image == null) {
                Interaction.MsgBox("Load a map with Browse first.", MsgBoxStyle.Exclamation, "Cut");
                return;
            }
            if (!(Information.IsNumeric(TextBox1.Text) && Information.IsNumeric(TextBox2.Text) 
                        && Conversions.ToDouble(TextBox1.Text) >= 1 && Conversions.ToDouble(TextBox2.Text) >= 1)) {
                Interaction.MsgBox("Width and Height must be numbers of at least 1.", MsgBoxStyle.Exclamation, "Cut");
                return;
            }
            // A cancelled dialog or an empty path writes nothing and does not open Names.
            if (((FolderBrowserDialog1.ShowDialog() == DialogResult.OK) 
                        && (FolderBrowserDialog1.SelectedPath != string.Empty))) {
                this.dir = FolderBrowserDialog1.SelectedPath;
                // Conversion.Int truncates, so "2.7" in a box gives tiles 2 pixels wide. Each
                // value is at least 1 because of the check above.
                this.cutmap(Conversion.Int(TextBox1.Text), Conversion.Int(TextBox2.Text));
                // currentfolder is set before ShowDialog so the Names form opens with the folder
                // the tiles were just written to. Through My.MyProject.Forms, the form instance is
                // created on first use and reused afterwards.
                My.MyProject.Forms.Names.currentfolder = this.dir;
                My.MyProject.Forms.Names.ShowDialog();
            }
        }
        
        /// <summary>
        /// A PictureBox must hold an image before Cut is used, since cutmap casts it to Bitmap.
        /// Image.FromFile keeps the file open while the image is in use, so the image it replaces
        /// is disposed.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e) {
            // The dialog's filter offers gif, bmp, jpg and png files; a cancel or empty name
            // leaves the current image untouched.
            if (((OpenFileDialog1.ShowDialog() == DialogResult.OK) 
                        && (OpenFileDialog1.FileName != string.Empty))) {
                // The old image is held so it can be disposed only after the box already shows the
                // new one.
                Image old = PictureBox1.Image;
                PictureBox1.Image = Image.FromFile(OpenFileDialog1.FileName);
                if (old != null) {
                    old.Dispose();
                }
            }
        }
    }
}
