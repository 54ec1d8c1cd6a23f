namespace ELSGW_Emulator
{
    partial class Form_PowerOn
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Exit = new System.Windows.Forms.Button();
            this.groupBox_header = new System.Windows.Forms.GroupBox();
            this.dgv_header = new System.Windows.Forms.DataGridView();
            this.groupBox_data = new System.Windows.Forms.GroupBox();
            this.dgv_data1 = new System.Windows.Forms.DataGridView();
            this.clmIdentifier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDataLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDstDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDstDevNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSrcDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSrcDevNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHeaderReserve = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDeviceType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEleNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPadding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).BeginInit();
            this.groupBox_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).BeginInit();
            this.SuspendLayout();
            // 
            // Exit
            // 
            this.Exit.Location = new System.Drawing.Point(805, 12);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(80, 34);
            this.Exit.TabIndex = 2;
            this.Exit.Text = "Close";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // groupBox_header
            // 
            this.groupBox_header.Controls.Add(this.dgv_header);
            this.groupBox_header.Location = new System.Drawing.Point(12, 12);
            this.groupBox_header.Name = "groupBox_header";
            this.groupBox_header.Size = new System.Drawing.Size(787, 80);
            this.groupBox_header.TabIndex = 0;
            this.groupBox_header.TabStop = false;
            this.groupBox_header.Text = "Packet header";
            // 
            // dgv_header
            // 
            this.dgv_header.AllowUserToAddRows = false;
            this.dgv_header.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_header.ColumnHeadersHeight = 25;
            this.dgv_header.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_header.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmIdentifier,
            this.clmDataLength,
            this.clmDstDevType,
            this.clmDstDevNumber,
            this.clmSrcDevType,
            this.clmSrcDevNumber,
            this.clmHeaderReserve});
            this.dgv_header.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_header.Location = new System.Drawing.Point(6, 18);
            this.dgv_header.Name = "dgv_header";
            this.dgv_header.RowHeadersVisible = false;
            this.dgv_header.RowTemplate.Height = 26;
            this.dgv_header.RowTemplate.ReadOnly = true;
            this.dgv_header.Size = new System.Drawing.Size(775, 54);
            this.dgv_header.TabIndex = 0;
            this.clmIdentifier.HeaderText = "Identifier";
            this.clmIdentifier.Name = "clmIdentifier";
            this.clmIdentifier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmIdentifier.Width = 70;
            this.clmDataLength.HeaderText = "Data length";
            this.clmDataLength.Name = "clmDataLength";
            this.clmDataLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDataLength.Width = 80;
            this.clmDstDevType.HeaderText = "Address device type";
            this.clmDstDevType.Name = "clmDstDevType";
            this.clmDstDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDstDevType.Width = 120;
            this.clmDstDevNumber.HeaderText = "Address device number";
            this.clmDstDevNumber.Name = "clmDstDevNumber";
            this.clmDstDevNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDstDevNumber.Width = 150;
            this.clmSrcDevType.HeaderText = "Sender device type";
            this.clmSrcDevType.Name = "clmSrcDevType";
            this.clmSrcDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSrcDevType.Width = 120;
            this.clmSrcDevNumber.HeaderText = "Sender device number";
            this.clmSrcDevNumber.Name = "clmSrcDevNumber";
            this.clmSrcDevNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSrcDevNumber.Width = 150;
            this.clmHeaderReserve.DividerWidth = 2;
            this.clmHeaderReserve.HeaderText = "Reserve";
            this.clmHeaderReserve.Name = "clmHeaderReserve";
            this.clmHeaderReserve.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmHeaderReserve.Width = 80;
            // 
            // groupBox_data
            // 
            this.groupBox_data.Controls.Add(this.dgv_data1);
            this.groupBox_data.Location = new System.Drawing.Point(12, 98);
            this.groupBox_data.Name = "groupBox_data";
            this.groupBox_data.Size = new System.Drawing.Size(555, 101);
            this.groupBox_data.TabIndex = 1;
            this.groupBox_data.TabStop = false;
            this.groupBox_data.Text = "Packet data";
            // 
            // dgv_data1
            // 
            this.dgv_data1.AllowUserToAddRows = false;
            this.dgv_data1.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_data1.ColumnHeadersHeight = 46;
            this.dgv_data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCmndNumber,
            this.clmCmndLength,
            this.clmDeviceType,
            this.clmEleNumber,
            this.clmReserve1,
            this.clmPadding});
            this.dgv_data1.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgv_data1.Location = new System.Drawing.Point(6, 18);
            this.dgv_data1.Name = "dgv_data1";
            this.dgv_data1.RowHeadersVisible = false;
            this.dgv_data1.RowTemplate.Height = 26;
            this.dgv_data1.RowTemplate.ReadOnly = true;
            this.dgv_data1.Size = new System.Drawing.Size(543, 75);
            this.dgv_data1.TabIndex = 0;
            this.clmCmndNumber.HeaderText = "Command number";
            this.clmCmndNumber.Name = "clmCmndNumber";
            this.clmCmndNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndNumber.Width = 100;
            this.clmCmndLength.HeaderText = "Command length";
            this.clmCmndLength.Name = "clmCmndLength";
            this.clmCmndLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndLength.Width = 80;
            this.clmDeviceType.HeaderText = "Device type";
            this.clmDeviceType.Name = "clmDeviceType";
            this.clmDeviceType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDeviceType.Width = 100;
            this.clmEleNumber.HeaderText = "Elevator number";
            this.clmEleNumber.Name = "clmEleNumber";
            this.clmEleNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmEleNumber.Width = 100;
            this.clmReserve1.HeaderText = "Reserve";
            this.clmReserve1.Name = "clmReserve1";
            this.clmReserve1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmReserve1.Width = 80;
            this.clmPadding.HeaderText = "Padding";
            this.clmPadding.Name = "clmPadding";
            this.clmPadding.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmPadding.Width = 80;
            // 
            // Form_PowerOn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(891, 211);
            this.Controls.Add(this.groupBox_header);
            this.Controls.Add(this.groupBox_data);
            this.Controls.Add(this.Exit);
            this.Name = "Form_PowerOn";
            this.Text = "Power-on data";
            this.Load += new System.EventHandler(this.Form_PowerOn_Load);
            this.groupBox_header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).EndInit();
            this.groupBox_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.GroupBox groupBox_header;
        private System.Windows.Forms.DataGridView dgv_header;
        private System.Windows.Forms.GroupBox groupBox_data;
        private System.Windows.Forms.DataGridView dgv_data1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmIdentifier;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDataLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDstDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDstDevNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSrcDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSrcDevNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHeaderReserve;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDeviceType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEleNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmReserve1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPadding;
    }
}
