/*
 * The main window's state: message and limit constants, a UDP socket, a settings-file helper, a
 * set of timers, per-bank arrays of settings and control wrappers, and the designer control
 * fields. The code here holds declarations only and contains no logic. Many settings repeat once
 * per bank to match LL_ELE_BANK_MAX = 4. Controls for each bank carry a suffix from _B1 to _B4 or
 * a digit from 1 to 4, and each bank's car checkbox group has twelve boxes, matching
 * LL_ELE_CAR_MAX. Until assigned, reference fields hold null, bool fields false and int fields 0.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Timers;

using UDPhndl;

namespace ELSGW_Emulator
{
	public partial class Form_Main : Form
	{
		// 基本
		// ******************** Event Message ********************
		private const string LL_MESSAGE_NOT_CONNECT = "It is not connected.";
		/// <summary>
		/// The two interval messages separate two cases: an interval that was not entered at all,
		/// and one that was entered but falls outside the accepted bounds.
		/// </summary>
		private const string LL_MESSAGE_INTERVAL_NOT_SET = "Interval is not set.";
		private const string LL_MESSAGE_INTERVAL_NOT_RANGE = "The range of Interval is not correct.";

		// ******************** Socket & File & Timer ********************
		// Socket
		private UDPsock Sock;

		// Config File Control
		private InifileUtils iniFile;

		// Control Timer
		private System.Timers.Timer tmrUpdateMonitor;
		/// <summary>
		/// Every timer field is written as System.Timers.Timer because System.Timers,
		/// System.Threading and System.Windows.Forms are all imported and each declares a Timer
		/// type, so a bare Timer would not compile as ambiguous.
		/// </summary>
		private System.Timers.Timer tmrHeartBeat;
		/// <summary>
		/// A System.Timers.Timer raises Elapsed on a thread-pool thread unless its
		/// SynchronizingObject is set. Code handling these ticks must marshal to the UI thread, for
		/// example with Invoke, before touching any control declared below. Each timer also keeps
		/// firing until it is stopped or disposed.
		/// </summary>
		private System.Timers.Timer tmrEleState;
		private System.Timers.Timer tmrTimeInfo;
		private System.Timers.Timer tmrEleCallInfo;
		private System.Timers.Timer tmrSmartphoneInfo;
		/// <summary>
		/// Both the array and each of its elements stay null until they are allocated and created.
		/// Indexing it earlier, or calling Start on an element that was never created, throws.
		/// </summary>
		private System.Timers.Timer[] tmrGeneralPkt;

		// ******************** UI Control ********************
		// 時刻フォーマット
		private const string LL_TIME_FORMAT = "[hh:mm:ss]";

		// 時刻フォーマット文字列
		private string strDateType;

		// 5000件を超えるとログの表示を改新する
		private const int LL_LOG_DATA_MAX = 5000;

		// 一時的に受信できるレコード数
		private const int LL_UDP_RCV_RECORD = 512;

		// 一時的に受信できる最大容量
		private const int LL_UDP_RCV_BUFFER = 512;

		// Bank / Car max
		private const int LL_ELE_BANK_MAX = 4;
		/// <summary>
		/// Four banks with twelve cars each. The designer fields follow the same shape: chkEleCar1_
		/// to chkEleCar4_ each hold twelve boxes lettered A to M without E. Changing either
		/// constant does not add or remove any of those controls.
		/// </summary>
		private const int LL_ELE_CAR_MAX = 12;

		// Group Timer Interval
		private const int LL_HEART_BEAT_INTERVAL	   = 15000;
		/// <summary>
		/// If used as System.Timers.Timer.Interval, which counts milliseconds, these give 15 s for
		/// the heartbeat, 5 s each for ELE_STATE, ELE_CALL_INFO and SMARTPHONE_INFO, 0.5 s for time
		/// info and 1 s for general packets. Interval must be greater than zero, which every value
		/// here meets.
		/// </summary>
		private const int LL_ELE_STATE_INTERVAL		   = 5000;
		/// <summary>
		/// The shortest period in the set. At 200 against 15000, the monitor value ticks 75 times
		/// for each heartbeat tick.
		/// </summary>
		private const int LL_UPDATE_MONITOR_INTERVAL   = 200;
		private const int LL_TIME_INFO_INTERVAL        = 500;
		private const int LL_ELE_CALL_INFO_INTERVAL    = 5000;
		private const int LL_SMARTPHONE_INFO_INTERVAL  = 5000;
		private const int LL_GENERAL_PKT_INTERVAL      = 1000;

		// Receive / Send
		private const int LL_RECV = 0;
		private const int LL_SEND = 1;

		// Control Parameters
		private bool blIsOpen;

		// 配列の要素をバンク数分確保する
		#region Bank info
		// Interval info.(Index: GeneralPktIntvalIdx)
		private GeneralPktIntval[] intvalGeneralPkt;
		// Checkbox
		// Enable of ELTRC.STATE info.
		private CheckBox[] chkEleStateEffective;
		// Enable of ELETRC.STATE info.(Index: car,bank)
		private CheckBox[][] chkEleStateCar;
		// Receive Packet Analyze
		private PacketAnalyze PacketData;
		// Combobox
		// 防災/地震(Hall accept stat.)[0]/(Car accept stat.)[1]
		private CmbboxInfo[] cmbAcceptStat;
		// 割り当て済みエレベーター台数
		private CmbboxInfo[] cmbAssignedEleNum;
		#endregion
		// IPアドレス
		private string EleOperateIP;

		// ************ settings *****************
		// Broadcast IPにグループ群を追記した時のIndex information
		private int intMyBroadcastDisp;
		// エレベータ状態送信設定
		// [SEAC/ELSGW]→Auto reply
		private bool bolVerificationAutoReply;
		// [ELSGW]→reply
		private bool bolVerificationManualReply;
		// Manual判断
		// Bankによるエレベータリスト判断
		private bool bolEleOpeManual;

		// 呼び情報
		private bool bolEleCallInfoEffective;	// 呼び情報有効
		/// <summary>
		/// Like the flag above, this starts as false, so call info begins disabled and not in
		/// manual mode until something sets it.
		/// </summary>
		private bool bolEleCallInfoManual;		// 手動

		// スマートフォン情報
		private bool bolSmartphoneInfoEffective;	// スマートフォン情報有効
		/// <summary>
		/// Same defaults as the call-info pair: false and false until assigned.
		/// </summary>
		private bool bolSmartphoneInfoManual;		// 手動

		// 一般パケット
		private bool bolGeneralPktEffective;

		// DebugPort
		private bool bolDebugPort;
		// Port Number
		private int intSendPort;
		// limit value
		private LimitValue DataLimit;
		// filter
		private FilterOption FilterOpt;
		// Filter設定
		private Form_FilterOpt frmFilter;
		// PacketData ==> Grid
		private ToSelectForm[] tsf;
		// backup
		private List<DataGridViewRow>[] dtGvListRow;

		// Combobox
		// Send/Call info.(Index: EleCallInfoDirIdx)
		private CmbboxInfo[] cmbEleCallInfoDir;
		// Ele.Number info.(Index: EleCallInfoNumIdx)
		private CmbboxInfo[] cmbEleCallInfoNum;
		// Attribute info.(Index: EleCallInfoAttrIdx)
		private CmbboxInfo[] cmbEleCallInfoAttr;
		// Deck info.(Index: EleCallInfoDeckIdx)
		private CmbboxInfo[] cmbEleCallInfoDeck;

		// 降りドアSide COP状態
		private CmbboxInfo[] cmbSmphnInfoDoorState;

		// Smartphone Setting
		private SmartphoneInfoSetting[] SmphnInfoOption;
		// Ele.Call info.
		private EleCallInfoSetting[] EleCallInfoOption;
		// General Packet
		private GeneralPktSetting[] GeneralPktOption;

		// Receive Data(Thread communication)
		private UDPrcvdata RcvData;

		// ******************** Designer Controls ********************
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The designer-style controls follow. Numbered names such as groupBox5 or label27 carry no
		/// meaning of their own, and the order of declaration has no effect on layout or tab order,
		/// which WinForms takes from each control's properties.
		/// </summary>
		private GroupBox groupBox5;
		/// <summary>
		/// NumericUpDown.Value is a decimal, so it needs a conversion for integer use. Setting
		/// Value outside Minimum..Maximum throws ArgumentOutOfRangeException, and the same holds
		/// for every spinner below.
		/// </summary>
		private NumericUpDown spbELSGWnumber;
		private Label label27;
		private Label label39;
		private TextBox txtBroadcastIp;
		private Label label26;
		private TextBox txtMulticastIpEle;
		private TextBox txtRcvPort;
		private Label label7;
		private Label label5;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private GroupBox groupBox4;
		/// <summary>
		/// textBox8 is public, like several combo boxes and text boxes below, so code outside this
		/// class can read or change it directly. Renaming it or narrowing its access affects every
		/// such use.
		/// </summary>
		public TextBox textBox8;
		private Label label19;
		public ComboBox cmbCallAccept;
		private Label label21;
		private GroupBox groupBox3;
		private Label label4;
		public ComboBox cmbHallAccept;
		private Label label3;
		public ComboBox cmbHallCarNumber;
		private TabPage tabPage2;
		private GroupBox groupBox7;
		/// <summary>
		/// The first car group declares twelve checkboxes in a mixed letter order (F, G, H, M, I,
		/// L, A, K, B, J, C, D). The other three groups repeat the same twelve letters, so a change
		/// to one group's cars has to be repeated in each of the four.
		/// </summary>
		private CheckBox chkEleCar1_F;
		private CheckBox chkEleCar1_G;
		private CheckBox chkEleCar1_H;
		private CheckBox chkEleCar1_M;
		private CheckBox chkEleCar1_I;
		private CheckBox chkEleCar1_L;
		private CheckBox chkEleCar1_A;
		private CheckBox chkEleCar1_K;
		private CheckBox chkEleCar1_B;
		private CheckBox chkEleCar1_J;
		private CheckBox chkEleCar1_C;
		private CheckBox chkEleCar1_D;
		private Button btnExit;
		private Button btnStart;
		private Label label1;
		private TextBox txtMulticastIpSEAC;
		private GroupBox groupBox6;
		private TabControl tabBank;
		private TabPage tabPage3;
		private TabPage tabPage4;
		private TabPage tabPage5;
		private TabPage tabPage6;
		/// <summary>
		/// chkEffective1 to chkEffective4 form one checkbox per bank, declared alongside the four
		/// pages tabPage3 to tabPage6 of tabBank.
		/// </summary>
		private CheckBox chkEffective1;
		public ComboBox cmbMyIpAdr;
		private Label label2;
		private CheckBox chkEffective2;
		private GroupBox groupBox8;
		private CheckBox chkEleCar2_F;
		private CheckBox chkEleCar2_G;
		private CheckBox chkEleCar2_H;
		private CheckBox chkEleCar2_M;
		private CheckBox chkEleCar2_I;
		private CheckBox chkEleCar2_L;
		private CheckBox chkEleCar2_A;
		private CheckBox chkEleCar2_K;
		private CheckBox chkEleCar2_B;
		private CheckBox chkEleCar2_J;
		private CheckBox chkEleCar2_C;
		private CheckBox chkEleCar2_D;
		private CheckBox chkEffective3;
		private GroupBox groupBox9;
		private CheckBox chkEleCar3_F;
		private CheckBox chkEleCar3_G;
		private CheckBox chkEleCar3_H;
		private CheckBox chkEleCar3_M;
		private CheckBox chkEleCar3_I;
		private CheckBox chkEleCar3_L;
		private CheckBox chkEleCar3_A;
		private CheckBox chkEleCar3_K;
		private CheckBox chkEleCar3_B;
		private CheckBox chkEleCar3_J;
		private CheckBox chkEleCar3_C;
		private CheckBox chkEleCar3_D;
		private CheckBox chkEffective4;
		private GroupBox groupBox10;
		private CheckBox chkEleCar4_F;
		private CheckBox chkEleCar4_G;
		private CheckBox chkEleCar4_H;
		private CheckBox chkEleCar4_M;
		private CheckBox chkEleCar4_I;
		private CheckBox chkEleCar4_L;
		private CheckBox chkEleCar4_A;
		private CheckBox chkEleCar4_K;
		private CheckBox chkEleCar4_B;
		private CheckBox chkEleCar4_J;
		private CheckBox chkEleCar4_C;
		private CheckBox chkEleCar4_D;
		/// <summary>
		/// The four bank text boxes are declared out of order (4, 1, 3, 2). Only the digit in the
		/// name ties each one to its bank.
		/// </summary>
		private TextBox txtBank4;
		private TextBox txtBank1;
		private Label label6;
		private Label label9;
		private TextBox txtMulticastIpINDI;
		private Label label12;
		private Label label11;
		private Label label10;
		public ComboBox cmbVerifyDevTypeManual;
		private TextBox txtVerifyManualIP;
		public ComboBox cmbEleOpeDevTypeManual;
		private Button btnVerifySendCall;
		private Button btnVerifySendHall;
		/// <summary>
		/// Each of the four sequence and device spinners has a checkbox with the same suffix
		/// (chkSeqNumCall, chkDevNumCall, chkSeqNumHall, chkDevNumHall), so the Call and Hall sides
		/// are set up the same way.
		/// </summary>
		private NumericUpDown spnSeqNumCall;
		private NumericUpDown spnDevNumCall;
		/// <summary>
		/// This is one of three verify-mode radio buttons (FullAuto, SemiAuto, Manual). WinForms
		/// keeps radio buttons mutually exclusive only among siblings in one parent container, so
		/// the three stay a single choice only if they share a parent.
		/// </summary>
		private RadioButton rbtnVerifyManual;
		private Label label14;
		private Label label13;
		private RadioButton rbtnVerifyFullAuto;
		private GroupBox grpVerifyManualSet;
		private GroupBox grpEleOpeManualSet;
		private Label label20;
		private NumericUpDown numericUpDown4;
		private TextBox txtEleOpeManualIP;
		private RadioButton rbtnVerifySemiAuto;
		private CheckBox chkSeqNumCall;
		private CheckBox chkDevNumCall;
		private CheckBox chkSeqNumHall;
		private NumericUpDown spnSeqNumHall;
		private Label label17;
		private CheckBox chkDevNumHall;
		private Label label15;
		private NumericUpDown spnDevNumHall;
		/// <summary>
		/// The elevator-operation mode has two radio buttons, Manual and FullAuto, while
		/// bolEleOpeManual above is a single bool.
		/// </summary>
		private RadioButton rbtnEleOpeManual;
		private RadioButton rbtnEleOpeFullAuto;
		private GroupBox groupBox11;
		private GroupBox groupBox12;
		private Label label18;
		private Label label24;
		private NumericUpDown spnDevNumManual;
		private Button btnVerifyManualIP;
		private Label lblVerifyManualIP;
		private NumericUpDown spnSndDevNumManual;
		public TextBox txtSndDevType;
		private Label label22;
		private Label label8;
		private CheckBox checkBox1;
		public TextBox textBox2;
		private Label label23;
		private Label label25;
		private Panel panel1;
		/// <summary>
		/// panel1 and panel2 are each declared next to an Auto/Manual radio pair. Because
		/// exclusivity works per parent container, placing each pair in its own panel lets both
		/// pairs hold a selection at the same time.
		/// </summary>
		private RadioButton rbtnSndDevNumManual;
		private RadioButton rbtnSndDevNumAuto;
		private Panel panel2;
		private RadioButton rbtnAdrDevNumManual;
		private RadioButton rbtnAdrDevNumAuto;
		private TextBox txtBank3;
		private TextBox txtBank2;
		/// <summary>
		/// Declared next to FilterOpt and frmFilter above; a Form held in a field stays alive, and
		/// can be shown again, until it is disposed.
		/// </summary>
		private Button btnFilter;
		private TabPage tabPage7;
		private RadioButton rbtnEleCallInfoManual;
		private RadioButton rbtnEleCallInfoFullAuto;
		private TabControl tabEleCallInfoBank;
		private TabPage tabPage9;
		private TabPage tabPage10;
		private TabPage tabPage11;
		private TabPage tabPage12;
		private GroupBox grpEleCallInfoManualSet;
		private GroupBox groupBox14;
		private CheckBox checkBox2;
		public TextBox textBox1;
		private Label label28;
		private Label label29;
		private Label label30;
		private Label label31;
		private NumericUpDown numericUpDown1;
		public ComboBox cmbEleCallInfoDevTypeManual;
		private TextBox txtEleCallInfoManualIP;
		private Label label32;
		private TabPage tabPage8;
		private RadioButton rbtnSmartphoneInfoManual;
		private RadioButton rbtnSmartphoneInfoFullAuto;
		private TabControl tabSmphnInfoBank;
		private TabPage tabPage13;
		private TabPage tabPage14;
		private TabPage tabPage15;
		private TabPage tabPage16;
		private GroupBox grpSmphnInfoManualSet;
		private GroupBox groupBox20;
		private CheckBox checkBox51;
		public TextBox textBox4;
		private Label label33;
		private Label label34;
		private Label label35;
		private Label label36;
		private NumericUpDown numericUpDown2;
		public ComboBox cmbSmphnInfoDevTypeManual;
		private TextBox txtSmphnInfoManualIP;
		private Label label37;
		/// <summary>
		/// Checkbox counterparts by name to bolEleCallInfoEffective and bolSmartphoneInfoEffective.
		/// A checkbox's Checked state and the bool field are separate values, so one does not
		/// follow the other unless code copies it across.
		/// </summary>
		private CheckBox chkEleCallInfoEffective;
		private CheckBox chkSmphnInfoEffective;
		/// <summary>
		/// Each bank's call-info group holds four combo boxes, Dir, Num, Attr and Deck, plus a send
		/// button and a floor-data button. That makes 16 combo boxes across four banks, matching
		/// the four CmbboxInfo arrays above, whose comments index them by EleCallInfoDirIdx,
		/// EleCallInfoNumIdx, EleCallInfoAttrIdx and EleCallInfoDeckIdx.
		/// </summary>
		private GroupBox grpEleCallInfo_B1;
		private Button btnEleCallInfoFloorData_B1;
		private Button btnEleCallInfoSend_B1;
		private Label label42;
		private Label label41;
		private Label label40;
		private Label label38;
		private ComboBox cmbEleCallInfoDeck_B1;
		private ComboBox cmbEleCallInfoAttr_B1;
		private ComboBox cmbEleCallInfoNum_B1;
		private ComboBox cmbEleCallInfoDir_B1;
		private GroupBox grpEleCallInfo_B2;
		private Button btnEleCallInfoSend_B2;
		private Button btnEleCallInfoFloorData_B2;
		private Label label43;
		private Label label44;
		private Label label45;
		private Label label46;
		private ComboBox cmbEleCallInfoDeck_B2;
		private ComboBox cmbEleCallInfoAttr_B2;
		private ComboBox cmbEleCallInfoNum_B2;
		private ComboBox cmbEleCallInfoDir_B2;
		private GroupBox grpEleCallInfo_B3;
		private Button btnEleCallInfoSend_B3;
		private Button btnEleCallInfoFloorData_B3;
		private Label label47;
		private Label label48;
		private Label label49;
		private Label label50;
		private ComboBox cmbEleCallInfoDeck_B3;
		private ComboBox cmbEleCallInfoAttr_B3;
		private ComboBox cmbEleCallInfoNum_B3;
		private ComboBox cmbEleCallInfoDir_B3;
		private GroupBox grpEleCallInfo_B4;
		private Button btnEleCallInfoSend_B4;
		private Button btnEleCallInfoFloorData_B4;
		private Label label51;
		private Label label52;
		private Label label53;
		private Label label54;
		private ComboBox cmbEleCallInfoDeck_B4;
		private ComboBox cmbEleCallInfoAttr_B4;
		private ComboBox cmbEleCallInfoNum_B4;
		private ComboBox cmbEleCallInfoDir_B4;
		/// <summary>
		/// Each bank's smartphone group nests its own tab control with two pages. The controls on
		/// the pages differ by _F and _R: a door-state combo and up/down arrive checkboxes. Outside
		/// the tabs sit Cancel, up/down direction checkboxes, a number combo and a send button. The
		/// eight door-state combos across four banks are the ones the cmbSmphnInfoDoorState array
		/// comment describes.
		/// </summary>
		private GroupBox grpSmphnInfo_B1;
		private TabControl tabControl4;
		private TabPage tabPage17;
		private Label label58;
		private ComboBox cmbSmphnInfoDoorState_F_B1;
		private CheckBox chkDnArriveF_B1;
		private CheckBox chkUpArriveF_B1;
		private TabPage tabPage18;
		private Label label59;
		private ComboBox cmbSmphnInfoDoorState_R_B1;
		private CheckBox chkDnArriveR_B1;
		private CheckBox chkUpArriveR_B1;
		private CheckBox chkCancel_B1;
		private CheckBox chkDnDir_B1;
		private CheckBox chkUpDir_B1;
		private Button btnSendSmphnInfo_B1;
		private Label label57;
		private Label label56;
		private ComboBox cmbSmphnEleNum_B1;
		private Label label55;
		/// <summary>
		/// Banks 2 to 4 repeat bank 1's smartphone layout with their own field sets and their own
		/// generic label numbers, so a layout change must be made four times.
		/// </summary>
		private GroupBox grpSmphnInfo_B2;
		private Button btnSendSmphnInfo_B2;
		private TabControl tabControl5;
		private TabPage tabPage19;
		private Label label69;
		private ComboBox cmbSmphnInfoDoorState_F_B2;
		private CheckBox chkDnArriveF_B2;
		private CheckBox chkUpArriveF_B2;
		private TabPage tabPage20;
		private Label label70;
		private ComboBox cmbSmphnInfoDoorState_R_B2;
		private CheckBox chkDnArriveR_B2;
		private CheckBox chkUpArriveR_B2;
		private CheckBox chkCancel_B2;
		private CheckBox chkDnDir_B2;
		private CheckBox chkUpDir_B2;
		private Label label60;
		private Label label61;
		private ComboBox cmbSmphnEleNum_B2;
		private Label label62;
		private GroupBox grpSmphnInfo_B3;
		private Button btnSendSmphnInfo_B3;
		private TabControl tabControl6;
		private TabPage tabPage21;
		private Label label71;
		private ComboBox cmbSmphnInfoDoorState_F_B3;
		private CheckBox chkDnArriveF_B3;
		private CheckBox chkUpArriveF_B3;
		private TabPage tabPage22;
		private Label label72;
		private ComboBox cmbSmphnInfoDoorState_R_B3;
		private CheckBox chkDnArriveR_B3;
		private CheckBox chkUpArriveR_B3;
		private CheckBox chkCancel_B3;
		private CheckBox chkDnDir_B3;
		private CheckBox chkUpDir_B3;
		private Label label63;
		private Label label64;
		private ComboBox cmbSmphnEleNum_B3;
		private Label label65;
		private GroupBox grpSmphnInfo_B4;
		private Button btnSendSmphnInfo_B4;
		private TabControl tabControl7;
		private TabPage tabPage23;
		private Label label73;
		private ComboBox cmbSmphnInfoDoorState_F_B4;
		private CheckBox chkDnArriveF_B4;
		private CheckBox chkUpArriveF_B4;
		private TabPage tabPage24;
		private Label label74;
		private ComboBox cmbSmphnInfoDoorState_R_B4;
		private CheckBox chkDnArriveR_B4;
		private CheckBox chkUpArriveR_B4;
		private CheckBox chkCancel_B4;
		private CheckBox chkDnDir_B4;
		private CheckBox chkUpDir_B4;
		private Label label66;
		private Label label67;
		private ComboBox cmbSmphnEleNum_B4;
		private Label label68;
		/// <summary>
		/// The split container holds the two log groups. Each has a grid, a count label and load,
		/// save and clear buttons, and the receive side mirrors the send side.
		/// </summary>
		private SplitContainer splitContainer1;
		private GroupBox groupBox1;
		/// <summary>
		/// A DataGridViewRow can belong to only one grid at a time. Rows kept in dtGvListRow
		/// therefore have to be detached from a grid, or cloned, before they are added to any grid
		/// again; otherwise adding throws InvalidOperationException.
		/// </summary>
		private DataGridView dtGridSEACtoELSGW;
		private Label lblRcvCnt;
		private Label labRcvCntr1;
		private Button btnRcvLoad;
		private Button btnRcvSave;
		private Button btnRcvGridClr;
		private GroupBox groupBox2;
		private DataGridView dtGridELSGWtoSEAC;
		private Label lblSndCnt;
		private Label label16;
		private Button btnSndLoad;
		private Button btnSndSave;
		private Button btnSndGridClr;
		private TabPage tabPage25;
		private TabControl tabGeneralPktBank;
		private TabPage tabPage26;
		/// <summary>
		/// Bank 1's general-packet group splits the address across four text boxes with suffixes _1
		/// to _4. It adds a communication-type combo, a destination type and number, 17 data boxes
		/// Dat1 to Dat17 with 8 generic labels, an interval box, a continuous-send checkbox, and
		/// copy, clear and send buttons.
		/// </summary>
		private GroupBox grpGeneralPkt_B1;
		private Button btnGeneralPktIp_B1;
		private Label lblGeneralPktIp_B1;
		private Label label77;
		private TextBox txtGeneralPktIp_1_B1;
		private ComboBox cmbGeneralPktComType_B1;
		private Label label75;
		private Button btnGeneralPktSnd_B1;
		private TabPage tabPage27;
		private TabPage tabPage28;
		private TabPage tabPage29;
		private CheckBox chkGeneralPktEffective;
		private GroupBox groupBox19;
		/// <summary>
		/// The data boxes are declared from Dat17 down to Dat2, with Dat1 declared separately
		/// below. Any loop over them has to be built by name or by an explicit list, not by
		/// declaration order.
		/// </summary>
		private TextBox txtGeneralPktDat17_B1;
		private TextBox txtGeneralPktDat16_B1;
		private TextBox txtGeneralPktDat15_B1;
		private TextBox txtGeneralPktDat14_B1;
		private TextBox txtGeneralPktDat13_B1;
		private TextBox txtGeneralPktDat12_B1;
		private TextBox txtGeneralPktDat11_B1;
		private TextBox txtGeneralPktDat10_B1;
		private TextBox txtGeneralPktDat9_B1;
		private TextBox txtGeneralPktDat8_B1;
		private TextBox txtGeneralPktDat7_B1;
		private TextBox txtGeneralPktDat6_B1;
		private TextBox txtGeneralPktDat5_B1;
		private TextBox txtGeneralPktDat4_B1;
		private TextBox txtGeneralPktDat3_B1;
		private TextBox txtGeneralPktDat2_B1;
		private Label label101;
		private Label label100;
		private Label label99;
		private Label label98;
		private Label label97;
		private Label label96;
		private Label label95;
		private Label label94;
		private TextBox txtGeneralPktDat1_B1;
		private GroupBox groupBox18;
		public TextBox textBox5;
		private Label label78;
		private Label label91;
		private NumericUpDown spnGeneralPktDstNum_B1;
		private Label label92;
		public ComboBox cmbGeneralPktDstType_B1;
		private Label label93;
		private Button btnGeneralPktClr_B1;
		private Label label79;
		/// <summary>
		/// Continuous send pairs by name with txtGeneralPktIntval_B1 and the tmrGeneralPkt array.
		/// The interval arrives as text, so it must be parsed; an empty box and an out-of-range
		/// number are the two cases the interval messages at the top describe.
		/// </summary>
		private CheckBox chkGeneralPktContSnd_B1;
		private CheckBox checkBox5;
		private Label label82;
		private Label label81;
		private Label label80;
		private TextBox txtGeneralPktIp_4_B1;
		private TextBox txtGeneralPktIp_3_B1;
		private TextBox txtGeneralPktIp_2_B1;
		private Label label83;
		/// <summary>
		/// A TextBox yields a string: int.TryParse returns false for "" or "abc", and for "1000" it
		/// yields 1000.
		/// </summary>
		private TextBox txtGeneralPktIntval_B1;
		/// <summary>
		/// Banks 2, 3 and 4 repeat bank 1's general-packet field set under their own suffixes, for
		/// 4 × 17 = 68 data boxes in all.
		/// </summary>
		private GroupBox grpGeneralPkt_B2;
		private Label label84;
		private TextBox txtGeneralPktIntval_B2;
		private Label label85;
		private Label label86;
		private Label label87;
		private TextBox txtGeneralPktIp_4_B2;
		private TextBox txtGeneralPktIp_3_B2;
		private TextBox txtGeneralPktIp_2_B2;
		private CheckBox chkGeneralPktContSnd_B2;
		private GroupBox groupBox16;
		private Button btnGeneralPktClr_B2;
		private Label label88;
		private TextBox txtGeneralPktDat17_B2;
		private TextBox txtGeneralPktDat16_B2;
		private TextBox txtGeneralPktDat15_B2;
		private TextBox txtGeneralPktDat14_B2;
		private TextBox txtGeneralPktDat13_B2;
		private TextBox txtGeneralPktDat12_B2;
		private TextBox txtGeneralPktDat11_B2;
		private TextBox txtGeneralPktDat10_B2;
		private TextBox txtGeneralPktDat9_B2;
		private TextBox txtGeneralPktDat8_B2;
		private TextBox txtGeneralPktDat7_B2;
		private TextBox txtGeneralPktDat6_B2;
		private TextBox txtGeneralPktDat5_B2;
		private TextBox txtGeneralPktDat4_B2;
		private TextBox txtGeneralPktDat3_B2;
		private TextBox txtGeneralPktDat2_B2;
		private Label label89;
		private Label label90;
		private Label label102;
		private Label label103;
		private Label label104;
		private Label label105;
		private Label label106;
		private Label label107;
		private TextBox txtGeneralPktDat1_B2;
		private GroupBox groupBox17;
		private CheckBox checkBox7;
		public TextBox textBox49;
		private Label label108;
		private Label label109;
		private NumericUpDown spnGeneralPktDstNum_B2;
		private Label label110;
		public ComboBox cmbGeneralPktDstType_B2;
		private Label label111;
		private Button btnGeneralPktIp_B2;
		private Label lblGeneralPktIp_B2;
		private Label label113;
		private TextBox txtGeneralPktIp_1_B2;
		private ComboBox cmbGeneralPktComType_B2;
		private Label label114;
		private Button btnGeneralPktSnd_B2;
		private GroupBox grpGeneralPkt_B3;
		private Label label115;
		private TextBox txtGeneralPktIntval_B3;
		private Label label116;
		private Label label117;
		private Label label118;
		private TextBox txtGeneralPktIp_4_B3;
		private TextBox txtGeneralPktIp_3_B3;
		private TextBox txtGeneralPktIp_2_B3;
		private CheckBox chkGeneralPktContSnd_B3;
		private GroupBox groupBox22;
		private Button btnGeneralPktClr_B3;
		private Label label119;
		private TextBox txtGeneralPktDat17_B3;
		private TextBox txtGeneralPktDat16_B3;
		private TextBox txtGeneralPktDat15_B3;
		private TextBox txtGeneralPktDat14_B3;
		private TextBox txtGeneralPktDat13_B3;
		private TextBox txtGeneralPktDat12_B3;
		private TextBox txtGeneralPktDat11_B3;
		private TextBox txtGeneralPktDat10_B3;
		private TextBox txtGeneralPktDat9_B3;
		private TextBox txtGeneralPktDat8_B3;
		private TextBox txtGeneralPktDat7_B3;
		private TextBox txtGeneralPktDat6_B3;
		private TextBox txtGeneralPktDat5_B3;
		private TextBox txtGeneralPktDat4_B3;
		private TextBox txtGeneralPktDat3_B3;
		private TextBox txtGeneralPktDat2_B3;
		private Label label120;
		private Label label121;
		private Label label122;
		private Label label123;
		private Label label124;
		private Label label125;
		private Label label126;
		private Label label127;
		private TextBox txtGeneralPktDat1_B3;
		private GroupBox groupBox23;
		private CheckBox checkBox9;
		public TextBox textBox72;
		private Label label128;
		private Label label129;
		private NumericUpDown spnGeneralPktDstNum_B3;
		private Label label130;
		public ComboBox cmbGeneralPktDstType_B3;
		private Label label131;
		private Button btnGeneralPktIp_B3;
		private Label lblGeneralPktIp_B3;
		private Label label133;
		private TextBox txtGeneralPktIp_1_B3;
		private ComboBox cmbGeneralPktComType_B3;
		private Label label134;
		private Button btnGeneralPktSnd_B3;
		private GroupBox grpGeneralPkt_B4;
		private Label label135;
		private TextBox txtGeneralPktIntval_B4;
		private Label label136;
		private Label label137;
		private Label label138;
		private TextBox txtGeneralPktIp_4_B4;
		private TextBox txtGeneralPktIp_3_B4;
		private TextBox txtGeneralPktIp_2_B4;
		private CheckBox chkGeneralPktContSnd_B4;
		private GroupBox groupBox25;
		private Button btnGeneralPktClr_B4;
		private Label label139;
		private TextBox txtGeneralPktDat17_B4;
		private TextBox txtGeneralPktDat16_B4;
		private TextBox txtGeneralPktDat15_B4;
		private TextBox txtGeneralPktDat14_B4;
		private TextBox txtGeneralPktDat13_B4;
		private TextBox txtGeneralPktDat12_B4;
		private TextBox txtGeneralPktDat11_B4;
		private TextBox txtGeneralPktDat10_B4;
		private TextBox txtGeneralPktDat9_B4;
		private TextBox txtGeneralPktDat8_B4;
		private TextBox txtGeneralPktDat7_B4;
		private TextBox txtGeneralPktDat6_B4;
		private TextBox txtGeneralPktDat5_B4;
		private TextBox txtGeneralPktDat4_B4;
		private TextBox txtGeneralPktDat3_B4;
		private TextBox txtGeneralPktDat2_B4;
		private Label label140;
		private Label label141;
		private Label label142;
		private Label label143;
		private Label label144;
		private Label label145;
		private Label label146;
		private Label label147;
		private TextBox txtGeneralPktDat1_B4;
		private GroupBox groupBox26;
		private CheckBox checkBox11;
		public TextBox textBox95;
		private Label label148;
		private Label label149;
		private NumericUpDown spnGeneralPktDstNum_B4;
		private Label label150;
		public ComboBox cmbGeneralPktDstType_B4;
		private Label label151;
		private Button btnGeneralPktIp_B4;
		private Label lblGeneralPktIp_B4;
		private Label label153;
		private TextBox txtGeneralPktIp_1_B4;
		private ComboBox cmbGeneralPktComType_B4;
		private Label label154;
		private Button btnGeneralPktSnd_B4;
		private Label label76;
		/// <summary>
		/// The fourth multicast address box, after the ELE, SEAC and INDI ones declared earlier.
		/// </summary>
		private TextBox txtMulticastIpOTHER;
		/// <summary>
		/// There are two position spinners per bank, Disp and Arrive, for eight in all across _B1
		/// to _B4, each bound by its own Minimum and Maximum.
		/// </summary>
		private NumericUpDown spnSmphnPosDisp_B1;
		private NumericUpDown spnSmphnPosArrive_B1;
		private NumericUpDown spnSmphnPosDisp_B2;
		private NumericUpDown spnSmphnPosArrive_B2;
		private NumericUpDown spnSmphnPosDisp_B3;
		private NumericUpDown spnSmphnPosArrive_B3;
		private NumericUpDown spnSmphnPosDisp_B4;
		private NumericUpDown spnSmphnPosArrive_B4;
		/// <summary>
		/// The data labels and copy buttons are declared for bank 4 first and then banks 1 to 3.
		/// Only the suffix ties each one to its bank.
		/// </summary>
		private Label lblGeneralPktData_B4;
		private Button btnGeneralPktCopy_B4;
		private Label lblGeneralPktData_B1;
		private Button btnGeneralPktCopy_B1;
		private Label lblGeneralPktData_B2;
		private Button btnGeneralPktCopy_B2;
		private Label lblGeneralPktData_B3;
		private Button btnGeneralPktCopy_B3;
		/// <summary>
		/// Eighteen column fields. A DataGridViewColumn can sit in only one grid's Columns
		/// collection at once, so each of these belongs to exactly one of the two grids. The odd
		/// names Column1 and clmRcvPilot mark nothing special in the declarations here.
		/// </summary>
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private DataGridViewTextBoxColumn clmRcvPilot;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
	}
}
