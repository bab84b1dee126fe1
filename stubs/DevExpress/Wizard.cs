// Stand-in for the DevExpress wizard, which no registry serves: a WinForms control that shows one
// page at a time under its title, with Back, Next, Finish and Cancel buttons. Pages whose Visible
// is false are skipped, and Next is off on a page whose AllowNext is false. Before each page is
// shown the buttons are laid out anew (Finish only on the completion page) and
// CustomizeCommandButtons lets the form change them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Label title = new Label();
        private readonly Button prevButton = new Button();
        private readonly Button nextButton = new Button();
        private readonly Button finishButton = new Button();
        private readonly Button cancelButton = new Button();
        private BaseWizardPage page;

        public WizardControl()
        {
            title.Font = new Font(Font, FontStyle.Bold);
            title.SetBounds(16, 12, 600, 20);
            prevButton.Text = "< Back";
            nextButton.Text = "Next >";
            finishButton.Text = "Finish";
            cancelButton.Text = "Cancel";
            prevButton.Click += (sender, e) => Turn(-1);
            nextButton.Click += (sender, e) => Turn(1);
            finishButton.Click += (sender, e) => FinishClick?.Invoke(this, new CancelEventArgs());
            cancelButton.Click += (sender, e) => FindForm().Close();
            foreach (Button button in new[] { prevButton, nextButton, finishButton, cancelButton })
                button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.AddRange(new Control[] { title, prevButton, nextButton, finishButton, cancelButton });
        }

        public List<BaseWizardPage> Pages { get; } = new List<BaseWizardPage>();

        public event CancelEventHandler FinishClick;

        public event EventHandler<CustomizeCommandButtonsEventArgs> CustomizeCommandButtons;

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (page == null)
                Turn(1);
        }

        private int Step(int from, int step)
        {
            int index = from + step;
            while (index >= 0 && index < Pages.Count && !Pages[index].Visible)
                index += step;
            return index;
        }

        private void Turn(int step)
        {
            int index = Step(Pages.IndexOf(page), step);
            if (index < 0 || index >= Pages.Count)
                return;
            page = Pages[index];
            foreach (BaseWizardPage each in Pages)
                ((Control)each).Visible = each == page;
            title.Text = page.Text;
            // Page and buttons are placed from the wizard's size only when a page is turned to. A
            // later resize moves nothing, whereas DevExpress's wizard lays itself out again.
            page.SetBounds(16, 40, Width - 32, Height - 90);

            bool last = page is CompletionWizardPage;
            int top = Height - 40;
            cancelButton.SetBounds(Width - 91, top, 75, 23);
            nextButton.SetBounds(Width - 172, top, 75, 23);
            finishButton.SetBounds(Width - 172, top, 75, 23);
            prevButton.SetBounds(Width - 253, top, 75, 23);
            prevButton.Enabled = Step(index, -1) >= 0;
            WizardPage wizardPage = page as WizardPage;
            // AllowNext is read only here, on turning to a page, so changing it on the shown page
            // leaves Next as it was. DevExpress's wizard updates the button at once.
            nextButton.Enabled = (wizardPage == null || wizardPage.AllowNext) && Step(index, 1) < Pages.Count;
            CustomizeCommandButtonsEventArgs e = new CustomizeCommandButtonsEventArgs(page,
                new ButtonInfo(prevButton, true), new ButtonInfo(nextButton, !last), new ButtonInfo(finishButton, last));
            CustomizeCommandButtons?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A wizard page; its Visible says whether the wizard shows it at all.
    /// </summary>
    public class BaseWizardPage : Panel
    {
        public new bool Visible { get; set; } = true;
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
    }

    public class CompletionWizardPage : BaseWizardPage
    {
    }

    public class WizardPage : BaseWizardPage
    {
        /// <summary>
        /// DescriptionText is only stored, and only the page's Text is shown as the title.
        /// DevExpress's wizard also shows the description in the page header.
        /// </summary>
        public string DescriptionText { get; set; }
        public bool AllowNext { get; set; } = true;
    }

    public class WizardPageEventArgs : EventArgs
    {
        public WizardPageEventArgs(BaseWizardPage page)
        {
            Page = page;
        }

        public BaseWizardPage Page { get; }
    }

    public class CustomizeCommandButtonsEventArgs : WizardPageEventArgs
    {
        public CustomizeCommandButtonsEventArgs(BaseWizardPage page, ButtonInfo prevButton, ButtonInfo nextButton, ButtonInfo finishButton)
            : base(page)
        {
            PrevButton = prevButton;
            NextButton = nextButton;
            FinishButton = finishButton;
        }

        public ButtonInfo PrevButton { get; }
        public ButtonInfo NextButton { get; }
        public ButtonInfo FinishButton { get; }
    }

    /// <summary>
    /// One of the wizard's buttons as CustomizeCommandButtons hands it over.
    /// </summary>
    public class ButtonInfo
    {
        private readonly Button button;
        private bool visible;

        public ButtonInfo(Button button, bool visible)
        {
            this.button = button;
            Visible = visible;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; button.Visible = value; }
        }

        public Point Location
        {
            get { return button.Location; }
            set { button.Location = value; }
        }

        public Size Size
        {
            get { return button.Size; }
        }
    }
}
