/*
 * Checks the name clash rules on save: a name already used in the same section is an error shown
 * in the form's error box, while the same name in another section raises a warnings dialog whose
 * answer decides between staying, saving anyway and sending the record for approval. Each test
 * fills a new group form from the Asset Group list, counts AssetMast rows by name to see what was
 * stored, and reads the entry mode label to see where the form ended. A database failure must
 * reach the user both as a dialog and in the error box.
 */
using System.Linq;
using System.Windows.Forms;
using AssetUI;
using Common;
using WindowsControlLibraryInfragistic;
using Xunit;

namespace Tests
{
    /// <summary>The rules behind ErrorData and the form's branches on them.</summary>
    public class SaveRuleTests
    {
        /// <summary>
        /// Fills in name and section on a new group form without saving, so each test chooses how
        /// the save is answered.
        /// </summary>
        private static AcAssetGrpDetail newGroup(MainForm main, string name, string secId)
        {
            AcAssetGrpDetail detail = Harness.listButton(Harness.openList(main, "Asset Group"), "New");
            Harness.find<UCTextEditor>(detail, "txtName").Text = name;
            Harness.find<UCComboBox>(detail, "cmbSecId").Value = secId;
            return detail;
        }

        private static string errorBox(Form detail)
        {
            TextBox box = Harness.find<TextBox>(detail, "txtErrorDatas");
            // Null while the box is hidden lets a test tell "no error shown" apart from an empty
            // message.
            return box.Visible ? box.Text : null;
        }

        private static int stored(string name)
        {
            // Counts rows with this exact name across all sections.
            return DataAccess.select("select * from AssetMast where Name = @p0", name).Tables[0].Rows.Count;
        }

        /// <summary>Saves, answering the warning list with result; returns the messages shown.</summary>
        private static string[] save(Form detail, DialogResult result)
        {
            // answering closes any dialog with a msgbox_text field itself, so this callback only
            // sees the warnings dialog; its lstErrors items are joined with "|" and must include
            // the other-section warning. The returned array holds each dialog's message or caption
            // in the order seen.
            return Harness.answering(() => Harness.tool(detail, "Save"), dialog =>
            {
                string warnings = string.Join("|", Harness.find<ListBox>(dialog, "lstErrors").Items.Cast<object>());
                // Setting DialogResult on the modal dialog closes it with that answer.
                dialog.DialogResult = result;
                Assert.Contains("already used in another section", warnings);
            }).ToArray();
        }

        [Fact]
        public void sameNameInTheSameSectionIsAnError()
        {
            string name = Harness.unique("DUP");
            Harness.insert(name, 1, "S11");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = newGroup(main, name, "S11");
                Harness.tool(detail, "Save");
                // The error text is numbered and ends in CRLF, e.g. "1. The name DUP ... is
                // already used in this section\r\n"; only the earlier row stays stored and the
                // typed name is kept.
                Assert.Equal("1. The name " + name + " is already used in this section\r\n", errorBox(detail));
                Assert.Equal(1, stored(name));
                Assert.Equal(name, Harness.find<UCTextEditor>(detail, "txtName").Text);
            }
        }

        [Fact]
        public void warningCancelledThenSavedAnyway()
        {
            string name = Harness.unique("WARN");
            Harness.insert(name, 1, "S12");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = newGroup(main, name, "S11");
                // Cancel stores nothing and leaves the typed name in place for another try.
                Assert.Equal(new[] { "Warnings" }, save(detail, DialogResult.Cancel));
                Assert.Equal(1, stored(name));
                Assert.Equal(name, Harness.find<UCTextEditor>(detail, "txtName").Text);

                // Answering OK stores a second row with the same name, this one in S11, and the
                // form goes to view mode.
                save(detail, DialogResult.OK);
                Assert.Equal(2, stored(name));
                Assert.Equal("S11", Harness.record(detail.displayID)["SecId"]);
                Assert.Equal("View Mode", Harness.mode(detail));
            }
        }

        [Fact]
        public void warningSentForApproval()
        {
            string name = Harness.unique("APPROVE");
            Harness.insert(name, 1, "S12");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = newGroup(main, name, "S11");
                // Ignore sends the record to PendingApproval instead of AssetMast and shows a
                // confirmation; the form is then cleared back to add mode.
                Assert.Equal(new[] { "Warnings", "Record has transferred for Approval" }, save(detail, DialogResult.Ignore));
                Assert.Equal(1, stored(name));
                // The pending row is found by its unique name appearing inside RecordXml.
                var pending = DataAccess.select("select Mid, Entry from PendingApproval where RecordXml like @p0", "%" + name + "%").Tables[0];
                Assert.Equal(MainForm.groupMenuID, pending.Rows[0]["Mid"]);
                Assert.Equal("Add", pending.Rows[0]["Entry"]);
                Assert.Equal("", Harness.find<UCTextEditor>(detail, "txtName").Text);
                Assert.Equal("Add Mode", Harness.mode(detail));
            }
        }

        [Fact]
        public void updateChecksTheOtherRecordsOnly()
        {
            string taken = Harness.unique("TAKEN");
            Harness.insert(taken, 1, "S11");
            string id = Harness.insert(Harness.unique("MINE"), 1, "S11");
            using (MainForm main = Harness.start())
            {
                AcAssetGrpDetail detail = Harness.openRecord(main, id);
                Harness.tool(detail, "Modify");
                UCTextEditor txtName = Harness.find<UCTextEditor>(detail, "txtName");
                string mine = txtName.Text;
                txtName.Text = taken;
                Harness.tool(detail, "Save");
                // Renaming to another row's name in the same section is an error.
                Assert.StartsWith("1. The name " + taken, errorBox(detail));

                txtName.Text = mine;
                // Saving the record's own name passes, so the clash check leaves out the record
                // being edited.
                Harness.tool(detail, "Save");
                Assert.Null(errorBox(detail));
                Assert.Equal("View Mode", Harness.mode(detail));
            }
        }

        [Fact]
        public void databaseFailureReachesTheUser()
        {
            using (MainForm main = Harness.start())
            {
                // A name of 60 X characters is meant to be rejected by the database as too long,
                // not by the form's own checks.
                AcAssetGrpDetail detail = newGroup(main, new string('X', 60), "S11");
                string[] shown = Harness.answering(() => Harness.tool(detail, "Save")).ToArray();
                Assert.Contains("value too long", shown.Single());
                // Exactly one dialog must appear, and its text is also left in the error box.
                Assert.Equal(shown.Single(), errorBox(detail));
            }
        }
    }
}
