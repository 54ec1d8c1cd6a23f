/*
 * Loads logged packet traffic from Shift_JIS CSV files into the two direction grids, opens a
 * detail form for the command of a double-clicked grid row, builds and sends 20-byte
 * verification-acceptance packets in full-auto, semi-auto and manual modes, and checks the IP
 * address settings. Log rows, both in the CSV and in the grids, hold the packet bytes as hex text
 * in column 7 and a number in column 8. That pair is turned back into bytes and passed to
 * PacketAnalyze, and its CmndNumber picks the filter entry, row colour or detail form. The three
 * send methods share one packet layout, log to the ELSGW→SEAC grid only when the filter entry for
 * the verification-acceptance command is enabled, and raise the send counter. The manual
 * device-type name and the lblVerifyManualIP address read by the semi-auto and manual senders are
 * kept current by the combo, spinner and radio-button handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace ELSGW_Emulator {
	public partial class Form_Main : Form {
		/*! \brief Fileを開いたときの、ELSGW→SEACグリッドに表と記録.
		 * \param  sender
		 * \param  e
		 * \retval 無し
		 * \date   2014-10-30
		 */
		void btnSndLoad_Click(object sender, EventArgs e) {
			// Each data line of the chosen CSV is split on commas. Column 7 holds the packet as
			// hex text, possibly with spaces, and column 8 a number passed to
			// PacketAnalyze.Analyze. Rows whose command has an enabled filter entry are inserted
			// at index 0, so the last line of the file ends up as the top row.
			string strBufLine = "";
			byte[] SndData;

			OpenFileDialog ofd = new OpenFileDialog();
			string[] SndArray;
			string strData;
			PacketAnalyze pktAnalyze = new PacketAnalyze();
			
			ofd.InitialDirectory = ".\\";
			ofd.Filter = "csv(*.csv)|*.csv";
			ofd.FilterIndex = 0;
			ofd.Title = "open";
			ofd.FileName = "LogData.csv";
			ofd.RestoreDirectory = true;
			ofd.CheckFileExists = true;
			ofd.CheckPathExists = true;

			System.IO.StreamReader sr = null;
			if (ofd.ShowDialog() == DialogResult.OK) {
				try {
					// The grid and counter are reset before the header check, so a rejected file
					// still leaves them empty.
					dtGridELSGWtoSEAC.Rows.Clear();     //データグリッドの中身を消す
					lblSndCnt.Text = "0";               //カウントラベルを0にする

					sr = new System.IO.StreamReader(ofd.FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
					// The first line must contain LL_TIME_FORMAT, or nothing is loaded. On an
					// empty file ReadLine returns null, and the exception thrown here is handled
					// by the catch below.
					if (sr.ReadLine().IndexOf(LL_TIME_FORMAT) < 0) {    //タイトル行はなにがあっても読み込まれる
						sr.Close();
						MessageBox.Show("Unable to load the file.", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					} else {
						while ((strBufLine = sr.ReadLine()) != null) {
							SndArray = strBufLine.Split(',');
							// The original text, spaces included, is kept for display while a
							// stripped copy is parsed.
							strData = SndArray[7];

							SndArray[7] = SndArray[7].Replace(" ", "");
							// Each byte takes two hex digits. With an odd digit count the last
							// digit is dropped, e.g. "0A1" gives one byte, 0x0A.
							SndData = new byte[SndArray[7].Length / 2];     //配列の長さを決める

							//str変数から1Byteずつ分解し,配列breakdataに入れる
							for (int i = 0; i < SndData.Length; i++) {
								// A non-hex pair, or a line with fewer than nine columns, throws
								// and ends the whole load in the catch; rows already inserted stay
								// in the grid.
								SndData[i] = byte.Parse(SndArray[7].Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
							}
							// The return value is not used here, so in this grid the colour
							// depends only on the command.
							pktAnalyze.Analyze(SndData, SndData.Length, int.Parse(SndArray[8]));

							//フィルター設定リストボックスで選択された値 == コマンドのとき
							int listNum = FilterOpt.Val.IndexOf(pktAnalyze.CmndNumber);
							// IndexOf gives -1 when the command has no filter entry, so lines
							// without an entry or with a disabled entry are not shown. They are
							// still counted below.
							if (listNum >= 0 && FilterOpt.Enabled[listNum] == true) {
								// Commands listed here get the colour chosen for their filter
								// entry. Any other command with an enabled entry is shown in red.
								switch (pktAnalyze.CmndNumber) {
									case ConstData.LL_COMMAND_VERIFY_ACCEPT:
									case ConstData.LL_COMMAND_ELE_OPERATION:
									case ConstData.LL_COMMAND_SMARTPHONE_INFO:
									case ConstData.LL_COMMAND_SERVICE_FLR_REP:
									case ConstData.LL_COMMAND_ELE_CALL_INFO:
									case ConstData.LL_COMMAND_GENERAL_PKT_SND:
									case ConstData.LL_COMMAND_HEARTBEAT:
									case ConstData.LL_COMMAND_TIME_INFO:
									case ConstData.LL_COMMAND_POWER_ON:
										// The new row is always row 0, so the colour is applied to
										// index 0 right after the insert.
										dtGridELSGWtoSEAC.Rows.Insert(0, SndArray[0], SndArray[1], SndArray[2], SndArray[3], SndArray[4], SndArray[5], SndArray[6], strData, SndArray[8]);
										dtGridELSGWtoSEAC.Rows[0].DefaultCellStyle.BackColor = FilterOpt.GridColor[listNum];    //フォームで設定された色
										break;
									default:
										dtGridELSGWtoSEAC.Rows.Insert(0, SndArray[0], SndArray[1], SndArray[2], SndArray[3], SndArray[4], SndArray[5], SndArray[6], strData, SndArray[8]);
										dtGridELSGWtoSEAC.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
										break;
								}
							}
							// Every parsed data line is counted, whether it was shown or filtered
							// out.
							IncCounterLabel(lblSndCnt);
						}
						sr.Close();
					}

				} catch {
					// A line that fails to parse leaves the file open; it is closed here.
					if (sr != null) sr.Close();
					MessageBox.Show("Unable to load the file.", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/*! \brief Fileを開いたときの、SEAC→ELSGWグリッドに表と記録.
		 * \param  sender
		 * \param  e
		 * \retval なし
		 * \date   2014-10-30
		 */
		void btnRcvLoad_Click(object sender, EventArgs e) {
			// Fills the SEAC→ELSGW grid in the same way as btnSndLoad_Click. Here the row colour
			// also depends on whether Analyze returns LL_ANALYZE_RESULT_PACKET_OK, and broadcasts
			// sent from this machine's own address get extra handling.
			string strBufLine = "";
			byte[] bytRcvData;

			OpenFileDialog ofd = new OpenFileDialog();
			string[] RcvArray;
			string strData;
			int PktCheck;
			PacketAnalyze pktAnalyze = new PacketAnalyze();
			ofd.InitialDirectory = ".\\";
			ofd.Filter = "csv(*.csv)|*.csv";
			ofd.FilterIndex = 0;
			ofd.Title = "open";
			ofd.FileName = "LogData.csv";
			ofd.RestoreDirectory = true;
			ofd.CheckFileExists = true;
			ofd.CheckPathExists = true;

			System.IO.StreamReader sr = null;
			if (ofd.ShowDialog() == DialogResult.OK) {
				try {
					dtGridSEACtoELSGW.Rows.Clear();     //データグリッドの中身を消す
					lblRcvCnt.Text = "0";               //カウントラベルを0にする

					bool disp;
					sr = new System.IO.StreamReader(ofd.FileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
					if (sr.ReadLine().IndexOf(LL_TIME_FORMAT) < 0) {    //タイトル行はなにがあっても読み込まれる
						sr.Close();
						MessageBox.Show("Unable to load the file.", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						return;
					} else {
						while ((strBufLine = sr.ReadLine()) != null) {
							// disp records whether this line inserted a row, so the broadcast step
							// below only changes or removes a row this line created.
							disp = false;
							RcvArray = strBufLine.Split(',');
							strData = RcvArray[7];

							RcvArray[7] = RcvArray[7].Replace(" ", "");
							bytRcvData = new byte[RcvArray[7].Length / 2];     //配列の長さを決める


							//str変数から1Byteずつ分解し,配列breakdataに入れる
							for (int i = 0; i < bytRcvData.Length; i++) {
								bytRcvData[i] = byte.Parse(RcvArray[7].Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
							}
							// The analysis result is kept so a listed command whose packet did not
							// analyse as OK can be marked red.
							PktCheck = pktAnalyze.Analyze(bytRcvData, bytRcvData.Length, int.Parse(RcvArray[8]));

							//フィルター設定リストボックスで選択された値 == コマンドのとき
							int listNum = FilterOpt.Val.IndexOf(pktAnalyze.CmndNumber);
							if (listNum >= 0 && FilterOpt.Enabled[listNum] == true) {
								switch (pktAnalyze.CmndNumber) {
									case ConstData.LL_COMMAND_SINGLE_FLOOR:       //Command 個別階呼び(1)
									case ConstData.LL_COMMAND_MULTI_FLOOR:        //Command 共通階呼び(2)
									case ConstData.LL_COMMAND_FLOOR_UNLOCK:       //Command 床開解除(15)
									case ConstData.LL_COMMAND_SERVICE_FLR_REQ:    //Command サービス階要求(66)
									case ConstData.LL_COMMAND_GENERAL_PKT_RCV:    //Command 個人用呼びボタン情報(79)
									case ConstData.LL_COMMAND_ELE_OPERATION:      //Command 運行情報報告(145)
									case ConstData.LL_COMMAND_HEARTBEAT:          //Command ハートビート(241)
									case ConstData.LL_COMMAND_TIME_INFO:          //Command 時刻情報(242)
									case ConstData.LL_COMMAND_POWER_ON:           //Command 電源投入完了報告(243)
										dtGridSEACtoELSGW.Rows.Insert(0, RcvArray[0], RcvArray[1], RcvArray[2], RcvArray[3], RcvArray[4], RcvArray[5], RcvArray[6], strData, RcvArray[8]);
										if (PktCheck == ConstData.LL_ANALYZE_RESULT_PACKET_OK) {
											dtGridSEACtoELSGW.Rows[0].DefaultCellStyle.BackColor = FilterOpt.GridColor[listNum];    //フォームで設定された色
										} else {
											dtGridSEACtoELSGW.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
										}
										disp = true;
										break;
									default:
										dtGridSEACtoELSGW.Rows.Insert(0, RcvArray[0], RcvArray[1], RcvArray[2], RcvArray[3], RcvArray[4], RcvArray[5], RcvArray[6], strData, RcvArray[8]);
										dtGridSEACtoELSGW.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
										disp = true;
										break;
								}
							}
							if (RcvArray[2] == cmbMyIpAdr.Text && RcvArray[3] == "255.255.255.255" && disp == true) {
								if (intMyBroadcastDisp == 1) {
									dtGridSEACtoELSGW.Rows[0].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;
									IncCounterLabel(lblRcvCnt);
								} else {
									dtGridSEACtoELSGW.Rows.RemoveAt(0);  //一番上の行のみ削除
								}
							} else {
								IncCounterLabel(lblRcvCnt);
							}
						}
						sr.Close();
					}

				} catch {
					// A line that fails to parse leaves the file open; it is closed here.
					if (sr != null) sr.Close();
					MessageBox.Show("Unable to load the file.", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}

		}

		/// <summary>
		/// コールの承諾情報変更時に呼号機は255とする
		/// </summary>
		void cmbHallAccept_SelectedIndexChanged(object sender, EventArgs e) {
			// An acceptance value of 1 or 255 forces the car-number combo to its last item and
			// locks it. The hall senders read that item's value into byte 17.
			if (cmbAcceptStat[cmbHallAccept.SelectedIndex].value == 1 || cmbAcceptStat[cmbHallAccept.SelectedIndex].value == 255) {
				cmbHallCarNumber.SelectedIndex = cmbHallCarNumber.Items.Count - 1;
				cmbHallCarNumber.Enabled = false;
			} else {
				cmbHallCarNumber.Enabled = true;
			}
		}

		/// <summary>
		/// グリッドをダブルクリックしたときのイベント
		/// </summary>
		void dtGridELSGWtoSEAC_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// Rebuilds the packet from the current row's hex text in cell 7 and the number in cell
			// 8, the same columns the load handlers fill, and opens the detail form for its
			// command. Forms that take a second argument get 1 here and 0 from the SEAC→ELSGW
			// grid.
			PacketAnalyze pktAnalyze = new PacketAnalyze();
			byte[] SndData;
			string strData;
			int CurrentRowIndex;
			DataGridView dat = (DataGridView)sender;

			// The current row is used rather than e.RowIndex, so the clicked row is assumed to be
			// the current one.
			// A double-click on the header of an empty grid has no current row.
			if (dat.CurrentRow == null) return;
			CurrentRowIndex = dat.CurrentRow.Index;

			// Spaces are stripped and digits are paired in the same way as when the log is loaded;
			// an odd trailing digit is dropped.
			strData = dat.Rows[CurrentRowIndex].Cells[7].Value.ToString().Replace(" ", "");
			SndData = new byte[strData.Length / 2];     //配列の長さを決める

			//str変数から1Byteずつ分解し,配列breakdataに入れる
			for (int i = 0; i < SndData.Length; i++) {
				SndData[i] = byte.Parse(strData.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
			}
			pktAnalyze.Analyze(SndData, SndData.Length, int.Parse(dat.Rows[CurrentRowIndex].Cells[8].Value.ToString()));

			// The Analyze result is not checked here, unlike in the SEAC→ELSGW grid, so any packet
			// whose command is known opens its form.
			switch (pktAnalyze.CmndNumber) {
				case ConstData.LL_COMMAND_VERIFY_ACCEPT:
					new Form_VerifyAccept(pktAnalyze).Show();
					break;
				case ConstData.LL_COMMAND_ELE_OPERATION:
					new Form_OperationStatus(pktAnalyze, 1).Show();
					break;
				case ConstData.LL_COMMAND_HEARTBEAT:
					new Form_HeartBeat(pktAnalyze, 1).Show();
					break;
				case ConstData.LL_COMMAND_TIME_INFO:
					new Form_TimeInfo(pktAnalyze, 1).Show();
					break;
				case ConstData.LL_COMMAND_SERVICE_FLR_REP:
					new Form_ServiceFloorReply(pktAnalyze).Show();
					break;
				case ConstData.LL_COMMAND_POWER_ON:
					new Form_PowerOn(pktAnalyze, 1).Show();
					break;
				case ConstData.LL_COMMAND_ELE_CALL_INFO:
					new Form_ElevatorCallInfo(pktAnalyze).Show();
					break;
				case ConstData.LL_COMMAND_SMARTPHONE_INFO:
					new Form_SmartphoneInfo(pktAnalyze).Show();
					break;
				case ConstData.LL_COMMAND_GENERAL_PKT_SND:
					// Form_GeneralPkt receives the command number for this direction so it can
					// tell sent packets from received ones.
					new Form_GeneralPkt(pktAnalyze, ConstData.LL_COMMAND_GENERAL_PKT_SND).Show();
					break;
				default:
					MessageBox.Show("Command Unknown", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}


		}

		/// <summary>
		/// グリッドをダブルクリックしたときのイベント
		/// </summary>
		void dtGridSEACtoELSGW_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			// Rebuilds the packet from cells 7 and 8 of the current row, like the ELSGW→SEAC
			// handler, but first checks the Analyze result.
			PacketAnalyze pktAnalyze = new PacketAnalyze();
			byte[] bytRcvData;
			int ret;
			string strData;
			int CurrentRowIndex;
			DataGridView dat = (DataGridView)sender;

			// A double-click on the header of an empty grid has no current row.
			if (dat.CurrentRow == null) return;
			CurrentRowIndex = dat.CurrentRow.Index;

			strData = dat.Rows[CurrentRowIndex].Cells[7].Value.ToString().Replace(" ", "");
			bytRcvData = new byte[strData.Length / 2];     //配列の長さを決める

			//str変数から1Byteずつ分解し,配列breakdataに入れる
			for (int i = 0; i < bytRcvData.Length; i++) {
				bytRcvData[i] = byte.Parse(strData.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
			}
			ret = pktAnalyze.Analyze(bytRcvData, bytRcvData.Length, int.Parse(dat.Rows[CurrentRowIndex].Cells[8].Value.ToString()));

			// Only a too-short or too-long result blocks the detail form. Any other result,
			// including other non-OK results, still opens the form for the command.
			switch (ret) {
				case ConstData.LL_ANALYZE_RESULT_PACKET_SHORT:     //パケット短い
					MessageBox.Show("Packet Error (short)", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				case ConstData.LL_ANALYZE_RESULT_PACKET_LONG:     //パケット長い
					MessageBox.Show("Packet Error (long)", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
				default:
					//パケットが壊れていなかったらこっち
					//  ※ 2014-09-25 パケット壊れていても表示する
					switch (pktAnalyze.CmndNumber) {
						case ConstData.LL_COMMAND_SINGLE_FLOOR:
							new Form_SingleFloor(pktAnalyze).Show();
							break;
						case ConstData.LL_COMMAND_MULTI_FLOOR:
							new Form_MultiFloor(pktAnalyze).Show();
							break;
						case ConstData.LL_COMMAND_HEARTBEAT:
							new Form_HeartBeat(pktAnalyze, 0).Show();
							break;
						case ConstData.LL_COMMAND_FLOOR_UNLOCK:
							new Form_FloorUnlock(pktAnalyze).Show();
							break;
						case ConstData.LL_COMMAND_SERVICE_FLR_REQ:
							new Form_ServiceFloorRequest(pktAnalyze).Show();
							break;
						case ConstData.LL_COMMAND_GENERAL_PKT_RCV:
							new Form_GeneralPkt(pktAnalyze, ConstData.LL_COMMAND_GENERAL_PKT_RCV).Show();
							break;
						case ConstData.LL_COMMAND_ELE_OPERATION:
							new Form_OperationStatus(pktAnalyze, 0).Show();
							break;
						case ConstData.LL_COMMAND_TIME_INFO:
							new Form_TimeInfo(pktAnalyze, 0).Show();
							break;
						case ConstData.LL_COMMAND_POWER_ON:
							new Form_PowerOn(pktAnalyze, 0).Show();
							break;
						default:
							MessageBox.Show("Command Unknown", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Each of the three verification radio buttons just switches the mode by calling its
		/// matching setter.
		/// </summary>
		private void rbtnVerifyFullAuto_Click(object sender, EventArgs e) {
			SetVerificationFullAuto();
		}

		private void rbtnVerifySemiAuto_Click(object sender, EventArgs e) {
			SetVerificationAutoReply();
		}

		private void rbtnVerifyManual_Click(object sender, EventArgs e) {
			SetVerificationManualReply();
		}

		/// <summary>
		/// 検証受諾通知スキャン送信時のスキャン先アドレスを変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbtnAdrDevNumAuto_Click(object sender, EventArgs e) {
			// Automatic addressing locks the device-number spinner and lets the IP box be edited.
			spnDevNumManual.Enabled = false;
			txtVerifyManualIP.ReadOnly = false;
		}

		/// <summary>
		/// 検証受諾通知スキャン送信時のスキャン先アドレスを変更
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void rbtnAdrDevNumManual_Click(object sender, EventArgs e) {
			// A device number of 255 takes the address from GetDeviceTypeIP for the selected
			// device type and locks the box. The same text is copied to lblVerifyManualIP, the
			// address the semi-auto and manual senders send to.
			spnDevNumManual.Enabled = true;
			if (spnDevNumManual.Value == 255) {
				txtVerifyManualIP.ReadOnly = true;
				txtVerifyManualIP.Text = GetDeviceTypeIP((byte)DataLimit.DeviceType.Val[cmbVerifyDevTypeManual.SelectedIndex]);
				lblVerifyManualIP.Text = txtVerifyManualIP.Text;
			} else {
				txtVerifyManualIP.ReadOnly = false;
			}
		}

		/// <summary>
		/// 検証受諾通知を送信する。全自動向け。
		/// </summary>
		/// <param name="RcvData"></param>
		private void SendVerifyAcceptanceFullAuto(UDPhndl.UDPrcvdata RcvData) {
			// Replies to a received verification notice with a 20-byte acceptance packet sent back
			// to the notice's source address. Bytes 0–3 are a fixed header, the notice's device
			// fields are swapped into source and destination, and the payload is copied from the
			// notice or taken from the acceptance combos. RcvBuffer must hold at least 30 bytes,
			// because byte 29 is read.
			byte[] sndbytearray = new byte[20];
			bool appropriate = false;   //!< 接続されているエレベータに該当でtrue
			int intElsgwNo = 0;
			int intBankIdx = 0;
			string strCmndName = "";

			//送信するデータのセットを做成
			sndbytearray[0] = 23;
			sndbytearray[1] = 48;       //検証受諾通知
			sndbytearray[2] = 0;
			sndbytearray[3] = 8;

			// Bytes 4–5 take the notice's bytes 6–7 and byte 6 takes its byte 4, so the reply
			// names the device that sent the notice.
			sndbytearray[4] = RcvData.RcvBuffer[6];     //検証通知送信元のデバイス番号
			sndbytearray[5] = RcvData.RcvBuffer[7];     //検証通知送信元のデバイスアドレス

			sndbytearray[6] = RcvData.RcvBuffer[4];     //検証通知送信先のデバイス番号

			//検証通知送信先のデバイスアドレス
			appropriate = false;
			// Address 255 in byte 5 scans every bank. The reply then names the first checked bank,
			// numbered (i + 1) + (ELSGW number − 1) × 4. For ELSGW number 2 with only the second
			// box checked (i = 1), byte 7 becomes 2 + 4 = 6.
			if (RcvData.RcvBuffer[5] == 255) {              //全スキャンのとき

				for (int i = 0; i < chkEleStateEffective.Length; i++) {
					if (chkEleStateEffective[i].Checked) {
						sndbytearray[7] = (byte)((i + 1) + (spbELSGWnumber.Value - 1) * 4);
						appropriate = true;
						break;
					}
				}
			} else {
				// A specific address is mapped back the other way. Address 6 gives ELSGW (5 / 4) +
				// 1 = 2 and bank index 5 % 4 = 1, and a reply is built only if that ELSGW matches
				// this emulator's number and that bank's box is checked.
				intElsgwNo = (RcvData.RcvBuffer[5] - 1) / 4 + 1;
				intBankIdx = (RcvData.RcvBuffer[5] - 1) % 4;

				if (spbELSGWnumber.Value == intElsgwNo && true == chkEleStateEffective[intBankIdx].Checked) {
					sndbytearray[7] = RcvData.RcvBuffer[5];
					appropriate = true;
				}
			}


			// With no matching or checked bank, nothing is sent or logged and the counter does not
			// change.
			if (appropriate==false) {
				return;
			}

			sndbytearray[8] = 0;
			sndbytearray[9] = 0;
			sndbytearray[10] = 0;
			sndbytearray[11] = 0;           //予備
			sndbytearray[12] = ConstData.LL_COMMAND_VERIFY_ACCEPT;
			// A payload length of 6 covers bytes 14–19.
			sndbytearray[13] = 6;           //payload長さ
			sndbytearray[14] = RcvData.RcvBuffer[14];   //命令先のデバイス番号(上位8bit)
			sndbytearray[15] = RcvData.RcvBuffer[15];   //命令先のデバイス番号(下位8bit)
			// For LL_VERIFY_TYPE_CAR, byte 16 takes the call acceptance value and byte 17 is 0.
			// Every other type uses the hall acceptance value and the assigned car from the hall
			// combos.
			if (RcvData.RcvBuffer[16] == ConstData.LL_VERIFY_TYPE_CAR) {   //命令先デバイス種別がブロードキャスト(2)のとき
				sndbytearray[16] = cmbAcceptStat[cmbCallAccept.SelectedIndex].value;
				sndbytearray[17] = 0;
			} else {
				sndbytearray[16] = cmbAcceptStat[cmbHallAccept.SelectedIndex].value;
				sndbytearray[17] = cmbAssignedEleNum[cmbHallCarNumber.SelectedIndex].value;
			}
			// Byte 18 repeats the notice's byte 29.
			sndbytearray[18] = RcvData.RcvBuffer[29];   //シーケンス番号
			sndbytearray[19] = 0;           //予備


			strCmndName = "";
			// The command name stays empty if the command is not in DataLimit.Command.
			if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_VERIFY_ACCEPT)>=0) {
				strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_VERIFY_ACCEPT));
			}
			string strTo = "";

			//送信先ポート
			//     0 : 2554
			//     1 : 2556
			//     2 : 受信ポートから返信
			if (bolDestinationSendPort == true && bolDebugPort == false) {
				// The reply goes to the notice's source port only when bolDestinationSendPort is
				// set and bolDebugPort is not; otherwise it goes to intSendPort. strTo records the
				// chosen port for the log row.
				Sock.PutSndPacket(RcvData.FromAddr, RcvData.FromPort, sndbytearray, sndbytearray.Length);
				strTo = RcvData.FromPort.ToString();
			} else {
				Sock.PutSndPacket(RcvData.FromAddr, intSendPort, sndbytearray, sndbytearray.Length);
				strTo = intSendPort.ToString();
			}

			//  ※ 2014-09-21 リストの中にない要素の場合は番号を指定しない(MainStoreListクラスの-1を指す)
			int listNum = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_VERIFY_ACCEPT);     //フィルター設定リスト
			// The packet is logged only when the filter entry for the command is enabled, but the
			// send counter below is raised for every packet sent.
			if (FilterOpt.Enabled[listNum] == true) {
				// The destination label comes from bytes 4–5 and the sender label from bytes 6–7,
				// each with a three-digit number. An ELSGW sender is shown as a two-digit bank
				// instead, e.g. Bank06.
				string strDestination = GetDeviceName(sndbytearray[4]) + "[" + sndbytearray[5].ToString("D3") + "]";
				string strSender = GetDeviceName(sndbytearray[6]) + "[" + sndbytearray[7].ToString("D3") + "]";
				if (sndbytearray[6] == ConstData.LL_MACHINE_TYPE_ELSGW) {
					strSender = GetDeviceName(sndbytearray[6]) + "[Bank" + sndbytearray[7].ToString("D2") + "]";
				}
				AddGridList(LL_SEND, dtGridELSGWtoSEAC, System.DateTime.Now, cmbMyIpAdr.Text, RcvData.FromAddr, strSender, strDestination, "[" + ConstData.LL_COMMAND_VERIFY_ACCEPT.ToString("X2") + "]" + strCmndName, sndbytearray, sndbytearray.Length, (int)spbELSGWnumber.Value, FilterOpt.GridColor[listNum], strFromPort, strTo);
			}
			IncCounterLabel(lblSndCnt);
		}

		/// <summary>
		/// 検証受諾通知を送信する。半自動向け。
		/// </summary>
		/// <param name="RcvData"></param>
		private void SendVerifyAcceptanceSemiAuto(UDPhndl.UDPrcvdata RcvData) {
			// Builds the same packet as SendVerifyAcceptanceFullAuto, with the same bank matching.
			// The differences are that byte 4 comes from the manually chosen device type, byte 6
			// from txtSndDevType, and the packet goes to lblVerifyManualIP rather than the
			// notice's source address.
			byte[] sndbytearray = new byte[20];
			bool appropriate = false;   //!< 接続されているエレベータに該当でtrue
			int intElsgwNo=0;
			int intBankIdx=0;
			const int acceptcmndno = ConstData.LL_COMMAND_VERIFY_ACCEPT;
			string strCmndName;

			//送信するデータのセットを做成
			sndbytearray[0] = 23;
			sndbytearray[1] = 48;       //検証受諾通知
			sndbytearray[2] = 0;
			sndbytearray[3] = 8;

			// strVerifyDevTypeManual is the name stored by
			// cmbVerifyDevTypeManual_SelectedIndexChanged. Its position in
			// DataLimit.DeviceType.Name selects the device-type value.
			int index = DataLimit.DeviceType.Name.IndexOf(strVerifyDevTypeManual);
			sndbytearray[4] = (byte)DataLimit.DeviceType.Val[index];     //検証通知送信元のデバイス番号
			sndbytearray[5] = RcvData.RcvBuffer[7];           //検証通知送信元のデバイスアドレス

			// Convert.ToByte throws on text that is not a whole number from 0 to 255.
			sndbytearray[6] = System.Convert.ToByte(txtSndDevType.Text);     //検証通知送信先のデバイス番号

			//検証通知送信先のデバイスアドレス
			appropriate=false;
			if (RcvData.RcvBuffer[5]==255) {                       //全スキャンのとき

				for (int i = 0; i < chkEleStateEffective.Length; i++) {
					if (chkEleStateEffective[i].Checked) {
						// Same bank numbering as full auto: ELSGW number 2 with the first box
						// checked gives 1 + 4 = 5.
						sndbytearray[7] = (byte)((i + 1) + ((int)spbELSGWnumber.Value-1)*4 );
						appropriate = true;
						break;
					}
				}
			} else {
				intElsgwNo = (RcvData.RcvBuffer[5] - 1) / 4 + 1;
				intBankIdx = (RcvData.RcvBuffer[5] - 1) % 4;

				if (spbELSGWnumber.Value == intElsgwNo && true == chkEleStateEffective[intBankIdx].Checked) {
					sndbytearray[7] = RcvData.RcvBuffer[5];
					appropriate = true;
				}
			}

			if (appropriate==false) {
				return;
			}

			sndbytearray[8] = 0;
			sndbytearray[9] = 0;
			sndbytearray[10] = 0;
			sndbytearray[11] = 0;           //予備
			sndbytearray[12] = acceptcmndno;
			sndbytearray[13] = 6;           //payload長さ
			sndbytearray[14] = RcvData.RcvBuffer[14];   //命令先のデバイス番号(上位8bit)
			sndbytearray[15] = RcvData.RcvBuffer[15];   //命令先のデバイス番号(下位8bit)

			if (RcvData.RcvBuffer[16] == ConstData.LL_VERIFY_TYPE_CAR) {   //命令先デバイス種別がブロードキャスト(2)のとき
				sndbytearray[16] = cmbAcceptStat[cmbCallAccept.SelectedIndex].value;
				sndbytearray[17] = 0;
			} else {
				sndbytearray[16] = cmbAcceptStat[cmbHallAccept.SelectedIndex].value;
				sndbytearray[17] = cmbAssignedEleNum[cmbHallCarNumber.SelectedIndex].value;
			}
			sndbytearray[18] = RcvData.RcvBuffer[29];   //シーケンス番号
			sndbytearray[19] = 0;           //予備

			//送信先ポート
			//     0 : 2554
			//     1 : 2556
			//     2 : 受信ポートから返信
			strCmndName = "";
			string strTo = "";
			if (bolDestinationSendPort == true && bolDebugPort == false) {
				// The port rule is the same as in full auto, but the address is always
				// lblVerifyManualIP.
				Sock.PutSndPacket(lblVerifyManualIP.Text, RcvData.FromPort, sndbytearray, sndbytearray.Length);
				strTo = RcvData.FromPort.ToString();
			} else {
				Sock.PutSndPacket(lblVerifyManualIP.Text, intSendPort, sndbytearray, sndbytearray.Length);
				strTo = intSendPort.ToString();
			}

			//  ※ 2014-09-21 リストの中にない要素の場合は番号を指定しない(MainStoreListクラスの-1を指す)
			int listNum = FilterOpt.Val.IndexOf(acceptcmndno);     //フィルター設定リスト
			if (FilterOpt.Enabled[listNum] == true) {
				string strDestination = GetDeviceName(sndbytearray[4]) + "[" + sndbytearray[5].ToString("D3") + "]";
				string strSender = GetDeviceName(sndbytearray[6]) + "[" + sndbytearray[7].ToString("D3") + "]";
				if (sndbytearray[6] == ConstData.LL_MACHINE_TYPE_ELSGW) {
					strSender = GetDeviceName(sndbytearray[6]) + "[Bank" + sndbytearray[7].ToString("D2") + "]";
				}
				// Here the command name is looked up only when the packet is going to be logged.
				if (DataLimit.Command.Val.IndexOf(acceptcmndno)>=0) {
					strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(acceptcmndno));
				}
				AddGridList(LL_SEND, dtGridELSGWtoSEAC, System.DateTime.Now, cmbMyIpAdr.Text, lblVerifyManualIP.Text, strSender, strDestination, "[" + acceptcmndno.ToString("X2") + "]" + strCmndName, sndbytearray, sndbytearray.Length, (int)spbELSGWnumber.Value, FilterOpt.GridColor[listNum], strFromPort, strTo);
			}

			IncCounterLabel(lblSndCnt);
		}

		/// <summary>
		/// スキャン数値を変更時の挙動
		/// </summary>
		private void spnDevNumManual_ValueChanged(object sender, EventArgs e) {
			// Keeps the device number at 127 or below, or at 255, by jumping over 128–254.
			// Stepping up past 127 lands on 255, and stepping down from 255 (edit text still
			// "255", value now 254) lands on 127. Setting Value raises this handler again, and the
			// new value then stays as it is.
			NumericUpDown dat = (NumericUpDown)sender;
			if (dat.ActiveControl.Text == "255" && dat.Value == 254) {      // 254->255
				dat.Value = 127;
			} else if (dat.Value > 127) {                              // 127->128
				dat.Value = 255;
			}
			// At 255 the address comes from the device type and is locked, as in
			// rbtnAdrDevNumManual_Click.
			if (dat.Value == 255) {
				txtVerifyManualIP.Text = GetDeviceTypeIP((byte)DataLimit.DeviceType.Val[cmbVerifyDevTypeManual.SelectedIndex]);
				txtVerifyManualIP.ReadOnly = true;
				lblVerifyManualIP.Text = txtVerifyManualIP.Text;
			} else {
				txtVerifyManualIP.ReadOnly = false;
			}
		}

		/// <summary>
		/// スキャン情報（機器）をマニュアル指定に変更時の挙動
		/// </summary>
		private void cmbVerifyDevTypeManual_SelectedIndexChanged(object sender, EventArgs e) {
			// The address is refreshed only in the 255 case; any other number keeps the typed
			// address.
			if (spnDevNumManual.Value == 255) {
				txtVerifyManualIP.Text = GetDeviceTypeIP((byte)DataLimit.DeviceType.Val[cmbVerifyDevTypeManual.SelectedIndex]);
				lblVerifyManualIP.Text = txtVerifyManualIP.Text;
			}
			// The stored name is the combo text without its first four characters. It must match
			// an entry of DataLimit.DeviceType.Name for the lookups in the semi-auto and manual
			// senders.
			strVerifyDevTypeManual = cmbVerifyDevTypeManual.Text.Substring(4, cmbVerifyDevTypeManual.Text.Length - 4);
		}

		private void btnVerifySendHall_Click(object sender, EventArgs e) {
			// Sending is allowed only while blIsOpen is set. The hall variant passes the assigned
			// car number from the hall combo.
			if (blIsOpen == true) {
				SendVerifyAcceptanceManual(1, (int)spnDevNumHall.Value, cmbAcceptStat[cmbHallAccept.SelectedIndex].value, cmbAssignedEleNum[cmbHallCarNumber.SelectedIndex].value, (byte)spnSeqNumHall.Value);
			} else {
				MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void btnVerifySendCall_Click(object sender, EventArgs e) {
			if (blIsOpen == true) {
				// The call variant always sends 0 as the car number.
				SendVerifyAcceptanceManual(2, (int)spnDevNumCall.Value, cmbAcceptStat[cmbCallAccept.SelectedIndex].value, 0, (byte)spnSeqNumCall.Value);
			} else {
				MessageBox.Show(LL_MESSAGE_NOT_CONNECT, "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// 検証受諾通知を送信する。マニュアル送信用。
		/// </summary>
		/// <param name="mode">1:呼号 2:呼び</param>
		private void SendVerifyAcceptanceManual(int mode,int devnum,byte acpstat,byte elenum,byte seqnum) {
			// Builds the acceptance packet from UI values and arguments alone, with no received
			// notice. The source is the manual device type and number, and the destination is the
			// ELSGW at the address in spnSndDevNumManual. The packet is always sent to
			// lblVerifyManualIP on intSendPort.
			byte[] sndbytearray = new byte[20];
			string strCmndName;
			
			//送信するデータのセットを做成
			sndbytearray[0] = 23;
			sndbytearray[1] = 48;       //検証受諾通知
			sndbytearray[2] = 0;
			sndbytearray[3] = 8;

			int intDevTypeIdx = DataLimit.DeviceType.Name.IndexOf(strVerifyDevTypeManual);
			sndbytearray[4] = (byte)DataLimit.DeviceType.Val[intDevTypeIdx];    //検証通知送信元のデバイス番号
			sndbytearray[5] = (byte)spnDevNumManual.Value;              //検証通知送信元のデバイスアドレス

			sndbytearray[6] = ConstData.LL_MACHINE_TYPE_ELSGW;          //検証通知送信先のデバイス番号(ELSGW)
			sndbytearray[7] = (byte)spnSndDevNumManual.Value;           //検証通知送信先のデバイスアドレス

			sndbytearray[8] = 0;
			sndbytearray[9] = 0;
			sndbytearray[10] = 0;
			sndbytearray[11] = 0;           //予備

			sndbytearray[12] = ConstData.LL_COMMAND_VERIFY_ACCEPT;

			sndbytearray[13] = 6;           //payload長さ

			// devnum is split big-endian into bytes 14–15. For example 300 (0x012C) gives 0x01 and
			// 0x2C, and bits above 0xFFFF are dropped.
			sndbytearray[14] = (byte)((devnum>>8) & 0xFF);   //命令先のデバイス番号(上位8bit)
			sndbytearray[15] = (byte)(devnum & 0xFF);        //命令先のデバイス番号(下位8bit)

			sndbytearray[16] = acpstat;
			sndbytearray[17] = elenum;

			sndbytearray[18] = seqnum;					//シーケンス番号
			sndbytearray[19] = 0;           //予備

			//送信先ポート
			//     0 : 2554
			//     1 : 2556
			//     2 : 受信ポートから返信
			Sock.PutSndPacket(lblVerifyManualIP.Text, intSendPort, sndbytearray, sndbytearray.Length);

			//  ※ 2014-09-21 リストの中にない要素の場合は番号を指定しない(MainStoreListクラスの-1を指す)
			int listNum = FilterOpt.Val.IndexOf(sndbytearray[ConstData.LL_HEADER_SIZE]);     //フィルター設定リスト
			// Here the filter entry is found from the packet byte at offset LL_HEADER_SIZE, and
			// either end is labelled as a bank when it is an ELSGW.
			if (FilterOpt.Enabled[listNum] == true) {
				string strDestination = GetDeviceName(sndbytearray[4]) + "[" + sndbytearray[5].ToString("D3") + "]";
				string strSender = GetDeviceName(sndbytearray[6]) + "[" + sndbytearray[7].ToString("D3") + "]";
				if (sndbytearray[4] == ConstData.LL_MACHINE_TYPE_ELSGW) {
					strDestination = GetDeviceName(sndbytearray[4]) + "[Bank" + sndbytearray[5].ToString("D2") + "]";
				}
				if (sndbytearray[6] == ConstData.LL_MACHINE_TYPE_ELSGW) {
					strSender = GetDeviceName(sndbytearray[6]) + "[Bank" + sndbytearray[7].ToString("D2") + "]";
				}
				strCmndName = "";
				if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_VERIFY_ACCEPT)>=0) {
					strCmndName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_VERIFY_ACCEPT));
				}
				AddGridList(LL_SEND, dtGridELSGWtoSEAC, System.DateTime.Now, cmbMyIpAdr.Text, lblVerifyManualIP.Text, strSender, strDestination, "[" + sndbytearray[12].ToString("X2") + "]" + strCmndName, sndbytearray, sndbytearray.Length, (int)spbELSGWnumber.Value, FilterOpt.GridColor[listNum], strFromPort, (intSendPort).ToString());
			}

			// The counter is raised whether or not the packet was logged.
			IncCounterLabel(lblSndCnt);
		}

		private void rbtnEleOpeFullAuto_Click(object sender, EventArgs e) {
			// The manual settings group is shown only in manual elevator-operation mode.
			grpEleOpeManualSet.Visible = false;
		}

		private void rbtnEleOpeManual_Click(object sender, EventArgs e) {
			grpEleOpeManualSet.Visible = true;
		}

		private void cmbEleOpeDevTypeManual_SelectedIndexChanged(object sender, EventArgs e) {
			// Unlike the verification combo, this one always recomputes the address. The stored
			// name drops the first four characters of the combo text in the same way.
			txtEleOpeManualIP.Text = GetDeviceTypeIP((byte)DataLimit.DeviceType.Val[cmbEleOpeDevTypeManual.SelectedIndex]);
			strEleOpeDevTypeManual = cmbEleOpeDevTypeManual.Text.Substring(4, cmbEleOpeDevTypeManual.Text.Length - 4);
		}

		/// <summary>
		/// OpenSocket時に検査
		/// </summary>
		private bool ChkIPadrSetting() {
			// Every check runs instead of stopping at the first failure, so one call can show
			// several message boxes. Failing fields turn pink, passing ones are reset to the Menu
			// colour, and the result is false if any check failed.
			bool bRet = true;
			// The local address is only checked for being empty, not for its format.
			if (cmbMyIpAdr.Text == "") {
				MessageBox.Show("Network setting error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				bRet = false;
			}
			if (ChkIPadrForm(txtMulticastIpEle.Text) == false) {
				MessageBox.Show("Multicast Address(Elevator) Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtMulticastIpEle.BackColor = System.Drawing.Color.Pink;
				bRet = false;
			} else {
				txtMulticastIpEle.BackColor = System.Drawing.SystemColors.Menu;
			}
			if (ChkIPadrForm(txtMulticastIpSEAC.Text) == false) {
				MessageBox.Show("Multicast Address(SEAC) Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtMulticastIpSEAC.BackColor = System.Drawing.Color.Pink;
				bRet = false;
			} else {
				txtMulticastIpSEAC.BackColor = System.Drawing.SystemColors.Menu;
			}
			if (ChkIPadrForm(txtMulticastIpINDI.Text) == false) {
				MessageBox.Show("Multicast Address(DC) Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtMulticastIpINDI.BackColor = System.Drawing.Color.Pink;
				bRet = false;
			} else {
				txtMulticastIpINDI.BackColor = System.Drawing.SystemColors.Menu;
			}
			if (ChkIPadrForm(txtBroadcastIp.Text) == false) {
				MessageBox.Show("Broadcast Address Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtBroadcastIp.BackColor = System.Drawing.Color.Pink;
				bRet = false;
			} else {
				txtBroadcastIp.BackColor = System.Drawing.SystemColors.Menu;
			}

			// The verification address is checked only in semi-auto and manual modes, the modes
			// that send to lblVerifyManualIP.
			if (rbtnVerifyFullAuto.Checked == false) {
				if (ChkIPadrForm(lblVerifyManualIP.Text) == false) {
					MessageBox.Show("Verification acceptance data Address Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					lblVerifyManualIP.BackColor = System.Drawing.Color.Pink;
					bRet = false;
				} else {
					lblVerifyManualIP.BackColor = System.Drawing.SystemColors.Menu;
				}
			}

			// The elevator-operation address is checked only when manual mode is selected.
			if (rbtnEleOpeManual.Checked == true) {
				if (ChkIPadrForm(txtEleOpeManualIP.Text) == false) {
					MessageBox.Show("Elevator operation status Address Error", "ELSGW Emulator", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtEleOpeManualIP.BackColor = System.Drawing.Color.Pink;
					bRet = false;
				} else {
					txtEleOpeManualIP.BackColor = System.Drawing.SystemColors.Menu;
				}
			}

			return bRet;
		}


		/// <summary>
		/// IPアドレスの形式ならTrue,そうでないならFalse
		/// </summary>
		/// <param name="ip_adr"></param>
		private bool ChkIPadrForm(string ip_adr) {
			string[] strCheck;
			strCheck = ip_adr.Split('.');
			if (strCheck.Length != 4) {
				//まずは形式チェック
				return false;
			} else {
				//そのあと数値チェック
				foreach (string s in strCheck) {
					int num;
					if (s == "") {
						return false;
					} else if (!int.TryParse(s, out num) || num < 0 || 255 < num) {
						return false;
					}
				}
			}
			return true;
		}

		private void txtVerifyManualIP_ReadOnlyChanged(object sender, EventArgs e) {
			TextBox txt = (TextBox)sender;
			// A read-only box gets the Menu colour so it looks locked; an editable box gets the
			// Window colour.
			if (txt.ReadOnly == true) {
				txt.BackColor = System.Drawing.SystemColors.Menu;
			} else {
				txt.BackColor = System.Drawing.SystemColors.Window;
			}
		}
	}
}
