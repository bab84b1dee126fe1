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
        blankPasswordCheck = new CheckBox();
        scheduleLabel = new Label();
        browseFtpButton = new Button();
        oldBackupCountNumeric = new NumericUpDown();
        intervalLabel = new Label();
        ftpPathBox = new TextBox();
        pathLabel = new Label();
        saveToFtpCheck = new CheckBox();
        backupFolderBox = new TextBox();
        noAttachmentsCheck = new CheckBox();
        browseButton = new Button();
        maintenanceCheck = new CheckBox();
        optionsPage = new WizardPage();
        ftpGroup = new GroupControl();
        tabControl = new TablessControl();
        hourlyTab = new TabPage();
        hourSpin = new SpinEdit();
        ribbon = new RibbonControl();
        minuteLabel = new LabelControl();
        hourLabel = new LabelControl();
        dailyTab = new TabPage();
        sundayCheck = new CheckEdit();
        saturdayCheck = new CheckEdit();
        fridayCheck = new CheckEdit();
        thursdayCheck = new CheckEdit();
        wednesdayCheck = new CheckEdit();
        tuesdayCheck = new CheckEdit();
        mondayCheck = new CheckEdit();
        weeklyTab = new TabPage();
        dayOfWeekCombo = new ComboBox();
        weekNumberSpin = new SpinEdit();
        periodLabel = new LabelControl();
        intervalUnitLabel = new LabelControl();
        monthlyTab = new TabPage();
        dayCombo = new ComboBox();
        weekCombo = new ComboBox();
        dateCombo = new ComboBox();
        runOnWeekCheck = new CheckEdit();
        runOnDateCheck = new CheckEdit();
        scheduleGroup = new GroupControl();
        hourlyScheduleCheck = new CheckEdit();
        monthlyScheduleCheck = new CheckEdit();
        dailyScheduleCheck = new CheckEdit();
        weeklyScheduleCheck = new CheckEdit();
        ribbonPage = new RibbonPage();
        overridePasswordBox = new TextBox();
        overwriteLabel = new Label();
        ((ISupportInitialize)wizard).BeginInit();
        wizard.SuspendLayout();
        selectionPage.SuspendLayout();
        destinationPage.SuspendLayout();
        ((ISupportInitialize)oldBackupCountNumeric).BeginInit();
        optionsPage.SuspendLayout();
        ((ISupportInitialize)ftpGroup).BeginInit();
        ftpGroup.SuspendLayout();
        tabControl.SuspendLayout();
        hourlyTab.SuspendLayout();
        ((ISupportInitialize)hourSpin.Properties).BeginInit();
        ((ISupportInitialize)ribbon).BeginInit();
        dailyTab.SuspendLayout();
        ((ISupportInitialize)sundayCheck.Properties).BeginInit();
        ((ISupportInitialize)saturdayCheck.Properties).BeginInit();
        ((ISupportInitialize)fridayCheck.Properties).BeginInit();
        ((ISupportInitialize)thursdayCheck.Properties).BeginInit();
        ((ISupportInitialize)wednesdayCheck.Properties).BeginInit();
        ((ISupportInitialize)tuesdayCheck.Properties).BeginInit();
        ((ISupportInitialize)mondayCheck.Properties).BeginInit();
        weeklyTab.SuspendLayout();
        ((ISupportInitialize)weekNumberSpin.Properties).BeginInit();
        monthlyTab.SuspendLayout();
        ((ISupportInitialize)runOnWeekCheck.Properties).BeginInit();
        ((ISupportInitialize)runOnDateCheck.Properties).BeginInit();
        ((ISupportInitialize)scheduleGroup).BeginInit();
        scheduleGroup.SuspendLayout();
        ((ISupportInitialize)hourlyScheduleCheck.Properties).BeginInit();
        ((ISupportInitialize)monthlyScheduleCheck.Properties).BeginInit();
        ((ISupportInitialize)dailyScheduleCheck.Properties).BeginInit();
        ((ISupportInitialize)weeklyScheduleCheck.Properties).BeginInit();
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
        destinationPage.Controls.Add(overridePasswordBox);
        destinationPage.Controls.Add(blankPasswordCheck);
        destinationPage.Controls.Add(scheduleLabel);
        destinationPage.Controls.Add(browseFtpButton);
        destinationPage.Controls.Add(oldBackupCountNumeric);
        destinationPage.Controls.Add(intervalLabel);
        destinationPage.Controls.Add(ftpPathBox);
        destinationPage.Controls.Add(pathLabel);
        destinationPage.Controls.Add(saveToFtpCheck);
        destinationPage.Controls.Add(backupFolderBox);
        destinationPage.Controls.Add(noAttachmentsCheck);
        destinationPage.Controls.Add(browseButton);
        destinationPage.Controls.Add(maintenanceCheck);
        destinationPage.DescriptionText = "";
        destinationPage.Name = ConvertToLookupValue(7886);
        destinationPage.Size = new Size(618, 312);
        destinationPage.Text = ConvertToLookupValue(7920);
        // 
        // blankPasswordCheck
        // 
        blankPasswordCheck.AutoSize = true;
        blankPasswordCheck.Location = new Point(133, 107);
        blankPasswordCheck.Name = ConvertToLookupValue(2508);
        blankPasswordCheck.Size = new Size(185, 17);
        blankPasswordCheck.TabIndex = 5;
        blankPasswordCheck.Text = ConvertToLookupValue(7952);
        blankPasswordCheck.UseVisualStyleBackColor = true;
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
        // browseFtpButton
        // 
        browseFtpButton.Location = new Point(576, 156);
        browseFtpButton.Name = ConvertToLookupValue(2338);
        browseFtpButton.Size = new Size(34, 23);
        browseFtpButton.TabIndex = 8;
        browseFtpButton.Text = ConvertToLookupValue(1940);
        browseFtpButton.UseVisualStyleBackColor = true;
        browseFtpButton.Click += OnBrowseFtpClicked;
        // 
        // oldBackupCountNumeric
        // 
        oldBackupCountNumeric.Location = new Point(133, 184);
        oldBackupCountNumeric.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
        oldBackupCountNumeric.Name = ConvertToLookupValue(2028);
        oldBackupCountNumeric.Size = new Size(68, 21);
        oldBackupCountNumeric.TabIndex = 9;
        oldBackupCountNumeric.Value = new decimal(new int[] { 5, 0, 0, 0 });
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
        // saveToFtpCheck
        // 
        saveToFtpCheck.AutoSize = true;
        saveToFtpCheck.Location = new Point(133, 84);
        saveToFtpCheck.Name = ConvertToLookupValue(2240);
        saveToFtpCheck.Size = new Size(119, 17);
        saveToFtpCheck.TabIndex = 4;
        saveToFtpCheck.Text = ConvertToLookupValue(2268);
        saveToFtpCheck.UseVisualStyleBackColor = true;
        // 
        // backupFolderBox
        // 
        backupFolderBox.Location = new Point(133, 12);
        backupFolderBox.Name = ConvertToLookupValue(1886);
        backupFolderBox.Size = new Size(442, 21);
        backupFolderBox.TabIndex = 0;
        // 
        // noAttachmentsCheck
        // 
        noAttachmentsCheck.AutoSize = true;
        noAttachmentsCheck.Location = new Point(133, 61);
        noAttachmentsCheck.Name = ConvertToLookupValue(2138);
        noAttachmentsCheck.Size = new Size(157, 17);
        noAttachmentsCheck.TabIndex = 3;
        noAttachmentsCheck.Text = ConvertToLookupValue(2184);
        noAttachmentsCheck.UseVisualStyleBackColor = true;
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
        // maintenanceCheck
        // 
        maintenanceCheck.AutoSize = true;
        maintenanceCheck.Location = new Point(133, 38);
        maintenanceCheck.Name = ConvertToLookupValue(1950);
        maintenanceCheck.Size = new Size(128, 17);
        maintenanceCheck.TabIndex = 2;
        maintenanceCheck.Text = ConvertToLookupValue(1986);
        maintenanceCheck.UseVisualStyleBackColor = true;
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
        tabControl.Controls.Add(hourlyTab);
        tabControl.Controls.Add(dailyTab);
        tabControl.Controls.Add(weeklyTab);
        tabControl.Controls.Add(monthlyTab);
        tabControl.Dock = DockStyle.Fill;
        tabControl.Location = new Point(2, 20);
        tabControl.Name = ConvertToLookupValue(6060);
        tabControl.SelectedIndex = 0;
        tabControl.Size = new Size(474, 186);
        tabControl.TabIndex = 0;
        // 
        // hourlyTab
        // 
        hourlyTab.BackColor = GetDefaultBackColor();
        hourlyTab.Controls.Add(hourSpin);
        hourlyTab.Controls.Add(minuteLabel);
        hourlyTab.Controls.Add(hourLabel);
        hourlyTab.Location = new Point(4, 22);
        hourlyTab.Name = ConvertToLookupValue(8110);
        hourlyTab.Padding = new Padding(3);
        hourlyTab.Size = new Size(466, 160);
        hourlyTab.TabIndex = 0;
        hourlyTab.Text = ConvertToLookupValue(8130);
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
        // dailyTab
        // 
        dailyTab.BackColor = GetDefaultBackColor();
        dailyTab.Controls.Add(sundayCheck);
        dailyTab.Controls.Add(saturdayCheck);
        dailyTab.Controls.Add(fridayCheck);
        dailyTab.Controls.Add(thursdayCheck);
        dailyTab.Controls.Add(wednesdayCheck);
        dailyTab.Controls.Add(tuesdayCheck);
        dailyTab.Controls.Add(mondayCheck);
        dailyTab.Location = new Point(4, 22);
        dailyTab.Name = ConvertToLookupValue(8302);
        dailyTab.Padding = new Padding(3);
        dailyTab.Size = new Size(466, 160);
        dailyTab.TabIndex = 1;
        dailyTab.Text = ConvertToLookupValue(8320);
        // 
        // sundayCheck
        // 
        sundayCheck.Location = new Point(119, 31);
        sundayCheck.Name = ConvertToLookupValue(8334);
        sundayCheck.Properties.Caption = ConvertToLookupValue(8356);
        sundayCheck.Size = new Size(95, 19);
        sundayCheck.TabIndex = 0;
        // 
        // saturdayCheck
        // 
        saturdayCheck.Location = new Point(119, 6);
        saturdayCheck.Name = ConvertToLookupValue(8372);
        saturdayCheck.Properties.Caption = ConvertToLookupValue(8394);
        saturdayCheck.Size = new Size(95, 19);
        saturdayCheck.TabIndex = 0;
        // 
        // fridayCheck
        // 
        fridayCheck.Location = new Point(6, 106);
        fridayCheck.Name = ConvertToLookupValue(8414);
        fridayCheck.Properties.Caption = ConvertToLookupValue(8436);
        fridayCheck.Size = new Size(95, 19);
        fridayCheck.TabIndex = 0;
        // 
        // thursdayCheck
        // 
        thursdayCheck.Location = new Point(6, 81);
        thursdayCheck.Name = ConvertToLookupValue(8452);
        thursdayCheck.Properties.Caption = ConvertToLookupValue(8474);
        thursdayCheck.Size = new Size(95, 19);
        thursdayCheck.TabIndex = 0;
        // 
        // wednesdayCheck
        // 
        wednesdayCheck.Location = new Point(6, 56);
        wednesdayCheck.Name = ConvertToLookupValue(8494);
        wednesdayCheck.Properties.Caption = ConvertToLookupValue(8516);
        wednesdayCheck.Size = new Size(95, 19);
        wednesdayCheck.TabIndex = 0;
        // 
        // tuesdayCheck
        // 
        tuesdayCheck.Location = new Point(6, 31);
        tuesdayCheck.Name = ConvertToLookupValue(8538);
        tuesdayCheck.Properties.Caption = ConvertToLookupValue(8562);
        tuesdayCheck.Size = new Size(95, 19);
        tuesdayCheck.TabIndex = 0;
        // 
        // mondayCheck
        // 
        mondayCheck.Location = new Point(6, 6);
        mondayCheck.MenuManager = ribbon;
        mondayCheck.Name = ConvertToLookupValue(8580);
        mondayCheck.Properties.Caption = ConvertToLookupValue(8602);
        mondayCheck.Size = new Size(95, 19);
        mondayCheck.TabIndex = 0;
        // 
        // weeklyTab
        // 
        weeklyTab.BackColor = GetDefaultBackColor();
        weeklyTab.Controls.Add(dayOfWeekCombo);
        weeklyTab.Controls.Add(weekNumberSpin);
        weeklyTab.Controls.Add(periodLabel);
        weeklyTab.Controls.Add(intervalUnitLabel);
        weeklyTab.Location = new Point(4, 22);
        weeklyTab.Name = ConvertToLookupValue(8618);
        weeklyTab.Padding = new Padding(3);
        weeklyTab.Size = new Size(466, 160);
        weeklyTab.TabIndex = 2;
        weeklyTab.Text = ConvertToLookupValue(8638);
        // 
        // dayOfWeekCombo
        // 
        dayOfWeekCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        dayOfWeekCombo.FormattingEnabled = true;
        dayOfWeekCombo.Items.AddRange(new object[] { ConvertToLookupValue(8602), ConvertToLookupValue(8562), ConvertToLookupValue(8516), ConvertToLookupValue(8474), ConvertToLookupValue(8436), ConvertToLookupValue(8394), ConvertToLookupValue(8356) });
        dayOfWeekCombo.Location = new Point(164, 11);
        dayOfWeekCombo.Name = ConvertToLookupValue(8654);
        dayOfWeekCombo.Size = new Size(165, 21);
        dayOfWeekCombo.TabIndex = 5;
        // 
        // weekNumberSpin
        // 
        weekNumberSpin.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
        weekNumberSpin.Location = new Point(46, 11);
        weekNumberSpin.MenuManager = ribbon;
        weekNumberSpin.Name = ConvertToLookupValue(8678);
        weekNumberSpin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        weekNumberSpin.Properties.Mask.EditMask = ConvertToLookupValue(8174);
        weekNumberSpin.Properties.MaxValue = new decimal(new int[] { 24, 0, 0, 0 });
        weekNumberSpin.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        weekNumberSpin.Size = new Size(66, 20);
        weekNumberSpin.TabIndex = 4;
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
        // monthlyTab
        // 
        monthlyTab.BackColor = GetDefaultBackColor();
        monthlyTab.Controls.Add(dayCombo);
        monthlyTab.Controls.Add(weekCombo);
        monthlyTab.Controls.Add(dateCombo);
        monthlyTab.Controls.Add(runOnWeekCheck);
        monthlyTab.Controls.Add(runOnDateCheck);
        monthlyTab.Location = new Point(4, 22);
        monthlyTab.Name = ConvertToLookupValue(8786);
        monthlyTab.Padding = new Padding(3);
        monthlyTab.Size = new Size(466, 160);
        monthlyTab.TabIndex = 3;
        monthlyTab.Text = ConvertToLookupValue(8808);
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
        // weekCombo
        // 
        weekCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        weekCombo.FormattingEnabled = true;
        weekCombo.Items.AddRange(new object[] { ConvertToLookupValue(8864), ConvertToLookupValue(8878), ConvertToLookupValue(8894), ConvertToLookupValue(8908), ConvertToLookupValue(8924) });
        weekCombo.Location = new Point(67, 45);
        weekCombo.Name = ConvertToLookupValue(8936);
        weekCombo.Size = new Size(107, 21);
        weekCombo.TabIndex = 2;
        // 
        // dateCombo
        // 
        dateCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        dateCombo.FormattingEnabled = true;
        dateCombo.Items.AddRange(new object[]
        {
            ConvertToLookupValue(8974), ConvertToLookupValue(8980), ConvertToLookupValue(8986), ConvertToLookupValue(8992), ConvertToLookupValue(8998),
            ConvertToLookupValue(9004), ConvertToLookupValue(9010), ConvertToLookupValue(9016), ConvertToLookupValue(9022), ConvertToLookupValue(9028),
            ConvertToLookupValue(9036), ConvertToLookupValue(9044), ConvertToLookupValue(9052), ConvertToLookupValue(9060), ConvertToLookupValue(9068),
            ConvertToLookupValue(9076), ConvertToLookupValue(9084), ConvertToLookupValue(9092), ConvertToLookupValue(9100), ConvertToLookupValue(9108),
            ConvertToLookupValue(9116), ConvertToLookupValue(9124), ConvertToLookupValue(9132), ConvertToLookupValue(9140), ConvertToLookupValue(9148),
            ConvertToLookupValue(9156), ConvertToLookupValue(9164), ConvertToLookupValue(9172), ConvertToLookupValue(9180), ConvertToLookupValue(9188),
            ConvertToLookupValue(9196)
        });
        dateCombo.Location = new Point(99, 11);
        dateCombo.Name = ConvertToLookupValue(9204);
        dateCombo.Size = new Size(208, 21);
        dateCombo.TabIndex = 2;
        // 
        // runOnWeekCheck
        // 
        runOnWeekCheck.Location = new Point(6, 45);
        runOnWeekCheck.Name = ConvertToLookupValue(9244);
        runOnWeekCheck.Properties.Caption = ConvertToLookupValue(9270);
        runOnWeekCheck.Properties.CheckStyle = CheckStyles.Radio;
        runOnWeekCheck.Properties.RadioGroupIndex = 2;
        runOnWeekCheck.Size = new Size(63, 19);
        runOnWeekCheck.TabIndex = 1;
        runOnWeekCheck.TabStop = false;
        // 
        // runOnDateCheck
        // 
        runOnDateCheck.Location = new Point(6, 11);
        runOnDateCheck.Name = ConvertToLookupValue(9286);
        runOnDateCheck.Properties.Caption = ConvertToLookupValue(9312);
        runOnDateCheck.Properties.CheckStyle = CheckStyles.Radio;
        runOnDateCheck.Properties.RadioGroupIndex = 2;
        runOnDateCheck.Size = new Size(87, 19);
        runOnDateCheck.TabIndex = 1;
        runOnDateCheck.TabStop = false;
        // 
        // scheduleGroup
        // 
        scheduleGroup.Controls.Add(hourlyScheduleCheck);
        scheduleGroup.Controls.Add(monthlyScheduleCheck);
        scheduleGroup.Controls.Add(dailyScheduleCheck);
        scheduleGroup.Controls.Add(weeklyScheduleCheck);
        scheduleGroup.Location = new Point(3, 3);
        scheduleGroup.Name = ConvertToLookupValue(9338);
        scheduleGroup.Size = new Size(128, 208);
        scheduleGroup.TabIndex = 1;
        scheduleGroup.Text = ConvertToLookupValue(9368);
        // 
        // hourlyScheduleCheck
        // 
        hourlyScheduleCheck.EditValue = true;
        hourlyScheduleCheck.Location = new Point(5, 28);
        hourlyScheduleCheck.Name = ConvertToLookupValue(9384);
        hourlyScheduleCheck.Properties.Caption = ConvertToLookupValue(8130);
        hourlyScheduleCheck.Properties.CheckStyle = CheckStyles.Radio;
        hourlyScheduleCheck.Properties.RadioGroupIndex = 1;
        hourlyScheduleCheck.Size = new Size(97, 19);
        hourlyScheduleCheck.TabIndex = 0;
        hourlyScheduleCheck.CheckedChanged += ShowHourlyTab;
        // 
        // monthlyScheduleCheck
        // 
        monthlyScheduleCheck.Location = new Point(5, 103);
        monthlyScheduleCheck.Name = ConvertToLookupValue(9404);
        monthlyScheduleCheck.Properties.Caption = ConvertToLookupValue(8808);
        monthlyScheduleCheck.Properties.CheckStyle = CheckStyles.Radio;
        monthlyScheduleCheck.Properties.RadioGroupIndex = 1;
        monthlyScheduleCheck.Size = new Size(97, 19);
        monthlyScheduleCheck.TabIndex = 0;
        monthlyScheduleCheck.TabStop = false;
        monthlyScheduleCheck.CheckedChanged += ShowMonthlyTab;
        // 
        // dailyScheduleCheck
        // 
        dailyScheduleCheck.Location = new Point(5, 53);
        dailyScheduleCheck.Name = ConvertToLookupValue(9426);
        dailyScheduleCheck.Properties.Caption = ConvertToLookupValue(8320);
        dailyScheduleCheck.Properties.CheckStyle = CheckStyles.Radio;
        dailyScheduleCheck.Properties.RadioGroupIndex = 1;
        dailyScheduleCheck.Size = new Size(97, 19);
        dailyScheduleCheck.TabIndex = 0;
        dailyScheduleCheck.TabStop = false;
        dailyScheduleCheck.CheckedChanged += ShowDailyTab;
        // 
        // weeklyScheduleCheck
        // 
        weeklyScheduleCheck.Location = new Point(5, 78);
        weeklyScheduleCheck.Name = ConvertToLookupValue(9444);
        weeklyScheduleCheck.Properties.Caption = ConvertToLookupValue(8638);
        weeklyScheduleCheck.Properties.CheckStyle = CheckStyles.Radio;
        weeklyScheduleCheck.Properties.RadioGroupIndex = 1;
        weeklyScheduleCheck.Size = new Size(97, 19);
        weeklyScheduleCheck.TabIndex = 0;
        weeklyScheduleCheck.TabStop = false;
        weeklyScheduleCheck.CheckedChanged += ShowWeeklyTab;
        // 
        // ribbonPage
        // 
        ribbonPage.Name = ConvertToLookupValue(9464);
        ribbonPage.Text = ConvertToLookupValue(9464);
        // 
        // overridePasswordBox
        // 
        overridePasswordBox.Location = new Point(133, 130);
        overridePasswordBox.Name = ConvertToLookupValue(2680);
        overridePasswordBox.Size = new Size(185, 21);
        overridePasswordBox.TabIndex = 6;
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
        ((ISupportInitialize)oldBackupCountNumeric).EndInit();
        optionsPage.ResumeLayout(false);
        ((ISupportInitialize)ftpGroup).EndInit();
        ftpGroup.ResumeLayout(false);
        tabControl.ResumeLayout(false);
        hourlyTab.ResumeLayout(false);
        hourlyTab.PerformLayout();
        ((ISupportInitialize)hourSpin.Properties).EndInit();
        ((ISupportInitialize)ribbon).EndInit();
        dailyTab.ResumeLayout(false);
        ((ISupportInitialize)sundayCheck.Properties).EndInit();
        ((ISupportInitialize)saturdayCheck.Properties).EndInit();
        ((ISupportInitialize)fridayCheck.Properties).EndInit();
        ((ISupportInitialize)thursdayCheck.Properties).EndInit();
        ((ISupportInitialize)wednesdayCheck.Properties).EndInit();
        ((ISupportInitialize)tuesdayCheck.Properties).EndInit();
        ((ISupportInitialize)mondayCheck.Properties).EndInit();
        weeklyTab.ResumeLayout(false);
        weeklyTab.PerformLayout();
        ((ISupportInitialize)weekNumberSpin.Properties).EndInit();
        monthlyTab.ResumeLayout(false);
        ((ISupportInitialize)runOnWeekCheck.Properties).EndInit();
        ((ISupportInitialize)runOnDateCheck.Properties).EndInit();
        ((ISupportInitialize)scheduleGroup).EndInit();
        scheduleGroup.ResumeLayout(false);
        ((ISupportInitialize)hourlyScheduleCheck.Properties).EndInit();
        ((ISupportInitialize)monthlyScheduleCheck.Properties).EndInit();
        ((ISupportInitialize)dailyScheduleCheck.Properties).EndInit();
        ((ISupportInitialize)weeklyScheduleCheck.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
