using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;

namespace FenraBex.UI;

public partial class AddItemForm
{
    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var componentResourceManager = new ComponentResourceManager(typeof(AddItemForm));

        wizard = new WizardControl();
        welcomePage = new WelcomeWizardPage();
        selectionPage = new WizardPage();
        databaseLabel = new Label();
        databaseCombo = new ComboBox();
        completionPage = new CompletionWizardPage();
        destinationPage = new WizardPage();
        overwriteCheck = new CheckBox();
        scheduleLabel = new Label();
        testButton = new Button();
        intervalNumeric = new NumericUpDown();
        intervalLabel = new Label();
        ftpPathBox = new TextBox();
        pathLabel = new Label();
        compressCheck = new CheckBox();
        backupFolderBox = new TextBox();
        compressionCheck = new CheckBox();
        browseButton = new Button();
        encryptCheck = new CheckBox();
        optionsPage = new WizardPage();
        ftpGroup = new GroupControl();
        tabControl = new TablessControl();
        databaseTab = new TabPage();
        hourSpin = new SpinEdit();
        ribbon = new RibbonControl();
        minuteLabel = new LabelControl();
        hourLabel = new LabelControl();
        ftpTab = new TabPage();
        lastDayCheck = new CheckEdit();
        compactCheck = new CheckEdit();
        hourlyCheck = new CheckEdit();
        keepCheck = new CheckEdit();
        emailAlertCheck = new CheckEdit();
        logCheck = new CheckEdit();
        activeCheck = new CheckEdit();
        scheduleTab = new TabPage();
        periodCombo = new ComboBox();
        minuteSpin = new SpinEdit();
        periodLabel = new LabelControl();
        intervalUnitLabel = new LabelControl();
        advancedTab = new TabPage();
        dayCombo = new ComboBox();
        monthCombo = new ComboBox();
        frequencyBox = new ComboBox();
        loggingCheck = new CheckEdit();
        autoStartCheck = new CheckEdit();
        scheduleGroup = new GroupControl();
        dailyScheduleCheck = new CheckEdit();
        allDaysCheck = new CheckEdit();
        monthlyScheduleCheck = new CheckEdit();
        intervalCheck = new CheckEdit();
        ribbonPage = new RibbonPage();
        folderTextBox = new TextBox();
        overwriteLabel = new Label();
        ((ISupportInitialize)wizard).BeginInit();
        wizard.SuspendLayout();
        selectionPage.SuspendLayout();
        destinationPage.SuspendLayout();
        ((ISupportInitialize)intervalNumeric).BeginInit();
        optionsPage.SuspendLayout();
        ((ISupportInitialize)ftpGroup).BeginInit();
        ftpGroup.SuspendLayout();
        tabControl.SuspendLayout();
        databaseTab.SuspendLayout();
        ((ISupportInitialize)hourSpin.Properties).BeginInit();
        ((ISupportInitialize)ribbon).BeginInit();
        ftpTab.SuspendLayout();
        ((ISupportInitialize)lastDayCheck.Properties).BeginInit();
        ((ISupportInitialize)compactCheck.Properties).BeginInit();
        ((ISupportInitialize)hourlyCheck.Properties).BeginInit();
        ((ISupportInitialize)keepCheck.Properties).BeginInit();
        ((ISupportInitialize)emailAlertCheck.Properties).BeginInit();
        ((ISupportInitialize)logCheck.Properties).BeginInit();
        ((ISupportInitialize)activeCheck.Properties).BeginInit();
        scheduleTab.SuspendLayout();
        ((ISupportInitialize)minuteSpin.Properties).BeginInit();
        advancedTab.SuspendLayout();
        ((ISupportInitialize)loggingCheck.Properties).BeginInit();
        ((ISupportInitialize)autoStartCheck.Properties).BeginInit();
        ((ISupportInitialize)scheduleGroup).BeginInit();
        scheduleGroup.SuspendLayout();
        ((ISupportInitialize)dailyScheduleCheck.Properties).BeginInit();
        ((ISupportInitialize)allDaysCheck.Properties).BeginInit();
        ((ISupportInitialize)monthlyScheduleCheck.Properties).BeginInit();
        ((ISupportInitialize)intervalCheck.Properties).BeginInit();
        SuspendLayout();
        // 
        // wizard
        // 
        wizard.Controls.Add(welcomePage);
        wizard.Controls.Add(selectionPage);
        wizard.Controls.Add(completionPage);
        wizard.Controls.Add(destinationPage);
        wizard.Controls.Add(optionsPage);
        wizard.Dock = DockStyle.Fill;
        wizard.Location = new Point(0, 27);
        wizard.Name = ConvertToLookupValue(7702);
        wizard.Pages.AddRange(new BaseWizardPage[] { welcomePage, selectionPage, destinationPage, optionsPage, completionPage });
        wizard.Size = new Size(650, 457);
        wizard.FinishClick += OnSaveClicked;
        wizard.CustomizeCommandButtons += CustomizeButtons;
        // 
        // welcomePage
        // 
        welcomePage.Name = ConvertToLookupValue(7734);
        welcomePage.Size = new Size(433, 324);
        welcomePage.Visible = false;
        // 
        // selectionPage
        // 
        selectionPage.Controls.Add(databaseLabel);
        selectionPage.Controls.Add(databaseCombo);
        selectionPage.DescriptionText = "";
        selectionPage.Name = ConvertToLookupValue(7774);
        selectionPage.Size = new Size(618, 312);
        selectionPage.Text = ConvertToLookupValue(7800);
        // 
        // databaseLabel
        // 
        databaseLabel.AutoSize = true;
        databaseLabel.Location = new Point(12, 22);
        databaseLabel.Name = ConvertToLookupValue(1722);
        databaseLabel.Size = new Size(83, 13);
        databaseLabel.TabIndex = 17;
        databaseLabel.Text = ConvertToLookupValue(1738);
        // 
        // databaseCombo
        // 
        databaseCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        databaseCombo.FormattingEnabled = true;
        databaseCombo.Location = new Point(129, 19);
        databaseCombo.Name = ConvertToLookupValue(2118);
        databaseCombo.Size = new Size(238, 21);
        databaseCombo.TabIndex = 18;
        // 
        // completionPage
        // 
        completionPage.Name = ConvertToLookupValue(7840);
        completionPage.Size = new Size(433, 324);
        // 
        // destinationPage
        // 
        destinationPage.Controls.Add(overwriteLabel);
        destinationPage.Controls.Add(folderTextBox);
        destinationPage.Controls.Add(overwriteCheck);
        destinationPage.Controls.Add(scheduleLabel);
        destinationPage.Controls.Add(testButton);
        destinationPage.Controls.Add(intervalNumeric);
        destinationPage.Controls.Add(intervalLabel);
        destinationPage.Controls.Add(ftpPathBox);
        destinationPage.Controls.Add(pathLabel);
        destinationPage.Controls.Add(compressCheck);
        destinationPage.Controls.Add(backupFolderBox);
        destinationPage.Controls.Add(compressionCheck);
        destinationPage.Controls.Add(browseButton);
        destinationPage.Controls.Add(encryptCheck);
        destinationPage.DescriptionText = "";
        destinationPage.Name = ConvertToLookupValue(7886);
        destinationPage.Size = new Size(618, 312);
        destinationPage.Text = ConvertToLookupValue(7920);
        // 
        // overwriteCheck
        // 
        overwriteCheck.AutoSize = true;
        overwriteCheck.Location = new Point(133, 107);
        overwriteCheck.Name = ConvertToLookupValue(2508);
        overwriteCheck.Size = new Size(185, 17);
        overwriteCheck.TabIndex = 5;
        overwriteCheck.Text = ConvertToLookupValue(7952);
        overwriteCheck.UseVisualStyleBackColor = true;
        // 
        // scheduleLabel
        // 
        scheduleLabel.AutoSize = true;
        scheduleLabel.Location = new Point(16, 186);
        scheduleLabel.Name = ConvertToLookupValue(2060);
        scheduleLabel.Size = new Size(107, 13);
        scheduleLabel.TabIndex = 27;
        scheduleLabel.Text = ConvertToLookupValue(2076);
        // 
        // testButton
        // 
        testButton.Location = new Point(576, 156);
        testButton.Name = ConvertToLookupValue(2338);
        testButton.Size = new Size(34, 23);
        testButton.TabIndex = 8;
        testButton.Text = ConvertToLookupValue(1940);
        testButton.UseVisualStyleBackColor = true;
        testButton.Click += OnBrowseFtpClicked;
        // 
        // intervalNumeric
        // 
        intervalNumeric.Location = new Point(133, 184);
        intervalNumeric.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
        intervalNumeric.Name = ConvertToLookupValue(2028);
        intervalNumeric.Size = new Size(68, 21);
        intervalNumeric.TabIndex = 9;
        intervalNumeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // 
        // intervalLabel
        // 
        intervalLabel.AutoSize = true;
        intervalLabel.Location = new Point(16, 15);
        intervalLabel.Name = ConvertToLookupValue(1836);
        intervalLabel.Size = new Size(87, 13);
        intervalLabel.TabIndex = 21;
        intervalLabel.Text = ConvertToLookupValue(1852);
        // 
        // ftpPathBox
        // 
        ftpPathBox.Location = new Point(133, 157);
        ftpPathBox.Name = ConvertToLookupValue(2308);
        ftpPathBox.Size = new Size(442, 21);
        ftpPathBox.TabIndex = 7;
        // 
        // pathLabel
        // 
        pathLabel.AutoSize = true;
        pathLabel.Location = new Point(16, 160);
        pathLabel.Name = ConvertToLookupValue(2366);
        pathLabel.Size = new Size(62, 13);
        pathLabel.TabIndex = 22;
        pathLabel.Text = ConvertToLookupValue(2382);
        // 
        // compressCheck
        // 
        compressCheck.AutoSize = true;
        compressCheck.Location = new Point(133, 84);
        compressCheck.Name = ConvertToLookupValue(2240);
        compressCheck.Size = new Size(119, 17);
        compressCheck.TabIndex = 4;
        compressCheck.Text = ConvertToLookupValue(2268);
        compressCheck.UseVisualStyleBackColor = true;
        // 
        // backupFolderBox
        // 
        backupFolderBox.Location = new Point(133, 12);
        backupFolderBox.Name = ConvertToLookupValue(1886);
        backupFolderBox.Size = new Size(442, 21);
        backupFolderBox.TabIndex = 0;
        // 
        // compressionCheck
        // 
        compressionCheck.AutoSize = true;
        compressionCheck.Location = new Point(133, 61);
        compressionCheck.Name = ConvertToLookupValue(2138);
        compressionCheck.Size = new Size(157, 17);
        compressionCheck.TabIndex = 3;
        compressionCheck.Text = ConvertToLookupValue(2184);
        compressionCheck.UseVisualStyleBackColor = true;
        // 
        // browseButton
        // 
        browseButton.Location = new Point(576, 11);
        browseButton.Name = ConvertToLookupValue(1906);
        browseButton.Size = new Size(34, 23);
        browseButton.TabIndex = 1;
        browseButton.Text = ConvertToLookupValue(1940);
        browseButton.UseVisualStyleBackColor = true;
        browseButton.Click += OnBrowseFolderClicked;
        // 
        // encryptCheck
        // 
        encryptCheck.AutoSize = true;
        encryptCheck.Location = new Point(133, 38);
        encryptCheck.Name = ConvertToLookupValue(1950);
        encryptCheck.Size = new Size(128, 17);
        encryptCheck.TabIndex = 2;
        encryptCheck.Text = ConvertToLookupValue(1986);
        encryptCheck.UseVisualStyleBackColor = true;
        // 
        // optionsPage
        // 
        optionsPage.AllowNext = false;
        optionsPage.Controls.Add(ftpGroup);
        optionsPage.Controls.Add(scheduleGroup);
        optionsPage.DescriptionText = "";
        optionsPage.Name = ConvertToLookupValue(8020);
        optionsPage.Size = new Size(618, 312);
        optionsPage.Text = ConvertToLookupValue(2470);
        // 
        // ftpGroup
        // 
        ftpGroup.Controls.Add(tabControl);
        ftpGroup.Location = new Point(137, 3);
        ftpGroup.Name = ConvertToLookupValue(8060);
        ftpGroup.Size = new Size(478, 208);
        ftpGroup.TabIndex = 2;
        ftpGroup.Text = ConvertToLookupValue(8090);
        // 
        // tabControl
        // 
        tabControl.Controls.Add(databaseTab);
        tabControl.Controls.Add(ftpTab);
        tabControl.Controls.Add(scheduleTab);
        tabControl.Controls.Add(advancedTab);
        tabControl.Dock = DockStyle.Fill;
        tabControl.Location = new Point(2, 20);
        tabControl.Name = ConvertToLookupValue(6060);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(474, 186);
        tabControl.TabIndex = 0;
        // 
        // databaseTab
        // 
        databaseTab.BackColor = GetDefaultBackColor();
        databaseTab.Controls.Add(hourSpin);
        databaseTab.Controls.Add(minuteLabel);
        databaseTab.Controls.Add(hourLabel);
        databaseTab.Location = new Point(4, 22);
        databaseTab.Name = ConvertToLookupValue(8110);
        databaseTab.Padding = new Padding(3);
        databaseTab.Size = new Size(466, 160);
        databaseTab.TabIndex = 0;
        databaseTab.Text = ConvertToLookupValue(8130);
        // 
        // hourSpin
        // 
        hourSpin.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
        hourSpin.Location = new Point(46, 11);
        hourSpin.MenuManager = ribbon;
        hourSpin.Name = ConvertToLookupValue(8146);
        hourSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        hourSpin.Properties.Mask.EditMask = ConvertToLookupValue(8174);
        hourSpin.Properties.MaxValue = new decimal(new int[] { 24, 0, 0, 0 });
        hourSpin.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        hourSpin.Size = new Size(66, 20);
        hourSpin.TabIndex = 1;
        // 
        // ribbon
        // 
        ribbon.ExpandCollapseItem.Id = 0;
        ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem });
        ribbon.Location = new Point(0, 0);
        ribbon.MaxItemId = 1;
        ribbon.Name = ConvertToLookupValue(8182);
        ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowCategoryInCaption = false;
        ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
        ribbon.ShowPageHeadersMode = ShowPageHeadersMode.Hide;
        ribbon.Size = new Size(650, 27);
        // 
        // minuteLabel
        // 
        minuteLabel.Location = new Point(118, 14);
        minuteLabel.Name = ConvertToLookupValue(8214);
        minuteLabel.Size = new Size(27, 13);
        minuteLabel.TabIndex = 0;
        minuteLabel.Text = ConvertToLookupValue(8244);
        // 
        // hourLabel
        // 
        hourLabel.Location = new Point(12, 14);
        hourLabel.Name = ConvertToLookupValue(8258);
        hourLabel.Size = new Size(28, 13);
        hourLabel.TabIndex = 0;
        hourLabel.Text = ConvertToLookupValue(8288);
        // 
        // ftpTab
        // 
        ftpTab.BackColor = GetDefaultBackColor();
        ftpTab.Controls.Add(lastDayCheck);
        ftpTab.Controls.Add(compactCheck);
        ftpTab.Controls.Add(hourlyCheck);
        ftpTab.Controls.Add(keepCheck);
        ftpTab.Controls.Add(emailAlertCheck);
        ftpTab.Controls.Add(logCheck);
        ftpTab.Controls.Add(activeCheck);
        ftpTab.Location = new Point(4, 22);
        ftpTab.Name = ConvertToLookupValue(8302);
        ftpTab.Padding = new Padding(3);
        ftpTab.Size = new Size(466, 160);
        ftpTab.TabIndex = 1;
        ftpTab.Text = ConvertToLookupValue(8320);
        // 
        // lastDayCheck
        // 
        lastDayCheck.Location = new Point(119, 31);
        lastDayCheck.Name = ConvertToLookupValue(8334);
        lastDayCheck.Properties.Caption = ConvertToLookupValue(8356);
        lastDayCheck.Size = new Size(95, 19);
        lastDayCheck.TabIndex = 0;
        // 
        // compactCheck
        // 
        compactCheck.Location = new Point(119, 6);
        compactCheck.Name = ConvertToLookupValue(8372);
        compactCheck.Properties.Caption = ConvertToLookupValue(8394);
        compactCheck.Size = new Size(95, 19);
        compactCheck.TabIndex = 0;
        // 
        // hourlyCheck
        // 
        hourlyCheck.Location = new Point(6, 106);
        hourlyCheck.Name = ConvertToLookupValue(8414);
        hourlyCheck.Properties.Caption = ConvertToLookupValue(8436);
        hourlyCheck.Size = new Size(95, 19);
        hourlyCheck.TabIndex = 0;
        // 
        // keepCheck
        // 
        keepCheck.Location = new Point(6, 81);
        keepCheck.Name = ConvertToLookupValue(8452);
        keepCheck.Properties.Caption = ConvertToLookupValue(8474);
        keepCheck.Size = new Size(95, 19);
        keepCheck.TabIndex = 0;
        // 
        // emailAlertCheck
        // 
        emailAlertCheck.Location = new Point(6, 56);
        emailAlertCheck.Name = ConvertToLookupValue(8494);
        emailAlertCheck.Properties.Caption = ConvertToLookupValue(8516);
        emailAlertCheck.Size = new Size(95, 19);
        emailAlertCheck.TabIndex = 0;
        // 
        // logCheck
        // 
        logCheck.Location = new Point(6, 31);
        logCheck.Name = ConvertToLookupValue(8538);
        logCheck.Properties.Caption = ConvertToLookupValue(8562);
        logCheck.Size = new Size(95, 19);
        logCheck.TabIndex = 0;
        // 
        // activeCheck
        // 
        activeCheck.Location = new Point(6, 6);
        activeCheck.MenuManager = ribbon;
        activeCheck.Name = ConvertToLookupValue(8580);
        activeCheck.Properties.Caption = ConvertToLookupValue(8602);
        activeCheck.Size = new Size(95, 19);
        activeCheck.TabIndex = 0;
        // 
        // scheduleTab
        // 
        scheduleTab.BackColor = GetDefaultBackColor();
        scheduleTab.Controls.Add(periodCombo);
        scheduleTab.Controls.Add(minuteSpin);
        scheduleTab.Controls.Add(periodLabel);
        scheduleTab.Controls.Add(intervalUnitLabel);
        scheduleTab.Location = new Point(4, 22);
        scheduleTab.Name = ConvertToLookupValue(8618);
        scheduleTab.Padding = new Padding(3);
        scheduleTab.Size = new Size(466, 160);
        scheduleTab.TabIndex = 2;
        scheduleTab.Text = ConvertToLookupValue(8638);
        // 
        // periodCombo
        // 
        periodCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        periodCombo.FormattingEnabled = true;
        periodCombo.Items.AddRange(new object[] { ConvertToLookupValue(8602), ConvertToLookupValue(8562), ConvertToLookupValue(8516), ConvertToLookupValue(8474), ConvertToLookupValue(8436), ConvertToLookupValue(8394), ConvertToLookupValue(8356) });
        periodCombo.Location = new Point(164, 11);
        periodCombo.Name = ConvertToLookupValue(8654);
        periodCombo.Size = new Size(165, 21);
        periodCombo.TabIndex = 5;
        // 
        // minuteSpin
        // 
        minuteSpin.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
        minuteSpin.Location = new Point(46, 11);
        minuteSpin.MenuManager = ribbon;
        minuteSpin.Name = ConvertToLookupValue(8678);
        minuteSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        minuteSpin.Properties.Mask.EditMask = ConvertToLookupValue(8174);
        minuteSpin.Properties.MaxValue = new decimal(new int[] { 24, 0, 0, 0 });
        minuteSpin.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        minuteSpin.Size = new Size(66, 20);
        minuteSpin.TabIndex = 4;
        // 
        // periodLabel
        // 
        periodLabel.Location = new Point(118, 14);
        periodLabel.Name = ConvertToLookupValue(8708);
        periodLabel.Size = new Size(40, 13);
        periodLabel.TabIndex = 2;
        periodLabel.Text = ConvertToLookupValue(8738);
        // 
        // intervalUnitLabel
        // 
        intervalUnitLabel.Location = new Point(12, 14);
        intervalUnitLabel.Name = ConvertToLookupValue(8756);
        intervalUnitLabel.Size = new Size(28, 13);
        intervalUnitLabel.TabIndex = 3;
        intervalUnitLabel.Text = ConvertToLookupValue(8288);
        // 
        // advancedTab
        // 
        advancedTab.BackColor = GetDefaultBackColor();
        advancedTab.Controls.Add(dayCombo);
        advancedTab.Controls.Add(monthCombo);
        advancedTab.Controls.Add(frequencyBox);
        advancedTab.Controls.Add(loggingCheck);
        advancedTab.Controls.Add(autoStartCheck);
        advancedTab.Location = new Point(4, 22);
        advancedTab.Name = ConvertToLookupValue(8786);
        advancedTab.Padding = new Padding(3);
        advancedTab.Size = new Size(466, 160);
        advancedTab.TabIndex = 3;
        advancedTab.Text = ConvertToLookupValue(8808);
        // 
        // dayCombo
        // 
        dayCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        dayCombo.FormattingEnabled = true;
        dayCombo.Items.AddRange(new object[] { ConvertToLookupValue(8602), ConvertToLookupValue(8562), ConvertToLookupValue(8516), ConvertToLookupValue(8474), ConvertToLookupValue(8436), ConvertToLookupValue(8394), ConvertToLookupValue(8356) });
        dayCombo.Location = new Point(180, 45);
        dayCombo.Name = ConvertToLookupValue(8826);
        dayCombo.Size = new Size(127, 21);
        dayCombo.TabIndex = 2;
        // 
        // monthCombo
        // 
        monthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        monthCombo.FormattingEnabled = true;
        monthCombo.Items.AddRange(new object[] { ConvertToLookupValue(8864), ConvertToLookupValue(8878), ConvertToLookupValue(8894), ConvertToLookupValue(8908), ConvertToLookupValue(8924) });
        monthCombo.Location = new Point(67, 45);
        monthCombo.Name = ConvertToLookupValue(8936);
        monthCombo.Size = new Size(107, 21);
        monthCombo.TabIndex = 2;
        // 
        // frequencyBox
        // 
        frequencyBox.DropDownStyle = ComboBoxStyle.DropDownList;
        frequencyBox.FormattingEnabled = true;
        frequencyBox.Items.AddRange(new object[]
        {
            ConvertToLookupValue(8974), ConvertToLookupValue(8980), ConvertToLookupValue(8986), ConvertToLookupValue(8992), ConvertToLookupValue(8998),
            ConvertToLookupValue(9004), ConvertToLookupValue(9010), ConvertToLookupValue(9016), ConvertToLookupValue(9022), ConvertToLookupValue(9028),
            ConvertToLookupValue(9036), ConvertToLookupValue(9044), ConvertToLookupValue(9052), ConvertToLookupValue(9060), ConvertToLookupValue(9068),
            ConvertToLookupValue(9076), ConvertToLookupValue(9084), ConvertToLookupValue(9092), ConvertToLookupValue(9100), ConvertToLookupValue(9108),
            ConvertToLookupValue(9116), ConvertToLookupValue(9124), ConvertToLookupValue(9132), ConvertToLookupValue(9140), ConvertToLookupValue(9148),
            ConvertToLookupValue(9156), ConvertToLookupValue(9164), ConvertToLookupValue(9172), ConvertToLookupValue(9180), ConvertToLookupValue(9188),
            ConvertToLookupValue(9196)
        });
        frequencyBox.Location = new Point(99, 11);
        frequencyBox.Name = ConvertToLookupValue(9204);
        frequencyBox.Size = new Size(208, 21);
        frequencyBox.TabIndex = 2;
        // 
        // loggingCheck
        // 
        loggingCheck.Location = new Point(6, 45);
        loggingCheck.Name = ConvertToLookupValue(9244);
        loggingCheck.Properties.Caption = ConvertToLookupValue(9270);
        loggingCheck.Properties.CheckStyle = CheckStyles.Radio;
        loggingCheck.Properties.RadioGroupIndex = 2;
        loggingCheck.Size = new Size(63, 19);
        loggingCheck.TabIndex = 1;
        loggingCheck.TabStop = false;
        // 
        // autoStartCheck
        // 
        autoStartCheck.Location = new Point(6, 11);
        autoStartCheck.Name = ConvertToLookupValue(9286);
        autoStartCheck.Properties.Caption = ConvertToLookupValue(9312);
        autoStartCheck.Properties.CheckStyle = CheckStyles.Radio;
        autoStartCheck.Properties.RadioGroupIndex = 2;
        autoStartCheck.Size = new Size(87, 19);
        autoStartCheck.TabIndex = 1;
        autoStartCheck.TabStop = false;
        // 
        // scheduleGroup
        // 
        scheduleGroup.Controls.Add(dailyScheduleCheck);
        scheduleGroup.Controls.Add(allDaysCheck);
        scheduleGroup.Controls.Add(monthlyScheduleCheck);
        scheduleGroup.Controls.Add(intervalCheck);
        scheduleGroup.Location = new Point(3, 3);
        scheduleGroup.Name = ConvertToLookupValue(9338);
        scheduleGroup.Size = new Size(128, 208);
        scheduleGroup.TabIndex = 1;
        scheduleGroup.Text = ConvertToLookupValue(9368);
        // 
        // dailyScheduleCheck
        // 
        dailyScheduleCheck.EditValue = true;
        dailyScheduleCheck.Location = new Point(5, 28);
        dailyScheduleCheck.Name = ConvertToLookupValue(9384);
        dailyScheduleCheck.Properties.Caption = ConvertToLookupValue(8130);
        dailyScheduleCheck.Properties.CheckStyle = CheckStyles.Radio;
        dailyScheduleCheck.Properties.RadioGroupIndex = 1;
        dailyScheduleCheck.Size = new Size(97, 19);
        dailyScheduleCheck.TabIndex = 0;
        dailyScheduleCheck.CheckedChanged += ShowDatabaseTab;
        // 
        // allDaysCheck
        // 
        allDaysCheck.Location = new Point(5, 103);
        allDaysCheck.Name = ConvertToLookupValue(9404);
        allDaysCheck.Properties.Caption = ConvertToLookupValue(8808);
        allDaysCheck.Properties.CheckStyle = CheckStyles.Radio;
        allDaysCheck.Properties.RadioGroupIndex = 1;
        allDaysCheck.Size = new Size(97, 19);
        allDaysCheck.TabIndex = 0;
        allDaysCheck.TabStop = false;
        allDaysCheck.CheckedChanged += ShowAdvancedTab;
        // 
        // monthlyScheduleCheck
        // 
        monthlyScheduleCheck.Location = new Point(5, 53);
        monthlyScheduleCheck.Name = ConvertToLookupValue(9426);
        monthlyScheduleCheck.Properties.Caption = ConvertToLookupValue(8320);
        monthlyScheduleCheck.Properties.CheckStyle = CheckStyles.Radio;
        monthlyScheduleCheck.Properties.RadioGroupIndex = 1;
        monthlyScheduleCheck.Size = new Size(97, 19);
        monthlyScheduleCheck.TabIndex = 0;
        monthlyScheduleCheck.TabStop = false;
        monthlyScheduleCheck.CheckedChanged += ShowFtpTab;
        // 
        // intervalCheck
        // 
        intervalCheck.Location = new Point(5, 78);
        intervalCheck.Name = ConvertToLookupValue(9444);
        intervalCheck.Properties.Caption = ConvertToLookupValue(8638);
        intervalCheck.Properties.CheckStyle = CheckStyles.Radio;
        intervalCheck.Properties.RadioGroupIndex = 1;
        intervalCheck.Size = new Size(97, 19);
        intervalCheck.TabIndex = 0;
        intervalCheck.TabStop = false;
        intervalCheck.CheckedChanged += ShowScheduleTab;
        // 
        // ribbonPage
        // 
        ribbonPage.Name = ConvertToLookupValue(9464);
        ribbonPage.Text = ConvertToLookupValue(9464);
        // 
        // folderTextBox
        // 
        folderTextBox.Location = new Point(133, 130);
        folderTextBox.Name = ConvertToLookupValue(2680);
        folderTextBox.Size = new Size(185, 21);
        folderTextBox.TabIndex = 6;
        // 
        // overwriteLabel
        // 
        overwriteLabel.AutoSize = true;
        overwriteLabel.Location = new Point(16, 133);
        overwriteLabel.Name = ConvertToLookupValue(2594);
        overwriteLabel.Size = new Size(102, 13);
        overwriteLabel.TabIndex = 34;
        overwriteLabel.Text = ConvertToLookupValue(2640);
        // 
        // AddItemForm
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(650, 484);
        Controls.Add(wizard);
        Controls.Add(ribbon);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
        MaximizeBox = false;
        Name = "AddItemForm";
        Ribbon = ribbon;
        StartPosition = FormStartPosition.CenterParent;
        Text = ConvertToLookupValue(9516);
        Load += PopulateControls;
        ((ISupportInitialize)wizard).EndInit();
        wizard.ResumeLayout(false);
        selectionPage.ResumeLayout(false);
        selectionPage.PerformLayout();
        destinationPage.ResumeLayout(false);
        destinationPage.PerformLayout();
        ((ISupportInitialize)intervalNumeric).EndInit();
        optionsPage.ResumeLayout(false);
        ((ISupportInitialize)ftpGroup).EndInit();
        ftpGroup.ResumeLayout(false);
        tabControl.ResumeLayout(false);
        databaseTab.ResumeLayout(false);
        databaseTab.PerformLayout();
        ((ISupportInitialize)hourSpin.Properties).EndInit();
        ((ISupportInitialize)ribbon).EndInit();
        ftpTab.ResumeLayout(false);
        ((ISupportInitialize)lastDayCheck.Properties).EndInit();
        ((ISupportInitialize)compactCheck.Properties).EndInit();
        ((ISupportInitialize)hourlyCheck.Properties).EndInit();
        ((ISupportInitialize)keepCheck.Properties).EndInit();
        ((ISupportInitialize)emailAlertCheck.Properties).EndInit();
        ((ISupportInitialize)logCheck.Properties).EndInit();
        ((ISupportInitialize)activeCheck.Properties).EndInit();
        scheduleTab.ResumeLayout(false);
        scheduleTab.PerformLayout();
        ((ISupportInitialize)minuteSpin.Properties).EndInit();
        advancedTab.ResumeLayout(false);
        ((ISupportInitialize)loggingCheck.Properties).EndInit();
        ((ISupportInitialize)autoStartCheck.Properties).EndInit();
        ((ISupportInitialize)scheduleGroup).EndInit();
        scheduleGroup.ResumeLayout(false);
        ((ISupportInitialize)dailyScheduleCheck.Properties).EndInit();
        ((ISupportInitialize)allDaysCheck.Properties).EndInit();
        ((ISupportInitialize)monthlyScheduleCheck.Properties).EndInit();
        ((ISupportInitialize)intervalCheck.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
