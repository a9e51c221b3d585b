/*
 * Clicks each navigation button of the main window in turn and checks that only its screen is
 * visible, hosted in PnlContent of that window, then opens the about dialog and closes it with its
 * own button.
 */
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Xunit;

namespace LanbeLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensMainUIAndEachButtonShowsItsScreen()
        {
            MainUI ui = Ui.Main;
            var screens = new (RadButton, Form)[]
            {
                (ui.BtnMsgLib, ui.fmsglib), (ui.BtnDFDX, ui.fdfdx), (ui.BtnDXJL, ui.fdxjl),
                (ui.BtnHFDX, ui.fhfdx), (ui.BtnSysSet, ui.fsysset), (ui.BtnPTFS, ui.fptfs),
            };
            foreach (var (button, screen) in screens)
            {
                Ui.Run(button.PerformClick);
                Assert.True(screen.Visible);
                // Parent is the panel, while ParentForm is the main window itself.
                Assert.Same(ui.PnlContent, screen.Parent);
                Assert.Same(ui, screen.ParentForm);
                foreach (var (_, other) in screens)
                    if (other != screen) Assert.False(other.Visible);
            }
            Ui.Run(ui.BtnAbout.PerformClick, f =>
            {
                Assert.IsType<FrmAbout>(f);
                Ui.Field<Button>(f, "BtnClose").PerformClick();
            });
        }
    }
}
