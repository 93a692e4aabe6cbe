/*
 * Checks the main window's start-up and wizard paths. The first test saves state from one form,
 * then shows a fresh one to see that Load restores the window state and sleep minutes and that
 * closing saves them again. The second test opens the wizard twice and completes each run from an
 * Application.Idle handler, because ShowDialog blocks the calling code.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FsxTraffCreator.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void WindowStateAndSleepMinutesComeBackOnTheNextStart()
        {
            // Deleting the state file first makes the restored values come only from the SaveState
            // call below.
            File.Delete(Application.StartupPath + "\\state.ini");
            Vars.frmMain = new frmMain { WindowState = FormWindowState.Maximized };
            Vars.sleepMinutes = 45;
            Vars.SaveState();

            // This is changed after the save, so a value of 45 after Load can only have come from
            // the file.
            Vars.sleepMinutes = 30;
            var main = new frmMain();
            FormWindowState loaded = FormWindowState.Normal;
            // The form's own Load handler was attached in its constructor, so it runs first and
            // this handler sees the restored state.
            main.Load += (s, e) => loaded = main.WindowState;
            main.Show();
            Assert.Same(main, Vars.frmMain);
            Assert.Equal(FormWindowState.Maximized, loaded);
            Assert.Equal(45, Vars.sleepMinutes);

            Vars.sleepMinutes = 50;
            main.Close();
            Vars.LoadState();
            Assert.Equal(50, Vars.sleepMinutes);
        }

        [Fact]
        public void FinishedWizardAddsOneLineAndReusesItsTree()
        {
            var main = new frmMain();
            main.Show();
            UI.Pump();
            var air = new Aircraft { title = "Boeing 737-800 Paint1", modelIndex = "B-737_0", speed = "827", FL = "350" };
            frmAirWizard first = null, second = null;
            EventHandler finish = null;
            finish = (s, e) =>
            {
                var wizard = Application.OpenForms.OfType<frmAirWizard>().LastOrDefault();
                // Idle fires many times, so the handler waits until a new wizard is open and its
                // tree is cached in Vars.tvICAOSave2.
                if (wizard == null || wizard == first || Vars.tvICAOSave2 == null) return;
                var tree = UI.Get<TreeView>(wizard, "tvICAO");
                if (first == null)
                {
                    first = wizard;
                    wizard.selAircraft = air;
                    wizard.depICAO = "UUEE";
                    tree.Nodes["Germany"].Nodes["EDDF"].Checked = true;
                    tree.Nodes["France"].Nodes["LFPG"].Checked = true;
                }
                else
                {
                    Application.Idle -= finish;
                    second = wizard;
                    Assert.Same(Vars.tvICAOSave2, tree);
                    Assert.False(tree.Nodes["Germany"].Nodes["EDDF"].Checked);
                }
                UI.Get<Button>(wizard, "btnSelect").PerformClick();
            };
            Application.Idle += finish;
            var open = UI.Get<Button>(main, "btnAirWizard");
            open.PerformClick();
            open.PerformClick();

            var lines = UI.Get<ListBox>(main, "lbAircrafts").Items;
            Assert.NotNull(second);
            Assert.Equal("B-737_0  Boeing 737-800 Paint1,  827 км/ч,  FL350,  UUEE -> EDDF, LFPG", Assert.Single(lines));
            main.Close();
        }
    }
}
