/*
 * Main hands its arguments to one shared MyApplication instance, whose run shows a plain empty
 * form as the main form. Settings are saved at shutdown unless SaveMySettingsOnExit is turned off.
 */
namespace MiniPICProg.My {
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        public MyApplication() {
            this.SaveMySettingsOnExit = true;
        }

        [global::System.STAThread]
        internal static void Main(string[] args) {
            MyProject.Application.Run(args);
        }

        protected override void OnCreateMainForm() {
            this.MainForm = new global::System.Windows.Forms.Form();
        }
    }

    internal static class MyProject {
        /// <summary>
        /// Created once per process, so Main and any other caller share this instance and its
        /// settings flag.
        /// </summary>
        internal static readonly MyApplication Application = new MyApplication();
    }

    internal static class MySettingsProperty {
        internal static MySettings Settings {
            get {
                return MySettings.Default;
            }
        }
    }
}
