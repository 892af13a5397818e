// Stands in for FontCombo.FontComboBox (the FontCombo library): a ComboBox that Populate fills
// with the names of the installed font families, so each item's text is a name Font accepts.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FontCombo
{
    public class FontComboBox : ComboBox
    {
        // The flag asks for each name to be drawn in its own face; the program passes false, and
        // names are drawn plainly.
        public void Populate(bool drawInFont)
        {
            Items.Clear();
            Items.AddRange(FontFamily.Families.Select(f => (object)f.Name).ToArray());
        }
    }
}
