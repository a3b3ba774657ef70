/*
 * Defines a dialog whose docked list box shows the bare names of the files in the folder the
 * caller puts in currentfolder before showing it. The list is rebuilt from scratch each time the
 * form becomes visible, so one reused instance always shows the folder's current contents. The
 * layout is built once, by the constructor.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace MapResizer {
    [DesignerGenerated()]
    public class Names : Form {
        
        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        [AccessedThroughProperty("ListBox1")]
        private System.Windows.Forms.ListBox _ListBox1;
        
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent() {
            this.ListBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // ListBox1
            // 
            this.ListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListBox1.Name = "ListBox1";
            this.ListBox1.TabIndex = 0;
            // 
            // Names
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.ListBox1);
            this.Name = "Names";
            this.Text = "Names";
            this.ResumeLayout(false);
        }
        
        internal virtual System.Windows.Forms.ListBox ListBox1 {
            [DebuggerNonUserCode()]
            get {
                return this._ListBox1;
            }
            // Synchronized locks the instance during each set, so concurrent assignments to
            // ListBox1 are serialized.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set {
                this._ListBox1 = value;
            }
        }
        
        /// <summary>
        /// Must hold an existing folder path before the form is shown; a null or missing path makes
        /// Directory.GetFiles throw when the dialog appears.
        /// </summary>
        public string currentfolder;
        
        public Names() {
            this.VisibleChanged += new System.EventHandler(Names_VisibleChanged);
            this.InitializeComponent();
        }
        
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Lists the files in currentfolder each time the dialog is shown.
        /// </summary>
        private void Names_VisibleChanged(object sender, EventArgs e) {
            // VisibleChanged also fires when the form hides, and that transition must not reload.
            if (this.Visible) {
                // Clearing first stops names from an earlier showing from piling up.
                ListBox1.Items.Clear();
                foreach (string file in System.IO.Directory.GetFiles(this.currentfolder)) {
                    // GetFiles returns files only, never subfolders, and GetFileName strips the
                    // folder, leaving names such as "map 0-0.gif".
                    ListBox1.Items.Add(System.IO.Path.GetFileName(file));
                }
            }
        }
    }
}
