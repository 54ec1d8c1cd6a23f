/*
 * Sets up the ELSGW emulator window, opens the UDP socket and sends the periodic frames. The
 * constructor builds the socket, the per-bank checkbox and setting arrays, and the timers. It does
 * not start any timer. Form_Main_Load fills the controls and then enables bank 1 only.
 * btnStart_Click is the one place that starts and stops the shared timers, and it opens or closes
 * the socket in the same step. Each timer handler builds a 20-byte frame, queues it on Sock, and
 * may log it to the send grid through FilterOpt. The filter lookup works because FilterOpt's lists
 * line up index for index with DataLimit.Command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ELSGW_Emulator
{
    public partial class Form_Main : Form
    {
        private bool bolVerificationFullAuto = true;
        private bool bolEleOpeFullAuto = true;
        private bool bolDestinationSendPort = true;
        private bool bolEleCallInfoFullauto = true;
        private bool bolSmartphoneInfoFullauto = true;
        /// <summary>
        /// Read only by btnStart_Click: when false, tmrTimeInfo is not started and no
        /// time-information frames go out.
        /// </summary>
        private bool bolTimeInfoEffective = true;
        private int intOldMin = 60;
        private string strVerifyDevTypeManual = "";
        private string strEleOpeDevTypeManual = "";
        private string strEleCallInfoDevTypeManual = "";
        private string strSmphnInfoDevTypeManual = "";
        /// <summary>
        /// Set from txtRcvPort when Start opens the socket and passed to every logged send row as
        /// the source port, so it stays empty until the first Start.
        /// </summary>
        private string strFromPort = "";

        /// <summary>
        /// Builds every object and array before the designer controls are used. Each timer is
        /// created stopped and gets its Elapsed handler attached here. Fixed counts assume four
        /// banks: each of the four per-bank arrays is filled by hand.
        /// </summary>
        public Form_Main()
        {
            InitializeComponent();
            //受信データインスタンス作成
            RcvData = new UDPhndl.UDPrcvdata(LL_UDP_RCV_BUFFER);
            //ソケットインスタンス作成
            Sock = new UDPhndl.UDPsock(LL_UDP_RCV_RECORD, LL_UDP_RCV_BUFFER);
            //用途不明
            iniFile = new InifileUtils();

            //用途不明
            PacketData = new PacketAnalyze();
            //エミュレータ設定パラメータ初期化
            DataLimit = new LimitValue();
            //エレ有効チェックボックス初期化
            this.chkEleStateEffective = new CheckBox[LL_ELE_BANK_MAX];
            // Index = bank number - 1; the timer handlers and Start read these boxes to decide
            // which banks send.
            this.chkEleStateEffective[0] = chkEffective1;
            this.chkEleStateEffective[1] = chkEffective2;
            this.chkEleStateEffective[2] = chkEffective3;
            this.chkEleStateEffective[3] = chkEffective4;
            //エレ状態チェックボックス初期化
            this.chkEleStateCar = new CheckBox[LL_ELE_BANK_MAX][];
            // Array order, not letter order, sets the bit position in the operation frame: index 0
            // (F) becomes bit 0 of the first data byte, index 7 (D) bit 7, and indexes 8–11 (J–M)
            // bits 0–3 of the second byte.
            this.chkEleStateCar[0] = new CheckBox[] {
                this.chkEleCar1_F,this.chkEleCar1_G,this.chkEleCar1_H,this.chkEleCar1_I,
                this.chkEleCar1_A,this.chkEleCar1_B,this.chkEleCar1_C,this.chkEleCar1_D,
                this.chkEleCar1_J,this.chkEleCar1_K,this.chkEleCar1_L,this.chkEleCar1_M};
            this.chkEleStateCar[1] = new CheckBox[] {
                this.chkEleCar2_F,this.chkEleCar2_G,this.chkEleCar2_H,this.chkEleCar2_I,
                this.chkEleCar2_A,this.chkEleCar2_B,this.chkEleCar2_C,this.chkEleCar2_D,
                this.chkEleCar2_J,this.chkEleCar2_K,this.chkEleCar2_L,this.chkEleCar2_M};
            this.chkEleStateCar[2] = new CheckBox[] {
                this.chkEleCar3_F,this.chkEleCar3_G,this.chkEleCar3_H,this.chkEleCar3_I,
                this.chkEleCar3_A,this.chkEleCar3_B,this.chkEleCar3_C,this.chkEleCar3_D,
                this.chkEleCar3_J,this.chkEleCar3_K,this.chkEleCar3_L,this.chkEleCar3_M};
            this.chkEleStateCar[3] = new CheckBox[] {
                this.chkEleCar4_F,this.chkEleCar4_G,this.chkEleCar4_H,this.chkEleCar4_I,
                this.chkEleCar4_A,this.chkEleCar4_B,this.chkEleCar4_C,this.chkEleCar4_D,
                this.chkEleCar4_J,this.chkEleCar4_K,this.chkEleCar4_L,this.chkEleCar4_M};
            // Every car starts checked, so a fresh bank reports all cars. LL_ELE_CAR_MAX must not
            // exceed 12, the length of each row above.
            for (int j = 0; j < LL_ELE_BANK_MAX; j++)
            {
                for (int i = 0; i < LL_ELE_CAR_MAX; i++)
                    this.chkEleStateCar[j][i].Checked = true;
            }
            //エレ状態用タイマー
            this.tmrEleState = new System.Timers.Timer(LL_ELE_STATE_INTERVAL);
            this.tmrEleState.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrEleState_Tick);
            // With SynchronizingObject set to the form, Elapsed is raised on the UI thread, so the
            // handlers can read checkboxes and update grids and labels without Invoke.
            this.tmrEleState.SynchronizingObject = this;
            //ハートビート用タイマー
            this.tmrHeartBeat = new System.Timers.Timer(LL_HEART_BEAT_INTERVAL);
            this.tmrHeartBeat.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrHeartBeat_Tick);
            this.tmrHeartBeat.SynchronizingObject = this;
            //受信データ表示用
            this.tmrUpdateMonitor = new System.Timers.Timer(LL_UPDATE_MONITOR_INTERVAL);
            this.tmrUpdateMonitor.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrUpdateMonitor_Tick);
            this.tmrUpdateMonitor.SynchronizingObject = this;
            //時刻フレーム用タイマー
            this.tmrTimeInfo = new System.Timers.Timer(LL_TIME_INFO_INTERVAL);
            this.tmrTimeInfo.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrTimeInfo_Tick);
            this.tmrTimeInfo.SynchronizingObject = this;
            //SEAC to ELSGW 条件付エレベーター召し用タイマー Ver.1.3.2.0
            this.tmrEleCallInfo = new System.Timers.Timer(LL_ELE_CALL_INFO_INTERVAL);
            this.tmrEleCallInfo.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrEleCallInfo_Tick);
            this.tmrEleCallInfo.SynchronizingObject = this;
            //スマートフォンから呼び用タイマー Ver.1.3.2.0
            this.tmrSmartphoneInfo = new System.Timers.Timer(LL_SMARTPHONE_INFO_INTERVAL);
            this.tmrSmartphoneInfo.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrSmartphoneInfo_Tick);
            this.tmrSmartphoneInfo.SynchronizingObject = this;
            //汎用パケット送信用タイマー Ver.1.4.0.0
            this.tmrGeneralPkt = new System.Timers.Timer[LL_ELE_BANK_MAX];
            // One general-packet timer per bank. Start and Stop do not start these; on Stop each
            // bank's continuous-send box is unchecked instead.
            this.tmrGeneralPkt[0] = new System.Timers.Timer(LL_GENERAL_PKT_INTERVAL);
            this.tmrGeneralPkt[0].Elapsed += new System.Timers.ElapsedEventHandler(this.tmrGeneralPkt_B1_Tick);
            this.tmrGeneralPkt[0].SynchronizingObject = this;
            this.tmrGeneralPkt[1] = new System.Timers.Timer(LL_GENERAL_PKT_INTERVAL);
            this.tmrGeneralPkt[1].Elapsed += new System.Timers.ElapsedEventHandler(this.tmrGeneralPkt_B2_Tick);
            this.tmrGeneralPkt[1].SynchronizingObject = this;
            this.tmrGeneralPkt[2] = new System.Timers.Timer(LL_GENERAL_PKT_INTERVAL);
            this.tmrGeneralPkt[2].Elapsed += new System.Timers.ElapsedEventHandler(this.tmrGeneralPkt_B3_Tick);
            this.tmrGeneralPkt[2].SynchronizingObject = this;
            this.tmrGeneralPkt[3] = new System.Timers.Timer(LL_GENERAL_PKT_INTERVAL);
            this.tmrGeneralPkt[3].Elapsed += new System.Timers.ElapsedEventHandler(this.tmrGeneralPkt_B4_Tick);
            this.tmrGeneralPkt[3].SynchronizingObject = this;
            this.intvalGeneralPkt = new GeneralPktIntval[LL_ELE_BANK_MAX];
            this.intvalGeneralPkt[0] = new GeneralPktIntval();
            this.intvalGeneralPkt[1] = new GeneralPktIntval();
            this.intvalGeneralPkt[2] = new GeneralPktIntval();
            this.intvalGeneralPkt[3] = new GeneralPktIntval();
            //停止中
            this.blIsOpen = false;       // true:通信中
            //フィルター用設定
            FilterOpt = new FilterOption();
            // Copies each command into four parallel lists, so an index found with
            // FilterOpt.Val.IndexOf also selects the matching Name, Enabled flag and GridColor.
            // All filters start enabled.
            for (int i = 0; i < DataLimit.Command.Val.Count; i++)
            {
                FilterOpt.Name.Add(DataLimit.Command.Name[i]);
                FilterOpt.Val.Add(DataLimit.Command.Val[i]);
                FilterOpt.Enabled.Add(true);
                FilterOpt.GridColor.Add(DataLimit.Command.CmndColor[i]);
            }
            //受信フレームのDataGridView用リストへのポインタ
            dtGvListRow = new List<DataGridViewRow>[2];
            // LL_RECV and LL_SEND index this two-element array, so both must be 0 or 1 and differ
            // from each other.
            dtGvListRow[LL_RECV] = new List<DataGridViewRow>();
            dtGvListRow[LL_SEND] = new List<DataGridViewRow>();
            //スマートフォンからの呼びフレーム設定 Ver.1.3.2.0
            SmphnInfoOption = new SmartphoneInfoSetting[LL_ELE_BANK_MAX];
            for (int i = 0; i < SmphnInfoOption.Length; i++)
            {
                SmphnInfoOption[i] = new SmartphoneInfoSetting();
            }
            //SEACからの条件付エレベーター召しフレーム設定 Ver.1.3.2.0
            EleCallInfoOption = new EleCallInfoSetting[LL_ELE_BANK_MAX];
            for (int i = 0; i < EleCallInfoOption.Length; i++)
            {
                EleCallInfoOption[i] = new EleCallInfoSetting();
            }
            //汎用フレーム設定 Ver.1.4.0.0
            GeneralPktOption = new GeneralPktSetting[LL_ELE_BANK_MAX];
            for (int i = 0; i < GeneralPktOption.Length; i++)
            {
                GeneralPktOption[i] = new GeneralPktSetting();
            }
            //フロア別データ設定画面
            tsf = new ToSelectForm[32];
            for (int i = 0; i < tsf.Length; i++)
            {
                // 32 floor-data forms titled by 1-based bank number, for example index 0 →
                // "FloorData [Bank 1]"; only the first four match LL_ELE_BANK_MAX-sized arrays
                // here.
                tsf[i] = new ToSelectForm("FloorData [Bank " + (i + 1).ToString() + "]");
            }
        }
        /// <summary>
        /// 起動時処理
        /// </summary>
        private void Form_Main_Load(object sender, EventArgs e)
        {
            //ini ファイル読込
            ReadInifile();

            //疑似検証データ/疑似乗場エラー情報フレーム生成用
            SetDevTypeComboBox(this.cmbVerifyDevTypeManual);
            // Each combo is filled by SetDevTypeComboBox before its default text is set. The text
            // must match an item name, because later code looks manual device types up by name.
            this.cmbVerifyDevTypeManual.Text = "[11]SEAC";
            //疑似エレベーター操作情報生成用
            SetDevTypeComboBox(this.cmbEleOpeDevTypeManual);
            this.cmbEleOpeDevTypeManual.Text = "[FF]ALL";
            //条件付エレベーター召し情報生成用 Ver.1.3.2.0
            SetDevTypeComboBox(this.cmbEleCallInfoDevTypeManual);
            this.cmbEleCallInfoDevTypeManual.Text = "[11]SEAC";
            //スマートフォンからの呼び情報生成用 Ver.1.3.2.0
            SetDevTypeComboBox(this.cmbSmphnInfoDevTypeManual);
            this.cmbSmphnInfoDevTypeManual.Text = "[22]SMARTPHONE";
            //日付フォーマット決定
            DateTime dt = new DateTime(2000, 11, 22);
            // Formats 22 Nov 2000 in the current culture and reads the first two characters to
            // find the field order. "11/22/2000…" gives month first, "22/11/2000…" gives day
            // first, and anything else, such as "2000/11/22…", falls back to year first.
            switch (dt.ToString().Substring(0, 2))
            {
                case "11":
                    this.strDateType = "[mm/dd/yyyy][hh:mm:ss]";
                    break;
                case "22":
                    this.strDateType = "[dd/mm/yyyy][hh:mm:ss]";
                    break;
                default:
                    this.strDateType = "[yyyy/mm/dd][hh:mm:ss]";
                    break;
            }
            //疑似検証データ設定
            chkDevNumHall.Enabled = false;
            chkSeqNumHall.Enabled = false;
            //手動送信ボタン設定
            spnDevNumHall.Visible = false;
            spnSeqNumHall.Visible = false;
            btnVerifySendHall.Visible = false;
            chkDevNumCall.Enabled = false;
            chkSeqNumCall.Enabled = false;
            spnDevNumCall.Visible = false;
            spnSeqNumCall.Visible = false;
            btnVerifySendCall.Visible = false;
            grpVerifyManualSet.Visible = false;
            grpEleOpeManualSet.Visible = false;

            // A fixed-width font keeps the hex dump columns in both grids aligned.
            dtGridELSGWtoSEAC.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);
            dtGridSEACtoELSGW.Font = new System.Drawing.Font("ＭＳ ゴシック", 9);

            // Both counter labels start at "0"; IncCounterLabel is called after each send in the
            // handlers below.
            lblRcvCnt.Text = "0";
            lblSndCnt.Text = "0";

            //疑似検証データ/疑似乗場エラー情報フレーム生成用設定用タブ
            SetVerificationOptionTab();
            //疑似エレベーター操作情報フレーム生成用設定用タブ
            SetEleOpeOptionTab();
            //条件付エレベーター召し情報フレーム生成用設定用タブ Ver.1.3.2.0
            SetEleCallInfoTab();
            //スマートフォンからの呼び情報フレーム生成用設定用タブ Ver.1.3.2.0
            SetSmartphoneInfoTab();

            //条件付エレベーター召しフレーム設定関連コントロールの切り替え処理 Ver.1.3.2.0
            EnabledEleCallInfoOption();
            //スマートフォンからの呼びフレーム設定関連コントロールの切り替え処理 Ver.1.3.2.0
            EnabledSmphnInfoOption();

            //スマートフォンからの呼びフレーム設定用コントロールの値設定
            SetSmphnOptionCtrl();
            //条件付エレベーター召しフレーム設定用コントロールの値設定
            SetEleCallOptionCtrl();
            //汎用フレーム設定用コントロールの値設定
            SetGeneralPktOptionCtrl();
            //ネットワーク関連
            SetMyIpAdrToCmbBox();

            //エレ有効
            chkEleStateEffective[0].Checked = true;
            // Only bank 1 is enabled at startup. Because Start sends power-on frames only for
            // checked banks, a first Start announces bank 1 alone.
            chkEleStateEffective[1].Checked = false;
            chkEleStateEffective[2].Checked = false;
            chkEleStateEffective[3].Checked = false;
        }
        /// <summary>
        /// 終了
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Ends the process at once with exit code 0, without going through the form's normal
            // close sequence.
            System.Environment.Exit(0);
        }
        /// <summary>
        /// IP アドレス設定用コンボボックスにアドレスの読み込み
        /// </summary>
        private void SetMyIpAdrToCmbBox()
        {
            // Resolves the local host name to its addresses and keeps only IPv4 ones for binding.
            IPAddress[] adrList = Dns.GetHostAddresses(Dns.GetHostName());
            List<string> LocalAdrList = new List<string>();
            foreach (IPAddress adr in adrList)
            {
                if (adr.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    LocalAdrList.Add(adr.ToString());
                }
            }
            LocalAdrList.Sort();
            foreach (string ip in LocalAdrList)
            {
                cmbMyIpAdr.Items.Add(ip);
            }
            // A host with no IPv4 address leaves the list empty and nothing selected; Start then
            // does nothing.
            if (cmbMyIpAdr.Items.Count > 0) cmbMyIpAdr.SelectedIndex = 0;
        }
        /// <summary>
        /// スタート
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // blIsOpen makes the button a toggle: when false it starts sending, when true it stops
            // and resets the controls.
            if (!blIsOpen)
            {
                // An invalid address setting leaves everything stopped and the button still
                // reading Start.
                if (!ChkIPadrSetting())
                {
                    return;
                }

                // An empty local-address text also leaves the state unchanged, with no message.
                if (this.cmbMyIpAdr.Text != "")
                {
                    //timerの開始はここだけ。
                    this.btnSndLoad.Enabled = false;
                    this.btnRcvLoad.Enabled = false;
                    // The state, heartbeat and monitor timers always run. Time, call and
                    // smartphone timers run only if their flags are set at the moment of Start.
                    // Changing a flag later does not start a timer until the next Start.
                    this.tmrEleState.Start();
                    this.tmrHeartBeat.Start();
                    this.tmrUpdateMonitor.Start();
                    if (bolTimeInfoEffective == true)
                        this.tmrTimeInfo.Start();
                    if (bolEleCallInfoEffective == true)
                        this.tmrEleCallInfo.Start(); //Ver.1.0.0.0
                    if (bolSmartphoneInfoEffective == true)
                        this.tmrSmartphoneInfo.Start(); //Ver.1.0.0.0
                    this.blIsOpen = true;
                    this.btnStart.Text = "Stop";
                    this.cmbMyIpAdr.Enabled = false;
                    // Binds to the selected local address and the receive port, which must parse
                    // as an integer, and passes the multicast address to Sock.Open. The address
                    // combo is locked while open.
                    this.Sock.Open(this.cmbMyIpAdr.Text, Int32.Parse(this.txtRcvPort.Text), this.txtMulticastIpEle.Text);
                    // Saved so logged send rows show the port that was actually opened, even if
                    // the text box is edited later.
                    this.strFromPort = txtRcvPort.Text;

                    //@ Ver.1.1.2.0対応
                    for (int i = 0; i < chkEleStateEffective.Length; i++)
                    {
                        if (chkEleStateEffective[i].Checked)
                        {
                            // Device number for each checked bank is (ELSGW number - 1) * 4 +
                            // bank, the same numbering as the state frames. For example, ELSGW 2
                            // with banks 1 and 3 checked sends power-on for 5 and 7.
                            SendPowerOnData((byte)((i + 1) + ((int)(this.spbELSGWnumber.Value - 1) * 4)));
                        }
                    }
                    //@ Ver.1.1.2.0対応
                }
            }
            else
            {

                //全部のタイマーの停止はここだけ。
                this.tmrEleState.Stop();
                this.tmrHeartBeat.Stop();
                this.tmrTimeInfo.Stop();
                this.tmrEleCallInfo.Stop(); //Ver.1.0.0.0
                this.tmrSmartphoneInfo.Stop(); //Ver.1.0.0.0
                // Unchecking each bank's continuous-send box is the only stop applied to the
                // general-packet path here.
                for (int i = 0; i < GeneralPktOption.Length; i++)
                {
                    GeneralPktOption[i].chkSndCont.Checked = false;
                }
                this.blIsOpen = false;
                this.btnStart.Text = "Start";
                this.cmbMyIpAdr.Enabled = true;
                // The socket is closed after the timers stop, and the file-load buttons are
                // enabled again only while stopped.
                this.Sock.Close();
                this.btnSndLoad.Enabled = true;
                this.btnRcvLoad.Enabled = true;

            }
        }
        /// <summary>
        /// ハートビートタイマー処理
        /// </summary>
        private void tmrHeartBeat_Tick(object sender, EventArgs e)
        {
            // A new 20-byte frame is built on each tick. Header and trailer bytes are rewritten
            // below, so only the assignments decide what is sent.
            byte[] sBuf = new byte[20] { 0x17, 0x30, 0x00, 0x08, 0xff, 0xff, 0x01, 0x01, 0x00, 0x00, 0x00, 0x00, 0xf1, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            string strFName = "";

            sBuf[0] = 0x17;
            sBuf[1] = 0x30;
            sBuf[2] = 0x00;
            sBuf[3] = 0x08; //データ長 Lengh
            sBuf[4] = ConstData.LL_MACHINE_TYPE_ALL; //フロア
            sBuf[5] = 0xff; //支店
            sBuf[6] = ConstData.LL_MACHINE_TYPE_ELSGW; //送信元デバイス
            // The heartbeat uses the first bank's device number of this ELSGW, so ELSGW 3 sends as
            // 9, shown in the grid as "[009]".
            sBuf[7] = (byte)((int)(this.spbELSGWnumber.Value - 1) * 4 + 1); //送信元デバイス番号
            sBuf[8] = 0x00;
            sBuf[9] = 0x00;
            sBuf[10] = 0x00;
            sBuf[11] = 0x00;
            sBuf[12] = ConstData.LL_COMMAND_HEARTBEAT;
            sBuf[13] = 0x06;
            sBuf[14] = 0x00; //ソフトバージョン
            sBuf[15] = 0x00;
            sBuf[16] = 0x00;
            sBuf[17] = 0x00;
            sBuf[18] = 0x00;
            sBuf[19] = 0x00;
            // Sent to the broadcast address text on intSendPort, regardless of which banks are
            // checked.
            this.Sock.PutSndPacket(this.txtBroadcastIp.Text, intSendPort, sBuf, sBuf.Length);
            // FilterOpt and DataLimit.Command share indexes, so this index picks both the enabled
            // flag and the row color.
            int intCmndIndex = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_HEARTBEAT);
            //フレーム表示
            if (FilterOpt.Enabled[intCmndIndex] == true)
            {
                if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_HEARTBEAT) >= 0)
                {
                    strFName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_HEARTBEAT));
                }
                else
                {
                    strFName = "";
                }
                // Logging depends on the heartbeat filter, but the frame is already queued and the
                // counter below increments whether or not a row is added.
                AddGridList(LL_SEND, dtGridELSGWtoSEAC, System.DateTime.Now, this.cmbMyIpAdr.Text, this.txtBroadcastIp.Text, GetDeviceName(sBuf[6]) + "[" + sBuf[7].ToString("D3") + "]", GetDeviceName(sBuf[4]) + "[" + sBuf[5].ToString("D3") + "]", "[" + ConstData.LL_COMMAND_HEARTBEAT.ToString("X2") + "]" + strFName, sBuf, sBuf.Length, (int)this.spbELSGWnumber.Value, FilterOpt.GridColor[intCmndIndex], this.strFromPort, intSendPort.ToString());
            }
            IncCounterLabel(this.lblSndCnt);
        }

        /// <summary>
        /// エレベーター運転情報送信用タイマー処理
        /// </summary>
        private void tmrEleState_Tick(object sender, EventArgs e)
        {
            int i;
            string strFName = "";
            // Sends one operation frame per checked bank on each tick; unchecked banks send
            // nothing, and the send counter rises once per frame.
            for (i = 0; i < LL_ELE_BANK_MAX; i++)
            {
                if (this.chkEleStateEffective[i].Checked)
                {
                    int j;
                    // A fresh buffer per bank: the send is asynchronous and reads the buffer after this
                    // call returns, so one shared buffer could carry the next bank's bytes.
                    byte[] sBuf = new byte[20] { 0x17, 0x30, 0x00, 0x08, 0xff, 0xff, 0x01, 0x01, 0x00, 0x00, 0x00, 0x00, 0x91, 0x06, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    //送信元デバイス番号
                    byte bytSgDevNo = (byte)((this.spbELSGWnumber.Value - 1) * 4 + (i + 1));
                    //提供情報
                    byte bytKaadoInfo1 = 0x00;
                    byte bytKaadoInfo2;

                    // Each pass shifts the byte right before setting bit 7, so car j ends at bit
                    // j. With only car index 0 checked, the value goes 0x80 → seven shifts → 0x01.
                    // With all eight checked, it gives 0xFF.
                    for (j = 0; j < 8; j++)
                    {
                        bytKaadoInfo1 = (byte)(bytKaadoInfo1 >> 1);
                        if (this.chkEleStateCar[i][j].Checked)
                        {
                            bytKaadoInfo1 = (byte)(bytKaadoInfo1 | 0x80);
                        }
                    }
                    bytKaadoInfo2 = 0x00;
                    // Same packing for cars 8–11 using 0x08 as the top bit: car 8+j ends at bit j,
                    // and bits 4–7 stay zero. For example, cars 8 and 11 checked give 0x09.
                    for (j = 0; j < 4; j++)
                    {
                        bytKaadoInfo2 = (byte)(bytKaadoInfo2 >> 1);
                        if (this.chkEleStateCar[i][j + 8].Checked)
                        {
                            bytKaadoInfo2 = (byte)(bytKaadoInfo2 | 0x08);
                        }
                    }

                    sBuf[0] = 0x17;
                    sBuf[1] = 0x30;
                    sBuf[2] = 0x00;
                    sBuf[3] = 0x08; //データ長 Lengh
                    // In full-auto mode the frame is addressed to all device types. Otherwise, the
                    // manual device-type name chosen in the combo is looked up in
                    // DataLimit.DeviceType and its value becomes byte 4.
                    if (rbtnEleOpeFullAuto.Checked)
                    {
                        sBuf[4] = ConstData.LL_MACHINE_TYPE_ALL; //フロア
                    }
                    else
                    {
                        int intDevTypeIdx = DataLimit.DeviceType.Name.IndexOf(strEleOpeDevTypeManual);
                        sBuf[4] = (byte)(DataLimit.DeviceType.Val[intDevTypeIdx]);
                    }
                    sBuf[5] = 0xff; //支店
                    sBuf[6] = ConstData.LL_MACHINE_TYPE_ELSGW; //送信元デバイス
                    sBuf[7] = bytSgDevNo; //送信元デバイス番号
                    sBuf[8] = 0x00;
                    sBuf[9] = 0x00;
                    sBuf[10] = 0x00;
                    sBuf[11] = 0x00;
                    sBuf[12] = ConstData.LL_COMMAND_ELE_OPERATION;
                    sBuf[13] = 0x06;
                    //提供情報
                    sBuf[14] = bytKaadoInfo1;
                    sBuf[15] = bytKaadoInfo2;
                    sBuf[16] = 0x00;
                    sBuf[17] = 0x00;
                    sBuf[18] = 0x00;
                    sBuf[19] = 0x00;
                    
                    //エレベーター運転情報送信先決定
                    string strSndTo;
                    // The same radio button picks the destination: EleOperateIP in full-auto, or
                    // the manual IP text otherwise, so address and device type always switch
                    // together.
                    if (rbtnEleOpeFullAuto.Checked)
                    {
                        strSndTo = EleOperateIP;
                    }
                    else
                    {
                        strSndTo = txtEleOpeManualIP.Text;
                    }

                    //送信キューに投入
                    this.Sock.PutSndPacket(strSndTo, intSendPort, sBuf, sBuf.Length);

                    // Looked up again for each bank, and the filter state is read per frame, so
                    // toggling the filter between ticks takes effect on the next frame.
                    int intCmndIndex = FilterOpt.Val.IndexOf(ConstData.LL_COMMAND_ELE_OPERATION);
                    //モニタへ表示
                    if (FilterOpt.Enabled[intCmndIndex] == true)
                    {
                        if (DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_OPERATION) >= 0)
                        {
                            strFName = DataLimit.Command.Name.ElementAt(DataLimit.Command.Val.IndexOf(ConstData.LL_COMMAND_ELE_OPERATION));
                        }
                        else
                        {
                            strFName = "";
                        }
                        // The source column shows the device number as a two-digit bank label, so
                        // device 7 appears as "[Bank07]", while the target keeps three digits.
                        AddGridList(LL_SEND, dtGridELSGWtoSEAC, System.DateTime.Now, this.cmbMyIpAdr.Text, strSndTo, GetDeviceName(sBuf[6]) + "[Bank" + sBuf[7].ToString("D2") + "]", GetDeviceName(sBuf[4]) + "[" + sBuf[5].ToString("D3") + "]", "[" + ConstData.LL_COMMAND_ELE_OPERATION.ToString("X2") + "]" + strFName, sBuf, sBuf.Length, (int)this.spbELSGWnumber.Value, FilterOpt.GridColor[intCmndIndex], this.strFromPort, intSendPort.ToString());
                    }
                    // Counts each queued frame, including frames hidden from the grid by the
                    // filter.
                    IncCounterLabel(this.lblSndCnt);
                }
            }
        }
    }
}
