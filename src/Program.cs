/*
 * Loads the settings, then runs a maximized MDI main window whose Masters menu opens the group
 * list (menu id AM01, "#1") or the sub-group list (AM02, "#2") through AcAssetGrpDetail.loadlist.
 */
using System;
using System.Windows.Forms;
using Common;

namespace AssetUI
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Runs first so that the connection string and user are set before any form queries
            // the database.
            Settings.load();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }

    /// <summary>The main window: its menu opens the lists of asset groups and sub-groups.</summary>
    public class MainForm : Form
    {
        public const string groupMenuID = "AM01";
        public const string subGroupMenuID = "AM02";

        public MainForm()
        {
            Text = "Asset Management";
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            MenuStrip menu = new MenuStrip { Name = "menu" };
            ToolStripMenuItem masters = new ToolStripMenuItem("Masters");
            masters.DropDownItems.Add("Asset Group", null, delegate { AcAssetGrpDetail.loadlist(this, groupMenuID, "#1"); });
            masters.DropDownItems.Add("Asset Sub Group", null, delegate { AcAssetGrpDetail.loadlist(this, subGroupMenuID, "#2"); });
            menu.Items.Add(masters);
            MainMenuStrip = menu;
            Controls.Add(menu);
        }
    }
}
