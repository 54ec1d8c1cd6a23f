/*
 * Builds two kinds of packet for an ELSGW bank and hands each to Sock.PutSndPacket. One is an
 * elevator-call info packet built from per-bank combo choices and front and rear floor lists read
 * from the bank's tsf entry. The other is a general packet whose payload is parsed from hex text
 * in a label. Both use the same header layout and pad their payload to a 4-byte boundary. After
 * sending, each is logged to the ELSGW-to-SEAC grid when its command's filter is enabled, and the
 * sent counter is bumped. Banks are numbered from 1 across ELSGW units, four per unit, so
 * spbELSGWnumber picks which group of four the per-bank controls act on; the general-packet
 * controls live in GeneralPktOption, which SetGeneralPktOptionCtrl must fill before the other
 * handlers here use it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Linq;

namespace ELSGW_Emulator
{
    /// <summary>
    /// ファイル名   : Form_Main.cs
    /// 処理名       : 親画面
    /// </summary>
    /// ------------------------------------------------------------------------
    public partial class Form_Main : Form
    {

        //-------------------------------------------------------------
        // Function     : EleCall情報データ送信(コントローラー→EleCall)
        // Parameter    : bytBankNumber
        // Return       : なし
        //-------------------------------------------------------------
        private void SendEleCallInfoData(byte bytBankNumber)
        {
            // Sized for the largest packet: 24 fixed bytes plus both floor lists plus padding must
            // not exceed 88, so the front and rear floor counts together may be at most 64 (24 +
            // 64 = 88, which needs no padding).
            byte[] SndBuffer = new byte[88];
            string strMessage = "";
            byte bytLength;
            byte bytPadLength;
            // bytBankNumber counts from 1 across all ELSGW units, while EleCallInfoOption holds
            // the four banks of one unit. For example, bank 7 (unit 2, third bank) gives index 2,
            // while tsf is indexed by the full number minus one, here 6.
            int intBankIdx = (bytBankNumber - 1) % 4;

            // Floor counts are read again from the bank's tsf entry on every send, so changes made
            // there since the last send are picked up; these counts drive the lengths, the copy
            // loops and bytes 22 and 23 below.
            EleCallInfoOption[intBankIdx].bytFloorLen_F = tsf[bytBankNumber - 1].GET_TOFRONT_LENGTH();
            EleCallInfoOption[intBankIdx].bytFloorLen_R = tsf[bytBankNumber - 1].GET_TOREAR_LENGTH();

            // The option's own front and rear arrays are passed to the tsf entry, and the copy
            // loops below read from these same arrays afterwards, so this step must stay ahead of
            // them.
            tsf[bytBankNumber - 1].GET_TOFRONT_UNLOCK(EleCallInfoOption[intBankIdx].bytFloorData_F);
            tsf[bytBankNumber - 1].GET_TOREAR_UNLOCK(EleCallInfoOption[intBankIdx].bytFloorData_R);


            // Total size is 24 bytes, up to and including the rear floor count, plus the floor
            // bytes. Padding rounds this up to a multiple of 4; a remainder of 0 would give 4 - 0
            // = 4, which the check turns into no padding. Example: 3 front and 2 rear floors give
            // 29, 29 % 4 = 1, padding 3, total 32.
            bytLength = (byte)(24 + EleCallInfoOption[intBankIdx].bytFloorLen_F + EleCallInfoOption[intBankIdx].bytFloorLen_R);
            bytPadLength = (byte)(4 - bytLength % 4);
            if (bytPadLength >= 4)
            {
                bytPadLength = 0;
            }
            bytLength += bytPadLength;
            SndBuffer[0] = 23;							// Send Destination
            SndBuffer[1] = 48;								// FC code
            SndBuffer[2] = 0;											// Length for memory(High)
            // Only the low byte is written, so the padded total minus the header size has to stay
            // below 256, which the 88-byte buffer already ensures.
            SndBuffer[3] = (byte)( bytLength - ConstData.LL_HEADER_SIZE );     // Length for memory(Low)

            // In full-auto mode the source type is the SEAC constant. Otherwise the manually
            // chosen device type name is found in DataLimit.DeviceType.Name and the entry at the
            // same position in Val is used, so the name must be one of the listed names.
            if (rbtnEleCallInfoFullAuto.Checked)
            {
                SndBuffer[4] = ConstData.LL_MACHINE_TYPE_SEAC;					// Source Device Type
            }
            else
            {
                int idx = DataLimit.DeviceType.Name.IndexOf(strEleCallInfoDevTypeManual);
                SndBuffer[4] = (byte)DataLimit.DeviceType.Val[idx];		    // Source Device Type
            }
            SndBuffer[5] = 255;						// Source Device Number

            SndBuffer[6] = ConstData.LL_MACHINE_TYPE_ELSGW;					// Destination Device Type
            // The destination number is the full bank number counted across units, not the index
            // within the unit.
            SndBuffer[7] = bytBankNumber;                           // Destination Device Number
            SndBuffer[8] = 0;                                       // Reserve(0x00 fixed)
            SndBuffer[9] = 0;										// Controller Msg Divide
            SndBuffer[10] = 0;										// Level Notice Divide
            SndBuffer[11] = 0;										// Reserve(0x00 fixed)

            SndBuffer[ConstData.LL_HEADER_SIZE] = ConstData.LL_COMMAND_ELE_CALL_INFO;							// Command code
            // Counts the bytes from 14 through the last rear floor byte, padding excluded: 10
            // fixed bytes (14 to 23) plus both floor lists. With 3 front and 2 rear floors this is
            // 15.
            SndBuffer[13] = (byte)(10 + EleCallInfoOption[intBankIdx].bytFloorLen_F + EleCallInfoOption[intBankIdx].bytFloorLen_R );		// Data length

            SndBuffer[14] = 1;						// C-Nectのみ対象 

            // Each combo's SelectedIndex indexes a value table, so the combo items must stay in
            // the same order as the table entries, and each combo needs a selection before
            // sending.
            SndBuffer[15] = cmbEleCallInfoDir[EleCallInfoOption[intBankIdx].cmbDirection.SelectedIndex].value;					            // 方向
            SndBuffer[16] = cmbEleCallInfoNum[EleCallInfoOption[intBankIdx].cmbEleCarNum.SelectedIndex].value;					            // 号機数
            SndBuffer[17] = cmbEleCallInfoAttr[EleCallInfoOption[intBankIdx].cmbAttribute.SelectedIndex].value;     // 属性
            SndBuffer[18] = 0;						 									// 名称(固定)
            SndBuffer[19] = cmbEleCallInfoDeck[EleCallInfoOption[intBankIdx].cmbDeck.SelectedIndex].value;        	// デッキ
            SndBuffer[20] = 0;																					// 予備(0x00)
            SndBuffer[21] = 0;																					// 予備(0x00)
            // These counts match the number of floor bytes the loops below copy.
            SndBuffer[22] = EleCallInfoOption[intBankIdx].bytFloorLen_F;
            SndBuffer[23] = EleCallInfoOption[intBankIdx].bytFloorLen_R;

            // Front floors start at byte 24 and rear floors follow right after them; with 3 front
            // floors the rear list starts at 27.
            for (int j = 0; j < EleCallInfoOption[intBankIdx].bytFloorLen_F; j++)
            {
                SndBuffer[24 + j] = EleCallInfoOption[intBankIdx].bytFloorData_F[j];
            }
            for (int j = 0; j < EleCallInfoOption[intBankIdx].bytFloorLen_R; j++)
            {
                SndBuffer[24 + EleCallInfoOption[intBankIdx].bytFloorLen_F + j] = EleCallInfoOption[intBankIdx].bytFloorData_R[j];
            }
            // Zero-fills the padding after the rear floors, up to bytLength.
            for (int k = 0; k < bytPadLength; k++)
            {
                SndBuffer[24 + EleCallInfoOption[intBankIdx].bytFloorLen_F + EleCallInfoOption[intBankIdx].bytFloorLen_R + k] = 0x00;
            }



            //------------------
            // コントローラー情報データ送信
            //------------------
            string dstIP;
            // The destination follows the same mode choice as the source type. Full auto goes to
            // the SEAC multicast address text; manual mode goes to the address typed for it. The
            // text is passed as it is.
            if (rbtnEleCallInfoFullAuto.Checked)
            {
                dstIP = txtMulticastIpSEAC.Text;
            }
            else
            {
                dstIP = txtEleCallInfoManualIP.Text;
            }

            // bytLength, not the buffer size, is the count passed along, so only the used and
            // padded part of the 88 bytes is handed over.
            Sock.PutSndPacket(dstIP, intSendPort, SndBuffer, bytLength);

            //--------------------
            // フィルタ判定
            //--------------------
            int intFilIdx;

            // The command must exist in FilterOpt.Val, or the index is -1 and the lookup throws.
            // The grid row is added only when the filter for this command is enabled, but the sent
            // counter below is always incremented.
            intFilIdx = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_ELE_CALL_INFO);
            if (FilterOpt.Enabled[intFilIdx])
            {
                // The display name is taken from the same position in DataLimit.Command.Name as
                // the code in Val; a code not in the list logs only its hex form.
                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_CALL_INFO) >= 0)
                {
                    strMessage = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_CALL_INFO));
                }
                else
                {
                    strMessage = "";
                }

                // Logs the destination as the ELSGW name plus a two-digit bank, for example
                // [Bank07], and the source as a device name plus a three-digit number, here [255].
                // The command is shown as two hex digits plus its name, and the row colour comes
                // from the same filter entry.
                AddGridList(LL_SEND, dtGridELSGWtoSEAC, DateTime.Now, cmbMyIpAdr.Text, dstIP,
                            GetDeviceName(SndBuffer[6]) + "[Bank" + SndBuffer[7].ToString("D2") + "]",
                            GetDeviceName(SndBuffer[4]) + "[" + SndBuffer[5].ToString("D3") + "]",
                            "[" + ConstData.LL_COMMAND_ELE_CALL_INFO.ToString("X2") + "]" + strMessage, SndBuffer, bytLength, (int)spbELSGWnumber.Value, FilterOpt.GridColor[intFilIdx], strFromPort, intSendPort.ToString());
            }

            //--------------------
            // アイコン用カウント
            //--------------------
            IncCounterLabel(lblSndCnt);
            return;
        }

        //-------------------------------------------------------------
        // Function     : Button-Event
        //-------------------------------------------------------------
        private void btnEleCallInfoFloorData_B1_Click(object sender, EventArgs e)
        {
            // Each floor-data button shows the tsf entry for its bank of the current unit. With
            // spbELSGWnumber at 2, the four buttons open entries 4 to 7, the same entries
            // SendEleCallInfoData reads for banks 5 to 8.
            tsf[(int)((spbELSGWnumber.Value - 1) * 4)].Show();
            return;
        }
        private void btnEleCallInfoFloorData_B2_Click(object sender, EventArgs e)
        {
            tsf[(int)((spbELSGWnumber.Value - 1) * 4) + 1].Show();
            return;
        }
        private void btnEleCallInfoFloorData_B3_Click(object sender, EventArgs e)
        {
            tsf[(int)((spbELSGWnumber.Value - 1) * 4) + 2].Show();
            return;
        }
        private void btnEleCallInfoFloorData_B4_Click(object sender, EventArgs e)
        {
            tsf[(int)((spbELSGWnumber.Value - 1) * 4) + 3].Show();
            return;
        }
        private void btnEleCallInfoSend_B1_Click(object sender, EventArgs e)
        {
            // Sends only when this bank's effective box is ticked and the connection is open. An
            // open connection with the box unticked does nothing and shows no message. Bank number
            // example: ELSGW 2, first bank gives (2 - 1) * 4 + 1 = 5.
            if (chkEleStateEffective[0].Checked && blIsOpen)
            {
                byte bytBankNo = (byte)((spbELSGWnumber.Value - 1) * 4 + 1);
                SendEleCallInfoData(bytBankNo);
            }

            if (!blIsOpen)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return;
        }
        private void btnEleCallInfoSend_B2_Click(object sender, EventArgs e)
        {
            if (chkEleStateEffective[1].Checked && blIsOpen)
            {
                byte bytBankNo = (byte)((spbELSGWnumber.Value - 1) * 4 + 2);
                SendEleCallInfoData(bytBankNo);
            }

            if (!blIsOpen)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return;
        }
        private void btnEleCallInfoSend_B3_Click(object sender, EventArgs e)
        {
            if (chkEleStateEffective[2].Checked && blIsOpen)
            {
                byte bytBankNo = (byte)((spbELSGWnumber.Value - 1) * 4 + 3);
                SendEleCallInfoData(bytBankNo);
            }

            if (!blIsOpen)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return;
        }
        private void btnEleCallInfoSend_B4_Click(object sender, EventArgs e)
        {
            if (chkEleStateEffective[3].Checked && blIsOpen)
            {
                // The fourth bank of unit n is 4n, so the number fits in a byte only while
                // spbELSGWnumber is at most 63.
                byte bytBankNo = (byte)((spbELSGWnumber.Value - 1) * 4 + 4);
                SendEleCallInfoData(bytBankNo);
            }

            if (!blIsOpen)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return;
        }

        //-------------------------------------------------------------
        // Function     : CheckBox-Event
        //-------------------------------------------------------------
        private void chkGeneralPktEffective_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkCheckBox = (CheckBox)sender;

            // The state is kept in bolGeneralPktEffective and also enables or disables the whole
            // per-bank tab.
            bolGeneralPktEffective = chkCheckBox.Checked;

            if (bolGeneralPktEffective)
            {
                tabGeneralPktBank.Enabled = true;
            }
            else
            {
                tabGeneralPktBank.Enabled = false;

                // Unticking every continuous-send box lets any handler attached to those boxes
                // stop its bank's timer, so turning the feature off also ends continuous sending.
                // A box that is already unticked raises no event.
                for (int i = 0; i < GeneralPktOption.Length; i++)
                {
                    GeneralPktOption[i].chkSndCont.Checked = false;
                }
            }
            return;
        }

        //-------------------------------------------------------------
        // Function     : GeneralPKT コントロール初期設定
        //-------------------------------------------------------------
        private void SetGeneralPktOptionCtrl()
        {
            // Binds the designer's per-bank controls into GeneralPktOption entries 0 to 3 so the
            // shared handlers can work by bank index; every other method here that touches
            // GeneralPktOption relies on these bindings being in place.
            GeneralPktOption[0].cmbComType = cmbGeneralPktComType_B1;
            GeneralPktOption[1].cmbComType = cmbGeneralPktComType_B2;
            GeneralPktOption[2].cmbComType = cmbGeneralPktComType_B3;
            GeneralPktOption[3].cmbComType = cmbGeneralPktComType_B4;

            GeneralPktOption[0].lblIPaddress = lblGeneralPktIp_B1;
            GeneralPktOption[1].lblIPaddress = lblGeneralPktIp_B2;
            GeneralPktOption[2].lblIPaddress = lblGeneralPktIp_B3;
            GeneralPktOption[3].lblIPaddress = lblGeneralPktIp_B4;

            GeneralPktOption[0].txtIPaddress = new TextBox[4] { txtGeneralPktIp_1_B1, txtGeneralPktIp_2_B1,
                                                                txtGeneralPktIp_3_B1, txtGeneralPktIp_4_B1 };
            GeneralPktOption[1].txtIPaddress = new TextBox[4] { txtGeneralPktIp_1_B2, txtGeneralPktIp_2_B2,
                                                                txtGeneralPktIp_3_B2, txtGeneralPktIp_4_B2 };
            GeneralPktOption[2].txtIPaddress = new TextBox[4] { txtGeneralPktIp_1_B3, txtGeneralPktIp_2_B3,
                                                                txtGeneralPktIp_3_B3, txtGeneralPktIp_4_B3 };
            GeneralPktOption[3].txtIPaddress = new TextBox[4] { txtGeneralPktIp_1_B4, txtGeneralPktIp_2_B4,
                                                                txtGeneralPktIp_3_B4, txtGeneralPktIp_4_B4 };

            GeneralPktOption[0].cmbDevType = cmbGeneralPktDstType_B1;
            GeneralPktOption[1].cmbDevType = cmbGeneralPktDstType_B2;
            GeneralPktOption[2].cmbDevType = cmbGeneralPktDstType_B3;
            GeneralPktOption[3].cmbDevType = cmbGeneralPktDstType_B4;

            GeneralPktOption[0].spnDevNum = spnGeneralPktDstNum_B1;
            GeneralPktOption[1].spnDevNum = spnGeneralPktDstNum_B2;
            GeneralPktOption[2].spnDevNum = spnGeneralPktDstNum_B3;
            GeneralPktOption[3].spnDevNum = spnGeneralPktDstNum_B4;

            GeneralPktOption[0].txtSndIntval = txtGeneralPktIntval_B1;
            GeneralPktOption[1].txtSndIntval = txtGeneralPktIntval_B2;
            GeneralPktOption[2].txtSndIntval = txtGeneralPktIntval_B3;
            GeneralPktOption[3].txtSndIntval = txtGeneralPktIntval_B4;

            GeneralPktOption[0].chkSndCont = chkGeneralPktContSnd_B1;
            GeneralPktOption[1].chkSndCont = chkGeneralPktContSnd_B2;
            GeneralPktOption[2].chkSndCont = chkGeneralPktContSnd_B3;
            GeneralPktOption[3].chkSndCont = chkGeneralPktContSnd_B4;

            // Each bank gets 17 data boxes; the loop below limits each to two upper-case
            // characters, one hex byte per box.
            GeneralPktOption[0].txtData = new TextBox[17] { txtGeneralPktDat1_B1, txtGeneralPktDat2_B1, txtGeneralPktDat3_B1, txtGeneralPktDat4_B1, txtGeneralPktDat5_B1,
                                                            txtGeneralPktDat6_B1, txtGeneralPktDat7_B1, txtGeneralPktDat8_B1, txtGeneralPktDat9_B1, txtGeneralPktDat10_B1,
                                                            txtGeneralPktDat11_B1, txtGeneralPktDat12_B1, txtGeneralPktDat13_B1, txtGeneralPktDat14_B1, txtGeneralPktDat15_B1,
                                                            txtGeneralPktDat16_B1, txtGeneralPktDat17_B1 };
            GeneralPktOption[1].txtData = new TextBox[17] { txtGeneralPktDat1_B2, txtGeneralPktDat2_B2, txtGeneralPktDat3_B2, txtGeneralPktDat4_B2, txtGeneralPktDat5_B2,
                                                            txtGeneralPktDat6_B2, txtGeneralPktDat7_B2, txtGeneralPktDat8_B2, txtGeneralPktDat9_B2, txtGeneralPktDat10_B2,
                                                            txtGeneralPktDat11_B2, txtGeneralPktDat12_B2, txtGeneralPktDat13_B2, txtGeneralPktDat14_B2, txtGeneralPktDat15_B2,
                                                            txtGeneralPktDat16_B2, txtGeneralPktDat17_B2 };
            GeneralPktOption[2].txtData = new TextBox[17] { txtGeneralPktDat1_B3, txtGeneralPktDat2_B3, txtGeneralPktDat3_B3, txtGeneralPktDat4_B3, txtGeneralPktDat5_B3,
                                                            txtGeneralPktDat6_B3, txtGeneralPktDat7_B3, txtGeneralPktDat8_B3, txtGeneralPktDat9_B3, txtGeneralPktDat10_B3,
                                                            txtGeneralPktDat11_B3, txtGeneralPktDat12_B3, txtGeneralPktDat13_B3, txtGeneralPktDat14_B3, txtGeneralPktDat15_B3,
                                                            txtGeneralPktDat16_B3, txtGeneralPktDat17_B3 };
            GeneralPktOption[3].txtData = new TextBox[17] { txtGeneralPktDat1_B4, txtGeneralPktDat2_B4, txtGeneralPktDat3_B4, txtGeneralPktDat4_B4, txtGeneralPktDat5_B4,
                                                            txtGeneralPktDat6_B4, txtGeneralPktDat7_B4, txtGeneralPktDat8_B4, txtGeneralPktDat9_B4, txtGeneralPktDat10_B4,
                                                            txtGeneralPktDat11_B4, txtGeneralPktDat12_B4, txtGeneralPktDat13_B4, txtGeneralPktDat14_B4, txtGeneralPktDat15_B4,
                                                            txtGeneralPktDat16_B4, txtGeneralPktDat17_B4 };

            GeneralPktOption[0].lblData = lblGeneralPktData_B1;
            GeneralPktOption[1].lblData = lblGeneralPktData_B2;
            GeneralPktOption[2].lblData = lblGeneralPktData_B3;
            GeneralPktOption[3].lblData = lblGeneralPktData_B4;

            // Starts with the feature off and its tab disabled. This comes after the chkSndCont
            // bindings because the handler for this box walks every chkSndCont when it is
            // unticked.
            chkGeneralPktEffective.Checked = false;
            tabGeneralPktBank.Enabled = false;


            // [GENERAL_PKT] IP_ADDRESS in the ini, where set, replaces the default destination below.
            string strIniIp = iniFile.getValueString("GENERAL_PKT", "IP_ADDRESS");
            string[] strIniIpParts = strIniIp.Split('.');
            for (int i = 0; i < GeneralPktOption.Length; i++)
            {
                // The item order matters: cmbGeneralPktComType_SelectedIndexChanged treats 0 as
                // Unicast, 1 as Multicast and 2 as Broadcast.
                GeneralPktOption[i].cmbComType.Items.Clear();
                GeneralPktOption[i].cmbComType.Items.Add("Unicast");
                GeneralPktOption[i].cmbComType.Items.Add("Multicast");
                GeneralPktOption[i].cmbComType.Items.Add("Broadcast");
                // Any handler reacting to this selection runs here, before the address texts below
                // are written, so those texts are the ones left after setup.
                GeneralPktOption[i].cmbComType.SelectedIndex = 0;

                // The label holds the address actually used for sending; the four boxes only feed
                // it when the IP button accepts them.
                GeneralPktOption[i].lblIPaddress.Text = "192.168.0.100";

                GeneralPktOption[i].txtIPaddress[0].Text = "192";
                GeneralPktOption[i].txtIPaddress[1].Text = "168";
                GeneralPktOption[i].txtIPaddress[2].Text = "0";
                GeneralPktOption[i].txtIPaddress[3].Text = "100";
                if (strIniIpParts.Length == 4)
                {
                    GeneralPktOption[i].lblIPaddress.Text = strIniIp;
                    for (int j = 0; j < strIniIpParts.Length; j++)
                        GeneralPktOption[i].txtIPaddress[j].Text = strIniIpParts[j];
                }

                GeneralPktOption[i].txtIPaddress[0].MaxLength = 3;
                GeneralPktOption[i].txtIPaddress[1].MaxLength = 3;
                GeneralPktOption[i].txtIPaddress[2].MaxLength = 3;
                GeneralPktOption[i].txtIPaddress[3].MaxLength = 3;

                // The first octet is locked from the start, matching the Unicast layout, in which
                // it comes from the local address.
                GeneralPktOption[i].txtIPaddress[0].ReadOnly = true;

                SetDevTypeComboBox(GeneralPktOption[i].cmbDevType);
                // Picks the default type by its display text, which must be one of the items
                // SetDevTypeComboBox adds; the general packet sends this combo's position in
                // DataLimit.DeviceType.Val as its source device type.
                GeneralPktOption[i].cmbDevType.Text = "[E0]OPTION_01";

                // 0 to 255 fits byte 5 of the general packet; spnGeneralPktDstNum_ValueChanged
                // narrows the usable values further to 0 to 127 and 255.
                GeneralPktOption[i].spnDevNum.Minimum = 0;
                GeneralPktOption[i].spnDevNum.Maximum = 255;

                GeneralPktOption[i].txtSndIntval.MaxLength = 6;
                // Shows the timer's current interval as the starting value. Up to six digits can
                // be typed, and the range is checked only when continuous sending is switched on.
                GeneralPktOption[i].txtSndIntval.Text = tmrGeneralPkt[i].Interval.ToString();

                GeneralPktOption[i].chkSndCont.Checked = false;

                // The data boxes start empty; SendGeneralPktData takes its payload from lblData,
                // not from these boxes.
                for (int j = 0; j < GeneralPktOption[i].txtData.Length; j++)
                {
                    GeneralPktOption[i].txtData[j].Text = "";
                    GeneralPktOption[i].txtData[j].MaxLength = 2;
                    GeneralPktOption[i].txtData[j].CharacterCasing = CharacterCasing.Upper;
                }

                GeneralPktOption[i].lblData.Text = "";
            }
            return;
        }

        //-------------------------------------------------------------
        // Function     : NumericUpDown-Event
        //-------------------------------------------------------------
        private void spnGeneralPktDstNum_ValueChanged(object sender, EventArgs e)
        {
            // Keeps only 0 to 127 and 255. Anything above 127 jumps to 255, so stepping up from
            // 127 goes straight to 255. Stepping down from 255 gives 254 while the edit text still
            // reads 255, and that case is turned into 127. Each assignment raises this handler
            // again, but 127 and 255 then pass unchanged.
            NumericUpDown spnNumericUpDown = (NumericUpDown)sender;

            if ((spnNumericUpDown.ActiveControl.Text == "255") && (spnNumericUpDown.Value == 254))
            {
                spnNumericUpDown.Value = 127;
            }
            else if (spnNumericUpDown.Value > 127)
            {
                spnNumericUpDown.Value = 255;
            }

            return;
        }

        //-------------------------------------------------------------
        // Function     : Combo-Event
        //-------------------------------------------------------------
        private void cmbMyIpAdr_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmbbox = (ComboBox)sender;
            // When the local address changes, each bank in Unicast mode takes its first octet from
            // it. Only the text box changes, so the sending label keeps its old address until the
            // IP button is pressed again.
            string[] strIpAdr = cmbbox.Text.Split(new Char[] { '.' });

            for (int i = 0; i < GeneralPktOption.Length; i++)
            {
                if (GeneralPktOption[i].cmbComType.SelectedIndex == 0)
                {
                    GeneralPktOption[i].txtIPaddress[0].Text = strIpAdr[0];
                }
            }
            return;
        }

        /// <summary>
        /// The four per-bank handlers differ only in the bank index, 0 to 3, that they pass on.
        /// </summary>
        private void cmbGeneralPktComType_B1_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGeneralPktComType_SelectedIndexChanged(0);
            return;
        }
        private void cmbGeneralPktComType_B2_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGeneralPktComType_SelectedIndexChanged(1);
            return;
        }
        private void cmbGeneralPktComType_B3_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGeneralPktComType_SelectedIndexChanged(2);
            return;
        }
        private void cmbGeneralPktComType_B4_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbGeneralPktComType_SelectedIndexChanged(3);
            return;
        }
        /// <summary>
        /// Refills the bank's four address boxes for the chosen communication type and locks, in
        /// grey and read-only, the octets that come from elsewhere. The sending label is not
        /// changed here.
        /// </summary>
        private void cmbGeneralPktComType_SelectedIndexChanged(int intBankIdx)
        {
            switch (GeneralPktOption[intBankIdx].cmbComType.SelectedIndex)
            {
                case 0:     // Unicast
                    string[] strMyIpAdr = cmbMyIpAdr.Text.Split(new Char[] { '.' });
                    GeneralPktOption[intBankIdx].txtIPaddress[0].Text = strMyIpAdr[0];
                    GeneralPktOption[intBankIdx].txtIPaddress[1].Text = "168";
                    GeneralPktOption[intBankIdx].txtIPaddress[2].Text = "0";
                    GeneralPktOption[intBankIdx].txtIPaddress[3].Text = "100";
                    GeneralPktOption[intBankIdx].txtIPaddress[0].ReadOnly = true;
                    GeneralPktOption[intBankIdx].txtIPaddress[1].ReadOnly = false;
                    GeneralPktOption[intBankIdx].txtIPaddress[2].ReadOnly = false;
                    GeneralPktOption[intBankIdx].txtIPaddress[3].ReadOnly = false;
                    GeneralPktOption[intBankIdx].txtIPaddress[0].BackColor = Color.LightGray;
                    GeneralPktOption[intBankIdx].txtIPaddress[1].BackColor = Color.White;
                    GeneralPktOption[intBankIdx].txtIPaddress[2].BackColor = Color.White;
                    GeneralPktOption[intBankIdx].txtIPaddress[3].BackColor = Color.White;
                    break;
                case 1:     // Multicast
                    // Multicast copies the OTHER multicast address and locks its first two octets;
                    // the text must split into at least four parts.
                    string[] strMcaIpAdr = txtMulticastIpOTHER.Text.Split(new Char[] { '.' });
                    GeneralPktOption[intBankIdx].txtIPaddress[0].Text = strMcaIpAdr[0];
                    GeneralPktOption[intBankIdx].txtIPaddress[1].Text = strMcaIpAdr[1];
                    GeneralPktOption[intBankIdx].txtIPaddress[2].Text = strMcaIpAdr[2];
                    GeneralPktOption[intBankIdx].txtIPaddress[3].Text = strMcaIpAdr[3];
                    GeneralPktOption[intBankIdx].txtIPaddress[0].ReadOnly = true;
                    GeneralPktOption[intBankIdx].txtIPaddress[1].ReadOnly = true;
                    GeneralPktOption[intBankIdx].txtIPaddress[2].ReadOnly = false;
                    GeneralPktOption[intBankIdx].txtIPaddress[3].ReadOnly = false;
                    GeneralPktOption[intBankIdx].txtIPaddress[0].BackColor = Color.LightGray;
                    GeneralPktOption[intBankIdx].txtIPaddress[1].BackColor = Color.LightGray;
                    GeneralPktOption[intBankIdx].txtIPaddress[2].BackColor = Color.White;
                    GeneralPktOption[intBankIdx].txtIPaddress[3].BackColor = Color.White;
                    break;
                case 2:     // Broadcast
                    // Broadcast takes the whole address from txtBroadcastIp and leaves none of it
                    // editable.
                    string[] strBdcIp = txtBroadcastIp.Text.Split(new Char[] { '.' });
                    GeneralPktOption[intBankIdx].txtIPaddress[0].Text = strBdcIp[0];
                    GeneralPktOption[intBankIdx].txtIPaddress[1].Text = strBdcIp[1];
                    GeneralPktOption[intBankIdx].txtIPaddress[2].Text = strBdcIp[2];
                    GeneralPktOption[intBankIdx].txtIPaddress[3].Text = strBdcIp[3];
                    GeneralPktOption[intBankIdx].txtIPaddress[0].ReadOnly = true;
                    GeneralPktOption[intBankIdx].txtIPaddress[1].ReadOnly = true;
                    GeneralPktOption[intBankIdx].txtIPaddress[2].ReadOnly = true;
                    GeneralPktOption[intBankIdx].txtIPaddress[3].ReadOnly = true;
                    GeneralPktOption[intBankIdx].txtIPaddress[0].BackColor = Color.LightGray;
                    GeneralPktOption[intBankIdx].txtIPaddress[1].BackColor = Color.LightGray;
                    GeneralPktOption[intBankIdx].txtIPaddress[2].BackColor = Color.LightGray;
                    GeneralPktOption[intBankIdx].txtIPaddress[3].BackColor = Color.LightGray;
                    break;
                default:
                    break;
            }
            return;
        }

        //-------------------------------------------------------------
        // Function     : GeneralPKT-Event
        //-------------------------------------------------------------
        private void btnGeneralPktIp_B1_Click(object sender, EventArgs e)
        {
            btnGeneralPktIp_Click(0);
            return;
        }
        private void btnGeneralPktIp_B2_Click(object sender, EventArgs e)
        {
            btnGeneralPktIp_Click(1);
            return;
        }
        private void btnGeneralPktIp_B3_Click(object sender, EventArgs e)
        {
            btnGeneralPktIp_Click(2);
            return;
        }
        private void btnGeneralPktIp_B4_Click(object sender, EventArgs e)
        {
            btnGeneralPktIp_Click(3);
            return;
        }
        private void btnGeneralPktIp_Click(int intBankIdx)
        {
            string strIpAdr;

            // Joins the four boxes with dots, so 192, 168, 0 and 5 give 192.168.0.5. The label,
            // which SendGeneralPktData uses as its destination, changes only when ChkIPadrForm
            // accepts the result; a rejected address leaves the previous label in place.
            strIpAdr = GeneralPktOption[intBankIdx].txtIPaddress[0].Text + "."
                     + GeneralPktOption[intBankIdx].txtIPaddress[1].Text + "."
                     + GeneralPktOption[intBankIdx].txtIPaddress[2].Text + "."
                     + GeneralPktOption[intBankIdx].txtIPaddress[3].Text;

            if (ChkIPadrForm(strIpAdr))
            {
                GeneralPktOption[intBankIdx].lblIPaddress.Text = strIpAdr;
            }
            else
            {
                MessageBox.Show("IP Address Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return;
        }
        private void btnGeneralPktClr_B1_Click(object sender, EventArgs e)
        {
            btnGeneralPktClr_Click(0);
            return;
        }
        private void btnGeneralPktClr_B2_Click(object sender, EventArgs e)
        {
            btnGeneralPktClr_Click(1);
            return;
        }
        private void btnGeneralPktClr_B3_Click(object sender, EventArgs e)
        {
            btnGeneralPktClr_Click(2);
            return;
        }
        private void btnGeneralPktClr_B4_Click(object sender, EventArgs e)
        {
            btnGeneralPktClr_Click(3);
            return;
        }
        private void btnGeneralPktClr_Click(int intBankIdx)
        {
            // Clearing also resets any colour on the data boxes to white; lblData, which holds
            // what is actually sent, is left as it is.
            for (int i = 0; i < GeneralPktOption[intBankIdx].txtData.Length; i++)
            {
                GeneralPktOption[intBankIdx].txtData[i].Text = "";
                GeneralPktOption[intBankIdx].txtData[i].BackColor = Color.White;
            }
        }

        private void btnGeneralPktSnd_B1_Click(object sender, EventArgs e)
        {
            btnGeneralPktSnd_Click(0);
            return;
        }
        private void btnGeneralPktSnd_B2_Click(object sender, EventArgs e)
        {
            btnGeneralPktSnd_Click(1);
            return;
        }
        private void btnGeneralPktSnd_B3_Click(object sender, EventArgs e)
        {
            btnGeneralPktSnd_Click(2);
            return;
        }
        private void btnGeneralPktSnd_B4_Click(object sender, EventArgs e)
        {
            btnGeneralPktSnd_Click(3);
            return;
        }
        private void btnGeneralPktSnd_Click(int intBankIdx)
        {
            if (blIsOpen)
            {
                // Turns the index from 0 into the bank number counted from 1 across units: ELSGW 3
                // with bank index 1 gives (3 - 1) * 4 + 2 = 10.
                byte bytBankNo = (byte)(((spbELSGWnumber.Value - 1) * 4) + (intBankIdx + 1));
                SendGeneralPktData(intBankIdx, bytBankNo);
            }
            else
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return;
        }
        private void SendGeneralPktData(int intBankIdx, byte bytBankNumber)
        {
            // The payload may be at most 18 bytes. 18 data bytes need no padding and fill the 32
            // bytes exactly, and 17 need one padding byte and also fill them.
            byte[] SndBuffer = new byte[32];
            string strMessage = "";

            SndBuffer[0] = 23;							// Send Destination
            SndBuffer[1] = 48;								// FC code

            // The destination-type combo's SelectedIndex indexes DataLimit.DeviceType.Val
            // directly, so its items must be in the same order as that list. The spinner value, 0
            // to 127 or 255, becomes the source device number.
            SndBuffer[4] = (byte)(DataLimit.DeviceType.Val[GeneralPktOption[intBankIdx].cmbDevType.SelectedIndex]);					    // Source Device Type
            SndBuffer[5] = (byte)(GeneralPktOption[intBankIdx].spnDevNum.Value);                    // Source Device Number

            SndBuffer[6] = ConstData.LL_MACHINE_TYPE_ELSGW;					// Destination Device Type
            SndBuffer[7] = bytBankNumber;                           // Destination Device Number
            SndBuffer[8] = 0;                                       // Reserve(0x00 fixed)
            SndBuffer[9] = 0;										// Controller Msg Divide
            SndBuffer[10] = 0;										// Level Notice Divide
            SndBuffer[11] = 0;										// Reserve(0x00 fixed)

            SndBuffer[ConstData.LL_HEADER_SIZE] = ConstData.LL_COMMAND_GENERAL_PKT_SND;						// Command code

            //------------------
            // lblDataにセットしたデータパケットを取得
            //------------------
            byte bytPktDatLen = 0;
            // Padding is computed from 2 plus the data count, so that sum plus the padding is a
            // multiple of 4. Example: 01 A2 FF gives 3 bytes, (2 + 3) % 4 = 1, padding 3, byte 3 =
            // 8 and 20 bytes passed on. An empty payload gives padding 2, byte 3 = 4 and 16 bytes.
            byte bytPadLength;
            // lblData is split on single spaces, as in 01 A2 FF, and each part is read as hex into
            // bytes 14 onward. Parsing stops at the first empty part, so a trailing or doubled
            // space ends the payload there. A part that is not valid hex makes Convert.ToByte
            // throw.
            string[] strPktData = GeneralPktOption[intBankIdx].lblData.Text.Split(new Char[] { ' ' });
            for (bytPktDatLen = 0; bytPktDatLen < strPktData.Length; bytPktDatLen++)
            {
                if (strPktData[bytPktDatLen] == "") break;
                SndBuffer[14 + bytPktDatLen] = Convert.ToByte(strPktData[bytPktDatLen], 16);
            }
            // データパケットのボーダー整列
            bytPadLength = (byte)(4 - ((2 + bytPktDatLen) % 4));
            if (bytPadLength >= 4)
            {
                bytPadLength = 0;
            }
            for (int k = 0; k < bytPadLength; k++)
            {
                SndBuffer[14 + bytPktDatLen + k] = 0x00;
            }

            // The length bytes are written only now because they depend on the parsed count and
            // the padding.
            SndBuffer[2] = 0x00;					// Length for memory(High)
            SndBuffer[3] = (byte)(2 + bytPktDatLen + bytPadLength);
            SndBuffer[13] = bytPktDatLen;

            // Sends to the label's address, the one the IP button last accepted, with 14 plus data
            // plus padding as the count.
            Sock.PutSndPacket(GeneralPktOption[intBankIdx].lblIPaddress.Text, intSendPort, SndBuffer, 14 + bytPktDatLen + bytPadLength);


            //--------------------
            // フィルタ判定
            //--------------------
            int intFilIdx;

            // The command must exist in FilterOpt.Val, or the index is -1 and the lookup throws.
            // The counter is incremented even when logging is filtered out.
            intFilIdx = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_GENERAL_PKT_SND);
            if (FilterOpt.Enabled[intFilIdx])
            {
                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_GENERAL_PKT_SND) >= 0)
                {
                    strMessage = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_GENERAL_PKT_SND));
                }
                else
                {
                    strMessage = "";
                }

                // Uses the same log layout as the call-info packet, but the destination is the
                // bank's label address and the source number is the spinner value.
                AddGridList(LL_SEND, dtGridELSGWtoSEAC, DateTime.Now, cmbMyIpAdr.Text, GeneralPktOption[intBankIdx].lblIPaddress.Text,
                            GetDeviceName(SndBuffer[6]) + "[Bank" + SndBuffer[7].ToString("D2") + "]",
                            GetDeviceName(SndBuffer[4]) + "[" + SndBuffer[5].ToString("D3") + "]",
                            "[" + ConstData.LL_COMMAND_GENERAL_PKT_SND.ToString("X2") + "]" + strMessage, SndBuffer, 14 + bytPktDatLen + bytPadLength, (int)spbELSGWnumber.Value, FilterOpt.GridColor[intFilIdx], strFromPort, intSendPort.ToString());
            }

            IncCounterLabel(lblSndCnt);
            return;
        }
        private void chkGeneralPktContSnd_B1_CheckedChanged(object sender, EventArgs e)
        {
            chkGeneralPktContSnd_CheckedChanged((CheckBox)sender, 0);
            return;
        }
        private void chkGeneralPktContSnd_B2_CheckedChanged(object sender, EventArgs e)
        {
            chkGeneralPktContSnd_CheckedChanged((CheckBox)sender, 1);
            return;
        }
        private void chkGeneralPktContSnd_B3_CheckedChanged(object sender, EventArgs e)
        {
            chkGeneralPktContSnd_CheckedChanged((CheckBox)sender, 2);
            return;
        }
        private void chkGeneralPktContSnd_B4_CheckedChanged(object sender, EventArgs e)
        {
            chkGeneralPktContSnd_CheckedChanged((CheckBox)sender, 3);
            return;
        }

        /// <summary>
        /// Ticking while connected checks the interval, locks the box, copies the interval to the
        /// bank's timer and starts it. Unticking while connected stops the timer and unlocks the
        /// box. Unticking while disconnected changes nothing, so the timer keeps whatever state it
        /// had.
        /// </summary>
        private void chkGeneralPktContSnd_CheckedChanged(CheckBox chkBox, int intBankIdx)
        {
            if (chkBox.Checked)
            {
                if (blIsOpen)
                {
                    // An empty or out-of-range interval turns the box pink, cancels the check and
                    // says why. The pink clears on the next valid keypress.
                    if (GeneralPktOption[intBankIdx].txtSndIntval.Text == "")
                    {
                        // Setting Checked back to false raises CheckedChanged again on the
                        // unticked path, which, while connected, disables the timer and unlocks
                        // the box before this return runs.
                        chkBox.Checked = false;
                        GeneralPktOption[intBankIdx].txtSndIntval.BackColor = Color.Pink;
                        MessageBox.Show(LL_MESSAGE_INTERVAL_NOT_SET, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // The limits come from intvalGeneralPkt for this bank and are inclusive at
                    // both ends; int.Parse needs the text to be plain digits.
                    if (int.Parse(GeneralPktOption[intBankIdx].txtSndIntval.Text) < intvalGeneralPkt[intBankIdx].min
                      || intvalGeneralPkt[intBankIdx].max < int.Parse(GeneralPktOption[intBankIdx].txtSndIntval.Text))
                    {
                        chkBox.Checked = false;
                        GeneralPktOption[intBankIdx].txtSndIntval.BackColor = Color.Pink;
                        MessageBox.Show(LL_MESSAGE_INTERVAL_NOT_RANGE, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The box stays locked while the timer runs, so its text matches the interval
                    // in use; it is unlocked only on the unticked path.
                    GeneralPktOption[intBankIdx].txtSndIntval.ReadOnly = true;
                    tmrGeneralPkt[intBankIdx].Interval = int.Parse(GeneralPktOption[intBankIdx].txtSndIntval.Text);
                    tmrGeneralPkt[intBankIdx].Enabled = true;     
                }
                else
                {
                    // Without a connection the tick is undone and a warning shown, so this method
                    // never starts the timer while blIsOpen is false.
                    chkBox.Checked = false;
                    MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                if (blIsOpen)
                {
                    tmrGeneralPkt[intBankIdx].Enabled = false;
                    GeneralPktOption[intBankIdx].txtSndIntval.ReadOnly = false;
                }
            }
            return;
        }

        //-------------------------------------------------------------
        // Function     : keypress events
        //-------------------------------------------------------------
        private void txtGeneralPktData_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            Common comm = new Common();

            // A key is accepted only when Common.Z_KeyHexChk approves its character. An accepted
            // key also clears any colour left on the box, and a rejected one is swallowed by
            // setting Handled.
            if (comm.Z_KeyHexChk(e.KeyChar) == true)
                txtbox.BackColor = Color.White;
            else
            {
                e.Handled = true;
            }
            return;
        }

        private void txtGeneralPktIntval_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            Common comm = new Common();

            // Uses the same pattern for the interval box with Z_KeyNumChk, which gets the whole
            // event. An accepted key clears the pink that is set when continuous sending refuses
            // the interval.
            if (comm.Z_KeyNumChk(e) == true)
                txtbox.BackColor = Color.White;
            else
            {
                e.Handled = true;
            }
            return;
        }

    }
}
