using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Lays out one slice of the bank tabs: the end of bank 2 (its header box and address row),
        /// all of bank 3, and most of bank 4. Every field used here must already hold a constructed
        /// control, because the first property set on a null field throws NullReferenceException.
        /// Each control is given a parent through exactly one Controls.Add call, since adding a
        /// control to a second container moves it out of the first.
        /// </summary>
        private void InitializeComponentGeneralPktBank3()
        {
            // Bank 2's first byte box gets the same KeyPress and Leave pair as every byte box in
            // every bank. Because the handlers are shared, any change to them affects all 17 boxes
            // in each bank at once.
            this.txtGeneralPktDat1_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat1_B2.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            this.groupBox17.Controls.Add(this.checkBox7);
            this.groupBox17.Controls.Add(this.textBox49);
            this.groupBox17.Controls.Add(this.label108);
            this.groupBox17.Controls.Add(this.label109);
            this.groupBox17.Controls.Add(this.spnGeneralPktDstNum_B2);
            this.groupBox17.Controls.Add(this.label110);
            this.groupBox17.Controls.Add(this.cmbGeneralPktDstType_B2);
            this.groupBox17.Controls.Add(this.label111);
            // Location is relative to grpGeneralPkt_B2, so the same (6,40) repeats in every bank
            // without overlap.
            this.groupBox17.Location = new System.Drawing.Point(6, 40);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(269, 118);
            this.groupBox17.TabIndex = 137;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Packet header";
            //
            // checkBox7
            //
            this.checkBox7.AutoSize = true;
            // Ticked and disabled, the "Auto" box only displays a fixed state. The user cannot
            // change it, and no CheckedChanged handler is attached.
            this.checkBox7.Checked = true;
            this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
            // Disabled with Checked true, this box always shows ticked. It has no CheckedChanged
            // handler.
            this.checkBox7.Enabled = false;
            this.checkBox7.Location = new System.Drawing.Point(134, 94);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(48, 16);
            this.checkBox7.TabIndex = 136;
            this.checkBox7.Text = "Auto";
            this.checkBox7.UseVisualStyleBackColor = true;
            //
            // textBox49
            //
            this.textBox49.BackColor = System.Drawing.SystemColors.Menu;
            // This read-only box has TabStop false, so tabbing skips it. It always starts at "01"
            // for the sender device type, and the Menu back colour sets it apart from the editable
            // boxes.
            this.textBox49.Location = new System.Drawing.Point(134, 68);
            this.textBox49.Name = "textBox49";
            this.textBox49.ReadOnly = true;
            this.textBox49.Size = new System.Drawing.Size(26, 19);
            this.textBox49.TabIndex = 135;
            this.textBox49.TabStop = false;
            this.textBox49.Text = "01";
            //
            // label108
            //
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(7, 96);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(118, 12);
            this.label108.TabIndex = 134;
            this.label108.Text = "Sender device number";
            //
            // label109
            //
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(7, 71);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(103, 12);
            this.label109.TabIndex = 133;
            this.label109.Text = "Sender device type";
            //
            // spnGeneralPktDstNum_B2
            //
            this.spnGeneralPktDstNum_B2.BackColor = System.Drawing.SystemColors.Window;
            this.spnGeneralPktDstNum_B2.Location = new System.Drawing.Point(134, 41);
            // The decimal(int[]) constructor takes four ints: the low, middle and high 32 bits of
            // the value, then a flags word holding scale and sign. {255, 0, 0, 0} is therefore 255
            // with scale 0 and positive sign. An array whose length is not 4 throws
            // ArgumentException.
            this.spnGeneralPktDstNum_B2.Maximum = new decimal(new int[] {255, 
            0, 
            0, 
            0});
            // The range 1..255 excludes 0 and stops at the largest value a single byte can hold.
            // Raising Minimum from its default of 0 to 1 also pulls the control's default Value of
            // 0 up to 1.
            this.spnGeneralPktDstNum_B2.Minimum = new decimal(new int[] {1, 
            0, 
            0, 
            0});
            this.spnGeneralPktDstNum_B2.Name = "spnGeneralPktDstNum_B2";
            this.spnGeneralPktDstNum_B2.Size = new System.Drawing.Size(52, 19);
            this.spnGeneralPktDstNum_B2.TabIndex = 132;
            // Value is set only after Maximum and Minimum. NumericUpDown throws
            // ArgumentOutOfRangeException for a Value outside Minimum..Maximum, so reordering
            // these lines can fail at startup if a future default falls outside the range in force
            // at that moment.
            this.spnGeneralPktDstNum_B2.Value = new decimal(new int[] {1, 
            0, 
            0, 
            0});
            // ValueChanged is wired last, so the clamping and the initial Value of 1 above do not
            // call the handler during construction. The same handler serves every bank's
            // destination spinner, so it can only tell them apart through its sender argument.
            this.spnGeneralPktDstNum_B2.ValueChanged += new System.EventHandler(this.spnGeneralPktDstNum_ValueChanged);
            //
            // label110
            //
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(7, 46);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(125, 12);
            this.label110.TabIndex = 124;
            this.label110.Text = "Address device number";
            //
            // cmbGeneralPktDstType_B2
            //
            this.cmbGeneralPktDstType_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralPktDstType_B2.FormattingEnabled = true;
            this.cmbGeneralPktDstType_B2.Location = new System.Drawing.Point(134, 15);
            this.cmbGeneralPktDstType_B2.Name = "cmbGeneralPktDstType_B2";
            this.cmbGeneralPktDstType_B2.Size = new System.Drawing.Size(130, 20);
            // TabIndex 128 sits between the Address labels (123, 124) and the spinner (132). Only
            // the combo box and the spinner take focus in this header box.
            this.cmbGeneralPktDstType_B2.TabIndex = 128;
            //
            // label111
            //
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(7, 21);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(110, 12);
            this.label111.TabIndex = 123;
            this.label111.Text = "Address device type";
            //
            // btnGeneralPktIp_B2
            //
            this.btnGeneralPktIp_B2.Location = new System.Drawing.Point(400, 14);
            this.btnGeneralPktIp_B2.Name = "btnGeneralPktIp_B2";
            this.btnGeneralPktIp_B2.Size = new System.Drawing.Size(36, 18);
            this.btnGeneralPktIp_B2.TabIndex = 133;
            this.btnGeneralPktIp_B2.Text = "<--";
            this.btnGeneralPktIp_B2.UseVisualStyleBackColor = true;
            this.btnGeneralPktIp_B2.Click += new System.EventHandler(this.btnGeneralPktIp_B2_Click);
            //
            // lblGeneralPktIp_B2
            //
            this.lblGeneralPktIp_B2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGeneralPktIp_B2.Location = new System.Drawing.Point(304, 16);
            this.lblGeneralPktIp_B2.Name = "lblGeneralPktIp_B2";
            this.lblGeneralPktIp_B2.Size = new System.Drawing.Size(92, 16);
            this.lblGeneralPktIp_B2.TabIndex = 136;
            this.lblGeneralPktIp_B2.Text = "192.168.0.100";
            this.lblGeneralPktIp_B2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label113
            //
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(288, 18);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(15, 12);
            this.label113.TabIndex = 134;
            this.label113.Text = "IP";
            //
            // txtGeneralPktIp_1_B2
            //
            this.txtGeneralPktIp_1_B2.Location = new System.Drawing.Point(441, 14);
            this.txtGeneralPktIp_1_B2.Name = "txtGeneralPktIp_1_B2";
            this.txtGeneralPktIp_1_B2.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_1_B2.TabIndex = 135;
            this.txtGeneralPktIp_1_B2.Text = "192";
            this.txtGeneralPktIp_1_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_1_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // cmbGeneralPktComType_B2
            //
            this.cmbGeneralPktComType_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralPktComType_B2.FormattingEnabled = true;
            this.cmbGeneralPktComType_B2.Location = new System.Drawing.Point(136, 14);
            this.cmbGeneralPktComType_B2.Name = "cmbGeneralPktComType_B2";
            this.cmbGeneralPktComType_B2.Size = new System.Drawing.Size(121, 20);
            this.cmbGeneralPktComType_B2.TabIndex = 26;
            // The handler is named per bank, so any new bank needs its own method here, whereas
            // the byte, octet and interval handlers are shared.
            this.cmbGeneralPktComType_B2.SelectedIndexChanged += new System.EventHandler(this.cmbGeneralPktComType_B2_SelectedIndexChanged);
            //
            // label114
            //
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(16, 19);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(112, 12);
            this.label114.TabIndex = 25;
            this.label114.Text = "Communication Type";
            //
            // btnGeneralPktSnd_B2
            //
            this.btnGeneralPktSnd_B2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // The Send button is 56×32 at (638,123), so it ends at x 694 inside the 709-wide bank
            // group. The same position repeats in each bank.
            this.btnGeneralPktSnd_B2.Location = new System.Drawing.Point(638, 123);
            this.btnGeneralPktSnd_B2.Name = "btnGeneralPktSnd_B2";
            this.btnGeneralPktSnd_B2.Size = new System.Drawing.Size(56, 32);
            this.btnGeneralPktSnd_B2.TabIndex = 24;
            this.btnGeneralPktSnd_B2.Text = "Send";
            this.btnGeneralPktSnd_B2.UseVisualStyleBackColor = true;
            this.btnGeneralPktSnd_B2.Click += new System.EventHandler(this.btnGeneralPktSnd_B2_Click);
            //
            // label85
            //
            this.label85.AutoSize = true;
            // This dot lies between the third and fourth octet boxes. It is a static label and
            // takes no input.
            this.label85.Location = new System.Drawing.Point(567, 18);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(7, 12);
            this.label85.TabIndex = 145;
            this.label85.Text = ".";
            //
            // label86
            //
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(522, 18);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(7, 12);
            this.label86.TabIndex = 144;
            this.label86.Text = ".";
            //
            // label87
            //
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(477, 18);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(7, 12);
            this.label87.TabIndex = 143;
            this.label87.Text = ".";
            //
            // tabPage28
            //
            this.tabPage28.Controls.Add(this.grpGeneralPkt_B3);
            this.tabPage28.Location = new System.Drawing.Point(4, 22);
            this.tabPage28.Name = "tabPage28";
            this.tabPage28.Size = new System.Drawing.Size(726, 172);
            // The pages hold TabIndex 2 and 3, continuing the sequence of Bank01 and Bank02. Only
            // order among sibling pages matters.
            this.tabPage28.TabIndex = 2;
            this.tabPage28.Text = "Bank03";
            this.tabPage28.UseVisualStyleBackColor = true;
            //
            // grpGeneralPkt_B3
            //
            this.grpGeneralPkt_B3.Controls.Add(this.label115);
            this.grpGeneralPkt_B3.Controls.Add(this.txtGeneralPktIntval_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.txtGeneralPktIp_4_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.txtGeneralPktIp_3_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.txtGeneralPktIp_2_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.chkGeneralPktContSnd_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.groupBox22);
            this.grpGeneralPkt_B3.Controls.Add(this.groupBox23);
            this.grpGeneralPkt_B3.Controls.Add(this.btnGeneralPktIp_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.lblGeneralPktIp_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.label133);
            this.grpGeneralPkt_B3.Controls.Add(this.txtGeneralPktIp_1_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.cmbGeneralPktComType_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.label134);
            this.grpGeneralPkt_B3.Controls.Add(this.btnGeneralPktSnd_B3);
            this.grpGeneralPkt_B3.Controls.Add(this.label116);
            this.grpGeneralPkt_B3.Controls.Add(this.label117);
            this.grpGeneralPkt_B3.Controls.Add(this.label118);
            // The group sits at (6,0) on its page, leaving 6 pixels at the left and ending at x
            // 715.
            this.grpGeneralPkt_B3.Location = new System.Drawing.Point(6, 0);
            this.grpGeneralPkt_B3.Name = "grpGeneralPkt_B3";
            this.grpGeneralPkt_B3.Size = new System.Drawing.Size(709, 166);
            this.grpGeneralPkt_B3.TabIndex = 1;
            this.grpGeneralPkt_B3.TabStop = false;
            //
            // label115
            //
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(624, 46);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(78, 12);
            this.label115.TabIndex = 147;
            this.label115.Text = "Interval(msec)";
            //
            // txtGeneralPktIntval_B3
            //
            this.txtGeneralPktIntval_B3.Location = new System.Drawing.Point(629, 61);
            this.txtGeneralPktIntval_B3.Name = "txtGeneralPktIntval_B3";
            this.txtGeneralPktIntval_B3.Size = new System.Drawing.Size(71, 19);
            this.txtGeneralPktIntval_B3.TabIndex = 146;
            // The same KeyPress handler is shared by every bank's interval box.
            this.txtGeneralPktIntval_B3.Text = "1000";
            this.txtGeneralPktIntval_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIntval_KeyPress);
            //
            // txtGeneralPktIp_4_B3
            //
            this.txtGeneralPktIp_4_B3.Location = new System.Drawing.Point(576, 14);
            this.txtGeneralPktIp_4_B3.Name = "txtGeneralPktIp_4_B3";
            this.txtGeneralPktIp_4_B3.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_4_B3.TabIndex = 142;
            this.txtGeneralPktIp_4_B3.Text = "100";
            this.txtGeneralPktIp_4_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_4_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // txtGeneralPktIp_3_B3
            //
            this.txtGeneralPktIp_3_B3.Location = new System.Drawing.Point(531, 14);
            this.txtGeneralPktIp_3_B3.Name = "txtGeneralPktIp_3_B3";
            this.txtGeneralPktIp_3_B3.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_3_B3.TabIndex = 141;
            this.txtGeneralPktIp_3_B3.Text = "0";
            this.txtGeneralPktIp_3_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_3_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // txtGeneralPktIp_2_B3
            //
            this.txtGeneralPktIp_2_B3.Location = new System.Drawing.Point(486, 14);
            this.txtGeneralPktIp_2_B3.Name = "txtGeneralPktIp_2_B3";
            this.txtGeneralPktIp_2_B3.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_2_B3.TabIndex = 140;
            this.txtGeneralPktIp_2_B3.Text = "168";
            this.txtGeneralPktIp_2_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_2_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // chkGeneralPktContSnd_B3
            //
            this.chkGeneralPktContSnd_B3.AutoSize = true;
            this.chkGeneralPktContSnd_B3.Location = new System.Drawing.Point(623, 101);
            this.chkGeneralPktContSnd_B3.Name = "chkGeneralPktContSnd_B3";
            this.chkGeneralPktContSnd_B3.Size = new System.Drawing.Size(81, 16);
            this.chkGeneralPktContSnd_B3.TabIndex = 139;
            this.chkGeneralPktContSnd_B3.Text = "Continuous";
            this.chkGeneralPktContSnd_B3.UseVisualStyleBackColor = true;
            // Each bank has its own Continuous handler, so the handlers for bank 3 and bank 4 are
            // separate methods.
            this.chkGeneralPktContSnd_B3.CheckedChanged += new System.EventHandler(this.chkGeneralPktContSnd_B3_CheckedChanged);
            //
            // groupBox22
            //
            this.groupBox22.Controls.Add(this.lblGeneralPktData_B3);
            this.groupBox22.Controls.Add(this.btnGeneralPktCopy_B3);
            this.groupBox22.Controls.Add(this.btnGeneralPktClr_B3);
            this.groupBox22.Controls.Add(this.label119);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat17_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat16_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat15_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat14_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat13_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat12_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat11_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat10_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat9_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat8_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat7_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat6_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat5_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat4_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat3_B3);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat2_B3);
            this.groupBox22.Controls.Add(this.label120);
            this.groupBox22.Controls.Add(this.label121);
            this.groupBox22.Controls.Add(this.label122);
            this.groupBox22.Controls.Add(this.label123);
            this.groupBox22.Controls.Add(this.label124);
            this.groupBox22.Controls.Add(this.label125);
            this.groupBox22.Controls.Add(this.label126);
            this.groupBox22.Controls.Add(this.label127);
            this.groupBox22.Controls.Add(this.txtGeneralPktDat1_B3);
            // The data box starts at x 279 and is 340 wide, so it ends at 619. The interval label
            // at 624 and the Continuous box at 623 sit just to the right of it without
            // overlapping.
            this.groupBox22.Location = new System.Drawing.Point(279, 40);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(340, 118);
            this.groupBox22.TabIndex = 138;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Packet data";
            //
            // lblGeneralPktData_B3
            //
            this.lblGeneralPktData_B3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // The font is set explicitly here, so this label alone uses the named face at 9 point
            // instead of inheriting the form's font. The final argument is the GDI character-set
            // byte passed with that face.
            this.lblGeneralPktData_B3.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGeneralPktData_B3.Location = new System.Drawing.Point(4, 96);
            this.lblGeneralPktData_B3.Name = "lblGeneralPktData_B3";
            this.lblGeneralPktData_B3.Size = new System.Drawing.Size(332, 15);
            this.lblGeneralPktData_B3.TabIndex = 136;
            //
            // btnGeneralPktCopy_B3
            //
            this.btnGeneralPktCopy_B3.Location = new System.Drawing.Point(9, 73);
            this.btnGeneralPktCopy_B3.Name = "btnGeneralPktCopy_B3";
            this.btnGeneralPktCopy_B3.Size = new System.Drawing.Size(36, 18);
            this.btnGeneralPktCopy_B3.TabIndex = 135;
            this.btnGeneralPktCopy_B3.Text = "V";
            this.btnGeneralPktCopy_B3.UseVisualStyleBackColor = true;
            // The copy handler is named per bank.
            this.btnGeneralPktCopy_B3.Click += new System.EventHandler(this.btnGeneralPktCopy_B3_Click);
            //
            // btnGeneralPktClr_B3
            //
            this.btnGeneralPktClr_B3.Location = new System.Drawing.Point(282, 73);
            this.btnGeneralPktClr_B3.Name = "btnGeneralPktClr_B3";
            this.btnGeneralPktClr_B3.Size = new System.Drawing.Size(52, 18);
            this.btnGeneralPktClr_B3.TabIndex = 26;
            this.btnGeneralPktClr_B3.Text = "clear";
            this.btnGeneralPktClr_B3.UseVisualStyleBackColor = true;
            // The clear handler is named per bank as well.
            this.btnGeneralPktClr_B3.Click += new System.EventHandler(this.btnGeneralPktClr_B3_Click);
            //
            // label119
            //
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(272, 14);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(17, 12);
            this.label119.TabIndex = 25;
            // The +8 header covers only Dat9. The second row ends at +7, which gives 9 + 8 = 17
            // byte boxes per bank.
            this.label119.Text = "+8";
            //
            // txtGeneralPktDat17_B3
            //
            this.txtGeneralPktDat17_B3.Location = new System.Drawing.Point(233, 50);
            this.txtGeneralPktDat17_B3.Name = "txtGeneralPktDat17_B3";
            this.txtGeneralPktDat17_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat17_B3.TabIndex = 24;
            this.txtGeneralPktDat17_B3.Text = "00";
            this.txtGeneralPktDat17_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat17_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat17_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat16_B3
            //
            this.txtGeneralPktDat16_B3.Location = new System.Drawing.Point(201, 50);
            this.txtGeneralPktDat16_B3.Name = "txtGeneralPktDat16_B3";
            this.txtGeneralPktDat16_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat16_B3.TabIndex = 23;
            this.txtGeneralPktDat16_B3.Text = "00";
            this.txtGeneralPktDat16_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat16_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat16_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat15_B3
            //
            this.txtGeneralPktDat15_B3.Location = new System.Drawing.Point(169, 50);
            this.txtGeneralPktDat15_B3.Name = "txtGeneralPktDat15_B3";
            this.txtGeneralPktDat15_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat15_B3.TabIndex = 22;
            this.txtGeneralPktDat15_B3.Text = "00";
            this.txtGeneralPktDat15_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat15_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat15_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat14_B3
            //
            this.txtGeneralPktDat14_B3.Location = new System.Drawing.Point(137, 50);
            this.txtGeneralPktDat14_B3.Name = "txtGeneralPktDat14_B3";
            this.txtGeneralPktDat14_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat14_B3.TabIndex = 21;
            this.txtGeneralPktDat14_B3.Text = "00";
            this.txtGeneralPktDat14_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat14_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat14_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat13_B3
            //
            this.txtGeneralPktDat13_B3.Location = new System.Drawing.Point(105, 50);
            this.txtGeneralPktDat13_B3.Name = "txtGeneralPktDat13_B3";
            this.txtGeneralPktDat13_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat13_B3.TabIndex = 20;
            this.txtGeneralPktDat13_B3.Text = "00";
            this.txtGeneralPktDat13_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat13_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat13_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat12_B3
            //
            this.txtGeneralPktDat12_B3.Location = new System.Drawing.Point(73, 50);
            this.txtGeneralPktDat12_B3.Name = "txtGeneralPktDat12_B3";
            this.txtGeneralPktDat12_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat12_B3.TabIndex = 19;
            this.txtGeneralPktDat12_B3.Text = "00";
            this.txtGeneralPktDat12_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat12_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat12_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat11_B3
            //
            this.txtGeneralPktDat11_B3.Location = new System.Drawing.Point(41, 50);
            this.txtGeneralPktDat11_B3.Name = "txtGeneralPktDat11_B3";
            this.txtGeneralPktDat11_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat11_B3.TabIndex = 18;
            this.txtGeneralPktDat11_B3.Text = "00";
            this.txtGeneralPktDat11_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat11_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat11_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat10_B3
            //
            this.txtGeneralPktDat10_B3.Location = new System.Drawing.Point(9, 50);
            this.txtGeneralPktDat10_B3.Name = "txtGeneralPktDat10_B3";
            this.txtGeneralPktDat10_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat10_B3.TabIndex = 17;
            this.txtGeneralPktDat10_B3.Text = "00";
            this.txtGeneralPktDat10_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat10_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat10_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat9_B3
            //
            this.txtGeneralPktDat9_B3.Location = new System.Drawing.Point(265, 28);
            this.txtGeneralPktDat9_B3.Name = "txtGeneralPktDat9_B3";
            this.txtGeneralPktDat9_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat9_B3.TabIndex = 16;
            this.txtGeneralPktDat9_B3.Text = "00";
            this.txtGeneralPktDat9_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat9_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat9_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat8_B3
            //
            this.txtGeneralPktDat8_B3.Location = new System.Drawing.Point(233, 28);
            this.txtGeneralPktDat8_B3.Name = "txtGeneralPktDat8_B3";
            this.txtGeneralPktDat8_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat8_B3.TabIndex = 15;
            this.txtGeneralPktDat8_B3.Text = "00";
            this.txtGeneralPktDat8_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat8_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat8_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat7_B3
            //
            this.txtGeneralPktDat7_B3.Location = new System.Drawing.Point(201, 28);
            this.txtGeneralPktDat7_B3.Name = "txtGeneralPktDat7_B3";
            this.txtGeneralPktDat7_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat7_B3.TabIndex = 14;
            this.txtGeneralPktDat7_B3.Text = "00";
            this.txtGeneralPktDat7_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat7_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat7_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat6_B3
            //
            this.txtGeneralPktDat6_B3.Location = new System.Drawing.Point(169, 28);
            this.txtGeneralPktDat6_B3.Name = "txtGeneralPktDat6_B3";
            this.txtGeneralPktDat6_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat6_B3.TabIndex = 13;
            this.txtGeneralPktDat6_B3.Text = "00";
            this.txtGeneralPktDat6_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat6_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat6_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat5_B3
            //
            this.txtGeneralPktDat5_B3.Location = new System.Drawing.Point(137, 28);
            this.txtGeneralPktDat5_B3.Name = "txtGeneralPktDat5_B3";
            this.txtGeneralPktDat5_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat5_B3.TabIndex = 12;
            this.txtGeneralPktDat5_B3.Text = "00";
            this.txtGeneralPktDat5_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat5_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat5_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat4_B3
            //
            this.txtGeneralPktDat4_B3.Location = new System.Drawing.Point(105, 28);
            this.txtGeneralPktDat4_B3.Name = "txtGeneralPktDat4_B3";
            this.txtGeneralPktDat4_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat4_B3.TabIndex = 11;
            this.txtGeneralPktDat4_B3.Text = "00";
            this.txtGeneralPktDat4_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat4_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat4_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat3_B3
            //
            this.txtGeneralPktDat3_B3.Location = new System.Drawing.Point(73, 28);
            this.txtGeneralPktDat3_B3.Name = "txtGeneralPktDat3_B3";
            this.txtGeneralPktDat3_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat3_B3.TabIndex = 10;
            this.txtGeneralPktDat3_B3.Text = "00";
            this.txtGeneralPktDat3_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat3_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat3_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat2_B3
            //
            this.txtGeneralPktDat2_B3.Location = new System.Drawing.Point(41, 28);
            this.txtGeneralPktDat2_B3.Name = "txtGeneralPktDat2_B3";
            this.txtGeneralPktDat2_B3.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat2_B3.TabIndex = 9;
            this.txtGeneralPktDat2_B3.Text = "00";
            this.txtGeneralPktDat2_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat2_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat2_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // label120
            //
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(240, 14);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(17, 12);
            this.label120.TabIndex = 8;
            this.label120.Text = "+7";
            //
            // label121
            //
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(207, 14);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(17, 12);
            this.label121.TabIndex = 7;
            this.label121.Text = "+6";
            //
            // label122
            //
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(174, 14);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(17, 12);
            this.label122.TabIndex = 6;
            this.label122.Text = "+5";
            //
            // label123
            //
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(143, 15);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(17, 12);
            this.label123.TabIndex = 5;
            this.label123.Text = "+4";
            //
            // label124
            //
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(109, 14);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(17, 12);
            this.label124.TabIndex = 4;
            this.label124.Text = "+3";
            //
            // label125
            //
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(80, 14);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(17, 12);
            this.label125.TabIndex = 3;
            this.label125.Text = "+2";
            //
            // label126
            //
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(50, 14);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(17, 12);
            this.label126.TabIndex = 2;
            this.label126.Text = "+1";
            //
            // label127
            //
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(17, 14);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(17, 12);
            this.label127.TabIndex = 1;
            this.label127.Text = "+0";
            //
            // txtGeneralPktDat1_B3
            //
            this.txtGeneralPktDat1_B3.Location = new System.Drawing.Point(9, 28);
            this.txtGeneralPktDat1_B3.Name = "txtGeneralPktDat1_B3";
            this.txtGeneralPktDat1_B3.Size = new System.Drawing.Size(26, 19);
            // Dat1 has TabIndex 0 and Dat2..Dat17 have 9..24, while the offset labels hold 1..8
            // and cannot take focus. Tabbing therefore walks the boxes in order Dat1, Dat2, …
            // Dat17, then reaches clear (26) and the copy button (135).
            this.txtGeneralPktDat1_B3.TabIndex = 0;
            this.txtGeneralPktDat1_B3.Text = "00";
            this.txtGeneralPktDat1_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat1_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat1_B3.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // groupBox23
            //
            this.groupBox23.Controls.Add(this.checkBox9);
            this.groupBox23.Controls.Add(this.textBox72);
            this.groupBox23.Controls.Add(this.label128);
            this.groupBox23.Controls.Add(this.label129);
            this.groupBox23.Controls.Add(this.spnGeneralPktDstNum_B3);
            this.groupBox23.Controls.Add(this.label130);
            this.groupBox23.Controls.Add(this.cmbGeneralPktDstType_B3);
            this.groupBox23.Controls.Add(this.label131);
            // This is the same position and size as bank 2's header box. Location is relative to
            // the parent, and each header box belongs to a different bank group, so the matching
            // coordinates do not overlap on screen.
            this.groupBox23.Location = new System.Drawing.Point(6, 40);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(269, 118);
            this.groupBox23.TabIndex = 137;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Packet header";
            //
            // checkBox9
            //
            this.checkBox9.AutoSize = true;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            // This does the same as in bank 2: ticked, disabled and unwired, so the "Auto" state
            // cannot be changed here.
            this.checkBox9.Enabled = false;
            this.checkBox9.Location = new System.Drawing.Point(134, 94);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(48, 16);
            this.checkBox9.TabIndex = 136;
            this.checkBox9.Text = "Auto";
            this.checkBox9.UseVisualStyleBackColor = true;
            //
            // textBox72
            //
            this.textBox72.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox72.Location = new System.Drawing.Point(134, 68);
            this.textBox72.Name = "textBox72";
            this.textBox72.ReadOnly = true;
            this.textBox72.Size = new System.Drawing.Size(26, 19);
            this.textBox72.TabIndex = 135;
            this.textBox72.TabStop = false;
            this.textBox72.Text = "01";
            //
            // label128
            //
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(7, 96);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(118, 12);
            this.label128.TabIndex = 134;
            this.label128.Text = "Sender device number";
            //
            // label129
            //
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(7, 71);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(103, 12);
            this.label129.TabIndex = 133;
            this.label129.Text = "Sender device type";
            //
            // spnGeneralPktDstNum_B3
            //
            this.spnGeneralPktDstNum_B3.BackColor = System.Drawing.SystemColors.Window;
            this.spnGeneralPktDstNum_B3.Location = new System.Drawing.Point(134, 41);
            // Written with the four-int decimal constructor, this gives 255, the same upper bound
            // as bank 2.
            this.spnGeneralPktDstNum_B3.Maximum = new decimal(new int[] {255, 
            0, 
            0, 
            0});
            // The minimum of 1 also clamps the default Value of 0 up to 1 before the Value line
            // below runs.
            this.spnGeneralPktDstNum_B3.Minimum = new decimal(new int[] {1, 
            0, 
            0, 
            0});
            this.spnGeneralPktDstNum_B3.Name = "spnGeneralPktDstNum_B3";
            this.spnGeneralPktDstNum_B3.Size = new System.Drawing.Size(52, 19);
            this.spnGeneralPktDstNum_B3.TabIndex = 132;
            // Value is set after the range for the same reason as in bank 2: a value outside
            // Minimum..Maximum throws.
            this.spnGeneralPktDstNum_B3.Value = new decimal(new int[] {1, 
            0, 
            0, 
            0});
            // Wiring this after Value keeps the startup clamp from running the shared handler.
            this.spnGeneralPktDstNum_B3.ValueChanged += new System.EventHandler(this.spnGeneralPktDstNum_ValueChanged);
            //
            // label130
            //
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(7, 46);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(125, 12);
            this.label130.TabIndex = 124;
            this.label130.Text = "Address device number";
            //
            // cmbGeneralPktDstType_B3
            //
            this.cmbGeneralPktDstType_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralPktDstType_B3.FormattingEnabled = true;
            this.cmbGeneralPktDstType_B3.Location = new System.Drawing.Point(134, 15);
            this.cmbGeneralPktDstType_B3.Name = "cmbGeneralPktDstType_B3";
            this.cmbGeneralPktDstType_B3.Size = new System.Drawing.Size(130, 20);
            this.cmbGeneralPktDstType_B3.TabIndex = 128;
            //
            // label131
            //
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(7, 21);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(110, 12);
            this.label131.TabIndex = 123;
            this.label131.Text = "Address device type";
            //
            // btnGeneralPktIp_B3
            //
            this.btnGeneralPktIp_B3.Location = new System.Drawing.Point(400, 14);
            this.btnGeneralPktIp_B3.Name = "btnGeneralPktIp_B3";
            this.btnGeneralPktIp_B3.Size = new System.Drawing.Size(36, 18);
            this.btnGeneralPktIp_B3.TabIndex = 133;
            this.btnGeneralPktIp_B3.Text = "<--";
            this.btnGeneralPktIp_B3.UseVisualStyleBackColor = true;
            this.btnGeneralPktIp_B3.Click += new System.EventHandler(this.btnGeneralPktIp_B3_Click);
            //
            // lblGeneralPktIp_B3
            //
            this.lblGeneralPktIp_B3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGeneralPktIp_B3.Location = new System.Drawing.Point(304, 16);
            this.lblGeneralPktIp_B3.Name = "lblGeneralPktIp_B3";
            this.lblGeneralPktIp_B3.Size = new System.Drawing.Size(92, 16);
            this.lblGeneralPktIp_B3.TabIndex = 136;
            this.lblGeneralPktIp_B3.Text = "192.168.0.100";
            this.lblGeneralPktIp_B3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // label133
            //
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(288, 18);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(15, 12);
            this.label133.TabIndex = 134;
            this.label133.Text = "IP";
            //
            // txtGeneralPktIp_1_B3
            //
            this.txtGeneralPktIp_1_B3.Location = new System.Drawing.Point(441, 14);
            this.txtGeneralPktIp_1_B3.Name = "txtGeneralPktIp_1_B3";
            this.txtGeneralPktIp_1_B3.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_1_B3.TabIndex = 135;
            this.txtGeneralPktIp_1_B3.Text = "192";
            this.txtGeneralPktIp_1_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_1_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // cmbGeneralPktComType_B3
            //
            this.cmbGeneralPktComType_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGeneralPktComType_B3.FormattingEnabled = true;
            this.cmbGeneralPktComType_B3.Location = new System.Drawing.Point(136, 14);
            this.cmbGeneralPktComType_B3.Name = "cmbGeneralPktComType_B3";
            this.cmbGeneralPktComType_B3.Size = new System.Drawing.Size(121, 20);
            this.cmbGeneralPktComType_B3.TabIndex = 26;
            // This handler belongs to bank 3 only, so bank 4 is wired to a separate method below.
            this.cmbGeneralPktComType_B3.SelectedIndexChanged += new System.EventHandler(this.cmbGeneralPktComType_B3_SelectedIndexChanged);
            //
            // label134
            //
            this.label134.AutoSize = true;
            this.label134.Location = new System.Drawing.Point(16, 19);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(112, 12);
            this.label134.TabIndex = 25;
            this.label134.Text = "Communication Type";
            //
            // btnGeneralPktSnd_B3
            //
            this.btnGeneralPktSnd_B3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // Bank 3's Send button has the same position and TabIndex as bank 2's. The two buttons
            // live in different groups, so they do not conflict.
            this.btnGeneralPktSnd_B3.Location = new System.Drawing.Point(638, 123);
            this.btnGeneralPktSnd_B3.Name = "btnGeneralPktSnd_B3";
            this.btnGeneralPktSnd_B3.Size = new System.Drawing.Size(56, 32);
            this.btnGeneralPktSnd_B3.TabIndex = 24;
            this.btnGeneralPktSnd_B3.Text = "Send";
            this.btnGeneralPktSnd_B3.UseVisualStyleBackColor = true;
            this.btnGeneralPktSnd_B3.Click += new System.EventHandler(this.btnGeneralPktSnd_B3_Click);
            //
            // label116
            //
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(567, 18);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(7, 12);
            this.label116.TabIndex = 145;
            this.label116.Text = ".";
            //
            // label117
            //
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(522, 18);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(7, 12);
            this.label117.TabIndex = 144;
            this.label117.Text = ".";
            //
            // label118
            //
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(477, 18);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(7, 12);
            this.label118.TabIndex = 143;
            this.label118.Text = ".";
            //
            // tabPage29
            //
            this.tabPage29.Controls.Add(this.grpGeneralPkt_B4);
            this.tabPage29.Location = new System.Drawing.Point(4, 22);
            this.tabPage29.Name = "tabPage29";
            this.tabPage29.Size = new System.Drawing.Size(726, 172);
            this.tabPage29.TabIndex = 3;
            this.tabPage29.Text = "Bank04";
            this.tabPage29.UseVisualStyleBackColor = true;
            //
            // grpGeneralPkt_B4
            //
            this.grpGeneralPkt_B4.Controls.Add(this.label135);
            this.grpGeneralPkt_B4.Controls.Add(this.txtGeneralPktIntval_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.txtGeneralPktIp_4_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.txtGeneralPktIp_3_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.txtGeneralPktIp_2_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.chkGeneralPktContSnd_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.groupBox25);
            this.grpGeneralPkt_B4.Controls.Add(this.groupBox26);
            this.grpGeneralPkt_B4.Controls.Add(this.btnGeneralPktIp_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.lblGeneralPktIp_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.label153);
            this.grpGeneralPkt_B4.Controls.Add(this.txtGeneralPktIp_1_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.cmbGeneralPktComType_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.label154);
            this.grpGeneralPkt_B4.Controls.Add(this.btnGeneralPktSnd_B4);
            this.grpGeneralPkt_B4.Controls.Add(this.label136);
            this.grpGeneralPkt_B4.Controls.Add(this.label137);
            this.grpGeneralPkt_B4.Controls.Add(this.label138);
            this.grpGeneralPkt_B4.Location = new System.Drawing.Point(6, 0);
            this.grpGeneralPkt_B4.Name = "grpGeneralPkt_B4";
            this.grpGeneralPkt_B4.Size = new System.Drawing.Size(709, 166);
            this.grpGeneralPkt_B4.TabIndex = 1;
            this.grpGeneralPkt_B4.TabStop = false;
            //
            // label135
            //
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(624, 46);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(78, 12);
            this.label135.TabIndex = 147;
            this.label135.Text = "Interval(msec)";
            //
            // txtGeneralPktIntval_B4
            //
            this.txtGeneralPktIntval_B4.Location = new System.Drawing.Point(629, 61);
            this.txtGeneralPktIntval_B4.Name = "txtGeneralPktIntval_B4";
            this.txtGeneralPktIntval_B4.Size = new System.Drawing.Size(71, 19);
            this.txtGeneralPktIntval_B4.TabIndex = 146;
            // The interval starts at 1000 ms, like the other banks, and uses the same shared
            // KeyPress handler.
            this.txtGeneralPktIntval_B4.Text = "1000";
            this.txtGeneralPktIntval_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIntval_KeyPress);
            //
            // txtGeneralPktIp_4_B4
            //
            this.txtGeneralPktIp_4_B4.Location = new System.Drawing.Point(576, 14);
            this.txtGeneralPktIp_4_B4.Name = "txtGeneralPktIp_4_B4";
            this.txtGeneralPktIp_4_B4.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_4_B4.TabIndex = 142;
            this.txtGeneralPktIp_4_B4.Text = "100";
            this.txtGeneralPktIp_4_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_4_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // txtGeneralPktIp_3_B4
            //
            this.txtGeneralPktIp_3_B4.Location = new System.Drawing.Point(531, 14);
            this.txtGeneralPktIp_3_B4.Name = "txtGeneralPktIp_3_B4";
            this.txtGeneralPktIp_3_B4.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_3_B4.TabIndex = 141;
            this.txtGeneralPktIp_3_B4.Text = "0";
            this.txtGeneralPktIp_3_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_3_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // txtGeneralPktIp_2_B4
            //
            this.txtGeneralPktIp_2_B4.Location = new System.Drawing.Point(486, 14);
            this.txtGeneralPktIp_2_B4.Name = "txtGeneralPktIp_2_B4";
            this.txtGeneralPktIp_2_B4.Size = new System.Drawing.Size(35, 19);
            this.txtGeneralPktIp_2_B4.TabIndex = 140;
            this.txtGeneralPktIp_2_B4.Text = "168";
            this.txtGeneralPktIp_2_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktIp_2_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            //
            // chkGeneralPktContSnd_B4
            //
            this.chkGeneralPktContSnd_B4.AutoSize = true;
            this.chkGeneralPktContSnd_B4.Location = new System.Drawing.Point(623, 101);
            this.chkGeneralPktContSnd_B4.Name = "chkGeneralPktContSnd_B4";
            this.chkGeneralPktContSnd_B4.Size = new System.Drawing.Size(81, 16);
            this.chkGeneralPktContSnd_B4.TabIndex = 139;
            this.chkGeneralPktContSnd_B4.Text = "Continuous";
            this.chkGeneralPktContSnd_B4.UseVisualStyleBackColor = true;
            // Bank 4 has its own Continuous handler, separate from bank 3's.
            this.chkGeneralPktContSnd_B4.CheckedChanged += new System.EventHandler(this.chkGeneralPktContSnd_B4_CheckedChanged);
            //
            // groupBox25
            //
            this.groupBox25.Controls.Add(this.lblGeneralPktData_B4);
            this.groupBox25.Controls.Add(this.btnGeneralPktCopy_B4);
            this.groupBox25.Controls.Add(this.btnGeneralPktClr_B4);
            this.groupBox25.Controls.Add(this.label139);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat17_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat16_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat15_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat14_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat13_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat12_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat11_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat10_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat9_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat8_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat7_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat6_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat5_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat4_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat3_B4);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat2_B4);
            this.groupBox25.Controls.Add(this.label140);
            this.groupBox25.Controls.Add(this.label141);
            this.groupBox25.Controls.Add(this.label142);
            this.groupBox25.Controls.Add(this.label143);
            this.groupBox25.Controls.Add(this.label144);
            this.groupBox25.Controls.Add(this.label145);
            this.groupBox25.Controls.Add(this.label146);
            this.groupBox25.Controls.Add(this.label147);
            this.groupBox25.Controls.Add(this.txtGeneralPktDat1_B4);
            this.groupBox25.Location = new System.Drawing.Point(279, 40);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(340, 118);
            this.groupBox25.TabIndex = 138;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Packet data";
            //
            // lblGeneralPktData_B4
            //
            this.lblGeneralPktData_B4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // This is the same explicit font and GDI character-set byte as bank 3's summary label,
            // so the two labels render alike.
            this.lblGeneralPktData_B4.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblGeneralPktData_B4.Location = new System.Drawing.Point(4, 96);
            this.lblGeneralPktData_B4.Name = "lblGeneralPktData_B4";
            this.lblGeneralPktData_B4.Size = new System.Drawing.Size(332, 15);
            this.lblGeneralPktData_B4.TabIndex = 135;
            //
            // btnGeneralPktCopy_B4
            //
            this.btnGeneralPktCopy_B4.Location = new System.Drawing.Point(9, 73);
            this.btnGeneralPktCopy_B4.Name = "btnGeneralPktCopy_B4";
            this.btnGeneralPktCopy_B4.Size = new System.Drawing.Size(36, 18);
            this.btnGeneralPktCopy_B4.TabIndex = 134;
            this.btnGeneralPktCopy_B4.Text = "V";
            this.btnGeneralPktCopy_B4.UseVisualStyleBackColor = true;
            // The bank 4 copy handler is separate from bank 3's.
            this.btnGeneralPktCopy_B4.Click += new System.EventHandler(this.btnGeneralPktCopy_B4_Click);
            //
            // btnGeneralPktClr_B4
            //
            this.btnGeneralPktClr_B4.Location = new System.Drawing.Point(282, 73);
            this.btnGeneralPktClr_B4.Name = "btnGeneralPktClr_B4";
            this.btnGeneralPktClr_B4.Size = new System.Drawing.Size(52, 18);
            this.btnGeneralPktClr_B4.TabIndex = 26;
            this.btnGeneralPktClr_B4.Text = "clear";
            this.btnGeneralPktClr_B4.UseVisualStyleBackColor = true;
            // The bank 4 clear handler is separate from bank 3's.
            this.btnGeneralPktClr_B4.Click += new System.EventHandler(this.btnGeneralPktClr_B4_Click);
            //
            // label139
            //
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(272, 14);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(17, 12);
            this.label139.TabIndex = 25;
            this.label139.Text = "+8";
            //
            // txtGeneralPktDat17_B4
            //
            this.txtGeneralPktDat17_B4.Location = new System.Drawing.Point(233, 50);
            this.txtGeneralPktDat17_B4.Name = "txtGeneralPktDat17_B4";
            this.txtGeneralPktDat17_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat17_B4.TabIndex = 24;
            this.txtGeneralPktDat17_B4.Text = "00";
            this.txtGeneralPktDat17_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat17_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat17_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat16_B4
            //
            this.txtGeneralPktDat16_B4.Location = new System.Drawing.Point(201, 50);
            this.txtGeneralPktDat16_B4.Name = "txtGeneralPktDat16_B4";
            this.txtGeneralPktDat16_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat16_B4.TabIndex = 23;
            this.txtGeneralPktDat16_B4.Text = "00";
            this.txtGeneralPktDat16_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat16_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat16_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat15_B4
            //
            this.txtGeneralPktDat15_B4.Location = new System.Drawing.Point(169, 50);
            this.txtGeneralPktDat15_B4.Name = "txtGeneralPktDat15_B4";
            this.txtGeneralPktDat15_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat15_B4.TabIndex = 22;
            this.txtGeneralPktDat15_B4.Text = "00";
            this.txtGeneralPktDat15_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat15_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat15_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat14_B4
            //
            this.txtGeneralPktDat14_B4.Location = new System.Drawing.Point(137, 50);
            this.txtGeneralPktDat14_B4.Name = "txtGeneralPktDat14_B4";
            this.txtGeneralPktDat14_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat14_B4.TabIndex = 21;
            this.txtGeneralPktDat14_B4.Text = "00";
            this.txtGeneralPktDat14_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat14_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat14_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat13_B4
            //
            this.txtGeneralPktDat13_B4.Location = new System.Drawing.Point(105, 50);
            this.txtGeneralPktDat13_B4.Name = "txtGeneralPktDat13_B4";
            this.txtGeneralPktDat13_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat13_B4.TabIndex = 20;
            this.txtGeneralPktDat13_B4.Text = "00";
            this.txtGeneralPktDat13_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat13_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat13_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat12_B4
            //
            this.txtGeneralPktDat12_B4.Location = new System.Drawing.Point(73, 50);
            this.txtGeneralPktDat12_B4.Name = "txtGeneralPktDat12_B4";
            this.txtGeneralPktDat12_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat12_B4.TabIndex = 19;
            this.txtGeneralPktDat12_B4.Text = "00";
            this.txtGeneralPktDat12_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat12_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat12_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat11_B4
            //
            this.txtGeneralPktDat11_B4.Location = new System.Drawing.Point(41, 50);
            this.txtGeneralPktDat11_B4.Name = "txtGeneralPktDat11_B4";
            this.txtGeneralPktDat11_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat11_B4.TabIndex = 18;
            this.txtGeneralPktDat11_B4.Text = "00";
            this.txtGeneralPktDat11_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat11_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat11_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat10_B4
            //
            this.txtGeneralPktDat10_B4.Location = new System.Drawing.Point(9, 50);
            this.txtGeneralPktDat10_B4.Name = "txtGeneralPktDat10_B4";
            this.txtGeneralPktDat10_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat10_B4.TabIndex = 17;
            this.txtGeneralPktDat10_B4.Text = "00";
            this.txtGeneralPktDat10_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat10_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat10_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat9_B4
            //
            this.txtGeneralPktDat9_B4.Location = new System.Drawing.Point(265, 28);
            this.txtGeneralPktDat9_B4.Name = "txtGeneralPktDat9_B4";
            this.txtGeneralPktDat9_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat9_B4.TabIndex = 16;
            this.txtGeneralPktDat9_B4.Text = "00";
            this.txtGeneralPktDat9_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat9_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat9_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat8_B4
            //
            this.txtGeneralPktDat8_B4.Location = new System.Drawing.Point(233, 28);
            this.txtGeneralPktDat8_B4.Name = "txtGeneralPktDat8_B4";
            this.txtGeneralPktDat8_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat8_B4.TabIndex = 15;
            this.txtGeneralPktDat8_B4.Text = "00";
            this.txtGeneralPktDat8_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat8_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat8_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat7_B4
            //
            this.txtGeneralPktDat7_B4.Location = new System.Drawing.Point(201, 28);
            this.txtGeneralPktDat7_B4.Name = "txtGeneralPktDat7_B4";
            this.txtGeneralPktDat7_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat7_B4.TabIndex = 14;
            this.txtGeneralPktDat7_B4.Text = "00";
            this.txtGeneralPktDat7_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat7_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat7_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat6_B4
            //
            this.txtGeneralPktDat6_B4.Location = new System.Drawing.Point(169, 28);
            this.txtGeneralPktDat6_B4.Name = "txtGeneralPktDat6_B4";
            this.txtGeneralPktDat6_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat6_B4.TabIndex = 13;
            this.txtGeneralPktDat6_B4.Text = "00";
            this.txtGeneralPktDat6_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat6_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat6_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat5_B4
            //
            this.txtGeneralPktDat5_B4.Location = new System.Drawing.Point(137, 28);
            this.txtGeneralPktDat5_B4.Name = "txtGeneralPktDat5_B4";
            this.txtGeneralPktDat5_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat5_B4.TabIndex = 12;
            this.txtGeneralPktDat5_B4.Text = "00";
            this.txtGeneralPktDat5_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat5_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat5_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat4_B4
            //
            this.txtGeneralPktDat4_B4.Location = new System.Drawing.Point(105, 28);
            this.txtGeneralPktDat4_B4.Name = "txtGeneralPktDat4_B4";
            this.txtGeneralPktDat4_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat4_B4.TabIndex = 11;
            this.txtGeneralPktDat4_B4.Text = "00";
            this.txtGeneralPktDat4_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat4_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat4_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat3_B4
            //
            this.txtGeneralPktDat3_B4.Location = new System.Drawing.Point(73, 28);
            this.txtGeneralPktDat3_B4.Name = "txtGeneralPktDat3_B4";
            this.txtGeneralPktDat3_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat3_B4.TabIndex = 10;
            this.txtGeneralPktDat3_B4.Text = "00";
            this.txtGeneralPktDat3_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat3_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat3_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // txtGeneralPktDat2_B4
            //
            this.txtGeneralPktDat2_B4.Location = new System.Drawing.Point(41, 28);
            this.txtGeneralPktDat2_B4.Name = "txtGeneralPktDat2_B4";
            this.txtGeneralPktDat2_B4.Size = new System.Drawing.Size(26, 19);
            this.txtGeneralPktDat2_B4.TabIndex = 9;
            this.txtGeneralPktDat2_B4.Text = "00";
            this.txtGeneralPktDat2_B4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtGeneralPktDat2_B4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat2_B4.Leave += new System.EventHandler(this.txtGeneralPktData_Leave);
            //
            // label140
            //
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(240, 14);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(17, 12);
            this.label140.TabIndex = 8;
            this.label140.Text = "+7";
            //
            // label141
            //
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(207, 14);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(17, 12);
            this.label141.TabIndex = 7;
            this.label141.Text = "+6";
            //
            // label142
            //
            this.label142.AutoSize = true;
            this.label142.Location = new System.Drawing.Point(174, 14);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(17, 12);
            this.label142.TabIndex = 6;
            this.label142.Text = "+5";
            //
            // label143
            //
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(143, 15);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(17, 12);
            this.label143.TabIndex = 5;
            this.label143.Text = "+4";
            //
            // label144
            //
            this.label144.AutoSize = true;
            this.label144.Location = new System.Drawing.Point(109, 14);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(17, 12);
            this.label144.TabIndex = 4;
            this.label144.Text = "+3";
            //
            // label145
            //
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(80, 14);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(17, 12);
            this.label145.TabIndex = 3;
            this.label145.Text = "+2";
        }
    }
}
