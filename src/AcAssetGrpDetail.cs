/*
 * Edits and shows one asset group or sub group record, kept as the first row of the AssetMast
 * table in acAssetGrpDS. On load the record type is resolved into entityID: "#1" is a top-level
 * group with no parent, and any other value is a sub group that needs a main group. The overridden
 * base-form hooks (view, add, modify, save, refresh) all share acAssetGrpDS and read or write its
 * Rows[0]. Save copies the controls into that row, validates it and sends it to the business layer
 * by entry mode, then reloads it through view. strOldSecID carries the last used section over so
 * that it becomes the default for the next Add.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using SmUtils;
using Asset;
using Asset.DS;
using BusinessRules;
using Common;
using WindowsControlLibraryInfragistic;
using WinUI;

namespace AssetUI
{
	public class AcAssetGrpDetail : WinUI.Base_Forms.BaseForm
	{
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Shared by every method below, which all index Tables["AssetMast"].Rows[0]; add (through
        /// CreateBlank) or view (through fill) must create that row before setControls, save or
        /// refresh run.
        /// </summary>
        private AcAssetGrpDS acAssetGrpDS = new AcAssetGrpDS();
        private UCTextEditor txtName;
        private UCComboBox cmbParentID;
        private System.Windows.Forms.Label labelName;
        private System.Data.DataSet allSectionDs;
        private Label label1;
        private Label label2;
        private UCComboBox cmbSecId;
        /// <summary>
        /// Section preset for new entries: buildCombo sets it from the location settings, and each
        /// successful save replaces it with the saved row's SecId; setControls applies it only in
        /// Add mode and only when it is non-empty.
        /// </summary>
        private string strOldSecID=string.Empty;

        /// <summary>
        /// When set, Add mode locks cmbParentID to this parent id.
        /// </summary>
        public string paraParentID;
        #region constructors
        public AcAssetGrpDetail()
        {
            InitializeComponent();
        }

        public AcAssetGrpDetail(string paramDisplayID)
            : base(paramDisplayID)
        {
            InitializeComponent();
        }
        #endregion constructors

        #region Form controls events
        private void AcAssetGrpDetail_Load(object sender, System.EventArgs e)
        {
            // With a displayID, the menu id and type come from the stored record; for example Type
            // 2 gives entityID "#2". Rows[0] requires the lookup to return at least one row.
            if (!string.IsNullOrEmpty(displayID))
            {
                AcAssetGrp acAssetGrp = new AcAssetGrp();
                DataSet dsEntity = acAssetGrp.getentityproperty(displayID);
                mid = dsEntity.Tables[0].Rows[0]["Mid"].ToString();
                entityID = "#" + dsEntity.Tables[0].Rows[0]["Type"].ToString();
            }
            // Any value other than "#1" takes the sub group branch, so labels and title switch
            // with the type.
            if (entityID == "#1")
            {
                cmbParentID.Enabled = false;
                labelName.Text = "Group Name";
                this.Text = "ASSET GROUP MASTER";
            }
            else
            {
                labelName.Text = "Sub.Group Name";
                this.Text = "ASSET SUB GROUP MASTER";
            }

            // buildCombo reads entityID, so it must run after the type has been resolved above.
            baseTempDS = acAssetGrpDS;
            baseTempFactTblName = "AssetMast";
            baseTempFactTblFieldName = "AssetMastID";
            buildCombo();
            bindControls();
            showActive();
        }
        /// <summary>
        /// Description		:The static method loadlist will be used to call the list form AssetCommonList.So that list
        ///		form will be loaded from Detail Form.
        /// </summary>
        /// <param name="mainForm">Detail Form</param>
        public static void loadlist(Form mainForm, string menuID, string strEntityID)
        {
            // The list form serves both groups and sub groups, so entityID and the title set here
            // are what tell the two uses apart.
            AssetCommonList list = new AssetCommonList();
            list.MdiParent = mainForm;
            list.mid = menuID;
            list.entityID = strEntityID;
            //THIS LIST FORM APPLICABLE FOR BOTH GROUP ANS SUB GROUP, SO WE NEED TO CLASSIFY.
            list.strDetailFormname = "AssetUI.AcAssetGrpDetail";
            // Trim lets a padded "#1 " still match; every other id gets the sub group title.
            switch (strEntityID.Trim())
            {
                case "#1":
                    list.Text = "Asset Group Master List";
                    break;
                default:
                    list.Text = "Asset Sub Group Master List";
                    break;
            }//just assign the title for the gridform
            list.showPermitted();
        }
        #endregion Form controls events

        #region implement inherited abstract method
        public override void showActive()
        {
            base.showActive();
        }
        protected override void view()
        {
            base.view();
            // Clearing first means print shows only the copy of modifiedDS, and any other action
            // shows only the row reloaded by displayID.
            acAssetGrpDS.Clear();
            if (action == ActionEnum.Print)
            {
                Utility.dumpDSToDS(modifiedDS, acAssetGrpDS);
                baseTempDS = acAssetGrpDS;
            }
            else
            {
                BusinessHelper.SetPrimaryId(acAssetGrpDS);
                fill();
            }
            setControls();
            refreshcheckingCtrls();
        }

        /// <summary>
        /// Always returns null; callers read the loaded data from acAssetGrpDS instead.
        /// </summary>
        public override DataSet fill()
        {
            base.fill();
            AcAssetGrp acAssetGrp = new AcAssetGrp();
            acAssetGrp.fillByID(acAssetGrpDS, displayID);
            return null;
        }

        protected override void setControls()
        {
            base.setControls();
            // Throws when AssetMast is empty, so a fill or CreateBlank must come first.
            DataRow dr = acAssetGrpDS.Tables["AssetMast"].Rows[0];
            txtName.Text = dr["Name"].ToString();
            cmbParentID.Value = dr["AssetParentId"];
            cmbSecId.Value = dr["SecId"];
            switch (entry)
            {
                case EntryEnum.Add:
                    // In Add mode the blank row's SecId is overridden by the remembered section,
                    // and the parent is overridden and locked by paraParentID.
                    if (strOldSecID != string.Empty)
                    {
                        cmbSecId.Value = strOldSecID;
                    }
                    if (!string.IsNullOrEmpty(paraParentID))
                    {
                        cmbParentID.Enabled = false;
                        cmbParentID.Value = paraParentID;
                    }
                    break;
                case EntryEnum.View:
                    break;
            }
        }//End SetControls

        protected override void buildCombo()
        {
            base.buildCombo();
            // Only an exact "#2" loads the main group list, with AssetParentID as value and Name
            // as text; other sub group ids leave the combo without data.
            if (entityID == "#2")
            {
                AcAssetGrp assetGrp = new AcAssetGrp();
                cmbParentID.ValueMember = "AssetParentID";
                cmbParentID.DisplayMember = "Name";
                cmbParentID.DataSource = assetGrp.getAssetGroups();
            }
            Loc loc = new Loc();
            allSectionDs = loc.getSections();
            WinUIHelper.resetEntryLocationSectionComboData(null,cmbSecId,null,allSectionDs,entry);
            // Each rebuild resets the remembered section to the current location's section.
            strOldSecID = Common.Settings.locationInfo.SecID;
        }
        protected override void bindControls()
        {
            base.bindControls();
        }
        #endregion implement inherited abstract method

        #region tool functions
        protected override void add()
        {
            // Starts a new record: it empties the dataset, assigns a new primary id and a blank
            // AssetMast row, and resets the section combo for Add before copying the row into the
            // controls.
            base.add();
            acAssetGrpDS.Clear();
            BusinessHelper.SetPrimaryId(acAssetGrpDS);
            BusinessHelper.CreateBlank(acAssetGrpDS, "AssetMast", BusinessHelper.getTranNumber());
            WinUIHelper.resetEntryLocationSectionComboData(null, cmbSecId, null, null, entry);
            setControls();
            txtName.Focus();
        }//End Add

        protected override bool modify()
        {
            // Only a successful base.modify refreshes the controls and the section combo; the
            // method returns true either way.
            if (base.modify())
            {
                modifyRefresh();
                WinUIHelper.resetEntryLocationSectionComboData(null, cmbSecId, null, null, entry);
                txtName.Focus();
            }
            return true;
        }//End Modify

        protected override bool delete()
        {
            // Deletion is refused with a message whenever the base check passes; nothing is
            // removed here, and it returns true either way.
            if (base.delete())
            {
                WinUIHelper.msgbox("Deleting Asset Master Or Group is restricted");
            }
            return true;
        }//End Delete

        protected override void print()
        {
            base.print();
        }

        protected override void refresh()
        {
            // displayID is taken from the current row before base.refresh, so the refresh targets
            // the record on screen.
            displayID = acAssetGrpDS.Tables["AssetMast"].Rows[0]["AssetMastId"].ToString();
            base.refresh();
        } //End Refresh

        protected override void find()
        {
            base.find();
        }//End Find

        protected override void save()
        {
            base.save();
            DataRow dr = acAssetGrpDS.Tables["AssetMast"].Rows[0];
            dr["Name"] = txtName.Text;
            // An empty combo is stored as DBNull rather than null, which a DataRow column cannot
            // hold.
            dr["AssetParentID"] = (cmbParentID.Value == null) ? System.DBNull.Value : cmbParentID.Value;
            dr["SecId"] = (cmbSecId.Value == null) ? System.DBNull.Value : cmbSecId.Value;
            dr["Mid"] = mid;
                  // The stored Type follows entityID: "#1" gives 1, and anything else gives 2.
                  if (entityID == "#1")
                      dr["Type"] = 1;
                  else
                      dr["Type"] = 2;
                   // Commits pending bound edits into the row before validation and saving read
                   // it.
                   this.BindingContext[acAssetGrpDS, "AssetMast"].EndCurrentEdit();
                   if (plValidate())
             {
                     bool success = false;
                     ErrorData errorData = new ErrorData();
                     try
                     {
                         // Links the AssetMast rows by AssetMastId before the insert or update.
                         BusinessRules.BusinessHelper.FillLink(acAssetGrpDS, "AssetMast", "AssetMastId");
                         success = saveToBusiness(errorData);
                         if (!success)
                         {
                             // With no error rows, only a generic failure text is shown.
                             if (errorData != null && errorData.Tables[0].Rows.Count != 0)
                             {
                                 bool onlyPosibleErrors = true;
                                 txtErrorDatas.Visible = true;
                                 for (int iCtrl = 0; iCtrl < errorData.Tables[0].Rows.Count; iCtrl++)
                                 {
                                     // Each error row has a Responsetype: only type 1 messages are
                                     // appended to the error box, numbered from 1.
                                     if (int.Parse(errorData.Tables[0].Rows[iCtrl]["Responsetype"].ToString()) == 1)
                                         txtErrorDatas.Text = txtErrorDatas.Text + (iCtrl + 1) + ". " + errorData.Tables[0].Rows[iCtrl]["ErrorMsg"].ToString() + "\r\n";
                                 }
                                 //Checking whether the Errors are Possible to Forceful Save
                                 for (int iCtrl = 0; iCtrl < errorData.Tables[0].Rows.Count; iCtrl++)
                                 {
                                     // A forced save is offered only when every row has
                                     // Responsetype 2. For example, types {2,2} open the ErrorList
                                     // dialog with no numbered text above, while {2,1} list only
                                     // the type-1 message as "2. ..." and offer no dialog.
                                     if (int.Parse(errorData.Tables[0].Rows[iCtrl]["Responsetype"].ToString()) != 2)
                                     {
                                         onlyPosibleErrors = false;
                                         break;
                                     }
                                 }
                                 if (onlyPosibleErrors == true)
                                 {
                                     ErrorList listErrors = new ErrorList(errorData, acAssetGrpDS);
                                     DialogResult listResult = listErrors.ShowDialog();
                                     // OK repeats the same insert or update; Ignore posts the row
                                     // for approval, starts a fresh Add and returns without the
                                     // reload below.
                                     if (listResult == DialogResult.OK)
                                     {
                                         success = saveToBusiness(errorData);
                                     }
                                     if (listResult == DialogResult.Ignore)
                                     {
                                         AcAssetGrp acAssetGrp = new AcAssetGrp();
                                         acAssetGrp.postAnyWay(acAssetGrpDS, entry);
                                         WinUIHelper.msgbox("Record has transferred for Approval");
                                         add();
                                         return;
                                     } 
                                 }
                             }
                             else
                             {
                                 txtErrorDatas.Visible = true;
                                 txtErrorDatas.Text = "Updation Failed";
                             }
                         }
                         if (success)
                         {
                             refreshAfterSave();

                             // displayID and strOldSecID are read from the saved row before view(),
                             // because view() clears acAssetGrpDS and reloads it by displayID; the
                             // section kept here becomes the default for the next Add.
                             displayID = acAssetGrpDS.Tables["AssetMast"].Rows[0]["AssetMastId"].ToString();
                             strOldSecID = acAssetGrpDS.Tables["AssetMast"].Rows[0]["SecId"].ToString();
                             view();
                         }
                     }
                     catch (DALException dbException)
                     {
                         // Both exception kinds are also written into the error box, which is made
                         // visible.
                         WinUIHelper.showDalException(dbException);
                         txtErrorDatas.Visible = true;
                         txtErrorDatas.Text = dbException.Message;
                     }
                     catch (Exception exp)
                     {
                         txtErrorDatas.Text = exp.Message;
                         txtErrorDatas.Visible = true;
                         WinUIHelper.showException(exp);
                     }
                 }
        }

        /// <summary>
        /// Chooses insert or update from the entry mode; any other mode returns false without
        /// calling the business layer.
        /// </summary>
        private bool saveToBusiness(ErrorData errorData)
        {
            bool success = false;
            AcAssetGrp assetGrp = new AcAssetGrp();
            switch (entry)
            {
                case EntryEnum.Add:
                    success = assetGrp.insert(acAssetGrpDS,errorData);
                    break;
                case EntryEnum.Modify:
                    success = assetGrp.update(acAssetGrpDS,errorData);
                    break;
            }//End switch
            return success;
        }//End saveToBusiness

        protected override void reset()
        {
            base.reset();
        }//End Reset

        protected override void back()
        {
            base.back();
        }//End Back

        protected override void refreshAfterSave()
        {
            base.refreshAfterSave();
        }
        #endregion tool functions
        #region other functions

        protected override void readXml()
        {
            base.readXml(acAssetGrpDS);
        }//End ReadXml

        private bool plValidate()
        {
            // The checks run in order (name, section, then main group for "#2" only); the first
            // failure shows a message, focuses that control and stops.
            if (txtName.Text == null || txtName.Text == string.Empty)
            {
                WinUIHelper.msgbox("Enter " + labelName.Text);
                txtName.Focus();
                return false;
            }// End if 
            if (cmbSecId.Value == null)
            {
                WinUIHelper.msgbox("Select Section ID.");
                cmbSecId.Focus();
                return false;
            }
            if(entityID=="#2" && cmbParentID.Value==null)
            {
                WinUIHelper.msgbox("Select Main Group");
                cmbParentID.Focus();
                return false;
            }
            return true;
        }

        #endregion
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, and then always lets the
            // base form clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.txtName = new WindowsControlLibraryInfragistic.UCTextEditor();
            this.cmbParentID = new WindowsControlLibraryInfragistic.UCComboBox();
            this.labelName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSecId = new WindowsControlLibraryInfragistic.UCComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.detailFormToolBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucGroupBox1)).BeginInit();
            this.ucGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEntBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifiedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecId)).BeginInit();
            this.SuspendLayout();
            // 
            // txtErrorDatas
            // 
            this.txtErrorDatas.Location = new System.Drawing.Point(0, 119);
            this.txtErrorDatas.Size = new System.Drawing.Size(386, 48);
            // 
            // _BaseForm_Toolbars_Dock_Area_Left
            // 
            this._BaseForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 27);
            this._BaseForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 171);
            // 
            // _BaseForm_Toolbars_Dock_Area_Right
            // 
            this._BaseForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(392, 27);
            this._BaseForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 171);
            // 
            // _BaseForm_Toolbars_Dock_Area_Top
            // 
            this._BaseForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(392, 27);
            // 
            // _BaseForm_Toolbars_Dock_Area_Bottom
            // 
            this._BaseForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 198);
            this._BaseForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(392, 0);
            // 
            // detailFormToolBar
            // 
            this.detailFormToolBar.MenuSettings.ForceSerialization = true;
            this.detailFormToolBar.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // ucGroupBox1
            // 
            this.ucGroupBox1.Location = new System.Drawing.Point(115, 161);
            this.ucGroupBox1.Size = new System.Drawing.Size(277, 40);
            this.ucGroupBox1.TabIndex = 6;
            // 
            // cmdExit
            // 
            this.cmdExit.Location = new System.Drawing.Point(187, 8);
            this.cmdExit.Size = new System.Drawing.Size(87, 25);
            // 
            // txtEntBy
            // 
            this.txtEntBy.Location = new System.Drawing.Point(-60, 218);
            this.txtEntBy.Size = new System.Drawing.Size(86, 18);
            // 
            // txtVerifiedBy
            // 
            this.txtVerifiedBy.Location = new System.Drawing.Point(26, 218);
            this.txtVerifiedBy.Size = new System.Drawing.Size(93, 18);
            // 
            // txtApprovedBy
            // 
            this.txtApprovedBy.Location = new System.Drawing.Point(94, 218);
            this.txtApprovedBy.Size = new System.Drawing.Size(93, 18);
            // 
            // txtLocation
            // 
            this.txtLocation.Location = new System.Drawing.Point(130, 248);
            this.txtLocation.Size = new System.Drawing.Size(56, 18);
            // 
            // lblEdt
            // 
            this.lblEdt.Size = new System.Drawing.Size(179, 23);
            // 
            // cmdReset
            // 
            this.cmdReset.Location = new System.Drawing.Point(98, 8);
            this.cmdReset.Size = new System.Drawing.Size(87, 25);
            // 
            // lblEntBy
            // 
            this.lblEntBy.Location = new System.Drawing.Point(1, 293);
            this.lblEntBy.Size = new System.Drawing.Size(70, 13);
            // 
            // lblVerified
            // 
            this.lblVerified.Location = new System.Drawing.Point(87, 293);
            this.lblVerified.Size = new System.Drawing.Size(70, 13);
            // 
            // lblApproved
            // 
            this.lblApproved.Location = new System.Drawing.Point(182, 293);
            this.lblApproved.Size = new System.Drawing.Size(81, 13);
            // 
            // lblAt
            // 
            this.lblAt.Location = new System.Drawing.Point(216, 313);
            this.lblAt.Size = new System.Drawing.Size(18, 13);
            // 
            // lblPhId
            // 
            this.lblPhId.Location = new System.Drawing.Point(241, 297);
            this.lblPhId.Size = new System.Drawing.Size(19, 13);
            // 
            // txtPhid
            // 
            this.txtPhid.Location = new System.Drawing.Point(210, 236);
            this.txtPhid.Size = new System.Drawing.Size(56, 18);
            // 
            // txtName
            // 
            this.txtName.AutoSize = true;
            this.txtName.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.txtName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Location = new System.Drawing.Point(114, 34);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(273, 19);
            this.txtName.TabIndex = 1;
            // 
            // cmbParentID
            // 
            this.cmbParentID.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.cmbParentID.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbParentID.columnSelection = true;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbParentID.DisplayLayout.Appearance = appearance1;
            this.cmbParentID.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            this.cmbParentID.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbParentID.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbParentID.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbParentID.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbParentID.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.cmbParentID.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbParentID.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.cmbParentID.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbParentID.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbParentID.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbParentID.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.cmbParentID.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbParentID.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.cmbParentID.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbParentID.DisplayLayout.Override.CellAppearance = appearance8;
            this.cmbParentID.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbParentID.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbParentID.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.cmbParentID.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.cmbParentID.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbParentID.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.cmbParentID.DisplayLayout.Override.RowAppearance = appearance11;
            this.cmbParentID.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.cmbParentID.DisplayLayout.Override.RowSpacingAfter = 0;
            this.cmbParentID.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbParentID.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.cmbParentID.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbParentID.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbParentID.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbParentID.DisplayMember = "";
            this.cmbParentID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbParentID.LimitToList = true;
            this.cmbParentID.Location = new System.Drawing.Point(114, 87);
            this.cmbParentID.Name = "cmbParentID";
            this.cmbParentID.Size = new System.Drawing.Size(273, 19);
            this.cmbParentID.TabIndex = 5;
            this.cmbParentID.ValueMember = "";
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(2, 37);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(88, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Sub.Group Name";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Main Group";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Section ID.";
            // 
            // cmbSecId
            // 
            this.cmbSecId.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.cmbSecId.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSecId.columnSelection = true;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cmbSecId.DisplayLayout.Appearance = appearance13;
            this.cmbSecId.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand2.ColHeadersVisible = false;
            this.cmbSecId.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbSecId.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbSecId.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSecId.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSecId.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.cmbSecId.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cmbSecId.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.cmbSecId.DisplayLayout.MaxColScrollRegions = 1;
            this.cmbSecId.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbSecId.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cmbSecId.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.cmbSecId.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cmbSecId.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.cmbSecId.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cmbSecId.DisplayLayout.Override.CellAppearance = appearance20;
            this.cmbSecId.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cmbSecId.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.cmbSecId.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlign = Infragistics.Win.HAlign.Left;
            this.cmbSecId.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.cmbSecId.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cmbSecId.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.cmbSecId.DisplayLayout.Override.RowAppearance = appearance23;
            this.cmbSecId.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.cmbSecId.DisplayLayout.Override.RowSpacingAfter = 0;
            this.cmbSecId.DisplayLayout.Override.RowSpacingBefore = 0;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cmbSecId.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.cmbSecId.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cmbSecId.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cmbSecId.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cmbSecId.DisplayMember = "";
            this.cmbSecId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSecId.LimitToList = true;
            this.cmbSecId.Location = new System.Drawing.Point(114, 60);
            this.cmbSecId.Name = "cmbSecId";
            this.cmbSecId.Size = new System.Drawing.Size(273, 19);
            this.cmbSecId.TabIndex = 3;
            this.cmbSecId.ValueMember = "";
            // 
            // AcAssetGrpDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 198);
            this.Controls.Add(this.cmbSecId);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbParentID);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.txtName);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AssetMastDetail";
            this.Text = "Asset Master And Grouping";
            this.Load += new System.EventHandler(this.AcAssetGrpDetail_Load);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._BaseForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.cmbParentID, 0);
            this.Controls.SetChildIndex(this.lblAt, 0);
            this.Controls.SetChildIndex(this.lblPhId, 0);
            this.Controls.SetChildIndex(this.txtLocation, 0);
            this.Controls.SetChildIndex(this.txtEntBy, 0);
            this.Controls.SetChildIndex(this.txtVerifiedBy, 0);
            this.Controls.SetChildIndex(this.txtApprovedBy, 0);
            this.Controls.SetChildIndex(this.txtPhid, 0);
            this.Controls.SetChildIndex(this.ucGroupBox1, 0);
            this.Controls.SetChildIndex(this.lblEntBy, 0);
            this.Controls.SetChildIndex(this.lblVerified, 0);
            this.Controls.SetChildIndex(this.lblApproved, 0);
            this.Controls.SetChildIndex(this.txtErrorDatas, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cmbSecId, 0);
            ((System.ComponentModel.ISupportInitialize)(this.detailFormToolBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucGroupBox1)).EndInit();
            this.ucGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEntBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifiedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbParentID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSecId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
	}
}
