namespace ELSGW_Emulator
{
    partial class Form_MultiFloor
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
            // One header style and one cell style, shared by every grid.
            System.Windows.Forms.DataGridViewCellStyle styleColHeader = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleCell = new System.Windows.Forms.DataGridViewCellStyle();
            this.Exit = new System.Windows.Forms.Button();
            this.groupBox_header = new System.Windows.Forms.GroupBox();
            this.dgv_header = new System.Windows.Forms.DataGridView();
            this.groupBox_data = new System.Windows.Forms.GroupBox();
            this.dgv_data1 = new System.Windows.Forms.DataGridView();
            this.dgv_data2 = new System.Windows.Forms.DataGridView();
            this.dgv_data3 = new System.Windows.Forms.DataGridView();
            this.clmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdrDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdrDevNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSndDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSndDevNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDevNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVerifyType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVerifyLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmHallCallBtn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDtReserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGettingFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDtReserve2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGettingDoor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDtReserve3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEleCallAttr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNonStop = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCallRegMode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSeqNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDstFloorLenF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDstFloorLenR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDstFloorF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDstFloorR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPadding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).BeginInit();
            this.groupBox_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data3)).BeginInit();
            this.SuspendLayout();
            // 
            // styleColHeader / styleCell
            // 
            styleColHeader.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            styleColHeader.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            styleColHeader.BackColor = System.Drawing.SystemColors.Control;
            styleColHeader.ForeColor = System.Drawing.SystemColors.WindowText;
            styleColHeader.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            styleCell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            styleCell.Font = styleColHeader.Font;
            styleCell.BackColor = System.Drawing.SystemColors.Window;
            styleCell.ForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // Exit
            // 
            this.Exit.Location = new System.Drawing.Point(808, 12);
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
            this.groupBox_header.Size = new System.Drawing.Size(790, 109);
            this.groupBox_header.TabIndex = 0;
            this.groupBox_header.TabStop = false;
            this.groupBox_header.Text = "Received packet header";
            // 
            // dgv_header
            // 
            this.dgv_header.AllowUserToAddRows = false;
            this.dgv_header.ColumnHeadersDefaultCellStyle = styleColHeader;
            this.dgv_header.ColumnHeadersHeight = 25;
            this.dgv_header.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_header.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmID,
            this.clmLength,
            this.clmAdrDevType,
            this.clmAdrDevNum,
            this.clmSndDevType,
            this.clmSndDevNum,
            this.clmReserve1});
            this.dgv_header.DefaultCellStyle = styleCell;
            this.dgv_header.Location = new System.Drawing.Point(6, 18);
            this.dgv_header.Name = "dgv_header";
            this.dgv_header.RowHeadersVisible = false;
            this.dgv_header.RowTemplate.Height = 26;
            this.dgv_header.RowTemplate.ReadOnly = true;
            this.dgv_header.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_header.Size = new System.Drawing.Size(778, 82);
            this.dgv_header.TabIndex = 0;
            // 
            // clmID
            // 
            this.clmID.HeaderText = "Identifier";
            this.clmID.Name = "clmID";
            this.clmID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmID.Width = 70;
            // 
            // clmLength
            // 
            this.clmLength.HeaderText = "Data length";
            this.clmLength.Name = "clmLength";
            this.clmLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmLength.Width = 80;
            // 
            // clmAdrDevType
            // 
            this.clmAdrDevType.HeaderText = "Address device type";
            this.clmAdrDevType.Name = "clmAdrDevType";
            this.clmAdrDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevType.Width = 120;
            // 
            // clmAdrDevNum
            // 
            this.clmAdrDevNum.HeaderText = "Address device number";
            this.clmAdrDevNum.Name = "clmAdrDevNum";
            this.clmAdrDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevNum.Width = 150;
            // 
            // clmSndDevType
            // 
            this.clmSndDevType.HeaderText = "Sender device type";
            this.clmSndDevType.Name = "clmSndDevType";
            this.clmSndDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevType.Width = 120;
            // 
            // clmSndDevNum
            // 
            this.clmSndDevNum.HeaderText = "Sender device number";
            this.clmSndDevNum.Name = "clmSndDevNum";
            this.clmSndDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevNum.Width = 150;
            // 
            // clmReserve1
            // 
            this.clmReserve1.HeaderText = "Reserve";
            this.clmReserve1.Name = "clmReserve1";
            this.clmReserve1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmReserve1.Width = 80;
            // 
            // groupBox_data
            // 
            this.groupBox_data.Controls.Add(this.dgv_data1);
            this.groupBox_data.Controls.Add(this.dgv_data2);
            this.groupBox_data.Controls.Add(this.dgv_data3);
            this.groupBox_data.Location = new System.Drawing.Point(12, 127);
            this.groupBox_data.Name = "groupBox_data";
            this.groupBox_data.Size = new System.Drawing.Size(790, 266);
            this.groupBox_data.TabIndex = 1;
            this.groupBox_data.TabStop = false;
            this.groupBox_data.Text = "Received packet data";
            // 
            // dgv_data1
            // 
            this.dgv_data1.AllowUserToAddRows = false;
            this.dgv_data1.ColumnHeadersDefaultCellStyle = styleColHeader;
            this.dgv_data1.ColumnHeadersHeight = 46;
            this.dgv_data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCmndNumber,
            this.clmCmndLength,
            this.clmDevNumber,
            this.clmVerifyType,
            this.clmVerifyLocation,
            this.clmHallCallBtn,
            this.clmDtReserve1,
            this.clmGettingFloor,
            this.clmDtReserve2});
            this.dgv_data1.DefaultCellStyle = styleCell;
            this.dgv_data1.Location = new System.Drawing.Point(6, 18);
            this.dgv_data1.Name = "dgv_data1";
            this.dgv_data1.RowHeadersVisible = false;
            this.dgv_data1.RowTemplate.Height = 26;
            this.dgv_data1.RowTemplate.ReadOnly = true;
            this.dgv_data1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data1.Size = new System.Drawing.Size(778, 76);
            this.dgv_data1.TabIndex = 0;
            // 
            // clmCmndNumber
            // 
            this.clmCmndNumber.HeaderText = "Command number";
            this.clmCmndNumber.Name = "clmCmndNumber";
            this.clmCmndNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndNumber.Width = 86;
            // 
            // clmCmndLength
            // 
            this.clmCmndLength.HeaderText = "Command length";
            this.clmCmndLength.Name = "clmCmndLength";
            this.clmCmndLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndLength.Width = 86;
            // 
            // clmDevNumber
            // 
            this.clmDevNumber.HeaderText = "Device number";
            this.clmDevNumber.Name = "clmDevNumber";
            this.clmDevNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDevNumber.Width = 86;
            // 
            // clmVerifyType
            // 
            this.clmVerifyType.HeaderText = "Verify type";
            this.clmVerifyType.Name = "clmVerifyType";
            this.clmVerifyType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmVerifyType.Width = 86;
            // 
            // clmVerifyLocation
            // 
            this.clmVerifyLocation.HeaderText = "Verify location";
            this.clmVerifyLocation.Name = "clmVerifyLocation";
            this.clmVerifyLocation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmVerifyLocation.Width = 86;
            // 
            // clmHallCallBtn
            // 
            this.clmHallCallBtn.HeaderText = "Call button";
            this.clmHallCallBtn.Name = "clmHallCallBtn";
            this.clmHallCallBtn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmHallCallBtn.Width = 86;
            // 
            // clmDtReserve1
            // 
            this.clmDtReserve1.HeaderText = "Reserve";
            this.clmDtReserve1.Name = "clmDtReserve1";
            this.clmDtReserve1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDtReserve1.Width = 86;
            // 
            // clmGettingFloor
            // 
            this.clmGettingFloor.HeaderText = "Getting floor";
            this.clmGettingFloor.Name = "clmGettingFloor";
            this.clmGettingFloor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGettingFloor.Width = 86;
            // 
            // clmDtReserve2
            // 
            this.clmDtReserve2.HeaderText = "Reserve";
            this.clmDtReserve2.Name = "clmDtReserve2";
            this.clmDtReserve2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDtReserve2.Width = 86;
            // 
            // dgv_data2
            // 
            this.dgv_data2.AllowUserToAddRows = false;
            this.dgv_data2.ColumnHeadersDefaultCellStyle = styleColHeader;
            this.dgv_data2.ColumnHeadersHeight = 46;
            this.dgv_data2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmGettingDoor,
            this.clmDtReserve3,
            this.clmEleCallAttr,
            this.clmNonStop,
            this.clmCallRegMode,
            this.clmSeqNumber,
            this.clmDstFloorLenF,
            this.clmDstFloorLenR});
            this.dgv_data2.DefaultCellStyle = styleCell;
            this.dgv_data2.Location = new System.Drawing.Point(6, 100);
            this.dgv_data2.Name = "dgv_data2";
            this.dgv_data2.RowHeadersVisible = false;
            this.dgv_data2.RowTemplate.Height = 26;
            this.dgv_data2.RowTemplate.ReadOnly = true;
            this.dgv_data2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data2.Size = new System.Drawing.Size(778, 76);
            this.dgv_data2.TabIndex = 0;
            // 
            // clmGettingDoor
            // 
            this.clmGettingDoor.HeaderText = "Getting door";
            this.clmGettingDoor.Name = "clmGettingDoor";
            this.clmGettingDoor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmGettingDoor.Width = 96;
            // 
            // clmDtReserve3
            // 
            this.clmDtReserve3.HeaderText = "Reserve";
            this.clmDtReserve3.Name = "clmDtReserve3";
            this.clmDtReserve3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDtReserve3.Width = 96;
            // 
            // clmEleCallAttr
            // 
            this.clmEleCallAttr.HeaderText = "Call attribute";
            this.clmEleCallAttr.Name = "clmEleCallAttr";
            this.clmEleCallAttr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmEleCallAttr.Width = 96;
            // 
            // clmNonStop
            // 
            this.clmNonStop.HeaderText = "Non-stop";
            this.clmNonStop.Name = "clmNonStop";
            this.clmNonStop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmNonStop.Width = 96;
            // 
            // clmCallRegMode
            // 
            this.clmCallRegMode.HeaderText = "Call registration mode";
            this.clmCallRegMode.Name = "clmCallRegMode";
            this.clmCallRegMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCallRegMode.Width = 96;
            // 
            // clmSeqNumber
            // 
            this.clmSeqNumber.HeaderText = "Sequence number";
            this.clmSeqNumber.Name = "clmSeqNumber";
            this.clmSeqNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSeqNumber.Width = 96;
            // 
            // clmDstFloorLenF
            // 
            this.clmDstFloorLenF.HeaderText = "Front destination floor length";
            this.clmDstFloorLenF.Name = "clmDstFloorLenF";
            this.clmDstFloorLenF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDstFloorLenF.Width = 96;
            // 
            // clmDstFloorLenR
            // 
            this.clmDstFloorLenR.HeaderText = "Rear destination floor length";
            this.clmDstFloorLenR.Name = "clmDstFloorLenR";
            this.clmDstFloorLenR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDstFloorLenR.Width = 96;
            // 
            // dgv_data3
            // 
            this.dgv_data3.AllowUserToAddRows = false;
            this.dgv_data3.ColumnHeadersDefaultCellStyle = styleColHeader;
            this.dgv_data3.ColumnHeadersHeight = 46;
            this.dgv_data3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmDstFloorF,
            this.clmDstFloorR,
            this.clmPadding});
            this.dgv_data3.DefaultCellStyle = styleCell;
            this.dgv_data3.Location = new System.Drawing.Point(6, 182);
            this.dgv_data3.Name = "dgv_data3";
            this.dgv_data3.RowHeadersVisible = false;
            this.dgv_data3.RowTemplate.Height = 26;
            this.dgv_data3.RowTemplate.ReadOnly = true;
            this.dgv_data3.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data3.Size = new System.Drawing.Size(778, 76);
            this.dgv_data3.TabIndex = 0;
            // 
            // clmDstFloorF
            // 
            this.clmDstFloorF.HeaderText = "Front destination floors";
            this.clmDstFloorF.Name = "clmDstFloorF";
            this.clmDstFloorF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDstFloorF.Width = 330;
            // 
            // clmDstFloorR
            // 
            this.clmDstFloorR.HeaderText = "Rear destination floors";
            this.clmDstFloorR.Name = "clmDstFloorR";
            this.clmDstFloorR.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDstFloorR.Width = 330;
            // 
            // clmPadding
            // 
            this.clmPadding.HeaderText = "Padding";
            this.clmPadding.Name = "clmPadding";
            this.clmPadding.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmPadding.Width = 110;
            // 
            // Form_MultiFloor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(895, 405);
            this.Controls.Add(this.groupBox_header);
            this.Controls.Add(this.groupBox_data);
            this.Controls.Add(this.Exit);
            this.Name = "Form_MultiFloor";
            this.Text = "Multi floor call";
            this.Load += new System.EventHandler(this.Form_MultiFloor_Load);
            this.groupBox_header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).EndInit();
            this.groupBox_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.GroupBox groupBox_header;
        private System.Windows.Forms.DataGridView dgv_header;
        private System.Windows.Forms.GroupBox groupBox_data;
        private System.Windows.Forms.DataGridView dgv_data1;
        private System.Windows.Forms.DataGridView dgv_data2;
        private System.Windows.Forms.DataGridView dgv_data3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAdrDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAdrDevNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSndDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSndDevNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmReserve1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDevNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVerifyType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVerifyLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmHallCallBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDtReserve1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGettingFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDtReserve2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmGettingDoor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDtReserve3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEleCallAttr;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmNonStop;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCallRegMode;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSeqNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDstFloorLenF;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDstFloorLenR;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDstFloorF;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDstFloorR;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPadding;
    }
}
