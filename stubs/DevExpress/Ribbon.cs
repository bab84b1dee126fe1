// Stand-in for the DevExpress ribbon form, which no registry serves: a WinForms form with a plain
// strip at its top, holding the settings AddItemForm's designer gives it.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        False
    }
}

namespace DevExpress.XtraBars
{
    public class BarItem
    {
        public int Id { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum ShowPageHeadersMode
    {
        Hide
    }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    /// <summary>
    /// Draws nothing. Unlike DevExpress's ribbon it shows no pages or items, and the settings below
    /// are only stored.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
        }

        public BarItem ExpandCollapseItem { get; } = new BarItem();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public int MaxItemId { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowCategoryInCaption { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowPageHeadersInFormCaption { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RibbonPage
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}
