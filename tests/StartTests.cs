/*
 * Exercises the start screen shown before the main window. The new and open buttons stay disabled
 * until the agreement box is checked. New closes the screen with OK and no load, while choosing a
 * recent file loads that saved document into the Model passed as DocModel. Controls are found by
 * name through Find, which searches nested containers.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selvavel.HibaseNeo.Forms;
using Selvavel.HibaseNeo.Models;
using Xunit;
using static Hibase.Tests.TestSupport;

namespace Hibase.Tests
{
    /// <summary>The start screen shown before the main window (its agreement gate and its ways to start), run under xvfb.</summary>
    [Collection("MainWindow")]
    public class StartTests
    {
        static StartTests()
        {
            StartAsProgram();
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws if the name matches no control or more than one, so a renamed control
            // fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void StartScreenGoesOnOnlyAfterTheAgreement()
        {
            using (var form = new StartForm(null) { DocModel = new Model() })
            {
                form.Show();
                var buttonNew = Find<Button>(form, "buttonNew");
                var buttonOpen = Find<Button>(form, "buttonOpen");
                Assert.False(buttonNew.Enabled);
                Assert.False(buttonOpen.Enabled);

                Find<CheckBox>(form, "checkAgree").Checked = true;
                Assert.True(buttonOpen.Enabled);
                buttonNew.PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // New closes with OK without loading anything; the recent-file path sets Loaded
                // instead.
                Assert.False(form.Loaded);
            }
        }

        [Fact]
        public void RecentFileOpensFromTheStartScreen()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".hbd");
            var missing = path + ".gone.hbd";
            try
            {
                var saved = new Model();
                saved.Building.Name = "物件S";
                saved.SerializePath = path;
                // A real saved file is needed so that its recent entry passes the existence check.
                Assert.True(saved.Save());

                var model = new Model();
                model.Recents.AddRecent(path);
                // This path is never created, so the list must leave it out.
                model.Recents.AddRecent(missing);
                using (var form = new StartForm(null) { DocModel = model })
                {
                    form.Show();
                    var list = Find<ListBox>(form, "listRecent");
                    // Files that no longer exist are not offered.
                    Assert.Equal(new[] { path }, list.Items.Cast<string>().ToArray());
                    Find<CheckBox>(form, "checkAgree").Checked = true;
                    list.SelectedIndex = 0;
                    Find<Button>(form, "buttonRecent").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.True(form.Loaded);
                    Assert.Equal("物件S", model.Building.Name);
                    Assert.Equal(path, model.SerializePath);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
