using System.Drawing;
using System.Windows.Forms;

namespace FenraBex.UI
{
    /// <summary>
    /// A TabControl whose tab headers don't show: the pages fill the control, and code picks the
    /// page through SelectedTab.
    /// </summary>
    public class TablessControl : TabControl
    {
        public TablessControl()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }
}
