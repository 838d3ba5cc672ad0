/*
 * Serves as the base detail form: nine toolbar buttons, routed by name through toolClick, call
 * virtual tool methods that subclasses override to load, edit and save their own record. The entry
 * field holds the mode (Add, Modify or View) and displayID holds the id of the record shown, and
 * refreshcheckingCtrls enables the tools from these two. A subclass supplies baseTempFactTblName
 * and baseTempFactTblFieldName for find, and it copies its data into modifiedDS through
 * readXml(ds) for print.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Common;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using WindowsControlLibraryInfragistic;

namespace WinUI.Base_Forms
{
    /// <summary>The base of every detail form: its toolbar, entry modes and the tools' common work.</summary>
    public class BaseForm : Form
    {
        /// <summary>
        /// Holds the id of the record shown; null or empty means no record, which makes showActive
        /// start in Add.
        /// </summary>
        public string displayID;
        public string mid;
        public string entityID;
        protected DataSet baseTempDS;
        protected string baseTempFactTblName;
        protected string baseTempFactTblFieldName;
        /// <summary>
        /// Holds a copy made by readXml(ds), which printRecord prints.
        /// </summary>
        protected DataSet modifiedDS;
        /// <summary>
        /// Is Print only while print reloads the record, so an overriding view can tell a print
        /// from a normal view.
        /// </summary>
        protected ActionEnum action = ActionEnum.None;
        protected EntryEnum entry = EntryEnum.View;

        #region constructors
        public BaseForm()
        {
            InitializeComponent();
        }

        public BaseForm(string paramDisplayID)
            : this()
        {
            displayID = paramDisplayID;
        }
        #endregion constructors

        #region inherited methods
        public virtual void showActive()
        {
            if (!string.IsNullOrEmpty(displayID))
            {
                view();
            }
            else
            {
                add();
            }
        }

        protected virtual void view()
        {
            entry = EntryEnum.View;
        }

        public virtual DataSet fill()
        {
            return baseTempDS;
        }

        protected virtual void setControls() { }

        protected virtual void buildCombo() { }

        protected virtual void bindControls() { }
        #endregion inherited methods

        #region tool functions
        protected virtual void add()
        {
            // The mode is set before the tools are refreshed, so Save and Reset end up enabled and
            // Modify, Delete, Print and Refresh disabled.
            entry = EntryEnum.Add;
            displayID = null;
            txtErrorDatas.Text = string.Empty;
            txtErrorDatas.Visible = false;
            refreshcheckingCtrls();
        }

        protected virtual bool modify()
        {
            // Only a record shown in View can be modified, and otherwise the mode stays as it is.
            // The tools are not refreshed here; modifyRefresh does that.
            if (!recordShown())
            {
                return false;
            }
            entry = EntryEnum.Modify;
            return true;
        }

        protected virtual bool delete()
        {
            // The base deletes nothing; it only reports whether a record is shown, for an override
            // to delete.
            return recordShown();
        }

        protected virtual void save()
        {
            txtErrorDatas.Text = string.Empty;
            txtErrorDatas.Visible = false;
        }

        protected virtual void refreshAfterSave()
        {
            entry = EntryEnum.View;
        }

        protected virtual void refresh()
        {
            view();
        }

        /// <summary>Drops unsaved edits: a blank form in Add, the saved record in Modify.</summary>
        protected virtual void reset()
        {
            // In View there are no edits, so nothing happens.
            if (entry == EntryEnum.Add)
            {
                add();
            }
            else if (entry == EntryEnum.Modify)
            {
                view();
            }
        }

        protected virtual void back()
        {
            Close();
        }

        /// <summary>Lets the user pick a row of baseTempFactTblName and views it.</summary>
        protected virtual void find()
        {
            DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            using (Form dialog = new Form { Text = "Find", ClientSize = new Size(500, 300), AcceptButton = ok })
            {
                // The dialog lists every row and every column of the table.
                grid.DataSource = DataAccess.select("select * from " + baseTempFactTblName).Tables[0];
                // Setting DialogResult on a modal form closes it, so a double click acts the same
                // as OK.
                grid.CellDoubleClick += delegate { dialog.DialogResult = DialogResult.OK; };
                dialog.Controls.Add(grid);
                dialog.Controls.Add(ok);
                // Closing the dialog any other way, or with no row current, keeps the record that
                // is shown.
                if (dialog.ShowDialog(this) == DialogResult.OK && grid.CurrentRow != null)
                {
                    displayID = ((DataRowView)grid.CurrentRow.DataBoundItem)[baseTempFactTblFieldName].ToString();
                    view();
                }
            }
        }

        /// <summary>Shows a print preview of what is on screen, then leaves the form as it was.</summary>
        protected virtual void print()
        {
            // readXml runs before view, so modifiedDS keeps the on-screen values even though view
            // reloads the record.
            readXml();
            ActionEnum oldAction = action;
            action = ActionEnum.Print;
            try
            {
                view();
                PrintDocument document = new PrintDocument { DocumentName = Text };
                document.PrintPage += printRecord;
                using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = document })
                {
                    preview.ShowDialog(this);
                }
            }
            finally
            {
                // The old action is restored even if view or the preview throws.
                action = oldAction;
            }
        }

        private void printRecord(object sender, PrintPageEventArgs e)
        {
            // Draws the title, then one line for each column of each row, 20 units apart;
            // everything goes on one page because HasMorePages is left false.
            float y = e.MarginBounds.Top;
            e.Graphics.DrawString(Text, new Font(Font, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, y);
            foreach (DataTable table in modifiedDS.Tables)
            {
                foreach (DataRow row in table.Rows)
                {
                    foreach (DataColumn column in table.Columns)
                    {
                        y += 20;
                        e.Graphics.DrawString(column.ColumnName + ": " + row[column], Font, Brushes.Black, e.MarginBounds.Left, y);
                    }
                }
            }
        }

        protected virtual void readXml() { }

        /// <summary>Reads ds's XML into modifiedDS.</summary>
        protected void readXml(DataSet ds)
        {
            StringWriter writer = new StringWriter();
            // Writing with the schema keeps each column's type through the round trip, and rows
            // marked deleted are not written. The result is a new dataset that is not tied to ds.
            ds.WriteXml(writer, XmlWriteMode.WriteSchema);
            modifiedDS = new DataSet();
            modifiedDS.ReadXml(new StringReader(writer.ToString()));
        }

        protected void modifyRefresh()
        {
            refreshcheckingCtrls();
        }

        /// <summary>Brings the tools and lblEdt to the current entry mode.</summary>
        protected void refreshcheckingCtrls()
        {
            // For example, View with displayID "17" enables Modify, Delete, Print and Refresh and
            // disables Save and Reset, and Add does the reverse. Add, Find and Back are not
            // changed here, and lblEdt reads, for example, "View Mode".
            bool editing = entry == EntryEnum.Add || entry == EntryEnum.Modify;
            bool shown = recordShown();
            toolStrip.Items["Save"].Enabled = editing;
            toolStrip.Items["Reset"].Enabled = editing;
            cmdReset.Enabled = editing;
            toolStrip.Items["Modify"].Enabled = shown;
            toolStrip.Items["Delete"].Enabled = shown;
            toolStrip.Items["Print"].Enabled = shown;
            toolStrip.Items["Refresh"].Enabled = shown;
            lblEdt.Text = entry + " Mode";
        }

        private bool recordShown()
        {
            return entry == EntryEnum.View && !string.IsNullOrEmpty(displayID);
        }

        private void toolClick(object sender, EventArgs e)
        {
            // Buttons are matched by the Name given in InitializeComponent, and the results of
            // modify and delete are dropped.
            switch (((ToolStripItem)sender).Name)
            {
                case "Add": add(); break;
                case "Modify": modify(); break;
                case "Delete": delete(); break;
                case "Print": print(); break;
                case "Refresh": refresh(); break;
                case "Find": find(); break;
                case "Save": save(); break;
                case "Reset": reset(); break;
                case "Back": back(); break;
            }
        }
        #endregion tool functions

        #region Designer code
        /// <summary>
        /// The vendor toolbar manager and its dock areas; the tool buttons themselves sit on
        /// toolStrip in the top dock area.
        /// </summary>
        protected UltraToolbarsManager detailFormToolBar;
        protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Left;
        protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Right;
        protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Top;
        protected UltraToolbarsDockArea _BaseForm_Toolbars_Dock_Area_Bottom;
        protected ToolStrip toolStrip;
        protected TextBox txtErrorDatas;
        protected UltraGroupBox ucGroupBox1;
        protected Label lblEdt;
        protected Button cmdReset;
        protected Button cmdExit;
        protected UCTextEditor txtEntBy;
        protected UCTextEditor txtVerifiedBy;
        protected UCTextEditor txtApprovedBy;
        protected UCTextEditor txtLocation;
        protected UCTextEditor txtPhid;
        protected Label lblEntBy;
        protected Label lblVerified;
        protected Label lblApproved;
        protected Label lblAt;
        protected Label lblPhId;

        /// <summary>
        /// Each tool button's Name equals its text, and toolClick and refreshcheckingCtrls look
        /// buttons up by that name; cmdReset also calls reset, and cmdExit closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            detailFormToolBar = new UltraToolbarsManager();
            _BaseForm_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea { Dock = DockStyle.Left };
            _BaseForm_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea { Dock = DockStyle.Right };
            _BaseForm_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea { Dock = DockStyle.Top };
            _BaseForm_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea { Dock = DockStyle.Bottom };
            toolStrip = new ToolStrip { Name = "toolStrip", Dock = DockStyle.Fill };
            foreach (string tool in new string[] { "Add", "Modify", "Delete", "Print", "Refresh", "Find", "Save", "Reset", "Back" })
            {
                toolStrip.Items.Add(new ToolStripButton(tool, null, toolClick) { Name = tool });
            }
            _BaseForm_Toolbars_Dock_Area_Top.Controls.Add(toolStrip);
            txtErrorDatas = new TextBox { Multiline = true, ReadOnly = true, Visible = false, ForeColor = Color.Red, Name = "txtErrorDatas" };
            ucGroupBox1 = new UltraGroupBox();
            lblEdt = new Label { Name = "lblEdt", Location = new Point(3, 12) };
            cmdReset = new Button { Name = "cmdReset", Text = "Reset" };
            cmdReset.Click += delegate { reset(); };
            cmdExit = new Button { Name = "cmdExit", Text = "Exit" };
            cmdExit.Click += delegate { Close(); };
            ucGroupBox1.Controls.AddRange(new Control[] { cmdReset, cmdExit, lblEdt });
            txtEntBy = new UCTextEditor();
            txtVerifiedBy = new UCTextEditor();
            txtApprovedBy = new UCTextEditor();
            txtLocation = new UCTextEditor();
            txtPhid = new UCTextEditor();
            lblEntBy = new Label();
            lblVerified = new Label();
            lblApproved = new Label();
            lblAt = new Label();
            lblPhId = new Label();
            Controls.AddRange(new Control[] { _BaseForm_Toolbars_Dock_Area_Left, _BaseForm_Toolbars_Dock_Area_Right,
                _BaseForm_Toolbars_Dock_Area_Top, _BaseForm_Toolbars_Dock_Area_Bottom, txtErrorDatas, ucGroupBox1,
                txtEntBy, txtVerifiedBy, txtApprovedBy, txtLocation, txtPhid, lblEntBy, lblVerified, lblApproved, lblAt, lblPhId });
        }
        #endregion Designer code
    }
}
