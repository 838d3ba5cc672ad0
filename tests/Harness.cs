using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AssetUI;
using Common;

namespace Tests
{
    /// <summary>Starts the program's main window and drives its forms as a user would.</summary>
    public static class Harness
    {
        static Harness()
        {
            Settings.load();
        }

        public static MainForm start()
        {
            Settings.load();
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>Clicks the menu item and returns the list it opened, or null.</summary>
        public static AssetCommonList openList(MainForm main, string menuItem)
        {
            ToolStripMenuItem masters = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
            masters.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == menuItem).PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<AssetCommonList>().LastOrDefault();
        }

        /// <summary>Clicks a button of the list and returns the detail form it opened.</summary>
        public static AcAssetGrpDetail listButton(AssetCommonList list, string button)
        {
            find<ToolStrip>(list, "tools").Items.Cast<ToolStripItem>().First(i => i.Text == button).PerformClick();
            Application.DoEvents();
            return list.MdiParent.MdiChildren.OfType<AcAssetGrpDetail>().Last();
        }

        /// <summary>Opens the saved record from the list of the menu item.</summary>
        public static AcAssetGrpDetail openRecord(MainForm main, string id, string menuItem = "Asset Group")
        {
            AssetCommonList list = openList(main, menuItem);
            choose(list, id);
            return listButton(list, "Open");
        }

        /// <summary>The entry mode the form shows.</summary>
        public static string mode(Form detail)
        {
            return find<Label>(detail, "lblEdt").Text;
        }

        /// <summary>Makes the list's row of that record current.</summary>
        public static void choose(AssetCommonList list, string id)
        {
            DataGridView grid = find<DataGridView>(list, "grdList");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["AssetMastId"].Value.ToString() == id).Cells[0];
        }

        public static T find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void tool(Form form, string name)
        {
            find<ToolStrip>(form, "toolStrip").Items[name].PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action; each dialog that opens meanwhile is handed to answer (default: closed),
        /// and its message (or caption) is returned.
        /// </summary>
        public static List<string> answering(Action action, Action<Form> answer = null)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(text == null ? dialog.Text : (string)text.GetValue(dialog));
                    if (answer == null || text != null)
                    {
                        dialog.Close();
                    }
                    else
                    {
                        answer(dialog);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return shown;
        }

        /// <summary>The stored row whose column holds value, or null.</summary>
        public static DataRow record(string value, string column = "AssetMastId")
        {
            DataTable table = DataAccess.select("select * from AssetMast where " + column + " = @p0", value).Tables[0];
            return table.Rows.Count == 0 ? null : table.Rows[0];
        }

        /// <summary>Stores a record as another user would and returns its id.</summary>
        public static string insert(string name, int type, string secId, string parentID = null)
        {
            string id = BusinessRules.BusinessHelper.getTranNumber();
            DataAccess.execute("insert into AssetMast values (@p0, @p1, @p2, @p3, @p4, @p5)",
                id, name, parentID, secId, type == 1 ? MainForm.groupMenuID : MainForm.subGroupMenuID, type);
            return id;
        }

        public static string unique(string prefix)
        {
            return prefix + " " + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
        }
    }
}
