namespace ELSGW_Emulator
{
    partial class Form_ServiceFloorReply
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Exit = new System.Windows.Forms.Button();
            this.groupBox_data = new System.Windows.Forms.GroupBox();
            this.dgv_data1 = new System.Windows.Forms.DataGridView();
            this.clmCmndNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDtLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmEleDataExist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReserve2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReserve3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReserve4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.dgv_header = new System.Windows.Forms.DataGridView();
            this.clmID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdrDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmAdrDevNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSndDevType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSndDevNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmReserve1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox_data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).BeginInit();
            this.SuspendLayout();
            // 
            // Exit
            // 
            this.Exit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Exit.Location = new System.Drawing.Point(808, 12);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(80, 34);
            this.Exit.TabIndex = 91;
            this.Exit.Text = "Close";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new System.EventHandler(this.Exit_Click);
            // 
            // groupBox_data
            // 
            this.groupBox_data.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_data.Controls.Add(this.dgv_data1);
            this.groupBox_data.Location = new System.Drawing.Point(12, 127);
            this.groupBox_data.Name = "groupBox_data";
            this.groupBox_data.Size = new System.Drawing.Size(541, 130);
            this.groupBox_data.TabIndex = 90;
            this.groupBox_data.TabStop = false;
            this.groupBox_data.Text = "Transmission packet data";
            // 
            // dgv_data1
            // 
            this.dgv_data1.AllowUserToAddRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_data1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_data1.ColumnHeadersHeight = 46;
            this.dgv_data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCmndNum,
            this.clmDtLength,
            this.clmEleDataExist,
            this.clmReserve2,
            this.clmReserve3,
            this.clmReserve4});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_data1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_data1.Location = new System.Drawing.Point(6, 18);
            this.dgv_data1.Name = "dgv_data1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_data1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv_data1.RowHeadersVisible = false;
            this.dgv_data1.RowHeadersWidth = 40;
            this.dgv_data1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_data1.RowTemplate.Height = 26;
            this.dgv_data1.RowTemplate.ReadOnly = true;
            this.dgv_data1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_data1.ShowCellErrors = false;
            this.dgv_data1.Size = new System.Drawing.Size(529, 100);
            this.dgv_data1.TabIndex = 68;
            // 
            // clmCmndNum
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.clmCmndNum.DefaultCellStyle = dataGridViewCellStyle5;
            this.clmCmndNum.Frozen = true;
            this.clmCmndNum.HeaderText = "Command number";
            this.clmCmndNum.Name = "clmCmndNum";
            this.clmCmndNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmDtLength
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmDtLength.DefaultCellStyle = dataGridViewCellStyle6;
            this.clmDtLength.Frozen = true;
            this.clmDtLength.HeaderText = "Data length";
            this.clmDtLength.Name = "clmDtLength";
            this.clmDtLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmDtLength.Width = 80;
            // 
            // clmEleDataExist
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clmEleDataExist.DefaultCellStyle = dataGridViewCellStyle7;
            this.clmEleDataExist.Frozen = true;
            this.clmEleDataExist.HeaderText = "Sequence number";
            this.clmEleDataExist.Name = "clmEleDataExist";
            this.clmEleDataExist.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmReserve2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clmReserve2.DefaultCellStyle = dataGridViewCellStyle8;
            this.clmReserve2.Frozen = true;
            this.clmReserve2.HeaderText = "Reserve";
            this.clmReserve2.Name = "clmReserve2";
            this.clmReserve2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmReserve2.Width = 80;
            // 
            // clmReserve3
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clmReserve3.DefaultCellStyle = dataGridViewCellStyle9;
            this.clmReserve3.Frozen = true;
            this.clmReserve3.HeaderText = "Reserve";
            this.clmReserve3.Name = "clmReserve3";
            this.clmReserve3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmReserve3.Width = 80;
            // 
            // clmReserve4
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.clmReserve4.DefaultCellStyle = dataGridViewCellStyle10;
            this.clmReserve4.Frozen = true;
            this.clmReserve4.HeaderText = "Padding";
            this.clmReserve4.Name = "clmReserve4";
            this.clmReserve4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmReserve4.Width = 80;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.dgv_header);
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(790, 109);
            this.groupBox9.TabIndex = 96;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Transmission packet header";
            // 
            // dgv_header
            // 
            this.dgv_header.AllowUserToAddRows = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_header.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_header.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgv_header.Location = new System.Drawing.Point(6, 18);
            this.dgv_header.Name = "dgv_header";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_header.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgv_header.RowHeadersVisible = false;
            this.dgv_header.RowHeadersWidth = 40;
            this.dgv_header.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_header.RowTemplate.Height = 26;
            this.dgv_header.RowTemplate.ReadOnly = true;
            this.dgv_header.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_header.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_header.ShowCellErrors = false;
            this.dgv_header.Size = new System.Drawing.Size(778, 82);
            this.dgv_header.TabIndex = 68;
            // 
            // clmID
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            this.clmID.DefaultCellStyle = dataGridViewCellStyle14;
            this.clmID.Frozen = true;
            this.clmID.HeaderText = "Identifier";
            this.clmID.Name = "clmID";
            this.clmID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmID.Width = 70;
            // 
            // clmLength
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmLength.DefaultCellStyle = dataGridViewCellStyle15;
            this.clmLength.Frozen = true;
            this.clmLength.HeaderText = "Data length";
            this.clmLength.Name = "clmLength";
            this.clmLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmLength.Width = 80;
            // 
            // clmAdrDevType
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmAdrDevType.DefaultCellStyle = dataGridViewCellStyle16;
            this.clmAdrDevType.Frozen = true;
            this.clmAdrDevType.HeaderText = "Address device type";
            this.clmAdrDevType.Name = "clmAdrDevType";
            this.clmAdrDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevType.Width = 120;
            // 
            // clmAdrDevNum
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmAdrDevNum.DefaultCellStyle = dataGridViewCellStyle17;
            this.clmAdrDevNum.Frozen = true;
            this.clmAdrDevNum.HeaderText = "Address device number";
            this.clmAdrDevNum.Name = "clmAdrDevNum";
            this.clmAdrDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevNum.Width = 150;
            // 
            // clmSndDevType
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmSndDevType.DefaultCellStyle = dataGridViewCellStyle18;
            this.clmSndDevType.Frozen = true;
            this.clmSndDevType.HeaderText = "Sender device type";
            this.clmSndDevType.Name = "clmSndDevType";
            this.clmSndDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevType.Width = 120;
            // 
            // clmSndDevNum
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmSndDevNum.DefaultCellStyle = dataGridViewCellStyle19;
            this.clmSndDevNum.Frozen = true;
            this.clmSndDevNum.HeaderText = "Sender device number";
            this.clmSndDevNum.Name = "clmSndDevNum";
            this.clmSndDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevNum.Width = 150;
            // 
            // clmReserve1
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmReserve1.DefaultCellStyle = dataGridViewCellStyle20;
            this.clmReserve1.DividerWidth = 2;
            this.clmReserve1.Frozen = true;
            this.clmReserve1.HeaderText = "Reserve";
            this.clmReserve1.Name = "clmReserve1";
            this.clmReserve1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmReserve1.Width = 80;
            // 
            // Form_ServiceFloorReply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(895, 266);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.Exit);
            this.Controls.Add(this.groupBox_data);
            this.Name = "Form_ServiceFloorReply";
            this.Text = "Heartbeat data";
            this.Load += new System.EventHandler(this.Form_ServiceFloorReply_Load);
            this.groupBox_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_data1)).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_header)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.GroupBox groupBox_data;
        private System.Windows.Forms.DataGridView dgv_data1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.DataGridView dgv_header;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCmndNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDtLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmEleDataExist;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmReserve2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmReserve3;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmReserve4;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmLength;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAdrDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAdrDevNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSndDevType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSndDevNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmReserve1;
    }
}
