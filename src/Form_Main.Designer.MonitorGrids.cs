namespace ELSGW_Emulator
{
    public partial class Form_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sets up the packet-header editor, the Start/Exit/Command Filter buttons, the
        /// number-information group, the two traffic grids in a split container and the form
        /// itself. It then resumes layout from the innermost containers outward, so each parent
        /// lays out once after its children are final.
        /// </summary>
        private void InitializeComponentMonitorGrids()
        {
            // Each grid and each Date/Time column gets its own style instance. Styles 1 and 2 are
            // the receive grid's header and cell defaults, 5 and 6 the send grid's, and 3/4 and
            // 7/8 the Date and Time columns. The numbers don't follow declaration order, so match
            // them by the assignments below.
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
label146.AutoSize = true;
label146.Location = new System.Drawing.Point(50, 14);
label146.Name = "label146";
label146.Size = new System.Drawing.Size(17, 12);
label146.TabIndex = 2;
label146.Text = "+1";
label147.AutoSize = true;
label147.Location = new System.Drawing.Point(17, 14);
label147.Name = "label147";
label147.Size = new System.Drawing.Size(17, 12);
label147.TabIndex = 1;
label147.Text = "+0";
// The centered box is 26 px wide, room for the two characters of its default "00".
txtGeneralPktDat1_B4.Location = new System.Drawing.Point(9, 28);
txtGeneralPktDat1_B4.Name = "txtGeneralPktDat1_B4";
txtGeneralPktDat1_B4.Size = new System.Drawing.Size(26, 19);
txtGeneralPktDat1_B4.TabIndex = 0;
txtGeneralPktDat1_B4.Text = "00";
txtGeneralPktDat1_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
// These KeyPress and Leave handlers are shared by the payload boxes, so a change to their input
// filtering or on-exit handling affects every byte box, not just this one.
txtGeneralPktDat1_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
txtGeneralPktDat1_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
// 
// groupBox26
// 
groupBox26.Controls.Add(checkBox11);
// Locations of the header controls are relative to groupBox26, not to the form.
groupBox26.Controls.Add(textBox95);
groupBox26.Controls.Add(label148);
groupBox26.Controls.Add(label149);
groupBox26.Controls.Add(spnGeneralPktDstNum_B4);
groupBox26.Controls.Add(label150);
groupBox26.Controls.Add(cmbGeneralPktDstType_B4);
groupBox26.Controls.Add(label151);
groupBox26.Location = new System.Drawing.Point(6, 40);
groupBox26.Name = "groupBox26";
groupBox26.Size = new System.Drawing.Size(269, 118);
groupBox26.TabIndex = 137;
groupBox26.TabStop = false;
groupBox26.Text = "Packet header";
// 
// checkBox11
// 
checkBox11.AutoSize = true;
// Checked but disabled, so "Auto" shows a fixed on state the user can't change. Checked and
// CheckState are both set and must agree.
checkBox11.Checked = true;
checkBox11.CheckState = System.Windows.Forms.CheckState.Checked;
checkBox11.Enabled = false;
checkBox11.Location = new System.Drawing.Point(134, 94);
checkBox11.Name = "checkBox11";
checkBox11.Size = new System.Drawing.Size(48, 16);
checkBox11.TabIndex = 136;
checkBox11.Text = "Auto";
checkBox11.UseVisualStyleBackColor = true;
// 
// textBox95
// 
textBox95.BackColor = System.Drawing.SystemColors.Menu;
textBox95.Location = new System.Drawing.Point(134, 68);
textBox95.Name = "textBox95";
textBox95.ReadOnly = true;
textBox95.Size = new System.Drawing.Size(26, 19);
textBox95.TabIndex = 135;
textBox95.TabStop = false;
textBox95.Text = "01";
// 
// label148
// 
label148.AutoSize = true;
label148.Location = new System.Drawing.Point(7, 96);
label148.Name = "label148";
label148.Size = new System.Drawing.Size(118, 12);
label148.TabIndex = 134;
label148.Text = "Sender device number";
// 
// label149
// 
label149.AutoSize = true;
label149.Location = new System.Drawing.Point(7, 71);
label149.Name = "label149";
label149.Size = new System.Drawing.Size(103, 12);
label149.TabIndex = 133;
label149.Text = "Sender device type";
// 
// spnGeneralPktDstNum_B4
// 
spnGeneralPktDstNum_B4.BackColor = System.Drawing.SystemColors.Window;
spnGeneralPktDstNum_B4.Location = new System.Drawing.Point(134, 41);
// decimal(int[]) takes {low, mid, high, flags}, so {255,0,0,0} is 255 with scale 0. Together with
// Minimum 1, the destination number is limited to 1..255. Zero can't be entered, and the value
// always fits one byte.
spnGeneralPktDstNum_B4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
spnGeneralPktDstNum_B4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
spnGeneralPktDstNum_B4.Name = "spnGeneralPktDstNum_B4";
spnGeneralPktDstNum_B4.Size = new System.Drawing.Size(52, 19);
spnGeneralPktDstNum_B4.TabIndex = 132;
// Value is set after Minimum and Maximum so it lies inside the final range; 1 is the lowest
// allowed number.
spnGeneralPktDstNum_B4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
// The handler is attached after the initial Value is set, so assigning the default here doesn't
// raise ValueChanged.
spnGeneralPktDstNum_B4.ValueChanged += new System.EventHandler(this.spnGeneralPktDstNum_ValueChanged);
// 
// label150
// 
label150.AutoSize = true;
label150.Location = new System.Drawing.Point(7, 46);
label150.Name = "label150";
label150.Size = new System.Drawing.Size(125, 12);
label150.TabIndex = 124;
label150.Text = "Address device number";
// 
// cmbGeneralPktDstType_B4
// 
cmbGeneralPktDstType_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cmbGeneralPktDstType_B4.FormattingEnabled = true;
cmbGeneralPktDstType_B4.Location = new System.Drawing.Point(134, 15);
cmbGeneralPktDstType_B4.Name = "cmbGeneralPktDstType_B4";
cmbGeneralPktDstType_B4.Size = new System.Drawing.Size(130, 20);
cmbGeneralPktDstType_B4.TabIndex = 128;
// 
// label151
// 
label151.AutoSize = true;
label151.Location = new System.Drawing.Point(7, 21);
label151.Name = "label151";
label151.Size = new System.Drawing.Size(110, 12);
label151.TabIndex = 123;
label151.Text = "Address device type";
// 
// btnGeneralPktIp_B4
// 
btnGeneralPktIp_B4.Location = new System.Drawing.Point(400, 14);
btnGeneralPktIp_B4.Name = "btnGeneralPktIp_B4";
btnGeneralPktIp_B4.Size = new System.Drawing.Size(36, 18);
btnGeneralPktIp_B4.TabIndex = 133;
btnGeneralPktIp_B4.Text = "<--";
btnGeneralPktIp_B4.UseVisualStyleBackColor = true;
btnGeneralPktIp_B4.Click += new System.EventHandler(this.btnGeneralPktIp_B4_Click);
// 
// lblGeneralPktIp_B4
// 
lblGeneralPktIp_B4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
// This bordered label shows the address as one string; the octet boxes to the right of the "<--"
// button are the editable part.
lblGeneralPktIp_B4.Location = new System.Drawing.Point(304, 16);
lblGeneralPktIp_B4.Name = "lblGeneralPktIp_B4";
lblGeneralPktIp_B4.Size = new System.Drawing.Size(92, 16);
lblGeneralPktIp_B4.TabIndex = 136;
lblGeneralPktIp_B4.Text = "192.168.0.100";
lblGeneralPktIp_B4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
// 
// label153
// 
label153.AutoSize = true;
label153.Location = new System.Drawing.Point(288, 18);
label153.Name = "label153";
label153.Size = new System.Drawing.Size(15, 12);
label153.TabIndex = 134;
label153.Text = "IP";
// 
// txtGeneralPktIp_1_B4
// 
txtGeneralPktIp_1_B4.Location = new System.Drawing.Point(441, 14);
txtGeneralPktIp_1_B4.Name = "txtGeneralPktIp_1_B4";
txtGeneralPktIp_1_B4.Size = new System.Drawing.Size(35, 19);
txtGeneralPktIp_1_B4.TabIndex = 135;
txtGeneralPktIp_1_B4.Text = "192";
txtGeneralPktIp_1_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
// The octet box has only the shared KeyPress hook and no Leave handler, unlike the payload byte
// boxes.
txtGeneralPktIp_1_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
// 
// cmbGeneralPktComType_B4
// 
cmbGeneralPktComType_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
cmbGeneralPktComType_B4.FormattingEnabled = true;
cmbGeneralPktComType_B4.Location = new System.Drawing.Point(136, 14);
cmbGeneralPktComType_B4.Name = "cmbGeneralPktComType_B4";
cmbGeneralPktComType_B4.Size = new System.Drawing.Size(121, 20);
cmbGeneralPktComType_B4.TabIndex = 26;
cmbGeneralPktComType_B4.SelectedIndexChanged += new System.EventHandler(this.cmbGeneralPktComType_B4_SelectedIndexChanged);
// 
// label154
// 
label154.AutoSize = true;
label154.Location = new System.Drawing.Point(16, 19);
label154.Name = "label154";
label154.Size = new System.Drawing.Size(112, 12);
label154.TabIndex = 25;
label154.Text = "Communication Type";
// 
// btnGeneralPktSnd_B4
// 
btnGeneralPktSnd_B4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
btnGeneralPktSnd_B4.Location = new System.Drawing.Point(638, 123);
btnGeneralPktSnd_B4.Name = "btnGeneralPktSnd_B4";
btnGeneralPktSnd_B4.Size = new System.Drawing.Size(56, 32);
btnGeneralPktSnd_B4.TabIndex = 24;
btnGeneralPktSnd_B4.Text = "Send";
btnGeneralPktSnd_B4.UseVisualStyleBackColor = true;
btnGeneralPktSnd_B4.Click += new System.EventHandler(this.btnGeneralPktSnd_B4_Click);
// 
// label136
// 
label136.AutoSize = true;
label136.Location = new System.Drawing.Point(567, 18);
label136.Name = "label136";
label136.Size = new System.Drawing.Size(7, 12);
label136.TabIndex = 145;
label136.Text = ".";
// 
// label137
// 
label137.AutoSize = true;
label137.Location = new System.Drawing.Point(522, 18);
label137.Name = "label137";
label137.Size = new System.Drawing.Size(7, 12);
label137.TabIndex = 144;
label137.Text = ".";
// 
// label138
// 
label138.AutoSize = true;
label138.Location = new System.Drawing.Point(477, 18);
label138.Name = "label138";
label138.Size = new System.Drawing.Size(7, 12);
label138.TabIndex = 143;
label138.Text = ".";
// 
// chkGeneralPktEffective
// 
chkGeneralPktEffective.AutoSize = true;
chkGeneralPktEffective.Location = new System.Drawing.Point(10, 11);
chkGeneralPktEffective.Name = "chkGeneralPktEffective";
chkGeneralPktEffective.Size = new System.Drawing.Size(70, 16);
chkGeneralPktEffective.TabIndex = 136;
chkGeneralPktEffective.Text = "Effective";
chkGeneralPktEffective.UseVisualStyleBackColor = true;
chkGeneralPktEffective.CheckedChanged += new System.EventHandler(this.chkGeneralPktEffective_CheckedChanged);
// 
// chkEffective1
// 
chkEffective1.AutoSize = true;
chkEffective1.Checked = true;
chkEffective1.CheckState = System.Windows.Forms.CheckState.Checked;
chkEffective1.Location = new System.Drawing.Point(192, 29);
chkEffective1.Name = "chkEffective1";
chkEffective1.Size = new System.Drawing.Size(70, 16);
chkEffective1.TabIndex = 2;
// Tag holds a zero-based index "0".."3" as a string, while the bank boxes beside it show one-based
// "01".."04", so anything reading Tag must parse it and add one to match. The y positions 29, 49,
// 69 and 89 sit three pixels below txtBank1 to 4 at 26, 46, 66 and 86, keeping each box in line
// with its bank.
chkEffective1.Tag = "0";
chkEffective1.Text = "Effective";
chkEffective1.UseVisualStyleBackColor = true;
chkEffective1.CheckedChanged += new System.EventHandler(this.chkEffective1_CheckedChanged);
// 
// chkEffective2
// 
chkEffective2.AutoSize = true;
chkEffective2.Checked = true;
chkEffective2.CheckState = System.Windows.Forms.CheckState.Checked;
chkEffective2.Location = new System.Drawing.Point(192, 49);
chkEffective2.Name = "chkEffective2";
chkEffective2.Size = new System.Drawing.Size(70, 16);
chkEffective2.TabIndex = 3;
chkEffective2.Tag = "1";
chkEffective2.Text = "Effective";
chkEffective2.UseVisualStyleBackColor = true;
chkEffective2.CheckedChanged += new System.EventHandler(this.chkEffective2_CheckedChanged);
// 
// chkEffective3
// 
chkEffective3.AutoSize = true;
chkEffective3.Checked = true;
chkEffective3.CheckState = System.Windows.Forms.CheckState.Checked;
chkEffective3.Location = new System.Drawing.Point(192, 69);
chkEffective3.Name = "chkEffective3";
chkEffective3.Size = new System.Drawing.Size(70, 16);
chkEffective3.TabIndex = 4;
chkEffective3.Tag = "2";
chkEffective3.Text = "Effective";
chkEffective3.UseVisualStyleBackColor = true;
chkEffective3.CheckedChanged += new System.EventHandler(this.chkEffective3_CheckedChanged);
// 
// chkEffective4
// 
chkEffective4.AutoSize = true;
chkEffective4.Checked = true;
chkEffective4.CheckState = System.Windows.Forms.CheckState.Checked;
chkEffective4.Location = new System.Drawing.Point(192, 89);
chkEffective4.Name = "chkEffective4";
chkEffective4.Size = new System.Drawing.Size(70, 16);
chkEffective4.TabIndex = 5;
chkEffective4.Tag = "3";
chkEffective4.Text = "Effective";
chkEffective4.UseVisualStyleBackColor = true;
chkEffective4.CheckedChanged += new System.EventHandler(this.chkEffective4_CheckedChanged);
// 
// btnExit
// 
btnExit.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
btnExit.Location = new System.Drawing.Point(1045, 69);
btnExit.Name = "btnExit";
btnExit.Size = new System.Drawing.Size(65, 34);
btnExit.TabIndex = 21;
btnExit.Text = "Exit";
btnExit.UseVisualStyleBackColor = true;
btnExit.Click += new System.EventHandler(this.btnExit_Click);
// 
// btnStart
// 
btnStart.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
btnStart.Location = new System.Drawing.Point(1045, 29);
btnStart.Name = "btnStart";
btnStart.Size = new System.Drawing.Size(65, 34);
btnStart.TabIndex = 20;
btnStart.Text = "Start";
btnStart.UseVisualStyleBackColor = true;
btnStart.Click += new System.EventHandler(this.btnStart_Click);
// 
// groupBox6
// 
groupBox6.Controls.Add(txtBank3);
groupBox6.Controls.Add(txtBank2);
groupBox6.Controls.Add(chkEffective4);
groupBox6.Controls.Add(chkEffective3);
groupBox6.Controls.Add(chkEffective2);
groupBox6.Controls.Add(chkEffective1);
groupBox6.Controls.Add(txtBank4);
groupBox6.Controls.Add(txtBank1);
groupBox6.Controls.Add(label6);
groupBox6.Controls.Add(spbELSGWnumber);
groupBox6.Controls.Add(label39);
groupBox6.Location = new System.Drawing.Point(9, 164);
groupBox6.Name = "groupBox6";
groupBox6.Size = new System.Drawing.Size(270, 115);
groupBox6.TabIndex = 1;
groupBox6.TabStop = false;
groupBox6.Text = "ELSGW Number Information";
// 
// txtBank3
// 
txtBank3.Location = new System.Drawing.Point(166, 66);
txtBank3.Name = "txtBank3";
txtBank3.ReadOnly = true;
txtBank3.Size = new System.Drawing.Size(20, 19);
txtBank3.TabIndex = 119;
txtBank3.TabStop = false;
txtBank3.Text = "03";
txtBank3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
// 
// txtBank2
// 
txtBank2.Location = new System.Drawing.Point(166, 46);
txtBank2.Name = "txtBank2";
txtBank2.ReadOnly = true;
txtBank2.Size = new System.Drawing.Size(20, 19);
txtBank2.TabIndex = 118;
txtBank2.TabStop = false;
txtBank2.Text = "02";
txtBank2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
// 
// txtBank4
// 
txtBank4.Location = new System.Drawing.Point(166, 86);
txtBank4.Name = "txtBank4";
txtBank4.ReadOnly = true;
txtBank4.Size = new System.Drawing.Size(20, 19);
txtBank4.TabIndex = 117;
txtBank4.TabStop = false;
txtBank4.Text = "04";
txtBank4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
// 
// txtBank1
// 
txtBank1.Location = new System.Drawing.Point(166, 26);
txtBank1.Name = "txtBank1";
txtBank1.ReadOnly = true;
txtBank1.Size = new System.Drawing.Size(20, 19);
txtBank1.TabIndex = 116;
txtBank1.TabStop = false;
txtBank1.Text = "01";
txtBank1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
// 
// label6
// 
label6.AutoSize = true;
label6.Location = new System.Drawing.Point(163, 11);
label6.Name = "label6";
label6.Size = new System.Drawing.Size(72, 12);
label6.TabIndex = 115;
label6.Text = "Bank number";
// 
// label2
// 
label2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
label2.AutoSize = true;
label2.Location = new System.Drawing.Point(743, 708);
label2.Name = "label2";
label2.Size = new System.Drawing.Size(367, 12);
label2.TabIndex = 116;
label2.Text = "Copyright(C) 2016 Melvirix Electric Corporation All Rights Reserved";
// 
// btnFilter
// 
btnFilter.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnFilter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
btnFilter.Location = new System.Drawing.Point(1045, 242);
btnFilter.Name = "btnFilter";
btnFilter.Size = new System.Drawing.Size(65, 34);
btnFilter.TabIndex = 117;
btnFilter.Text = "Command Filter";
btnFilter.UseVisualStyleBackColor = true;
btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
// 
// splitContainer1
// 
splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
// Anchored on all four sides, so the split area grows with the form. It starts at y 284, below the
// Command Filter button (242 + 34 = 276). Its bottom at 284 + 417 = 701 leaves room for the footer
// label at 708.
splitContainer1.Location = new System.Drawing.Point(0, 284);
splitContainer1.Name = "splitContainer1";
// Horizontal orientation stacks the panels: Panel1 (receive) on top and Panel2 (send) below.
splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
// 
// splitContainer1.Panel1
// 
splitContainer1.Panel1.Controls.Add(groupBox1);
// 
// splitContainer1.Panel2
// 
splitContainer1.Panel2.Controls.Add(groupBox2);
// Size is set before SplitterDistance so the distance is checked against the final height. With a
// height of 417, a distance of 207 and the default 4-px splitter, Panel2 gets 417 - 207 - 4 = 206
// px. That holds groupBox2 at y 1 with height 204, ending at 205. groupBox1 ends at 1 + 203 = 204,
// inside Panel1's 207.
splitContainer1.Size = new System.Drawing.Size(1115, 417);
splitContainer1.SplitterDistance = 207;
splitContainer1.TabIndex = 118;
// 
// groupBox1
// 
groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
groupBox1.Controls.Add(dtGridSEACtoELSGW);
groupBox1.Controls.Add(lblRcvCnt);
groupBox1.Controls.Add(labRcvCntr1);
groupBox1.Controls.Add(btnRcvLoad);
groupBox1.Controls.Add(btnRcvSave);
groupBox1.Controls.Add(btnRcvGridClr);
groupBox1.Location = new System.Drawing.Point(9, 1);
groupBox1.Name = "groupBox1";
groupBox1.Size = new System.Drawing.Size(1098, 203);
groupBox1.TabIndex = 51;
groupBox1.TabStop = false;
groupBox1.Text = "ELSGW Receive";
// 
// dtGridSEACtoELSGW
// 
dtGridSEACtoELSGW.AllowDrop = true;
// The user can't add rows, so no blank new-row line appears and every row comes from code.
dtGridSEACtoELSGW.AllowUserToAddRows = false;
dtGridSEACtoELSGW.AllowUserToResizeRows = false;
dtGridSEACtoELSGW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
// 9-point MS UI Gothic uses GDI character set 128, the Japanese set. Header text doesn't wrap,
// while cell text does (style 2).
dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
dtGridSEACtoELSGW.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
dtGridSEACtoELSGW.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
// Column order here is the display order. Any access to cells by index follows this order, not the
// numbers in the field names: Sender (Column6) comes before Address (Column5). DataGridView needs
// frozen columns to form one block from the left, so the seven frozen ones come first and the two
// unfrozen ones last. The frozen block is 80 + 80 + 155 + 155 + 100 + 100 + 240 = 910 px, since
// Sender and Address use the default width of 100. That leaves about 103 px of the 1013-px grid
// for the scrolling data and Pilot No. columns.
dtGridSEACtoELSGW.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column1,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn9,
            this.clmRcvPilot});
dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
// Cell text wraps, but rows are fixed at 26 px and can't be resized, so wrapped text taller than
// that is clipped.
dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
dtGridSEACtoELSGW.DefaultCellStyle = dataGridViewCellStyle2;
dtGridSEACtoELSGW.Location = new System.Drawing.Point(10, 15);
dtGridSEACtoELSGW.Name = "dtGridSEACtoELSGW";
// Row headers are hidden, so Date is the leftmost visible column and the RowHeadersWidth of 40
// isn't seen.
dtGridSEACtoELSGW.RowHeadersVisible = false;
dtGridSEACtoELSGW.RowHeadersWidth = 40;
dtGridSEACtoELSGW.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
dtGridSEACtoELSGW.RowTemplate.Height = 26;
// Rows made from the template are read-only, so cells can be selected and double-clicked but not
// edited.
dtGridSEACtoELSGW.RowTemplate.ReadOnly = true;
dtGridSEACtoELSGW.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
dtGridSEACtoELSGW.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
dtGridSEACtoELSGW.Size = new System.Drawing.Size(1013, 165);
dtGridSEACtoELSGW.TabIndex = 77;
// Double-clicking any cell raises this handler, and a column-header double-click raises it with
// RowIndex -1.
dtGridSEACtoELSGW.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGridSEACtoELSGW_CellDoubleClick);
// 
// lblRcvCnt
// 
lblRcvCnt.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
lblRcvCnt.AutoSize = true;
lblRcvCnt.Location = new System.Drawing.Point(53, 184);
lblRcvCnt.Name = "lblRcvCnt";
lblRcvCnt.Size = new System.Drawing.Size(11, 12);
lblRcvCnt.TabIndex = 73;
lblRcvCnt.Text = "0";
// 
// labRcvCntr1
// 
labRcvCntr1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
labRcvCntr1.AutoSize = true;
labRcvCntr1.Location = new System.Drawing.Point(7, 184);
labRcvCntr1.Name = "labRcvCntr1";
labRcvCntr1.Size = new System.Drawing.Size(47, 12);
labRcvCntr1.TabIndex = 74;
labRcvCntr1.Text = "Counter:";
// 
// btnRcvLoad
// 
btnRcvLoad.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnRcvLoad.Location = new System.Drawing.Point(1036, 55);
btnRcvLoad.Name = "btnRcvLoad";
btnRcvLoad.Size = new System.Drawing.Size(56, 32);
btnRcvLoad.TabIndex = 101;
btnRcvLoad.Text = "Load";
btnRcvLoad.UseVisualStyleBackColor = true;
btnRcvLoad.Click += new System.EventHandler(this.btnRcvLoad_Click);
// 
// btnRcvSave
// 
btnRcvSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnRcvSave.Location = new System.Drawing.Point(1036, 93);
btnRcvSave.Name = "btnRcvSave";
btnRcvSave.Size = new System.Drawing.Size(56, 32);
btnRcvSave.TabIndex = 102;
btnRcvSave.Text = "Save";
btnRcvSave.UseVisualStyleBackColor = true;
btnRcvSave.Click += new System.EventHandler(this.btnRcvSave_Click);
// 
// btnRcvGridClr
// 
btnRcvGridClr.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnRcvGridClr.Location = new System.Drawing.Point(1036, 17);
btnRcvGridClr.Name = "btnRcvGridClr";
btnRcvGridClr.Size = new System.Drawing.Size(56, 32);
btnRcvGridClr.TabIndex = 100;
btnRcvGridClr.Text = "Clear";
btnRcvGridClr.UseVisualStyleBackColor = true;
btnRcvGridClr.Click += new System.EventHandler(this.btnRcvGridClr_Click);
// 
// groupBox2
// 
groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
groupBox2.Controls.Add(dtGridELSGWtoSEAC);
groupBox2.Controls.Add(lblSndCnt);
groupBox2.Controls.Add(label16);
groupBox2.Controls.Add(btnSndLoad);
groupBox2.Controls.Add(btnSndSave);
groupBox2.Controls.Add(btnSndGridClr);
groupBox2.Location = new System.Drawing.Point(9, 1);
groupBox2.Name = "groupBox2";
groupBox2.Size = new System.Drawing.Size(1098, 204);
groupBox2.TabIndex = 62;
groupBox2.TabStop = false;
groupBox2.Text = "ELSGW Send";
// 
// dtGridELSGWtoSEAC
// 
dtGridELSGWtoSEAC.AllowDrop = true;
dtGridELSGWtoSEAC.AllowUserToAddRows = false;
dtGridELSGWtoSEAC.AllowUserToResizeRows = false;
dtGridELSGWtoSEAC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
dtGridELSGWtoSEAC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
dtGridELSGWtoSEAC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
// Same layout rules as the receive grid: Sender (Column13) precedes Address (Column12), and the
// first seven columns are frozen.
dtGridELSGWtoSEAC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16});
dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
dtGridELSGWtoSEAC.DefaultCellStyle = dataGridViewCellStyle6;
dtGridELSGWtoSEAC.Location = new System.Drawing.Point(10, 17);
dtGridELSGWtoSEAC.Name = "dtGridELSGWtoSEAC";
dtGridELSGWtoSEAC.RowHeadersVisible = false;
dtGridELSGWtoSEAC.RowHeadersWidth = 40;
dtGridELSGWtoSEAC.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
dtGridELSGWtoSEAC.RowTemplate.Height = 26;
dtGridELSGWtoSEAC.RowTemplate.ReadOnly = true;
dtGridELSGWtoSEAC.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
dtGridELSGWtoSEAC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
// Only the send grid hides cell error glyphs; the receive grid keeps the default.
dtGridELSGWtoSEAC.ShowCellErrors = false;
dtGridELSGWtoSEAC.Size = new System.Drawing.Size(1013, 169);
dtGridELSGWtoSEAC.TabIndex = 78;
dtGridELSGWtoSEAC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtGridELSGWtoSEAC_CellDoubleClick);
// 
// lblSndCnt
// 
lblSndCnt.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
lblSndCnt.AutoSize = true;
lblSndCnt.Location = new System.Drawing.Point(54, 188);
lblSndCnt.Name = "lblSndCnt";
lblSndCnt.Size = new System.Drawing.Size(11, 12);
lblSndCnt.TabIndex = 73;
lblSndCnt.Text = "0";
// 
// label16
// 
label16.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
label16.AutoSize = true;
label16.Location = new System.Drawing.Point(7, 188);
label16.Name = "label16";
label16.Size = new System.Drawing.Size(47, 12);
label16.TabIndex = 74;
label16.Text = "Counter:";
// 
// btnSndLoad
// 
btnSndLoad.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnSndLoad.Location = new System.Drawing.Point(1036, 56);
btnSndLoad.Name = "btnSndLoad";
btnSndLoad.Size = new System.Drawing.Size(56, 32);
btnSndLoad.TabIndex = 201;
btnSndLoad.Text = "Load";
btnSndLoad.UseVisualStyleBackColor = true;
btnSndLoad.Click += new System.EventHandler(this.btnSndLoad_Click);
// 
// btnSndSave
// 
btnSndSave.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnSndSave.Location = new System.Drawing.Point(1036, 94);
btnSndSave.Name = "btnSndSave";
btnSndSave.Size = new System.Drawing.Size(56, 32);
btnSndSave.TabIndex = 202;
btnSndSave.Text = "Save";
btnSndSave.UseVisualStyleBackColor = true;
btnSndSave.Click += new System.EventHandler(this.btnSndSave_Click);
// 
// btnSndGridClr
// 
btnSndGridClr.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
btnSndGridClr.Location = new System.Drawing.Point(1036, 18);
btnSndGridClr.Name = "btnSndGridClr";
btnSndGridClr.Size = new System.Drawing.Size(56, 32);
btnSndGridClr.TabIndex = 200;
btnSndGridClr.Text = "Clear";
btnSndGridClr.UseVisualStyleBackColor = true;
btnSndGridClr.Click += new System.EventHandler(this.btnSndGridClr_Click);
// 
// dataGridViewTextBoxColumn1
// 
dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle3;
this.dataGridViewTextBoxColumn1.Frozen = true;
this.dataGridViewTextBoxColumn1.HeaderText = "Date";
this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
this.dataGridViewTextBoxColumn1.Width = 80;
// 
// dataGridViewTextBoxColumn2
// 
dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
// Time cells are explicitly White rather than taking the grid's Window back color.
dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
this.dataGridViewTextBoxColumn2.Frozen = true;
this.dataGridViewTextBoxColumn2.HeaderText = "Time";
this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
this.dataGridViewTextBoxColumn2.Width = 80;
// 
// Column1
// 
this.Column1.Frozen = true;
this.Column1.HeaderText = "From(SrcPort)";
this.Column1.Name = "Column1";
this.Column1.Width = 155;
// 
// dataGridViewTextBoxColumn4
// 
this.dataGridViewTextBoxColumn4.Frozen = true;
this.dataGridViewTextBoxColumn4.HeaderText = "To(DstPort)";
this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
this.dataGridViewTextBoxColumn4.Width = 155;
// 
// dataGridViewTextBoxColumn6
// 
this.dataGridViewTextBoxColumn6.Frozen = true;
this.dataGridViewTextBoxColumn6.HeaderText = "Sender[No]";
this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
// 
// dataGridViewTextBoxColumn5
// 
this.dataGridViewTextBoxColumn5.Frozen = true;
this.dataGridViewTextBoxColumn5.HeaderText = "Address[No]";
this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
// 
// dataGridViewTextBoxColumn7
// 
this.dataGridViewTextBoxColumn7.Frozen = true;
this.dataGridViewTextBoxColumn7.HeaderText = "Command";
this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
this.dataGridViewTextBoxColumn7.Width = 240;
// 
// dataGridViewTextBoxColumn9
// 
this.dataGridViewTextBoxColumn9.HeaderText = "Transmission data";
this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
// At 2000 px this column is much wider than the grid, so Pilot No. after it shows only after
// scrolling right.
this.dataGridViewTextBoxColumn9.Width = 2000;
// 
// clmRcvPilot
// 
this.clmRcvPilot.HeaderText = "Pilot No.";
this.clmRcvPilot.Name = "clmRcvPilot";
// The receive grid's Pilot No. column is 70 px, while the send grid's is 80.
this.clmRcvPilot.Width = 70;
// 
// dataGridViewTextBoxColumn3
// 
dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle7;
this.dataGridViewTextBoxColumn3.Frozen = true;
this.dataGridViewTextBoxColumn3.HeaderText = "Date";
this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
this.dataGridViewTextBoxColumn3.Width = 80;
// 
// dataGridViewTextBoxColumn8
// 
dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle8;
this.dataGridViewTextBoxColumn8.Frozen = true;
this.dataGridViewTextBoxColumn8.HeaderText = "Time";
this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
this.dataGridViewTextBoxColumn8.Width = 80;
// 
// dataGridViewTextBoxColumn10
// 
this.dataGridViewTextBoxColumn10.Frozen = true;
this.dataGridViewTextBoxColumn10.HeaderText = "From(SrcPort)";
this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
this.dataGridViewTextBoxColumn10.Width = 155;
// 
// dataGridViewTextBoxColumn11
// 
this.dataGridViewTextBoxColumn11.Frozen = true;
this.dataGridViewTextBoxColumn11.HeaderText = "To(DstPort)";
this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
this.dataGridViewTextBoxColumn11.Width = 155;
// 
// dataGridViewTextBoxColumn13
// 
this.dataGridViewTextBoxColumn13.Frozen = true;
this.dataGridViewTextBoxColumn13.HeaderText = "Sender[No]";
this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
// 
// dataGridViewTextBoxColumn12
// 
this.dataGridViewTextBoxColumn12.Frozen = true;
this.dataGridViewTextBoxColumn12.HeaderText = "Address[No]";
this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
// 
// dataGridViewTextBoxColumn14
// 
this.dataGridViewTextBoxColumn14.Frozen = true;
this.dataGridViewTextBoxColumn14.HeaderText = "Command";
this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
this.dataGridViewTextBoxColumn14.Width = 240;
// 
// dataGridViewTextBoxColumn15
// 
this.dataGridViewTextBoxColumn15.HeaderText = "Transmission data";
this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
this.dataGridViewTextBoxColumn15.Width = 2000;
// 
// dataGridViewTextBoxColumn16
// 
this.dataGridViewTextBoxColumn16.HeaderText = "Pilot No.";
this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
this.dataGridViewTextBoxColumn16.Width = 80;
// 
// Form_Main
// 
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
// AutoScroll adds scroll bars when the client area is smaller than the laid-out controls.
this.AutoScroll = true;
this.ClientSize = new System.Drawing.Size(1115, 720);
// Controls added first sit highest in the z-order, so the split container draws above the others
// wherever they overlap.
this.Controls.Add(splitContainer1);
this.Controls.Add(tabControl1);
this.Controls.Add(label2);
this.Controls.Add(groupBox6);
this.Controls.Add(groupBox5);
this.Controls.Add(btnExit);
this.Controls.Add(btnStart);
this.Controls.Add(btnFilter);
this.Name = "Form_Main";
this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
this.Text = "ELSGW Emulator V1.03";
// Form_Main_Load runs when the form is first shown, after this method has set every control.
this.Load += new System.EventHandler(this.Form_Main_Load);
// ResumeLayout(false) turns layout back on without running it, and the following PerformLayout
// lays out the group once. Each EndInit applies checks deferred during initialization, such as a
// spin box's Value against its Minimum and Maximum.
groupBox5.ResumeLayout(false);
groupBox5.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spbELSGWnumber)).EndInit();
tabControl1.ResumeLayout(false);
tabPage1.ResumeLayout(false);
tabPage1.PerformLayout();
grpVerifyManualSet.ResumeLayout(false);
grpVerifyManualSet.PerformLayout();
groupBox11.ResumeLayout(false);
groupBox11.PerformLayout();
panel2.ResumeLayout(false);
panel2.PerformLayout();
panel1.ResumeLayout(false);
panel1.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnSndDevNumManual)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnDevNumManual)).EndInit();
groupBox4.ResumeLayout(false);
groupBox4.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnSeqNumCall)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnDevNumCall)).EndInit();
groupBox3.ResumeLayout(false);
groupBox3.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnSeqNumHall)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnDevNumHall)).EndInit();
tabPage2.ResumeLayout(false);
tabPage2.PerformLayout();
grpEleOpeManualSet.ResumeLayout(false);
grpEleOpeManualSet.PerformLayout();
groupBox12.ResumeLayout(false);
groupBox12.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
tabBank.ResumeLayout(false);
tabPage3.ResumeLayout(false);
groupBox7.ResumeLayout(false);
groupBox7.PerformLayout();
tabPage4.ResumeLayout(false);
groupBox8.ResumeLayout(false);
groupBox8.PerformLayout();
tabPage5.ResumeLayout(false);
groupBox9.ResumeLayout(false);
groupBox9.PerformLayout();
tabPage6.ResumeLayout(false);
groupBox10.ResumeLayout(false);
groupBox10.PerformLayout();
tabPage7.ResumeLayout(false);
tabPage7.PerformLayout();
tabEleCallInfoBank.ResumeLayout(false);
tabPage9.ResumeLayout(false);
grpEleCallInfo_B1.ResumeLayout(false);
grpEleCallInfo_B1.PerformLayout();
tabPage10.ResumeLayout(false);
grpEleCallInfo_B2.ResumeLayout(false);
grpEleCallInfo_B2.PerformLayout();
tabPage11.ResumeLayout(false);
grpEleCallInfo_B3.ResumeLayout(false);
grpEleCallInfo_B3.PerformLayout();
tabPage12.ResumeLayout(false);
grpEleCallInfo_B4.ResumeLayout(false);
grpEleCallInfo_B4.PerformLayout();
grpEleCallInfoManualSet.ResumeLayout(false);
grpEleCallInfoManualSet.PerformLayout();
groupBox14.ResumeLayout(false);
groupBox14.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
tabPage8.ResumeLayout(false);
tabPage8.PerformLayout();
tabSmphnInfoBank.ResumeLayout(false);
tabPage13.ResumeLayout(false);
grpSmphnInfo_B1.ResumeLayout(false);
grpSmphnInfo_B1.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B1)).EndInit();
tabControl4.ResumeLayout(false);
tabPage17.ResumeLayout(false);
tabPage17.PerformLayout();
tabPage18.ResumeLayout(false);
tabPage18.PerformLayout();
tabPage14.ResumeLayout(false);
grpSmphnInfo_B2.ResumeLayout(false);
grpSmphnInfo_B2.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B2)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B2)).EndInit();
tabControl5.ResumeLayout(false);
tabPage19.ResumeLayout(false);
tabPage19.PerformLayout();
tabPage20.ResumeLayout(false);
tabPage20.PerformLayout();
tabPage15.ResumeLayout(false);
grpSmphnInfo_B3.ResumeLayout(false);
grpSmphnInfo_B3.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B3)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B3)).EndInit();
tabControl6.ResumeLayout(false);
tabPage21.ResumeLayout(false);
tabPage21.PerformLayout();
tabPage22.ResumeLayout(false);
tabPage22.PerformLayout();
tabPage16.ResumeLayout(false);
grpSmphnInfo_B4.ResumeLayout(false);
grpSmphnInfo_B4.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B4)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B4)).EndInit();
tabControl7.ResumeLayout(false);
tabPage23.ResumeLayout(false);
tabPage23.PerformLayout();
tabPage24.ResumeLayout(false);
tabPage24.PerformLayout();
grpSmphnInfoManualSet.ResumeLayout(false);
grpSmphnInfoManualSet.PerformLayout();
groupBox20.ResumeLayout(false);
groupBox20.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
tabPage25.ResumeLayout(false);
tabPage25.PerformLayout();
tabGeneralPktBank.ResumeLayout(false);
tabPage26.ResumeLayout(false);
grpGeneralPkt_B1.ResumeLayout(false);
grpGeneralPkt_B1.PerformLayout();
groupBox19.ResumeLayout(false);
groupBox19.PerformLayout();
groupBox18.ResumeLayout(false);
groupBox18.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B1)).EndInit();
tabPage27.ResumeLayout(false);
grpGeneralPkt_B2.ResumeLayout(false);
grpGeneralPkt_B2.PerformLayout();
groupBox16.ResumeLayout(false);
groupBox16.PerformLayout();
groupBox17.ResumeLayout(false);
groupBox17.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B2)).EndInit();
tabPage28.ResumeLayout(false);
grpGeneralPkt_B3.ResumeLayout(false);
grpGeneralPkt_B3.PerformLayout();
groupBox22.ResumeLayout(false);
groupBox22.PerformLayout();
groupBox23.ResumeLayout(false);
groupBox23.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B3)).EndInit();
tabPage29.ResumeLayout(false);
grpGeneralPkt_B4.ResumeLayout(false);
grpGeneralPkt_B4.PerformLayout();
groupBox25.ResumeLayout(false);
groupBox25.PerformLayout();
groupBox26.ResumeLayout(false);
groupBox26.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B4)).EndInit();
groupBox6.ResumeLayout(false);
groupBox6.PerformLayout();
splitContainer1.Panel1.ResumeLayout(false);
splitContainer1.Panel2.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
splitContainer1.ResumeLayout(false);
groupBox1.ResumeLayout(false);
groupBox1.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.dtGridSEACtoELSGW)).EndInit();
groupBox2.ResumeLayout(false);
groupBox2.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.dtGridELSGWtoSEAC)).EndInit();
// The form resumes last, after every child container, so one layout pass positions everything with
// final sizes.
this.ResumeLayout(false);
this.PerformLayout();
}
    }
}
