/*
 * Checks the base form's toolbar on the asset group form: which tools are enabled in view and add
 * modes, how Reset and the form's own reset button discard edits, and what Refresh, Find, Print,
 * Back and Exit do. Each test reaches the form through a list and compares its controls with
 * stored rows.
 */
using System.Linq;
using System.Windows.Forms;
using AssetUI;
using Common;
using WindowsControlLibraryInfragistic;
using Xunit;

namespace Tests
{
    /// <summary>The base form's tools on the asset group form.</summary>
    public class ToolTests
    {
        private static string[] enabledTools(Form detail)
        {
            // Returns the names of enabled toolbar items in toolbar order, so the asserts fix both
            // the set and the order.
            return Harness.find<ToolStrip>(detail, "toolStrip").Items.Cast<ToolStripItem>().Where(i => i.Enabled).Select(i => i.Name).ToArray();
        }

        [Fact]
        public void toolsFollowTheEntryModeAndResetDropsEdits()
        {
            string name = Harness.unique("RESET");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.openRecord(main, Harness.insert(name, 1, "S11"));
                UCTextEditor txtName = Harness.find<UCTextEditor>(detail, "txtName");
                // An opened record starts in view mode, where Save and Reset are disabled.
                Assert.Equal(new[] { "Add", "Modify", "Delete", "Print", "Refresh", "Find", "Back" }, enabledTools(detail));

                Harness.tool(detail, "Modify");
                Assert.Equal("Modify Mode", Harness.mode(detail));
                txtName.Text = "EDITED";
                // cmdReset in modify mode reloads the stored name and returns to view mode.
                Harness.find<Button>(detail, "cmdReset").PerformClick();
                Assert.Equal(name, txtName.Text);
                Assert.Equal("View Mode", Harness.mode(detail));

                Harness.tool(detail, "Add");
                // Add mode enables Save and Reset and disables Modify, Delete, Print and Refresh.
                Assert.Equal(new[] { "Add", "Find", "Save", "Reset", "Back" }, enabledTools(detail));
                txtName.Text = "TYPED";
                // Reset in add mode clears the typed name and stays in add mode.
                Harness.tool(detail, "Reset");
                Assert.Equal("", txtName.Text);
                Assert.Equal("Add Mode", Harness.mode(detail));
            }
        }

        [Fact]
        public void refreshShowsAnotherUsersChange()
        {
            string id = Harness.insert(Harness.unique("OLD"), 1, "S11");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.openRecord(main, id);
                string name = Harness.unique("NEW");
                // The update goes straight to the database, so only Refresh can bring the new name
                // onto the open form.
                DataAccess.execute("update AssetMast set Name = @p1 where AssetMastId = @p0", id, name);
                Harness.tool(detail, "Refresh");
                Assert.Equal(name, Harness.find<UCTextEditor>(detail, "txtName").Text);
            }
        }

        [Fact]
        public void findViewsTheChosenRow()
        {
            string name = Harness.unique("FOUND");
            string id = Harness.insert(name, 1, "S12");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.listButton(Harness.openList(main, "Asset Group"), "New");
                // Find opens a dialog holding a single grid; the callback makes the inserted row
                // current, matching on the lower-case assetmastid column, and answers OK, which
                // loads that record in view mode.
                Harness.answering(() => Harness.tool(detail, "Find"), dialog =>
                {
                    DataGridView grid = dialog.Controls.OfType<DataGridView>().Single();
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["assetmastid"].Value.ToString() == id).Cells[0];
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.Equal(name, Harness.find<UCTextEditor>(detail, "txtName").Text);
                Assert.Equal("S12", Harness.find<UCComboBox>(detail, "cmbSecId").Value);
                Assert.Equal("View Mode", Harness.mode(detail));
            }
        }

        [Fact]
        public void printPreviewsTheRecordOnScreen()
        {
            string name = Harness.unique("PRINTED");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.openRecord(main, Harness.insert(name, 1, "S11"));
                string shownName = null;
                // The preview is modal, so the callback runs while it is open; it notes the name
                // on the form at that moment and checks the document name matches the form title.
                Harness.answering(() => Harness.tool(detail, "Print"), dialog =>
                {
                    shownName = Harness.find<UCTextEditor>(detail, "txtName").Text;
                    Assert.Equal("ASSET GROUP MASTER", ((PrintPreviewDialog)dialog).Document.DocumentName);
                    dialog.Close();
                });
                Assert.Equal(name, shownName);
                Assert.Equal(name, Harness.find<UCTextEditor>(detail, "txtName").Text);
                // Print stays enabled once the preview is closed.
                Assert.Contains("Print", enabledTools(detail));
            }
        }

        [Fact]
        public void backAndExitCloseTheForm()
        {
            using (MainForm main = Harness.start())
            {
                AssetCommonList list = Harness.openList(main, "Asset Group");
                AcAssetGrpDetail detail = Harness.listButton(list, "New");
                // Back disposes the form and the list it came from becomes the active child again.
                Harness.tool(detail, "Back");
                Assert.True(detail.IsDisposed);
                Assert.Same(list, main.ActiveMdiChild);

                detail = Harness.listButton(list, "New");
                // The form's cmdExit button disposes it the same way.
                Harness.find<Button>(detail, "cmdExit").PerformClick();
                Assert.True(detail.IsDisposed);
            }
        }
    }
}
