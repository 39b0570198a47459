/*
 * Checks that a start with no settings files offers the option dialog, and that choices made there
 * come back after the form is closed and started again, along with a volume and a checked menu
 * item. It also checks that the option dialog keeps its values on Cancel and takes edited values
 * only on OK. Modal dialogs are driven by queuing answers with TestMedia.Answer before the call
 * that opens them, because ShowDialog blocks the test until a queued answer closes the dialog.
 */
using System.IO;
using System.Windows.Forms;
using Competent_Media_Player;
using Xunit;

/// <summary>
/// オプションの設定、初回起動、設定の保存と復元
/// </summary>
public class OptionTests
{
    [Fact]
    public void FirstRunOffersOptionsAndSettingsSurviveRestart()
    {
        // Deleting app.config and the list files makes the next start a first run, which is what
        // brings up the boot dialog answered below.
        PlayerForm.Reset();
        bool optionsShown = false;
        TestMedia.Answer("BootSelection", boot =>
        {
            // The option dialog answer is queued inside the boot answer, before button1 is
            // clicked, so its timer is already polling when the option dialog appears.
            TestMedia.Answer("OptionSettingDialog", dialog =>
            {
                optionsShown = true;
                ((CheckBox)dialog.Controls["tabControl1"].Controls["tabPage1"].Controls["checkBox4"]).Checked = true;
                ((ComboBox)dialog.Controls["tabControl1"].Controls["tabPage1"].Controls["comboBox1"]).SelectedIndex = (int)TITLEBAROPT.PATH;
                ((ComboBox)dialog.Controls["tabControl1"].Controls["tabPage3"].Controls["comboBox4"]).SelectedIndex = (int)INTERFACETYPE.MCI;
                ((Button)dialog.Controls["button1"]).PerformClick();
            });
            ((Button)boot.Controls["button1"]).PerformClick();
        });
        var form = PlayerForm.Start();
        Assert.True(optionsShown);
        TestMedia.Field<TrackBar>(form, "trackBar2").Value = 320;
        PlayerForm.Click(form, "d0404");
        // Closing the form writes app.config, which the next line checks before the second start
        // reads it back.
        form.Close();
        Assert.True(File.Exists(PlayerForm.ConfigPath));

        var again = PlayerForm.Start();
        var options = TestMedia.Field<OptionSettingDialog>(again, "optSettingDialog");
        Assert.True(options.BaseOption4);
        Assert.Equal(TITLEBAROPT.PATH, options.TitleBarPrefix);
        Assert.Equal(INTERFACETYPE.MCI, options.UseInterface);
        // SpeedOption_Fast is not touched in the dialog, so this checks that an unchanged value
        // also round-trips.
        Assert.Equal(1.4, options.SpeedOption_Fast);
        Assert.Equal(320, TestMedia.Field<TrackBar>(again, "trackBar2").Value);
        Assert.True(TestMedia.Field<ToolStripMenuItem>(again, "d0404ToolStripMenuItem").Checked);
        again.Close();
    }

    [Fact]
    public void OptionsDialogKeepsValuesOnCancelAndTakesThemOnOk()
    {
        var dialog = new OptionSettingDialog();
        // Cancel runs first while the dialog still holds its starting 500 and 3; after an OK pass
        // it would hold 800 and 7 instead.
        foreach (DialogResult result in new[] { DialogResult.Cancel, DialogResult.OK })
        {
            TestMedia.Answer("OptionSettingDialog", shown =>
            {
                ((NumericUpDown)shown.Controls["tabControl1"].Controls["tabPage2"].Controls["numericUpDown1"]).Value = 800;
                ((NumericUpDown)shown.Controls["tabControl1"].Controls["tabPage4"].Controls["numericUpDown4"]).Value = 7;
                ((Button)shown.Controls[result == DialogResult.OK ? "button1" : "button2"]).PerformClick();
            });
            Assert.Equal(result, dialog.ShowDialog());
            Assert.Equal(result == DialogResult.OK ? 800 : 500, dialog.DefaultVolume);
            Assert.Equal(result == DialogResult.OK ? 7 : 3, dialog.SlideShowTime);
        }
    }
}
