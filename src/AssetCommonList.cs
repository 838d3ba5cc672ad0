/*
 * Shows the saved groups (entityID "#1") or sub-groups (any other value) in a read-only grid, and
 * opens detail forms for them by reflection from the type named in strDetailFormname. The caller
 * sets mid, entityID and strDetailFormname, then calls showPermitted. Closing a detail reloads the
 * list and reactivates this form, and every activation reloads the list too.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Asset;
using Common;
using WinUI;
using WinUI.Base_Forms;

namespace AssetUI
{
    /// <summary>The list of saved asset groups ("#1") or sub-groups, which opens the detail form.</summary>
    public class AssetCommonList : Form
    {
        public string mid;
        public string entityID;
        public string strDetailFormname;
        private DataGridView grdList;

        public AssetCommonList()
        {
            ClientSize = new System.Drawing.Size(560, 320);
            grdList = new DataGridView { Name = "grdList", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            grdList.CellDoubleClick += delegate { open(); };
            ToolStrip tools = new ToolStrip { Name = "tools" };
            tools.Items.Add("New", null, delegate { showDetail(newDetail(entityID)); });
            tools.Items.Add("Open", null, delegate { open(); });
            Controls.Add(grdList);
            Controls.Add(tools);
            // Reloads on each activation, so returning from another window shows changes saved
            // there.
            Activated += delegate { loadList(); };
        }

        /// <summary>Shows the list only when the user has the right to the menu mid.</summary>
        public void showPermitted()
        {
            // Rights are stored per user and menu id, and having no row means having no right.
            object rights = DataAccess.scalar("select count(*) from UserMenuRight where UserId = @p0 and Mid = @p1", Settings.userID, mid);
            if (Convert.ToInt32(rights) == 0)
            {
                WinUIHelper.msgbox("You have no right to " + Text);
                // The form is disposed without ever being shown.
                Dispose();
                return;
            }
            if (entityID == "#1")
            {
                ((ToolStrip)Controls["tools"]).Items.Add("New Sub Group", null, delegate { newSubGroup(); });
            }
            Show();
        }

        #region list functions
        private void loadList()
        {
            grdList.DataSource = new AcAssetGrp().getList(entityID == "#1" ? 1 : 2).Tables[0];
        }

        private string chosenID()
        {
            return grdList.CurrentRow == null ? null : ((DataRowView)grdList.CurrentRow.DataBoundItem)["AssetMastId"].ToString();
        }

        private BaseForm newDetail(string detailEntityID)
        {
            // Type.GetType searches only the calling assembly and the core library unless the name
            // is assembly-qualified; an unknown name gives null, and CreateInstance then throws.
            BaseForm detail = (BaseForm)Activator.CreateInstance(Type.GetType(strDetailFormname));
            detail.mid = mid;
            detail.entityID = detailEntityID;
            return detail;
        }

        private void open()
        {
            if (chosenID() != null)
            {
                // Passes the chosen id to a constructor taking one string, and unlike newDetail it
                // does not set mid or entityID.
                showDetail((BaseForm)Activator.CreateInstance(Type.GetType(strDetailFormname), chosenID()));
            }
        }

        /// <summary>A new sub-group locked to the chosen group.</summary>
        private void newSubGroup()
        {
            if (chosenID() != null)
            {
                // The cast needs strDetailFormname to name AcAssetGrpDetail or a subclass of it.
                AcAssetGrpDetail detail = (AcAssetGrpDetail)newDetail("#2");
                detail.paraParentID = chosenID();
                showDetail(detail);
            }
        }

        private void showDetail(BaseForm detail)
        {
            // Detail forms share this list's MDI parent.
            detail.MdiParent = MdiParent;
            detail.FormClosed += delegate
            {
                loadList();
                Activate();
            };
            detail.Show();
        }
        #endregion list functions
    }
}
