/*
 * Shows one parsed verification-acceptance packet in a read-only dialog, with the header fields in
 * one grid and the command fields in another, each as uppercase hex. The constructor stores the
 * PacketAnalyze it is given and builds a LimitValue. The Load handler reads VerifyAcceptData from
 * the first and a title from the second, so the packet data must be filled in before the form is
 * shown.
 */
namespace ELSGW_Emulator
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class Form_VerifyAccept : Form
    {
        private PacketAnalyze AnalyzeData;
        /// <summary>
        /// Used only to look up the window title for the verify-accept command.
        /// </summary>
        private LimitValue DataLimit;
        private IContainer components;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridView dgv_data1;
        private DataGridView dgv_header;
        private Button Exit;
        private GroupBox groupBox9;
        private GroupBox groupBox_data;
        private DataGridViewTextBoxColumn clmID;
        private DataGridViewTextBoxColumn clmLength;
        private DataGridViewTextBoxColumn clmAdrDevType;
        private DataGridViewTextBoxColumn clmAdrDevNum;
        private DataGridViewTextBoxColumn clmSndDevType;
        private DataGridViewTextBoxColumn clmSndDevNum;
        private DataGridViewTextBoxColumn clmReserve1;

        public Form_VerifyAccept(PacketAnalyze pktData)
        {
            this.InitializeComponent();
            this.AnalyzeData = pktData;
            this.DataLimit = new LimitValue();
        }

        private void Form_VerifyAccept_Load(object sender, EventArgs e)
        {
            // Locks the maximum size to the designed size, so the window can shrink but never grow
            // past its initial layout.
            this.MaximumSize = base.Size;
            // Command.Val and Command.Name are read as parallel lists: the index of the command
            // code in Val picks the title in Name. If the code is absent, the designer title
            // stays.
            if (this.DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_VERIFY_ACCEPT) >= 0)
                this.Text = this.DataLimit.Command.Name.ElementAt(this.DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_VERIFY_ACCEPT));
            object[] values = new object[7];
            // X4 pads to four hex digits, for example 0x1A becomes "001A".
            values[0] = this.AnalyzeData.VerifyAcceptData.Identifier.ToString("X4");
            values[1] = this.AnalyzeData.VerifyAcceptData.DataLength.ToString("X4");
            values[2] = this.AnalyzeData.VerifyAcceptData.DstDevType.ToString("X2");
            values[3] = this.AnalyzeData.VerifyAcceptData.DstDevNumber.ToString("X2");
            values[4] = this.AnalyzeData.VerifyAcceptData.SrcDevType.ToString("X2");
            values[5] = this.AnalyzeData.VerifyAcceptData.SrcDevNumber.ToString("X2");
            // Joins the first four reserve bytes into one cell, for example 01, 02, 00, FF gives
            // "010200FF". HeaderReserve needs at least four elements, or this throws.
            values[6] = this.AnalyzeData.VerifyAcceptData.HeaderReserve[0].ToString("X2") + this.AnalyzeData.VerifyAcceptData.HeaderReserve[1].ToString("X2") + this.AnalyzeData.VerifyAcceptData.HeaderReserve[2].ToString("X2") + this.AnalyzeData.VerifyAcceptData.HeaderReserve[3].ToString("X2");
            this.dgv_header.Rows.Insert(0, values);
            this.dgv_header.Enabled = false;
            // Clearing CurrentCell stops the lone row from showing a selected cell.
            this.dgv_header.CurrentCell = null;
            // The value order must match the column order of dgv_data1 set in InitializeComponent.
            this.dgv_data1.Rows.Insert(0, new object[] { this.AnalyzeData.VerifyAcceptData.CmndNumber.ToString("X2"), this.AnalyzeData.VerifyAcceptData.CmndLength.ToString("X2"), this.AnalyzeData.VerifyAcceptData.DevNumber.ToString("X4"), this.AnalyzeData.VerifyAcceptData.AcceptState.ToString("X2"), this.AnalyzeData.VerifyAcceptData.AssignedNumber.ToString("X2"), this.AnalyzeData.VerifyAcceptData.SeqNumber.ToString("X2"), this.AnalyzeData.VerifyAcceptData.Reserve1.ToString("X2") });
            this.dgv_data1.Enabled = false;
            this.dgv_data1.CurrentCell = null;
        }

        /// <summary>
        /// Paints the cell red only when setval is false and otherwise leaves its colour unchanged.
        /// </summary>
        private void SetDataGridCellRed(DataGridView dtGridView, int row, int cell, bool setval)
        {
            if (!setval)
                dtGridView.Rows[row].Cells[cell].Style.BackColor = Color.Red;
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids get seven fixed, non-sortable columns and have user-added rows turned off, so
        /// each shows only the row inserted in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            DataGridViewCellStyle style12 = new DataGridViewCellStyle();
            DataGridViewCellStyle style13 = new DataGridViewCellStyle();
            DataGridViewCellStyle style14 = new DataGridViewCellStyle();
            DataGridViewCellStyle style15 = new DataGridViewCellStyle();
            DataGridViewCellStyle style16 = new DataGridViewCellStyle();
            DataGridViewCellStyle style17 = new DataGridViewCellStyle();
            DataGridViewCellStyle style18 = new DataGridViewCellStyle();
            DataGridViewCellStyle style19 = new DataGridViewCellStyle();
            DataGridViewCellStyle style20 = new DataGridViewCellStyle();
            this.Exit = new System.Windows.Forms.Button();
            this.groupBox_data = new System.Windows.Forms.GroupBox();
            this.dgv_data1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            ((System.ComponentModel.ISupportInitialize) this.dgv_data1).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.dgv_header).BeginInit();
            base.SuspendLayout();
            this.Exit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Exit.Location = new System.Drawing.Point(808, 12);
            this.Exit.Name = "Exit";
            this.Exit.Size = new System.Drawing.Size(80, 0x22);
            this.Exit.TabIndex = 0x5e;
            this.Exit.Text = "Close";
            this.Exit.UseVisualStyleBackColor = true;
            this.Exit.Click += new EventHandler(this.Exit_Click);
            this.groupBox_data.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox_data.Controls.Add(this.dgv_data1);
            this.groupBox_data.Location = new System.Drawing.Point(12, 0x7f);
            this.groupBox_data.Name = "groupBox_data";
            this.groupBox_data.Size = new System.Drawing.Size(0x2dd, 130);
            this.groupBox_data.TabIndex = 0x5d;
            this.groupBox_data.TabStop = false;
            this.groupBox_data.Text = "Transmission packet data";
            this.dgv_data1.AllowUserToAddRows = false;
            style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_data1.ColumnHeadersDefaultCellStyle = style;
            this.dgv_data1.ColumnHeadersHeight = 0x2e;
            this.dgv_data1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_data1.Columns.AddRange(new DataGridViewColumn[] { this.dataGridViewTextBoxColumn3, this.dataGridViewTextBoxColumn7, this.dataGridViewTextBoxColumn8, this.dataGridViewTextBoxColumn9, this.dataGridViewTextBoxColumn10, this.dataGridViewTextBoxColumn11, this.dataGridViewTextBoxColumn12 });
            style2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_data1.DefaultCellStyle = style2;
            this.dgv_data1.Location = new System.Drawing.Point(6, 0x12);
            this.dgv_data1.Name = "dgv_data1";
            style3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_data1.RowHeadersDefaultCellStyle = style3;
            this.dgv_data1.RowHeadersVisible = false;
            this.dgv_data1.RowHeadersWidth = 40;
            this.dgv_data1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_data1.RowTemplate.Height = 0x1a;
            this.dgv_data1.RowTemplate.ReadOnly = true;
            this.dgv_data1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_data1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_data1.ShowCellErrors = false;
            this.dgv_data1.Size = new System.Drawing.Size(0x2cf, 100);
            this.dgv_data1.TabIndex = 0x44;
            style4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = Color.White;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = style4;
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Command number";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            style5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = style5;
            this.dataGridViewTextBoxColumn7.Frozen = true;
            this.dataGridViewTextBoxColumn7.HeaderText = "Data length";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 80;
            style6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = style6;
            this.dataGridViewTextBoxColumn8.Frozen = true;
            this.dataGridViewTextBoxColumn8.HeaderText = "Device number";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            style7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = style7;
            this.dataGridViewTextBoxColumn9.Frozen = true;
            this.dataGridViewTextBoxColumn9.HeaderText = "Acceptance status";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            style8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = style8;
            this.dataGridViewTextBoxColumn10.Frozen = true;
            this.dataGridViewTextBoxColumn10.HeaderText = "Assigned elevator car number";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 150;
            style9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = style9;
            this.dataGridViewTextBoxColumn11.Frozen = true;
            this.dataGridViewTextBoxColumn11.HeaderText = "Sequence number";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            style10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = style10;
            this.dataGridViewTextBoxColumn12.Frozen = true;
            this.dataGridViewTextBoxColumn12.HeaderText = "Reserve";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn12.Width = 80;
            this.groupBox9.Controls.Add(this.dgv_header);
            this.groupBox9.Location = new System.Drawing.Point(12, 12);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(790, 0x6d);
            this.groupBox9.TabIndex = 0x60;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Transmission packet header";
            this.dgv_header.AllowUserToAddRows = false;
            style11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style11.BackColor = SystemColors.Control;
            style11.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style11.ForeColor = SystemColors.WindowText;
            style11.SelectionBackColor = SystemColors.Highlight;
            style11.SelectionForeColor = SystemColors.HighlightText;
            style11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_header.ColumnHeadersDefaultCellStyle = style11;
            this.dgv_header.ColumnHeadersHeight = 0x19;
            this.dgv_header.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_header.Columns.AddRange(new DataGridViewColumn[] { this.clmID, this.clmLength, this.clmAdrDevType, this.clmAdrDevNum, this.clmSndDevType, this.clmSndDevNum, this.clmReserve1 });
            style12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style12.BackColor = SystemColors.Window;
            style12.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style12.ForeColor = SystemColors.ControlText;
            style12.SelectionBackColor = SystemColors.Highlight;
            style12.SelectionForeColor = SystemColors.HighlightText;
            style12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_header.DefaultCellStyle = style12;
            this.dgv_header.Location = new System.Drawing.Point(6, 0x12);
            this.dgv_header.Name = "dgv_header";
            style13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            style13.BackColor = SystemColors.Control;
            style13.Font = new Font("MS UI Gothic", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x80);
            style13.ForeColor = SystemColors.WindowText;
            style13.SelectionBackColor = SystemColors.Highlight;
            style13.SelectionForeColor = SystemColors.HighlightText;
            style13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_header.RowHeadersDefaultCellStyle = style13;
            this.dgv_header.RowHeadersVisible = false;
            this.dgv_header.RowHeadersWidth = 40;
            this.dgv_header.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_header.RowTemplate.Height = 0x1a;
            this.dgv_header.RowTemplate.ReadOnly = true;
            this.dgv_header.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_header.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_header.ShowCellErrors = false;
            this.dgv_header.Size = new System.Drawing.Size(0x30a, 0x52);
            this.dgv_header.TabIndex = 0x44;
            style14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            style14.BackColor = Color.White;
            this.clmID.DefaultCellStyle = style14;
            this.clmID.Frozen = true;
            this.clmID.HeaderText = "Identifier";
            this.clmID.Name = "clmID";
            this.clmID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmID.Width = 70;
            style15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmLength.DefaultCellStyle = style15;
            this.clmLength.Frozen = true;
            this.clmLength.HeaderText = "Data length";
            this.clmLength.Name = "clmLength";
            this.clmLength.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmLength.Width = 80;
            style16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmAdrDevType.DefaultCellStyle = style16;
            this.clmAdrDevType.Frozen = true;
            this.clmAdrDevType.HeaderText = "Address device type";
            this.clmAdrDevType.Name = "clmAdrDevType";
            this.clmAdrDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevType.Width = 120;
            style17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmAdrDevNum.DefaultCellStyle = style17;
            this.clmAdrDevNum.Frozen = true;
            this.clmAdrDevNum.HeaderText = "Address device number";
            this.clmAdrDevNum.Name = "clmAdrDevNum";
            this.clmAdrDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmAdrDevNum.Width = 150;
            style18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmSndDevType.DefaultCellStyle = style18;
            this.clmSndDevType.Frozen = true;
            this.clmSndDevType.HeaderText = "Sender device type";
            this.clmSndDevType.Name = "clmSndDevType";
            this.clmSndDevType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevType.Width = 120;
            style19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmSndDevNum.DefaultCellStyle = style19;
            this.clmSndDevNum.Frozen = true;
            this.clmSndDevNum.HeaderText = "Sender device number";
            this.clmSndDevNum.Name = "clmSndDevNum";
            this.clmSndDevNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmSndDevNum.Width = 150;
            style20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clmReserve1.DefaultCellStyle = style20;
            this.clmReserve1.DividerWidth = 2;
            this.clmReserve1.Frozen = true;
            this.clmReserve1.HeaderText = "Reserve";
            this.clmReserve1.Name = "clmReserve1";
            this.clmReserve1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmReserve1.Width = 80;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.AutoScroll = true;
            base.ClientSize = new Size(0x37f, 0x114);
            base.Controls.Add(this.groupBox9);
            base.Controls.Add(this.Exit);
            base.Controls.Add(this.groupBox_data);
            base.Name = "Form_VerifyAccept";
            this.Text = "Verification acceptance data";
            base.Load += new EventHandler(this.Form_VerifyAccept_Load);
            this.groupBox_data.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dgv_data1).EndInit();
            this.groupBox9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.dgv_header).EndInit();
            base.ResumeLayout(false);
        }
    }
}
