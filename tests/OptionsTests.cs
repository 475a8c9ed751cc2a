/*
 * Drives the frmOptions dialog through its named controls, then checks setting.ini beside the
 * application and App's typed getters. Parallel runs are disabled for the whole assembly because
 * the tests share that file, the working directory, environment variables and App's static
 * settings. Dispose deletes the ini after each test.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Spooler.Tests
{
    public class OptionsTests : IDisposable
    {
        static readonly string IniPath = Path.Combine(Application.StartupPath, "setting.ini");

        public void Dispose() => File.Delete(IniPath);

        /// <summary>Opens the dialog modally, runs the user's steps once it is shown, and returns it closed.</summary>
        static frmOptions ShowOptions(Action<frmOptions> steps)
        {
            var form = new frmOptions();
            Exception error = null;
            // The steps run inside the modal loop once the form is visible. A failure is stored
            // and the form closed, so ShowDialog returns and the exception is rethrown with its
            // original stack trace.
            form.Shown += (s, e) =>
            {
                try { steps(form); }
                catch (Exception ex) { error = ex; form.Close(); }
            };
            form.ShowDialog();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return form;
        }

        /// <summary>
        /// Find searches nested containers too; a missing name throws IndexOutOfRangeException at
        /// [0].
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
        static bool Checked(Form form, string name) => Get<CheckBox>(form, name).Checked;
        /// <summary>
        /// Setting a radio button to checked clears the other buttons in its group.
        /// </summary>
        static void Check(Form form, string name) => Get<RadioButton>(form, name).Checked = true;
        static void Click(Form form, string name) => Get<Button>(form, name).PerformClick();

        [Fact]
        public void OkSavesChoicesThatGettersAndReopenedDialogShow_CancelWritesNothing()
        {
            ShowOptions(f =>
            {
                Check(f, "radExcel");
                Check(f, "radSepSemicolon");
                // Index 0 of the date format list is "yyyy-MM-dd", as the DT_Fmt assertion below
                // shows.
                Get<ComboBox>(f, "cboDateTimeFmt").SelectedIndex = 0;
                Get<CheckBox>(f, "chkIncludeHeader").Checked = false;
                Get<CheckBox>(f, "chkShutdown").Checked = true;
                Get<TextBox>(f, "txtRowsPerSheet").Text = "5000";
                Click(f, "btnOk");
            });
            // A fresh Setting re-reads the file, which proves that OK wrote the choices to disk.
            var saved = new Setting(IniPath);
            Assert.Equal("XLSX", saved.Get("To", null));
            Assert.Equal("Semicolon", saved.Get("Separator", null));
            Assert.Equal("False", saved.Get("Header", null));
            // WhenDone is stored as the checked box's name without its "chk" prefix.
            Assert.Equal("Shutdown", saved.Get("WhenDone", null));
            Assert.Equal("5000", saved.Get("RowsPerSheet", null));
            Assert.Equal("XLSX", App.SpoolTo);
            Assert.Equal(";", App.Separator);
            Assert.False(App.IncludeHeader);
            Assert.Equal("Shutdown", App.WhenDone);
            Assert.Equal(5000, App.RowsPerSheet);
            Assert.Equal("yyyy-MM-dd", App.DT_Fmt);

            bool semicolonShown = false;
            var reopened = ShowOptions(f =>
            {
                semicolonShown = Get<RadioButton>(f, "radSepSemicolon").Checked;
                // Typing into the other-separator box, even while the semicolon button is checked,
                // makes "#" the saved separator and selects radSepOther when the dialog is
                // reopened.
                Get<ComboBox>(f, "cboSepOther").Text = "#";
                Click(f, "btnOk");
            });
            Assert.True(semicolonShown);
            Assert.True(Get<RadioButton>(reopened, "radExcel").Checked);
            Assert.False(Checked(reopened, "chkIncludeHeader"));
            Assert.True(Checked(reopened, "chkShutdown"));
            Assert.Equal("5000", Get<TextBox>(reopened, "txtRowsPerSheet").Text);
            Assert.Equal("yyyy-MM-dd", Get<ComboBox>(reopened, "cboDateTimeFmt").Text);
            Assert.Equal("#", App.Separator);

            // The file's text is kept so the test can show that Cancel leaves it unchanged.
            string before = File.ReadAllText(IniPath);
            var cancelled = ShowOptions(f =>
            {
                Check(f, "radCSV");
                Click(f, "btnCancel");
            });
            // The cancelled dialog still shows the saved separator, and its radCSV choice was not
            // written.
            Assert.True(Get<RadioButton>(cancelled, "radSepOther").Checked);
            Assert.Equal("#", Get<ComboBox>(cancelled, "cboSepOther").Text);
            Assert.Equal(before, File.ReadAllText(IniPath));
        }

        [Fact]
        public void WhenDoneBoxesExcludeEachOtherAndAreStoredByName()
        {
            string[] boxes = { "chkOpenFile", "chkActivate", "chkShutdown" };
            foreach (string box in boxes)
            {
                var f = ShowOptions(o =>
                {
                    Get<CheckBox>(o, box).Checked = true;
                    Click(o, "btnOk");
                });
                // After each OK, only the box just checked remains checked.
                Assert.Equal(new[] { box }, Array.FindAll(boxes, b => Checked(f, b)));
                // For example, "chkShutdown".Substring(3) is "Shutdown".
                Assert.Equal(box.Substring(3), App.WhenDone);
            }
            ShowOptions(o =>
            {
                foreach (string box in boxes) Get<CheckBox>(o, box).Checked = false;
                Click(o, "btnOk");
            });
            // With no box checked, WhenDone is the empty string.
            Assert.Equal("", App.WhenDone);
        }

        [Fact]
        public void MalformedNumberOrBoolThrowsWhenRead()
        {
            try
            {
                // Set changes only the values in memory. The getters parse on each read, so "12MB"
                // fails as a number and "yes" fails as a bool.
                App.Settings.Set("FileSizeMB", "12MB");
                App.Settings.Set("Header", "yes");
                Assert.Throws<FormatException>(() => App.FileSizeMB);
                Assert.Throws<FormatException>(() => App.IncludeHeader);
            }
            finally
            {
                // Valid values are put back so that later reads in the same process parse.
                App.Settings.Set("FileSizeMB", "100");
                App.Settings.Set("Header", "True");
            }
        }
    }
}
