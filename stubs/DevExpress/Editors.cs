// Stand-in for the DevExpress editors, which no registry serves: WinForms controls with the
// members AddItemForm uses. A CheckEdit in radio style unchecks the radios of its group that
// share its parent.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo
    }

    public enum CheckStyles
    {
        Standard,
        Radio
    }

    public class EditorButton
    {
        /// <summary>
        /// The kind is dropped here, while DevExpress's EditorButton keeps it as its Kind and draws
        /// that button.
        /// </summary>
        public EditorButton(ButtonPredefines kind)
        {
        }
    }
}

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class LabelControl : Label
    {
    }

    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new CheckEditProperties(this);
        }

        public CheckEditProperties Properties { get; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return Checked; }
            set { Checked = Convert.ToBoolean(value); }
        }

        private bool IsRadio
        {
            get { return Properties.CheckStyle == CheckStyles.Radio; }
        }

        protected override void OnClick(EventArgs e)
        {
            // A checked radio stays checked when clicked again.
            if (IsRadio && Checked)
                return;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (IsRadio && Checked && Parent != null)
            {
                foreach (Control control in Parent.Controls)
                {
                    CheckEdit other = control as CheckEdit;
                    // Radios are grouped by equal RadioGroupIndex among controls of the same
                    // parent, so radios left at the default -1 also uncheck each other; in
                    // DevExpress an index of -1 puts an editor in no group.
                    if (other != null && other != this && other.IsRadio && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public class CheckEditProperties : EditorProperties
    {
        private readonly CheckEdit owner;

        internal CheckEditProperties(CheckEdit owner)
        {
            this.owner = owner;
        }

        public string Caption
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
    }

    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new SpinEditProperties(this);
        }

        public SpinEditProperties Properties { get; }
        public object MenuManager { get; set; }

        public object EditValue
        {
            get { return Value; }
            set { Value = Convert.ToDecimal(value); }
        }
    }

    public class SpinEditProperties : EditorProperties
    {
        private readonly SpinEdit owner;

        internal SpinEditProperties(SpinEdit owner)
        {
            this.owner = owner;
        }

        public decimal MinValue
        {
            get { return owner.Minimum; }
            set { owner.Minimum = value; }
        }

        public decimal MaxValue
        {
            get { return owner.Maximum; }
            set { owner.Maximum = value; }
        }

        /// <summary>
        /// Buttons and Mask are only stored: nothing here draws the buttons or applies the
        /// EditMask, unlike DevExpress's SpinEdit.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    /// <summary>
    /// An editor's Properties, which the designer brackets with BeginInit and EndInit.
    /// </summary>
    public class EditorProperties : ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class MaskProperties
    {
        public string EditMask { get; set; }
    }
}
