namespace EmergencyApp
{
    partial class MainApp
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApp));
            this.mgDeviceList = new MetroFramework.Controls.MetroGrid();
            this.Enable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IpPort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewImageColumn();
            this.StartStop = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.metroStyleExtender1 = new MetroFramework.Components.MetroStyleExtender(this.components);
            this.msmMain = new MetroFramework.Components.MetroStyleManager(this.components);
            this.mlVersion = new MetroFramework.Controls.MetroLabel();
            this.mlHelp = new MetroFramework.Controls.MetroLink();
            this.mlRescan = new MetroFramework.Controls.MetroLink();
            this.mlStopAlert = new MetroFramework.Controls.MetroLink();
            this.mlSendEmergencyAll = new MetroFramework.Controls.MetroLink();
            ((System.ComponentModel.ISupportInitialize)(this.mgDeviceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.msmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mgDeviceList
            // 
            this.mgDeviceList.AllowUserToAddRows = false;
            this.mgDeviceList.AllowUserToDeleteRows = false;
            this.mgDeviceList.AllowUserToResizeColumns = false;
            this.mgDeviceList.AllowUserToResizeRows = false;
            this.mgDeviceList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mgDeviceList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mgDeviceList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mgDeviceList.CausesValidation = false;
            this.mgDeviceList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.mgDeviceList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mgDeviceList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.mgDeviceList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mgDeviceList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Enable,
            this.Title,
            this.IpPort,
            this.Status,
            this.StartStop,
            this.ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(136)))), ((int)(((byte)(136)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.mgDeviceList.DefaultCellStyle = dataGridViewCellStyle2;
            this.mgDeviceList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.mgDeviceList.EnableHeadersVisualStyles = false;
            this.mgDeviceList.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.mgDeviceList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.mgDeviceList.Location = new System.Drawing.Point(18, 63);
            this.mgDeviceList.MultiSelect = false;
            this.mgDeviceList.Name = "mgDeviceList";
            this.mgDeviceList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(198)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(17)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.mgDeviceList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.mgDeviceList.RowHeadersWidth = 30;
            this.mgDeviceList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.mgDeviceList.RowTemplate.Height = 32;
            this.mgDeviceList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mgDeviceList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.mgDeviceList.Size = new System.Drawing.Size(607, 292);
            this.mgDeviceList.TabIndex = 15;
            // 
            // Enable
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.NullValue = false;
            this.Enable.DefaultCellStyle = dataGridViewCellStyle4;
            this.Enable.HeaderText = "Enable";
            this.Enable.Name = "Enable";
            this.Enable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Enable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Enable.Width = 60;
            // 
            // Title
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Title.DefaultCellStyle = dataGridViewCellStyle5;
            this.Title.HeaderText = "Title";
            this.Title.MaxInputLength = 16;
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            this.Title.Width = 220;
            // 
            // IpPort
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IpPort.DefaultCellStyle = dataGridViewCellStyle6;
            this.IpPort.HeaderText = "IP Address: Port";
            this.IpPort.Name = "IpPort";
            this.IpPort.ReadOnly = true;
            this.IpPort.Width = 200;
            // 
            // Status
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Status.DefaultCellStyle = dataGridViewCellStyle7;
            this.Status.HeaderText = "Status";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Status.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // StartStop
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.NullValue = "Start";
            this.StartStop.DefaultCellStyle = dataGridViewCellStyle8;
            this.StartStop.HeaderText = "Action";
            this.StartStop.MinimumWidth = 30;
            this.StartStop.Name = "StartStop";
            this.StartStop.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StartStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.StartStop.Text = "Start";
            this.StartStop.ToolTipText = "Start";
            this.StartStop.Visible = false;
            this.StartStop.Width = 120;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 5;
            // 
            // msmMain
            // 
            this.msmMain.Owner = this;
            this.msmMain.Style = MetroFramework.MetroColorStyle.Teal;
            // 
            // mlVersion
            // 
            this.mlVersion.AutoSize = true;
            this.mlVersion.FontSize = MetroFramework.MetroLabelSize.Small;
            this.mlVersion.FontWeight = MetroFramework.MetroLabelWeight.Regular;
            this.mlVersion.Location = new System.Drawing.Point(557, 413);
            this.mlVersion.Name = "mlVersion";
            this.mlVersion.Size = new System.Drawing.Size(80, 15);
            this.mlVersion.TabIndex = 16;
            this.mlVersion.Text = "Soft. Ver.: 1.01";
            // 
            // mlHelp
            // 
            this.mlHelp.Image = global::EmergencyApp.Properties.Resources.question__1_;
            this.mlHelp.Location = new System.Drawing.Point(574, 6);
            this.mlHelp.Name = "mlHelp";
            this.mlHelp.NoFocusImage = global::EmergencyApp.Properties.Resources.question;
            this.mlHelp.Size = new System.Drawing.Size(16, 17);
            this.mlHelp.TabIndex = 17;
            this.mlHelp.UseSelectable = true;
            this.mlHelp.Click += new System.EventHandler(this.mlHelp_Click);
            // 
            // mlRescan
            // 
            this.mlRescan.AccessibleRole = System.Windows.Forms.AccessibleRole.ButtonMenu;
            this.mlRescan.CausesValidation = false;
            this.mlRescan.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.mlRescan.Image = global::EmergencyApp.Properties.Resources.search109_1_;
            this.mlRescan.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlRescan.ImageSize = 34;
            this.mlRescan.Location = new System.Drawing.Point(30, 376);
            this.mlRescan.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.mlRescan.Name = "mlRescan";
            this.mlRescan.NoFocusImage = global::EmergencyApp.Properties.Resources.search109_1_;
            this.mlRescan.Size = new System.Drawing.Size(91, 34);
            this.mlRescan.TabIndex = 14;
            this.mlRescan.Text = "Rescan";
            this.mlRescan.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mlRescan.UseSelectable = true;
            this.mlRescan.UseStyleColors = true;
            this.mlRescan.Click += new System.EventHandler(this.mlRescan_Click);
            this.mlRescan.MouseClick += new System.Windows.Forms.MouseEventHandler(this.mlRescan_MouseClick);
            // 
            // mlStopAlert
            // 
            this.mlStopAlert.Enabled = false;
            this.mlStopAlert.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.mlStopAlert.Image = global::EmergencyApp.Properties.Resources.alert_64;
            this.mlStopAlert.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlStopAlert.ImageSize = 38;
            this.mlStopAlert.Location = new System.Drawing.Point(459, 364);
            this.mlStopAlert.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.mlStopAlert.Name = "mlStopAlert";
            this.mlStopAlert.NoFocusImage = global::EmergencyApp.Properties.Resources.alert_64;
            this.mlStopAlert.Size = new System.Drawing.Size(159, 46);
            this.mlStopAlert.TabIndex = 14;
            this.mlStopAlert.Text = "Start Emergency";
            this.mlStopAlert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mlStopAlert.UseSelectable = true;
            this.mlStopAlert.UseStyleColors = true;
            this.mlStopAlert.Click += new System.EventHandler(this.mlSendEmergencyAll_Click);
            // 
            // mlSendEmergencyAll
            // 
            this.mlSendEmergencyAll.Enabled = false;
            this.mlSendEmergencyAll.FontSize = MetroFramework.MetroLinkSize.Medium;
            this.mlSendEmergencyAll.Image = global::EmergencyApp.Properties.Resources.alarm_64;
            this.mlSendEmergencyAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mlSendEmergencyAll.ImageSize = 38;
            this.mlSendEmergencyAll.Location = new System.Drawing.Point(289, 364);
            this.mlSendEmergencyAll.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.mlSendEmergencyAll.Name = "mlSendEmergencyAll";
            this.mlSendEmergencyAll.NoFocusImage = global::EmergencyApp.Properties.Resources.alarm_64;
            this.mlSendEmergencyAll.Size = new System.Drawing.Size(157, 46);
            this.mlSendEmergencyAll.TabIndex = 14;
            this.mlSendEmergencyAll.Text = "Stop Emergency";
            this.mlSendEmergencyAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mlSendEmergencyAll.UseSelectable = true;
            this.mlSendEmergencyAll.UseStyleColors = true;
            this.mlSendEmergencyAll.Click += new System.EventHandler(this.mlSendStopEmergencyAll_Click);
            // 
            // MainApp
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(648, 430);
            this.Controls.Add(this.mlHelp);
            this.Controls.Add(this.mlVersion);
            this.Controls.Add(this.mgDeviceList);
            this.Controls.Add(this.mlRescan);
            this.Controls.Add(this.mlStopAlert);
            this.Controls.Add(this.mlSendEmergencyAll);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainApp";
            this.Resizable = false;
            this.Style = MetroFramework.MetroColorStyle.Teal;
            this.Text = "Emergency Notificator";
            this.Load += new System.EventHandler(this.MainApp_Load);
            this.MouseEnter += new System.EventHandler(this.MainForm_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.mgDeviceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.msmMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroLink mlSendEmergencyAll;
        private MetroFramework.Controls.MetroLink mlRescan;
        private MetroFramework.Controls.MetroGrid mgDeviceList;
        private MetroFramework.Controls.MetroLink mlStopAlert;
        private MetroFramework.Components.MetroStyleExtender metroStyleExtender1;
        private MetroFramework.Components.MetroStyleManager msmMain;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn IpPort;
        private System.Windows.Forms.DataGridViewImageColumn Status;
        private System.Windows.Forms.DataGridViewButtonColumn StartStop;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private MetroFramework.Controls.MetroLabel mlVersion;
        private MetroFramework.Controls.MetroLink mlHelp;
    }
}
