/*
 * Holds user-interface helpers: message boxes, the filling of a section combo from a remembered
 * section list, and the ErrorList dialog, whose buttons return OK, Ignore or Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Common;
using WindowsControlLibraryInfragistic;

namespace WinUI
{
    public static class WinUIHelper
    {
        /// <summary>
        /// Is static, so one list serves every form and every call until a new one is passed.
        /// </summary>
        private static DataSet lastSections;

        #region messages
        public static void msgbox(string message)
        {
            MessageBox.Show(message, Application.ProductName);
        }

        public static void showDalException(DALException exception)
        {
            MessageBox.Show(exception.Message, "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void showException(Exception exception)
        {
            MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion messages

        /// <summary>
        /// Lists the sections in cmbSec, from sections or else the ones last given: in Add and
        /// Modify only those of the user's location. The combo keeps a value still listed.
        /// </summary>
        public static void resetEntryLocationSectionComboData(UCComboBox cmbLoc, UCComboBox cmbSec, UCComboBox cmbOther, DataSet sections, EntryEnum entry)
        {
            // The first call must pass sections; if none was ever given, lastSections is null and
            // the next line throws.
            if (sections != null)
            {
                lastSections = sections;
            }
            DataView view = new DataView(lastSections.Tables[0]);
            if (entry == EntryEnum.Add || entry == EntryEnum.Modify)
            {
                // Apostrophes are doubled for the filter syntax, so LocID A'1 gives LocId =
                // 'A''1'. In View, all sections are listed.
                view.RowFilter = "LocId = '" + Settings.locationInfo.LocID.Replace("'", "''") + "'";
            }
            // The value is saved before rebinding and set back afterwards, so a section still in
            // the list stays chosen.
            object value = cmbSec.Value;
            cmbSec.ValueMember = "SecId";
            cmbSec.DisplayMember = "SecName";
            // ToTable copies the filtered rows, so the combo's list does not depend on
            // lastSections.
            cmbSec.DataSource = view.ToTable();
            cmbSec.Value = value;
        }
    }

    /// <summary>The messages for a record: save anyway (OK), send for approval (Ignore) or Cancel.</summary>
    public class ErrorList : Form
    {
        public ErrorList(ErrorData errorData, DataSet record)
        {
            Text = "Warnings";
            ClientSize = new Size(420, 200);
            ListBox list = new ListBox { Name = "lstErrors", Dock = DockStyle.Top, Height = 160 };
            foreach (DataRow row in errorData.Tables[0].Rows)
            {
                list.Items.Add(row["ErrorMsg"]);
            }
            Controls.Add(list);
            addButton("Save Anyway", DialogResult.OK, 100);
            addButton("Send for Approval", DialogResult.Ignore, 210);
            addButton("Cancel", DialogResult.Cancel, 320);
        }

        private void addButton(string text, DialogResult result, int left)
        {
            // Each button closes the dialog with its result when the dialog is shown with
            // ShowDialog, and the buttons sit below the 160-pixel list.
            Controls.Add(new Button { Text = text, DialogResult = result, Left = left, Top = 168, Width = 100 });
        }
    }
}
