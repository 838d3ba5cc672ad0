// Stand-in for the vendor's Infragistics.Win appearance types: only the members the forms set.
using System.Drawing;

namespace Infragistics.Win
{
    public enum GradientStyle { Vertical, Horizontal }
    public enum GradientAlignment { Element }
    public enum TextTrimming { EllipsisCharacter }
    public enum HAlign { Left }
    public enum UIElementBorderStyle { RaisedSoft, Solid, Dotted }
    public enum DefaultableBoolean { False }
    public enum HeaderStyle { WindowsXPCommand }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public HAlign TextHAlign { get; set; }
    }
}

// The forms only name this namespace in a using; a namespace needs a type to exist in an assembly.
namespace Infragistics.Win.UltraWinDataSource
{
    internal class NamespaceMarker
    {
    }
}
