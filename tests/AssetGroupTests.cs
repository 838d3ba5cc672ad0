/*
 * Drives the asset group detail form end to end through the main window. Each test starts a fresh
 * MainForm, opens a list from the menu, reaches AcAssetGrpDetail through a list button, types
 * values and clicks toolbar items, then checks the form's controls and the rows stored in
 * AssetMast. Data a test needs beforehand is stored with Harness.insert before the window starts,
 * under a name from Harness.unique so runs against a shared database do not collide. Rows saved
 * from the Asset Group list are checked for Type 1 and those from the Asset Sub Group list for
 * Type 2.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AssetUI;
using WindowsControlLibraryInfragistic;
using Xunit;

namespace Tests
{
    /// <summary>Add, save, view, modify and delete through the lists and the toolbar.</summary>
    public class AssetGroupTests
    {
        /// <summary>
        /// Reads the combo's items as DataRowView rows and returns the given column of each in list
        /// order, so a test can compare the offered choices with an exact array.
        /// </summary>
        private static string[] listed(UCComboBox combo, string column)
        {
            return combo.Items.Cast<DataRowView>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void newGroupIsSavedAndListed()
        {
            // The using block disposes the main window when the test ends, so its forms do not
            // stay open into the next test.
            using (MainForm main = Harness.start())
            {
                AssetCommonList list = Harness.openList(main, "Asset Group");
                AcAssetGrpDetail detail = Harness.listButton(list, "New");
                UCComboBox cmbSecId = Harness.find<UCComboBox>(detail, "cmbSecId");
                Assert.Equal("ASSET GROUP MASTER", detail.Text);
                Assert.Equal("Group Name", Harness.find<Label>(detail, "labelName").Text);
                // A new main group is expected to have its parent combo disabled.
                Assert.False(Harness.find<UCComboBox>(detail, "cmbParentID").Enabled);
                // The section combo must offer exactly S11 and S12, in that order, and preselect
                // the first.
                Assert.Equal(new[] { "S11", "S12" }, listed(cmbSecId, "SecId"));
                Assert.Equal("S11", cmbSecId.Value);

                UCTextEditor txtName = Harness.find<UCTextEditor>(detail, "txtName");
                // Saving with an empty name must show only the "Enter Group Name" message and
                // leave focus in the name box; answering closes the message and returns its text.
                Assert.Equal(new[] { "Enter Group Name" }, Harness.answering(() => Harness.tool(detail, "Save")));
                Assert.Same(txtName, detail.ActiveControl);

                string name = Harness.unique("tools");
                txtName.Text = name;
                cmbSecId.Value = "S12";
                Harness.tool(detail, "Save");
                // detail.displayID holds the id of the record just saved, which Harness.record
                // uses to fetch the stored row.
                DataRow saved = Harness.record(detail.displayID);
                // The stored name is the typed one upper-cased, e.g. "tools 3F9A..." is saved as
                // "TOOLS 3F9A...", which is why this prefix is lower case.
                Assert.Equal(name.ToUpper(), saved["Name"]);
                Assert.Equal(1, saved["Type"]);
                // A main group's Mid is the group menu id, the same value Harness.insert uses for
                // type 1.
                Assert.Equal(MainForm.groupMenuID, saved["Mid"]);
                Assert.Equal("S12", saved["SecId"]);
                Assert.Equal("View Mode", Harness.mode(detail));

                detail.Close();
                Application.DoEvents();
                // choose throws if no grid row holds the new id, because First finds no match;
                // that is this test's check that the list shows the saved group.
                Harness.choose(list, detail.displayID);
            }
        }

        [Fact]
        public void newSubGroupNeedsItsMainGroup()
        {
            // The parent group is stored before the window starts, so the sub group form's parent
            // combo can list it.
            string group = Harness.insert(Harness.unique("GROUP"), 1, "S11");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.listButton(Harness.openList(main, "Asset Sub Group"), "New");
                UCComboBox cmbParentID = Harness.find<UCComboBox>(detail, "cmbParentID");
                UCComboBox cmbSecId = Harness.find<UCComboBox>(detail, "cmbSecId");
                Assert.Equal("ASSET SUB GROUP MASTER", detail.Text);
                Assert.Contains(group, listed(cmbParentID, "AssetParentID"));

                string name = Harness.unique("SUB");
                Harness.find<UCTextEditor>(detail, "txtName").Text = name;
                cmbSecId.Value = "S12";
                // With no main group chosen, save must show only "Select Main Group", and no row
                // may exist under the typed name.
                Assert.Equal(new[] { "Select Main Group" }, Harness.answering(() => Harness.tool(detail, "Save")));
                Assert.Null(Harness.record(name, "Name"));

                cmbParentID.Value = group;
                Harness.tool(detail, "Save");
                DataRow saved = Harness.record(detail.displayID);
                Assert.Equal(group, saved["AssetParentID"]);
                // Type 2 marks the row as a sub group, stored with the chosen group as
                // AssetParentID.
                Assert.Equal(2, saved["Type"]);

                Harness.tool(detail, "Add");
                // After Add on the same form, the section combo keeps the last used S12 rather
                // than returning to the first entry.
                Assert.Equal("S12", cmbSecId.Value);
            }
        }

        [Fact]
        public void newSubGroupFromTheGroupListIsLockedToItsGroup()
        {
            string group = Harness.insert(Harness.unique("GROUP"), 1, "S11");
            using (MainForm main = Harness.start())
            {
                AssetCommonList list = Harness.openList(main, "Asset Group");
                // Making the group's row current before New Sub Group is what gives the new form
                // its parent; the parent combo must then be disabled so it cannot be changed.
                Harness.choose(list, group);
                AcAssetGrpDetail detail = Harness.listButton(list, "New Sub Group");
                UCComboBox cmbParentID = Harness.find<UCComboBox>(detail, "cmbParentID");
                Assert.Equal("ASSET SUB GROUP MASTER", detail.Text);
                Assert.Equal(group, cmbParentID.Value);
                Assert.False(cmbParentID.Enabled);
            }
        }

        [Fact]
        public void openShowsTheSavedRecord()
        {
            string group = Harness.insert(Harness.unique("GROUP"), 1, "S11");
            string name = Harness.unique("SUB");
            // The sub group is stored under the group in section S21, so every field shown on open
            // can be matched against known values.
            string sub = Harness.insert(name, 2, "S21", group);
            using (MainForm main = Harness.start())
            {
                // The Asset Sub Group list is named here because openRecord defaults to the Asset
                // Group list.
                AcAssetGrpDetail detail = Harness.openRecord(main, sub, "Asset Sub Group");
                Assert.Equal("ASSET SUB GROUP MASTER", detail.Text);
                Assert.Equal("Sub.Group Name", Harness.find<Label>(detail, "labelName").Text);
                Assert.Equal(name, Harness.find<UCTextEditor>(detail, "txtName").Text);
                Assert.Equal("S21", Harness.find<UCComboBox>(detail, "cmbSecId").Value);
                Assert.Equal(group, Harness.find<UCComboBox>(detail, "cmbParentID").Value);
            }
        }

        [Fact]
        public void modifyUpdatesTheRecord()
        {
            string id = Harness.insert(Harness.unique("GROUP"), 1, "S12");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.openRecord(main, id);
                // The record is stored in S12, so after Modify the combo must show the record's
                // section rather than the first choice, S11.
                Harness.tool(detail, "Modify");
                UCComboBox cmbSecId = Harness.find<UCComboBox>(detail, "cmbSecId");
                Assert.Equal(new[] { "S11", "S12" }, listed(cmbSecId, "SecId"));
                Assert.Equal("S12", cmbSecId.Value);

                string name = Harness.unique("RENAMED");
                Harness.find<UCTextEditor>(detail, "txtName").Text = name;
                Harness.tool(detail, "Save");
                // The prefix is upper case and unique upper-cases the rest, so upper-casing on
                // save leaves this name unchanged and an exact match holds.
                Assert.Equal(name, Harness.record(id)["Name"]);
                Assert.Equal("S12", Harness.record(id)["SecId"]);
            }
        }

        [Fact]
        public void deleteIsRestricted()
        {
            string id = Harness.insert(Harness.unique("GROUP"), 1, "S11");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.openRecord(main, id);
                // Delete only shows the restriction message; the row must still be stored
                // afterwards.
                Assert.Equal(new[] { "Deleting Asset Master Or Group is restricted" }, Harness.answering(() => Harness.tool(detail, "Delete")));
                Assert.NotNull(Harness.record(id));
            }
        }
    }
}
