/*
 * Sets up part of the form's verification, elevator-operation and call-info screens. It gives
 * controls that already exist as Form_Main fields their position, size, tab order, caption and
 * starting value, and hooks user events to the form's handler methods. Controls.Add calls build a
 * tree from tab pages down through group boxes to single inputs, and child coordinates are
 * measured within that tree. Each "Auto" check box starts checked and each "Full Auto" radio
 * button starts selected. Change events are hooked only after starting values are assigned, or on
 * properties left at their defaults, so no handler runs during setup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Timers;
using System.Windows.Forms;
using static ELSGW_Emulator.Common;

namespace ELSGW_Emulator
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Every field this touches must already hold a constructed control before the call. Each
        /// statement dereferences a field, so a null one throws NullReferenceException at that
        /// point and leaves the controls after it unconfigured. The method only sets properties and
        /// wires events; it creates no control. Each referenced handler must exist on Form_Main
        /// with a matching signature or the class fails to compile.
        /// </summary>
        private void InitializeComponentVerifyOperation() 
        {
            // Name repeats the field name so that lookups by key, such as Controls.Find or the
            // string indexer on a Controls collection, find this label. Renaming the field without
            // updating Name breaks those lookups but not direct field access.
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(103, 12);
            // A label cannot take focus, so this TabIndex adds no Tab-key stop. It only fixes the
            // label's place in its container's ordering.
            this.label8.TabIndex = 133;
            this.label8.Text = "Sender device type";
            // 
            // spnDevNumManual
            // 
            this.spnDevNumManual.BackColor = System.Drawing.SystemColors.Window;
            // Starts disabled, so the user cannot change the address device number until code sets
            // Enabled. A disabled NumericUpDown still holds a Value that code can read and write.
            this.spnDevNumManual.Enabled = false;
            // Location is in pixels relative to the client area of whatever container holds this
            // control, not the form, so moving the parent moves this box with it.
            this.spnDevNumManual.Location = new System.Drawing.Point(160, 54);
            // The decimal(int[]) constructor reads four 32-bit words: low, middle and high bits of
            // the integer part, then a flags word for sign and scale. {255,0,0,0} is therefore
            // plain 255, positive, with no decimal places; the same pattern gives 1 and 9999
            // further down.
            this.spnDevNumManual.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // Maximum is raised to 255 first, so setting Minimum to 1 never makes the range
            // inverted. NumericUpDown moves its current Value, still the default 0, up to the new
            // Minimum, so Value becomes 1 here. ValueChanged is not hooked yet, so this silent
            // change reaches no handler.
            this.spnDevNumManual.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnDevNumManual.Name = "spnDevNumManual";
            this.spnDevNumManual.Size = new System.Drawing.Size(52, 19);
            this.spnDevNumManual.TabIndex = 132;
            // The setter throws ArgumentOutOfRangeException for any value outside the 1 to 255
            // range set just above, so this line must stay after those two. Value is already 1
            // because of the clamp, so this assignment changes nothing and raises no event.
            this.spnDevNumManual.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Hooked only after Maximum, Minimum and Value are settled, so the clamp above runs no
            // handler. From here on every change, including one made by code, calls
            // spnDevNumManual_ValueChanged.
            this.spnDevNumManual.ValueChanged += new System.EventHandler(this.spnDevNumManual_ValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 40);
            this.label12.Name = "label12";
            // With AutoSize on, the label works out its size from its text and font at layout
            // time. This 125 by 12 is a starting value that layout replaces, so editing it has no
            // lasting effect.
            this.label12.Size = new System.Drawing.Size(125, 12);
            this.label12.TabIndex = 124;
            this.label12.Text = "Address device number";
            // 
            // cmbVerifyDevTypeManual
            // 
            this.cmbVerifyDevTypeManual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // FormattingEnabled routes each item's display text through the Format event and
            // FormatString instead of plain ToString. The DropDownList style set just before this
            // lets the user pick only listed items and blocks typed text.
            this.cmbVerifyDevTypeManual.FormattingEnabled = true;
            this.cmbVerifyDevTypeManual.Location = new System.Drawing.Point(118, 15);
            this.cmbVerifyDevTypeManual.Name = "cmbVerifyDevTypeManual";
            this.cmbVerifyDevTypeManual.Size = new System.Drawing.Size(130, 20);
            this.cmbVerifyDevTypeManual.TabIndex = 128;
            // This method adds no items to the list, so SelectedIndex stays at -1 and the handler
            // cannot fire during setup. It runs on the first change of selection, whether the user
            // or code makes it.
            this.cmbVerifyDevTypeManual.SelectedIndexChanged += new System.EventHandler(this.cmbVerifyDevTypeManual_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            // The address labels in this block sit at x=6, with this one at y=18 and label12 at
            // y=40, about 22 pixels apart.
            this.label11.Location = new System.Drawing.Point(6, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 12);
            this.label11.TabIndex = 123;
            this.label11.Text = "Address device type";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            // The IP text box this label describes starts at y=19 and is 19 pixels high, while
            // this label is 12 high. Centring would put the label at 19 + (19 - 12) / 2 = 22.5, so
            // y=23 lines the two texts up.
            this.label10.Location = new System.Drawing.Point(6, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(15, 12);
            this.label10.TabIndex = 122;
            this.label10.Text = "IP";
            // 
            // txtVerifyManualIP
            // 
            this.txtVerifyManualIP.Location = new System.Drawing.Point(159, 19);
            this.txtVerifyManualIP.Name = "txtVerifyManualIP";
            this.txtVerifyManualIP.Size = new System.Drawing.Size(89, 19);
            this.txtVerifyManualIP.TabIndex = 125;
            // Pre-filled so the field starts with a usable value. KeyPress fires only for
            // keystrokes, so this assignment, like any later Text assignment from code, bypasses
            // the handler hooked up a few statements later.
            this.txtVerifyManualIP.Text = "192.168.0.100";
            // ReadOnly is not set in this method, so the box starts editable and this handler does
            // not run during setup. It runs every time code later flips ReadOnly either way.
            this.txtVerifyManualIP.ReadOnlyChanged += new System.EventHandler(this.txtVerifyManualIP_ReadOnlyChanged);
            // KeyPress fires once for each typed character before it enters the text. A handler
            // can drop the key by setting e.Handled to true. Text that is pasted, or assigned from
            // code, does not arrive one character at a time through this event.
            this.txtVerifyManualIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtVerifyManualIP_KeyPress);
            // 
            // rbtnVerifySemiAuto
            // 
            this.rbtnVerifySemiAuto.AutoSize = true;
            // Placed right after the Full Auto button: 7 (its x) + 70 (its width) + 6 (gap) = 83.
            // Changing the width of either neighbour needs these x values recomputed to keep the
            // 6-pixel gaps.
            this.rbtnVerifySemiAuto.Location = new System.Drawing.Point(83, 11);
            this.rbtnVerifySemiAuto.Name = "rbtnVerifySemiAuto";
            this.rbtnVerifySemiAuto.Size = new System.Drawing.Size(239, 16);
            // Tab indices give Full Auto 117, Manual reply 118 and this button 119, which is not
            // their left-to-right order. Among radio buttons in one container, only the checked
            // one keeps TabStop, so Tab lands on the current choice and arrow keys move between
            // the others.
            this.rbtnVerifySemiAuto.TabIndex = 119;
            this.rbtnVerifySemiAuto.Text = "Automatic reply + Address manual setting";
            this.rbtnVerifySemiAuto.UseVisualStyleBackColor = true;
            // Only Click is hooked, not CheckedChanged, so a user action runs
            // rbtnVerifySemiAuto_Click. Setting Checked from code, as done for Full Auto in this
            // method, changes the selection without running any of the three reply-mode handlers.
            this.rbtnVerifySemiAuto.Click += new System.EventHandler(this.rbtnVerifySemiAuto_Click);
            // 
            // rbtnVerifyManual
            // 
            this.rbtnVerifyManual.AutoSize = true;
            // 83 (Semi-auto x) + 239 (its width) + 6 (gap) = 328, which keeps the same 6-pixel
            // spacing as between the first two buttons.
            this.rbtnVerifyManual.Location = new System.Drawing.Point(328, 11);
            this.rbtnVerifyManual.Name = "rbtnVerifyManual";
            this.rbtnVerifyManual.Size = new System.Drawing.Size(88, 16);
            this.rbtnVerifyManual.TabIndex = 118;
            this.rbtnVerifyManual.Text = "Manual reply";
            this.rbtnVerifyManual.UseVisualStyleBackColor = true;
            this.rbtnVerifyManual.Click += new System.EventHandler(this.rbtnVerifyManual_Click);
            // 
            // rbtnVerifyFullAuto
            // 
            this.rbtnVerifyFullAuto.AutoSize = true;
            // Radio buttons with AutoCheck on clear the other radio buttons in the same parent
            // when one becomes checked, so this makes Full Auto the starting reply mode. No Click
            // handler runs for this assignment.
            this.rbtnVerifyFullAuto.Checked = true;
            this.rbtnVerifyFullAuto.Location = new System.Drawing.Point(7, 11);
            this.rbtnVerifyFullAuto.Name = "rbtnVerifyFullAuto";
            this.rbtnVerifyFullAuto.Size = new System.Drawing.Size(70, 16);
            this.rbtnVerifyFullAuto.TabIndex = 117;
            // TabStop true goes with the Checked state. It makes this button the one the Tab key
            // reaches in its radio group while it stays selected.
            this.rbtnVerifyFullAuto.TabStop = true;
            this.rbtnVerifyFullAuto.Text = "Full Auto";
            this.rbtnVerifyFullAuto.UseVisualStyleBackColor = true;
            // Each of the three reply-mode buttons has its own Click handler. A change of mode
            // made by code therefore has to run whatever those handlers do by itself, or call
            // PerformClick.
            this.rbtnVerifyFullAuto.Click += new System.EventHandler(this.rbtnVerifyFullAuto_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chkSeqNumCall);
            // Controls.Add also sets each child's Parent, so the Locations given for these
            // children are measured from this group box. The order of adding sets z-order, with
            // the first added in front, but has no effect on Tab order, which follows TabIndex.
            this.groupBox4.Controls.Add(this.spnSeqNumCall);
            this.groupBox4.Controls.Add(this.chkDevNumCall);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.btnVerifySendCall);
            this.groupBox4.Controls.Add(this.textBox8);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.spnDevNumCall);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.cmbCallAccept);
            this.groupBox4.Controls.Add(this.label21);
            // Stacked under the Hall group: that group starts at y=28 and is 99 high, so it ends
            // at 127, and this group at y=132 leaves a 5-pixel gap. Both groups are 435 wide at
            // x=6.
            this.groupBox4.Location = new System.Drawing.Point(6, 132);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(435, 99);
            this.groupBox4.TabIndex = 18;
            // A group box takes no focus itself. With TabStop off, Tab moves straight on to its
            // children in their TabIndex order.
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Car";
            // 
            // chkSeqNumCall
            // 
            this.chkSeqNumCall.AutoSize = true;
            this.chkSeqNumCall.Checked = true;
            // CheckState.Checked agrees with Checked = true. Setting either one updates the other,
            // so if the two lines ever disagree, the one that runs last wins.
            this.chkSeqNumCall.CheckState = System.Windows.Forms.CheckState.Checked;
            // The check box at x=167 is 48 wide and so ends at 215. The sequence-number box at
            // x=218 starts 3 pixels later, on nearly the same row (75 against 76).
            this.chkSeqNumCall.Location = new System.Drawing.Point(167, 76);
            this.chkSeqNumCall.Name = "chkSeqNumCall";
            this.chkSeqNumCall.Size = new System.Drawing.Size(48, 16);
            this.chkSeqNumCall.TabIndex = 132;
            this.chkSeqNumCall.Text = "Auto";
            this.chkSeqNumCall.UseVisualStyleBackColor = true;
            // 
            // spnSeqNumCall
            // 
            this.spnSeqNumCall.Enabled = false;
            // Starts disabled while its Auto check box starts checked. Disabled controls are
            // skipped by the Tab key, so at start the user cannot reach this box at all.
            this.spnSeqNumCall.Location = new System.Drawing.Point(218, 75);
            // No Minimum or Value is set, so the range is 0 to 255 and the box starts at 0, the
            // NumericUpDown defaults. Any value it gives converts to byte without overflow. That
            // does not hold for the device-number boxes, whose maximum is 9999.
            this.spnSeqNumCall.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spnSeqNumCall.Name = "spnSeqNumCall";
            this.spnSeqNumCall.Size = new System.Drawing.Size(52, 19);
            // Tab order inside the Car group runs device-number box 10, acceptance list 11, this
            // box 12, then Send 13. The Auto check boxes carry 131 and 132, so Tab reaches them
            // only after Send.
            this.spnSeqNumCall.TabIndex = 12;
            // 
            // chkDevNumCall
            // 
            this.chkDevNumCall.AutoSize = true;
            this.chkDevNumCall.Checked = true;
            this.chkDevNumCall.CheckState = System.Windows.Forms.CheckState.Checked;
            // Sits on the device-number row: check box at y=13 and the device-number box at
            // (219,9). The pair mirrors the sequence-number pair further down the group.
            this.chkDevNumCall.Location = new System.Drawing.Point(167, 13);
            this.chkDevNumCall.Name = "chkDevNumCall";
            this.chkDevNumCall.Size = new System.Drawing.Size(48, 16);
            this.chkDevNumCall.TabIndex = 131;
            this.chkDevNumCall.Text = "Auto";
            this.chkDevNumCall.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 12);
            this.label14.TabIndex = 131;
            this.label14.Text = "Sequence number";
            // 
            // btnVerifySendCall
            // 
            this.btnVerifySendCall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // 372 + 56 = 428, which leaves 7 pixels to the group's 435-pixel right edge. The
            // 32-pixel height ends at 90, inside the group's 99.
            this.btnVerifySendCall.Location = new System.Drawing.Point(372, 58);
            this.btnVerifySendCall.Name = "btnVerifySendCall";
            this.btnVerifySendCall.Size = new System.Drawing.Size(56, 32);
            this.btnVerifySendCall.TabIndex = 13;
            this.btnVerifySendCall.Text = "Send";
            this.btnVerifySendCall.UseVisualStyleBackColor = true;
            // The Car group's only hooked event is this Click. Its inputs are plain values that
            // nothing in this method watches.
            this.btnVerifySendCall.Click += new System.EventHandler(this.btnVerifySendCall_Click);
            // 
            // textBox8
            // 
            this.textBox8.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox8.Location = new System.Drawing.Point(166, 52);
            this.textBox8.Name = "textBox8";
            // Read-only, with TabStop off and the Menu background colour. The user can neither
            // edit this box nor tab into it, but code can still assign Text at any time.
            this.textBox8.ReadOnly = true;
            this.textBox8.Size = new System.Drawing.Size(26, 19);
            this.textBox8.TabIndex = 19;
            this.textBox8.TabStop = false;
            // It shares a row with label19 (y=56 against this box's y=52). The Hall group fills
            // the same row with the cmbHallCarNumber drop-down instead of a fixed text box.
            this.textBox8.Text = "00";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(7, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(81, 12);
            this.label13.TabIndex = 130;
            this.label13.Text = "Device number";
            // 
            // spnDevNumCall
            // 
            this.spnDevNumCall.Enabled = false;
            this.spnDevNumCall.Location = new System.Drawing.Point(219, 9);
            // With no Minimum set, the range is 0 to 9999, wider than the 255 limit of the
            // sequence box. A value over 255 will not fit in one byte.
            this.spnDevNumCall.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spnDevNumCall.Name = "spnDevNumCall";
            this.spnDevNumCall.Size = new System.Drawing.Size(52, 19);
            this.spnDevNumCall.TabIndex = 10;
            // Must come after Maximum. The default Maximum is 100, so setting a Value above 100
            // before raising Maximum would throw. 1 is valid under either limit.
            this.spnDevNumCall.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 56);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(158, 12);
            this.label19.TabIndex = 9;
            this.label19.Text = "Assigned elevator car number";
            // 
            // cmbCallAccept
            // 
            this.cmbCallAccept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCallAccept.FormattingEnabled = true;
            this.cmbCallAccept.Location = new System.Drawing.Point(166, 30);
            this.cmbCallAccept.Name = "cmbCallAccept";
            // 166 + 262 = 428, the same right edge as the Send button (372 + 56), so the list and
            // the button line up on the right.
            this.cmbCallAccept.Size = new System.Drawing.Size(262, 20);
            // No SelectedIndexChanged handler is attached to this list in this method, unlike
            // cmbHallAccept in the Hall group. Its choice is seen only when code reads it.
            this.cmbCallAccept.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 12);
            this.label21.TabIndex = 8;
            this.label21.Text = "Acceptance status";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkSeqNumHall);
            // Fills the Hall group that sits above the Car group. Its children mirror the Car
            // layout, except that the assigned car number is a drop-down here rather than
            // read-only text.
            this.groupBox3.Controls.Add(this.spnSeqNumHall);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.chkDevNumHall);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.spnDevNumHall);
            this.groupBox3.Controls.Add(this.btnVerifySendHall);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.cmbHallAccept);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.cmbHallCarNumber);
            // At y=28 with height 99, this group ends at 127, 5 pixels above the Car group at
            // y=132.
            this.groupBox3.Location = new System.Drawing.Point(6, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(435, 99);
            // TabIndex 17 against the Car group's 18, so Tab visits everything in Hall before
            // anything in Car.
            this.groupBox3.TabIndex = 17;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hall";
            // 
            // chkSeqNumHall
            // 
            this.chkSeqNumHall.AutoSize = true;
            this.chkSeqNumHall.Checked = true;
            this.chkSeqNumHall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSeqNumHall.Location = new System.Drawing.Point(167, 76);
            this.chkSeqNumHall.Name = "chkSeqNumHall";
            this.chkSeqNumHall.Size = new System.Drawing.Size(48, 16);
            this.chkSeqNumHall.TabIndex = 137;
            this.chkSeqNumHall.Text = "Auto";
            this.chkSeqNumHall.UseVisualStyleBackColor = true;
            // 
            // spnSeqNumHall
            // 
            this.spnSeqNumHall.Enabled = false;
            this.spnSeqNumHall.Location = new System.Drawing.Point(218, 75);
            // Range 0 to 255 with a starting Value of 0, because no Minimum or Value is set. This
            // matches the Car group's sequence-number box.
            this.spnSeqNumHall.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spnSeqNumHall.Name = "spnSeqNumHall";
            this.spnSeqNumHall.Size = new System.Drawing.Size(52, 19);
            // Hall tab order runs device-number box 1, acceptance list 2, car-number list 3, this
            // box 4, then Send 5. The Auto check boxes at 134 and 137 come after Send.
            this.spnSeqNumHall.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 74);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 12);
            this.label17.TabIndex = 136;
            this.label17.Text = "Sequence number";
            // 
            // chkDevNumHall
            // 
            this.chkDevNumHall.AutoSize = true;
            this.chkDevNumHall.Checked = true;
            this.chkDevNumHall.CheckState = System.Windows.Forms.CheckState.Checked;
            // Two pixels higher than the matching Car check box (y=11 against 13). The
            // device-number box beside it sits at (219,9), the same spot as in the Car group.
            this.chkDevNumHall.Location = new System.Drawing.Point(167, 11);
            this.chkDevNumHall.Name = "chkDevNumHall";
            this.chkDevNumHall.Size = new System.Drawing.Size(48, 16);
            this.chkDevNumHall.TabIndex = 134;
            this.chkDevNumHall.Text = "Auto";
            this.chkDevNumHall.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(7, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 12);
            this.label15.TabIndex = 133;
            this.label15.Text = "Device number";
            // 
            // spnDevNumHall
            // 
            this.spnDevNumHall.Enabled = false;
            this.spnDevNumHall.Location = new System.Drawing.Point(219, 9);
            // With no Minimum, the range is 0 to 9999, and the Value assigned next stays within
            // it.
            this.spnDevNumHall.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spnDevNumHall.Name = "spnDevNumHall";
            this.spnDevNumHall.Size = new System.Drawing.Size(52, 19);
            this.spnDevNumHall.TabIndex = 1;
            // Assigned after Maximum, because the default Maximum of 100 would reject a larger
            // starting value. 1 lies within the range either way.
            this.spnDevNumHall.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnVerifySendHall
            // 
            this.btnVerifySendHall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // Sits one pixel lower than the Car group's Send button (59 against 58). The right
            // edge is 428 in both groups.
            this.btnVerifySendHall.Location = new System.Drawing.Point(372, 59);
            this.btnVerifySendHall.Name = "btnVerifySendHall";
            this.btnVerifySendHall.Size = new System.Drawing.Size(56, 32);
            this.btnVerifySendHall.TabIndex = 5;
            this.btnVerifySendHall.Text = "Send";
            this.btnVerifySendHall.UseVisualStyleBackColor = true;
            this.btnVerifySendHall.Click += new System.EventHandler(this.btnVerifySendHall_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "Assigned elevator car number";
            // 
            // cmbHallAccept
            // 
            this.cmbHallAccept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHallAccept.FormattingEnabled = true;
            this.cmbHallAccept.Location = new System.Drawing.Point(166, 29);
            this.cmbHallAccept.Name = "cmbHallAccept";
            this.cmbHallAccept.Size = new System.Drawing.Size(262, 20);
            this.cmbHallAccept.TabIndex = 2;
            // The Hall acceptance list is the one status list in this method with a selection
            // handler. It runs on any change of SelectedIndex, including one made by code, but not
            // during setup, because no items are added here.
            this.cmbHallAccept.SelectedIndexChanged += new System.EventHandler(this.cmbHallAccept_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "Acceptance status";
            // 
            // cmbHallCarNumber
            // 
            this.cmbHallCarNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHallCarNumber.FormattingEnabled = true;
            this.cmbHallCarNumber.Location = new System.Drawing.Point(166, 51);
            this.cmbHallCarNumber.Name = "cmbHallCarNumber";
            // 166 + 184 = 350, which stops 22 pixels short of the Send button at x=372, so the
            // list never overlaps the button.
            this.cmbHallCarNumber.Size = new System.Drawing.Size(184, 20);
            this.cmbHallCarNumber.TabIndex = 3;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.grpEleOpeManualSet);
            // Holds the elevator-operation controls: a bank tab control on the left, a
            // manual-address group on the right, and two radio buttons choosing between them.
            this.tabPage2.Controls.Add(this.rbtnEleOpeManual);
            this.tabPage2.Controls.Add(this.rbtnEleOpeFullAuto);
            this.tabPage2.Controls.Add(this.tabBank);
            // A TabControl sizes and positions its pages itself. The 22-pixel top offset and the
            // 746 by 246 size match the page area the parent tab control gives, so changing them
            // here has no lasting effect.
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(746, 246);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Elevator operation status";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // grpEleOpeManualSet
            // 
            this.grpEleOpeManualSet.Controls.Add(this.groupBox12);
            this.grpEleOpeManualSet.Controls.Add(this.txtEleOpeManualIP);
            this.grpEleOpeManualSet.Controls.Add(this.label20);
            // Set beside the bank tabs: 6 + 400 = 406, then a 6-pixel gap gives 412. Its bottom,
            // 46 + 184 = 230, equals the bottom of tabBank (32 + 198), so both panels end on the
            // same line.
            this.grpEleOpeManualSet.Location = new System.Drawing.Point(412, 46);
            this.grpEleOpeManualSet.Name = "grpEleOpeManualSet";
            this.grpEleOpeManualSet.Size = new System.Drawing.Size(300, 184);
            this.grpEleOpeManualSet.TabIndex = 130;
            this.grpEleOpeManualSet.TabStop = false;
            this.grpEleOpeManualSet.Text = "Address manual setting";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBox1);
            // Groups the header fields in a two-column grid: labels at x=6 and inputs at x=132.
            this.groupBox12.Controls.Add(this.textBox2);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Controls.Add(this.label25);
            this.groupBox12.Controls.Add(this.label18);
            this.groupBox12.Controls.Add(this.label24);
            this.groupBox12.Controls.Add(this.numericUpDown4);
            this.groupBox12.Controls.Add(this.cmbEleOpeDevTypeManual);
            // 6 + 288 = 294, leaving 6 pixels to the 300-pixel right edge of its parent. Its
            // bottom at 156 stays inside the parent's 184.
            this.groupBox12.Location = new System.Drawing.Point(6, 49);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(288, 107);
            this.groupBox12.TabIndex = 133;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Packet header";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            // Checked and disabled, so the user sees Auto locked on and cannot clear it. Only code
            // can change it.
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(132, 82);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(48, 16);
            this.checkBox1.TabIndex = 139;
            this.checkBox1.Text = "Auto";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox2.Location = new System.Drawing.Point(132, 60);
            this.textBox2.Name = "textBox2";
            // Read-only and kept out of Tab order, in the same way as textBox8 in the Car group,
            // so it only displays a value.
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(26, 19);
            this.textBox2.TabIndex = 138;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "01";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            // Label rows in this group sit at y=18, 42, 63 and 85. Each sits 2 to 4 pixels below
            // the top of its input at y=15, 38, 60 and 82, which roughly centres the 12-pixel
            // labels against the taller inputs.
            this.label23.Location = new System.Drawing.Point(6, 85);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(118, 12);
            this.label23.TabIndex = 137;
            this.label23.Text = "Sender device number";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 63);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(103, 12);
            this.label25.TabIndex = 136;
            this.label25.Text = "Sender device type";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 42);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(125, 12);
            this.label18.TabIndex = 124;
            this.label18.Text = "Address device number";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 12);
            this.label24.TabIndex = 123;
            this.label24.Text = "Address device type";
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Enabled = false;
            this.numericUpDown4.Location = new System.Drawing.Point(132, 38);
            // Maximum is set before Minimum and Value. The Value of 255 assigned a few statements
            // later is then legal; under the default Maximum of 100 it would throw.
            this.numericUpDown4.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // Raising Minimum to 1 moves the default Value of 0 up to 1. No handler sees that
            // step, because no event is hooked on this box.
            this.numericUpDown4.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown4.Name = "numericUpDown4";
            // ReadOnly blocks typing into the box, and Enabled false, set before this, also blocks
            // its arrow buttons. Only code can change the value.
            this.numericUpDown4.ReadOnly = true;
            this.numericUpDown4.Size = new System.Drawing.Size(52, 19);
            this.numericUpDown4.TabIndex = 131;
            // Range 1 to 255, so this starts the box at its top value. It must stay after Maximum
            // is raised, or the assignment throws.
            this.numericUpDown4.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // cmbEleOpeDevTypeManual
            // 
            this.cmbEleOpeDevTypeManual.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEleOpeDevTypeManual.FormattingEnabled = true;
            this.cmbEleOpeDevTypeManual.Location = new System.Drawing.Point(132, 15);
            this.cmbEleOpeDevTypeManual.Name = "cmbEleOpeDevTypeManual";
            this.cmbEleOpeDevTypeManual.Size = new System.Drawing.Size(150, 20);
            this.cmbEleOpeDevTypeManual.TabIndex = 128;
            // No items are added in this method, so this handler cannot fire during setup. It runs
            // on the first change of selection after items exist.
            this.cmbEleOpeDevTypeManual.SelectedIndexChanged += new System.EventHandler(this.cmbEleOpeDevTypeManual_SelectedIndexChanged);
            // 
            // txtEleOpeManualIP
            // 
            this.txtEleOpeManualIP.Location = new System.Drawing.Point(27, 20);
            this.txtEleOpeManualIP.Name = "txtEleOpeManualIP";
            // Unlike txtVerifyManualIP, this address box is read-only and outside Tab order, and
            // has no handlers. The user cannot change it, but code can assign its Text.
            this.txtEleOpeManualIP.ReadOnly = true;
            this.txtEleOpeManualIP.Size = new System.Drawing.Size(89, 19);
            this.txtEleOpeManualIP.TabIndex = 132;
            this.txtEleOpeManualIP.TabStop = false;
            this.txtEleOpeManualIP.Text = "239.64.0.2";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            // The label is 15 wide at x=6 and ends at 21. The address box starts at x=27, leaving
            // a 6-pixel gap, and sits 3 pixels higher (y=20) to centre the shorter label.
            this.label20.Location = new System.Drawing.Point(6, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(15, 12);
            this.label20.TabIndex = 122;
            this.label20.Text = "IP";
            // 
            // rbtnEleOpeManual
            // 
            this.rbtnEleOpeManual.AutoSize = true;
            // Same spacing rule as the reply-mode buttons: Full Auto at x=7 plus width 70 plus a
            // 6-pixel gap gives 83.
            this.rbtnEleOpeManual.Location = new System.Drawing.Point(83, 11);
            this.rbtnEleOpeManual.Name = "rbtnEleOpeManual";
            this.rbtnEleOpeManual.Size = new System.Drawing.Size(144, 16);
            this.rbtnEleOpeManual.TabIndex = 121;
            this.rbtnEleOpeManual.Text = "Address manual setting";
            this.rbtnEleOpeManual.UseVisualStyleBackColor = true;
            // These two radio buttons are the only ones added to tabPage2 in this method. Within
            // that page, checking either one clears the other, and only a user click runs its
            // handler.
            this.rbtnEleOpeManual.Click += new System.EventHandler(this.rbtnEleOpeManual_Click);
            // 
            // rbtnEleOpeFullAuto
            // 
            this.rbtnEleOpeFullAuto.AutoSize = true;
            // Full Auto starts selected. Because this is assigned rather than clicked,
            // rbtnEleOpeFullAuto_Click does not run during setup.
            this.rbtnEleOpeFullAuto.Checked = true;
            this.rbtnEleOpeFullAuto.Location = new System.Drawing.Point(7, 11);
            this.rbtnEleOpeFullAuto.Name = "rbtnEleOpeFullAuto";
            this.rbtnEleOpeFullAuto.Size = new System.Drawing.Size(70, 16);
            this.rbtnEleOpeFullAuto.TabIndex = 120;
            this.rbtnEleOpeFullAuto.TabStop = true;
            this.rbtnEleOpeFullAuto.Text = "Full Auto";
            this.rbtnEleOpeFullAuto.UseVisualStyleBackColor = true;
            this.rbtnEleOpeFullAuto.Click += new System.EventHandler(this.rbtnEleOpeFullAuto_Click);
            // 
            // tabBank
            // 
            this.tabBank.Controls.Add(this.tabPage3);
            // Adds the four bank pages in order, so page index 0 is Bank01 and index 3 is Bank04.
            // The TabPages collection follows this order.
            this.tabBank.Controls.Add(this.tabPage4);
            this.tabBank.Controls.Add(this.tabPage5);
            this.tabBank.Controls.Add(this.tabPage6);
            // 6 + 400 = 406 on the right and 32 + 198 = 230 at the bottom, which match the spacing
            // to grpEleOpeManualSet used in this method.
            this.tabBank.Location = new System.Drawing.Point(6, 32);
            this.tabBank.Name = "tabBank";
            // Index 0 shows Bank01 first. The pages are added before this line, so the index
            // refers to an existing page.
            this.tabBank.SelectedIndex = 0;
            this.tabBank.Size = new System.Drawing.Size(400, 198);
            this.tabBank.TabIndex = 116;
            // Tag is an untyped object and here holds the string "3", not a number. Any code that
            // reads it has to convert it. WinForms does not use Tag itself.
            this.tabBank.Tag = "3";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox7);
            // The page area fits inside tabBank: 4 + 392 + 4 = 400 wide and 22 + 172 + 4 = 198
            // high. The TabControl sets these bounds when it lays out its pages.
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(392, 172);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Bank01";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkEleCar1_F);
            // Twelve check boxes, lettered A to D and F to M, are added in an order that only sets
            // z-order. Their Tab order comes from TabIndex and runs F, G, H, I, A, B, C, D on the
            // top row, then J, K, L, M on the row below.
            this.groupBox7.Controls.Add(this.chkEleCar1_G);
            this.groupBox7.Controls.Add(this.chkEleCar1_H);
            this.groupBox7.Controls.Add(this.chkEleCar1_M);
            this.groupBox7.Controls.Add(this.chkEleCar1_I);
            this.groupBox7.Controls.Add(this.chkEleCar1_L);
            this.groupBox7.Controls.Add(this.chkEleCar1_A);
            this.groupBox7.Controls.Add(this.chkEleCar1_K);
            this.groupBox7.Controls.Add(this.chkEleCar1_B);
            this.groupBox7.Controls.Add(this.chkEleCar1_J);
            this.groupBox7.Controls.Add(this.chkEleCar1_C);
            this.groupBox7.Controls.Add(this.chkEleCar1_D);
            // At (8,11), size 359 by 65, the group ends at x=367 and y=76, well inside the 392 by
            // 172 page. The other three bank pages put their groups at the same spot.
            this.groupBox7.Location = new System.Drawing.Point(8, 11);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(359, 65);
            this.groupBox7.TabIndex = 111;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Under operation car";
            // 
            // chkEleCar1_F
            // 
            this.chkEleCar1_F.AutoSize = true;
            // Top-row boxes step about 43 pixels apart: 9, 52, 95, 138, 176, 219, 262, 305. The
            // second row at y=40 starts at 10, 53, 96, 139. Eight boxes share the first row and
            // four the second.
            this.chkEleCar1_F.Location = new System.Drawing.Point(9, 18);
            this.chkEleCar1_F.Name = "chkEleCar1_F";
            this.chkEleCar1_F.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar1_F.TabIndex = 0;
            this.chkEleCar1_F.Text = "#F";
            // No event is hooked on any car check box in this method, so the state of a car is
            // seen only by reading its Checked property.
            this.chkEleCar1_F.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_G
            // 
            this.chkEleCar1_G.AutoSize = true;
            this.chkEleCar1_G.Location = new System.Drawing.Point(52, 18);
            this.chkEleCar1_G.Name = "chkEleCar1_G";
            this.chkEleCar1_G.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar1_G.TabIndex = 1;
            this.chkEleCar1_G.Text = "#G";
            this.chkEleCar1_G.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_H
            // 
            this.chkEleCar1_H.AutoSize = true;
            this.chkEleCar1_H.Location = new System.Drawing.Point(95, 18);
            this.chkEleCar1_H.Name = "chkEleCar1_H";
            this.chkEleCar1_H.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar1_H.TabIndex = 2;
            this.chkEleCar1_H.Text = "#H";
            this.chkEleCar1_H.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_M
            // 
            this.chkEleCar1_M.AutoSize = true;
            this.chkEleCar1_M.Location = new System.Drawing.Point(139, 40);
            this.chkEleCar1_M.Name = "chkEleCar1_M";
            this.chkEleCar1_M.Size = new System.Drawing.Size(39, 16);
            this.chkEleCar1_M.TabIndex = 11;
            this.chkEleCar1_M.Text = "#M";
            this.chkEleCar1_M.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_I
            // 
            this.chkEleCar1_I.AutoSize = true;
            this.chkEleCar1_I.Location = new System.Drawing.Point(138, 18);
            this.chkEleCar1_I.Name = "chkEleCar1_I";
            this.chkEleCar1_I.Size = new System.Drawing.Size(33, 16);
            this.chkEleCar1_I.TabIndex = 3;
            this.chkEleCar1_I.Text = "#I";
            this.chkEleCar1_I.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_L
            // 
            this.chkEleCar1_L.AutoSize = true;
            this.chkEleCar1_L.Location = new System.Drawing.Point(96, 40);
            this.chkEleCar1_L.Name = "chkEleCar1_L";
            this.chkEleCar1_L.Size = new System.Drawing.Size(36, 16);
            this.chkEleCar1_L.TabIndex = 10;
            this.chkEleCar1_L.Text = "#L";
            this.chkEleCar1_L.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_A
            // 
            this.chkEleCar1_A.AutoSize = true;
            this.chkEleCar1_A.Location = new System.Drawing.Point(176, 18);
            this.chkEleCar1_A.Name = "chkEleCar1_A";
            this.chkEleCar1_A.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar1_A.TabIndex = 4;
            this.chkEleCar1_A.Text = "#A";
            this.chkEleCar1_A.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_K
            // 
            this.chkEleCar1_K.AutoSize = true;
            this.chkEleCar1_K.Location = new System.Drawing.Point(53, 40);
            this.chkEleCar1_K.Name = "chkEleCar1_K";
            this.chkEleCar1_K.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar1_K.TabIndex = 9;
            this.chkEleCar1_K.Text = "#K";
            this.chkEleCar1_K.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_B
            // 
            this.chkEleCar1_B.AutoSize = true;
            this.chkEleCar1_B.Location = new System.Drawing.Point(219, 18);
            this.chkEleCar1_B.Name = "chkEleCar1_B";
            this.chkEleCar1_B.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar1_B.TabIndex = 5;
            this.chkEleCar1_B.Text = "#B";
            this.chkEleCar1_B.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_J
            // 
            this.chkEleCar1_J.AutoSize = true;
            this.chkEleCar1_J.Location = new System.Drawing.Point(10, 40);
            this.chkEleCar1_J.Name = "chkEleCar1_J";
            this.chkEleCar1_J.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar1_J.TabIndex = 8;
            this.chkEleCar1_J.Text = "#J";
            this.chkEleCar1_J.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_C
            // 
            this.chkEleCar1_C.AutoSize = true;
            this.chkEleCar1_C.Location = new System.Drawing.Point(262, 18);
            this.chkEleCar1_C.Name = "chkEleCar1_C";
            this.chkEleCar1_C.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar1_C.TabIndex = 6;
            this.chkEleCar1_C.Text = "#C";
            this.chkEleCar1_C.UseVisualStyleBackColor = true;
            // 
            // chkEleCar1_D
            // 
            this.chkEleCar1_D.AutoSize = true;
            this.chkEleCar1_D.Location = new System.Drawing.Point(305, 18);
            this.chkEleCar1_D.Name = "chkEleCar1_D";
            this.chkEleCar1_D.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar1_D.TabIndex = 7;
            this.chkEleCar1_D.Text = "#D";
            this.chkEleCar1_D.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox8);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(392, 172);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Bank02";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkEleCar2_F);
            // Bank02 uses the same twelve letters, the same add order and the same grid as Bank01.
            // Only the number in each field name changes, so code that maps a bank to its check
            // boxes can rely on the matching suffix.
            this.groupBox8.Controls.Add(this.chkEleCar2_G);
            this.groupBox8.Controls.Add(this.chkEleCar2_H);
            this.groupBox8.Controls.Add(this.chkEleCar2_M);
            this.groupBox8.Controls.Add(this.chkEleCar2_I);
            this.groupBox8.Controls.Add(this.chkEleCar2_L);
            this.groupBox8.Controls.Add(this.chkEleCar2_A);
            this.groupBox8.Controls.Add(this.chkEleCar2_K);
            this.groupBox8.Controls.Add(this.chkEleCar2_B);
            this.groupBox8.Controls.Add(this.chkEleCar2_J);
            this.groupBox8.Controls.Add(this.chkEleCar2_C);
            this.groupBox8.Controls.Add(this.chkEleCar2_D);
            // The same position and size as groupBox7 on Bank01, so switching bank tabs shows the
            // car grid in the same place.
            this.groupBox8.Location = new System.Drawing.Point(8, 11);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(359, 65);
            this.groupBox8.TabIndex = 113;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Under operation car";
            // 
            // chkEleCar2_F
            // 
            this.chkEleCar2_F.AutoSize = true;
            this.chkEleCar2_F.Location = new System.Drawing.Point(9, 18);
            this.chkEleCar2_F.Name = "chkEleCar2_F";
            this.chkEleCar2_F.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar2_F.TabIndex = 0;
            this.chkEleCar2_F.Text = "#F";
            this.chkEleCar2_F.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_G
            // 
            this.chkEleCar2_G.AutoSize = true;
            this.chkEleCar2_G.Location = new System.Drawing.Point(52, 18);
            this.chkEleCar2_G.Name = "chkEleCar2_G";
            this.chkEleCar2_G.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar2_G.TabIndex = 1;
            this.chkEleCar2_G.Text = "#G";
            this.chkEleCar2_G.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_H
            // 
            this.chkEleCar2_H.AutoSize = true;
            this.chkEleCar2_H.Location = new System.Drawing.Point(95, 18);
            this.chkEleCar2_H.Name = "chkEleCar2_H";
            this.chkEleCar2_H.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar2_H.TabIndex = 2;
            this.chkEleCar2_H.Text = "#H";
            this.chkEleCar2_H.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_M
            // 
            this.chkEleCar2_M.AutoSize = true;
            this.chkEleCar2_M.Location = new System.Drawing.Point(139, 40);
            this.chkEleCar2_M.Name = "chkEleCar2_M";
            this.chkEleCar2_M.Size = new System.Drawing.Size(39, 16);
            this.chkEleCar2_M.TabIndex = 11;
            this.chkEleCar2_M.Text = "#M";
            this.chkEleCar2_M.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_I
            // 
            this.chkEleCar2_I.AutoSize = true;
            this.chkEleCar2_I.Location = new System.Drawing.Point(138, 18);
            this.chkEleCar2_I.Name = "chkEleCar2_I";
            this.chkEleCar2_I.Size = new System.Drawing.Size(33, 16);
            this.chkEleCar2_I.TabIndex = 3;
            this.chkEleCar2_I.Text = "#I";
            this.chkEleCar2_I.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_L
            // 
            this.chkEleCar2_L.AutoSize = true;
            this.chkEleCar2_L.Location = new System.Drawing.Point(96, 40);
            this.chkEleCar2_L.Name = "chkEleCar2_L";
            this.chkEleCar2_L.Size = new System.Drawing.Size(36, 16);
            this.chkEleCar2_L.TabIndex = 10;
            this.chkEleCar2_L.Text = "#L";
            this.chkEleCar2_L.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_A
            // 
            this.chkEleCar2_A.AutoSize = true;
            this.chkEleCar2_A.Location = new System.Drawing.Point(176, 18);
            this.chkEleCar2_A.Name = "chkEleCar2_A";
            this.chkEleCar2_A.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar2_A.TabIndex = 4;
            this.chkEleCar2_A.Text = "#A";
            this.chkEleCar2_A.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_K
            // 
            this.chkEleCar2_K.AutoSize = true;
            this.chkEleCar2_K.Location = new System.Drawing.Point(53, 40);
            this.chkEleCar2_K.Name = "chkEleCar2_K";
            this.chkEleCar2_K.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar2_K.TabIndex = 9;
            this.chkEleCar2_K.Text = "#K";
            this.chkEleCar2_K.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_B
            // 
            this.chkEleCar2_B.AutoSize = true;
            this.chkEleCar2_B.Location = new System.Drawing.Point(219, 18);
            this.chkEleCar2_B.Name = "chkEleCar2_B";
            this.chkEleCar2_B.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar2_B.TabIndex = 5;
            this.chkEleCar2_B.Text = "#B";
            this.chkEleCar2_B.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_J
            // 
            this.chkEleCar2_J.AutoSize = true;
            this.chkEleCar2_J.Location = new System.Drawing.Point(10, 40);
            this.chkEleCar2_J.Name = "chkEleCar2_J";
            this.chkEleCar2_J.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar2_J.TabIndex = 8;
            this.chkEleCar2_J.Text = "#J";
            this.chkEleCar2_J.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_C
            // 
            this.chkEleCar2_C.AutoSize = true;
            this.chkEleCar2_C.Location = new System.Drawing.Point(262, 18);
            this.chkEleCar2_C.Name = "chkEleCar2_C";
            this.chkEleCar2_C.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar2_C.TabIndex = 6;
            this.chkEleCar2_C.Text = "#C";
            this.chkEleCar2_C.UseVisualStyleBackColor = true;
            // 
            // chkEleCar2_D
            // 
            this.chkEleCar2_D.AutoSize = true;
            this.chkEleCar2_D.Location = new System.Drawing.Point(305, 18);
            this.chkEleCar2_D.Name = "chkEleCar2_D";
            this.chkEleCar2_D.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar2_D.TabIndex = 7;
            this.chkEleCar2_D.Text = "#D";
            this.chkEleCar2_D.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox9);
            // No Padding is set on this page, unlike Bank01 and Bank02, so it keeps the TabPage
            // default.
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(392, 172);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Bank03";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkEleCar3_F);
            // Bank03's car boxes repeat the letter set, grid and Tab order of the first two banks
            // under the field-name number 3.
            this.groupBox9.Controls.Add(this.chkEleCar3_G);
            this.groupBox9.Controls.Add(this.chkEleCar3_H);
            this.groupBox9.Controls.Add(this.chkEleCar3_M);
            this.groupBox9.Controls.Add(this.chkEleCar3_I);
            this.groupBox9.Controls.Add(this.chkEleCar3_L);
            this.groupBox9.Controls.Add(this.chkEleCar3_A);
            this.groupBox9.Controls.Add(this.chkEleCar3_K);
            this.groupBox9.Controls.Add(this.chkEleCar3_B);
            this.groupBox9.Controls.Add(this.chkEleCar3_J);
            this.groupBox9.Controls.Add(this.chkEleCar3_C);
            this.groupBox9.Controls.Add(this.chkEleCar3_D);
            this.groupBox9.Location = new System.Drawing.Point(8, 11);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(359, 65);
            this.groupBox9.TabIndex = 113;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Under operation car";
            // 
            // chkEleCar3_F
            // 
            this.chkEleCar3_F.AutoSize = true;
            this.chkEleCar3_F.Location = new System.Drawing.Point(9, 18);
            this.chkEleCar3_F.Name = "chkEleCar3_F";
            this.chkEleCar3_F.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar3_F.TabIndex = 0;
            this.chkEleCar3_F.Text = "#F";
            this.chkEleCar3_F.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_G
            // 
            this.chkEleCar3_G.AutoSize = true;
            this.chkEleCar3_G.Location = new System.Drawing.Point(52, 18);
            this.chkEleCar3_G.Name = "chkEleCar3_G";
            this.chkEleCar3_G.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar3_G.TabIndex = 1;
            this.chkEleCar3_G.Text = "#G";
            this.chkEleCar3_G.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_H
            // 
            this.chkEleCar3_H.AutoSize = true;
            this.chkEleCar3_H.Location = new System.Drawing.Point(95, 18);
            this.chkEleCar3_H.Name = "chkEleCar3_H";
            this.chkEleCar3_H.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar3_H.TabIndex = 2;
            this.chkEleCar3_H.Text = "#H";
            this.chkEleCar3_H.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_M
            // 
            this.chkEleCar3_M.AutoSize = true;
            this.chkEleCar3_M.Location = new System.Drawing.Point(139, 40);
            this.chkEleCar3_M.Name = "chkEleCar3_M";
            this.chkEleCar3_M.Size = new System.Drawing.Size(39, 16);
            this.chkEleCar3_M.TabIndex = 11;
            this.chkEleCar3_M.Text = "#M";
            this.chkEleCar3_M.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_I
            // 
            this.chkEleCar3_I.AutoSize = true;
            this.chkEleCar3_I.Location = new System.Drawing.Point(138, 18);
            this.chkEleCar3_I.Name = "chkEleCar3_I";
            this.chkEleCar3_I.Size = new System.Drawing.Size(33, 16);
            this.chkEleCar3_I.TabIndex = 3;
            this.chkEleCar3_I.Text = "#I";
            this.chkEleCar3_I.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_L
            // 
            this.chkEleCar3_L.AutoSize = true;
            this.chkEleCar3_L.Location = new System.Drawing.Point(96, 40);
            this.chkEleCar3_L.Name = "chkEleCar3_L";
            this.chkEleCar3_L.Size = new System.Drawing.Size(36, 16);
            this.chkEleCar3_L.TabIndex = 10;
            this.chkEleCar3_L.Text = "#L";
            this.chkEleCar3_L.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_A
            // 
            this.chkEleCar3_A.AutoSize = true;
            this.chkEleCar3_A.Location = new System.Drawing.Point(176, 18);
            this.chkEleCar3_A.Name = "chkEleCar3_A";
            this.chkEleCar3_A.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar3_A.TabIndex = 4;
            this.chkEleCar3_A.Text = "#A";
            this.chkEleCar3_A.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_K
            // 
            this.chkEleCar3_K.AutoSize = true;
            this.chkEleCar3_K.Location = new System.Drawing.Point(53, 40);
            this.chkEleCar3_K.Name = "chkEleCar3_K";
            this.chkEleCar3_K.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar3_K.TabIndex = 9;
            this.chkEleCar3_K.Text = "#K";
            this.chkEleCar3_K.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_B
            // 
            this.chkEleCar3_B.AutoSize = true;
            this.chkEleCar3_B.Location = new System.Drawing.Point(219, 18);
            this.chkEleCar3_B.Name = "chkEleCar3_B";
            this.chkEleCar3_B.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar3_B.TabIndex = 5;
            this.chkEleCar3_B.Text = "#B";
            this.chkEleCar3_B.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_J
            // 
            this.chkEleCar3_J.AutoSize = true;
            this.chkEleCar3_J.Location = new System.Drawing.Point(10, 40);
            this.chkEleCar3_J.Name = "chkEleCar3_J";
            this.chkEleCar3_J.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar3_J.TabIndex = 8;
            this.chkEleCar3_J.Text = "#J";
            this.chkEleCar3_J.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_C
            // 
            this.chkEleCar3_C.AutoSize = true;
            this.chkEleCar3_C.Location = new System.Drawing.Point(262, 18);
            this.chkEleCar3_C.Name = "chkEleCar3_C";
            this.chkEleCar3_C.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar3_C.TabIndex = 6;
            this.chkEleCar3_C.Text = "#C";
            this.chkEleCar3_C.UseVisualStyleBackColor = true;
            // 
            // chkEleCar3_D
            // 
            this.chkEleCar3_D.AutoSize = true;
            this.chkEleCar3_D.Location = new System.Drawing.Point(305, 18);
            this.chkEleCar3_D.Name = "chkEleCar3_D";
            this.chkEleCar3_D.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar3_D.TabIndex = 7;
            this.chkEleCar3_D.Text = "#D";
            this.chkEleCar3_D.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox10);
            // Bank04 is the fourth page added to tabBank, so it has page index 3, the highest.
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(392, 172);
            this.tabPage6.TabIndex = 3;
            this.tabPage6.Text = "Bank04";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chkEleCar4_F);
            // Bank04's car boxes repeat the same letters, positions and Tab order under the
            // field-name number 4.
            this.groupBox10.Controls.Add(this.chkEleCar4_G);
            this.groupBox10.Controls.Add(this.chkEleCar4_H);
            this.groupBox10.Controls.Add(this.chkEleCar4_M);
            this.groupBox10.Controls.Add(this.chkEleCar4_I);
            this.groupBox10.Controls.Add(this.chkEleCar4_L);
            this.groupBox10.Controls.Add(this.chkEleCar4_A);
            this.groupBox10.Controls.Add(this.chkEleCar4_K);
            this.groupBox10.Controls.Add(this.chkEleCar4_B);
            this.groupBox10.Controls.Add(this.chkEleCar4_J);
            this.groupBox10.Controls.Add(this.chkEleCar4_C);
            this.groupBox10.Controls.Add(this.chkEleCar4_D);
            this.groupBox10.Location = new System.Drawing.Point(8, 11);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(359, 65);
            this.groupBox10.TabIndex = 113;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Under operation car";
            // 
            // chkEleCar4_F
            // 
            this.chkEleCar4_F.AutoSize = true;
            this.chkEleCar4_F.Location = new System.Drawing.Point(9, 18);
            this.chkEleCar4_F.Name = "chkEleCar4_F";
            this.chkEleCar4_F.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar4_F.TabIndex = 0;
            this.chkEleCar4_F.Text = "#F";
            this.chkEleCar4_F.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_G
            // 
            this.chkEleCar4_G.AutoSize = true;
            this.chkEleCar4_G.Location = new System.Drawing.Point(52, 18);
            this.chkEleCar4_G.Name = "chkEleCar4_G";
            this.chkEleCar4_G.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar4_G.TabIndex = 1;
            this.chkEleCar4_G.Text = "#G";
            this.chkEleCar4_G.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_H
            // 
            this.chkEleCar4_H.AutoSize = true;
            this.chkEleCar4_H.Location = new System.Drawing.Point(95, 18);
            this.chkEleCar4_H.Name = "chkEleCar4_H";
            this.chkEleCar4_H.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar4_H.TabIndex = 2;
            this.chkEleCar4_H.Text = "#H";
            this.chkEleCar4_H.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_M
            // 
            this.chkEleCar4_M.AutoSize = true;
            this.chkEleCar4_M.Location = new System.Drawing.Point(139, 40);
            this.chkEleCar4_M.Name = "chkEleCar4_M";
            this.chkEleCar4_M.Size = new System.Drawing.Size(39, 16);
            this.chkEleCar4_M.TabIndex = 11;
            this.chkEleCar4_M.Text = "#M";
            this.chkEleCar4_M.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_I
            // 
            this.chkEleCar4_I.AutoSize = true;
            this.chkEleCar4_I.Location = new System.Drawing.Point(138, 18);
            this.chkEleCar4_I.Name = "chkEleCar4_I";
            this.chkEleCar4_I.Size = new System.Drawing.Size(33, 16);
            this.chkEleCar4_I.TabIndex = 3;
            this.chkEleCar4_I.Text = "#I";
            this.chkEleCar4_I.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_L
            // 
            this.chkEleCar4_L.AutoSize = true;
            this.chkEleCar4_L.Location = new System.Drawing.Point(96, 40);
            this.chkEleCar4_L.Name = "chkEleCar4_L";
            this.chkEleCar4_L.Size = new System.Drawing.Size(36, 16);
            this.chkEleCar4_L.TabIndex = 10;
            this.chkEleCar4_L.Text = "#L";
            this.chkEleCar4_L.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_A
            // 
            this.chkEleCar4_A.AutoSize = true;
            this.chkEleCar4_A.Location = new System.Drawing.Point(176, 18);
            this.chkEleCar4_A.Name = "chkEleCar4_A";
            this.chkEleCar4_A.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar4_A.TabIndex = 4;
            this.chkEleCar4_A.Text = "#A";
            this.chkEleCar4_A.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_K
            // 
            this.chkEleCar4_K.AutoSize = true;
            this.chkEleCar4_K.Location = new System.Drawing.Point(53, 40);
            this.chkEleCar4_K.Name = "chkEleCar4_K";
            this.chkEleCar4_K.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar4_K.TabIndex = 9;
            this.chkEleCar4_K.Text = "#K";
            this.chkEleCar4_K.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_B
            // 
            this.chkEleCar4_B.AutoSize = true;
            this.chkEleCar4_B.Location = new System.Drawing.Point(219, 18);
            this.chkEleCar4_B.Name = "chkEleCar4_B";
            this.chkEleCar4_B.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar4_B.TabIndex = 5;
            this.chkEleCar4_B.Text = "#B";
            this.chkEleCar4_B.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_J
            // 
            this.chkEleCar4_J.AutoSize = true;
            this.chkEleCar4_J.Location = new System.Drawing.Point(10, 40);
            this.chkEleCar4_J.Name = "chkEleCar4_J";
            this.chkEleCar4_J.Size = new System.Drawing.Size(37, 16);
            this.chkEleCar4_J.TabIndex = 8;
            this.chkEleCar4_J.Text = "#J";
            this.chkEleCar4_J.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_C
            // 
            this.chkEleCar4_C.AutoSize = true;
            this.chkEleCar4_C.Location = new System.Drawing.Point(262, 18);
            this.chkEleCar4_C.Name = "chkEleCar4_C";
            this.chkEleCar4_C.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar4_C.TabIndex = 6;
            this.chkEleCar4_C.Text = "#C";
            this.chkEleCar4_C.UseVisualStyleBackColor = true;
            // 
            // chkEleCar4_D
            // 
            this.chkEleCar4_D.AutoSize = true;
            this.chkEleCar4_D.Location = new System.Drawing.Point(305, 18);
            this.chkEleCar4_D.Name = "chkEleCar4_D";
            this.chkEleCar4_D.Size = new System.Drawing.Size(38, 16);
            this.chkEleCar4_D.TabIndex = 7;
            this.chkEleCar4_D.Text = "#D";
            this.chkEleCar4_D.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.chkEleCallInfoEffective);
            // Holds the call-info controls: an Effective check box, two radio buttons for the
            // address mode, a bank tab control, and the manual-setting group.
            this.tabPage7.Controls.Add(this.rbtnEleCallInfoManual);
            this.tabPage7.Controls.Add(this.rbtnEleCallInfoFullAuto);
            this.tabPage7.Controls.Add(this.tabEleCallInfoBank);
            this.tabPage7.Controls.Add(this.grpEleCallInfoManualSet);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(746, 246);
            this.tabPage7.TabIndex = 2;
            // The caption uses a typographic apostrophe, not the ASCII one, so code that compares
            // against this text must use the same character.
            this.tabPage7.Text = "Elevator’s call Info";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // chkEleCallInfoEffective
            // 
            this.chkEleCallInfoEffective.AutoSize = true;
            // At x=10 with width 70 it ends at 80. The Full Auto radio button starts at x=110, 30
            // pixels later.
            this.chkEleCallInfoEffective.Location = new System.Drawing.Point(10, 11);
            this.chkEleCallInfoEffective.Name = "chkEleCallInfoEffective";
            this.chkEleCallInfoEffective.Size = new System.Drawing.Size(70, 16);
            this.chkEleCallInfoEffective.TabIndex = 135;
            this.chkEleCallInfoEffective.Text = "Effective";
            this.chkEleCallInfoEffective.UseVisualStyleBackColor = true;
            // Checked is not set in this method, so the box starts unchecked and this handler does
            // not run during setup. CheckedChanged then fires for every change, whether by the
            // user or by code.
            this.chkEleCallInfoEffective.CheckedChanged += new System.EventHandler(this.chkEleCallInfoEffective_CheckedChanged);
            // 
            // rbtnEleCallInfoManual
            // 
            this.rbtnEleCallInfoManual.AutoSize = true;
            // Full Auto at x=110 plus its width of 70 plus a 6-pixel gap gives 186. This is the
            // same spacing used for the other Full Auto and manual pairs.
            this.rbtnEleCallInfoManual.Location = new System.Drawing.Point(186, 11);
            this.rbtnEleCallInfoManual.Name = "rbtnEleCallInfoManual";
            this.rbtnEleCallInfoManual.Size = new System.Drawing.Size(144, 16);
            this.rbtnEleCallInfoManual.TabIndex = 134;
            this.rbtnEleCallInfoManual.Text = "Address manual setting";
            this.rbtnEleCallInfoManual.UseVisualStyleBackColor = true;
            this.rbtnEleCallInfoManual.Click += new System.EventHandler(this.rbtnEleCallInfoManual_Click);
            // 
            // rbtnEleCallInfoFullAuto
            // 
            this.rbtnEleCallInfoFullAuto.AutoSize = true;
            // Full Auto starts selected here as well. Checking it clears the call-info Manual
            // button in the same page without running either Click handler.
            this.rbtnEleCallInfoFullAuto.Checked = true;
            this.rbtnEleCallInfoFullAuto.Location = new System.Drawing.Point(110, 11);
            this.rbtnEleCallInfoFullAuto.Name = "rbtnEleCallInfoFullAuto";
            this.rbtnEleCallInfoFullAuto.Size = new System.Drawing.Size(70, 16);
            this.rbtnEleCallInfoFullAuto.TabIndex = 133;
            this.rbtnEleCallInfoFullAuto.TabStop = true;
            this.rbtnEleCallInfoFullAuto.Text = "Full Auto";
            this.rbtnEleCallInfoFullAuto.UseVisualStyleBackColor = true;
            this.rbtnEleCallInfoFullAuto.Click += new System.EventHandler(this.rbtnEleCallInfoFullAuto_Click);
            // 
            // tabEleCallInfoBank
            // 
            this.tabEleCallInfoBank.Controls.Add(this.tabPage9);
            this.tabEleCallInfoBank.Controls.Add(this.tabPage10);
            this.tabEleCallInfoBank.Controls.Add(this.tabPage11);
            this.tabEleCallInfoBank.Controls.Add(this.tabPage12);
            // Same position and size as tabBank on the operation page: (6,32) with 400 by 198. The
            // bank tabs line up when the user switches top-level pages.
            this.tabEleCallInfoBank.Location = new System.Drawing.Point(6, 32);
            this.tabEleCallInfoBank.Name = "tabEleCallInfoBank";
            // Pages are added just before this, so index 0 selects the Bank01 page.
            this.tabEleCallInfoBank.SelectedIndex = 0;
            this.tabEleCallInfoBank.Size = new System.Drawing.Size(400, 198);
            this.tabEleCallInfoBank.TabIndex = 132;
            // Holds the string "3", like tabBank's Tag. A reader must convert it before treating
            // it as a number.
            this.tabEleCallInfoBank.Tag = "3";
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.grpEleCallInfo_B1);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(392, 172);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "Bank01";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // grpEleCallInfo_B1
            // 
            this.grpEleCallInfo_B1.Controls.Add(this.btnEleCallInfoFloorData_B1);
            this.grpEleCallInfo_B1.Controls.Add(this.btnEleCallInfoSend_B1);
            this.grpEleCallInfo_B1.Controls.Add(this.label42);
            this.grpEleCallInfo_B1.Controls.Add(this.label41);
            this.grpEleCallInfo_B1.Controls.Add(this.label40);
            this.grpEleCallInfo_B1.Controls.Add(this.label38);
            this.grpEleCallInfo_B1.Controls.Add(this.cmbEleCallInfoDeck_B1);
            this.grpEleCallInfo_B1.Controls.Add(this.cmbEleCallInfoAttr_B1);
            this.grpEleCallInfo_B1.Controls.Add(this.cmbEleCallInfoNum_B1);
            this.grpEleCallInfo_B1.Controls.Add(this.cmbEleCallInfoDir_B1);
            // Placed at y=0 because the group has no caption to reserve space for. 6 + 376 = 382
            // and a height of 166 keep it inside the 392 by 172 page.
            this.grpEleCallInfo_B1.Location = new System.Drawing.Point(6, 0);
            this.grpEleCallInfo_B1.Name = "grpEleCallInfo_B1";
            this.grpEleCallInfo_B1.Size = new System.Drawing.Size(376, 166);
            this.grpEleCallInfo_B1.TabIndex = 0;
            this.grpEleCallInfo_B1.TabStop = false;
            // 
            // btnEleCallInfoFloorData_B1
            // 
            this.btnEleCallInfoFloorData_B1.Location = new System.Drawing.Point(250, 16);
            this.btnEleCallInfoFloorData_B1.Name = "btnEleCallInfoFloorData_B1";
            this.btnEleCallInfoFloorData_B1.Size = new System.Drawing.Size(114, 42);
            this.btnEleCallInfoFloorData_B1.TabIndex = 25;
            this.btnEleCallInfoFloorData_B1.Text = "Floor Data";
            this.btnEleCallInfoFloorData_B1.UseVisualStyleBackColor = true;
            this.btnEleCallInfoFloorData_B1.Click += new System.EventHandler(this.btnEleCallInfoFloorData_B1_Click);
            // 
            // btnEleCallInfoSend_B1
            // 
            this.btnEleCallInfoSend_B1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // Right-aligned with the Floor Data button: 308 + 56 = 364, the same as 250 + 114. Its
            // bottom at 126 + 32 = 158 stays inside the group's 166.
            this.btnEleCallInfoSend_B1.Location = new System.Drawing.Point(308, 126);
            this.btnEleCallInfoSend_B1.Name = "btnEleCallInfoSend_B1";
            this.btnEleCallInfoSend_B1.Size = new System.Drawing.Size(56, 32);
            this.btnEleCallInfoSend_B1.TabIndex = 24;
            this.btnEleCallInfoSend_B1.Text = "Send";
            this.btnEleCallInfoSend_B1.UseVisualStyleBackColor = true;
            // Each bank page has its own Send and Floor Data handlers, not one shared handler, so
            // a change to what Send does must be repeated for each bank.
            this.btnEleCallInfoSend_B1.Click += new System.EventHandler(this.btnEleCallInfoSend_B1_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            // The four rows are spaced 30 pixels apart: labels at y=16, 46, 76 and 106, lists at
            // 13, 43, 73 and 103. Each label sits 3 pixels lower than its list, which roughly
            // centres the 12-pixel label against the 20-pixel list.
            this.label42.Location = new System.Drawing.Point(10, 106);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(31, 12);
            this.label42.TabIndex = 23;
            this.label42.Text = "Deck";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 76);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 12);
            this.label41.TabIndex = 22;
            this.label41.Text = "Attribute";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 46);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(108, 12);
            this.label40.TabIndex = 21;
            this.label40.Text = "Elevator car number";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 16);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(51, 12);
            this.label38.TabIndex = 20;
            this.label38.Text = "Direction";
            // 
            // cmbEleCallInfoDeck_B1
            // 
            this.cmbEleCallInfoDeck_B1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Like the other call-info lists, this one allows only listed items and gets no items
            // here. Its SelectedIndex stays -1 until items are added and one is chosen.
            this.cmbEleCallInfoDeck_B1.FormattingEnabled = true;
            this.cmbEleCallInfoDeck_B1.Location = new System.Drawing.Point(122, 103);
            this.cmbEleCallInfoDeck_B1.Name = "cmbEleCallInfoDeck_B1";
            this.cmbEleCallInfoDeck_B1.Size = new System.Drawing.Size(110, 20);
            // Tab order in Bank01 runs Direction 16, Elevator car number 17, Attribute 18, Deck
            // 19, then Send 24 and Floor Data 25. Send is therefore reached before Floor Data,
            // even though Floor Data sits at the top.
            this.cmbEleCallInfoDeck_B1.TabIndex = 19;
            // 
            // cmbEleCallInfoAttr_B1
            // 
            this.cmbEleCallInfoAttr_B1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEleCallInfoAttr_B1.FormattingEnabled = true;
            this.cmbEleCallInfoAttr_B1.Location = new System.Drawing.Point(122, 73);
            this.cmbEleCallInfoAttr_B1.Name = "cmbEleCallInfoAttr_B1";
            this.cmbEleCallInfoAttr_B1.Size = new System.Drawing.Size(110, 20);
            this.cmbEleCallInfoAttr_B1.TabIndex = 18;
            // 
            // cmbEleCallInfoNum_B1
            // 
            this.cmbEleCallInfoNum_B1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEleCallInfoNum_B1.FormattingEnabled = true;
            this.cmbEleCallInfoNum_B1.Location = new System.Drawing.Point(122, 43);
            this.cmbEleCallInfoNum_B1.Name = "cmbEleCallInfoNum_B1";
            this.cmbEleCallInfoNum_B1.Size = new System.Drawing.Size(110, 20);
            this.cmbEleCallInfoNum_B1.TabIndex = 17;
            // 
            // cmbEleCallInfoDir_B1
            // 
            this.cmbEleCallInfoDir_B1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEleCallInfoDir_B1.FormattingEnabled = true;
            this.cmbEleCallInfoDir_B1.Location = new System.Drawing.Point(122, 13);
            this.cmbEleCallInfoDir_B1.Name = "cmbEleCallInfoDir_B1";
            this.cmbEleCallInfoDir_B1.Size = new System.Drawing.Size(110, 20);
            // No selection handler is attached to any call-info list in this method. The chosen
            // direction, number, attribute and deck are seen only when code reads them.
            this.cmbEleCallInfoDir_B1.TabIndex = 16;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.grpEleCallInfo_B2);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(392, 172);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "Bank02";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // grpEleCallInfo_B2
            // 
            this.grpEleCallInfo_B2.Controls.Add(this.btnEleCallInfoSend_B2);
            // The Send button is added before Floor Data here, the reverse of Bank01. This changes
            // only z-order; the two buttons do not overlap, so nothing on screen changes.
            this.grpEleCallInfo_B2.Controls.Add(this.btnEleCallInfoFloorData_B2);
            this.grpEleCallInfo_B2.Controls.Add(this.label43);
            this.grpEleCallInfo_B2.Controls.Add(this.label44);
            this.grpEleCallInfo_B2.Controls.Add(this.label45);
            this.grpEleCallInfo_B2.Controls.Add(this.label46);
            this.grpEleCallInfo_B2.Controls.Add(this.cmbEleCallInfoDeck_B2);
            this.grpEleCallInfo_B2.Controls.Add(this.cmbEleCallInfoAttr_B2);
            this.grpEleCallInfo_B2.Controls.Add(this.cmbEleCallInfoNum_B2);
            this.grpEleCallInfo_B2.Controls.Add(this.cmbEleCallInfoDir_B2);
            // Same position and size as the Bank01 group, so the fields do not move when the user
            // switches between bank pages.
            this.grpEleCallInfo_B2.Location = new System.Drawing.Point(6, 0);
            this.grpEleCallInfo_B2.Name = "grpEleCallInfo_B2";
            this.grpEleCallInfo_B2.Size = new System.Drawing.Size(376, 166);
            this.grpEleCallInfo_B2.TabIndex = 0;
            this.grpEleCallInfo_B2.TabStop = false;
            // 
            // btnEleCallInfoSend_B2
            // 
            this.btnEleCallInfoSend_B2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEleCallInfoSend_B2.Location = new System.Drawing.Point(308, 126);
            this.btnEleCallInfoSend_B2.Name = "btnEleCallInfoSend_B2";
            this.btnEleCallInfoSend_B2.Size = new System.Drawing.Size(56, 32);
            // In Bank02, Floor Data has TabIndex 26 and Send 27, so Tab reaches Floor Data first.
            // In Bank01 the order is the reverse (Send 24, Floor Data 25).
            this.btnEleCallInfoSend_B2.TabIndex = 27;
            this.btnEleCallInfoSend_B2.Text = "Send";
            this.btnEleCallInfoSend_B2.UseVisualStyleBackColor = true;
            this.btnEleCallInfoSend_B2.Click += new System.EventHandler(this.btnEleCallInfoSend_B2_Click);
            // 
            // btnEleCallInfoFloorData_B2
            // 
            this.btnEleCallInfoFloorData_B2.Location = new System.Drawing.Point(250, 16);
            this.btnEleCallInfoFloorData_B2.Name = "btnEleCallInfoFloorData_B2";
            this.btnEleCallInfoFloorData_B2.Size = new System.Drawing.Size(114, 42);
            this.btnEleCallInfoFloorData_B2.TabIndex = 26;
            this.btnEleCallInfoFloorData_B2.Text = "Floor Data";
            this.btnEleCallInfoFloorData_B2.UseVisualStyleBackColor = true;
            this.btnEleCallInfoFloorData_B2.Click += new System.EventHandler(this.btnEleCallInfoFloorData_B2_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            // Labels here repeat Bank01's 30-pixel rows at x=10. Their TabIndex values 22 to 25
            // mean nothing for Tab stops, since labels take no focus.
            this.label43.Location = new System.Drawing.Point(10, 106);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(31, 12);
            this.label43.TabIndex = 25;
            this.label43.Text = "Deck";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 76);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(50, 12);
            this.label44.TabIndex = 24;
            this.label44.Text = "Attribute";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 46);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(108, 12);
            this.label45.TabIndex = 23;
            this.label45.Text = "Elevator car number";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 16);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(51, 12);
            this.label46.TabIndex = 22;
            this.label46.Text = "Direction";
            // 
            // cmbEleCallInfoDeck_B2
            // 
            this.cmbEleCallInfoDeck_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEleCallInfoDeck_B2.FormattingEnabled = true;
            this.cmbEleCallInfoDeck_B2.Location = new System.Drawing.Point(122, 103);
            this.cmbEleCallInfoDeck_B2.Name = "cmbEleCallInfoDeck_B2";
            this.cmbEleCallInfoDeck_B2.Size = new System.Drawing.Size(110, 20);
            // Deck sits at TabIndex 21 in Bank02, against 19 in Bank01. Only the relative order
            // within each group matters, so the two banks need not share numbers.
            this.cmbEleCallInfoDeck_B2.TabIndex = 21;
            // 
            // cmbEleCallInfoAttr_B2
            // 
            this.cmbEleCallInfoAttr_B2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEleCallInfoAttr_B2.FormattingEnabled = true;
            // Same column (x=122) and row (y=73) as the Bank01 attribute list, so the two banks'
            // call-info fields line up exactly when the user switches tabs.
            this.cmbEleCallInfoAttr_B2.Location = new System.Drawing.Point(122, 73);
        }
    }
}
