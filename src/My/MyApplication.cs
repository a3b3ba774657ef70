/*
 * Main hands control to the Visual Basic application framework, which builds Form1 as the main
 * form and keeps the message loop running until that form is gone.
 */
namespace MapResizer.My {
    /// <summary>
    /// The program's start: Form1 is the main form, and the program ends when it closes.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        [System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() : 
                base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            // With AfterMainFormCloses, Run returns once Form1 closes, even if other forms such as
            // Names are still open.
            this.ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            this.MainForm = My.MyProject.Forms.Form1;
        }
        
        [System.STAThread()]
        internal static void Main(string[] args) {
            // Run blocks until shutdown; STAThread is required because Windows Forms controls need
            // a single-threaded apartment.
            My.MyProject.Application.Run(args);
        }
    }
}
