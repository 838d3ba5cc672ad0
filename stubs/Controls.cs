// Stand-in for the vendor's editor, group box and toolbar controls, built on the plain
// Windows Forms controls: only the members the forms call.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public new UIElementBorderStyle BorderStyle { get; set; }

        /// <summary>Upper casing applies to text set from code too, as in the vendor's editor.</summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = CharacterCasing == CharacterCasing.Upper && value != null ? value.ToUpper() : value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.Misc
{
    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { ImageAndText }

    public class MenuSettings
    {
        public bool ForceSerialization { get; set; }
    }

    public class ToolbarSettings
    {
        public ToolDisplayStyle ToolDisplayStyle { get; set; }
    }

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        public MenuSettings MenuSettings { get; } = new MenuSettings();
        public ToolbarSettings ToolbarSettings { get; } = new ToolbarSettings();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>The area a toolbar docks in: a plain panel.</summary>
    public class UltraToolbarsDockArea : Panel
    {
    }
}
