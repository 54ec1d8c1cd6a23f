/*
 * Lays out the Bank02 tail, Bank03 and Bank04 call-info pages, the manual address panel, and the
 * Smartphone Info tab with its four bank pages. It positions, sizes, captions and orders controls
 * that are already fields of Form_Main, and nests them by adding each one to its parent's Controls
 * collection. The user's only route from this UI into program logic is the Click, CheckedChanged
 * and SelectedIndexChanged handlers attached here. The call-info banks share one layout, and so do
 * the smartphone banks. Each bank differs only in control names and in the handler its Send button
 * reaches, so the banks act independently.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    /// <summary>
    /// Form_Main の概要の説明です。
    /// </summary>
    public partial class Form_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Assigns properties to existing control fields and creates none of them, so every field
        /// it touches must be constructed before it runs; otherwise the first assignment to a null
        /// field throws NullReferenceException. It also does the nesting through Controls.Add, and
        /// a control shows on screen only once it and every ancestor above it have been added to a
        /// parent. Event subscriptions use +=, so running this method twice would attach each
        /// handler twice and every click would then run its handler twice.
        /// </summary>
        private void InitializeComponentCallInfoSmartphone() {
            // The Bank02 Attr, Num and Dir combos carry TabIndex 20, 19 and 18, so Tab moves from
            // Direction to car number to attribute. This matches the top-to-bottom order that the
            // Bank03 and Bank04 copies show.
            cmbEleCallInfoAttr_B2.Name = "cmbEleCallInfoAttr_B2";
            cmbEleCallInfoAttr_B2.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoAttr_B2.TabIndex = 20;
            // 
            // cmbEleCallInfoNum_B2
            // 
            cmbEleCallInfoNum_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // DropDownList lets the user pick only an existing item and never type one. No items
            // are added in this method, so each such combo starts empty with SelectedIndex -1 and
            // SelectedItem null until items are supplied.
            cmbEleCallInfoNum_B2.FormattingEnabled = true;
            // Combo rows step down by 30 px: Dir at y 13, Num at 43, and in the Bank03/04 copies
            // Attr at 73 and Deck at 103. Each label sits 3 px lower (16, 46, 76, 106) so its 12
            // px text centres on the 20 px combo.
            cmbEleCallInfoNum_B2.Location = new System.Drawing.Point(122, 43);
            cmbEleCallInfoNum_B2.Name = "cmbEleCallInfoNum_B2";
            cmbEleCallInfoNum_B2.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoNum_B2.TabIndex = 19;
            // 
            // cmbEleCallInfoDir_B2
            // 
            cmbEleCallInfoDir_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEleCallInfoDir_B2.FormattingEnabled = true;
            cmbEleCallInfoDir_B2.Location = new System.Drawing.Point(122, 13);
            cmbEleCallInfoDir_B2.Name = "cmbEleCallInfoDir_B2";
            cmbEleCallInfoDir_B2.Size = new System.Drawing.Size(110, 20);
            // TabIndex is compared only among controls that share a parent. Bank02's values here
            // can therefore coincide with Bank03's without affecting either page.
            cmbEleCallInfoDir_B2.TabIndex = 18;
            // 
            // tabPage11
            // 
            tabPage11.Controls.Add(grpEleCallInfo_B3);
            // The owning TabControl sizes its pages to its own display area, so this Location and
            // Size echo that area. The group inside is placed absolutely at (6,0) and sized
            // 376×166, which leaves 392 − 382 = 10 px on the right and 172 − 166 = 6 px at the
            // bottom of this 392×172 page.
            tabPage11.Location = new System.Drawing.Point(4, 22);
            tabPage11.Name = "tabPage11";
            tabPage11.Size = new System.Drawing.Size(392, 172);
            // A TabPage's position in the tab strip follows the order in which pages were added to
            // its TabControl, not this TabIndex. Renumbering this value does not move the Bank03
            // tab.
            tabPage11.TabIndex = 2;
            tabPage11.Text = "Bank03";
            tabPage11.UseVisualStyleBackColor = true;
            // 
            // grpEleCallInfo_B3
            // 
            grpEleCallInfo_B3.Controls.Add(btnEleCallInfoSend_B3);
            grpEleCallInfo_B3.Controls.Add(btnEleCallInfoFloorData_B3);
            grpEleCallInfo_B3.Controls.Add(label47);
            grpEleCallInfo_B3.Controls.Add(label48);
            grpEleCallInfo_B3.Controls.Add(label49);
            grpEleCallInfo_B3.Controls.Add(label50);
            grpEleCallInfo_B3.Controls.Add(cmbEleCallInfoDeck_B3);
            grpEleCallInfo_B3.Controls.Add(cmbEleCallInfoAttr_B3);
            grpEleCallInfo_B3.Controls.Add(cmbEleCallInfoNum_B3);
            grpEleCallInfo_B3.Controls.Add(cmbEleCallInfoDir_B3);
            grpEleCallInfo_B3.Location = new System.Drawing.Point(6, 0);
            grpEleCallInfo_B3.Name = "grpEleCallInfo_B3";
            grpEleCallInfo_B3.Size = new System.Drawing.Size(376, 166);
            // TabStop false keeps focus from stopping on the group frame itself. Tab goes straight
            // to the group's children, ordered by their TabIndex values 19 to 28.
            grpEleCallInfo_B3.TabIndex = 0;
            grpEleCallInfo_B3.TabStop = false;
            // 
            // btnEleCallInfoSend_B3
            // 
            btnEleCallInfoSend_B3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // Send sits at (308,126) and is 56×32, so its right edge is 364 and its bottom 158
            // inside the 376×166 group. Floor Data starts at x 250 and is 114 wide, so it also
            // ends at 364, and the two buttons share a right edge.
            btnEleCallInfoSend_B3.Location = new System.Drawing.Point(308, 126);
            btnEleCallInfoSend_B3.Name = "btnEleCallInfoSend_B3";
            btnEleCallInfoSend_B3.Size = new System.Drawing.Size(56, 32);
            btnEleCallInfoSend_B3.TabIndex = 28;
            btnEleCallInfoSend_B3.Text = "Send";
            btnEleCallInfoSend_B3.UseVisualStyleBackColor = true;
            // Each bank's buttons go to handlers named for that bank. If this block is copied for
            // another bank, the handler names must change too; otherwise the new button will run
            // the Bank03 handler.
            btnEleCallInfoSend_B3.Click += new System.EventHandler(btnEleCallInfoSend_B3_Click);
            // 
            // btnEleCallInfoFloorData_B3
            // 
            btnEleCallInfoFloorData_B3.Location = new System.Drawing.Point(250, 16);
            btnEleCallInfoFloorData_B3.Name = "btnEleCallInfoFloorData_B3";
            btnEleCallInfoFloorData_B3.Size = new System.Drawing.Size(114, 42);
            btnEleCallInfoFloorData_B3.TabIndex = 27;
            btnEleCallInfoFloorData_B3.Text = "Floor Data";
            btnEleCallInfoFloorData_B3.UseVisualStyleBackColor = true;
            // Only Click is wired for Floor Data. It fires on a mouse click, on Enter or Space
            // while the button has focus, and on PerformClick.
            btnEleCallInfoFloorData_B3.Click += new System.EventHandler(btnEleCallInfoFloorData_B3_Click);
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(10, 106);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(31, 12);
            label47.TabIndex = 26;
            label47.Text = "Deck";
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(10, 76);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(50, 12);
            label48.TabIndex = 25;
            label48.Text = "Attribute";
            // 
            // label49
            // 
            label49.AutoSize = true;
            // The widest caption, "Elevator car number", starts at x 10 and is 108 wide, so it
            // ends at 118. The combos start at 122, leaving a 4 px gap. Because labels are added
            // before the combos and so sit in front, a longer caption would be drawn over the
            // combo column.
            label49.Location = new System.Drawing.Point(10, 46);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(108, 12);
            // A Label never takes focus, and these captions contain no '&' mnemonic. Their
            // TabIndex values 23 to 26 therefore play no part in keyboard navigation.
            label49.TabIndex = 24;
            label49.Text = "Elevator car number";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(10, 16);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(51, 12);
            label50.TabIndex = 23;
            label50.Text = "Direction";
            // 
            // cmbEleCallInfoDeck_B3
            // 
            cmbEleCallInfoDeck_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // FormattingEnabled lets FormatString and the Format event shape how each item's text
            // is displayed. It has no visible effect while the list is empty.
            cmbEleCallInfoDeck_B3.FormattingEnabled = true;
            cmbEleCallInfoDeck_B3.Location = new System.Drawing.Point(122, 103);
            cmbEleCallInfoDeck_B3.Name = "cmbEleCallInfoDeck_B3";
            cmbEleCallInfoDeck_B3.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoDeck_B3.TabIndex = 22;
            // 
            // cmbEleCallInfoAttr_B3
            // 
            cmbEleCallInfoAttr_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Attribute sits in the third row (y 73), 30 px below the car-number combo. Its
            // label48 is at y 76, 3 px lower, following the same row rule.
            cmbEleCallInfoAttr_B3.FormattingEnabled = true;
            cmbEleCallInfoAttr_B3.Location = new System.Drawing.Point(122, 73);
            cmbEleCallInfoAttr_B3.Name = "cmbEleCallInfoAttr_B3";
            cmbEleCallInfoAttr_B3.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoAttr_B3.TabIndex = 21;
            // 
            // cmbEleCallInfoNum_B3
            // 
            cmbEleCallInfoNum_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The car-number combo shares x 122 and width 110 with the other three combos in the
            // group. All four end at x 232, which leaves an 18 px gap before the Floor Data button
            // at 250.
            cmbEleCallInfoNum_B3.FormattingEnabled = true;
            cmbEleCallInfoNum_B3.Location = new System.Drawing.Point(122, 43);
            cmbEleCallInfoNum_B3.Name = "cmbEleCallInfoNum_B3";
            cmbEleCallInfoNum_B3.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoNum_B3.TabIndex = 20;
            // 
            // cmbEleCallInfoDir_B3
            // 
            cmbEleCallInfoDir_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEleCallInfoDir_B3.FormattingEnabled = true;
            // Tab order in Bank03 runs Dir (19), Num (20), Attr (21), Deck (22), then Floor Data
            // (27) and Send (28). These numbers are one higher than Bank02's 18, 19, 20 for the
            // same combos, but since TabIndex is only compared among siblings the offset has no
            // effect.
            cmbEleCallInfoDir_B3.Location = new System.Drawing.Point(122, 13);
            cmbEleCallInfoDir_B3.Name = "cmbEleCallInfoDir_B3";
            cmbEleCallInfoDir_B3.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoDir_B3.TabIndex = 19;
            // 
            // tabPage12
            // 
            tabPage12.Controls.Add(grpEleCallInfo_B4);
            tabPage12.Location = new System.Drawing.Point(4, 22);
            tabPage12.Name = "tabPage12";
            tabPage12.Size = new System.Drawing.Size(392, 172);
            tabPage12.TabIndex = 3;
            tabPage12.Text = "Bank04";
            tabPage12.UseVisualStyleBackColor = true;
            // 
            // grpEleCallInfo_B4
            // 
            grpEleCallInfo_B4.Controls.Add(btnEleCallInfoSend_B4);
            grpEleCallInfo_B4.Controls.Add(btnEleCallInfoFloorData_B4);
            grpEleCallInfo_B4.Controls.Add(label51);
            grpEleCallInfo_B4.Controls.Add(label52);
            grpEleCallInfo_B4.Controls.Add(label53);
            grpEleCallInfo_B4.Controls.Add(label54);
            grpEleCallInfo_B4.Controls.Add(cmbEleCallInfoDeck_B4);
            grpEleCallInfo_B4.Controls.Add(cmbEleCallInfoAttr_B4);
            grpEleCallInfo_B4.Controls.Add(cmbEleCallInfoNum_B4);
            grpEleCallInfo_B4.Controls.Add(cmbEleCallInfoDir_B4);
            // The group is placed at (6,0) with size 376×166, the same fit inside the 392×172 page
            // as in Bank03.
            grpEleCallInfo_B4.Location = new System.Drawing.Point(6, 0);
            grpEleCallInfo_B4.Name = "grpEleCallInfo_B4";
            grpEleCallInfo_B4.Size = new System.Drawing.Size(376, 166);
            grpEleCallInfo_B4.TabIndex = 0;
            grpEleCallInfo_B4.TabStop = false;
            // 
            // btnEleCallInfoSend_B4
            // 
            btnEleCallInfoSend_B4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // Same geometry as Bank03's Send: right edge at 364 and bottom at 158.
            btnEleCallInfoSend_B4.Location = new System.Drawing.Point(308, 126);
            btnEleCallInfoSend_B4.Name = "btnEleCallInfoSend_B4";
            btnEleCallInfoSend_B4.Size = new System.Drawing.Size(56, 32);
            btnEleCallInfoSend_B4.TabIndex = 28;
            btnEleCallInfoSend_B4.Text = "Send";
            btnEleCallInfoSend_B4.UseVisualStyleBackColor = true;
            // Wired to the Bank04 handler. Pressing Send on this page never runs the Bank03
            // handler, even though the two layouts are identical.
            btnEleCallInfoSend_B4.Click += new System.EventHandler(btnEleCallInfoSend_B4_Click);
            // 
            // btnEleCallInfoFloorData_B4
            // 
            btnEleCallInfoFloorData_B4.Location = new System.Drawing.Point(250, 16);
            btnEleCallInfoFloorData_B4.Name = "btnEleCallInfoFloorData_B4";
            btnEleCallInfoFloorData_B4.Size = new System.Drawing.Size(114, 42);
            btnEleCallInfoFloorData_B4.TabIndex = 27;
            btnEleCallInfoFloorData_B4.Text = "Floor Data";
            btnEleCallInfoFloorData_B4.UseVisualStyleBackColor = true;
            // The Floor Data button of each bank has its own handler, so each bank's floor data is
            // reached only through that bank's button.
            btnEleCallInfoFloorData_B4.Click += new System.EventHandler(btnEleCallInfoFloorData_B4_Click);
            // 
            // label51
            // 
            label51.AutoSize = true;
            // Bank04's labels reuse Bank03's captions, positions and TabIndex values. Each caption
            // is a separate string, so editing one bank's wording leaves the other banks
            // unchanged.
            label51.Location = new System.Drawing.Point(10, 106);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(31, 12);
            label51.TabIndex = 26;
            label51.Text = "Deck";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(10, 76);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(50, 12);
            label52.TabIndex = 25;
            label52.Text = "Attribute";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(10, 46);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(108, 12);
            label53.TabIndex = 24;
            // "Elevator car number" is again 108 wide from x 10, ending 4 px before the combos at
            // 122.
            label53.Text = "Elevator car number";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(10, 16);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(51, 12);
            label54.TabIndex = 23;
            label54.Text = "Direction";
            // 
            // cmbEleCallInfoDeck_B4
            // 
            cmbEleCallInfoDeck_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEleCallInfoDeck_B4.FormattingEnabled = true;
            // Deck is the bottom row at y 103, ending at y 123. The Send button starts at y 126
            // and x 308, well clear of this combo's right edge at 232.
            cmbEleCallInfoDeck_B4.Location = new System.Drawing.Point(122, 103);
            cmbEleCallInfoDeck_B4.Name = "cmbEleCallInfoDeck_B4";
            cmbEleCallInfoDeck_B4.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoDeck_B4.TabIndex = 22;
            // 
            // cmbEleCallInfoAttr_B4
            // 
            cmbEleCallInfoAttr_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEleCallInfoAttr_B4.FormattingEnabled = true;
            cmbEleCallInfoAttr_B4.Location = new System.Drawing.Point(122, 73);
            cmbEleCallInfoAttr_B4.Name = "cmbEleCallInfoAttr_B4";
            cmbEleCallInfoAttr_B4.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoAttr_B4.TabIndex = 21;
            // 
            // cmbEleCallInfoNum_B4
            // 
            cmbEleCallInfoNum_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Like every call-info combo, this one is a DropDownList with no items added here, so
            // it starts empty with no selection.
            cmbEleCallInfoNum_B4.FormattingEnabled = true;
            cmbEleCallInfoNum_B4.Location = new System.Drawing.Point(122, 43);
            cmbEleCallInfoNum_B4.Name = "cmbEleCallInfoNum_B4";
            cmbEleCallInfoNum_B4.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoNum_B4.TabIndex = 20;
            // 
            // cmbEleCallInfoDir_B4
            // 
            cmbEleCallInfoDir_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEleCallInfoDir_B4.FormattingEnabled = true;
            cmbEleCallInfoDir_B4.Location = new System.Drawing.Point(122, 13);
            cmbEleCallInfoDir_B4.Name = "cmbEleCallInfoDir_B4";
            cmbEleCallInfoDir_B4.Size = new System.Drawing.Size(110, 20);
            cmbEleCallInfoDir_B4.TabIndex = 19;
            // 
            // grpEleCallInfoManualSet
            // 
            grpEleCallInfoManualSet.Controls.Add(groupBox14);
            grpEleCallInfoManualSet.Controls.Add(txtEleCallInfoManualIP);
            grpEleCallInfoManualSet.Controls.Add(label32);
            grpEleCallInfoManualSet.Location = new System.Drawing.Point(412, 46);
            grpEleCallInfoManualSet.Name = "grpEleCallInfoManualSet";
            grpEleCallInfoManualSet.Size = new System.Drawing.Size(300, 184);
            // The panel's TabIndex values are in the 120s and 130s, far above the bank controls,
            // but these are compared only among each control's own siblings.
            grpEleCallInfoManualSet.TabIndex = 131;
            grpEleCallInfoManualSet.TabStop = false;
            grpEleCallInfoManualSet.Text = "Address manual setting";
            // 
            // groupBox14
            // 
            groupBox14.Controls.Add(checkBox2);
            groupBox14.Controls.Add(textBox1);
            groupBox14.Controls.Add(label28);
            groupBox14.Controls.Add(label29);
            groupBox14.Controls.Add(label30);
            groupBox14.Controls.Add(label31);
            groupBox14.Controls.Add(numericUpDown1);
            groupBox14.Controls.Add(cmbEleCallInfoDevTypeManual);
            // groupBox14 spans x 6 to 294 inside the 300-wide panel and y 49 to 156 inside its 184
            // height.
            groupBox14.Location = new System.Drawing.Point(6, 49);
            groupBox14.Name = "groupBox14";
            groupBox14.Size = new System.Drawing.Size(288, 107);
            groupBox14.TabIndex = 133;
            groupBox14.TabStop = false;
            groupBox14.Text = "Packet header";
            // 
            // checkBox2
            // 
            checkBox2.AutoSize = true;
            checkBox2.Checked = true;
            checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox2.Enabled = false;
            checkBox2.Location = new System.Drawing.Point(132, 82);
            checkBox2.Name = "checkBox2";
            checkBox2.Size = new System.Drawing.Size(48, 16);
            checkBox2.TabIndex = 139;
            checkBox2.Text = "Auto";
            checkBox2.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.SystemColors.Menu;
            textBox1.Location = new System.Drawing.Point(132, 60);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(26, 19);
            textBox1.TabIndex = 138;
            textBox1.TabStop = false;
            textBox1.Text = "01";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(6, 85);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(118, 12);
            label28.TabIndex = 137;
            label28.Text = "Sender device number";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(6, 63);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(103, 12);
            label29.TabIndex = 136;
            label29.Text = "Sender device type";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(6, 42);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(125, 12);
            label30.TabIndex = 124;
            label30.Text = "Address device number";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(6, 18);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(110, 12);
            label31.TabIndex = 123;
            label31.Text = "Address device type";
            // 
            // numericUpDown1
            // 
            numericUpDown1.Enabled = false;
            numericUpDown1.Location = new System.Drawing.Point(132, 38);
            // Maximum and Minimum are assigned before Value. NumericUpDown rejects a Value outside
            // its current range, and its default Maximum is 100, so assigning 255 first could
            // throw ArgumentOutOfRangeException.
            numericUpDown1.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown1.Name = "numericUpDown1";
            numericUpDown1.ReadOnly = true;
            numericUpDown1.Size = new System.Drawing.Size(52, 19);
            numericUpDown1.TabIndex = 131;
            // The preset value 255 equals Maximum, so it sits at the top of the 1–255 range.
            numericUpDown1.Value = new decimal(new int[] { 255, 0, 0, 0 });
            // 
            // cmbEleCallInfoDevTypeManual
            // 
            cmbEleCallInfoDevTypeManual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEleCallInfoDevTypeManual.FormattingEnabled = true;
            cmbEleCallInfoDevTypeManual.Location = new System.Drawing.Point(132, 15);
            cmbEleCallInfoDevTypeManual.Name = "cmbEleCallInfoDevTypeManual";
            cmbEleCallInfoDevTypeManual.Size = new System.Drawing.Size(150, 20);
            cmbEleCallInfoDevTypeManual.TabIndex = 128;
            // This combo is the only control in groupBox14 the user can change, since the others
            // are disabled or read-only. SelectedIndexChanged fires when the selected index
            // actually changes, whether from a user pick or from code setting SelectedIndex. With
            // the list empty it cannot fire until items are added and one is selected.
            cmbEleCallInfoDevTypeManual.SelectedIndexChanged += new System.EventHandler(cmbEleCallInfoDevTypeManual_SelectedIndexChanged);
            // 
            // txtEleCallInfoManualIP
            // 
            txtEleCallInfoManualIP.Location = new System.Drawing.Point(27, 20);
            txtEleCallInfoManualIP.Name = "txtEleCallInfoManualIP";
            txtEleCallInfoManualIP.ReadOnly = true;
            txtEleCallInfoManualIP.Size = new System.Drawing.Size(89, 19);
            txtEleCallInfoManualIP.TabIndex = 132;
            txtEleCallInfoManualIP.TabStop = false;
            // The box is 89 px wide at x 27, ending at 116. The text is set here in the designer
            // and is not validated in this method.
            txtEleCallInfoManualIP.Text = "239.64.0.2";
            // 
            // label32
            // 
            label32.AutoSize = true;
            // "IP" starts at x 6 and is 15 wide, ending at 21. The text box begins at 27, and the
            // label's y 23 sits 3 px below the box's 20, following the same alignment as the combo
            // rows.
            label32.Location = new System.Drawing.Point(6, 23);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(15, 12);
            label32.TabIndex = 122;
            label32.Text = "IP";
            // 
            // tabPage8 (Smartphone Info panel setup)
            // 
            tabPage8.Controls.Add(chkSmphnInfoEffective);
            tabPage8.Controls.Add(rbtnSmartphoneInfoManual);
            tabPage8.Controls.Add(rbtnSmartphoneInfoFullAuto);
            tabPage8.Controls.Add(tabSmphnInfoBank);
            tabPage8.Controls.Add(grpSmphnInfoManualSet);
            tabPage8.Location = new System.Drawing.Point(4, 22);
            tabPage8.Name = "tabPage8";
            tabPage8.Padding = new System.Windows.Forms.Padding(3);
            // The page is 746×246. The bank tab control at (6,32) with size 421×198 ends at x 427
            // and y 230, leaving the area to its right free.
            tabPage8.Size = new System.Drawing.Size(746, 246);
            tabPage8.TabIndex = 3;
            tabPage8.Text = "Smartphone Info";
            tabPage8.UseVisualStyleBackColor = true;
            //
            // chkSmphnInfoEffective
            // 
            chkSmphnInfoEffective.AutoSize = true;
            chkSmphnInfoEffective.Location = new System.Drawing.Point(10, 11);
            chkSmphnInfoEffective.Name = "chkSmphnInfoEffective";
            chkSmphnInfoEffective.Size = new System.Drawing.Size(70, 16);
            chkSmphnInfoEffective.TabIndex = 138;
            chkSmphnInfoEffective.Text = "Effective";
            chkSmphnInfoEffective.UseVisualStyleBackColor = true;
            // CheckedChanged fires whenever Checked changes, whether from a click or from code
            // assigning Checked. Setting it programmatically during startup therefore runs this
            // handler as well.
            chkSmphnInfoEffective.CheckedChanged += new System.EventHandler(chkSmphnInfoEffective_CheckedChanged);
            //
            // rbtnSmartphoneInfoManual
            // 
            rbtnSmartphoneInfoManual.AutoSize = true;
            rbtnSmartphoneInfoManual.Location = new System.Drawing.Point(186, 11);
            rbtnSmartphoneInfoManual.Name = "rbtnSmartphoneInfoManual";
            rbtnSmartphoneInfoManual.Size = new System.Drawing.Size(144, 16);
            rbtnSmartphoneInfoManual.TabIndex = 137;
            rbtnSmartphoneInfoManual.Text = "Address manual setting";
            rbtnSmartphoneInfoManual.UseVisualStyleBackColor = true;
            rbtnSmartphoneInfoManual.Click += new System.EventHandler(rbtnSmphnInfoManual_Click);
            //
            // rbtnSmartphoneInfoFullAuto
            // 
            rbtnSmartphoneInfoFullAuto.AutoSize = true;
            // Full Auto starts checked, so it is the initial mode. It occupies x 110 to 180, and
            // Manual starts at 186.
            rbtnSmartphoneInfoFullAuto.Checked = true;
            rbtnSmartphoneInfoFullAuto.Location = new System.Drawing.Point(110, 11);
            rbtnSmartphoneInfoFullAuto.Name = "rbtnSmartphoneInfoFullAuto";
            rbtnSmartphoneInfoFullAuto.Size = new System.Drawing.Size(70, 16);
            rbtnSmartphoneInfoFullAuto.TabIndex = 136;
            // Only the checked radio button is a tab stop, so Tab enters the pair at Full Auto and
            // the arrow keys move between the two buttons.
            rbtnSmartphoneInfoFullAuto.TabStop = true;
            rbtnSmartphoneInfoFullAuto.Text = "Full Auto";
            rbtnSmartphoneInfoFullAuto.UseVisualStyleBackColor = true;
            rbtnSmartphoneInfoFullAuto.Click += new System.EventHandler(rbtnSmphnInfoFullAuto_Click);
            //
            // tabSmphnInfoBank
            // 
            tabSmphnInfoBank.Controls.Add(tabPage13);
            tabSmphnInfoBank.Controls.Add(tabPage14);
            tabSmphnInfoBank.Controls.Add(tabPage15);
            tabSmphnInfoBank.Controls.Add(tabPage16);
            tabSmphnInfoBank.Location = new System.Drawing.Point(6, 32);
            tabSmphnInfoBank.Name = "tabSmphnInfoBank";
            // SelectedIndex 0 makes the Bank01 page the one shown first.
            tabSmphnInfoBank.SelectedIndex = 0;
            tabSmphnInfoBank.Size = new System.Drawing.Size(421, 198);
            tabSmphnInfoBank.TabIndex = 135;
            // Tag is a free object slot that WinForms itself never reads. Here it holds the string
            // "3", not a number, so casting it to int throws InvalidCastException; it must be
            // compared or parsed as text.
            tabSmphnInfoBank.Tag = "3";
            //
            // tabPage13 (Smartphone Bank01)
            // 
            tabPage13.Controls.Add(grpSmphnInfo_B1);
            tabPage13.Location = new System.Drawing.Point(4, 22);
            tabPage13.Name = "tabPage13";
            tabPage13.Padding = new System.Windows.Forms.Padding(3);
            tabPage13.Size = new System.Drawing.Size(413, 172);
            tabPage13.TabIndex = 0;
            tabPage13.Text = "Bank01";
            tabPage13.UseVisualStyleBackColor = true;
            //
            // grpSmphnInfo_B1
            // 
            grpSmphnInfo_B1.Controls.Add(spnSmphnPosDisp_B1);
            grpSmphnInfo_B1.Controls.Add(spnSmphnPosArrive_B1);
            grpSmphnInfo_B1.Controls.Add(tabControl4);
            grpSmphnInfo_B1.Controls.Add(chkCancel_B1);
            grpSmphnInfo_B1.Controls.Add(chkDnDir_B1);
            grpSmphnInfo_B1.Controls.Add(chkUpDir_B1);
            grpSmphnInfo_B1.Controls.Add(btnSendSmphnInfo_B1);
            grpSmphnInfo_B1.Controls.Add(label57);
            grpSmphnInfo_B1.Controls.Add(label56);
            grpSmphnInfo_B1.Controls.Add(cmbSmphnEleNum_B1);
            grpSmphnInfo_B1.Controls.Add(label55);
            grpSmphnInfo_B1.Location = new System.Drawing.Point(6, 0);
            grpSmphnInfo_B1.Name = "grpSmphnInfo_B1";
            grpSmphnInfo_B1.Size = new System.Drawing.Size(400, 166);
            grpSmphnInfo_B1.TabIndex = 0;
            grpSmphnInfo_B1.TabStop = false;
            //
            // spnSmphnPosDisp_B1
            // 
            spnSmphnPosDisp_B1.Location = new System.Drawing.Point(125, 70);
            spnSmphnPosDisp_B1.Name = "spnSmphnPosDisp_B1";
            spnSmphnPosDisp_B1.Size = new System.Drawing.Size(71, 19);
            spnSmphnPosDisp_B1.TabIndex = 37;
            //
            // spnSmphnPosArrive_B1
            // 
            spnSmphnPosArrive_B1.Location = new System.Drawing.Point(126, 41);
            spnSmphnPosArrive_B1.Name = "spnSmphnPosArrive_B1";
            spnSmphnPosArrive_B1.Size = new System.Drawing.Size(71, 19);
            spnSmphnPosArrive_B1.TabIndex = 36;
            //
            // tabControl4
            // 
            tabControl4.Controls.Add(tabPage17);
            tabControl4.Controls.Add(tabPage18);
            tabControl4.Location = new System.Drawing.Point(206, 10);
            tabControl4.Name = "tabControl4";
            // SelectedIndex 0 shows the Front page first.
            tabControl4.SelectedIndex = 0;
            tabControl4.Size = new System.Drawing.Size(185, 120);
            tabControl4.TabIndex = 35;
            //
            // tabPage17 (Front door)
            // 
            tabPage17.Controls.Add(label58);
            tabPage17.Controls.Add(cmbSmphnInfoDoorState_F_B1);
            tabPage17.Controls.Add(chkDnArriveF_B1);
            tabPage17.Controls.Add(chkUpArriveF_B1);
            tabPage17.Location = new System.Drawing.Point(4, 22);
            tabPage17.Name = "tabPage17";
            tabPage17.Padding = new System.Windows.Forms.Padding(3);
            tabPage17.Size = new System.Drawing.Size(177, 94);
            tabPage17.TabIndex = 0;
            tabPage17.Text = "Front";
            tabPage17.UseVisualStyleBackColor = true;
            //
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(11, 45);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(65, 12);
            label58.TabIndex = 24;
            label58.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_F_B1
            // 
            cmbSmphnInfoDoorState_F_B1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_F_B1.FormattingEnabled = true;
            // The combo runs from x 12 to 162 on the 177-wide page. It is a DropDownList with no
            // items added here, so it starts empty.
            cmbSmphnInfoDoorState_F_B1.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_F_B1.Name = "cmbSmphnInfoDoorState_F_B1";
            cmbSmphnInfoDoorState_F_B1.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_F_B1.TabIndex = 23;
            //
            // chkDnArriveF_B1
            // 
            chkDnArriveF_B1.AutoSize = true;
            // UP arrive occupies x 13 to 85 and DN arrive starts at 100. Tab goes UP (21), then DN
            // (22), then the combo (23), and the label's 24 is skipped.
            chkDnArriveF_B1.Location = new System.Drawing.Point(100, 12);
            chkDnArriveF_B1.Name = "chkDnArriveF_B1";
            chkDnArriveF_B1.Size = new System.Drawing.Size(73, 16);
            chkDnArriveF_B1.TabIndex = 22;
            chkDnArriveF_B1.Text = "DN arrive";
            chkDnArriveF_B1.UseVisualStyleBackColor = true;
            //
            // chkUpArriveF_B1
            // 
            chkUpArriveF_B1.AutoSize = true;
            chkUpArriveF_B1.Location = new System.Drawing.Point(13, 12);
            chkUpArriveF_B1.Name = "chkUpArriveF_B1";
            chkUpArriveF_B1.Size = new System.Drawing.Size(72, 16);
            chkUpArriveF_B1.TabIndex = 21;
            chkUpArriveF_B1.Text = "UP arrive";
            chkUpArriveF_B1.UseVisualStyleBackColor = true;
            //
            // tabPage18 (Rear door)
            // 
            tabPage18.Controls.Add(label59);
            tabPage18.Controls.Add(cmbSmphnInfoDoorState_R_B1);
            tabPage18.Controls.Add(chkDnArriveR_B1);
            tabPage18.Controls.Add(chkUpArriveR_B1);
            tabPage18.Location = new System.Drawing.Point(4, 22);
            tabPage18.Name = "tabPage18";
            tabPage18.Padding = new System.Windows.Forms.Padding(3);
            tabPage18.Size = new System.Drawing.Size(177, 94);
            tabPage18.TabIndex = 1;
            tabPage18.Text = "Rear";
            tabPage18.UseVisualStyleBackColor = true;
            //
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(11, 45);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(65, 12);
            label59.TabIndex = 24;
            label59.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_R_B1
            // 
            cmbSmphnInfoDoorState_R_B1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_R_B1.FormattingEnabled = true;
            cmbSmphnInfoDoorState_R_B1.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_R_B1.Name = "cmbSmphnInfoDoorState_R_B1";
            cmbSmphnInfoDoorState_R_B1.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_R_B1.TabIndex = 23;
            //
            // chkDnArriveR_B1
            // 
            chkDnArriveR_B1.AutoSize = true;
            chkDnArriveR_B1.Location = new System.Drawing.Point(100, 12);
            chkDnArriveR_B1.Name = "chkDnArriveR_B1";
            chkDnArriveR_B1.Size = new System.Drawing.Size(73, 16);
            chkDnArriveR_B1.TabIndex = 22;
            chkDnArriveR_B1.Text = "DN arrive";
            chkDnArriveR_B1.UseVisualStyleBackColor = true;
            //
            // chkUpArriveR_B1
            // 
            chkUpArriveR_B1.AutoSize = true;
            chkUpArriveR_B1.Location = new System.Drawing.Point(13, 12);
            chkUpArriveR_B1.Name = "chkUpArriveR_B1";
            chkUpArriveR_B1.Size = new System.Drawing.Size(72, 16);
            chkUpArriveR_B1.TabIndex = 21;
            chkUpArriveR_B1.Text = "UP arrive";
            chkUpArriveR_B1.UseVisualStyleBackColor = true;
            //
            // chkCancel_B1
            // 
            chkCancel_B1.AutoSize = true;
            // The three check boxes stack at y 97, 122 and 147, 25 px apart. Cancel's bottom at
            // 147 + 16 = 163 leaves 3 px inside the 166-high group. UP and DN direction are
            // separate check boxes, not radio buttons, so both, either or neither can be checked
            // at once.
            chkCancel_B1.Location = new System.Drawing.Point(15, 147);
            chkCancel_B1.Name = "chkCancel_B1";
            chkCancel_B1.Size = new System.Drawing.Size(59, 16);
            chkCancel_B1.TabIndex = 34;
            chkCancel_B1.Text = "Cancel";
            chkCancel_B1.UseVisualStyleBackColor = true;
            //
            // chkDnDir_B1
            // 
            chkDnDir_B1.AutoSize = true;
            // No events are wired on the direction, cancel or arrival check boxes, so toggling
            // them invokes no handler from this wiring.
            chkDnDir_B1.Location = new System.Drawing.Point(15, 122);
            chkDnDir_B1.Name = "chkDnDir_B1";
            chkDnDir_B1.Size = new System.Drawing.Size(88, 16);
            chkDnDir_B1.TabIndex = 33;
            chkDnDir_B1.Text = "DN direction";
            chkDnDir_B1.UseVisualStyleBackColor = true;
            //
            // chkUpDir_B1
            // 
            chkUpDir_B1.AutoSize = true;
            chkUpDir_B1.Location = new System.Drawing.Point(15, 97);
            chkUpDir_B1.Name = "chkUpDir_B1";
            chkUpDir_B1.Size = new System.Drawing.Size(87, 16);
            chkUpDir_B1.TabIndex = 32;
            chkUpDir_B1.Text = "UP direction";
            chkUpDir_B1.UseVisualStyleBackColor = true;
            //
            // btnSendSmphnInfo_B1
            // 
            btnSendSmphnInfo_B1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // Send at (325,136) with size 66×24 ends at x 391, sharing its right edge with the
            // door tab control, and at y 160 inside the group.
            btnSendSmphnInfo_B1.Location = new System.Drawing.Point(325, 136);
            btnSendSmphnInfo_B1.Name = "btnSendSmphnInfo_B1";
            btnSendSmphnInfo_B1.Size = new System.Drawing.Size(66, 24);
            btnSendSmphnInfo_B1.TabIndex = 31;
            btnSendSmphnInfo_B1.Text = "Send";
            btnSendSmphnInfo_B1.UseVisualStyleBackColor = true;
            // Bank01's Send is wired to its own handler. Each of the four smartphone banks gets a
            // separate one.
            btnSendSmphnInfo_B1.Click += new System.EventHandler(btnSendSmphnInfo_B1_Click);
            //
            // label57
            // 
            label57.AutoSize = true;
            // Each caption pairs with the input beside it by y: "Car position(Display)" at 72 with
            // the Display input at 70, "Car position(Arrive)" at 43 with the Arrive input at 41,
            // and "Elevator car number" at 13 with the combo at 10.
            label57.Location = new System.Drawing.Point(6, 72);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(113, 12);
            label57.TabIndex = 29;
            label57.Text = "Car position(Display)";
            //
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(6, 43);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(106, 12);
            label56.TabIndex = 27;
            label56.Text = "Car position(Arrive)";
            //
            // cmbSmphnEleNum_B1
            // 
            cmbSmphnEleNum_B1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The combo starts at x 118 and is 79 wide, ending at 197, the same right edge as the
            // Arrive input. The label before it ends at 6 + 108 = 114.
            cmbSmphnEleNum_B1.FormattingEnabled = true;
            cmbSmphnEleNum_B1.Location = new System.Drawing.Point(118, 10);
            cmbSmphnEleNum_B1.Name = "cmbSmphnEleNum_B1";
            cmbSmphnEleNum_B1.Size = new System.Drawing.Size(79, 20);
            // Bank01's tab order runs car number (26), Send (31), UP direction (32), DN direction
            // (33), Cancel (34), door tabs (35), Arrive (36), Display (37). The labels' 25, 27 and
            // 29 never take focus.
            cmbSmphnEleNum_B1.TabIndex = 26;
            //
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(6, 13);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(108, 12);
            label55.TabIndex = 25;
            label55.Text = "Elevator car number";
            //
            // tabPage14 (Smartphone Bank02)
            // 
            tabPage14.Controls.Add(grpSmphnInfo_B2);
            tabPage14.Location = new System.Drawing.Point(4, 22);
            tabPage14.Name = "tabPage14";
            tabPage14.Padding = new System.Windows.Forms.Padding(3);
            tabPage14.Size = new System.Drawing.Size(413, 172);
            tabPage14.TabIndex = 1;
            tabPage14.Text = "Bank02";
            tabPage14.UseVisualStyleBackColor = true;
            //
            // grpSmphnInfo_B2
            // 
            grpSmphnInfo_B2.Controls.Add(spnSmphnPosDisp_B2);
            grpSmphnInfo_B2.Controls.Add(spnSmphnPosArrive_B2);
            grpSmphnInfo_B2.Controls.Add(btnSendSmphnInfo_B2);
            grpSmphnInfo_B2.Controls.Add(tabControl5);
            grpSmphnInfo_B2.Controls.Add(chkCancel_B2);
            grpSmphnInfo_B2.Controls.Add(chkDnDir_B2);
            grpSmphnInfo_B2.Controls.Add(chkUpDir_B2);
            grpSmphnInfo_B2.Controls.Add(label60);
            grpSmphnInfo_B2.Controls.Add(label61);
            grpSmphnInfo_B2.Controls.Add(cmbSmphnEleNum_B2);
            grpSmphnInfo_B2.Controls.Add(label62);
            grpSmphnInfo_B2.Location = new System.Drawing.Point(6, 0);
            grpSmphnInfo_B2.Name = "grpSmphnInfo_B2";
            grpSmphnInfo_B2.Size = new System.Drawing.Size(400, 166);
            grpSmphnInfo_B2.TabIndex = 0;
            grpSmphnInfo_B2.TabStop = false;
            //
            // spnSmphnPosDisp_B2
            // 
            spnSmphnPosDisp_B2.Location = new System.Drawing.Point(125, 70);
            spnSmphnPosDisp_B2.Name = "spnSmphnPosDisp_B2";
            spnSmphnPosDisp_B2.Size = new System.Drawing.Size(71, 19);
            // Bank02's tab order runs car number (36), UP (41), DN (42), Cancel (43), door tabs
            // (44), Send (45), Arrive (46), Display (47). Unlike Bank01, Send comes after the
            // check boxes and the door tabs.
            spnSmphnPosDisp_B2.TabIndex = 47;
            //
            // spnSmphnPosArrive_B2
            // 
            spnSmphnPosArrive_B2.Location = new System.Drawing.Point(126, 41);
            spnSmphnPosArrive_B2.Name = "spnSmphnPosArrive_B2";
            spnSmphnPosArrive_B2.Size = new System.Drawing.Size(71, 19);
            spnSmphnPosArrive_B2.TabIndex = 46;
            //
            // btnSendSmphnInfo_B2
            // 
            btnSendSmphnInfo_B2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnSendSmphnInfo_B2.Location = new System.Drawing.Point(325, 136);
            btnSendSmphnInfo_B2.Name = "btnSendSmphnInfo_B2";
            btnSendSmphnInfo_B2.Size = new System.Drawing.Size(66, 24);
            btnSendSmphnInfo_B2.TabIndex = 45;
            btnSendSmphnInfo_B2.Text = "Send";
            btnSendSmphnInfo_B2.UseVisualStyleBackColor = true;
            // Bank02's Send goes to its own handler. Its geometry matches Bank01's Send, right
            // edge 391 and bottom 160.
            btnSendSmphnInfo_B2.Click += new System.EventHandler(btnSendSmphnInfo_B2_Click);
            //
            // tabControl5
            // 
            tabControl5.Controls.Add(tabPage19);
            tabControl5.Controls.Add(tabPage20);
            tabControl5.Location = new System.Drawing.Point(206, 10);
            tabControl5.Name = "tabControl5";
            tabControl5.SelectedIndex = 0;
            tabControl5.Size = new System.Drawing.Size(185, 120);
            tabControl5.TabIndex = 44;
            //
            // tabPage19 (Front door)
            // 
            tabPage19.Controls.Add(label69);
            tabPage19.Controls.Add(cmbSmphnInfoDoorState_F_B2);
            tabPage19.Controls.Add(chkDnArriveF_B2);
            tabPage19.Controls.Add(chkUpArriveF_B2);
            tabPage19.Location = new System.Drawing.Point(4, 22);
            tabPage19.Name = "tabPage19";
            tabPage19.Padding = new System.Windows.Forms.Padding(3);
            tabPage19.Size = new System.Drawing.Size(177, 94);
            tabPage19.TabIndex = 0;
            tabPage19.Text = "Front";
            tabPage19.UseVisualStyleBackColor = true;
            //
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(11, 45);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(65, 12);
            label69.TabIndex = 24;
            label69.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_F_B2
            // 
            cmbSmphnInfoDoorState_F_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_F_B2.FormattingEnabled = true;
            cmbSmphnInfoDoorState_F_B2.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_F_B2.Name = "cmbSmphnInfoDoorState_F_B2";
            cmbSmphnInfoDoorState_F_B2.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_F_B2.TabIndex = 23;
            //
            // chkDnArriveF_B2
            // 
            chkDnArriveF_B2.AutoSize = true;
            chkDnArriveF_B2.Location = new System.Drawing.Point(100, 12);
            chkDnArriveF_B2.Name = "chkDnArriveF_B2";
            chkDnArriveF_B2.Size = new System.Drawing.Size(73, 16);
            chkDnArriveF_B2.TabIndex = 22;
            chkDnArriveF_B2.Text = "DN arrive";
            chkDnArriveF_B2.UseVisualStyleBackColor = true;
            //
            // chkUpArriveF_B2
            // 
            chkUpArriveF_B2.AutoSize = true;
            chkUpArriveF_B2.Location = new System.Drawing.Point(13, 12);
            chkUpArriveF_B2.Name = "chkUpArriveF_B2";
            chkUpArriveF_B2.Size = new System.Drawing.Size(72, 16);
            chkUpArriveF_B2.TabIndex = 21;
            chkUpArriveF_B2.Text = "UP arrive";
            chkUpArriveF_B2.UseVisualStyleBackColor = true;
            //
            // tabPage20 (Rear door)
            // 
            tabPage20.Controls.Add(label70);
            tabPage20.Controls.Add(cmbSmphnInfoDoorState_R_B2);
            tabPage20.Controls.Add(chkDnArriveR_B2);
            tabPage20.Controls.Add(chkUpArriveR_B2);
            tabPage20.Location = new System.Drawing.Point(4, 22);
            tabPage20.Name = "tabPage20";
            tabPage20.Padding = new System.Windows.Forms.Padding(3);
            tabPage20.Size = new System.Drawing.Size(177, 94);
            tabPage20.TabIndex = 1;
            tabPage20.Text = "Rear";
            tabPage20.UseVisualStyleBackColor = true;
            //
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(11, 45);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(65, 12);
            label70.TabIndex = 24;
            label70.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_R_B2
            // 
            cmbSmphnInfoDoorState_R_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_R_B2.FormattingEnabled = true;
            cmbSmphnInfoDoorState_R_B2.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_R_B2.Name = "cmbSmphnInfoDoorState_R_B2";
            cmbSmphnInfoDoorState_R_B2.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_R_B2.TabIndex = 23;
            //
            // chkDnArriveR_B2
            // 
            chkDnArriveR_B2.AutoSize = true;
            chkDnArriveR_B2.Location = new System.Drawing.Point(100, 12);
            chkDnArriveR_B2.Name = "chkDnArriveR_B2";
            chkDnArriveR_B2.Size = new System.Drawing.Size(73, 16);
            chkDnArriveR_B2.TabIndex = 22;
            chkDnArriveR_B2.Text = "DN arrive";
            chkDnArriveR_B2.UseVisualStyleBackColor = true;
            //
            // chkUpArriveR_B2
            // 
            chkUpArriveR_B2.AutoSize = true;
            chkUpArriveR_B2.Location = new System.Drawing.Point(13, 12);
            chkUpArriveR_B2.Name = "chkUpArriveR_B2";
            chkUpArriveR_B2.Size = new System.Drawing.Size(72, 16);
            chkUpArriveR_B2.TabIndex = 21;
            chkUpArriveR_B2.Text = "UP arrive";
            chkUpArriveR_B2.UseVisualStyleBackColor = true;
            //
            // chkCancel_B2
            // 
            chkCancel_B2.AutoSize = true;
            chkCancel_B2.Location = new System.Drawing.Point(15, 147);
            chkCancel_B2.Name = "chkCancel_B2";
            chkCancel_B2.Size = new System.Drawing.Size(59, 16);
            chkCancel_B2.TabIndex = 43;
            chkCancel_B2.Text = "Cancel";
            chkCancel_B2.UseVisualStyleBackColor = true;
            //
            // chkDnDir_B2
            // 
            chkDnDir_B2.AutoSize = true;
            chkDnDir_B2.Location = new System.Drawing.Point(15, 122);
            chkDnDir_B2.Name = "chkDnDir_B2";
            chkDnDir_B2.Size = new System.Drawing.Size(88, 16);
            chkDnDir_B2.TabIndex = 42;
            chkDnDir_B2.Text = "DN direction";
            chkDnDir_B2.UseVisualStyleBackColor = true;
            //
            // chkUpDir_B2
            // 
            chkUpDir_B2.AutoSize = true;
            chkUpDir_B2.Location = new System.Drawing.Point(15, 97);
            chkUpDir_B2.Name = "chkUpDir_B2";
            chkUpDir_B2.Size = new System.Drawing.Size(87, 16);
            chkUpDir_B2.TabIndex = 41;
            chkUpDir_B2.Text = "UP direction";
            chkUpDir_B2.UseVisualStyleBackColor = true;
            //
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(6, 72);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(113, 12);
            label60.TabIndex = 39;
            label60.Text = "Car position(Display)";
            //
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(6, 43);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(106, 12);
            label61.TabIndex = 37;
            label61.Text = "Car position(Arrive)";
            //
            // cmbSmphnEleNum_B2
            // 
            cmbSmphnEleNum_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnEleNum_B2.FormattingEnabled = true;
            cmbSmphnEleNum_B2.Location = new System.Drawing.Point(118, 10);
            cmbSmphnEleNum_B2.Name = "cmbSmphnEleNum_B2";
            cmbSmphnEleNum_B2.Size = new System.Drawing.Size(79, 20);
            cmbSmphnEleNum_B2.TabIndex = 36;
            //
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(6, 13);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(108, 12);
            label62.TabIndex = 35;
            label62.Text = "Elevator car number";
            //
            // tabPage15 (Smartphone Bank03)
            // 
            tabPage15.Controls.Add(grpSmphnInfo_B3);
            tabPage15.Location = new System.Drawing.Point(4, 22);
            tabPage15.Name = "tabPage15";
            tabPage15.Size = new System.Drawing.Size(413, 172);
            tabPage15.TabIndex = 2;
            tabPage15.Text = "Bank03";
            tabPage15.UseVisualStyleBackColor = true;
            //
            // grpSmphnInfo_B3
            // 
            grpSmphnInfo_B3.Controls.Add(spnSmphnPosDisp_B3);
            grpSmphnInfo_B3.Controls.Add(spnSmphnPosArrive_B3);
            grpSmphnInfo_B3.Controls.Add(btnSendSmphnInfo_B3);
            grpSmphnInfo_B3.Controls.Add(tabControl6);
            grpSmphnInfo_B3.Controls.Add(chkCancel_B3);
            grpSmphnInfo_B3.Controls.Add(chkDnDir_B3);
            grpSmphnInfo_B3.Controls.Add(chkUpDir_B3);
            grpSmphnInfo_B3.Controls.Add(label63);
            grpSmphnInfo_B3.Controls.Add(label64);
            grpSmphnInfo_B3.Controls.Add(cmbSmphnEleNum_B3);
            grpSmphnInfo_B3.Controls.Add(label65);
            grpSmphnInfo_B3.Location = new System.Drawing.Point(6, 0);
            grpSmphnInfo_B3.Name = "grpSmphnInfo_B3";
            grpSmphnInfo_B3.Size = new System.Drawing.Size(400, 166);
            grpSmphnInfo_B3.TabIndex = 0;
            grpSmphnInfo_B3.TabStop = false;
            //
            // spnSmphnPosDisp_B3
            // 
            spnSmphnPosDisp_B3.Location = new System.Drawing.Point(125, 70);
            spnSmphnPosDisp_B3.Name = "spnSmphnPosDisp_B3";
            spnSmphnPosDisp_B3.Size = new System.Drawing.Size(71, 19);
            spnSmphnPosDisp_B3.TabIndex = 47;
            //
            // spnSmphnPosArrive_B3
            // 
            spnSmphnPosArrive_B3.Location = new System.Drawing.Point(126, 41);
            spnSmphnPosArrive_B3.Name = "spnSmphnPosArrive_B3";
            spnSmphnPosArrive_B3.Size = new System.Drawing.Size(71, 19);
            spnSmphnPosArrive_B3.TabIndex = 46;
            //
            // btnSendSmphnInfo_B3
            // 
            btnSendSmphnInfo_B3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnSendSmphnInfo_B3.Location = new System.Drawing.Point(325, 136);
            btnSendSmphnInfo_B3.Name = "btnSendSmphnInfo_B3";
            btnSendSmphnInfo_B3.Size = new System.Drawing.Size(66, 24);
            btnSendSmphnInfo_B3.TabIndex = 45;
            btnSendSmphnInfo_B3.Text = "Send";
            btnSendSmphnInfo_B3.UseVisualStyleBackColor = true;
            // Wired to the Bank03 handler. Sending from this page reaches no other bank's handler.
            btnSendSmphnInfo_B3.Click += new System.EventHandler(btnSendSmphnInfo_B3_Click);
            //
            // tabControl6
            // 
            tabControl6.Controls.Add(tabPage21);
            tabControl6.Controls.Add(tabPage22);
            tabControl6.Location = new System.Drawing.Point(206, 10);
            tabControl6.Name = "tabControl6";
            tabControl6.SelectedIndex = 0;
            tabControl6.Size = new System.Drawing.Size(185, 120);
            tabControl6.TabIndex = 44;
            //
            // tabPage21 (Front door)
            // 
            tabPage21.Controls.Add(label71);
            tabPage21.Controls.Add(cmbSmphnInfoDoorState_F_B3);
            tabPage21.Controls.Add(chkDnArriveF_B3);
            tabPage21.Controls.Add(chkUpArriveF_B3);
            tabPage21.Location = new System.Drawing.Point(4, 22);
            tabPage21.Name = "tabPage21";
            tabPage21.Padding = new System.Windows.Forms.Padding(3);
            tabPage21.Size = new System.Drawing.Size(177, 94);
            tabPage21.TabIndex = 0;
            tabPage21.Text = "Front";
            tabPage21.UseVisualStyleBackColor = true;
            //
            // label71
            // 
            label71.AutoSize = true;
            label71.Location = new System.Drawing.Point(11, 45);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(65, 12);
            label71.TabIndex = 24;
            label71.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_F_B3
            // 
            cmbSmphnInfoDoorState_F_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_F_B3.FormattingEnabled = true;
            cmbSmphnInfoDoorState_F_B3.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_F_B3.Name = "cmbSmphnInfoDoorState_F_B3";
            cmbSmphnInfoDoorState_F_B3.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_F_B3.TabIndex = 23;
            //
            // chkDnArriveF_B3
            // 
            chkDnArriveF_B3.AutoSize = true;
            chkDnArriveF_B3.Location = new System.Drawing.Point(100, 12);
            chkDnArriveF_B3.Name = "chkDnArriveF_B3";
            chkDnArriveF_B3.Size = new System.Drawing.Size(73, 16);
            chkDnArriveF_B3.TabIndex = 22;
            chkDnArriveF_B3.Text = "DN arrive";
            chkDnArriveF_B3.UseVisualStyleBackColor = true;
            //
            // chkUpArriveF_B3
            // 
            chkUpArriveF_B3.AutoSize = true;
            chkUpArriveF_B3.Location = new System.Drawing.Point(13, 12);
            chkUpArriveF_B3.Name = "chkUpArriveF_B3";
            chkUpArriveF_B3.Size = new System.Drawing.Size(72, 16);
            chkUpArriveF_B3.TabIndex = 21;
            chkUpArriveF_B3.Text = "UP arrive";
            chkUpArriveF_B3.UseVisualStyleBackColor = true;
            //
            // tabPage22 (Rear door)
            // 
            tabPage22.Controls.Add(label72);
            tabPage22.Controls.Add(cmbSmphnInfoDoorState_R_B3);
            tabPage22.Controls.Add(chkDnArriveR_B3);
            tabPage22.Controls.Add(chkUpArriveR_B3);
            tabPage22.Location = new System.Drawing.Point(4, 22);
            tabPage22.Name = "tabPage22";
            tabPage22.Padding = new System.Windows.Forms.Padding(3);
            tabPage22.Size = new System.Drawing.Size(177, 94);
            tabPage22.TabIndex = 1;
            tabPage22.Text = "Rear";
            tabPage22.UseVisualStyleBackColor = true;
            //
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(11, 45);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(65, 12);
            label72.TabIndex = 24;
            label72.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_R_B3
            // 
            cmbSmphnInfoDoorState_R_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_R_B3.FormattingEnabled = true;
            cmbSmphnInfoDoorState_R_B3.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_R_B3.Name = "cmbSmphnInfoDoorState_R_B3";
            cmbSmphnInfoDoorState_R_B3.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_R_B3.TabIndex = 23;
            //
            // chkDnArriveR_B3
            // 
            chkDnArriveR_B3.AutoSize = true;
            chkDnArriveR_B3.Location = new System.Drawing.Point(100, 12);
            chkDnArriveR_B3.Name = "chkDnArriveR_B3";
            chkDnArriveR_B3.Size = new System.Drawing.Size(73, 16);
            chkDnArriveR_B3.TabIndex = 22;
            chkDnArriveR_B3.Text = "DN arrive";
            chkDnArriveR_B3.UseVisualStyleBackColor = true;
            //
            // chkUpArriveR_B3
            // 
            chkUpArriveR_B3.AutoSize = true;
            chkUpArriveR_B3.Location = new System.Drawing.Point(13, 12);
            chkUpArriveR_B3.Name = "chkUpArriveR_B3";
            chkUpArriveR_B3.Size = new System.Drawing.Size(72, 16);
            chkUpArriveR_B3.TabIndex = 21;
            chkUpArriveR_B3.Text = "UP arrive";
            chkUpArriveR_B3.UseVisualStyleBackColor = true;
            //
            // chkCancel_B3
            // 
            chkCancel_B3.AutoSize = true;
            // Cancel for Bank03 sits at y 147, ending 3 px above the group's bottom edge, as in
            // the other banks.
            chkCancel_B3.Location = new System.Drawing.Point(15, 147);
            chkCancel_B3.Name = "chkCancel_B3";
            chkCancel_B3.Size = new System.Drawing.Size(59, 16);
            chkCancel_B3.TabIndex = 43;
            chkCancel_B3.Text = "Cancel";
            chkCancel_B3.UseVisualStyleBackColor = true;
            //
            // chkDnDir_B3
            // 
            chkDnDir_B3.AutoSize = true;
            chkDnDir_B3.Location = new System.Drawing.Point(15, 122);
            chkDnDir_B3.Name = "chkDnDir_B3";
            chkDnDir_B3.Size = new System.Drawing.Size(88, 16);
            chkDnDir_B3.TabIndex = 42;
            chkDnDir_B3.Text = "DN direction";
            chkDnDir_B3.UseVisualStyleBackColor = true;
            //
            // chkUpDir_B3
            // 
            chkUpDir_B3.AutoSize = true;
            chkUpDir_B3.Location = new System.Drawing.Point(15, 97);
            chkUpDir_B3.Name = "chkUpDir_B3";
            chkUpDir_B3.Size = new System.Drawing.Size(87, 16);
            chkUpDir_B3.TabIndex = 41;
            chkUpDir_B3.Text = "UP direction";
            chkUpDir_B3.UseVisualStyleBackColor = true;
            //
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(6, 72);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(113, 12);
            label63.TabIndex = 39;
            label63.Text = "Car position(Display)";
            //
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(6, 43);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(106, 12);
            label64.TabIndex = 37;
            label64.Text = "Car position(Arrive)";
            //
            // cmbSmphnEleNum_B3
            // 
            cmbSmphnEleNum_B3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnEleNum_B3.FormattingEnabled = true;
            cmbSmphnEleNum_B3.Location = new System.Drawing.Point(118, 10);
            cmbSmphnEleNum_B3.Name = "cmbSmphnEleNum_B3";
            cmbSmphnEleNum_B3.Size = new System.Drawing.Size(79, 20);
            cmbSmphnEleNum_B3.TabIndex = 36;
            //
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(6, 13);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(108, 12);
            label65.TabIndex = 35;
            label65.Text = "Elevator car number";
            //
            // tabPage16 (Smartphone Bank04)
            // 
            tabPage16.Controls.Add(grpSmphnInfo_B4);
            tabPage16.Location = new System.Drawing.Point(4, 22);
            tabPage16.Name = "tabPage16";
            tabPage16.Size = new System.Drawing.Size(413, 172);
            tabPage16.TabIndex = 3;
            tabPage16.Text = "Bank04";
            tabPage16.UseVisualStyleBackColor = true;
            //
            // grpSmphnInfo_B4
            // 
            grpSmphnInfo_B4.Controls.Add(spnSmphnPosDisp_B4);
            grpSmphnInfo_B4.Controls.Add(spnSmphnPosArrive_B4);
            grpSmphnInfo_B4.Controls.Add(btnSendSmphnInfo_B4);
            grpSmphnInfo_B4.Controls.Add(tabControl7);
            grpSmphnInfo_B4.Controls.Add(chkCancel_B4);
            grpSmphnInfo_B4.Controls.Add(chkDnDir_B4);
            grpSmphnInfo_B4.Controls.Add(chkUpDir_B4);
            grpSmphnInfo_B4.Controls.Add(label66);
            grpSmphnInfo_B4.Controls.Add(label67);
            grpSmphnInfo_B4.Controls.Add(cmbSmphnEleNum_B4);
            grpSmphnInfo_B4.Controls.Add(label68);
            grpSmphnInfo_B4.Location = new System.Drawing.Point(6, 0);
            grpSmphnInfo_B4.Name = "grpSmphnInfo_B4";
            grpSmphnInfo_B4.Size = new System.Drawing.Size(400, 166);
            grpSmphnInfo_B4.TabIndex = 0;
            grpSmphnInfo_B4.TabStop = false;
            //
            // spnSmphnPosDisp_B4
            // 
            spnSmphnPosDisp_B4.Location = new System.Drawing.Point(125, 70);
            spnSmphnPosDisp_B4.Name = "spnSmphnPosDisp_B4";
            spnSmphnPosDisp_B4.Size = new System.Drawing.Size(71, 19);
            spnSmphnPosDisp_B4.TabIndex = 47;
            //
            // spnSmphnPosArrive_B4
            // 
            spnSmphnPosArrive_B4.Location = new System.Drawing.Point(126, 41);
            spnSmphnPosArrive_B4.Name = "spnSmphnPosArrive_B4";
            spnSmphnPosArrive_B4.Size = new System.Drawing.Size(71, 19);
            spnSmphnPosArrive_B4.TabIndex = 46;
            //
            // btnSendSmphnInfo_B4
            // 
            btnSendSmphnInfo_B4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            btnSendSmphnInfo_B4.Location = new System.Drawing.Point(325, 136);
            btnSendSmphnInfo_B4.Name = "btnSendSmphnInfo_B4";
            btnSendSmphnInfo_B4.Size = new System.Drawing.Size(66, 24);
            btnSendSmphnInfo_B4.TabIndex = 45;
            btnSendSmphnInfo_B4.Text = "Send";
            btnSendSmphnInfo_B4.UseVisualStyleBackColor = true;
            // Wired to the Bank04 handler, the last of the four smartphone bank Send handlers.
            btnSendSmphnInfo_B4.Click += new System.EventHandler(btnSendSmphnInfo_B4_Click);
            //
            // tabControl7
            // 
            tabControl7.Controls.Add(tabPage23);
            tabControl7.Controls.Add(tabPage24);
            tabControl7.Location = new System.Drawing.Point(206, 10);
            tabControl7.Name = "tabControl7";
            tabControl7.SelectedIndex = 0;
            tabControl7.Size = new System.Drawing.Size(185, 120);
            tabControl7.TabIndex = 44;
            //
            // tabPage23 (Front door)
            // 
            tabPage23.Controls.Add(label73);
            tabPage23.Controls.Add(cmbSmphnInfoDoorState_F_B4);
            tabPage23.Controls.Add(chkDnArriveF_B4);
            tabPage23.Controls.Add(chkUpArriveF_B4);
            tabPage23.Location = new System.Drawing.Point(4, 22);
            tabPage23.Name = "tabPage23";
            tabPage23.Padding = new System.Windows.Forms.Padding(3);
            tabPage23.Size = new System.Drawing.Size(177, 94);
            tabPage23.TabIndex = 0;
            tabPage23.Text = "Front";
            tabPage23.UseVisualStyleBackColor = true;
            //
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(11, 45);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(65, 12);
            label73.TabIndex = 24;
            label73.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_F_B4
            // 
            cmbSmphnInfoDoorState_F_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_F_B4.FormattingEnabled = true;
            cmbSmphnInfoDoorState_F_B4.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_F_B4.Name = "cmbSmphnInfoDoorState_F_B4";
            cmbSmphnInfoDoorState_F_B4.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_F_B4.TabIndex = 23;
            //
            // chkDnArriveF_B4
            // 
            chkDnArriveF_B4.AutoSize = true;
            chkDnArriveF_B4.Location = new System.Drawing.Point(100, 12);
            chkDnArriveF_B4.Name = "chkDnArriveF_B4";
            chkDnArriveF_B4.Size = new System.Drawing.Size(73, 16);
            chkDnArriveF_B4.TabIndex = 22;
            chkDnArriveF_B4.Text = "DN arrive";
            chkDnArriveF_B4.UseVisualStyleBackColor = true;
            //
            // chkUpArriveF_B4
            // 
            chkUpArriveF_B4.AutoSize = true;
            chkUpArriveF_B4.Location = new System.Drawing.Point(13, 12);
            chkUpArriveF_B4.Name = "chkUpArriveF_B4";
            chkUpArriveF_B4.Size = new System.Drawing.Size(72, 16);
            chkUpArriveF_B4.TabIndex = 21;
            chkUpArriveF_B4.Text = "UP arrive";
            chkUpArriveF_B4.UseVisualStyleBackColor = true;
            //
            // tabPage24 (Rear door)
            // 
            tabPage24.Controls.Add(label74);
            tabPage24.Controls.Add(cmbSmphnInfoDoorState_R_B4);
            tabPage24.Controls.Add(chkDnArriveR_B4);
            tabPage24.Controls.Add(chkUpArriveR_B4);
            tabPage24.Location = new System.Drawing.Point(4, 22);
            tabPage24.Name = "tabPage24";
            tabPage24.Padding = new System.Windows.Forms.Padding(3);
            tabPage24.Size = new System.Drawing.Size(177, 94);
            tabPage24.TabIndex = 1;
            tabPage24.Text = "Rear";
            tabPage24.UseVisualStyleBackColor = true;
            //
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new System.Drawing.Point(11, 45);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(65, 12);
            label74.TabIndex = 24;
            label74.Text = "Door status";
            //
            // cmbSmphnInfoDoorState_R_B4
            // 
            cmbSmphnInfoDoorState_R_B4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSmphnInfoDoorState_R_B4.FormattingEnabled = true;
            cmbSmphnInfoDoorState_R_B4.Location = new System.Drawing.Point(12, 62);
            cmbSmphnInfoDoorState_R_B4.Name = "cmbSmphnInfoDoorState_R_B4";
            cmbSmphnInfoDoorState_R_B4.Size = new System.Drawing.Size(150, 20);
            cmbSmphnInfoDoorState_R_B4.TabIndex = 23;
            //
            // chkDnArriveR_B4
            // 
            chkDnArriveR_B4.AutoSize = true;
            chkDnArriveR_B4.Location = new System.Drawing.Point(100, 12);
            chkDnArriveR_B4.Name = "chkDnArriveR_B4";
            chkDnArriveR_B4.Size = new System.Drawing.Size(73, 16);
            chkDnArriveR_B4.TabIndex = 22;
            chkDnArriveR_B4.Text = "DN arrive";
            chkDnArriveR_B4.UseVisualStyleBackColor = true;
            //
            // chkUpArriveR_B4
            // 
            chkUpArriveR_B4.AutoSize = true;
            chkUpArriveR_B4.Location = new System.Drawing.Point(13, 12);
            chkUpArriveR_B4.Name = "chkUpArriveR_B4";
            chkUpArriveR_B4.Size = new System.Drawing.Size(72, 16);
            chkUpArriveR_B4.TabIndex = 21;
            chkUpArriveR_B4.Text = "UP arrive";
            chkUpArriveR_B4.UseVisualStyleBackColor = true;
            //
            // chkCancel_B4
            // 
            chkCancel_B4.AutoSize = true;
            chkCancel_B4.Location = new System.Drawing.Point(15, 147);
            chkCancel_B4.Name = "chkCancel_B4";
            chkCancel_B4.Size = new System.Drawing.Size(59, 16);
            chkCancel_B4.TabIndex = 43;
            chkCancel_B4.Text = "Cancel";
            chkCancel_B4.UseVisualStyleBackColor = true;
            //
            // chkDnDir_B4
            // 
            chkDnDir_B4.AutoSize = true;
            chkDnDir_B4.Location = new System.Drawing.Point(15, 122);
            chkDnDir_B4.Name = "chkDnDir_B4";
            chkDnDir_B4.Size = new System.Drawing.Size(88, 16);
            chkDnDir_B4.TabIndex = 42;
            chkDnDir_B4.Text = "DN direction";
            chkDnDir_B4.UseVisualStyleBackColor = true;
            //
            // chkUpDir_B4
            // 
            chkUpDir_B4.AutoSize = true;
            chkUpDir_B4.Location = new System.Drawing.Point(15, 97);
            chkUpDir_B4.Name = "chkUpDir_B4";
            chkUpDir_B4.Size = new System.Drawing.Size(87, 16);
            chkUpDir_B4.TabIndex = 41;
            chkUpDir_B4.Text = "UP direction";
            chkUpDir_B4.UseVisualStyleBackColor = true;
            //
            // label66
            // 
            label66.AutoSize = true;
            // label66 is the "Car position(Display)" caption for Bank04. It sits at y 72, beside
            // the Display input at y 70.
            label66.Location = new System.Drawing.Point(6, 72);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(113, 12);
            label66.TabIndex = 39;
            label66.Text = "Car position(Display)";
            //
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(6, 43);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(106, 12);
            label67.TabIndex = 37;
        }
    }
}
