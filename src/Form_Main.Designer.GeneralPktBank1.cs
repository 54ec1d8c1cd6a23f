/*
 * Sets layout, default text, styles and parents on existing controls with Controls.Add, and
 * subscribes event handlers. It builds a manual address panel with its own packet header box, then
 * a General Packet tab page holding a strip of bank pages. The first two banks get parallel sets
 * of controls: IP octet boxes, header fields, seventeen data byte boxes, an interval, a Continuous
 * check box, and send, copy and clear buttons. Each field must already hold a control instance
 * before this method runs, and it should run once, since every += adds another subscription. Both
 * banks share the key-press and leave handlers for data and octet boxes but have separate click
 * and check handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator {
    public partial class Form_Main : Form {
        /// <summary>
        /// Only assigns properties, parents and handlers and creates no control itself, so any
        /// field it touches must already be non-null or the first access throws
        /// NullReferenceException. A parent can be given its children before their own properties
        /// are set, so the blocks below can configure a group before its contents.
        /// </summary>
        private void InitializeComponentGeneralPktBank1() {
            // 
            // label67
            // 
            this.label67.Text = "Car position(Arrive)";
            // 
            // cmbSmphnEleNum_B4
            // 
            this.cmbSmphnEleNum_B4.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList lets the user only pick from the combo's items, never type free text.
            // No items are added here, so nothing can be selected until the Items collection is
            // filled.
            this.cmbSmphnEleNum_B4.FormattingEnabled = true;
            // Placed at y=10 while its caption label68 sits at y=13, so the 20-pixel combo and the
            // 12-pixel label line up near their vertical centers (10+10=20 against 13+6=19).
            this.cmbSmphnEleNum_B4.Location = new Point(118, 10);
            this.cmbSmphnEleNum_B4.Name = "cmbSmphnEleNum_B4";
            this.cmbSmphnEleNum_B4.Size = new Size(79, 20);
            // TabIndex 36 follows label68's 35. Labels cannot take focus, so tabbing passes over
            // the label straight into this combo.
            this.cmbSmphnEleNum_B4.TabIndex = 36;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new Point(6, 13);
            this.label68.Name = "label68";
            this.label68.Size = new Size(108, 12);
            this.label68.TabIndex = 35;
            // The label's right edge is 6+108=114, leaving a four-pixel gap before the combo at
            // x=118. With AutoSize on, the stored Size is just a measured value and is recomputed
            // from the text and font.
            this.label68.Text = "Elevator car number";
            // 
            // grpSmphnInfoManualSet
            // 
            this.grpSmphnInfoManualSet.Controls.Add(this.groupBox20);
            // The manual address group has three direct children: the nested header box, the IP
            // text box and its caption. Children added earlier sit in front in the z-order, which
            // only matters where controls overlap.
            this.grpSmphnInfoManualSet.Controls.Add(this.txtSmphnInfoManualIP);
            this.grpSmphnInfoManualSet.Controls.Add(this.label37);
            // At (433,46) with size 279x184 the group covers x 433 to 712 and y 46 to 230 of its
            // parent.
            this.grpSmphnInfoManualSet.Location = new Point(433, 46);
            this.grpSmphnInfoManualSet.Name = "grpSmphnInfoManualSet";
            this.grpSmphnInfoManualSet.Size = new Size(279, 184);
            this.grpSmphnInfoManualSet.TabIndex = 132;
            // TabStop false keeps focus off the group frame itself; the focusable controls inside
            // it are still reached by Tab.
            this.grpSmphnInfoManualSet.TabStop = false;
            this.grpSmphnInfoManualSet.Text = "Address manual setting";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.checkBox51);
            // The nested header box collects eight controls: four captions, a fixed number
            // spinner, a type combo, a read-only text box and an Auto check box.
            this.groupBox20.Controls.Add(this.textBox4);
            this.groupBox20.Controls.Add(this.label33);
            this.groupBox20.Controls.Add(this.label34);
            this.groupBox20.Controls.Add(this.label35);
            this.groupBox20.Controls.Add(this.label36);
            this.groupBox20.Controls.Add(this.numericUpDown2);
            this.groupBox20.Controls.Add(this.cmbSmphnInfoDevTypeManual);
            // Placed at x=6 and 267 wide inside a 279-wide parent, it ends at x=273, leaving a
            // six-pixel margin on both sides. The top offset of 49 leaves room for the IP row
            // above it at y=20.
            this.groupBox20.Location = new Point(6, 49);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new Size(267, 107);
            this.groupBox20.TabIndex = 133;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Packet header";
            // 
            // checkBox51
            // 
            this.checkBox51.AutoSize = true;
            // Checked and CheckState are both set so they agree; for a two-state box, Checked=true
            // and CheckState.Checked are the same state.
            this.checkBox51.Checked = true;
            this.checkBox51.CheckState = CheckState.Checked;
            // Disabled while checked, the Auto box is shown ticked but the user cannot clear it;
            // only code can change Checked.
            this.checkBox51.Enabled = false;
            this.checkBox51.Location = new Point(132, 82);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Size = new Size(48, 16);
            this.checkBox51.TabIndex = 139;
            this.checkBox51.Text = "Auto";
            this.checkBox51.UseVisualStyleBackColor = true;
            // 
            // textBox4
            // 
            this.textBox4.BackColor = SystemColors.Menu;
            // The Menu back color, together with ReadOnly, gives this box the look of a
            // non-editable field, so only code assignments change its text.
            this.textBox4.Location = new Point(132, 60);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new Size(26, 19);
            this.textBox4.TabIndex = 138;
            // TabStop false keeps tab navigation from stopping on a field the user cannot edit.
            this.textBox4.TabStop = false;
            // The default is the two-character string "01", the same two-character form as the
            // data boxes' "00", in a box 26 pixels wide.
            this.textBox4.Text = "01";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            // Captions here share a left column at x=6 and the value controls a right column at
            // x=132, so rows pair by y: address type 18 with combo 15, address number 42 with
            // spinner 38, sender type 63 with box 60, and sender number 85 with Auto 82.
            this.label33.Location = new Point(6, 85);
            this.label33.Name = "label33";
            this.label33.Size = new Size(118, 12);
            this.label33.TabIndex = 137;
            this.label33.Text = "Sender device number";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new Point(6, 63);
            this.label34.Name = "label34";
            this.label34.Size = new Size(103, 12);
            this.label34.TabIndex = 136;
            this.label34.Text = "Sender device type";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new Point(6, 42);
            this.label35.Name = "label35";
            this.label35.Size = new Size(125, 12);
            this.label35.TabIndex = 124;
            this.label35.Text = "Address device number";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new Point(6, 18);
            this.label36.Name = "label36";
            this.label36.Size = new Size(110, 12);
            this.label36.TabIndex = 123;
            this.label36.Text = "Address device type";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            // Both Enabled=false and ReadOnly=true are set. ReadOnly alone only stops typing and
            // still lets the up/down buttons change the value, while Enabled=false blocks all user
            // input and greys the control.
            this.numericUpDown2.Location = new Point(132, 38);
            // The decimal(int[]) constructor reads the low, middle and high 32 bits of a 96-bit
            // integer plus a flags word for sign and scale, so { 255, 0, 0, 0 } is exactly 255 and
            // { 1, 0, 0, 0 } is 1.
            this.numericUpDown2.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ReadOnly = true;
            this.numericUpDown2.Size = new Size(52, 19);
            this.numericUpDown2.TabIndex = 131;
            // Value must lie between Minimum and Maximum or the setter throws
            // ArgumentOutOfRangeException. Here it is assigned after both limits, and 255 sits at
            // the top of the 1 to 255 range.
            this.numericUpDown2.Value = new decimal(new int[4] { 255, 0, 0, 0 });
            // 
            // cmbSmphnInfoDevTypeManual
            // 
            this.cmbSmphnInfoDevTypeManual.DropDownStyle = ComboBoxStyle.DropDownList;
            // A pick-only list like the other combos. No items are added to it here, so its
            // SelectedIndexChanged handler cannot fire during this method.
            this.cmbSmphnInfoDevTypeManual.FormattingEnabled = true;
            this.cmbSmphnInfoDevTypeManual.Location = new Point(132, 15);
            this.cmbSmphnInfoDevTypeManual.Name = "cmbSmphnInfoDevTypeManual";
            this.cmbSmphnInfoDevTypeManual.Size = new Size(129, 20);
            this.cmbSmphnInfoDevTypeManual.TabIndex = 128;
            // Subscribed after all the layout properties, so nothing set in this block raises the
            // event. Later, each selection change by the user, or code setting SelectedIndex,
            // calls the handler.
            this.cmbSmphnInfoDevTypeManual.SelectedIndexChanged += new EventHandler(this.cmbSmphnInfoDevTypeManual_SelectedIndexChanged);
            // 
            // txtSmphnInfoManualIP
            // 
            this.txtSmphnInfoManualIP.Location = new Point(27, 20);
            this.txtSmphnInfoManualIP.Name = "txtSmphnInfoManualIP";
            // ReadOnly blocks typing but still allows selecting and copying the text, and with
            // TabStop false the Tab key skips the box.
            this.txtSmphnInfoManualIP.ReadOnly = true;
            this.txtSmphnInfoManualIP.Size = new Size(89, 19);
            this.txtSmphnInfoManualIP.TabIndex = 132;
            this.txtSmphnInfoManualIP.TabStop = false;
            // This text is a default; the box is read-only, so only code assigning Text can
            // replace it.
            this.txtSmphnInfoManualIP.Text = "239.64.0.3";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new Point(6, 23);
            this.label37.Name = "label37";
            this.label37.Size = new Size(15, 12);
            this.label37.TabIndex = 122;
            this.label37.Text = "IP";
            // 
            // tabPage25
            // 
            this.tabPage25.Controls.Add(this.tabGeneralPktBank);
            // The General Packet page holds two children: the bank tab control and the
            // chkGeneralPktEffective check box.
            this.tabPage25.Controls.Add(this.chkGeneralPktEffective);
            // Location (4,22) and size 746x246 describe the client area a TabControl gives a page
            // below its tab strip. The TabControl sizes its pages itself, so these values reflect
            // its layout rather than set it.
            this.tabPage25.Location = new Point(4, 22);
            this.tabPage25.Name = "tabPage25";
            this.tabPage25.Padding = new Padding(3);
            this.tabPage25.Size = new Size(746, 246);
            // A page's place in the tab strip follows its order in the parent's page collection;
            // TabIndex affects only keyboard focus order among siblings.
            this.tabPage25.TabIndex = 4;
            this.tabPage25.Text = "General Packet";
            this.tabPage25.UseVisualStyleBackColor = true;
            // 
            // tabGeneralPktBank
            // 
            this.tabGeneralPktBank.Controls.Add(this.tabPage26);
            // Four pages are added in this order, which sets their left-to-right order in the bank
            // strip: tabPage26, tabPage27, tabPage28, then tabPage29.
            this.tabGeneralPktBank.Controls.Add(this.tabPage27);
            this.tabGeneralPktBank.Controls.Add(this.tabPage28);
            this.tabGeneralPktBank.Controls.Add(this.tabPage29);
            // At (6,32) with size 734x198 the bank tab control ends at x=740 and y=230, inside the
            // 746x246 page and below its top 32 pixels.
            this.tabGeneralPktBank.Location = new Point(6, 32);
            this.tabGeneralPktBank.Name = "tabGeneralPktBank";
            // SelectedIndex 0 makes the first added page, Bank01, the one shown when the form
            // opens.
            this.tabGeneralPktBank.SelectedIndex = 0;
            this.tabGeneralPktBank.Size = new Size(734, 198);
            this.tabGeneralPktBank.TabIndex = 137;
            // WinForms never reads Tag itself. Here it holds the string "3" rather than a number,
            // so anything that uses it must compare or parse it as text.
            this.tabGeneralPktBank.Tag = "3";
            // 
            // tabPage26
            // 
            this.tabPage26.Controls.Add(this.grpGeneralPkt_B1);
            // Each bank page holds one group box, grpGeneralPkt_B1 here, which carries all of that
            // bank's controls.
            this.tabPage26.Location = new Point(4, 22);
            this.tabPage26.Name = "tabPage26";
            this.tabPage26.Padding = new Padding(3);
            this.tabPage26.Size = new Size(726, 172);
            this.tabPage26.TabIndex = 0;
            // The bank suffix _B1 in the control names and the caption Bank01 refer to the same
            // bank.
            this.tabPage26.Text = "Bank01";
            this.tabPage26.UseVisualStyleBackColor = true;
            // 
            // grpGeneralPkt_B1
            // 
            this.grpGeneralPkt_B1.Controls.Add(this.label83);
            // The bank group's children are the interval caption and box, four IP octet boxes with
            // three dot labels, the bordered IP label with its caption and "<--" button, and the
            // communication type combo with its caption. They also include the Continuous box, the
            // Send button, and the nested header and data groups.
            this.grpGeneralPkt_B1.Controls.Add(this.txtGeneralPktIntval_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.txtGeneralPktIp_4_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.txtGeneralPktIp_3_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.txtGeneralPktIp_2_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.chkGeneralPktContSnd_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.groupBox19);
            this.grpGeneralPkt_B1.Controls.Add(this.groupBox18);
            this.grpGeneralPkt_B1.Controls.Add(this.btnGeneralPktIp_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.lblGeneralPktIp_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.label77);
            this.grpGeneralPkt_B1.Controls.Add(this.txtGeneralPktIp_1_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.cmbGeneralPktComType_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.label75);
            this.grpGeneralPkt_B1.Controls.Add(this.btnGeneralPktSnd_B1);
            this.grpGeneralPkt_B1.Controls.Add(this.label80);
            this.grpGeneralPkt_B1.Controls.Add(this.label81);
            this.grpGeneralPkt_B1.Controls.Add(this.label82);
            // At (6,0) and 715 wide the group ends at x=721, inside the 726-wide page. Its Text is
            // never set, so the frame draws without a caption.
            this.grpGeneralPkt_B1.Location = new Point(6, 0);
            this.grpGeneralPkt_B1.Name = "grpGeneralPkt_B1";
            this.grpGeneralPkt_B1.Size = new Size(715, 166);
            this.grpGeneralPkt_B1.TabIndex = 0;
            this.grpGeneralPkt_B1.TabStop = false;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            // The caption sits at x=629, five pixels left of its box at 634, at the top of the
            // right-hand column that also holds Continuous and Send.
            this.label83.Location = new Point(629, 46);
            this.label83.Name = "label83";
            this.label83.Size = new Size(78, 12);
            this.label83.TabIndex = 147;
            this.label83.Text = "Interval(msec)";
            // 
            // txtGeneralPktIntval_B1
            // 
            this.txtGeneralPktIntval_B1.Location = new Point(634, 61);
            this.txtGeneralPktIntval_B1.Name = "txtGeneralPktIntval_B1";
            this.txtGeneralPktIntval_B1.Size = new Size(71, 19);
            this.txtGeneralPktIntval_B1.TabIndex = 146;
            // The interval is held as text, so "1000" only becomes a number when it is parsed;
            // read as milliseconds per its caption, 1000 is one second.
            this.txtGeneralPktIntval_B1.Text = "1000";
            // One txtGeneralPktIntval_KeyPress handler serves the interval boxes of both banks, so
            // it can tell them apart only through its sender argument.
            this.txtGeneralPktIntval_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIntval_KeyPress);
            // 
            // txtGeneralPktIp_4_B1
            // 
            this.txtGeneralPktIp_4_B1.Location = new Point(576, 14);
            this.txtGeneralPktIp_4_B1.Name = "txtGeneralPktIp_4_B1";
            this.txtGeneralPktIp_4_B1.Size = new Size(35, 19);
            this.txtGeneralPktIp_4_B1.TabIndex = 142;
            // Octet boxes are 35 wide and spaced 45 apart (441, 486, 531, 576), leaving ten pixels
            // between boxes for the dot labels.
            this.txtGeneralPktIp_4_B1.Text = "100";
            this.txtGeneralPktIp_4_B1.TextAlign = HorizontalAlignment.Center;
            // Every octet box in both banks is wired to txtGeneralPktIp_KeyPress. Unlike the data
            // boxes, they get no Leave handler in this method.
            this.txtGeneralPktIp_4_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            // 
            // txtGeneralPktIp_3_B1
            // 
            this.txtGeneralPktIp_3_B1.Location = new Point(531, 14);
            this.txtGeneralPktIp_3_B1.Name = "txtGeneralPktIp_3_B1";
            this.txtGeneralPktIp_3_B1.Size = new Size(35, 19);
            this.txtGeneralPktIp_3_B1.TabIndex = 141;
            // Joined by the dot labels, the default octets spell the same text as
            // lblGeneralPktIp_B1's default caption, so the edit boxes and the display agree when
            // the form opens.
            this.txtGeneralPktIp_3_B1.Text = "0";
            this.txtGeneralPktIp_3_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktIp_3_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            // 
            // txtGeneralPktIp_2_B1
            // 
            this.txtGeneralPktIp_2_B1.Location = new Point(486, 14);
            this.txtGeneralPktIp_2_B1.Name = "txtGeneralPktIp_2_B1";
            this.txtGeneralPktIp_2_B1.Size = new Size(35, 19);
            this.txtGeneralPktIp_2_B1.TabIndex = 140;
            this.txtGeneralPktIp_2_B1.Text = "168";
            this.txtGeneralPktIp_2_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktIp_2_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            // 
            // chkGeneralPktContSnd_B1
            // 
            this.chkGeneralPktContSnd_B1.AutoSize = true;
            // The Continuous box at x=628 sits in the right column, below the interval box at y=61
            // and above the Send button at y=123.
            this.chkGeneralPktContSnd_B1.Location = new Point(628, 101);
            this.chkGeneralPktContSnd_B1.Name = "chkGeneralPktContSnd_B1";
            this.chkGeneralPktContSnd_B1.Size = new Size(81, 16);
            this.chkGeneralPktContSnd_B1.TabIndex = 139;
            this.chkGeneralPktContSnd_B1.Text = "Continuous";
            this.chkGeneralPktContSnd_B1.UseVisualStyleBackColor = true;
            // Each bank has its own CheckedChanged handler (_B1 here, _B2 on the next page). It is
            // attached after the other properties, so no assignment here raises it, and Checked
            // stays at its default of false.
            this.chkGeneralPktContSnd_B1.CheckedChanged += new EventHandler(this.chkGeneralPktContSnd_B1_CheckedChanged);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.lblGeneralPktData_B1);
            // The data group nests seventeen byte text boxes, nine column captions +0 to +8, the
            // copy and clear buttons and a bordered label: 29 children in all.
            this.groupBox19.Controls.Add(this.btnGeneralPktCopy_B1);
            this.groupBox19.Controls.Add(this.btnGeneralPktClr_B1);
            this.groupBox19.Controls.Add(this.label79);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat17_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat16_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat15_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat14_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat13_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat12_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat11_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat10_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat9_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat8_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat7_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat6_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat5_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat4_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat3_B1);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat2_B1);
            this.groupBox19.Controls.Add(this.label101);
            this.groupBox19.Controls.Add(this.label100);
            this.groupBox19.Controls.Add(this.label99);
            this.groupBox19.Controls.Add(this.label98);
            this.groupBox19.Controls.Add(this.label97);
            this.groupBox19.Controls.Add(this.label96);
            this.groupBox19.Controls.Add(this.label95);
            this.groupBox19.Controls.Add(this.label94);
            this.groupBox19.Controls.Add(this.txtGeneralPktDat1_B1);
            // At (279,40) and 345 wide the group ends at x=624, just left of the interval column
            // at 629. The header group on its left ends at 275, leaving a four-pixel gap.
            this.groupBox19.Location = new Point(279, 40);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new Size(345, 118);
            this.groupBox19.TabIndex = 138;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Packet data";
            // 
            // lblGeneralPktData_B1
            // 
            this.lblGeneralPktData_B1.BorderStyle = BorderStyle.Fixed3D;
            // The data label gets its own font instead of inheriting the group's. The font is
            // given by family name, a 9-point size and the GDI character set byte 128.
            this.lblGeneralPktData_B1.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblGeneralPktData_B1.Location = new Point(4, 96);
            this.lblGeneralPktData_B1.Name = "lblGeneralPktData_B1";
            // Starting at x=4 and 337 wide, the label ends at 341, four pixels inside the 345-wide
            // group. At y=96 with height 15 it ends at 111, below the button row at y 73 to 91.
            this.lblGeneralPktData_B1.Size = new Size(337, 15);
            this.lblGeneralPktData_B1.TabIndex = 136;
            // 
            // btnGeneralPktCopy_B1
            // 
            this.btnGeneralPktCopy_B1.Location = new Point(9, 73);
            this.btnGeneralPktCopy_B1.Name = "btnGeneralPktCopy_B1";
            this.btnGeneralPktCopy_B1.Size = new Size(36, 18);
            this.btnGeneralPktCopy_B1.TabIndex = 135;
            // The copy button's caption is the single letter "V". It sits at the left end below
            // the second row of data boxes, while clear sits at the right end at x=282.
            this.btnGeneralPktCopy_B1.Text = "V";
            this.btnGeneralPktCopy_B1.UseVisualStyleBackColor = true;
            // Copy and clear have one click handler per bank, unlike the data boxes, whose key and
            // leave handlers are shared.
            this.btnGeneralPktCopy_B1.Click += new EventHandler(this.btnGeneralPktCopy_B1_Click);
            // 
            // btnGeneralPktClr_B1
            // 
            this.btnGeneralPktClr_B1.Location = new Point(282, 73);
            this.btnGeneralPktClr_B1.Name = "btnGeneralPktClr_B1";
            this.btnGeneralPktClr_B1.Size = new Size(52, 18);
            this.btnGeneralPktClr_B1.TabIndex = 26;
            this.btnGeneralPktClr_B1.Text = "clear";
            this.btnGeneralPktClr_B1.UseVisualStyleBackColor = true;
            this.btnGeneralPktClr_B1.Click += new EventHandler(this.btnGeneralPktClr_B1_Click);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            // The +8 caption at x=272 tops the ninth column, above Dat9 at x=265. The second row
            // has only eight boxes, so its last box, Dat17, sits under +7.
            this.label79.Location = new Point(272, 14);
            this.label79.Name = "label79";
            this.label79.Size = new Size(17, 12);
            this.label79.TabIndex = 25;
            this.label79.Text = "+8";
            // 
            // txtGeneralPktDat17_B1
            // 
            this.txtGeneralPktDat17_B1.Location = new Point(233, 50);
            this.txtGeneralPktDat17_B1.Name = "txtGeneralPktDat17_B1";
            this.txtGeneralPktDat17_B1.Size = new Size(26, 19);
            // Data box TabIndex runs Dat1=0, Dat2 to Dat9=9 to 16 and Dat10 to Dat17=17 to 24,
            // with the captions taking 1 to 8. Tab therefore walks the boxes in number order,
            // first row then second row, then reaches clear (26) before copy (135).
            this.txtGeneralPktDat17_B1.TabIndex = 24;
            this.txtGeneralPktDat17_B1.Text = "00";
            this.txtGeneralPktDat17_B1.TextAlign = HorizontalAlignment.Center;
            // Every data box in this bank gets the same two handlers: KeyPress for typed
            // characters and Leave when focus moves out. Leave fires whether focus moves by Tab or
            // by mouse, so exit handling runs either way.
            this.txtGeneralPktDat17_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat17_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat16_B1
            // 
            this.txtGeneralPktDat16_B1.Location = new Point(201, 50);
            // Box x positions within a row follow 9+32*(k-1). Dat16 is the seventh box of the
            // second row, so it sits at 9+32*6=201.
            this.txtGeneralPktDat16_B1.Name = "txtGeneralPktDat16_B1";
            this.txtGeneralPktDat16_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat16_B1.TabIndex = 23;
            this.txtGeneralPktDat16_B1.Text = "00";
            this.txtGeneralPktDat16_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat16_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat16_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat15_B1
            // 
            this.txtGeneralPktDat15_B1.Location = new Point(169, 50);
            this.txtGeneralPktDat15_B1.Name = "txtGeneralPktDat15_B1";
            this.txtGeneralPktDat15_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat15_B1.TabIndex = 22;
            this.txtGeneralPktDat15_B1.Text = "00";
            this.txtGeneralPktDat15_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat15_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat15_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat14_B1
            // 
            this.txtGeneralPktDat14_B1.Location = new Point(137, 50);
            this.txtGeneralPktDat14_B1.Name = "txtGeneralPktDat14_B1";
            this.txtGeneralPktDat14_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat14_B1.TabIndex = 21;
            this.txtGeneralPktDat14_B1.Text = "00";
            this.txtGeneralPktDat14_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat14_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat14_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat13_B1
            // 
            this.txtGeneralPktDat13_B1.Location = new Point(105, 50);
            this.txtGeneralPktDat13_B1.Name = "txtGeneralPktDat13_B1";
            this.txtGeneralPktDat13_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat13_B1.TabIndex = 20;
            this.txtGeneralPktDat13_B1.Text = "00";
            this.txtGeneralPktDat13_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat13_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat13_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat12_B1
            // 
            this.txtGeneralPktDat12_B1.Location = new Point(73, 50);
            this.txtGeneralPktDat12_B1.Name = "txtGeneralPktDat12_B1";
            this.txtGeneralPktDat12_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat12_B1.TabIndex = 19;
            this.txtGeneralPktDat12_B1.Text = "00";
            this.txtGeneralPktDat12_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat12_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat12_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat11_B1
            // 
            this.txtGeneralPktDat11_B1.Location = new Point(41, 50);
            this.txtGeneralPktDat11_B1.Name = "txtGeneralPktDat11_B1";
            this.txtGeneralPktDat11_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat11_B1.TabIndex = 18;
            this.txtGeneralPktDat11_B1.Text = "00";
            this.txtGeneralPktDat11_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat11_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat11_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat10_B1
            // 
            this.txtGeneralPktDat10_B1.Location = new Point(9, 50);
            this.txtGeneralPktDat10_B1.Name = "txtGeneralPktDat10_B1";
            this.txtGeneralPktDat10_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat10_B1.TabIndex = 17;
            this.txtGeneralPktDat10_B1.Text = "00";
            this.txtGeneralPktDat10_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat10_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat10_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat9_B1
            // 
            this.txtGeneralPktDat9_B1.Location = new Point(265, 28);
            // Dat9 closes the first row at x=9+32*8=265. Its right edge, 265+26=291, is the widest
            // point of the box grid and lies inside the 345-wide group.
            this.txtGeneralPktDat9_B1.Name = "txtGeneralPktDat9_B1";
            this.txtGeneralPktDat9_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat9_B1.TabIndex = 16;
            this.txtGeneralPktDat9_B1.Text = "00";
            this.txtGeneralPktDat9_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat9_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat9_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat8_B1
            // 
            this.txtGeneralPktDat8_B1.Location = new Point(233, 28);
            this.txtGeneralPktDat8_B1.Name = "txtGeneralPktDat8_B1";
            this.txtGeneralPktDat8_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat8_B1.TabIndex = 15;
            this.txtGeneralPktDat8_B1.Text = "00";
            this.txtGeneralPktDat8_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat8_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat8_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat7_B1
            // 
            this.txtGeneralPktDat7_B1.Location = new Point(201, 28);
            this.txtGeneralPktDat7_B1.Name = "txtGeneralPktDat7_B1";
            this.txtGeneralPktDat7_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat7_B1.TabIndex = 14;
            this.txtGeneralPktDat7_B1.Text = "00";
            this.txtGeneralPktDat7_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat7_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat7_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat6_B1
            // 
            this.txtGeneralPktDat6_B1.Location = new Point(169, 28);
            this.txtGeneralPktDat6_B1.Name = "txtGeneralPktDat6_B1";
            this.txtGeneralPktDat6_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat6_B1.TabIndex = 13;
            this.txtGeneralPktDat6_B1.Text = "00";
            this.txtGeneralPktDat6_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat6_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat6_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat5_B1
            // 
            this.txtGeneralPktDat5_B1.Location = new Point(137, 28);
            this.txtGeneralPktDat5_B1.Name = "txtGeneralPktDat5_B1";
            this.txtGeneralPktDat5_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat5_B1.TabIndex = 12;
            this.txtGeneralPktDat5_B1.Text = "00";
            this.txtGeneralPktDat5_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat5_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat5_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat4_B1
            // 
            this.txtGeneralPktDat4_B1.Location = new Point(105, 28);
            this.txtGeneralPktDat4_B1.Name = "txtGeneralPktDat4_B1";
            this.txtGeneralPktDat4_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat4_B1.TabIndex = 11;
            this.txtGeneralPktDat4_B1.Text = "00";
            this.txtGeneralPktDat4_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat4_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat4_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat3_B1
            // 
            this.txtGeneralPktDat3_B1.Location = new Point(73, 28);
            this.txtGeneralPktDat3_B1.Name = "txtGeneralPktDat3_B1";
            this.txtGeneralPktDat3_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat3_B1.TabIndex = 10;
            this.txtGeneralPktDat3_B1.Text = "00";
            this.txtGeneralPktDat3_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat3_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat3_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat2_B1
            // 
            this.txtGeneralPktDat2_B1.Location = new Point(41, 28);
            this.txtGeneralPktDat2_B1.Name = "txtGeneralPktDat2_B1";
            this.txtGeneralPktDat2_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat2_B1.TabIndex = 9;
            this.txtGeneralPktDat2_B1.Text = "00";
            this.txtGeneralPktDat2_B1.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat2_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat2_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            // The offset captions step about 30 to 34 pixels (17, 50, 80, 109, 143, 174, 207, 240,
            // 272), close to the 32-pixel box pitch, so each caption sits only roughly over its
            // column.
            this.label101.Location = new Point(240, 14);
            this.label101.Name = "label101";
            this.label101.Size = new Size(17, 12);
            this.label101.TabIndex = 8;
            this.label101.Text = "+7";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new Point(207, 14);
            this.label100.Name = "label100";
            this.label100.Size = new Size(17, 12);
            this.label100.TabIndex = 7;
            this.label100.Text = "+6";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new Point(174, 14);
            this.label99.Name = "label99";
            this.label99.Size = new Size(17, 12);
            this.label99.TabIndex = 6;
            this.label99.Text = "+5";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            // This caption is at y=15, one pixel lower than the other offset captions at y=14.
            this.label98.Location = new Point(143, 15);
            this.label98.Name = "label98";
            this.label98.Size = new Size(17, 12);
            this.label98.TabIndex = 5;
            this.label98.Text = "+4";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new Point(109, 14);
            this.label97.Name = "label97";
            this.label97.Size = new Size(17, 12);
            this.label97.TabIndex = 4;
            this.label97.Text = "+3";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new Point(80, 14);
            this.label96.Name = "label96";
            this.label96.Size = new Size(17, 12);
            this.label96.TabIndex = 3;
            this.label96.Text = "+2";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new Point(50, 14);
            this.label95.Name = "label95";
            this.label95.Size = new Size(17, 12);
            this.label95.TabIndex = 2;
            this.label95.Text = "+1";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            // +0 heads the first column. Row one of column c holds Dat(1+c) and row two holds
            // Dat(10+c), so column +3 holds Dat4 and Dat13, both at x=105.
            this.label94.Location = new Point(17, 14);
            this.label94.Name = "label94";
            this.label94.Size = new Size(17, 12);
            this.label94.TabIndex = 1;
            this.label94.Text = "+0";
            // 
            // txtGeneralPktDat1_B1
            // 
            this.txtGeneralPktDat1_B1.Location = new Point(9, 28);
            // Dat1 is added to the group last but has TabIndex 0, so it is the first focus stop in
            // the group whatever its place in the Controls order.
            this.txtGeneralPktDat1_B1.Name = "txtGeneralPktDat1_B1";
            this.txtGeneralPktDat1_B1.Size = new Size(26, 19);
            this.txtGeneralPktDat1_B1.TabIndex = 0;
            this.txtGeneralPktDat1_B1.Text = "00";
            this.txtGeneralPktDat1_B1.TextAlign = HorizontalAlignment.Center;
            // Its handlers are attached after its "00" default is set. KeyPress fires only on
            // keyboard input, not on Text assignments, so the default raises no event.
            this.txtGeneralPktDat1_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat1_B1.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.checkBox5);
            this.groupBox18.Controls.Add(this.textBox5);
            this.groupBox18.Controls.Add(this.label78);
            this.groupBox18.Controls.Add(this.label91);
            this.groupBox18.Controls.Add(this.spnGeneralPktDstNum_B1);
            this.groupBox18.Controls.Add(this.label92);
            this.groupBox18.Controls.Add(this.cmbGeneralPktDstType_B1);
            this.groupBox18.Controls.Add(this.label93);
            // At (6,40) and 269 wide it ends at x=275. Its bottom, 40+118=158, matches the data
            // group, which also starts at y=40 with height 118.
            this.groupBox18.Location = new Point(6, 40);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new Size(269, 118);
            this.groupBox18.TabIndex = 137;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Packet header";
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            // As in the manual header box, the Auto box beside the sender number is checked but
            // disabled, a fixed state the user cannot toggle.
            this.checkBox5.Checked = true;
            this.checkBox5.CheckState = CheckState.Checked;
            this.checkBox5.Enabled = false;
            this.checkBox5.Location = new Point(134, 94);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new Size(48, 16);
            this.checkBox5.TabIndex = 136;
            this.checkBox5.Text = "Auto";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = SystemColors.Menu;
            // A read-only, non-tabbing box in the Menu color holds the sender device type,
            // defaulting to "01" like textBox4.
            this.textBox5.Location = new Point(134, 68);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new Size(26, 19);
            this.textBox5.TabIndex = 135;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "01";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new Point(7, 96);
            this.label78.Name = "label78";
            this.label78.Size = new Size(118, 12);
            this.label78.TabIndex = 134;
            this.label78.Text = "Sender device number";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new Point(7, 71);
            this.label91.Name = "label91";
            this.label91.Size = new Size(103, 12);
            this.label91.TabIndex = 133;
            this.label91.Text = "Sender device type";
            // 
            // spnGeneralPktDstNum_B1
            // 
            this.spnGeneralPktDstNum_B1.BackColor = SystemColors.Window;
            // The Window back color keeps the spinner looking like an ordinary editable field;
            // unlike numericUpDown2, it is neither disabled nor read-only.
            this.spnGeneralPktDstNum_B1.Location = new Point(134, 41);
            this.spnGeneralPktDstNum_B1.Maximum = new decimal(new int[4] { 255, 0, 0, 0 });
            this.spnGeneralPktDstNum_B1.Minimum = new decimal(new int[4] { 1, 0, 0, 0 });
            this.spnGeneralPktDstNum_B1.Name = "spnGeneralPktDstNum_B1";
            this.spnGeneralPktDstNum_B1.Size = new Size(52, 19);
            this.spnGeneralPktDstNum_B1.TabIndex = 132;
            // The default of 1 equals Minimum, so the value starts at the bottom of the 1 to 255
            // range, set after both limits so the setter accepts it.
            this.spnGeneralPktDstNum_B1.Value = new decimal(new int[4] { 1, 0, 0, 0 });
            // ValueChanged is subscribed after Value is set, so the assignment of 1 above does not
            // run the handler. Later changes from the arrows, typing or code each do.
            this.spnGeneralPktDstNum_B1.ValueChanged += new EventHandler(this.spnGeneralPktDstNum_ValueChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new Point(7, 46);
            this.label92.Name = "label92";
            this.label92.Size = new Size(125, 12);
            this.label92.TabIndex = 124;
            this.label92.Text = "Address device number";
            // 
            // cmbGeneralPktDstType_B1
            // 
            this.cmbGeneralPktDstType_B1.DropDownStyle = ComboBoxStyle.DropDownList;
            // The destination type combo is pick-only like the others; only its layout and style
            // are assigned in this method.
            this.cmbGeneralPktDstType_B1.FormattingEnabled = true;
            this.cmbGeneralPktDstType_B1.Location = new Point(134, 15);
            this.cmbGeneralPktDstType_B1.Name = "cmbGeneralPktDstType_B1";
            this.cmbGeneralPktDstType_B1.Size = new Size(130, 20);
            this.cmbGeneralPktDstType_B1.TabIndex = 128;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new Point(7, 21);
            this.label93.Name = "label93";
            this.label93.Size = new Size(110, 12);
            this.label93.TabIndex = 123;
            this.label93.Text = "Address device type";
            // 
            // btnGeneralPktIp_B1
            // 
            this.btnGeneralPktIp_B1.Location = new Point(400, 14);
            this.btnGeneralPktIp_B1.Name = "btnGeneralPktIp_B1";
            this.btnGeneralPktIp_B1.Size = new Size(36, 18);
            this.btnGeneralPktIp_B1.TabIndex = 133;
            // The "<--" caption points from the octet boxes on its right toward the bordered IP
            // label on its left. Clicks go to btnGeneralPktIp_B1_Click.
            this.btnGeneralPktIp_B1.Text = "<--";
            this.btnGeneralPktIp_B1.UseVisualStyleBackColor = true;
            this.btnGeneralPktIp_B1.Click += new EventHandler(this.btnGeneralPktIp_B1_Click);
            // 
            // lblGeneralPktIp_B1
            // 
            this.lblGeneralPktIp_B1.BorderStyle = BorderStyle.Fixed3D;
            // A Fixed3D border and a fixed 92x16 size without AutoSize make this label look like a
            // display field spanning x 304 to 396, just left of the button at 400.
            this.lblGeneralPktIp_B1.Location = new Point(304, 16);
            this.lblGeneralPktIp_B1.Name = "lblGeneralPktIp_B1";
            this.lblGeneralPktIp_B1.Size = new Size(92, 16);
            this.lblGeneralPktIp_B1.TabIndex = 136;
            // The default caption matches the octet boxes' defaults, so the display and the edit
            // fields start out equal.
            this.lblGeneralPktIp_B1.Text = "192.168.0.100";
            this.lblGeneralPktIp_B1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            // The IP caption at x=288, 15 pixels wide, ends at 303, right beside the display label
            // starting at 304.
            this.label77.Location = new Point(288, 18);
            this.label77.Name = "label77";
            this.label77.Size = new Size(15, 12);
            this.label77.TabIndex = 134;
            this.label77.Text = "IP";
            // 
            // txtGeneralPktIp_1_B1
            // 
            this.txtGeneralPktIp_1_B1.Location = new Point(441, 14);
            this.txtGeneralPktIp_1_B1.Name = "txtGeneralPktIp_1_B1";
            this.txtGeneralPktIp_1_B1.Size = new Size(35, 19);
            this.txtGeneralPktIp_1_B1.TabIndex = 135;
            // The first octet box starts at x=441, five pixels past the button's right edge
            // (400+36=436), and begins the 45-pixel octet pitch.
            this.txtGeneralPktIp_1_B1.Text = "192";
            this.txtGeneralPktIp_1_B1.TextAlign = HorizontalAlignment.Center;
            // The first octet box uses the same KeyPress handler as octet boxes 2 to 4.
            this.txtGeneralPktIp_1_B1.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            // 
            // cmbGeneralPktComType_B1
            // 
            this.cmbGeneralPktComType_B1.DropDownStyle = ComboBoxStyle.DropDownList;
            // The communication type combo on the top row at x=136 is pick-only. A per-bank
            // SelectedIndexChanged handler is attached after its layout.
            this.cmbGeneralPktComType_B1.FormattingEnabled = true;
            this.cmbGeneralPktComType_B1.Location = new Point(136, 14);
            this.cmbGeneralPktComType_B1.Name = "cmbGeneralPktComType_B1";
            this.cmbGeneralPktComType_B1.Size = new Size(121, 20);
            this.cmbGeneralPktComType_B1.TabIndex = 26;
            this.cmbGeneralPktComType_B1.SelectedIndexChanged += new EventHandler(this.cmbGeneralPktComType_B1_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            // The caption at x=16 ends near 16+112=128, eight pixels before the combo at 136.
            this.label75.Location = new Point(16, 19);
            this.label75.Name = "label75";
            this.label75.Size = new Size(112, 12);
            this.label75.TabIndex = 25;
            this.label75.Text = "Communication Type";
            // 
            // btnGeneralPktSnd_B1
            // 
            this.btnGeneralPktSnd_B1.ImeMode = ImeMode.NoControl;
            // ImeMode.NoControl leaves the input method state as it is when the button gets focus.
            this.btnGeneralPktSnd_B1.Location = new Point(643, 123);
            this.btnGeneralPktSnd_B1.Name = "btnGeneralPktSnd_B1";
            this.btnGeneralPktSnd_B1.Size = new Size(56, 32);
            // Focus order among the bank group's siblings follows TabIndex: Send 24, communication
            // combo 26, IP button 133, first octet 135, header group 137, data group 138,
            // Continuous 139, octets 2 to 4 at 140 to 142, then the interval box at 146.
            this.btnGeneralPktSnd_B1.TabIndex = 24;
            this.btnGeneralPktSnd_B1.Text = "Send";
            this.btnGeneralPktSnd_B1.UseVisualStyleBackColor = true;
            this.btnGeneralPktSnd_B1.Click += new EventHandler(this.btnGeneralPktSnd_B1_Click);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            // The three dot labels are 7 wide at x=477, 522 and 567. Each fills the gap between
            // one octet box's right edge (476, 521, 566) and the next box (486, 531, 576).
            this.label80.Location = new Point(477, 18);
            this.label80.Name = "label80";
            this.label80.Size = new Size(7, 12);
            this.label80.TabIndex = 143;
            this.label80.Text = ".";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new Point(522, 18);
            this.label81.Name = "label81";
            this.label81.Size = new Size(7, 12);
            this.label81.TabIndex = 144;
            this.label81.Text = ".";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new Point(567, 18);
            this.label82.Name = "label82";
            this.label82.Size = new Size(7, 12);
            this.label82.TabIndex = 145;
            this.label82.Text = ".";
            // 
            // tabPage27
            // 
            this.tabPage27.Controls.Add(this.grpGeneralPkt_B2);
            // Bank 2's page repeats bank 1's structure with its own group box and _B2 controls.
            this.tabPage27.Location = new Point(4, 22);
            this.tabPage27.Name = "tabPage27";
            this.tabPage27.Padding = new Padding(3);
            this.tabPage27.Size = new Size(726, 172);
            this.tabPage27.TabIndex = 1;
            // The caption Bank02 labels the second tab in the bank strip, after Bank01.
            this.tabPage27.Text = "Bank02";
            this.tabPage27.UseVisualStyleBackColor = true;
            // 
            // grpGeneralPkt_B2
            // 
            this.grpGeneralPkt_B2.Controls.Add(this.label84);
            // The bank 2 group lists the same kinds of children in the same order as bank 1. Only
            // the captions (label84 to label87, label113, label114) and the nested groups
            // (groupBox16, groupBox17) have different names.
            this.grpGeneralPkt_B2.Controls.Add(this.txtGeneralPktIntval_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.txtGeneralPktIp_4_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.txtGeneralPktIp_3_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.txtGeneralPktIp_2_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.chkGeneralPktContSnd_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.groupBox16);
            this.grpGeneralPkt_B2.Controls.Add(this.groupBox17);
            this.grpGeneralPkt_B2.Controls.Add(this.btnGeneralPktIp_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.lblGeneralPktIp_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.label113);
            this.grpGeneralPkt_B2.Controls.Add(this.txtGeneralPktIp_1_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.cmbGeneralPktComType_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.label114);
            this.grpGeneralPkt_B2.Controls.Add(this.btnGeneralPktSnd_B2);
            this.grpGeneralPkt_B2.Controls.Add(this.label85);
            this.grpGeneralPkt_B2.Controls.Add(this.label86);
            this.grpGeneralPkt_B2.Controls.Add(this.label87);
            this.grpGeneralPkt_B2.Location = new Point(6, 0);
            this.grpGeneralPkt_B2.Name = "grpGeneralPkt_B2";
            // At 709 wide this group is six pixels narrower than bank 1's 715. Its right column
            // (interval caption 624, box 629, Continuous 623) sits five pixels further left than
            // bank 1's (629, 634, 628).
            this.grpGeneralPkt_B2.Size = new Size(709, 166);
            this.grpGeneralPkt_B2.TabIndex = 1;
            this.grpGeneralPkt_B2.TabStop = false;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new Point(624, 46);
            this.label84.Name = "label84";
            this.label84.Size = new Size(78, 12);
            this.label84.TabIndex = 147;
            this.label84.Text = "Interval(msec)";
            // 
            // txtGeneralPktIntval_B2
            // 
            this.txtGeneralPktIntval_B2.Location = new Point(629, 61);
            this.txtGeneralPktIntval_B2.Name = "txtGeneralPktIntval_B2";
            this.txtGeneralPktIntval_B2.Size = new Size(71, 19);
            this.txtGeneralPktIntval_B2.TabIndex = 146;
            this.txtGeneralPktIntval_B2.Text = "1000";
            // The same txtGeneralPktIntval_KeyPress handler as bank 1's interval box.
            this.txtGeneralPktIntval_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIntval_KeyPress);
            // 
            // txtGeneralPktIp_4_B2
            // 
            this.txtGeneralPktIp_4_B2.Location = new Point(576, 14);
            // Bank 2's octet boxes use the same x positions and defaults as bank 1's, since both
            // groups start at x=6 on their page.
            this.txtGeneralPktIp_4_B2.Name = "txtGeneralPktIp_4_B2";
            this.txtGeneralPktIp_4_B2.Size = new Size(35, 19);
            this.txtGeneralPktIp_4_B2.TabIndex = 142;
            this.txtGeneralPktIp_4_B2.Text = "100";
            this.txtGeneralPktIp_4_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktIp_4_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            // 
            // txtGeneralPktIp_3_B2
            // 
            this.txtGeneralPktIp_3_B2.Location = new Point(531, 14);
            this.txtGeneralPktIp_3_B2.Name = "txtGeneralPktIp_3_B2";
            this.txtGeneralPktIp_3_B2.Size = new Size(35, 19);
            this.txtGeneralPktIp_3_B2.TabIndex = 141;
            this.txtGeneralPktIp_3_B2.Text = "0";
            this.txtGeneralPktIp_3_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktIp_3_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            // 
            // txtGeneralPktIp_2_B2
            // 
            this.txtGeneralPktIp_2_B2.Location = new Point(486, 14);
            this.txtGeneralPktIp_2_B2.Name = "txtGeneralPktIp_2_B2";
            this.txtGeneralPktIp_2_B2.Size = new Size(35, 19);
            this.txtGeneralPktIp_2_B2.TabIndex = 140;
            this.txtGeneralPktIp_2_B2.Text = "168";
            this.txtGeneralPktIp_2_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktIp_2_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktIp_KeyPress);
            // 
            // chkGeneralPktContSnd_B2
            // 
            this.chkGeneralPktContSnd_B2.AutoSize = true;
            this.chkGeneralPktContSnd_B2.Location = new Point(623, 101);
            this.chkGeneralPktContSnd_B2.Name = "chkGeneralPktContSnd_B2";
            this.chkGeneralPktContSnd_B2.Size = new Size(81, 16);
            this.chkGeneralPktContSnd_B2.TabIndex = 139;
            this.chkGeneralPktContSnd_B2.Text = "Continuous";
            this.chkGeneralPktContSnd_B2.UseVisualStyleBackColor = true;
            // Bank 2 has its own CheckedChanged handler, so the two banks' Continuous boxes are
            // handled by separate methods.
            this.chkGeneralPktContSnd_B2.CheckedChanged += new EventHandler(this.chkGeneralPktContSnd_B2_CheckedChanged);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.lblGeneralPktData_B2);
            // The bank 2 data group holds the same 29 children as bank 1's, using captions label88
            // to label90 and label102 to label107 in place of label79 and label94 to label101.
            this.groupBox16.Controls.Add(this.btnGeneralPktCopy_B2);
            this.groupBox16.Controls.Add(this.btnGeneralPktClr_B2);
            this.groupBox16.Controls.Add(this.label88);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat17_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat16_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat15_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat14_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat13_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat12_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat11_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat10_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat9_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat8_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat7_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat6_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat5_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat4_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat3_B2);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat2_B2);
            this.groupBox16.Controls.Add(this.label89);
            this.groupBox16.Controls.Add(this.label90);
            this.groupBox16.Controls.Add(this.label102);
            this.groupBox16.Controls.Add(this.label103);
            this.groupBox16.Controls.Add(this.label104);
            this.groupBox16.Controls.Add(this.label105);
            this.groupBox16.Controls.Add(this.label106);
            this.groupBox16.Controls.Add(this.label107);
            this.groupBox16.Controls.Add(this.txtGeneralPktDat1_B2);
            this.groupBox16.Location = new Point(279, 40);
            this.groupBox16.Name = "groupBox16";
            // Five pixels narrower than bank 1's data group (340 against 345), it ends at
            // 279+340=619, five pixels before the interval column at 624.
            this.groupBox16.Size = new Size(340, 118);
            this.groupBox16.TabIndex = 138;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Packet data";
            // 
            // lblGeneralPktData_B2
            // 
            this.lblGeneralPktData_B2.BorderStyle = BorderStyle.Fixed3D;
            // The same font family, size and character set as bank 1's data label.
            this.lblGeneralPktData_B2.Font = new Font("ＭＳ ゴシック", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.lblGeneralPktData_B2.Location = new Point(4, 96);
            this.lblGeneralPktData_B2.Name = "lblGeneralPktData_B2";
            // The label width shrinks with the group: 4+332=336, again four pixels inside the
            // 340-wide frame.
            this.lblGeneralPktData_B2.Size = new Size(332, 15);
            this.lblGeneralPktData_B2.TabIndex = 136;
            // 
            // btnGeneralPktCopy_B2
            // 
            this.btnGeneralPktCopy_B2.Location = new Point(9, 73);
            this.btnGeneralPktCopy_B2.Name = "btnGeneralPktCopy_B2";
            this.btnGeneralPktCopy_B2.Size = new Size(36, 18);
            this.btnGeneralPktCopy_B2.TabIndex = 135;
            this.btnGeneralPktCopy_B2.Text = "V";
            this.btnGeneralPktCopy_B2.UseVisualStyleBackColor = true;
            // Bank 2's copy button has its own click handler, btnGeneralPktCopy_B2_Click.
            this.btnGeneralPktCopy_B2.Click += new EventHandler(this.btnGeneralPktCopy_B2_Click);
            // 
            // btnGeneralPktClr_B2
            // 
            this.btnGeneralPktClr_B2.Location = new Point(282, 73);
            this.btnGeneralPktClr_B2.Name = "btnGeneralPktClr_B2";
            this.btnGeneralPktClr_B2.Size = new Size(52, 18);
            this.btnGeneralPktClr_B2.TabIndex = 26;
            this.btnGeneralPktClr_B2.Text = "clear";
            this.btnGeneralPktClr_B2.UseVisualStyleBackColor = true;
            // The clear button at x=282 and 52 wide ends at 334, six pixels inside this 340-wide
            // group against eleven in bank 1's 345-wide group.
            this.btnGeneralPktClr_B2.Click += new EventHandler(this.btnGeneralPktClr_B2_Click);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            // The +8 caption, as in bank 1, sits over the ninth column of the first row.
            this.label88.Location = new Point(272, 14);
            this.label88.Name = "label88";
            this.label88.Size = new Size(17, 12);
            this.label88.TabIndex = 25;
            this.label88.Text = "+8";
            // 
            // txtGeneralPktDat17_B2
            // 
            this.txtGeneralPktDat17_B2.Location = new Point(233, 50);
            this.txtGeneralPktDat17_B2.Name = "txtGeneralPktDat17_B2";
            this.txtGeneralPktDat17_B2.Size = new Size(26, 19);
            // Bank 2's Dat17 keeps TabIndex 24 as the last data box, matching bank 1's numbering.
            this.txtGeneralPktDat17_B2.TabIndex = 24;
            this.txtGeneralPktDat17_B2.Text = "00";
            this.txtGeneralPktDat17_B2.TextAlign = HorizontalAlignment.Center;
            // Bank 2's data boxes use the same txtGeneralPktData_KeyPress and
            // txtGeneralPktData_Leave methods as bank 1's. One pair of methods serves both banks
            // and can tell the boxes apart only through the sender.
            this.txtGeneralPktDat17_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat17_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat16_B2
            // 
            this.txtGeneralPktDat16_B2.Location = new Point(201, 50);
            this.txtGeneralPktDat16_B2.Name = "txtGeneralPktDat16_B2";
            this.txtGeneralPktDat16_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat16_B2.TabIndex = 23;
            this.txtGeneralPktDat16_B2.Text = "00";
            this.txtGeneralPktDat16_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat16_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat16_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat15_B2
            // 
            this.txtGeneralPktDat15_B2.Location = new Point(169, 50);
            this.txtGeneralPktDat15_B2.Name = "txtGeneralPktDat15_B2";
            this.txtGeneralPktDat15_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat15_B2.TabIndex = 22;
            this.txtGeneralPktDat15_B2.Text = "00";
            this.txtGeneralPktDat15_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat15_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat15_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat14_B2
            // 
            this.txtGeneralPktDat14_B2.Location = new Point(137, 50);
            this.txtGeneralPktDat14_B2.Name = "txtGeneralPktDat14_B2";
            this.txtGeneralPktDat14_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat14_B2.TabIndex = 21;
            this.txtGeneralPktDat14_B2.Text = "00";
            this.txtGeneralPktDat14_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat14_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat14_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat13_B2
            // 
            this.txtGeneralPktDat13_B2.Location = new Point(105, 50);
            this.txtGeneralPktDat13_B2.Name = "txtGeneralPktDat13_B2";
            this.txtGeneralPktDat13_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat13_B2.TabIndex = 20;
            this.txtGeneralPktDat13_B2.Text = "00";
            this.txtGeneralPktDat13_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat13_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat13_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat12_B2
            // 
            this.txtGeneralPktDat12_B2.Location = new Point(73, 50);
            this.txtGeneralPktDat12_B2.Name = "txtGeneralPktDat12_B2";
            this.txtGeneralPktDat12_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat12_B2.TabIndex = 19;
            this.txtGeneralPktDat12_B2.Text = "00";
            this.txtGeneralPktDat12_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat12_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat12_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat11_B2
            // 
            this.txtGeneralPktDat11_B2.Location = new Point(41, 50);
            this.txtGeneralPktDat11_B2.Name = "txtGeneralPktDat11_B2";
            this.txtGeneralPktDat11_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat11_B2.TabIndex = 18;
            this.txtGeneralPktDat11_B2.Text = "00";
            this.txtGeneralPktDat11_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat11_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat11_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat10_B2
            // 
            this.txtGeneralPktDat10_B2.Location = new Point(9, 50);
            // Dat10 starts the second row at x=9 under the +0 caption, as in bank 1.
            this.txtGeneralPktDat10_B2.Name = "txtGeneralPktDat10_B2";
            this.txtGeneralPktDat10_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat10_B2.TabIndex = 17;
            this.txtGeneralPktDat10_B2.Text = "00";
            this.txtGeneralPktDat10_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat10_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat10_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat9_B2
            // 
            this.txtGeneralPktDat9_B2.Location = new Point(265, 28);
            // Dat9 ends the first row at x=265, on the same grid as bank 1.
            this.txtGeneralPktDat9_B2.Name = "txtGeneralPktDat9_B2";
            this.txtGeneralPktDat9_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat9_B2.TabIndex = 16;
            this.txtGeneralPktDat9_B2.Text = "00";
            this.txtGeneralPktDat9_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat9_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat9_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat8_B2
            // 
            this.txtGeneralPktDat8_B2.Location = new Point(233, 28);
            this.txtGeneralPktDat8_B2.Name = "txtGeneralPktDat8_B2";
            this.txtGeneralPktDat8_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat8_B2.TabIndex = 15;
            this.txtGeneralPktDat8_B2.Text = "00";
            this.txtGeneralPktDat8_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat8_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat8_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat7_B2
            // 
            this.txtGeneralPktDat7_B2.Location = new Point(201, 28);
            this.txtGeneralPktDat7_B2.Name = "txtGeneralPktDat7_B2";
            this.txtGeneralPktDat7_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat7_B2.TabIndex = 14;
            this.txtGeneralPktDat7_B2.Text = "00";
            this.txtGeneralPktDat7_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat7_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat7_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat6_B2
            // 
            this.txtGeneralPktDat6_B2.Location = new Point(169, 28);
            this.txtGeneralPktDat6_B2.Name = "txtGeneralPktDat6_B2";
            this.txtGeneralPktDat6_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat6_B2.TabIndex = 13;
            this.txtGeneralPktDat6_B2.Text = "00";
            this.txtGeneralPktDat6_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat6_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat6_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat5_B2
            // 
            this.txtGeneralPktDat5_B2.Location = new Point(137, 28);
            this.txtGeneralPktDat5_B2.Name = "txtGeneralPktDat5_B2";
            this.txtGeneralPktDat5_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat5_B2.TabIndex = 12;
            this.txtGeneralPktDat5_B2.Text = "00";
            this.txtGeneralPktDat5_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat5_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat5_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat4_B2
            // 
            this.txtGeneralPktDat4_B2.Location = new Point(105, 28);
            this.txtGeneralPktDat4_B2.Name = "txtGeneralPktDat4_B2";
            this.txtGeneralPktDat4_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat4_B2.TabIndex = 11;
            this.txtGeneralPktDat4_B2.Text = "00";
            this.txtGeneralPktDat4_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat4_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat4_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat3_B2
            // 
            this.txtGeneralPktDat3_B2.Location = new Point(73, 28);
            this.txtGeneralPktDat3_B2.Name = "txtGeneralPktDat3_B2";
            this.txtGeneralPktDat3_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat3_B2.TabIndex = 10;
            this.txtGeneralPktDat3_B2.Text = "00";
            this.txtGeneralPktDat3_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat3_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat3_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // txtGeneralPktDat2_B2
            // 
            this.txtGeneralPktDat2_B2.Location = new Point(41, 28);
            this.txtGeneralPktDat2_B2.Name = "txtGeneralPktDat2_B2";
            this.txtGeneralPktDat2_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat2_B2.TabIndex = 9;
            this.txtGeneralPktDat2_B2.Text = "00";
            this.txtGeneralPktDat2_B2.TextAlign = HorizontalAlignment.Center;
            this.txtGeneralPktDat2_B2.KeyPress += new KeyPressEventHandler(this.txtGeneralPktData_KeyPress);
            this.txtGeneralPktDat2_B2.Leave += new EventHandler(this.txtGeneralPktData_Leave);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            // Bank 2's offset captions repeat bank 1's x positions, from +0 at 17 to +8 at 272.
            this.label89.Location = new Point(240, 14);
            this.label89.Name = "label89";
            this.label89.Size = new Size(17, 12);
            this.label89.TabIndex = 8;
            this.label89.Text = "+7";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new Point(207, 14);
            this.label90.Name = "label90";
            this.label90.Size = new Size(17, 12);
            this.label90.TabIndex = 7;
            this.label90.Text = "+6";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new Point(174, 14);
            this.label102.Name = "label102";
            this.label102.Size = new Size(17, 12);
            this.label102.TabIndex = 6;
            this.label102.Text = "+5";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            // As in bank 1, the +4 caption sits one pixel lower, at y=15.
            this.label103.Location = new Point(143, 15);
            this.label103.Name = "label103";
            this.label103.Size = new Size(17, 12);
            this.label103.TabIndex = 5;
            this.label103.Text = "+4";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new Point(109, 14);
            this.label104.Name = "label104";
            this.label104.Size = new Size(17, 12);
            this.label104.TabIndex = 4;
            this.label104.Text = "+3";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new Point(80, 14);
            this.label105.Name = "label105";
            this.label105.Size = new Size(17, 12);
            this.label105.TabIndex = 3;
            this.label105.Text = "+2";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new Point(50, 14);
            this.label106.Name = "label106";
            this.label106.Size = new Size(17, 12);
            this.label106.TabIndex = 2;
            this.label106.Text = "+1";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            // The +0 caption at x=17 sits over Dat1 in the first row and Dat10 in the second.
            this.label107.Location = new Point(17, 14);
            this.label107.Name = "label107";
            this.label107.Size = new Size(17, 12);
            this.label107.TabIndex = 1;
            this.label107.Text = "+0";
            // 
            // txtGeneralPktDat1_B2
            // 
            this.txtGeneralPktDat1_B2.Location = new Point(9, 28);
            // Bank 2's Dat1 is added to the group last but has TabIndex 0, so it is the first
            // focus stop among the group's boxes.
            this.txtGeneralPktDat1_B2.Name = "txtGeneralPktDat1_B2";
            this.txtGeneralPktDat1_B2.Size = new Size(26, 19);
            this.txtGeneralPktDat1_B2.TabIndex = 0;
            this.txtGeneralPktDat1_B2.Text = "00";
            // Centered text and the "00" default match every other data box in both banks.
            this.txtGeneralPktDat1_B2.TextAlign = HorizontalAlignment.Center;
        }
    }
}
