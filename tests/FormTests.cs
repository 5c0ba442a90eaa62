/*
 * Exercises the settings dialog and the main window through their controls, which Find locates by
 * name. Pump runs the message loop so that posted log lines, timers and file writes can happen
 * while the test waits. PressClosingMessageBox lets a button that shows a message box return.
 * Every test shares Settings.Default, so settings are read back after Reload or reset first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using RalmeRa.Properties;
using Xunit;

namespace RalmeRa.Tests
{
    public class FormTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested child controls too, and a name that is not found throws on
            // the [0] index.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Pumps the window's messages until done() or the timeout.</summary>
        private static bool Pump(Func<bool> done, int timeout = 5000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.ElapsedMilliseconds < timeout)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // Checks once more after the loop, so a condition met on the last pass still counts.
            return done();
        }

        /// <summary>Presses button, closing the message box that it opens.</summary>
        private static void PressClosingMessageBox(Button button)
        {
            // A Forms timer ticks on the UI thread inside the message box's own loop and closes
            // the box, which lets PerformClick return.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.Close();
            };
            timer.Start();
            button.PerformClick();
            timer.Stop();
        }

        [Fact]
        public void SettingsDialogSavesItsBoxesAndANonNumericPortAsZero()
        {
            using (com_settinng dlg = new com_settinng())
            {
                dlg.Show();
                // A non-numeric port such as "x" is stored as 0, and rdo2 maps to ComType 0.
                Find<TextBox>(dlg, "txtCH_1").Text = "x";
                Find<TextBox>(dlg, "txtCH_2").Text = "12";
                Find<TextBox>(dlg, "txtCH_3_NAME").Text = "計量3";
                Find<TextBox>(dlg, "txtFolderName").Text = "/tmp/ralmera";
                Find<CheckBox>(dlg, "chkHedder").Checked = true;
                Find<RadioButton>(dlg, "rdo2").Checked = true;
                PressClosingMessageBox(Find<Button>(dlg, "cmdMemory"));
            }
            // Reload reads the stored values, which shows that cmdMemory saved them rather than
            // only setting them in memory.
            Settings.Default.Reload();
            Assert.Equal(0, Settings.Default.com1no);
            Assert.Equal(12, Settings.Default.com2no);
            Assert.Equal("計量3", Settings.Default.com3name);
            Assert.Equal("/tmp/ralmera", Settings.Default.SaveFolder);
            Assert.True(Settings.Default.usehedder);
            Assert.Equal(0, Settings.Default.ComType);
        }

        [Fact]
        public void SettingsDialogDefaultButtonShowsTheDefaults()
        {
            Settings.Default.com1no = 5;
            Settings.Default.com1name = "X";
            Settings.Default.ComType = 0;
            using (com_settinng dlg = new com_settinng())
            {
                dlg.Show();
                // The default button restores the default values in the boxes and changes ComType
                // to 1 without the save button being pressed.
                Find<Button>(dlg, "btn_set_default").PerformClick();
                Assert.Equal("0", Find<TextBox>(dlg, "txtCH_1").Text);
                Assert.Equal("１号機", Find<TextBox>(dlg, "txtCH_1_NAME").Text);
                Assert.Equal("C:\\SCALE_DATA", Find<TextBox>(dlg, "txtFolderName").Text);
                Assert.True(Find<RadioButton>(dlg, "rdo3").Checked);
            }
            Assert.Equal(1, Settings.Default.ComType);
        }

        [Fact]
        public void NameBoxTurnsFullWidthWhenLeft()
        {
            using (com_settinng dlg = new com_settinng())
            {
                dlg.Show();
                TextBox box = Find<TextBox>(dlg, "txtCH_1_NAME");
                box.Text = "No 1ｶ";
                // Calls the protected OnValidated by reflection, which raises Validated without
                // moving focus. Half-width letters, digits, spaces and katakana then become
                // full-width.
                typeof(Control).GetMethod("OnValidated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(box, new object[] { EventArgs.Empty });
                Assert.Equal("Ｎｏ　１カ", box.Text);
            }
        }

        [Fact]
        public void MainWindowSavesARecordInTheDayFileAfterTheHeader()
        {
            Settings.Default.Reset();
            Settings.Default.com4no = 14;
            Settings.Default.usehedder = true;
            // Uses a fresh folder whose data subfolder does not exist, so SaveLine has to create
            // it.
            Settings.Default.SaveFolder = Path.Combine(Path.GetTempPath(), "ralmera-" + Guid.NewGuid().ToString("N"), "data");
            string file = Path.Combine(Settings.Default.SaveFolder, DateTime.Now.ToString("yyyyMMdd") + ".csv");
            using (Scale scale = new Scale(14))
            using (Form1 form = new Form1())
            {
                form.Show();
                // Waits until COM14 is open before sending, so the record is not lost.
                Assert.True(Pump(() => Find<TextBox>(form, "txtLog").Text.Contains(" Open COM14")));
                scale.Send(Scale.Body);
                Assert.True(Pump(() => File.Exists(file)));
                // The file should hold the header, the record and the empty piece after the final
                // CRLF. The header comes first only because the file did not exist before.
                Assert.Equal(new[] { ComRec.get_title(), Scale.Line, "" },
                    File.ReadAllText(file, Encoding.GetEncoding(932)).Split(new[] { "\r\n" }, StringSplitOptions.None));
                Assert.Contains(Scale.Line, Find<TextBox>(form, "txtLog").Text);
                form.Close();
            }
        }
    }
}
