namespace IPISystem
{
    partial class RecordQueryDlg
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecordQueryDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.DTP_Date = new System.Windows.Forms.DateTimePicker();
            this.label_DateTime_Begin = new System.Windows.Forms.Label();
            this.label_DateTime_End = new System.Windows.Forms.Label();
            this.DTP_Time_End = new System.Windows.Forms.DateTimePicker();
            this.label_CollectorName = new System.Windows.Forms.Label();
            this.label_ChannelName = new System.Windows.Forms.Label();
            this.TxtCollectorName = new System.Windows.Forms.TextBox();
            this.CbBChannelName = new System.Windows.Forms.ComboBox();
            this.BtnExport = new System.Windows.Forms.Button();
            this.BtnQuery = new System.Windows.Forms.Button();
            this.label_RecordCount = new System.Windows.Forms.Label();
            this.DTP_Time = new System.Windows.Forms.DateTimePicker();
            this.DTP_Date_End = new System.Windows.Forms.DateTimePicker();
            this.label_Unit = new System.Windows.Forms.Label();
            this.CbBUnit = new System.Windows.Forms.ComboBox();
            this.Lvw_Data = new System.Windows.Forms.ListView();
            this.columnHeader0 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Lvw_Data, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1084, 663);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 13;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.DTP_Date, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_DateTime_Begin, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_DateTime_End, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.DTP_Time_End, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_CollectorName, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_ChannelName, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.TxtCollectorName, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.CbBChannelName, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.BtnExport, 11, 1);
            this.tableLayoutPanel2.Controls.Add(this.BtnQuery, 11, 0);
            this.tableLayoutPanel2.Controls.Add(this.label_RecordCount, 12, 1);
            this.tableLayoutPanel2.Controls.Add(this.DTP_Time, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.DTP_Date_End, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label_Unit, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.CbBUnit, 9, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 6);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1078, 66);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // DTP_Date
            // 
            this.DTP_Date.Checked = false;
            this.DTP_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_Date.Location = new System.Drawing.Point(69, 5);
            this.DTP_Date.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.DTP_Date.Name = "DTP_Date";
            this.DTP_Date.Size = new System.Drawing.Size(104, 23);
            this.DTP_Date.TabIndex = 0;
            // 
            // label_DateTime_Begin
            // 
            this.label_DateTime_Begin.AutoSize = true;
            this.label_DateTime_Begin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_DateTime_Begin.Location = new System.Drawing.Point(3, 0);
            this.label_DateTime_Begin.Name = "label_DateTime_Begin";
            this.label_DateTime_Begin.Size = new System.Drawing.Size(60, 33);
            this.label_DateTime_Begin.TabIndex = 4;
            this.label_DateTime_Begin.Text = "起始：";
            this.label_DateTime_Begin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_DateTime_End
            // 
            this.label_DateTime_End.AutoSize = true;
            this.label_DateTime_End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_DateTime_End.Location = new System.Drawing.Point(3, 33);
            this.label_DateTime_End.Name = "label_DateTime_End";
            this.label_DateTime_End.Size = new System.Drawing.Size(60, 33);
            this.label_DateTime_End.TabIndex = 5;
            this.label_DateTime_End.Text = "截止：";
            this.label_DateTime_End.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DTP_Time_End
            // 
            this.DTP_Time_End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_Time_End.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DTP_Time_End.Location = new System.Drawing.Point(189, 38);
            this.DTP_Time_End.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.DTP_Time_End.Name = "DTP_Time_End";
            this.DTP_Time_End.ShowUpDown = true;
            this.DTP_Time_End.Size = new System.Drawing.Size(94, 23);
            this.DTP_Time_End.TabIndex = 3;
            // 
            // label_CollectorName
            // 
            this.label_CollectorName.AutoSize = true;
            this.label_CollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CollectorName.Location = new System.Drawing.Point(299, 0);
            this.label_CollectorName.Name = "label_CollectorName";
            this.label_CollectorName.Size = new System.Drawing.Size(69, 33);
            this.label_CollectorName.TabIndex = 18;
            this.label_CollectorName.Text = "采集器：";
            this.label_CollectorName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ChannelName
            // 
            this.label_ChannelName.AutoSize = true;
            this.label_ChannelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ChannelName.Location = new System.Drawing.Point(299, 33);
            this.label_ChannelName.Name = "label_ChannelName";
            this.label_ChannelName.Size = new System.Drawing.Size(69, 33);
            this.label_ChannelName.TabIndex = 19;
            this.label_ChannelName.Text = "通道：";
            this.label_ChannelName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtCollectorName
            // 
            this.TxtCollectorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtCollectorName.Location = new System.Drawing.Point(374, 5);
            this.TxtCollectorName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.TxtCollectorName.Name = "TxtCollectorName";
            this.TxtCollectorName.Size = new System.Drawing.Size(104, 23);
            this.TxtCollectorName.TabIndex = 4;
            // 
            // CbBChannelName
            // 
            this.CbBChannelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBChannelName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBChannelName.FormattingEnabled = true;
            this.CbBChannelName.Items.AddRange(new object[] {
            "All",
            "P001",
            "P002"});
            this.CbBChannelName.Location = new System.Drawing.Point(374, 38);
            this.CbBChannelName.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.CbBChannelName.Name = "CbBChannelName";
            this.CbBChannelName.Size = new System.Drawing.Size(104, 25);
            this.CbBChannelName.TabIndex = 5;
            // 
            // BtnExport
            // 
            this.BtnExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnExport.Location = new System.Drawing.Point(634, 36);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(94, 27);
            this.BtnExport.TabIndex = 8;
            this.BtnExport.Text = "导出";
            this.BtnExport.UseVisualStyleBackColor = true;
            // 
            // BtnQuery
            // 
            this.BtnQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtnQuery.Location = new System.Drawing.Point(634, 3);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(94, 27);
            this.BtnQuery.TabIndex = 7;
            this.BtnQuery.Text = "检索";
            this.BtnQuery.UseVisualStyleBackColor = true;
            // 
            // label_RecordCount
            // 
            this.label_RecordCount.AutoSize = true;
            this.label_RecordCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_RecordCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_RecordCount.Location = new System.Drawing.Point(734, 33);
            this.label_RecordCount.Name = "label_RecordCount";
            this.label_RecordCount.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.label_RecordCount.Size = new System.Drawing.Size(341, 33);
            this.label_RecordCount.TabIndex = 24;
            this.label_RecordCount.Text = "Record Count : 0";
            this.label_RecordCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DTP_Time
            // 
            this.DTP_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_Time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.DTP_Time.Location = new System.Drawing.Point(189, 5);
            this.DTP_Time.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.DTP_Time.Name = "DTP_Time";
            this.DTP_Time.ShowUpDown = true;
            this.DTP_Time.Size = new System.Drawing.Size(94, 23);
            this.DTP_Time.TabIndex = 1;
            // 
            // DTP_Date_End
            // 
            this.DTP_Date_End.Checked = false;
            this.DTP_Date_End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DTP_Date_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DTP_Date_End.Location = new System.Drawing.Point(69, 38);
            this.DTP_Date_End.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.DTP_Date_End.Name = "DTP_Date_End";
            this.DTP_Date_End.Size = new System.Drawing.Size(104, 23);
            this.DTP_Date_End.TabIndex = 2;
            // 
            // label_Unit
            // 
            this.label_Unit.AutoSize = true;
            this.label_Unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Unit.Location = new System.Drawing.Point(494, 0);
            this.label_Unit.Name = "label_Unit";
            this.label_Unit.Size = new System.Drawing.Size(44, 33);
            this.label_Unit.TabIndex = 25;
            this.label_Unit.Text = "单位：";
            this.label_Unit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CbBUnit
            // 
            this.CbBUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CbBUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbBUnit.FormattingEnabled = true;
            this.CbBUnit.Location = new System.Drawing.Point(544, 5);
            this.CbBUnit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.CbBUnit.Name = "CbBUnit";
            this.CbBUnit.Size = new System.Drawing.Size(74, 25);
            this.CbBUnit.TabIndex = 6;
            // 
            // Lvw_Data
            // 
            this.Lvw_Data.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader0,
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.Lvw_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lvw_Data.Location = new System.Drawing.Point(3, 78);
            this.Lvw_Data.Name = "Lvw_Data";
            this.Lvw_Data.ShowItemToolTips = true;
            this.Lvw_Data.Size = new System.Drawing.Size(1078, 582);
            this.Lvw_Data.TabIndex = 1;
            this.Lvw_Data.UseCompatibleStateImageBehavior = false;
            this.Lvw_Data.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader0
            // 
            this.columnHeader0.Text = "ID";
            this.columnHeader0.Width = 45;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Date";
            this.columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Time";
            this.columnHeader2.Width = 80;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Collector";
            this.columnHeader3.Width = 99;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Channel";
            this.columnHeader4.Width = 66;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Total";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "NO.";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Length(m)";
            this.columnHeader7.Width = 80;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "X(°)";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Y(°)";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "T(°C)";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Remark";
            this.columnHeader11.Width = 188;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RecordQueryDlg
            // 
            this.AcceptButton = this.BtnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 663);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "RecordQueryDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RecordQuery";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.DateTimePicker DTP_Date;
        private System.Windows.Forms.DateTimePicker DTP_Date_End;
        private System.Windows.Forms.Label label_DateTime_Begin;
        private System.Windows.Forms.Label label_DateTime_End;
        private System.Windows.Forms.DateTimePicker DTP_Time;
        private System.Windows.Forms.DateTimePicker DTP_Time_End;
        private System.Windows.Forms.Label label_CollectorName;
        private System.Windows.Forms.Label label_ChannelName;
        private System.Windows.Forms.TextBox TxtCollectorName;
        private System.Windows.Forms.ComboBox CbBChannelName;
        private System.Windows.Forms.Button BtnExport;
        private System.Windows.Forms.Button BtnQuery;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label_RecordCount;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ColumnHeader columnHeader0;
        private System.Windows.Forms.Label label_Unit;
        private System.Windows.Forms.ComboBox CbBUnit;
        private System.Windows.Forms.ListView Lvw_Data;
    }
}
