namespace ELSGW_Emulator
{
    partial class Form_ServiceFloorRequest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle styleColHead = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle styleCell = new System.Windows.Forms.DataGridViewCellStyle();
            this.Exit = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dgv_header = new System.Windows.Forms.DataGridView();
            this.clmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdrDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdrDevNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSndDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSndDevNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_data = new System.Windows.Forms.GroupBox();
            this.dgv_data1 = new System.Windows.Forms.DataGridView();
            this.clmCmndNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSubCmnd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmServKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEleNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndReserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndReserve2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmServFlrSide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndReserve3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSeqNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFloorLen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCmndReserve4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_data2 = new System.Windows.Forms.DataGridView();
            this.clmSettingFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_data3 = new System.Windows.Forms.DataGridView();
            this.clmEffectiveFloor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPadding = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).BeginInit();
            this.groupBox_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data3)).BeginInit();
            this.SuspendLayout();
            // 
            // styleColHead, styleCell: shared by all grids and their columns
            // 
            styleColHead.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            styleColHead.BackColor = System.Drawing.SystemColors.Control;
            styleColHead.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            styleColHead.ForeColor = System.Drawing.SystemColors.WindowText;
            styleColHead.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            styleCell.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            styleCell.BackColor = System.Drawing.SystemColors.Window;
            styleCell.Font = styleColHead.Font;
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
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dgv_header);
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(790, 109);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Received packet header";
            // 
            // dgv_header
            // 
            this.dgv_header.AllowUserToAddRows = false;
            this.dgv_header.ColumnHeadersDefaultCellStyle = styleColHead;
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
            this.clmID.Frozen = true;
            this.clmID.HeaderText = "Identifier";
            this.clmID.Name = "clmID";
            this.clmID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmID.Width = 70;
            this.clmLength.Frozen = true;
            this.clmLength.HeaderText = "Data length";
            this.clmLength.Name = "clmLength";
            this.clmLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmLength.Width = 80;
            this.clmAdrDevType.Frozen = true;
            this.clmAdrDevType.HeaderText = "Address device type";
            this.clmAdrDevType.Name = "clmAdrDevType";
            this.clmAdrDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevType.Width = 120;
            this.clmAdrDevNum.Frozen = true;
            this.clmAdrDevNum.HeaderText = "Address device number";
            this.clmAdrDevNum.Name = "clmAdrDevNum";
            this.clmAdrDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevNum.Width = 150;
            this.clmSndDevType.Frozen = true;
            this.clmSndDevType.HeaderText = "Sender device type";
            this.clmSndDevType.Name = "clmSndDevType";
            this.clmSndDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevType.Width = 120;
            this.clmSndDevNum.Frozen = true;
            this.clmSndDevNum.HeaderText = "Sender device number";
            this.clmSndDevNum.Name = "clmSndDevNum";
            this.clmSndDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevNum.Width = 150;
            this.clmReserve1.Frozen = true;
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
            this.groupBox_data.Size = new System.Drawing.Size(825, 246);
            this.groupBox_data.TabIndex = 1;
            this.groupBox_data.TabStop = false;
            this.groupBox_data.Text = "Received packet data";
            // 
            // dgv_data1: fixed command fields
            // 
            this.dgv_data1.AllowUserToAddRows = false;
            this.dgv_data1.ColumnHeadersDefaultCellStyle = styleColHead;
            this.dgv_data1.ColumnHeadersHeight = 46;
            this.dgv_data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCmndNum,
            this.clmCmndLen,
            this.clmSubCmnd,
            this.clmServKind,
            this.clmEleNum,
            this.clmCmndReserve1,
            this.clmCmndReserve2,
            this.clmServFlrSide,
            this.clmCmndReserve3,
            this.clmSeqNum,
            this.clmFloorLen,
            this.clmCmndReserve4});
            this.dgv_data1.DefaultCellStyle = styleCell;
            this.dgv_data1.Location = new System.Drawing.Point(6, 18);
            this.dgv_data1.Name = "dgv_data1";
            this.dgv_data1.RowHeadersVisible = false;
            this.dgv_data1.RowTemplate.Height = 26;
            this.dgv_data1.RowTemplate.ReadOnly = true;
            this.dgv_data1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data1.Size = new System.Drawing.Size(813, 100);
            this.dgv_data1.TabIndex = 0;
            this.clmCmndNum.Frozen = true;
            this.clmCmndNum.HeaderText = "Command number";
            this.clmCmndNum.Name = "clmCmndNum";
            this.clmCmndNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndNum.Width = 70;
            this.clmCmndLen.Frozen = true;
            this.clmCmndLen.HeaderText = "Data length";
            this.clmCmndLen.Name = "clmCmndLen";
            this.clmCmndLen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndLen.Width = 70;
            this.clmSubCmnd.Frozen = true;
            this.clmSubCmnd.HeaderText = "Sub command";
            this.clmSubCmnd.Name = "clmSubCmnd";
            this.clmSubCmnd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSubCmnd.Width = 70;
            this.clmServKind.Frozen = true;
            this.clmServKind.HeaderText = "Service floor kind";
            this.clmServKind.Name = "clmServKind";
            this.clmServKind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmServKind.Width = 70;
            this.clmEleNum.Frozen = true;
            this.clmEleNum.HeaderText = "Elevator number";
            this.clmEleNum.Name = "clmEleNum";
            this.clmEleNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmEleNum.Width = 80;
            this.clmCmndReserve1.Frozen = true;
            this.clmCmndReserve1.HeaderText = "Reserve";
            this.clmCmndReserve1.Name = "clmCmndReserve1";
            this.clmCmndReserve1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndReserve1.Width = 60;
            this.clmCmndReserve2.Frozen = true;
            this.clmCmndReserve2.HeaderText = "Reserve";
            this.clmCmndReserve2.Name = "clmCmndReserve2";
            this.clmCmndReserve2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndReserve2.Width = 60;
            this.clmServFlrSide.Frozen = true;
            this.clmServFlrSide.HeaderText = "Service floor side";
            this.clmServFlrSide.Name = "clmServFlrSide";
            this.clmServFlrSide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmServFlrSide.Width = 70;
            this.clmCmndReserve3.Frozen = true;
            this.clmCmndReserve3.HeaderText = "Reserve";
            this.clmCmndReserve3.Name = "clmCmndReserve3";
            this.clmCmndReserve3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndReserve3.Width = 60;
            this.clmSeqNum.Frozen = true;
            this.clmSeqNum.HeaderText = "Sequence number";
            this.clmSeqNum.Name = "clmSeqNum";
            this.clmSeqNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSeqNum.Width = 70;
            this.clmFloorLen.Frozen = true;
            this.clmFloorLen.HeaderText = "Number of floors";
            this.clmFloorLen.Name = "clmFloorLen";
            this.clmFloorLen.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFloorLen.Width = 70;
            this.clmCmndReserve4.Frozen = true;
            this.clmCmndReserve4.HeaderText = "Reserve";
            this.clmCmndReserve4.Name = "clmCmndReserve4";
            this.clmCmndReserve4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmCmndReserve4.Width = 60;
            // 
            // dgv_data2: setting floors, up to 40 bytes, on a full-width row
            // 
            this.dgv_data2.AllowUserToAddRows = false;
            this.dgv_data2.ColumnHeadersDefaultCellStyle = styleColHead;
            this.dgv_data2.ColumnHeadersHeight = 25;
            this.dgv_data2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSettingFloor});
            this.dgv_data2.DefaultCellStyle = styleCell;
            this.dgv_data2.Location = new System.Drawing.Point(6, 124);
            this.dgv_data2.Name = "dgv_data2";
            this.dgv_data2.RowHeadersVisible = false;
            this.dgv_data2.RowTemplate.Height = 26;
            this.dgv_data2.RowTemplate.ReadOnly = true;
            this.dgv_data2.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data2.Size = new System.Drawing.Size(813, 54);
            this.dgv_data2.TabIndex = 1;
            this.clmSettingFloor.Frozen = true;
            this.clmSettingFloor.HeaderText = "Setting floor";
            this.clmSettingFloor.Name = "clmSettingFloor";
            this.clmSettingFloor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSettingFloor.Width = 810;
            // 
            // dgv_data3: effective floors and padding
            // 
            this.dgv_data3.AllowUserToAddRows = false;
            this.dgv_data3.ColumnHeadersDefaultCellStyle = styleColHead;
            this.dgv_data3.ColumnHeadersHeight = 25;
            this.dgv_data3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmEffectiveFloor,
            this.clmPadding});
            this.dgv_data3.DefaultCellStyle = styleCell;
            this.dgv_data3.Location = new System.Drawing.Point(6, 184);
            this.dgv_data3.Name = "dgv_data3";
            this.dgv_data3.RowHeadersVisible = false;
            this.dgv_data3.RowTemplate.Height = 26;
            this.dgv_data3.RowTemplate.ReadOnly = true;
            this.dgv_data3.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data3.Size = new System.Drawing.Size(813, 54);
            this.dgv_data3.TabIndex = 2;
            this.clmEffectiveFloor.Frozen = true;
            this.clmEffectiveFloor.HeaderText = "Effective floor";
            this.clmEffectiveFloor.Name = "clmEffectiveFloor";
            this.clmEffectiveFloor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmEffectiveFloor.Width = 730;
            this.clmPadding.Frozen = true;
            this.clmPadding.HeaderText = "Padding";
            this.clmPadding.Name = "clmPadding";
            this.clmPadding.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmPadding.Width = 80;
            // 
            // Form_ServiceFloorRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(895, 382);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.groupBox_data);
            this.Name = "Form_ServiceFloorRequest";
            this.Text = "Service floor request";
            this.Load += new System.EventHandler(this.Form_ServiceFloorRequest_Load);
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).EndInit();
            this.groupBox_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridView dgv_header;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAdrDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAdrDevNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSndDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSndDevNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmReserve1;
        private System.Windows.Forms.GroupBox groupBox_data;
        private System.Windows.Forms.DataGridView dgv_data1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSubCmnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmServKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEleNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndReserve1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndReserve2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmServFlrSide;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndReserve3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSeqNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFloorLen;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndReserve4;
        private System.Windows.Forms.DataGridView dgv_data2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSettingFloor;
        private System.Windows.Forms.DataGridView dgv_data3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEffectiveFloor;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmPadding;
    }
}
