/*
 * Runs the shared application twice, closing its main form from a timer, and counts settings
 * saves: one after the first run, none after SaveMySettingsOnExit is turned off.
 */
namespace MiniPICProg.My {
    public class MyApplicationTests {
        private static void RunAndCloseMainForm() {
            var timer = new global::System.Windows.Forms.Timer();
            timer.Tick += (sender, e) => {
                timer.Stop();
                // Ticks only once the message loop runs; closing the main form ends Run.
                global::System.Windows.Forms.Application.OpenForms[0].Close();
            };
            timer.Start();
            MyProject.Application.Run(new string[0]);
        }

        [global::Xunit.Fact]
        public void SettingsSaveOnceAtShutdownOnlyWhenSaveMySettingsOnExitIsOn() {
            global::Xunit.Assert.Same(MySettings.Default, MySettings.Default);
            var saves = 0;
            MySettings.Default.SettingsSaving += (sender, e) => saves++;
            RunAndCloseMainForm();
            global::Xunit.Assert.Equal(1, saves);
            MyProject.Application.SaveMySettingsOnExit = false;
            RunAndCloseMainForm();
            global::Xunit.Assert.Equal(1, saves);
        }
    }
}
