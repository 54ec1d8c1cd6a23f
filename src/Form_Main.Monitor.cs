/*
 * Drains received UDP packets from Sock on each monitor timer tick and runs each one through
 * PacketData.Analyze. Some commands get an automatic reply, and a colored row is queued for the
 * receive grid before both grids are refreshed from their buffered lists. The switch reads the
 * results that Analyze leaves in the shared PacketData object, so it must run right after Analyze
 * for the same packet. ReadInifile loads UDP settings, combo box choices, timer intervals and the
 * send port from the ini file, and the ELSGW number handler relabels the four bank tabs.
 * UpdateGridData keeps a capped, newest-first grid, and LogDataSave writes a grid out to CSV
 * oldest first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ELSGW_Emulator
{
    public partial class Form_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handles one monitor tick. The while loop empties every packet Sock has queued, so the
        /// grids are refreshed once per tick rather than once per packet. For each packet the row
        /// color starts white, becomes the filter color when Analyze reports OK or red otherwise,
        /// and a row is queued only when the filter entry for that command is enabled. Replies and
        /// the receive counter are not affected by the filter, so hiding a command in the grid does
        /// not stop its automatic reply or its count.
        /// </summary>
        private void tmrUpdateMonitor_Tick(object sender, EventArgs e)
        {
            int PktCheck;
            // strRcvDevName and strCmndName live outside the loop, but each case that shows them
            // assigns them before use, so a value from an earlier packet never leaks into a later
            // row.
            string strRcvDevName = "";
            Color selColor = Color.White;
            string strCmndName = "";

            // GetRcvPacket fills RcvData by reference and returns false once nothing is waiting,
            // which ends the loop; a tick with no traffic only refreshes the grids.
            while (Sock.GetRcvPacket(ref RcvData))
            {
                selColor = Color.White;
                // Analyze parses the raw buffer up to RcvLength and stores the command number and
                // the per-command fields in PacketData. The return value is compared with
                // LL_ANALYZE_RESULT_PACKET_OK to decide between replying with a filter color and
                // marking the row red.
                PktCheck = PacketData.Analyze(RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value);

                    // The switch runs even when the check failed, so a malformed packet whose
                    // command byte is still recognized gets a normal row in red, while an
                    // unrecognized command drops to default.
                    switch (PacketData.CmndNumber)
                    {
                        // For a single-floor request, an OK packet is answered through
                        // SendVerifyAcceptance before the filter is checked, and the reply is sent
                        // whether or not the row is shown.
                        case ConstData.LL_COMMAND_SINGLE_FLOOR:
                            // FilterOpt.Val, GridColor and Enabled are parallel lists, so this one
                            // index selects the color and the show/hide flag for this command.
                            var arrIdx01Search = FilterOpt.Val.IndexOf( PacketData.CmndNumber );

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                SendVerifyAcceptance(RcvData);
                                selColor = FilterOpt.GridColor[arrIdx01Search];
                            }
                            else {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdx01Search])
                            {
                                // Default destination label is the device-type name plus a
                                // three-digit number, for example number 5 gives "[005]", and an
                                // unknown type gives an empty name so only "[005]" shows.
                                strRcvDevName = GetDeviceName(PacketData.SingleFloorData.DstDevType) +
                                                "[" + PacketData.SingleFloorData.DstDevNumber.ToString("D3") + "]";

                                // An ELSGW destination other than 0xFF is shown as a bank instead,
                                // for example number 3 gives "[Bank03]"; 0xFF keeps the
                                // three-digit form "[255]".
                                if ((PacketData.SingleFloorData.DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW) &&
                                    (PacketData.SingleFloorData.DstDevNumber != 0xFF))
                                {
                                    strRcvDevName = GetDeviceName(PacketData.SingleFloorData.DstDevType) +
                                                    "[Bank" + PacketData.SingleFloorData.DstDevNumber.ToString("D2") +
                                                    "]";

                                }
                                // DataLimit.Command.Val and Name are parallel lists; a command not
                                // listed gets an empty name, so the cell reads only the bracketed
                                // hex code.
                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SINGLE_FLOOR) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SINGLE_FLOOR));
                                }
                                else
                                {
                                    strCmndName = "";
                                }


                                // The command cell is the command byte in two-digit hex in
                                // brackets followed by the name, for example byte 0x0A gives
                                // "[0A]" plus the name. The buffer, length, ELSGW number, color
                                // and both port strings are passed so the received direction's
                                // list keeps the raw bytes alongside the decoded columns.
                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.SingleFloorData.SrcDevType) +
                                    "[" + PacketData.SingleFloorData.SrcDevNumber.ToString("D3") + "]",
                                    strRcvDevName,
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString() , strFromPort);
                            }
                            break;

                        // Multi-floor requests follow the same steps as single-floor ones, using
                        // MultiFloorData: an automatic acceptance reply when OK, and bank-style
                        // naming for an ELSGW destination.
                        case ConstData.LL_COMMAND_MULTI_FLOOR:
                            var arrIdx02Search = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                // The reply is sent only for a packet that passed the check; a red
                                // (failed) packet is logged but never answered.
                                SendVerifyAcceptance(RcvData);
                                selColor = FilterOpt.GridColor[arrIdx02Search];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdx02Search])
                            {
                                strRcvDevName = GetDeviceName(PacketData.MultiFloorData.DstDevType) +
                                                "[" + PacketData.MultiFloorData.DstDevNumber.ToString("D3") + "]";

                                if ((PacketData.MultiFloorData.DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW) &&
                                    (PacketData.MultiFloorData.DstDevNumber != 0xFF))
                                {
                                    strRcvDevName = GetDeviceName(PacketData.MultiFloorData.DstDevType) +
                                                    "[Bank" + PacketData.MultiFloorData.DstDevNumber.ToString("D2") +
                                                    "]";

                                }
                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_MULTI_FLOOR) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_MULTI_FLOOR));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.MultiFloorData.SrcDevType) +
                                    "[" + PacketData.MultiFloorData.SrcDevNumber.ToString("D3") + "]",
                                    strRcvDevName,
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        // Floor unlock packets are only logged, with no automatic reply, even when
                        // the check passes.
                        case ConstData.LL_COMMAND_FLOOR_UNLOCK:
                            var arrIdx0FSearch = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                selColor = FilterOpt.GridColor[arrIdx0FSearch];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdx0FSearch])
                            {
                                // Same destination rule as above: "[NNN]" in general, "[BankNN]"
                                // for an ELSGW destination other than 0xFF.
                                strRcvDevName = GetDeviceName(PacketData.FloorUnlockData.DstDevType) +
                                                "[" + PacketData.FloorUnlockData.DstDevNumber.ToString("D3") + "]";

                                if ((PacketData.FloorUnlockData.DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW) &&
                                    (PacketData.FloorUnlockData.DstDevNumber != 0xFF))
                                {
                                    strRcvDevName = GetDeviceName(PacketData.FloorUnlockData.DstDevType) +
                                                    "[Bank" + PacketData.FloorUnlockData.DstDevNumber.ToString("D2") +
                                                    "]";

                                }

                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_FLOOR_UNLOCK) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_FLOOR_UNLOCK));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.FloorUnlockData.SrcDevType) +
                                    "[" + PacketData.FloorUnlockData.SrcDevNumber.ToString("D3") + "]",
                                    strRcvDevName,
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        // A service-floor request is answered with SendServiceFloorReplyData
                        // rather than the acceptance reply, again only when the packet passed the
                        // check.
                        case ConstData.LL_COMMAND_SERVICE_FLR_REQ:
                            var arrIdx42Search = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                SendServiceFloorReplyData(RcvData);
                                selColor = FilterOpt.GridColor[arrIdx42Search];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdx42Search])
                            {
                                strRcvDevName = GetDeviceName(PacketData.ServFlrReqData.DstDevType) +
                                                "[" + PacketData.ServFlrReqData.DstDevNumber.ToString("D3") + "]";

                                if ((PacketData.ServFlrReqData.DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW) &&
                                    (PacketData.ServFlrReqData.DstDevNumber != 0xFF))
                                {
                                    strRcvDevName = GetDeviceName(PacketData.ServFlrReqData.DstDevType) +
                                                    "[Bank" + PacketData.ServFlrReqData.DstDevNumber.ToString("D2") +
                                                    "]";

                                }

                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REQ) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_SERVICE_FLR_REQ));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.ServFlrReqData.SrcDevType) +
                                    "[" + PacketData.ServFlrReqData.SrcDevNumber.ToString("D3") + "]",
                                    strRcvDevName,
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        // General packets are logged only; no reply is generated from this
                        // monitor.
                        case ConstData.LL_COMMAND_GENERAL_PKT_RCV:
                            var arrIdx4FSearch = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                selColor = FilterOpt.GridColor[arrIdx4FSearch];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdx4FSearch])
                            {
                                strRcvDevName = GetDeviceName(PacketData.GeneralPktData.DstDevType) +
                                                "[" + PacketData.GeneralPktData.DstDevNumber.ToString("D3") + "]";

                                if ((PacketData.GeneralPktData.DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW) &&
                                    (PacketData.GeneralPktData.DstDevNumber != 0xFF))
                                {
                                    strRcvDevName = GetDeviceName(PacketData.GeneralPktData.DstDevType) +
                                                    "[Bank" + PacketData.GeneralPktData.DstDevNumber.ToString("D2") +
                                                    "]";

                                }

                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_GENERAL_PKT_RCV) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_GENERAL_PKT_RCV));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.GeneralPktData.SrcDevType) +
                                    "[" + PacketData.GeneralPktData.SrcDevNumber.ToString("D3") + "]",
                                    strRcvDevName,
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        // Elevator operation packets are logged only, and the destination always
                        // uses the three-digit form, with no bank relabeling even for an ELSGW
                        // destination.
                        case ConstData.LL_COMMAND_ELE_OPERATION:
                            var arrIdx91Search = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                selColor = FilterOpt.GridColor[arrIdx91Search];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdx91Search])
                            {
                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_OPERATION) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_OPERATION));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.EleOperationData.SrcDevType) +
                                    "[" + PacketData.EleOperationData.SrcDevNumber.ToString("D3") + "]",
                                    GetDeviceName(PacketData.EleOperationData.DstDevType) +
                                    "[" + PacketData.EleOperationData.DstDevNumber.ToString("D3") + "]",
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        // Time information packets are logged only, with both device labels in the
                        // plain "[NNN]" form.
                        case ConstData.LL_COMMAND_TIME_INFO:
                            var arrIdxF2Search = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                selColor = FilterOpt.GridColor[arrIdxF2Search];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdxF2Search])
                            {
                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_TIME_INFO) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_TIME_INFO));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.TimeInfoData.SrcDevType) +
                                    "[" + PacketData.TimeInfoData.SrcDevNumber.ToString("D3") + "]",
                                    GetDeviceName(PacketData.TimeInfoData.DstDevType) +
                                    "[" + PacketData.TimeInfoData.DstDevNumber.ToString("D3") + "]",
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        // Power-on packets are logged only, with the same plain source and
                        // destination labels.
                        case ConstData.LL_COMMAND_POWER_ON:
                            var arrIdxF3Search = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                selColor = FilterOpt.GridColor[arrIdxF3Search];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdxF3Search])
                            {
                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_POWER_ON) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_POWER_ON));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.PowerOnData.SrcDevType) +
                                    "[" + PacketData.PowerOnData.SrcDevNumber.ToString("D3") + "]",
                                    GetDeviceName(PacketData.PowerOnData.DstDevType) +
                                    "[" + PacketData.PowerOnData.DstDevNumber.ToString("D3") + "]",
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        // Heartbeat packets are logged only; like the other log-only commands they
                        // are shown only when their filter entry is enabled.
                        case ConstData.LL_COMMAND_HEARTBEAT:
                            var arrIdxF1Search = FilterOpt.Val.IndexOf(PacketData.CmndNumber);

                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK)
                            {
                                selColor = FilterOpt.GridColor[arrIdxF1Search];
                            }
                            else
                            {
                                selColor = Color.Red;
                            }

                            if (FilterOpt.Enabled[arrIdxF1Search])
                            {
                                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_HEARTBEAT) >= 0)
                                {
                                    strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_HEARTBEAT));
                                }
                                else
                                {
                                    strCmndName = "";
                                }

                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                GetDeviceName(PacketData.HeartBeatData.SrcDevType) +
                                    "[" + PacketData.HeartBeatData.SrcDevNumber.ToString("D3") + "]",
                                    GetDeviceName(PacketData.HeartBeatData.DstDevType) +
                                    "[" + PacketData.HeartBeatData.DstDevNumber.ToString("D3") + "]",
                                    "[" + PacketData.CmndNumber.ToString("X2") + "]" +
                                    strCmndName,
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    selColor, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;

                        default:
                            // A check result of 2 shows "[??]" instead of reading a command byte
                            // from the buffer; the other branch reads the byte at offset
                            // ConstData.LL_HEADER_SIZE, which would throw if the packet were
                            // shorter than that.
                            if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_SHORT)
                            {
                                // Unknown commands are queued regardless of any filter entry and
                                // always in red. The sender and address cells are the bare decimal
                                // numbers held in PacketData.HeartBeatData, with no device-type
                                // name.
                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                    PacketData.HeartBeatData.SrcDevNumber.ToString(),
                                    PacketData.HeartBeatData.DstDevNumber.ToString(),
                                    "[??]Unknown",
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    Color.Red, RcvData.FromPort.ToString(), strFromPort);
                            }
                            else
                            {
                                // Here the command code shown is the raw byte at LL_HEADER_SIZE in
                                // two-digit hex, for example a byte of 0x7E gives "[7E]Unknown".
                                AddGridList(LL_RECV, dtGridSEACtoELSGW, RcvData.RcvTime, RcvData.FromAddr, RcvData.ToAddr,
                                    PacketData.HeartBeatData.SrcDevNumber.ToString(),
                                    PacketData.HeartBeatData.DstDevNumber.ToString(),
                                    "[" + RcvData.RcvBuffer[ConstData.LL_HEADER_SIZE].ToString("X2") + "]" + "Unknown",
                                    RcvData.RcvBuffer, RcvData.RcvLength, (int)spbELSGWnumber.Value,
                                    Color.Red, RcvData.FromPort.ToString(), strFromPort);
                            }
                            break;
                    }

                if ((RcvData.FromAddr != cmbMyIpAdr.Text) ||
                    (RcvData.ToAddr != "255.255.255.255"))
                {
                    IncCounterLabel(lblRcvCnt);
                }
            }
                        // 送信データを描画する
            CopyGridListToGridView(LL_RECV, dtGridSEACtoELSGW);
            // Both directions are copied from their buffered lists into their grids after all
            // queued packets have been handled, so the send grid is refreshed on this timer as
            // well.
            CopyGridListToGridView(LL_SEND, dtGridELSGWtoSEAC);
        }

        /// <summary>
        /// Loads settings section by section. The order matters: UDP_SETTING must fill txtRcvPort
        /// before it is parsed into intSendPort, and DEBUG is read last so that its SEND_PORT can
        /// override that value. A key that is absent leaves the matching control or timer at
        /// whatever value it already had.
        /// </summary>
        private void ReadInifile()
        {
            // Only the six listed keys are recognized; any other key in UDP_SETTING is read and
            // ignored by the switch.
            System.Collections.Generic.List<string> arrKeys = iniFile.GetKeys("UDP_SETTING");

            foreach (string Key in arrKeys)
            {
                string strval = iniFile.getValueString("UDP_SETTING", Key);

                switch (Key)
                {
                    case "UDP_PORT":
                        txtRcvPort.Text = strval;
                        break;

                    case "MULTICAST_ELE":
                        txtMulticastIpEle.Text = strval;
                        break;

                    case "MULTICAST_SECU":
                        txtMulticastIpSEAC.Text = strval;
                        break;

                    case "MULTICAST_DISP":
                        txtMulticastIpINDI.Text = strval;
                        break;

                    case "MULTICAST_OPTION":
                        txtMulticastIpOTHER.Text = strval;
                        break;

                    case "BROADCAST":
                        txtBroadcastIp.Text = strval;
                        break;
                }
            }

            // The previous key list is emptied before being replaced with the list for the next
            // section.
            arrKeys.Clear();
            arrKeys = iniFile.GetKeys("CMB_ACCEPT_STATUS");

            // The array is sized to the number of keys, so each entry lines up with one combo box
            // item added below.
            cmbAcceptStat = new CmbboxInfo[arrKeys.Count];
            int iNo = 0;
            foreach (string Key in arrKeys)
            {
                string strval = iniFile.getValueString("CMB_ACCEPT_STATUS", Key);
                cmbAcceptStat[iNo].name = Key;
                // Substring(2) drops the first two characters and parses the rest as hex, for
                // example "0x1A" gives 26. A value shorter than two characters, with non-hex
                // digits, or above FF throws, because the result must fit in a byte.
                cmbAcceptStat[iNo].value = Convert.ToByte(strval.Substring(2), 16);
                // The same entry goes into both combos, so item i in either combo corresponds to
                // cmbAcceptStat[i] as long as the combos start empty.
                cmbHallAccept.Items.Add("[" + cmbAcceptStat[iNo].value.ToString("X2") + "]" + cmbAcceptStat[iNo].name);
                cmbCallAccept.Items.Add("[" + cmbAcceptStat[iNo].value.ToString("X2") + "]" + cmbAcceptStat[iNo].name);
                iNo++;
            }
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException when the section had
            // no keys and the combo is therefore empty.
            cmbHallAccept.SelectedIndex = 0;
            cmbCallAccept.SelectedIndex = 0;

            arrKeys.Clear();
            arrKeys = iniFile.GetKeys("CMB_ASSIGNED_ELE_NUM");

            // Builds the assigned elevator number choices the same way, with the same "0x"-style
            // hex parsing and the same index pairing between array and combo.
            cmbAssignedEleNum = new CmbboxInfo[arrKeys.Count];
            iNo = 0;
            foreach (string Key in arrKeys)
            {
                string strval = iniFile.getValueString("CMB_ASSIGNED_ELE_NUM", Key);
                cmbAssignedEleNum[iNo].name = Key;
                cmbAssignedEleNum[iNo].value = Convert.ToByte(strval.Substring(2), 16);
                cmbHallCarNumber.Items.Add("[" + cmbAssignedEleNum[iNo].value.ToString("X2") + "]" + cmbAssignedEleNum[iNo].name);
                iNo++;
            }
            cmbHallCarNumber.SelectedIndex = 0;

            // The remaining combo groups are filled by dedicated helpers, called in this fixed
            // sequence before the timer sections are read.
            IniRead_CmbElecallDir_GroupKey();
            IniRead_CmbElecallAttribute_GroupKey();
            IniRead_CmbElecallEleNum_GroupKey();
            IniRead_CmbElecallDeck_GroupKey();
            IniRead_CmbSmartDoorState_GroupKey();

            // Only an INTERVAL key is used here; without it, the heartbeat timer keeps its current
            // interval.
            arrKeys = iniFile.GetKeys("HEART_BEAT");

            foreach (string Key in arrKeys)
            {
                string strval = iniFile.getValueString("HEART_BEAT", Key);

                if (Key == "INTERVAL")
                {
                    // int.Parse is used here, so a non-numeric interval throws; zero or a
                    // negative value would also be rejected by the timer.
                    tmrHeartBeat.Interval = int.Parse(strval);
                }
            }

            arrKeys = iniFile.GetKeys("ELE_STATE");

            foreach (string Key in arrKeys)
            {
                string strval = iniFile.getValueString("ELE_STATE", Key);

                if (Key == "INTERVAL")
                {
                    // Parsed the same way as the heartbeat interval, so the same input rules
                    // apply.
                    tmrEleState.Interval = int.Parse(strval);
                }
            }

            // These two timer sections are delegated to a shared helper that takes the section
            // name and the timer to set.
            IniRead_Interval("ELE_CALL_INFO", tmrEleCallInfo);
            IniRead_Interval("SMARTPHONE_INFO", tmrSmartphoneInfo);
            // Each general-packet timer is paired with the entry of intvalGeneralPkt at the same
            // index, so that array must be at least as long as tmrGeneralPkt.
            for (int nPktNo = 0; nPktNo < tmrGeneralPkt.Length; nPktNo++)
            {
                IniRead_GeneralInterval("GENERAL_PKT", tmrGeneralPkt[nPktNo], intvalGeneralPkt[nPktNo]);
            }

            arrKeys = iniFile.GetKeys("UPDATE_MONITOR");

            foreach (string Key in arrKeys)
            {
                string strval = iniFile.getValueString("UPDATE_MONITOR", Key);

                if (Key == "INTERVAL")
                {
                    // This interval sets how often tmrUpdateMonitor_Tick drains the receive queue
                    // and redraws both grids.
                    tmrUpdateMonitor.Interval = int.Parse(strval);
                }
            }

            // ELSGW information is loaded after the timers and before the send port is derived.
            IniRead_ElsgwInfo_GroupKey();

            // int.Parse throws if txtRcvPort holds no number, for example when UDP_PORT was
            // missing and the box was left empty.
            intSendPort = int.Parse(txtRcvPort.Text);   //送信先ポートは受信ポートV指定

            arrKeys = iniFile.GetKeys("DEBUG");

            foreach (string Key in arrKeys)
            {
                string strval = iniFile.getValueString("DEBUG", Key);

                // An empty SEND_PORT is ignored, leaving the receive port as the destination; a
                // non-empty one replaces it and sets bolDebugPort.
                if (Key == "SEND_PORT" && strval != "")
                {
                    intSendPort = int.Parse(strval);
                    bolDebugPort = true;
                }
            }
		}

        /// <summary>
        /// Keeps the grid newest-first. When the grid already holds LL_LOG_DATA_MAX rows, the
        /// bottom (oldest) row is removed before the new row goes in at index 0, so the count never
        /// grows past the limit.
        /// </summary>
        private void UpdateGridData(DataGridView dtvGrid, DateTime dtTime, string FromIP, string ToIP,
                                    string Snder, string Adr, string Cmnd, byte[] TrnsData, int intLen,
                                    int PilotNum, Color RowColor)
        {
            if (dtvGrid.Rows.Count >= LL_LOG_DATA_MAX)
            {
                dtvGrid.Rows.RemoveAt(dtvGrid.Rows.Count - 1);
            }

            // The columns are short date, time with milliseconds (for example 14:05:09.123), both
            // IPs, sender, address, command, the first intLen bytes as hex such as "01 02 FF", and
            // the ELSGW number.
            dtvGrid.Rows.Insert(0, new object[] {dtTime.ToShortDateString(), dtTime.ToString("HH:mm:ss.fff"),
                             FromIP, ToIP, Snder, Adr, Cmnd,
                             BitConverter.ToString(TrnsData, 0, intLen).Replace("-", " "),
                             PilotNum});
            // The color is applied after the insert, so index 0 is the row just added.
            dtvGrid.Rows[0].DefaultCellStyle.BackColor = RowColor;
        }

        /// <summary>
        /// Empties the send grid and resets its counter label to "0".
        /// </summary>
        private void btnSndGridClr_Click(object sender, EventArgs e)
        {
            dtGridELSGWtoSEAC.Rows.Clear();
            lblSndCnt.Text = "0";
        }

        /// <summary>
        /// Empties the receive grid and resets its counter label to "0".
        /// </summary>
        private void btnRcvGridClr_Click(object sender, EventArgs e)
        {
            dtGridSEACtoELSGW.Rows.Clear();
            lblRcvCnt.Text = "0";
        }

        

        /// <summary>
        /// Each ELSGW number covers four consecutive banks, (n-1)*4+1 through (n-1)*4+4, for
        /// example n = 3 gives banks 09, 10, 11 and 12. Those numbers are written in two-digit form
        /// to the four bank text boxes and to the first four tab pages of each bank tab control, so
        /// every tab control needs at least four pages.
        /// </summary>
        private void spbELSGWnumber_ValueChanged(object sender, EventArgs e)
        {
            // データベース作成用
            txtBank1.Text = (((int)spbELSGWnumber.Value - 1) * 4 + 1).ToString("D2");
            txtBank2.Text = (((int)spbELSGWnumber.Value - 1) * 4 + 2).ToString("D2");
            txtBank3.Text = (((int)spbELSGWnumber.Value - 1) * 4 + 3).ToString("D2");
            txtBank4.Text = (((int)spbELSGWnumber.Value - 1) * 4 + 4).ToString("D2");

            // VerifyELSGW送信用モニタ
            tabBank.TabPages[0].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 1).ToString("D2");
            tabBank.TabPages[1].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 2).ToString("D2");
            tabBank.TabPages[2].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 3).ToString("D2");
            tabBank.TabPages[3].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 4).ToString("D2");

            // 昇降機呼びび情報モニタ
            tabEleCallInfoBank.TabPages[0].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 1).ToString("D2");
            tabEleCallInfoBank.TabPages[1].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 2).ToString("D2");
            tabEleCallInfoBank.TabPages[2].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 3).ToString("D2");
            tabEleCallInfoBank.TabPages[3].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 4).ToString("D2");

            // スマートフォン情報モニタ
            tabSmphnInfoBank.TabPages[0].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 1).ToString("D2");
            tabSmphnInfoBank.TabPages[1].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 2).ToString("D2");
            tabSmphnInfoBank.TabPages[2].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 3).ToString("D2");
            tabSmphnInfoBank.TabPages[3].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 4).ToString("D2");

            // 汎用パケットモニタ
            tabGeneralPktBank.TabPages[0].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 1).ToString("D2");
            tabGeneralPktBank.TabPages[1].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 2).ToString("D2");
            tabGeneralPktBank.TabPages[2].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 3).ToString("D2");
            tabGeneralPktBank.TabPages[3].Text = "Bank" + (((int)spbELSGWnumber.Value - 1) * 4 + 4).ToString("D2");

            // The manual device number range is limited to the same four banks. Minimum is set
            // before Maximum and the value is reset to the new minimum; NumericUpDown adjusts the
            // other bound and clamps the value whenever a setter would cross them, so moving the
            // range up or down does not throw.
            spnSndDevNumManual.Minimum = (((int)spbELSGWnumber.Value - 1) * 4 + 1);
            spnSndDevNumManual.Maximum = (((int)spbELSGWnumber.Value - 1) * 4 + 4);
            spnSndDevNumManual.Value = spnSndDevNumManual.Minimum;
        }

        /// <summary>
        /// Looks up the device-type byte in the parallel DataLimit.DeviceType lists and returns its
        /// name, or an empty string when the byte is not listed.
        /// </summary>
        private string GetDeviceName(byte devVal)
        {
            int idx;
            string strBuff = "";

            idx = DataLimit.DeviceType.Val.IndexOf(devVal);

            if(idx >= 0)
            {
                strBuff = DataLimit.DeviceType.Name[idx];
            }

            return strBuff;
        }

        /// <summary>
        /// Sends the acceptance reply in the mode picked by the radio buttons. Each button is
        /// tested separately, and when neither is checked no reply is sent.
        /// </summary>
        private void SendVerifyAcceptance(UDPhndl.UDPrcvdata RcvData)
        {
            
            if (rbtnVerifyFullAuto.Checked)
            {
                SendVerifyAcceptanceFullAuto(RcvData);
            }

            if (rbtnVerifySemiAuto.Checked)
            {
                SendVerifyAcceptanceSemiAuto(RcvData);
            }
        }
        /// <summary>
        /// Saves the send-direction grid through the shared CSV writer.
        /// </summary>
        private void btnSndSave_Click(object sender, EventArgs e)
        {
            LogDataSave(dtGridELSGWtoSEAC);
        }

        /// <summary>
        /// Saves the receive-direction grid the same way.
        /// </summary>
        private void btnRcvSave_Click(object sender, EventArgs e)
        {
            LogDataSave(dtGridSEACtoELSGW);
        }

        /// <summary>
        /// Asks for a file name and writes the grid as CSV in Shift_JIS. The strDateType header
        /// line comes first, then the rows from the bottom up, so the oldest entry is written
        /// first, because UpdateGridData inserts new rows at the top. Cancelling the dialog writes
        /// nothing.
        /// </summary>
        private void LogDataSave(DataGridView dgv)
        {
            int i;
            
            //保存ダイアログクラスのインスタンスを作成
            SaveFileDialog fileDlg = new SaveFileDialog();

            //はじめのファイル名を指定する
            //はじめに「ファイル名」で表示される文字列を指定する
            fileDlg.FileName = "LogData.csv";
            //はじめに表示されるフォルダを指定する
            //指定しない（空の文字列）の時は、現在のディレクトリが表示される
            fileDlg.InitialDirectory = @".\";
            // Only .csv files are offered, and the suggested name is LogData.csv in the current
            // directory.
            fileDlg.Filter = "csv(*.csv)|*.csv";
            //[ファイルの種類]ボックスの次に表示されるファイルの種類を設定する
            //指定しないとすべてのファイルが表示される
            fileDlg.FilterIndex = 0;
            //タイトルを設定する
            fileDlg.Title = "save";
            //ダイアログボックスを閉じる前に現在のディレクトリを復元するようにする
            fileDlg.RestoreDirectory = true;
            //既に存在するファイル名を指定したとき警告する
            //デフォルトでTrueなので指定する必要はない
            fileDlg.OverwritePrompt = true;
            //存在しないパスが指定されたとき警告を表示する
            //デフォルトでTrueなので指定する必要はない
            fileDlg.CheckPathExists = true;

            //ダイアログを表示する
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {

                // Opening the file and writing every line are both inside the try, so any failure
                // from either step ends in the warning below.
                try
                {
                    // ファイルを開く
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(
                        fileDlg.FileName,
                        false,
                        System.Text.Encoding.GetEncoding("shift_jis"));

                    // The header line is the strDateType string, written as is before any data
                    // rows.
                    sw.WriteLine(strDateType);

                    // The nine cells are joined with commas without quoting, so a cell value
                    // containing a comma would split into extra columns; an empty grid produces a
                    // file holding only the header.
                    for (i = (dgv.Rows.Count - 1); i >= 0; i--)
                    {
                        sw.WriteLine(dgv.Rows[i].Cells[0].Value + "," +
                                     dgv.Rows[i].Cells[1].Value + "," +
                                     dgv.Rows[i].Cells[2].Value + "," +
                                     dgv.Rows[i].Cells[3].Value + "," +
                                     dgv.Rows[i].Cells[4].Value + "," +
                                     dgv.Rows[i].Cells[5].Value + "," +
                                     dgv.Rows[i].Cells[6].Value + "," +
                                     dgv.Rows[i].Cells[7].Value + "," +
                                     dgv.Rows[i].Cells[8].Value);
                    }
                    // ファイルを閉じる
                    sw.Close();
                }
                catch
                {
                    // Any exception, for example a target file held open by another program, is
                    // reported only as this generic warning, and the user can try saving again.
                    MessageBox.Show("Unable to save the file.", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
