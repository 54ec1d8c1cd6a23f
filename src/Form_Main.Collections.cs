/*
 * Builds and sends fixed 20-byte UDP telegrams on behalf of up to four elevator banks per emulated
 * gateway, and keeps the form's controls in step with the settings that drive those sends.
 * Settings come from the ELSGW_INFO ini section and from check boxes and radio buttons. Timers and
 * buttons pick each enabled bank and turn its index into a bank address. The send methods fill the
 * header and payload, send through Sock, optionally add a row to the ELSGW-to-SEAC grid when that
 * command's filter is on, and always bump the send counter. SetSmphnOptionCtrl must run before any
 * smartphone-info send, because those sends read the per-bank controls through the SmphnInfoOption
 * slots it fills.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELSGW_Emulator
{
    partial class Form_Main
    {
        /// <summary>
        /// Reads every key in the ELSGW_INFO section. Unknown keys are ignored. Most values go
        /// through int.Parse, so a non-numeric value throws.
        /// </summary>
        private void IniRead_ElsgwInfo_GroupKey()
        {
            // Keys are handled in whatever order GetKeys returns them, and each key only
            // overwrites its own target, so a repeated key leaves the last value read.
            foreach (string key in iniFile.GetKeys("ELSGW_INFO"))
            {
                string strValue = iniFile.getValueString("ELSGW_INFO", key);

                switch (key)
                {
                    case "PILOT_EFFECTIVE":
                        // Only an exact 0 disables the gateway-number selector; any other integer,
                        // including negatives, enables it.
                        if (int.Parse(strValue) == 0)
                        {
                            spbELSGWnumber.Enabled = false;
                        }
                        else
                        {
                            spbELSGWnumber.Enabled = true;
                        }
                        break;
                    case "ELE_OPERATE_STA_IP":
                        // EleOperateIP takes a copy of the chosen text box's text at read time, so
                        // the multicast and broadcast boxes must already hold their addresses, and
                        // later edits to those boxes do not change EleOperateIP.
                        switch (strValue)
                        {
                            case "MULTICAST_ELE":
                                EleOperateIP = txtMulticastIpEle.Text;
                                break;
                            case "MULTICAST_SECU":
                                EleOperateIP = txtMulticastIpSEAC.Text;
                                break;
                            case "MULTICAST_DISP":
                                EleOperateIP = txtMulticastIpINDI.Text;
                                break;
                            case "BROADCAST":
                                EleOperateIP = txtBroadcastIp.Text;
                                break;
                            // Any unrecognised value, including an empty one, falls back to the
                            // SEAC multicast address.
                            default:
                                EleOperateIP = txtMulticastIpSEAC.Text;
                                break;
                        }
                        break;
                    case "VERIFICATION_ACCEPT_IP":
                        // The same address goes to both the editable box and the label, so the two
                        // start out showing the same value.
                        txtVerifyManualIP.Text = strValue;
                        lblVerifyManualIP.Text = strValue;
                        break;
                    case "MY_BROADCAST_DISP":
                        intMyBroadcastDisp = int.Parse(strValue);
                        break;
                    case "VERIFICATION_FULLAUTO":
                        // These flags are true only for the exact value 1, so 2 or -1 give false
                        // rather than an error.
                        bolVerificationFullAuto = int.Parse(strValue) == 1;
                        break;
                    case "VERIFICATION_AUTOREPLY":
                        bolVerificationAutoReply = int.Parse(strValue) == 1;
                        break;
                    case "VERIFICATION_MANUALREPLY":
                        bolVerificationManualReply = int.Parse(strValue) == 1;
                        break;
                    case "ELE_OPE_FULLAUTO":
                        bolEleOpeFullAuto = int.Parse(strValue) == 1;
                        break;
                    case "ELE_OPE_MANUAL":
                        bolEleOpeManual = int.Parse(strValue) == 1;
                        break;
                    case "DESTINATION_SEND_PORT":
                        bolDestinationSendPort = int.Parse(strValue) == 1;
                        break;
                    case "ELE_CALL_INFO_FULLAUTO":
                        bolEleCallInfoFullauto = int.Parse(strValue) == 1;
                        break;
                    case "ELE_CALL_INFO_MANUAL":
                        bolEleCallInfoManual = int.Parse(strValue) == 1;
                        break;
                    case "SMARTPHONE_INFO_FULLAUTO":
                        bolSmartphoneInfoFullauto = int.Parse(strValue) == 1;
                        break;
                    case "SMARTPHONE_INFO_MANUAL":
                        bolSmartphoneInfoManual = int.Parse(strValue) == 1;
                        break;
                    case "TIME_INFO_EFFECTIVE":
                        bolTimeInfoEffective = int.Parse(strValue) == 1;
                        break;
                    case "TITLE":
                        // The window caption is replaced with the ini value as written.
                        this.Text = strValue;
                        break;
                }
            }
        }

        private void tmrEleCallInfo_Tick(object sender, EventArgs e)
        {
            // Sends one elevator-call-info telegram per checked bank on every tick. The bank
            // address is (index + 1) + (gateway number - 1) * 4; for example, gateway 3 with the
            // second box checked gives 2 + 8 = 10.
            for (int i = 0; i < chkEleStateEffective.Length; i++)
            {
                if (chkEleStateEffective[i].Checked)
                {
                    SendEleCallInfoData((byte)((i + 1) + ((spbELSGWnumber.Value - 1) * 4)));
                }
            }
        }

        private void tmrSmartphoneInfo_Tick(object sender, EventArgs e)
        {
            // Same bank walk and address formula as the elevator-call timer, but each checked bank
            // gets a smartphone-info telegram built from that bank's own controls.
            for (int i = 0; i < chkEleStateEffective.Length; i++)
            {
                if (chkEleStateEffective[i].Checked)
                {
                    SendSmartphoneInfoData((byte)((i + 1) + ((spbELSGWnumber.Value - 1) * 4)));
                }
            }
        }

        /// <summary>
        /// Each of the four general-packet timers passes its fixed bank index, 0 to 3, to the
        /// shared tick routine.
        /// </summary>
        private void tmrGeneralPkt_B1_Tick(object sender, EventArgs e)
        {
            tmrGeneralPkt_Tick(0);
        }

        private void tmrGeneralPkt_B2_Tick(object sender, EventArgs e)
        {
            tmrGeneralPkt_Tick(1);
        }

        private void tmrGeneralPkt_B3_Tick(object sender, EventArgs e)
        {
            tmrGeneralPkt_Tick(2);
        }

        private void tmrGeneralPkt_B4_Tick(object sender, EventArgs e)
        {
            tmrGeneralPkt_Tick(3);
        }
        private void tmrGeneralPkt_Tick(int intBankIdx)
        {
            // Bank address = (gateway number - 1) * 4 + index + 1; for example, gateway 2 with
            // index 3 gives 4 + 3 + 1 = 8. The index is passed along as well, so the sender can
            // pick that bank's own settings.
            byte bytBankNumber = (byte)(((spbELSGWnumber.Value - 1) * 4) + intBankIdx + 1);
            SendGeneralPktData(intBankIdx, bytBankNumber);
        }

        private void SendPowerOnData(byte bytBankNumber)
        {
            // The telegram is always 20 bytes, and every byte is set explicitly below.
            byte[] bufSndData = new byte[20];
            string strCommand = "";

            bufSndData[0] = 0x17;   //電文
            bufSndData[1] = 0x30;   //電文
            bufSndData[2] = 0x00;
            bufSndData[3] = 0x08;
            // The server side is addressed as type ALL with address 0xFF, and the client side is
            // this bank, so the power-on notice is not aimed at one server.
            bufSndData[4] = ConstData.LL_MACHINE_TYPE_ALL;   //サーバ機種 ALL
            bufSndData[5] = 0xFF;   //サーバアドレス
            bufSndData[6] = ConstData.LL_MACHINE_TYPE_ELSGW;   //クライアント機種 BANK
            bufSndData[7] = bytBankNumber;
            bufSndData[8] = 0x00;
            bufSndData[9] = 0x00;
            bufSndData[10] = 0x00;
            bufSndData[11] = 0x00;
            bufSndData[ConstData.LL_HEADER_SIZE] = ConstData.LL_COMMAND_POWER_ON;  //コマンド
            bufSndData[13] = 0x03;
            bufSndData[14] = 0x01;  //パワーオン01,復旧02
            bufSndData[15] = 0xFF;
            bufSndData[16] = 0x00;
            bufSndData[17] = 0x00;
            bufSndData[18] = 0x00;
            bufSndData[19] = 0x00;

            // Sent to the broadcast address on the configured send port, whatever the
            // destination-port setting says.
            Sock.PutSndPacket(txtBroadcastIp.Text, intSendPort, bufSndData, bufSndData.Length);

            // The grid row is only written when the filter entry for this command is enabled, but
            // the telegram has already gone out whether it is logged or not.
            int intFilIdx = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_POWER_ON);
            if (FilterOpt.Enabled[intFilIdx])
            {
                // A command code with no entry in the name table is logged with an empty name
                // after its hex code.
                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_POWER_ON) >= 0)
                {
                    strCommand = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_POWER_ON));
                }
                else
                {
                    strCommand = "";
                }

                // The log row shows the bank side (bytes 6 and 7, three-digit address) before the
                // server side (bytes 4 and 5).
                AddGridList(LL_SEND,
                            dtGridELSGWtoSEAC,
                            DateTime.Now,
                            cmbMyIpAdr.Text,
                            txtBroadcastIp.Text,
                            GetDeviceName(bufSndData[6]) + "[" + bufSndData[7].ToString("D3") + "]",
                            GetDeviceName(bufSndData[4]) + "[" + bufSndData[5].ToString("D3") + "]",
                            "[" + ConstData.LL_COMMAND_POWER_ON.ToString("X2") + "]" + strCommand,
                            bufSndData,
                            bufSndData.Length,
                            (int)spbELSGWnumber.Value,
                            FilterOpt.GridColor[intFilIdx],
                            strFromPort,
                            intSendPort.ToString());
            }

            // Counted after logging, so the send counter includes telegrams the filter kept out of
            // the grid.
            IncCounterLabel(lblSndCnt);
        }

        private void rbtnEleCallInfoFullAuto_Click(object sender, EventArgs e)
        {
            // Full auto only hides the manual group; its Enabled state is left for
            // EnabledEleCallInfoOption to decide.
            grpEleCallInfoManualSet.Visible = false;
        }

        private void rbtnEleCallInfoManual_Click(object sender, EventArgs e)
        {
            // The manual group is both enabled and shown so that its fields can be edited straight
            // away.
            grpEleCallInfoManualSet.Enabled = true;
            grpEleCallInfoManualSet.Visible = true;
        }

        private void rbtnSmphnInfoFullAuto_Click(object sender, EventArgs e)
        {
            grpSmphnInfoManualSet.Visible = false;
        }

        private void rbtnSmphnInfoManual_Click(object sender, EventArgs e)
        {
            grpSmphnInfoManualSet.Enabled = true;
            grpSmphnInfoManualSet.Visible = true;
        }

        /// <summary>
        /// Puts one auto/manual radio pair and its manual group into a state that matches the two
        /// permission flags.
        /// </summary>
        private void SetManualOptionTab(bool bolAuto,
                                        bool bolManual,
                                        RadioButton rbtnAuto,
                                        RadioButton rbtnManual,
                                        GroupBox grpManual)
        {
            rbtnAuto.Enabled = bolAuto;
            rbtnManual.Enabled = bolManual;

            // With neither mode allowed, auto is forced on and checked so that the pair always has
            // a usable choice. The manual radio stays disabled, and the branches below do nothing
            // in this case.
            if (!bolAuto && !bolManual)
            {
                rbtnAuto.Checked = true;
                rbtnAuto.Enabled = true;
                grpManual.Visible = false;
            }

            // Auto wins when both modes are allowed: it is checked and the manual group is hidden.
            // Manual is chosen only when it is the sole mode allowed.
            if (bolAuto)
            {
                rbtnAuto.Checked = true;
                grpManual.Visible = false;
            }
            else if (bolManual)
            {
                rbtnManual.Checked = true;
                grpManual.Visible = true;
            }
        }

        private void chkEleCallInfoEffective_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;

            // The flag is stored before the refresh, because EnabledEleCallInfoOption reads the
            // field rather than the check box.
            bolEleCallInfoEffective = chk.Checked;

            // The periodic sender runs only while the box is checked and the connection is open;
            // unchecking it, or a closed connection, stops the timer.
            if (bolEleCallInfoEffective && blIsOpen)
            {
                tmrEleCallInfo.Enabled = true;
            }
            else
            {
                tmrEleCallInfo.Enabled = false;
            }

            EnabledEleCallInfoOption();
        }

        /// <summary>
        /// Refreshes the elevator-call-info tab from the effective flag and the full-auto and
        /// manual permission flags read from the ini file.
        /// </summary>
        private void EnabledEleCallInfoOption()
        {
            if (bolEleCallInfoEffective == true)
            {
                tabEleCallInfoBank.Enabled = true;
                // A radio is only enabled here when its mode is allowed; if its flag is false, its
                // Enabled state is left as it was, not cleared.
                if (bolEleCallInfoFullauto == true)
                {
                    rbtnEleCallInfoFullAuto.Enabled = true;
                    if (rbtnEleCallInfoFullAuto.Checked == true)
                    {
                        // With full auto selected, the manual group is greyed out so its values
                        // are not edited while they are unused.
                        grpEleCallInfoManualSet.Enabled = false;
                    }
                }

                if (bolEleCallInfoManual == true)
                {
                    rbtnEleCallInfoManual.Enabled = true;
                    if (rbtnEleCallInfoManual.Checked == true)
                    {
                        grpEleCallInfoManualSet.Enabled = true;
                    }
                }

                // With neither mode allowed, only full auto can be picked and the manual group is
                // locked.
                if (bolEleCallInfoFullauto == false &&
                    bolEleCallInfoManual == false)
                {
                    rbtnEleCallInfoFullAuto.Enabled = true;
                    rbtnEleCallInfoManual.Enabled = false;
                    grpEleCallInfoManualSet.Enabled = false;
                }
            }
            else
            {
                // When the feature is off, the whole tab and both radios are disabled, whatever
                // the permission flags say.
                tabEleCallInfoBank.Enabled = false;
                rbtnEleCallInfoFullAuto.Enabled = false;
                rbtnEleCallInfoManual.Enabled = false;
                grpEleCallInfoManualSet.Enabled = false;
            }
        }

        private void chkSmphnInfoEffective_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;

            // Stored first because EnabledSmphnInfoOption works from the field.
            bolSmartphoneInfoEffective = chk.Checked;

            // Same rule as the elevator-call timer: it runs only while the feature is on and the
            // connection is open.
            if (bolSmartphoneInfoEffective && blIsOpen)
            {
                tmrSmartphoneInfo.Enabled = true;
            }
            else
            {
                tmrSmartphoneInfo.Enabled = false;
            }

            EnabledSmphnInfoOption();
        }

        /// <summary>
        /// Smartphone-info counterpart of EnabledEleCallInfoOption. It follows the same rules,
        /// using the smartphone flags, radios, tab and group.
        /// </summary>
        private void EnabledSmphnInfoOption()
        {
            if (bolSmartphoneInfoEffective == true)
            {
                tabSmphnInfoBank.Enabled = true;
                if (bolSmartphoneInfoFullauto == true)
                {
                    rbtnSmartphoneInfoFullAuto.Enabled = true;
                    if (rbtnSmartphoneInfoFullAuto.Checked == true)
                    {
                        grpSmphnInfoManualSet.Enabled = false;
                    }
                }

                if (bolSmartphoneInfoManual == true)
                {
                    rbtnSmartphoneInfoManual.Enabled = true;
                    if (rbtnSmartphoneInfoManual.Checked == true)
                    {
                        grpSmphnInfoManualSet.Enabled = true;
                    }
                }

                if (bolSmartphoneInfoFullauto == false &&
                    bolSmartphoneInfoManual == false)
                {
                    rbtnSmartphoneInfoFullAuto.Enabled = true;
                    rbtnSmartphoneInfoManual.Enabled = false;
                    grpSmphnInfoManualSet.Enabled = false;
                }
            }
            else
            {
                tabSmphnInfoBank.Enabled = false;
                rbtnSmartphoneInfoFullAuto.Enabled = false;
                rbtnSmartphoneInfoManual.Enabled = false;
                grpSmphnInfoManualSet.Enabled = false;
            }
        }

        /// <summary>
        /// Answers a received service-floor telegram. The received buffer must hold at least 22
        /// bytes, since byte 21 is echoed back.
        /// </summary>
        private void SendServiceFloorReplyData(UDPhndl.UDPrcvdata RcvData)
        {
            byte[] bufSndData = new byte[20];
            bool blEffectiveFlag;
            int intELSGWnumber = 0;
            int intBankIdx = 0;
            string strCommand = "";

            bufSndData[0] = 0x17;   //電文
            bufSndData[1] = 0x30;   //電文
            bufSndData[2] = 0x00;
            bufSndData[3] = 0x08;
            // Server and client are swapped from the request: the received client type and address
            // (bytes 6 and 7) become the server fields, and the received server type (byte 4)
            // becomes the client type.
            bufSndData[4] = RcvData.RcvBuffer[6];   //サーバ機種
            bufSndData[5] = RcvData.RcvBuffer[7];   //サーバアドレス
            bufSndData[6] = RcvData.RcvBuffer[4];   //クライアント機種
            blEffectiveFlag = false;

            // A client address of 0xFF is answered once, for the first checked bank only; if no
            // bank is checked, nothing is sent.
            if (RcvData.RcvBuffer[5] == 0xFF)   //クライアントアドレス
            {
                for (int i = 0; i < chkEleStateEffective.Length; i++)
                {
                    if (chkEleStateEffective[i].Checked)
                    {
                        bufSndData[7] = (byte)((i + 1) + ((spbELSGWnumber.Value - 1) * 4));    //クライアントアドレス
                        blEffectiveFlag = true;
                        break;
                    }
                }
            }
            else
            {
                // Decodes a bank address back into gateway number and bank index, the inverse of
                // the send formula; for example, address 10 gives (9 / 4) + 1 = 3 and index 9 % 4
                // = 1.
                intELSGWnumber = (RcvData.RcvBuffer[5] - 1) / 4 + 1;
                intBankIdx = ((RcvData.RcvBuffer[5] - 1) % 4);
                // A reply is sent only if the request targets this gateway number and that bank is
                // checked; otherwise the method returns without sending or counting.
                if ((spbELSGWnumber.Value == intELSGWnumber) && chkEleStateEffective[intBankIdx].Checked)
                {
                    bufSndData[7] = RcvData.RcvBuffer[5];    //クライアントアドレス
                    blEffectiveFlag = true;
                }
            }
            if (!blEffectiveFlag)
                return;
            bufSndData[8] = 0x00;
            bufSndData[9] = 0x00;
            bufSndData[10] = 0x00;
            bufSndData[11] = 0x00;
            bufSndData[ConstData.LL_HEADER_SIZE] = ConstData.LL_COMMAND_SERVICE_FLR_REP;  //コマンド
            bufSndData[13] = 0x03;
            // The payload byte is copied from the request, so the reply carries the same value
            // back.
            bufSndData[14] = RcvData.RcvBuffer[21];
            bufSndData[15] = 0x00;
            bufSndData[16] = 0x00;
            bufSndData[17] = 0x00;
            bufSndData[18] = 0x00;
            bufSndData[19] = 0x00;

            string strDestinationPort = "";
            // The reply goes to the requester's own source port only when destination-port replies
            // are enabled and debug-port mode is off; otherwise it uses the configured send port.
            // The port used is recorded for the log.
            if (bolDestinationSendPort && !bolDebugPort)
            {
                Sock.PutSndPacket(RcvData.FromAddr, RcvData.FromPort, bufSndData, bufSndData.Length);
                strDestinationPort = RcvData.FromPort.ToString();
            }
            else
            {
                Sock.PutSndPacket(RcvData.FromAddr, intSendPort, bufSndData, bufSndData.Length);
                strDestinationPort = intSendPort.ToString();
            }

            int intFilIdx = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REP);
            if (FilterOpt.Enabled[intFilIdx])
            {
                string strFrom = GetDeviceName(bufSndData[4]) + "[" + bufSndData[5].ToString("D3") + "]";
                string strTo = GetDeviceName(bufSndData[6]) + "[" + bufSndData[7].ToString("D3") + "]";
                // When the reply is addressed to an ELSGW bank, the log shows the address as a
                // two-digit bank number; other client types keep the three-digit form.
                if (bufSndData[6] == ConstData.LL_MACHINE_TYPE_ELSGW)
                    strTo = GetDeviceName(bufSndData[6]) + "[Bank" + bufSndData[7].ToString("D2") + "]";

                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REP) >= 0)
                {
                    strCommand = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REP));
                }
                else
                {
                    strCommand = "";
                }

                AddGridList(LL_SEND,
                            dtGridELSGWtoSEAC,
                            DateTime.Now,
                            cmbMyIpAdr.Text,
                            RcvData.FromAddr,
                            strTo,
                            strFrom,
                            "[" + ConstData.LL_COMMAND_SERVICE_FLR_REP.ToString("X2") + "]" + strCommand,
                            bufSndData,
                            bufSndData.Length,
                            (int)spbELSGWnumber.Value,
                            FilterOpt.GridColor[intFilIdx],
                            strFromPort,
                            strDestinationPort);
            }

            IncCounterLabel(lblSndCnt);
        }

        private void cmbEleCallInfoDevTypeManual_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The IP box is refilled from the device-type value at the selected position, so the
            // combo items must be in the same order as DataLimit.DeviceType.Val.
            txtEleCallInfoManualIP.Text = GetDeviceTypeIP((byte)DataLimit.DeviceType.Val[cmbEleCallInfoDevTypeManual.SelectedIndex]);
            // Keeps the displayed text minus its first four characters; text shorter than four
            // characters makes Substring throw.
            strEleCallInfoDevTypeManual = cmbEleCallInfoDevTypeManual.Text.Substring(4, cmbEleCallInfoDevTypeManual.Text.Length - 4);
        }

        private void cmbSmphnInfoDevTypeManual_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtSmphnInfoManualIP.Text = GetDeviceTypeIP((byte)DataLimit.DeviceType.Val[cmbSmphnInfoDevTypeManual.SelectedIndex]);
            // SendSmartphoneInfoData later looks this stored name up in DataLimit.DeviceType.Name
            // to get the manual server type, so it has to match an entry in that list exactly.
            strSmphnInfoDevTypeManual = cmbSmphnInfoDevTypeManual.Text.Substring(4, cmbSmphnInfoDevTypeManual.Text.Length - 4);
        }

        private void SendSmartphoneInfoData(byte bytBankNumber)
        {
            byte[] bufSndData = new byte[20];
            string strCommand = "";
            int intBitData;
            // Bank address back to a 0-3 slot for that bank's controls; for example, address 10
            // gives 9 % 4 = 1, the B2 control set.
            int intBank_Idx = (bytBankNumber - 1) % 4;

            bufSndData[0] = 0x17;   //電文
            bufSndData[1] = 0x30;   //電文
            bufSndData[2] = 0x00;
            bufSndData[3] = 0x08;

            // Full auto targets the smartphone machine type; manual uses the device type whose
            // name was picked in the manual combo.
            if (rbtnSmartphoneInfoFullAuto.Checked == true)
            {
                bufSndData[4] = ConstData.LL_MACHINE_TYPE_SMARTPHONE;    //ログサーバ機種
            }
            else
            {
                int index = DataLimit.DeviceType.Name.IndexOf(strSmphnInfoDevTypeManual);
                bufSndData[4] = (byte)(DataLimit.DeviceType.Val[index]);  //ログサーバ機種
            }
            bufSndData[5] = 0xFF;   //ログサーバアドレス
            bufSndData[6] = ConstData.LL_MACHINE_TYPE_ELSGW; //モニタ機種 BANK
            bufSndData[7] = bytBankNumber;  //モニタアドレス
            bufSndData[8] = 0x00;
            bufSndData[9] = 0x00;
            bufSndData[10] = 0x00;
            bufSndData[11] = 0x00;
            bufSndData[ConstData.LL_HEADER_SIZE] = ConstData.LL_COMMAND_SMARTPHONE_INFO;  //コマンド
            bufSndData[13] = 0x06;
            // The car number is the combo position plus one, so the first item "[01]" sends 1 and
            // the twelfth, "[0C]", sends 12.
            bufSndData[14] = (byte)(SmphnInfoOption[intBank_Idx].cmbEleCarNum.SelectedIndex + 1);
            // Both spinners are limited to 1-255 by SetSmphnOptionCtrl, so each value fits in one
            // byte.
            bufSndData[15] = (byte)(SmphnInfoOption[intBank_Idx].spnPosArrive.Value);
            bufSndData[16] = (byte)(SmphnInfoOption[intBank_Idx].spnPosDisp.Value);

            // Each check box sets one bit: 0x01, 0x02 and 0x04 in the low nibble, and 0x10 to 0x80
            // in the high nibble. Bit 0x08 is never set. For example, up direction, cancel and
            // rear down-arrive give 0x01 | 0x04 | 0x80 = 0x85.
            intBitData = 0;
            intBitData |= (SmphnInfoOption[intBank_Idx].chkUpDir.Checked) ? 0x01 : 0x00;
            intBitData |= (SmphnInfoOption[intBank_Idx].chkDnDir.Checked) ? 0x02 : 0x00;
            intBitData |= (SmphnInfoOption[intBank_Idx].chkCancel.Checked) ? 0x04 : 0x00;
            intBitData |= (SmphnInfoOption[intBank_Idx].chkUpArriveF.Checked) ? 0x10 : 0x00;
            intBitData |= (SmphnInfoOption[intBank_Idx].chkDnArriveF.Checked) ? 0x20 : 0x00;
            intBitData |= (SmphnInfoOption[intBank_Idx].chkUpArriveR.Checked) ? 0x40 : 0x00;
            intBitData |= (SmphnInfoOption[intBank_Idx].chkDnArriveR.Checked) ? 0x80 : 0x00;
            bufSndData[17] = (byte)(intBitData);

            intBitData = 0;
            // The front door state sits in the lowest bits and the rear state is shifted up two
            // bits; for example, front 1 and rear 2 give 1 | (2 << 2) = 0x09.
            intBitData |= cmbSmphnInfoDoorState[SmphnInfoOption[intBank_Idx].cmbDoorStateF.SelectedIndex].value;
            intBitData |= cmbSmphnInfoDoorState[SmphnInfoOption[intBank_Idx].cmbDoorStateR.SelectedIndex].value << 2;
            bufSndData[18] = (byte)(intBitData);
            bufSndData[19] = 0x00;

            string strSendingIP;
            // The destination follows the same radio as the server type: the display multicast
            // address in full auto, the manual IP box otherwise.
            if (rbtnSmartphoneInfoFullAuto.Checked == true)
            {
                strSendingIP = txtMulticastIpINDI.Text;
            }
            else
            {
                strSendingIP = txtSmphnInfoManualIP.Text;
            }
            Sock.PutSndPacket(strSendingIP, intSendPort, bufSndData, bufSndData.Length);

            int intFilIdx = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_SMARTPHONE_INFO);
            if (FilterOpt.Enabled[intFilIdx])
            {
                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SMARTPHONE_INFO) >= 0)
                {
                    strCommand = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SMARTPHONE_INFO));
                }
                else
                {
                    strCommand = "";
                }

                // The bank side is logged as a two-digit bank number, and the server side with its
                // three-digit address.
                AddGridList(LL_SEND,
                            dtGridELSGWtoSEAC,
                            DateTime.Now,
                            cmbMyIpAdr.Text,
                            strSendingIP,
                            GetDeviceName(bufSndData[6]) + "[Bank" + bufSndData[7].ToString("D2") + "]",
                            GetDeviceName(bufSndData[4]) + "[" + bufSndData[5].ToString("D3") + "]",
                            "[" + ConstData.LL_COMMAND_SMARTPHONE_INFO.ToString("X2") + "]" + strCommand,
                            bufSndData,
                            bufSndData.Length,
                            (int)spbELSGWnumber.Value,
                            FilterOpt.GridColor[intFilIdx],
                            strFromPort,
                            intSendPort.ToString());
            }

            IncCounterLabel(lblSndCnt);
        }

        /// <summary>
        /// Links the four sets of per-bank smartphone controls to their SmphnInfoOption slots, then
        /// fills and limits them. Items are appended, so calling this twice would duplicate the
        /// car-number list.
        /// </summary>
        private void SetSmphnOptionCtrl()
        {
            SmphnInfoOption[0].cmbEleCarNum = cmbSmphnEleNum_B1;
            SmphnInfoOption[1].cmbEleCarNum = cmbSmphnEleNum_B2;
            SmphnInfoOption[2].cmbEleCarNum = cmbSmphnEleNum_B3;
            SmphnInfoOption[3].cmbEleCarNum = cmbSmphnEleNum_B4;

            SmphnInfoOption[0].spnPosArrive = spnSmphnPosArrive_B1;
            SmphnInfoOption[1].spnPosArrive = spnSmphnPosArrive_B2;
            SmphnInfoOption[2].spnPosArrive = spnSmphnPosArrive_B3;
            SmphnInfoOption[3].spnPosArrive = spnSmphnPosArrive_B4;

            SmphnInfoOption[0].spnPosDisp = spnSmphnPosDisp_B1;
            SmphnInfoOption[1].spnPosDisp = spnSmphnPosDisp_B2;
            SmphnInfoOption[2].spnPosDisp = spnSmphnPosDisp_B3;
            SmphnInfoOption[3].spnPosDisp = spnSmphnPosDisp_B4;

            SmphnInfoOption[0].chkUpDir = chkUpDir_B1;
            SmphnInfoOption[1].chkUpDir = chkUpDir_B2;
            SmphnInfoOption[2].chkUpDir = chkUpDir_B3;
            SmphnInfoOption[3].chkUpDir = chkUpDir_B4;

            SmphnInfoOption[0].chkDnDir = chkDnDir_B1;
            SmphnInfoOption[1].chkDnDir = chkDnDir_B2;
            SmphnInfoOption[2].chkDnDir = chkDnDir_B3;
            SmphnInfoOption[3].chkDnDir = chkDnDir_B4;

            SmphnInfoOption[0].chkCancel = chkCancel_B1;
            SmphnInfoOption[1].chkCancel = chkCancel_B2;
            SmphnInfoOption[2].chkCancel = chkCancel_B3;
            SmphnInfoOption[3].chkCancel = chkCancel_B4;

            SmphnInfoOption[0].chkUpArriveF = chkUpArriveF_B1;
            SmphnInfoOption[1].chkUpArriveF = chkUpArriveF_B2;
            SmphnInfoOption[2].chkUpArriveF = chkUpArriveF_B3;
            SmphnInfoOption[3].chkUpArriveF = chkUpArriveF_B4;

            SmphnInfoOption[0].chkDnArriveF = chkDnArriveF_B1;
            SmphnInfoOption[1].chkDnArriveF = chkDnArriveF_B2;
            SmphnInfoOption[2].chkDnArriveF = chkDnArriveF_B3;
            SmphnInfoOption[3].chkDnArriveF = chkDnArriveF_B4;

            SmphnInfoOption[0].cmbDoorStateF = cmbSmphnInfoDoorState_F_B1;
            SmphnInfoOption[1].cmbDoorStateF = cmbSmphnInfoDoorState_F_B2;
            SmphnInfoOption[2].cmbDoorStateF = cmbSmphnInfoDoorState_F_B3;
            SmphnInfoOption[3].cmbDoorStateF = cmbSmphnInfoDoorState_F_B4;

            SmphnInfoOption[0].chkUpArriveR = chkUpArriveR_B1;
            SmphnInfoOption[1].chkUpArriveR = chkUpArriveR_B2;
            SmphnInfoOption[2].chkUpArriveR = chkUpArriveR_B3;
            SmphnInfoOption[3].chkUpArriveR = chkUpArriveR_B4;

            SmphnInfoOption[0].chkDnArriveR = chkDnArriveR_B1;
            SmphnInfoOption[1].chkDnArriveR = chkDnArriveR_B2;
            SmphnInfoOption[2].chkDnArriveR = chkDnArriveR_B3;
            SmphnInfoOption[3].chkDnArriveR = chkDnArriveR_B4;

            SmphnInfoOption[0].cmbDoorStateR = cmbSmphnInfoDoorState_R_B1;
            SmphnInfoOption[1].cmbDoorStateR = cmbSmphnInfoDoorState_R_B2;
            SmphnInfoOption[2].cmbDoorStateR = cmbSmphnInfoDoorState_R_B3;
            SmphnInfoOption[3].cmbDoorStateR = cmbSmphnInfoDoorState_R_B4;
            // Each car-number combo gets 12 items whose bracketed hex equals position plus one,
            // and the first item is selected, so the default car byte is 1.
            for (int i = 0; i < 4; i++)
            {
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[01]#F");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[02]#G");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[03]#H");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[04]#I");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[05]#A");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[06]#B");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[07]#C");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[08]#D");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[09]#J");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[0A]#K");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[0B]#L");
                SmphnInfoOption[i].cmbEleCarNum.Items.Add("[0C]#M");
                SmphnInfoOption[i].cmbEleCarNum.SelectedIndex = 0;

                // Minimum and Maximum are set before Value, so the value 1 always lies within the
                // 1-255 range it is set into.
                SmphnInfoOption[i].spnPosArrive.Minimum = 1;
                SmphnInfoOption[i].spnPosArrive.Maximum = 255;
                SmphnInfoOption[i].spnPosArrive.Value = 1;

                SmphnInfoOption[i].spnPosDisp.Minimum = 1;
                SmphnInfoOption[i].spnPosDisp.Maximum = 255;
                SmphnInfoOption[i].spnPosDisp.Value = 1;
            }
        }

        /// <summary>
        /// Only links the per-bank elevator-call controls to their EleCallInfoOption slots; their
        /// items and ranges are not filled here.
        /// </summary>
        private void SetEleCallOptionCtrl()
        {
            EleCallInfoOption[0].cmbDirection = cmbEleCallInfoDir_B1;
            EleCallInfoOption[1].cmbDirection = cmbEleCallInfoDir_B2;
            EleCallInfoOption[2].cmbDirection = cmbEleCallInfoDir_B3;
            EleCallInfoOption[3].cmbDirection = cmbEleCallInfoDir_B4;

            EleCallInfoOption[0].cmbEleCarNum = cmbEleCallInfoNum_B1;
            EleCallInfoOption[1].cmbEleCarNum = cmbEleCallInfoNum_B2;
            EleCallInfoOption[2].cmbEleCarNum = cmbEleCallInfoNum_B3;
            EleCallInfoOption[3].cmbEleCarNum = cmbEleCallInfoNum_B4;

            EleCallInfoOption[0].cmbAttribute = cmbEleCallInfoAttr_B1;
            EleCallInfoOption[1].cmbAttribute = cmbEleCallInfoAttr_B2;
            EleCallInfoOption[2].cmbAttribute = cmbEleCallInfoAttr_B3;
            EleCallInfoOption[3].cmbAttribute = cmbEleCallInfoAttr_B4;

            EleCallInfoOption[0].cmbDeck = cmbEleCallInfoDeck_B1;
            EleCallInfoOption[1].cmbDeck = cmbEleCallInfoDeck_B2;
            EleCallInfoOption[2].cmbDeck = cmbEleCallInfoDeck_B3;
            EleCallInfoOption[3].cmbDeck = cmbEleCallInfoDeck_B4;
        }

        //--- ＢＡＮＫ１
        private void btnSendSmphnInfo_B1_Click(object sender, EventArgs e)
        {
            // Sends for bank 1 only when it is checked and the connection is open; for example,
            // gateway 2 gives address (1 * 4) + 1 = 5. If the bank is unchecked while connected,
            // the click does nothing and shows no message.
            if (chkEleStateEffective[0].Checked == true && blIsOpen)
            {
                byte Bank_No = (byte)((((spbELSGWnumber.Value - 1) * 4) + 1));
                SendSmartphoneInfoData(Bank_No);
            }

            // The warning depends only on the connection state, so it appears even when the bank
            // is unchecked.
            if (blIsOpen == false)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //--- ＢＡＮＫ２
        private void btnSendSmphnInfo_B2_Click(object sender, EventArgs e)
        {
            if (chkEleStateEffective[1].Checked == true && blIsOpen)
            {
                // Bank 2 uses offset 2 in the same formula; for example, gateway 1 gives address
                // 2.
                byte Bank_No = (byte)(((spbELSGWnumber.Value - 1) * 4) + 0x02);
                SendSmartphoneInfoData(Bank_No);
            }

            if (blIsOpen == false)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //--- ＢＡＮＫ３
        private void btnSendSmphnInfo_B3_Click(object sender, EventArgs e)
        {
            if (chkEleStateEffective[2].Checked == true && blIsOpen)
            {
                // Bank 3 uses offset 3; for example, gateway 2 gives 4 + 3 = 7.
                byte Bank_No = (byte)(((spbELSGWnumber.Value - 1) * 4) + 0x03);
                SendSmartphoneInfoData(Bank_No);
            }

            if (blIsOpen == false)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //--- ＢＡＮＫ４
        private void btnSendSmphnInfo_B4_Click(object sender, EventArgs e)
        {
            if (chkEleStateEffective[3].Checked == true && blIsOpen)
            {
                // Bank 4 uses offset 4, the last address of the gateway's block of four; for
                // example, gateway 3 gives 8 + 4 = 12.
                byte Bank_No = (byte)(((spbELSGWnumber.Value - 1) * 4) + 0x04);
                SendSmartphoneInfoData(Bank_No);
            }

            if (blIsOpen == false)
            {
                MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
