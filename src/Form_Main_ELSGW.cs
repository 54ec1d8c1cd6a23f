/*
 * Supplies part of the main emulator form. It filters typed IP text, fills the four-bank combo
 * boxes and timer intervals from INI sections, and switches each bank's panels on or off. It sets
 * the verification and operation tabs to a mode, broadcasts a BCD time packet once a minute, and
 * records send and receive log rows. Bank device numbers are always computed as bank +
 * (spbELSGWnumber - 1) * 4. AddGridList only queues rows in dtGvListRow, newest first, and they
 * appear on screen only when CopyGridListToGridView moves them into the grid, which it caps at
 * 5000 rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

namespace ELSGW_Emulator
{
    public partial class Form_Main
    {
		#region "IPアドレス入力チェック"
		/// <summary>
		/// Lets through only digits, backspace (0x08) and '.', cancelling any other key by setting
		/// Handled. Typing also clears the pink error colour set by btnVerifyManualIP_Click, except
		/// when the manual address device number is 255, where the address comes from the device
		/// type instead.
		/// </summary>
		private void txtVerifyManualIP_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox txtIP = (TextBox)sender;

			//入力値が数値("0"から"9"以外）でか、"."(ピリオド）、つまり、指定以外の文字の場合は、
			if ((e.KeyChar < '0' || '9' < e.KeyChar) && e.KeyChar != 0x08 && e.KeyChar != '.')
			{
				//入力されたキーをキャンセルする
				e.Handled = true;
			}
			// The colour is reset on every keystroke, including cancelled ones, unless manual
			// addressing with device number 255 is selected.
			if (!rbtnAdrDevNumManual.Checked || spnDevNumManual.Value != 255)
				txtIP.BackColor = SystemColors.Window;
		}
		#endregion

        #region "IniFile読み込み"
        #region "コンボボックス項目読み込み"

		/// <summary>
		/// Reads every key of CMB_ELECALL_DIR into cmbEleCallInfoDir, then lists the same entries
		/// in all four bank combo boxes. The combo index therefore matches the array index, so a
		/// selection can be mapped back to its byte value.
		/// </summary>
		private void IniRead_CmbElecallDir_GroupKey()
		{
			List<string> items = iniFile.GetKeys("CMB_ELECALL_DIR");
			// The array is sized from the key count, so its order is the key order returned by
			// GetKeys.
			cmbEleCallInfoDir = new CmbboxInfo[items.Count];
			int i = 0;
			foreach (string key in items)
			{
				string item = iniFile.getValueString("CMB_ELECALL_DIR", key);
				cmbEleCallInfoDir[i].name = key;
				// Drops the first two characters of the value and parses the rest as hex, so
				// "0x1A" gives 0x1A. A value that is shorter than two characters, or whose
				// remaining digits are above FF, throws here.
				cmbEleCallInfoDir[i].value = Convert.ToByte(item.Substring(2), 16);
				i++;
			}
			for (i = 0; i < cmbEleCallInfoDir.Length; i++)
			{
				// Each item is shown as "[XX]name", for example "[1A]Up" for value 0x1A and key
				// "Up".
				cmbEleCallInfoDir_B1.Items.Add("[" + cmbEleCallInfoDir[i].value.ToString("X2") + "]" + cmbEleCallInfoDir[i].name);
				cmbEleCallInfoDir_B2.Items.Add("[" + cmbEleCallInfoDir[i].value.ToString("X2") + "]" + cmbEleCallInfoDir[i].name);
				cmbEleCallInfoDir_B3.Items.Add("[" + cmbEleCallInfoDir[i].value.ToString("X2") + "]" + cmbEleCallInfoDir[i].name);
				cmbEleCallInfoDir_B4.Items.Add("[" + cmbEleCallInfoDir[i].value.ToString("X2") + "]" + cmbEleCallInfoDir[i].name);
			}
			// Expects at least one key in the section, because SelectedIndex 0 on an empty combo
			// box throws ArgumentOutOfRangeException.
			cmbEleCallInfoDir_B1.SelectedIndex = 0;
			cmbEleCallInfoDir_B2.SelectedIndex = 0;
			cmbEleCallInfoDir_B3.SelectedIndex = 0;
			cmbEleCallInfoDir_B4.SelectedIndex = 0;
		}
		/// <summary>
		/// Works the same way as IniRead_CmbElecallDir_GroupKey, for the CMB_ELECALL_ATTRIBUTE
		/// section and the four attribute combo boxes.
		/// </summary>
		private void IniRead_CmbElecallAttribute_GroupKey()
		{
			List<string> items = iniFile.GetKeys("CMB_ELECALL_ATTRIBUTE");
			cmbEleCallInfoAttr = new CmbboxInfo[items.Count];
			int i = 0;
			foreach (string key in items)
			{
				string item = iniFile.getValueString("CMB_ELECALL_ATTRIBUTE", key);
				cmbEleCallInfoAttr[i].name = key;
				cmbEleCallInfoAttr[i].value = Convert.ToByte(item.Substring(2), 16);
				i++;
			}
			for (i = 0; i < cmbEleCallInfoAttr.Length; i++)
			{
				cmbEleCallInfoAttr_B1.Items.Add("[" + cmbEleCallInfoAttr[i].value.ToString("X2") + "]" + cmbEleCallInfoAttr[i].name);
				cmbEleCallInfoAttr_B2.Items.Add("[" + cmbEleCallInfoAttr[i].value.ToString("X2") + "]" + cmbEleCallInfoAttr[i].name);
				cmbEleCallInfoAttr_B3.Items.Add("[" + cmbEleCallInfoAttr[i].value.ToString("X2") + "]" + cmbEleCallInfoAttr[i].name);
				cmbEleCallInfoAttr_B4.Items.Add("[" + cmbEleCallInfoAttr[i].value.ToString("X2") + "]" + cmbEleCallInfoAttr[i].name);
			}
			cmbEleCallInfoAttr_B1.SelectedIndex = 0;
			cmbEleCallInfoAttr_B2.SelectedIndex = 0;
			cmbEleCallInfoAttr_B3.SelectedIndex = 0;
			cmbEleCallInfoAttr_B4.SelectedIndex = 0;
		}
		/// <summary>
		/// Works the same way as IniRead_CmbElecallDir_GroupKey, for the CMB_ELECALL_ELE_NUM
		/// section and the four number combo boxes.
		/// </summary>
		private void IniRead_CmbElecallEleNum_GroupKey()
		{
			List<string> items = iniFile.GetKeys("CMB_ELECALL_ELE_NUM");
			cmbEleCallInfoNum = new CmbboxInfo[items.Count];
			int i = 0;
			foreach (string key in items)
			{
				string item = iniFile.getValueString("CMB_ELECALL_ELE_NUM", key);
				cmbEleCallInfoNum[i].name = key;
				cmbEleCallInfoNum[i].value = Convert.ToByte(item.Substring(2), 16);
				i++;
			}
			for (i = 0; i < cmbEleCallInfoNum.Length; i++)
			{
				cmbEleCallInfoNum_B1.Items.Add("[" + cmbEleCallInfoNum[i].value.ToString("X2") + "]" + cmbEleCallInfoNum[i].name);
				cmbEleCallInfoNum_B2.Items.Add("[" + cmbEleCallInfoNum[i].value.ToString("X2") + "]" + cmbEleCallInfoNum[i].name);
				cmbEleCallInfoNum_B3.Items.Add("[" + cmbEleCallInfoNum[i].value.ToString("X2") + "]" + cmbEleCallInfoNum[i].name);
				cmbEleCallInfoNum_B4.Items.Add("[" + cmbEleCallInfoNum[i].value.ToString("X2") + "]" + cmbEleCallInfoNum[i].name);
			}
			cmbEleCallInfoNum_B1.SelectedIndex = 0;
			cmbEleCallInfoNum_B2.SelectedIndex = 0;
			cmbEleCallInfoNum_B3.SelectedIndex = 0;
			cmbEleCallInfoNum_B4.SelectedIndex = 0;
		}
		/// <summary>
		/// Works the same way as IniRead_CmbElecallDir_GroupKey, for the CMB_ELECALL_DECK section
		/// and the four deck combo boxes.
		/// </summary>
		private void IniRead_CmbElecallDeck_GroupKey()
		{
			List<string> items = iniFile.GetKeys("CMB_ELECALL_DECK");
			cmbEleCallInfoDeck = new CmbboxInfo[items.Count];
			int i = 0;
			foreach (string key in items)
			{
				string item = iniFile.getValueString("CMB_ELECALL_DECK", key);
				cmbEleCallInfoDeck[i].name = key;
				cmbEleCallInfoDeck[i].value = Convert.ToByte(item.Substring(2), 16);
				i++;
			}
			for (i = 0; i < cmbEleCallInfoDeck.Length; i++)
			{
				cmbEleCallInfoDeck_B1.Items.Add("[" + cmbEleCallInfoDeck[i].value.ToString("X2") + "]" + cmbEleCallInfoDeck[i].name);
				cmbEleCallInfoDeck_B2.Items.Add("[" + cmbEleCallInfoDeck[i].value.ToString("X2") + "]" + cmbEleCallInfoDeck[i].name);
				cmbEleCallInfoDeck_B3.Items.Add("[" + cmbEleCallInfoDeck[i].value.ToString("X2") + "]" + cmbEleCallInfoDeck[i].name);
				cmbEleCallInfoDeck_B4.Items.Add("[" + cmbEleCallInfoDeck[i].value.ToString("X2") + "]" + cmbEleCallInfoDeck[i].name);
			}
			cmbEleCallInfoDeck_B1.SelectedIndex = 0;
			cmbEleCallInfoDeck_B2.SelectedIndex = 0;
			cmbEleCallInfoDeck_B3.SelectedIndex = 0;
			cmbEleCallInfoDeck_B4.SelectedIndex = 0;
		}
		/// <summary>
		/// Same pattern, but each of the four banks has a front (_F_) and a rear (_R_) door-state
		/// combo box, so eight boxes get the same list.
		/// </summary>
		private void IniRead_CmbSmartDoorState_GroupKey()
		{
			List<string> items = iniFile.GetKeys("CMB_SMART_DOOR_STATE");
			cmbSmphnInfoDoorState = new CmbboxInfo[items.Count];
			int i = 0;
			foreach (string key in items)
			{
				string item = iniFile.getValueString("CMB_SMART_DOOR_STATE", key);
				cmbSmphnInfoDoorState[i].name = key;
				cmbSmphnInfoDoorState[i].value = Convert.ToByte(item.Substring(2), 16);
				i++;
			}
			for (i = 0; i < cmbSmphnInfoDoorState.Length; i++)
			{
				cmbSmphnInfoDoorState_F_B1.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
				cmbSmphnInfoDoorState_R_B1.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
				cmbSmphnInfoDoorState_F_B2.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
				cmbSmphnInfoDoorState_R_B2.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
				cmbSmphnInfoDoorState_F_B3.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
				cmbSmphnInfoDoorState_R_B3.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
				cmbSmphnInfoDoorState_F_B4.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
				cmbSmphnInfoDoorState_R_B4.Items.Add("[" + cmbSmphnInfoDoorState[i].value.ToString("X2") + "]" + cmbSmphnInfoDoorState[i].name);
			}
			cmbSmphnInfoDoorState_F_B1.SelectedIndex = 0;
			cmbSmphnInfoDoorState_R_B1.SelectedIndex = 0;
			cmbSmphnInfoDoorState_F_B2.SelectedIndex = 0;
			cmbSmphnInfoDoorState_R_B2.SelectedIndex = 0;
			cmbSmphnInfoDoorState_F_B3.SelectedIndex = 0;
			cmbSmphnInfoDoorState_R_B3.SelectedIndex = 0;
			cmbSmphnInfoDoorState_F_B4.SelectedIndex = 0;
			cmbSmphnInfoDoorState_R_B4.SelectedIndex = 0;
		}
		#endregion

        #region "IniRead_Interval"
        /// <summary>
        /// Sets the timer's period from the INTERVAL key of the given section and ignores all other
        /// keys. If the key is absent, the timer keeps its current Interval.
        /// </summary>
        private void IniRead_Interval(string strGrpKey, System.Timers.Timer tmrCtrl)
        {
            foreach (string key in iniFile.GetKeys(strGrpKey))
            {
                string item = iniFile.getValueString(strGrpKey, key);

                if (key == "INTERVAL")
                {
                    // int.Parse throws on non-numeric text. System.Timers.Timer takes milliseconds
                    // and rejects a value of zero or less.
                    tmrCtrl.Interval = int.Parse(item);
                }
            }
        }
        /// <summary>
        /// Reads INTERVAL_DEF, INTERVAL_MIN and INTERVAL_MAX for a general-packet timer. Only the
        /// default is applied to the timer itself; min and max are only stored in intval's fields.
        /// </summary>
        private void IniRead_GeneralInterval(string strGrpKey, System.Timers.Timer tmrCtrl, GeneralPktIntval intval)
        {
            foreach (string key in iniFile.GetKeys(strGrpKey))
            {
                string item = iniFile.getValueString(strGrpKey, key);

                switch (key)
                {
                    case "INTERVAL_DEF":
                        {
                            // The default both starts the timer at that period and is kept in
                            // intval.def.
                            tmrCtrl.Interval = int.Parse(item);
                            intval.def = int.Parse(item);
                            break;
                        }
                    case "INTERVAL_MIN":
                        {
                            intval.min = int.Parse(item);
                            break;
                        }
                    case "INTERVAL_MAX":
                        {
                            intval.max = int.Parse(item);
                            break;
                        }
                }
            }
        }
        #endregion
        #endregion

        #region "送信条件可変"
        /// <summary>
        /// Bank 1 checkbox. It enables or disables every panel for the bank.
        /// </summary>
        private void chkEffective1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            EnabledCarGroup(groupBox7, txtBank1, chk.Checked);
            grpEleCallInfo_B1.Enabled = chk.Checked;
            grpSmphnInfo_B1.Enabled = chk.Checked;
            grpGeneralPkt_B1.Enabled = chk.Checked;

            // When a bank is switched off, its continuous general-packet send is unchecked as
            // well.
            if (!chk.Checked)
                GeneralPktOption[0].chkSndCont.Checked = false;

            // A power-on packet is sent only when the link is open and the bank has just been
            // turned on. With ELSGW number 3, bank 1 gives device 1 + 2 * 4 = 9.
            if (blIsOpen && chk.Checked)
                SendPowerOnData((byte)(1 + (spbELSGWnumber.Value - 1) * 4));
        }
        /// <summary>
        /// Bank 2 version of chkEffective1_CheckedChanged; with ELSGW number 3 the power-on device
        /// is 2 + 8 = 10.
        /// </summary>
        private void chkEffective2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            EnabledCarGroup(groupBox8, txtBank2, chk.Checked);
            grpEleCallInfo_B2.Enabled = chk.Checked;
            grpSmphnInfo_B2.Enabled = chk.Checked;
            grpGeneralPkt_B2.Enabled = chk.Checked;

            if (!chk.Checked)
                GeneralPktOption[1].chkSndCont.Checked = false;

            if (blIsOpen && chk.Checked)
                SendPowerOnData((byte)(2 + (spbELSGWnumber.Value - 1) * 4));
        }
        /// <summary>
        /// Bank 3 version of chkEffective1_CheckedChanged; with ELSGW number 1 the device is simply
        /// 3.
        /// </summary>
        private void chkEffective3_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            EnabledCarGroup(groupBox9, txtBank3, chk.Checked);
            grpEleCallInfo_B3.Enabled = chk.Checked;
            grpSmphnInfo_B3.Enabled = chk.Checked;
            grpGeneralPkt_B3.Enabled = chk.Checked;

            if (!chk.Checked)
                GeneralPktOption[2].chkSndCont.Checked = false;

            if (blIsOpen && chk.Checked)
                SendPowerOnData((byte)(3 + (spbELSGWnumber.Value - 1) * 4));
        }
        /// <summary>
        /// Bank 4 version of chkEffective1_CheckedChanged; with ELSGW number 2 the device is 4 + 4
        /// = 8.
        /// </summary>
        private void chkEffective4_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            EnabledCarGroup(groupBox10, txtBank4, chk.Checked);
            grpEleCallInfo_B4.Enabled = chk.Checked;
            grpSmphnInfo_B4.Enabled = chk.Checked;
            grpGeneralPkt_B4.Enabled = chk.Checked;

            if (!chk.Checked)
                GeneralPktOption[3].chkSndCont.Checked = false;

            if (blIsOpen && chk.Checked)
                SendPowerOnData((byte)(4 + (spbELSGWnumber.Value - 1) * 4));
        }
        /// <summary>
        /// Sets the allocated-car group and the bank text box both to the given enabled state.
        /// </summary>
        private void EnabledCarGroup(GroupBox grpAllocCar, TextBox txtBank, bool value)
        {
            if (value)
            {
                grpAllocCar.Enabled = true;
                txtBank.Enabled = true;
            }
            else
            {
                grpAllocCar.Enabled = false;
                txtBank.Enabled = false;
            }
        }
        #endregion

        #region "IPアドレス設定"
        /// <summary>
        /// Applies the typed address only when ChkIPadrForm accepts it. The label keeps the last
        /// accepted address, so a rejected entry leaves the earlier one in place.
        /// </summary>
        private void btnVerifyManualIP_Click(object sender, EventArgs e)
        {
            if (ChkIPadrForm(txtVerifyManualIP.Text))
                lblVerifyManualIP.Text = txtVerifyManualIP.Text;
            else
            {
                // The pink background stays until the next key press in the text box resets it.
                txtVerifyManualIP.BackColor = Color.Pink;
                MessageBox.Show("IP Address Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// In automatic sender device numbering the manual spinner is locked.
        /// </summary>
        private void rbtnSndDevNumAuto_Click(object sender, EventArgs e)
        {
            spnSndDevNumManual.Enabled = false;
        }
        private void rbtnSndDevNumManual_Click(object sender, EventArgs e)
        {
            spnSndDevNumManual.Enabled = true;
        }
        #endregion

        #region "タブ設定"
        /// <summary>
        /// Fills a device-type combo box with "[XX]Name" items from DataLimit.DeviceType. Item i
        /// corresponds to DeviceType.Val[i], which SetVerificationManualReply relies on when it
        /// looks up the selected type.
        /// </summary>
        private void SetDevTypeComboBox(ComboBox cmbDevType)
        {
            cmbDevType.Items.Clear();
            for (int i = 0; i < DataLimit.DeviceType.Name.Count; i++)
            {
                cmbDevType.Items.Add("[" + DataLimit.DeviceType.Val[i].ToString("X2") + "]" + DataLimit.DeviceType.Name[i]);
            }
            cmbDevType.SelectedIndex = 0;
        }
        /// <summary>
        /// Enables only the verification modes whose flags are set and selects the first enabled
        /// one. The order of preference is full auto, then semi-auto (auto reply), then manual.
        /// </summary>
        private void SetVerificationOptionTab()
        {
            rbtnVerifyFullAuto.Enabled = bolVerificationFullAuto;
            rbtnVerifySemiAuto.Enabled = bolVerificationAutoReply;
            rbtnVerifyManual.Enabled = bolVerificationManualReply;

            // 全て無効の場合は全自動とする
            if (!bolVerificationFullAuto && !bolVerificationAutoReply && !bolVerificationManualReply)
            {
                // With no mode allowed, full auto is forced on and enabled so the tab always has a
                // usable mode. The if-chain below then matches nothing, so setup runs only once.
                rbtnVerifyFullAuto.Checked = true;
                rbtnVerifyFullAuto.Enabled = true;
                SetVerificationFullAuto();
            }

            if (bolVerificationFullAuto)
            {
                rbtnVerifyFullAuto.Checked = true;
                SetVerificationFullAuto();
            }
            else if (bolVerificationAutoReply)
            {
                rbtnVerifySemiAuto.Checked = true;
                SetVerificationAutoReply();
            }
            else if (bolVerificationManualReply)
            {
                rbtnVerifyManual.Checked = true;
                SetVerificationManualReply();
            }
        }
        /// <summary>
        /// Same selection rule as the verification tab, with only two modes. The manual settings
        /// group is visible only in manual mode.
        /// </summary>
        private void SetEleOpeOptionTab()
        {
            rbtnEleOpeFullAuto.Enabled = bolEleOpeFullAuto;
            rbtnEleOpeManual.Enabled = bolEleOpeManual;

            // 全て無効の場合は全自動とする
            if (!bolEleOpeFullAuto && !bolEleOpeManual)
            {
                rbtnEleOpeFullAuto.Checked = true;
                rbtnEleOpeFullAuto.Enabled = true;
                grpEleOpeManualSet.Visible = false;
            }

            if (bolEleOpeFullAuto)
            {
                rbtnEleOpeFullAuto.Checked = true;
                grpEleOpeManualSet.Visible = false;
            }
            else if (bolEleOpeManual)
            {
                rbtnEleOpeManual.Checked = true;
                grpEleOpeManualSet.Visible = true;
            }
        }
        /// <summary>
        /// Delegates to SetManualOptionTab with the elevator-call flags and controls.
        /// </summary>
        private void SetEleCallInfoTab()
        {
            SetManualOptionTab(bolEleCallInfoFullauto, bolEleCallInfoManual, rbtnEleCallInfoFullAuto, rbtnEleCallInfoManual, grpEleCallInfoManualSet);
        }
        /// <summary>
        /// Delegates to SetManualOptionTab with the smartphone flags and controls.
        /// </summary>
        private void SetSmartphoneInfoTab()
        {
            SetManualOptionTab(bolSmartphoneInfoFullauto, bolSmartphoneInfoManual, rbtnSmartphoneInfoFullAuto, rbtnSmartphoneInfoManual, grpSmphnInfoManualSet);
        }
        /// <summary>
        /// Full auto shows the hall and call device-number and sequence-number checkboxes but keeps
        /// them disabled. It hides their spinners, the send buttons and the whole manual group.
        /// </summary>
        private void SetVerificationFullAuto()
        {
            chkDevNumHall.Visible = true;
            chkDevNumHall.Enabled = false;
            chkSeqNumHall.Visible = true;
            chkSeqNumHall.Enabled = false;
            spnDevNumHall.Visible = false;
            spnSeqNumHall.Visible = false;
            btnVerifySendHall.Visible = false;

            chkDevNumCall.Visible = true;
            chkDevNumCall.Enabled = false;
            chkSeqNumCall.Visible = true;
            chkSeqNumCall.Enabled = false;
            spnDevNumCall.Visible = false;
            spnSeqNumCall.Visible = false;
            btnVerifySendCall.Visible = false;

            grpVerifyManualSet.Visible = false;
        }
        /// <summary>
        /// Same hall and call layout as full auto, but the manual group is shown. Its address and
        /// sender device numbering are forced to automatic, and the manual choices are disabled.
        /// </summary>
        private void SetVerificationAutoReply()
        {
            chkDevNumHall.Visible = true;
            chkDevNumHall.Enabled = false;
            chkSeqNumHall.Visible = true;
            chkSeqNumHall.Enabled = false;
            spnDevNumHall.Visible = false;
            spnSeqNumHall.Visible = false;
            btnVerifySendHall.Visible = false;

            chkDevNumCall.Visible = true;
            chkDevNumCall.Enabled = false;
            chkSeqNumCall.Visible = true;
            chkSeqNumCall.Enabled = false;
            spnDevNumCall.Visible = false;
            spnSeqNumCall.Visible = false;
            btnVerifySendCall.Visible = false;

            grpVerifyManualSet.Visible = true;
            rbtnAdrDevNumAuto.Enabled = true;
            rbtnSndDevNumAuto.Enabled = true;
            rbtnAdrDevNumManual.Enabled = false;
            rbtnSndDevNumManual.Enabled = false;
            rbtnAdrDevNumAuto.Checked = true;
            rbtnSndDevNumAuto.Checked = true;
            spnDevNumManual.Enabled = false;
            spnSndDevNumManual.Enabled = false;
        }
        /// <summary>
        /// Manual reply hides the checkboxes and puts the device-number and sequence-number
        /// spinners in their place at fixed positions. It also shows the send buttons and forces
        /// manual address and sender numbering.
        /// </summary>
        private void SetVerificationManualReply()
        {
            chkDevNumHall.Visible = false;
            chkSeqNumHall.Visible = false;
            spnDevNumHall.Visible = true;
            spnDevNumHall.Enabled = true;
            spnDevNumHall.Location = new Point(166, 9);
            spnSeqNumHall.Visible = true;
            spnSeqNumHall.Enabled = true;
            spnSeqNumHall.Location = new Point(166, 75);
            btnVerifySendHall.Visible = true;

            chkDevNumCall.Visible = false;
            chkSeqNumCall.Visible = false;
            spnDevNumCall.Visible = true;
            spnDevNumCall.Enabled = true;
            spnDevNumCall.Location = new Point(166, 9);
            spnSeqNumCall.Visible = true;
            spnSeqNumCall.Enabled = true;
            spnSeqNumCall.Location = new Point(166, 75);
            btnVerifySendCall.Visible = true;

            grpVerifyManualSet.Visible = true;
            rbtnAdrDevNumAuto.Enabled = false;
            rbtnAdrDevNumManual.Enabled = true;
            rbtnAdrDevNumManual.Checked = true;
            spnDevNumManual.Enabled = true;
            rbtnSndDevNumAuto.Enabled = false;
            rbtnSndDevNumManual.Enabled = true;
            rbtnSndDevNumManual.Checked = true;
            spnSndDevNumManual.Enabled = true;

            // Device number 255 means the address is derived from the selected device type, so the
            // IP box becomes read-only and the label is set straight away. Any other number lets
            // the user type an address.
            if (spnDevNumManual.Value == 255)
            {
                txtVerifyManualIP.ReadOnly = true;
                txtVerifyManualIP.Text = GetDeviceTypeIP((byte)DataLimit.DeviceType.Val[cmbVerifyDevTypeManual.SelectedIndex]);
                lblVerifyManualIP.Text = txtVerifyManualIP.Text;
            }
            else
            {
                txtVerifyManualIP.ReadOnly = false;
            }
        }
        /// <summary>
        /// Maps a device type to the text of the matching multicast or broadcast address box.
        /// Several types share one box, such as SEAC and SCPROC. A type that matches no case and
        /// lies outside OTHER01..OTHER16 returns an empty string.
        /// </summary>
        private string GetDeviceTypeIP(byte dev)
        {
            string strIP = "";

            switch (dev)
            {
                case ConstData.LL_MACHINE_TYPE_ELSGW:
                    strIP = txtMulticastIpEle.Text;
                    break;
                case ConstData.LL_MACHINE_TYPE_SEAC:
                case ConstData.LL_MACHINE_TYPE_SCPROC:
                    strIP = txtMulticastIpSEAC.Text;
                    break;
                case ConstData.LL_MACHINE_TYPE_DC:
                case ConstData.LL_MACHINE_TYPE_SMARTPHONE:
                    strIP = txtMulticastIpINDI.Text;
                    break;
                case ConstData.LL_MACHINE_TYPE_ALL:
                    strIP = txtBroadcastIp.Text;
                    break;
                default:
                    if (ConstData.LL_MACHINE_TYPE_OTHER01 <= dev && dev <= ConstData.LL_MACHINE_TYPE_OTHER16)
                        strIP = txtMulticastIpOTHER.Text;
                    break;
            }
            return strIP;
        }
        #endregion

        #region "データ送信時間情報"
        /// <summary>
        /// Sends the time packet once per minute, at second 0. intOldMin stops extra ticks within
        /// that same second from sending again. For example, 10:05:00 sends and stores 5, further
        /// ticks at 10:05:00 are skipped, and 10:06:00 sends again.
        /// </summary>
        private void tmrTimeInfo_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            if (now.Second == 0 && now.Minute != intOldMin)
            {
                intOldMin = now.Minute;
                SendTimeInfoData(now);
            }
        }
        /// <summary>
        /// Builds a 20-byte time-sync packet addressed to all devices and broadcasts it, then logs
        /// it if the filter allows and counts it.
        /// </summary>
        private void SendTimeInfoData(DateTime now)
        {
            byte[] SndBuf = new byte[20];
            string strSubCmnd = "";
            bool bEffectiveFlag = false;

            // データ送信時間情報
            SndBuf[0] = 0x17;   // 23byte                                                           [LL(Address)]
            SndBuf[1] = 0x30;   // TranSaction-ID(0x30)                                             [TID(Address)]
            SndBuf[2] = 0x00;   // TranSaction-ID(0x30)                                             [TID(Address)]
            SndBuf[3] = 0x08;   // 8byte                                                            [LL(Cmnd)]
            SndBuf[4] = ConstData.LL_MACHINE_TYPE_ALL;   // Device Type(全装置種別)                 [SA(Network-Address)]
            SndBuf[5] = 0xFF;   // Device Number(全装置番号)                                        [SA(Network-Address)]
            SndBuf[6] = ConstData.LL_MACHINE_TYPE_ELSGW;   // Device Type(ELSGW-SEAC)               [SA(Application-Address)]
            // The sender device number comes from the first bank that is turned on. With ELSGW
            // number 2 and only bank 3 on, it is 3 + 4 = 7.
            for (int i = 0; i < chkEleStateEffective.Length; i++)
            {
                if (chkEleStateEffective[i].Checked)
                {
                    SndBuf[7] = (byte)((i + 1) + (spbELSGWnumber.Value - 1) * 4);                     // Device Number(バンク1～4)                        [SA(Application-Address)]
                    bEffectiveFlag = true;
                    break;
                }
            }
            // With every bank off, nothing is sent, logged or counted.
            if (!bEffectiveFlag) return;
            SndBuf[8] = 0x00;   // 送信人数付加情報(-----80)                                        [.120-8000(Cmnd)]
            SndBuf[9] = 0x00;   // 送信人数付加情報(----8-00)                                       [.120-8000(Cmnd)]
            SndBuf[10] = 0x00;   // 送信人数付加情報(---80---)                                       [.120-8000(Cmnd)]
            SndBuf[11] = 0x00;   // 送信人数付加情報(--8-----)                                       [.120-8000(Cmnd)]
            SndBuf[ConstData.LL_HEADER_SIZE] = ConstData.LL_COMMAND_TIME_INFO;   // 時刻同期                     [CMND(Cmnd)]
            SndBuf[13] = 0x06;   // 送信日時情報(Year)                                               [DATA(Cmnd)]
            // The year goes out as its last two digits in BCD, so a year ending in 45 is sent as
            // 0x45.
            SndBuf[14] = ToBCD((byte)(now.Year % 100));   // 送信日時情報(Year)                                               [DATA(Cmnd)]
            SndBuf[15] = ToBCD((byte)now.Month);   // 送信日時情報(Month)                                              [DATA(Cmnd)]
            SndBuf[16] = ToBCD((byte)now.Day);   // 送信日時情報(Day)                                                [DATA(Cmnd)]
            SndBuf[17] = ToBCD((byte)now.Hour);   // 送信日時情報(Hour)                                               [DATA(Cmnd)]
            SndBuf[18] = ToBCD((byte)now.Minute);   // 送信日時情報(Minute)                                             [DATA(Cmnd)]
            // DayOfWeek is sent as a plain number, Sunday = 0 through Saturday = 6, not as BCD.
            SndBuf[19] = (byte)now.DayOfWeek;   // 送信日時情報(Week)                                               [DATA(Cmnd)]
            Sock.PutSndPacket(txtBroadcastIp.Text, intSendPort, SndBuf, SndBuf.Length);

            // The filter entry for the time command decides whether the row is logged and in what
            // colour. The packet has already been sent either way.
            int intFilIdx = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_TIME_INFO);
            if (FilterOpt.Enabled[intFilIdx])
            {
                // The command name is looked up by value in DataLimit.Command; if it is not found,
                // the log shows only "[XX]".
                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_TIME_INFO) >= 0)
                    strSubCmnd = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_TIME_INFO));
                else
                    strSubCmnd = "";
                AddGridList(LL_SEND, dtGridELSGWtoSEAC, DateTime.Now, cmbMyIpAdr.Text, txtBroadcastIp.Text,
                    GetDeviceName(SndBuf[6]) + "[" + SndBuf[7].ToString("D3") + "]",
                    GetDeviceName(SndBuf[4]) + "[" + SndBuf[5].ToString("D3") + "]",
                    "[" + ConstData.LL_COMMAND_TIME_INFO.ToString("X2") + "]" + strSubCmnd,
                    SndBuf, SndBuf.Length, (int)spbELSGWnumber.Value, FilterOpt.GridColor[intFilIdx], strFromPort, intSendPort.ToString());
            }

            // The send counter goes up for every packet sent, whether or not it was logged.
            IncCounterLabel(lblSndCnt);
        }
        #endregion

        #region "BCD変換"
        /// <summary>
        /// Packs a 0-99 value into two BCD digits: 45 gives (4 &lt;&lt; 4) + 5 = 0x45. Values above
        /// 99 do not give valid BCD.
        /// </summary>
        private byte ToBCD(byte dec)
        {
            return (byte)(((dec / 10) << 4) + (dec % 10));
        }
        #endregion

        #region "フィルタ表示"
        /// <summary>
        /// Keeps a single filter window. A new one is created only when none exists or the old one
        /// has been closed and disposed; otherwise the existing one is brought to the front.
        /// </summary>
        private void btnFilter_Click(object sender, EventArgs e)
        {
            if (frmFilter == null || frmFilter.IsDisposed)
            {
                frmFilter = new Form_FilterOpt(FilterOpt);
                frmFilter.Show();
            }
            frmFilter.Focus();
        }
        #endregion

        #region "送受信ログ表示"
        /// <summary>
        /// Builds one log row and queues it at the head of dtGvListRow[intRcvSnd], so the newest
        /// row comes first. It returns false only when a received echo of this host's own broadcast
        /// is suppressed.
        /// </summary>
        private bool AddGridList(int intRcvSnd, DataGridView dtvGrid, DateTime dtTime, string FromIP, string ToIP, string Snder, string Adr, string Cmnd, byte[] TrnsData, int intLen, int PilotNum, Color RowColor, string FromPort = "", string ToPort = "")
        {
            Color DispRowColor = RowColor;  //お気に入り色用

            if (FromIP == cmbMyIpAdr.Text && ToIP == "255.255.255.255" && intRcvSnd == LL_RECV)  //放送時
            {
                if (intMyBroadcastDisp == 1)  //放送を表示する
                    DispRowColor = Color.LightGray;
                else
                    return false;
            }
            if(FromPort != "")  FromPort = "(" + FromPort + ")";
            if(ToPort != "")  ToPort = "(" + ToPort + ")";

            // 送受信ログ表示
            DataGridViewRow dr;
            dr = new DataGridViewRow();
            dr.CreateCells(dtvGrid);
            // The cell order must match the grid's columns. Data bytes are shown as
            // space-separated hex, limited to intLen bytes.
            dr.SetValues(new object[]{ dtTime.ToShortDateString(),
                                        dtTime.ToString("HH:mm:ss.fff"),
                                        FromIP + FromPort,
                                        ToIP + ToPort,
                                        Snder,
                                        Adr,
                                        Cmnd,
                                        BitConverter.ToString(TrnsData, 0, intLen).Replace("-", " "),
                                        PilotNum});
            dr.DefaultCellStyle.BackColor = DispRowColor;
            if (dtvGrid.ShowCellErrors)
            {
                // When the grid shows cell errors, a source-port cell whose port (brackets
                // removed) differs from strFromPort is marked with an error tip.
                if (strFromPort != FromPort.Replace("(", "").Replace(")", ""))
                    dr.Cells[2].ErrorText = "Please confirm that the source port is correct.";
                if (strFromPort != ToPort.Replace("(", "").Replace(")", ""))
                    dr.Cells[3].ErrorText = "Please confirm that the source port is correct.";
            }

            // The row is only queued here; it reaches the grid when CopyGridListToGridView runs.
            dtGvListRow[intRcvSnd].Insert(0, dr);   // 行の挿入

            return true;
        }
        /// <summary>
        /// Moves queued rows to the top of the grid in one InsertRange and empties the queue. The
        /// grid never holds more than 5000 rows.
        /// </summary>
        private void CopyGridListToGridView(int intRcvSnd, DataGridView dtvGrid)
        {
            if (dtGvListRow[intRcvSnd].Count > 0)   // 表示
            {
                // The oldest rows, at the bottom, are removed first to make room. For example,
                // with 4990 rows shown and 20 queued, the last 10 are removed.
                if (dtvGrid.Rows.Count + dtGvListRow[intRcvSnd].Count > 5000)
                {
                    for (int i = 0, intTotal = dtvGrid.Rows.Count + dtGvListRow[intRcvSnd].Count - 5000; i < intTotal; i++)
                    {
                        dtvGrid.Rows.RemoveAt(dtvGrid.Rows.Count - 1);
                    }
                }

                DataGridViewRow[] dtvRowArray = new DataGridViewRow[dtGvListRow[intRcvSnd].Count];
                dtGvListRow[intRcvSnd].CopyTo(dtvRowArray);
                // The queue is already newest-first, so inserting the block at index 0 keeps the
                // newest row at the top.
                dtvGrid.Rows.InsertRange(0, dtvRowArray);
                dtGvListRow[intRcvSnd].Clear();
            }
        }
        #endregion
    }
}
