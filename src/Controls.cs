/*
 * Subclasses of the vendor text editor and drop-down; the drop-down adds a columnSelection flag.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace WindowsControlLibraryInfragistic
{
    public class UCTextEditor : UltraTextEditor
    {
    }

    public class UCComboBox : UltraCombo
    {
        public bool columnSelection { get; set; }
    }
}
