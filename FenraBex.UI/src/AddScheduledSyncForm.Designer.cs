namespace FenraBex.UI
{
    partial class AddScheduledSyncForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static string GetResourceString(int id)
        {
            return global::Strings.StringTable.DE4DlaO68X(id);
        }

        private void InitializeComponent()
        {
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.cbDatabaseName = new System.Windows.Forms.ComboBox();
            this.lblSyncEvery = new System.Windows.Forms.Label();
            this.nudSyncEveryHour = new System.Windows.Forms.NumericUpDown();
            this.lblHours = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudSyncEveryHour)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new System.Drawing.Point(11, 15);
            this.lblDatabaseName.Name = GetResourceString(1722);
            this.lblDatabaseName.Size = new System.Drawing.Size(84, 13);
            this.lblDatabaseName.TabIndex = 0;
            this.lblDatabaseName.Text = GetResourceString(1738);
            // 
            // cbDatabaseName
            // 
            this.cbDatabaseName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDatabaseName.FormattingEnabled = true;
            this.cbDatabaseName.Location = new System.Drawing.Point(132, 12);
            this.cbDatabaseName.Name = GetResourceString(11592);
            this.cbDatabaseName.Size = new System.Drawing.Size(173, 21);
            this.cbDatabaseName.TabIndex = 1;
            // 
            // lblSyncEvery
            // 
            this.lblSyncEvery.AutoSize = true;
            this.lblSyncEvery.Location = new System.Drawing.Point(11, 43);
            this.lblSyncEvery.Name = GetResourceString(2366);
            this.lblSyncEvery.Size = new System.Drawing.Size(60, 13);
            this.lblSyncEvery.TabIndex = 0;
            this.lblSyncEvery.Text = GetResourceString(11616);
            // 
            // nudSyncEveryHour
            // 
            this.nudSyncEveryHour.DecimalPlaces = 2;
            this.nudSyncEveryHour.Location = new System.Drawing.Point(132, 39);
            this.nudSyncEveryHour.Name = GetResourceString(2028);
            this.nudSyncEveryHour.Size = new System.Drawing.Size(120, 20);
            this.nudSyncEveryHour.TabIndex = 2;
            // 
            // lblHours
            // 
            this.lblHours.AutoSize = true;
            this.lblHours.Location = new System.Drawing.Point(258, 42);
            this.lblHours.Name = GetResourceString(158);
            this.lblHours.Size = new System.Drawing.Size(33, 13);
            this.lblHours.TabIndex = 0;
            this.lblHours.Text = GetResourceString(8244);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(149, 85);
            this.btnOK.Name = GetResourceString(4592);
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = GetResourceString(1786);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(230, 85);
            this.btnCancel.Name = GetResourceString(4570);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = GetResourceString(1818);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AddScheduledSyncForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 122);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.nudSyncEveryHour);
            this.Controls.Add(this.cbDatabaseName);
            this.Controls.Add(this.lblHours);
            this.Controls.Add(this.lblSyncEvery);
            this.Controls.Add(this.lblDatabaseName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = GetResourceString(11640);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = GetResourceString(11684);
            this.Load += new System.EventHandler(this.AddScheduledSyncForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSyncEveryHour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDatabaseName;
        private System.Windows.Forms.ComboBox cbDatabaseName;
        private System.Windows.Forms.Label lblSyncEvery;
        private System.Windows.Forms.NumericUpDown nudSyncEveryHour;
        private System.Windows.Forms.Label lblHours;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
