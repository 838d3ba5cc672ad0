// Stand-in for the vendor's Infragistics.Win.UltraWinGrid drop-down: a drop-down list on the
// plain ComboBox, with the layout objects the designer code sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { ResizeAllColumns }
    public enum CellClickAction { EditAndSelectText }
    public enum HeaderClickAction { SortMulti }
    public enum ScrollBounds { ScrollToFill }
    public enum ScrollStyle { Immediate }
    public enum ViewStyleBand { OutlookGroupBy }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    public class UltraGridOverride
    {
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAppearance { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public int RowSpacingAfter { get; set; }
        public int RowSpacingBefore { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class UltraGridLayout
    {
        public Appearance Appearance { get; set; }
        public AutoFitStyle AutoFitStyle { get; set; }
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    /// <summary>
    /// In this stub the drop-down is a plain ComboBox list, so DisplayLayout settings are only
    /// stored and change nothing, unlike the vendor's UltraCombo, which shows its list as a grid
    /// laid out by them.
    /// </summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public UIElementBorderStyle BorderStyle { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>
        /// Only stored in this stub, where the DropDownList style already bars typed text; in the
        /// vendor's drop-down this flag limits entries to the list.
        /// </summary>
        public bool LimitToList { get; set; }

        /// <summary>A DataSet binds its first table.</summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set { base.DataSource = value is DataSet ? ((DataSet)value).Tables[0] : value; }
        }

        /// <summary>The selected row's ValueMember value, or null; null or DBNull clears it.</summary>
        public object Value
        {
            get { return SelectedIndex < 0 ? null : ((DataRowView)Items[SelectedIndex])[ValueMember]; }
            set
            {
                int found = -1;
                for (int i = 0; value != null && value != DBNull.Value && i < Items.Count; i++)
                {
                    if (((DataRowView)Items[i])[ValueMember].ToString() == value.ToString())
                    {
                        found = i;
                        break;
                    }
                }
                SelectedIndex = found;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
