namespace ELSGW_Emulator
{
    partial class ToSelectForm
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
            this.grpFront = new System.Windows.Forms.GroupBox();
            this.lblFrontLen = new System.Windows.Forms.Label();
            this.nudFront = new System.Windows.Forms.NumericUpDown();
            this.dgvFront = new System.Windows.Forms.DataGridView();
            this.clmFrontHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpRear = new System.Windows.Forms.GroupBox();
            this.lblRearLen = new System.Windows.Forms.Label();
            this.nudRear = new System.Windows.Forms.NumericUpDown();
            this.dgvRear = new System.Windows.Forms.DataGridView();
            this.clmRearHex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpFront.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFront)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFront)).BeginInit();
            this.grpRear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRear)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFront
            // 
            this.grpFront.Controls.Add(this.lblFrontLen);
            this.grpFront.Controls.Add(this.nudFront);
            this.grpFront.Controls.Add(this.dgvFront);
            this.grpFront.Location = new System.Drawing.Point(12, 12);
            this.grpFront.Name = "grpFront";
            this.grpFront.Size = new System.Drawing.Size(330, 540);
            this.grpFront.TabIndex = 0;
            this.grpFront.TabStop = false;
            this.grpFront.Text = "Front";
            // 
            // lblFrontLen
            // 
            this.lblFrontLen.AutoSize = true;
            this.lblFrontLen.Location = new System.Drawing.Point(6, 24);
            this.lblFrontLen.Name = "lblFrontLen";
            this.lblFrontLen.Text = "Data length";
            // 
            // nudFront
            // 
            this.nudFront.Location = new System.Drawing.Point(90, 20);
            this.nudFront.Name = "nudFront";
            this.nudFront.Size = new System.Drawing.Size(60, 19);
            this.nudFront.TabIndex = 0;
            this.nudFront.ValueChanged += new System.EventHandler(this.nudFront_ValueChanged);
            // 
            // dgvFront
            // 
            this.dgvFront.AllowUserToAddRows = false;
            this.dgvFront.AllowUserToDeleteRows = false;
            this.dgvFront.AllowUserToResizeRows = false;
            this.dgvFront.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFront.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmFrontHex});
            this.dgvFront.Location = new System.Drawing.Point(6, 48);
            this.dgvFront.Name = "dgvFront";
            this.dgvFront.RowHeadersWidth = 50;
            this.dgvFront.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvFront.RowTemplate.Height = 21;
            this.dgvFront.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFront.Size = new System.Drawing.Size(318, 484);
            this.dgvFront.TabIndex = 1;
            this.dgvFront.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgvFront.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgvFront.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // clmFrontHex
            // 
            this.clmFrontHex.HeaderText = "HEX";
            this.clmFrontHex.MaxInputLength = 2;
            this.clmFrontHex.Name = "Column_HEX";
            this.clmFrontHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmFrontHex.Width = 40;
            // 
            // grpRear
            // 
            this.grpRear.Controls.Add(this.lblRearLen);
            this.grpRear.Controls.Add(this.nudRear);
            this.grpRear.Controls.Add(this.dgvRear);
            this.grpRear.Location = new System.Drawing.Point(348, 12);
            this.grpRear.Name = "grpRear";
            this.grpRear.Size = new System.Drawing.Size(330, 540);
            this.grpRear.TabIndex = 1;
            this.grpRear.TabStop = false;
            this.grpRear.Text = "Rear";
            // 
            // lblRearLen
            // 
            this.lblRearLen.AutoSize = true;
            this.lblRearLen.Location = new System.Drawing.Point(6, 24);
            this.lblRearLen.Name = "lblRearLen";
            this.lblRearLen.Text = "Data length";
            // 
            // nudRear
            // 
            this.nudRear.Location = new System.Drawing.Point(90, 20);
            this.nudRear.Name = "nudRear";
            this.nudRear.Size = new System.Drawing.Size(60, 19);
            this.nudRear.TabIndex = 0;
            this.nudRear.ValueChanged += new System.EventHandler(this.nudRear_ValueChanged);
            // 
            // dgvRear
            // 
            this.dgvRear.AllowUserToAddRows = false;
            this.dgvRear.AllowUserToDeleteRows = false;
            this.dgvRear.AllowUserToResizeRows = false;
            this.dgvRear.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRear.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmRearHex});
            this.dgvRear.Location = new System.Drawing.Point(6, 48);
            this.dgvRear.Name = "dgvRear";
            this.dgvRear.RowHeadersWidth = 50;
            this.dgvRear.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRear.RowTemplate.Height = 21;
            this.dgvRear.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvRear.Size = new System.Drawing.Size(318, 484);
            this.dgvRear.TabIndex = 1;
            this.dgvRear.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellClick);
            this.dgvRear.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellEndEdit);
            this.dgvRear.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_EditingControlShowing);
            // 
            // clmRearHex
            // 
            this.clmRearHex.HeaderText = "HEX";
            this.clmRearHex.MaxInputLength = 2;
            this.clmRearHex.Name = "Column_HEX";
            this.clmRearHex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clmRearHex.Width = 40;
            // 
            // ToSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 564);
            this.Controls.Add(this.grpFront);
            this.Controls.Add(this.grpRear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ToSelectForm";
            this.Text = "FloorData";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ToSelectForm_FormClosing);
            this.grpFront.ResumeLayout(false);
            this.grpFront.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFront)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFront)).EndInit();
            this.grpRear.ResumeLayout(false);
            this.grpRear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRear)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox grpFront;
        private System.Windows.Forms.Label lblFrontLen;
        private System.Windows.Forms.NumericUpDown nudFront;
        private System.Windows.Forms.DataGridView dgvFront;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFrontHex;
        private System.Windows.Forms.GroupBox grpRear;
        private System.Windows.Forms.Label lblRearLen;
        private System.Windows.Forms.NumericUpDown nudRear;
        private System.Windows.Forms.DataGridView dgvRear;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRearHex;
    }
}
