using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace ELSGW_Emulator
{
    partial class Form_Main
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtMulticastIpOTHER = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMulticastIpINDI = new System.Windows.Forms.TextBox();
            this.cmbMyIpAdr = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMulticastIpSEAC = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtBroadcastIp = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtMulticastIpEle = new System.Windows.Forms.TextBox();
            this.txtRcvPort = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.spbELSGWnumber = new System.Windows.Forms.NumericUpDown();
            this.label39 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grpVerifyManualSet = new System.Windows.Forms.GroupBox();
            this.btnVerifyManualIP = new System.Windows.Forms.Button();
            this.lblVerifyManualIP = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbtnAdrDevNumManual = new System.Windows.Forms.RadioButton();
            this.rbtnAdrDevNumAuto = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbtnSndDevNumManual = new System.Windows.Forms.RadioButton();
            this.rbtnSndDevNumAuto = new System.Windows.Forms.RadioButton();
            this.spnSndDevNumManual = new System.Windows.Forms.NumericUpDown();
            this.txtSndDevType = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.spnDevNumManual = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbVerifyDevTypeManual = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtVerifyManualIP = new System.Windows.Forms.TextBox();
            this.rbtnVerifySemiAuto = new System.Windows.Forms.RadioButton();
            this.rbtnVerifyManual = new System.Windows.Forms.RadioButton();
            this.rbtnVerifyFullAuto = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chkSeqNumCall = new System.Windows.Forms.CheckBox();
            this.spnSeqNumCall = new System.Windows.Forms.NumericUpDown();
            this.chkDevNumCall = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnVerifySendCall = new System.Windows.Forms.Button();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.spnDevNumCall = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbCallAccept = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkSeqNumHall = new System.Windows.Forms.CheckBox();
            this.spnSeqNumHall = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.chkDevNumHall = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.spnDevNumHall = new System.Windows.Forms.NumericUpDown();
            this.btnVerifySendHall = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbHallAccept = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbHallCarNumber = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.grpEleOpeManualSet = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.cmbEleOpeDevTypeManual = new System.Windows.Forms.ComboBox();
            this.txtEleOpeManualIP = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.rbtnEleOpeManual = new System.Windows.Forms.RadioButton();
            this.rbtnEleOpeFullAuto = new System.Windows.Forms.RadioButton();
            this.tabBank = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkEleCar1_F = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_G = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_H = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_M = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_I = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_L = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_A = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_K = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_B = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_J = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_C = new System.Windows.Forms.CheckBox();
            this.chkEleCar1_D = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkEleCar2_F = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_G = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_H = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_M = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_I = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_L = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_A = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_K = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_B = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_J = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_C = new System.Windows.Forms.CheckBox();
            this.chkEleCar2_D = new System.Windows.Forms.CheckBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkEleCar3_F = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_G = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_H = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_M = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_I = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_L = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_A = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_K = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_B = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_J = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_C = new System.Windows.Forms.CheckBox();
            this.chkEleCar3_D = new System.Windows.Forms.CheckBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chkEleCar4_F = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_G = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_H = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_M = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_I = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_L = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_A = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_K = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_B = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_J = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_C = new System.Windows.Forms.CheckBox();
            this.chkEleCar4_D = new System.Windows.Forms.CheckBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.chkEleCallInfoEffective = new System.Windows.Forms.CheckBox();
            this.rbtnEleCallInfoManual = new System.Windows.Forms.RadioButton();
            this.rbtnEleCallInfoFullAuto = new System.Windows.Forms.RadioButton();
            this.tabEleCallInfoBank = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.grpEleCallInfo_B1 = new System.Windows.Forms.GroupBox();
            this.btnEleCallInfoFloorData_B1 = new System.Windows.Forms.Button();
            this.btnEleCallInfoSend_B1 = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cmbEleCallInfoDeck_B1 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoAttr_B1 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoNum_B1 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoDir_B1 = new System.Windows.Forms.ComboBox();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.grpEleCallInfo_B2 = new System.Windows.Forms.GroupBox();
            this.btnEleCallInfoSend_B2 = new System.Windows.Forms.Button();
            this.btnEleCallInfoFloorData_B2 = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbEleCallInfoDeck_B2 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoAttr_B2 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoNum_B2 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoDir_B2 = new System.Windows.Forms.ComboBox();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.grpEleCallInfo_B3 = new System.Windows.Forms.GroupBox();
            this.btnEleCallInfoSend_B3 = new System.Windows.Forms.Button();
            this.btnEleCallInfoFloorData_B3 = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.cmbEleCallInfoDeck_B3 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoAttr_B3 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoNum_B3 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoDir_B3 = new System.Windows.Forms.ComboBox();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.grpEleCallInfo_B4 = new System.Windows.Forms.GroupBox();
            this.btnEleCallInfoSend_B4 = new System.Windows.Forms.Button();
            this.btnEleCallInfoFloorData_B4 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.cmbEleCallInfoDeck_B4 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoAttr_B4 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoNum_B4 = new System.Windows.Forms.ComboBox();
            this.cmbEleCallInfoDir_B4 = new System.Windows.Forms.ComboBox();
            this.grpEleCallInfoManualSet = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.cmbEleCallInfoDevTypeManual = new System.Windows.Forms.ComboBox();
            this.txtEleCallInfoManualIP = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.chkSmphnInfoEffective = new System.Windows.Forms.CheckBox();
            this.rbtnSmartphoneInfoManual = new System.Windows.Forms.RadioButton();
            this.rbtnSmartphoneInfoFullAuto = new System.Windows.Forms.RadioButton();
            this.tabSmphnInfoBank = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.grpSmphnInfo_B1 = new System.Windows.Forms.GroupBox();
            this.spnSmphnPosDisp_B1 = new System.Windows.Forms.NumericUpDown();
            this.spnSmphnPosArrive_B1 = new System.Windows.Forms.NumericUpDown();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.label58 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_F_B1 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveF_B1 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveF_B1 = new System.Windows.Forms.CheckBox();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_R_B1 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveR_B1 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveR_B1 = new System.Windows.Forms.CheckBox();
            this.chkCancel_B1 = new System.Windows.Forms.CheckBox();
            this.chkDnDir_B1 = new System.Windows.Forms.CheckBox();
            this.chkUpDir_B1 = new System.Windows.Forms.CheckBox();
            this.btnSendSmphnInfo_B1 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.cmbSmphnEleNum_B1 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.grpSmphnInfo_B2 = new System.Windows.Forms.GroupBox();
            this.spnSmphnPosDisp_B2 = new System.Windows.Forms.NumericUpDown();
            this.spnSmphnPosArrive_B2 = new System.Windows.Forms.NumericUpDown();
            this.btnSendSmphnInfo_B2 = new System.Windows.Forms.Button();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.label69 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_F_B2 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveF_B2 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveF_B2 = new System.Windows.Forms.CheckBox();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.label70 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_R_B2 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveR_B2 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveR_B2 = new System.Windows.Forms.CheckBox();
            this.chkCancel_B2 = new System.Windows.Forms.CheckBox();
            this.chkDnDir_B2 = new System.Windows.Forms.CheckBox();
            this.chkUpDir_B2 = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbSmphnEleNum_B2 = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.grpSmphnInfo_B3 = new System.Windows.Forms.GroupBox();
            this.spnSmphnPosDisp_B3 = new System.Windows.Forms.NumericUpDown();
            this.spnSmphnPosArrive_B3 = new System.Windows.Forms.NumericUpDown();
            this.btnSendSmphnInfo_B3 = new System.Windows.Forms.Button();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.label71 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_F_B3 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveF_B3 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveF_B3 = new System.Windows.Forms.CheckBox();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.label72 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_R_B3 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveR_B3 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveR_B3 = new System.Windows.Forms.CheckBox();
            this.chkCancel_B3 = new System.Windows.Forms.CheckBox();
            this.chkDnDir_B3 = new System.Windows.Forms.CheckBox();
            this.chkUpDir_B3 = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.cmbSmphnEleNum_B3 = new System.Windows.Forms.ComboBox();
            this.label65 = new System.Windows.Forms.Label();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.grpSmphnInfo_B4 = new System.Windows.Forms.GroupBox();
            this.spnSmphnPosDisp_B4 = new System.Windows.Forms.NumericUpDown();
            this.spnSmphnPosArrive_B4 = new System.Windows.Forms.NumericUpDown();
            this.btnSendSmphnInfo_B4 = new System.Windows.Forms.Button();
            this.tabControl7 = new System.Windows.Forms.TabControl();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.label73 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_F_B4 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveF_B4 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveF_B4 = new System.Windows.Forms.CheckBox();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.label74 = new System.Windows.Forms.Label();
            this.cmbSmphnInfoDoorState_R_B4 = new System.Windows.Forms.ComboBox();
            this.chkDnArriveR_B4 = new System.Windows.Forms.CheckBox();
            this.chkUpArriveR_B4 = new System.Windows.Forms.CheckBox();
            this.chkCancel_B4 = new System.Windows.Forms.CheckBox();
            this.chkDnDir_B4 = new System.Windows.Forms.CheckBox();
            this.chkUpDir_B4 = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.cmbSmphnEleNum_B4 = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.grpSmphnInfoManualSet = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.cmbSmphnInfoDevTypeManual = new System.Windows.Forms.ComboBox();
            this.txtSmphnInfoManualIP = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.tabGeneralPktBank = new System.Windows.Forms.TabControl();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.grpGeneralPkt_B1 = new System.Windows.Forms.GroupBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtGeneralPktIntval_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_4_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_3_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_2_B1 = new System.Windows.Forms.TextBox();
            this.chkGeneralPktContSnd_B1 = new System.Windows.Forms.CheckBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.lblGeneralPktData_B1 = new System.Windows.Forms.Label();
            this.btnGeneralPktCopy_B1 = new System.Windows.Forms.Button();
            this.btnGeneralPktClr_B1 = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat17_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat16_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat15_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat14_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat13_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat12_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat11_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat10_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat9_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat8_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat7_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat6_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat5_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat4_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat3_B1 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat2_B1 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat1_B1 = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.spnGeneralPktDstNum_B1 = new System.Windows.Forms.NumericUpDown();
            this.label92 = new System.Windows.Forms.Label();
            this.cmbGeneralPktDstType_B1 = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.btnGeneralPktIp_B1 = new System.Windows.Forms.Button();
            this.lblGeneralPktIp_B1 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.txtGeneralPktIp_1_B1 = new System.Windows.Forms.TextBox();
            this.cmbGeneralPktComType_B1 = new System.Windows.Forms.ComboBox();
            this.label75 = new System.Windows.Forms.Label();
            this.btnGeneralPktSnd_B1 = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.grpGeneralPkt_B2 = new System.Windows.Forms.GroupBox();
            this.label84 = new System.Windows.Forms.Label();
            this.txtGeneralPktIntval_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_4_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_3_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_2_B2 = new System.Windows.Forms.TextBox();
            this.chkGeneralPktContSnd_B2 = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.lblGeneralPktData_B2 = new System.Windows.Forms.Label();
            this.btnGeneralPktCopy_B2 = new System.Windows.Forms.Button();
            this.btnGeneralPktClr_B2 = new System.Windows.Forms.Button();
            this.label88 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat17_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat16_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat15_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat14_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat13_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat12_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat11_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat10_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat9_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat8_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat7_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat6_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat5_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat4_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat3_B2 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat2_B2 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat1_B2 = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.spnGeneralPktDstNum_B2 = new System.Windows.Forms.NumericUpDown();
            this.label110 = new System.Windows.Forms.Label();
            this.cmbGeneralPktDstType_B2 = new System.Windows.Forms.ComboBox();
            this.label111 = new System.Windows.Forms.Label();
            this.btnGeneralPktIp_B2 = new System.Windows.Forms.Button();
            this.lblGeneralPktIp_B2 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.txtGeneralPktIp_1_B2 = new System.Windows.Forms.TextBox();
            this.cmbGeneralPktComType_B2 = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.btnGeneralPktSnd_B2 = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.grpGeneralPkt_B3 = new System.Windows.Forms.GroupBox();
            this.label115 = new System.Windows.Forms.Label();
            this.txtGeneralPktIntval_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_4_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_3_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_2_B3 = new System.Windows.Forms.TextBox();
            this.chkGeneralPktContSnd_B3 = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.lblGeneralPktData_B3 = new System.Windows.Forms.Label();
            this.btnGeneralPktCopy_B3 = new System.Windows.Forms.Button();
            this.btnGeneralPktClr_B3 = new System.Windows.Forms.Button();
            this.label119 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat17_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat16_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat15_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat14_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat13_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat12_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat11_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat10_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat9_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat8_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat7_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat6_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat5_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat4_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat3_B3 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat2_B3 = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat1_B3 = new System.Windows.Forms.TextBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.textBox72 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.spnGeneralPktDstNum_B3 = new System.Windows.Forms.NumericUpDown();
            this.label130 = new System.Windows.Forms.Label();
            this.cmbGeneralPktDstType_B3 = new System.Windows.Forms.ComboBox();
            this.label131 = new System.Windows.Forms.Label();
            this.btnGeneralPktIp_B3 = new System.Windows.Forms.Button();
            this.lblGeneralPktIp_B3 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.txtGeneralPktIp_1_B3 = new System.Windows.Forms.TextBox();
            this.cmbGeneralPktComType_B3 = new System.Windows.Forms.ComboBox();
            this.label134 = new System.Windows.Forms.Label();
            this.btnGeneralPktSnd_B3 = new System.Windows.Forms.Button();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.grpGeneralPkt_B4 = new System.Windows.Forms.GroupBox();
            this.label135 = new System.Windows.Forms.Label();
            this.txtGeneralPktIntval_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_4_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_3_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktIp_2_B4 = new System.Windows.Forms.TextBox();
            this.chkGeneralPktContSnd_B4 = new System.Windows.Forms.CheckBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.lblGeneralPktData_B4 = new System.Windows.Forms.Label();
            this.btnGeneralPktCopy_B4 = new System.Windows.Forms.Button();
            this.btnGeneralPktClr_B4 = new System.Windows.Forms.Button();
            this.label139 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat17_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat16_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat15_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat14_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat13_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat12_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat11_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat10_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat9_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat8_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat7_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat6_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat5_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat4_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat3_B4 = new System.Windows.Forms.TextBox();
            this.txtGeneralPktDat2_B4 = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.label142 = new System.Windows.Forms.Label();
            this.label143 = new System.Windows.Forms.Label();
            this.label144 = new System.Windows.Forms.Label();
            this.label145 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.txtGeneralPktDat1_B4 = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.textBox95 = new System.Windows.Forms.TextBox();
            this.label148 = new System.Windows.Forms.Label();
            this.label149 = new System.Windows.Forms.Label();
            this.spnGeneralPktDstNum_B4 = new System.Windows.Forms.NumericUpDown();
            this.label150 = new System.Windows.Forms.Label();
            this.cmbGeneralPktDstType_B4 = new System.Windows.Forms.ComboBox();
            this.label151 = new System.Windows.Forms.Label();
            this.btnGeneralPktIp_B4 = new System.Windows.Forms.Button();
            this.lblGeneralPktIp_B4 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.txtGeneralPktIp_1_B4 = new System.Windows.Forms.TextBox();
            this.cmbGeneralPktComType_B4 = new System.Windows.Forms.ComboBox();
            this.label154 = new System.Windows.Forms.Label();
            this.btnGeneralPktSnd_B4 = new System.Windows.Forms.Button();
            this.label136 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.chkGeneralPktEffective = new System.Windows.Forms.CheckBox();
            this.chkEffective1 = new System.Windows.Forms.CheckBox();
            this.chkEffective2 = new System.Windows.Forms.CheckBox();
            this.chkEffective3 = new System.Windows.Forms.CheckBox();
            this.chkEffective4 = new System.Windows.Forms.CheckBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtBank3 = new System.Windows.Forms.TextBox();
            this.txtBank2 = new System.Windows.Forms.TextBox();
            this.txtBank4 = new System.Windows.Forms.TextBox();
            this.txtBank1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFilter = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dtGridSEACtoELSGW = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRcvPilot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblRcvCnt = new System.Windows.Forms.Label();
            this.labRcvCntr1 = new System.Windows.Forms.Label();
            this.btnRcvLoad = new System.Windows.Forms.Button();
            this.btnRcvSave = new System.Windows.Forms.Button();
            this.btnRcvGridClr = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtGridELSGWtoSEAC = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSndCnt = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnSndLoad = new System.Windows.Forms.Button();
            this.btnSndSave = new System.Windows.Forms.Button();
            this.btnSndGridClr = new System.Windows.Forms.Button();
            

            groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spbELSGWnumber)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grpVerifyManualSet.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSndDevNumManual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDevNumManual)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSeqNumCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDevNumCall)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSeqNumHall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDevNumHall)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.grpEleOpeManualSet.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.tabBank.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabEleCallInfoBank.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.grpEleCallInfo_B1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.grpEleCallInfo_B2.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.grpEleCallInfo_B3.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.grpEleCallInfo_B4.SuspendLayout();
            this.grpEleCallInfoManualSet.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.tabSmphnInfoBank.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.grpSmphnInfo_B1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B1)).BeginInit();
            this.tabControl4.SuspendLayout();
            this.tabPage17.SuspendLayout();
            this.tabPage18.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.grpSmphnInfo_B2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B2)).BeginInit();
            this.tabControl5.SuspendLayout();
            this.tabPage19.SuspendLayout();
            this.tabPage20.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.grpSmphnInfo_B3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B3)).BeginInit();
            this.tabControl6.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.tabPage22.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.grpSmphnInfo_B4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosDisp_B4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnSmphnPosArrive_B4)).BeginInit();
            this.tabControl7.SuspendLayout();
            this.tabPage23.SuspendLayout();
            this.tabPage24.SuspendLayout();
            this.grpSmphnInfoManualSet.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.tabPage25.SuspendLayout();
            this.tabGeneralPktBank.SuspendLayout();
            this.tabPage26.SuspendLayout();
            this.grpGeneralPkt_B1.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B1)).BeginInit();
            this.tabPage27.SuspendLayout();
            this.grpGeneralPkt_B2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B2)).BeginInit();
            this.tabPage28.SuspendLayout();
            this.grpGeneralPkt_B3.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B3)).BeginInit();
            this.tabPage29.SuspendLayout();
            this.grpGeneralPkt_B4.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnGeneralPktDstNum_B4)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridSEACtoELSGW)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtGridELSGWtoSEAC)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label76);
            this.groupBox5.Controls.Add(this.txtMulticastIpOTHER);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.txtMulticastIpINDI);
            this.groupBox5.Controls.Add(this.cmbMyIpAdr);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.txtMulticastIpSEAC);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.txtBroadcastIp);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.txtMulticastIpEle);
            this.groupBox5.Controls.Add(this.txtRcvPort);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Location = new System.Drawing.Point(9, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(270, 158);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ELSGW IP Information";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(7, 116);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(139, 12);
            this.label76.TabIndex = 124;
            this.label76.Text = "Multicast Address(Option)";
            // 
            // txtMulticastIpOTHER
            // 
            this.txtMulticastIpOTHER.BackColor = System.Drawing.SystemColors.Menu;
            this.txtMulticastIpOTHER.Location = new System.Drawing.Point(159, 113);
            this.txtMulticastIpOTHER.Name = "txtMulticastIpOTHER";
            this.txtMulticastIpOTHER.ReadOnly = true;
            this.txtMulticastIpOTHER.Size = new System.Drawing.Size(89, 19);
            this.txtMulticastIpOTHER.TabIndex = 123;
            this.txtMulticastIpOTHER.TabStop = false;
            this.txtMulticastIpOTHER.Text = "255.255.255.255";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 97);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(144, 12);
            this.label9.TabIndex = 122;
            this.label9.Text = "Multicast Address(Display)";
            // 
            // txtMulticastIpINDI
            // 
            this.txtMulticastIpINDI.BackColor = System.Drawing.SystemColors.Menu;
            this.txtMulticastIpINDI.Location = new System.Drawing.Point(159, 94);
            this.txtMulticastIpINDI.Name = "txtMulticastIpINDI";
            this.txtMulticastIpINDI.ReadOnly = true;
            this.txtMulticastIpINDI.Size = new System.Drawing.Size(89, 19);
            this.txtMulticastIpINDI.TabIndex = 121;
            this.txtMulticastIpINDI.TabStop = false;
            this.txtMulticastIpINDI.Text = "239.64.0.3";
            // 
            // cmbMyIpAdr
            // 
            this.cmbMyIpAdr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMyIpAdr.FormattingEnabled = true;
            this.cmbMyIpAdr.Location = new System.Drawing.Point(159, 15);
            this.cmbMyIpAdr.Name = "cmbMyIpAdr";
            this.cmbMyIpAdr.Size = new System.Drawing.Size(105, 20);
            this.cmbMyIpAdr.TabIndex = 0;
            this.cmbMyIpAdr.SelectedIndexChanged += new System.EventHandler(this.cmbMyIpAdr_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 12);
            this.label1.TabIndex = 119;
            this.label1.Text = "Multicast Address(Security)";
            // 
            // txtMulticastIpSEAC
            // 
            this.txtMulticastIpSEAC.BackColor = System.Drawing.SystemColors.Menu;
            this.txtMulticastIpSEAC.Location = new System.Drawing.Point(159, 75);
            this.txtMulticastIpSEAC.Name = "txtMulticastIpSEAC";
            this.txtMulticastIpSEAC.ReadOnly = true;
            this.txtMulticastIpSEAC.Size = new System.Drawing.Size(89, 19);
            this.txtMulticastIpSEAC.TabIndex = 118;
            this.txtMulticastIpSEAC.TabStop = false;
            this.txtMulticastIpSEAC.Text = "239.64.0.2";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(7, 135);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(103, 12);
            this.label27.TabIndex = 117;
            this.label27.Text = "Broadcast Address";
            // 
            // txtBroadcastIp
            // 
            this.txtBroadcastIp.BackColor = System.Drawing.SystemColors.Menu;
            this.txtBroadcastIp.Location = new System.Drawing.Point(159, 132);
            this.txtBroadcastIp.Name = "txtBroadcastIp";
            this.txtBroadcastIp.ReadOnly = true;
            this.txtBroadcastIp.Size = new System.Drawing.Size(89, 19);
            this.txtBroadcastIp.TabIndex = 116;
            this.txtBroadcastIp.TabStop = false;
            this.txtBroadcastIp.Text = "255.255.255.255";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 59);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(148, 12);
            this.label26.TabIndex = 116;
            this.label26.Text = "Multicast Address(Elevator)";
            // 
            // txtMulticastIpEle
            // 
            this.txtMulticastIpEle.BackColor = System.Drawing.SystemColors.Menu;
            this.txtMulticastIpEle.Location = new System.Drawing.Point(159, 56);
            this.txtMulticastIpEle.Name = "txtMulticastIpEle";
            this.txtMulticastIpEle.ReadOnly = true;
            this.txtMulticastIpEle.Size = new System.Drawing.Size(89, 19);
            this.txtMulticastIpEle.TabIndex = 115;
            this.txtMulticastIpEle.TabStop = false;
            this.txtMulticastIpEle.Text = "239.64.0.1";
            // 
            // txtRcvPort
            // 
            this.txtRcvPort.BackColor = System.Drawing.SystemColors.Menu;
            this.txtRcvPort.Location = new System.Drawing.Point(159, 36);
            this.txtRcvPort.Name = "txtRcvPort";
            this.txtRcvPort.ReadOnly = true;
            this.txtRcvPort.Size = new System.Drawing.Size(37, 19);
            this.txtRcvPort.TabIndex = 3;
            this.txtRcvPort.TabStop = false;
            this.txtRcvPort.Text = "52000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "Port";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "IP Address";
            // 
            // spbELSGWnumber
            // 
            this.spbELSGWnumber.Enabled = false;
            this.spbELSGWnumber.Location = new System.Drawing.Point(91, 25);
            this.spbELSGWnumber.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spbELSGWnumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spbELSGWnumber.Name = "spbELSGWnumber";
            this.spbELSGWnumber.Size = new System.Drawing.Size(52, 19);
            this.spbELSGWnumber.TabIndex = 1;
            this.spbELSGWnumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spbELSGWnumber.ValueChanged += new System.EventHandler(this.spbELSGWnumber_ValueChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 27);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(69, 12);
            this.label39.TabIndex = 97;
            this.label39.Text = "Pilot number";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage25);
            this.tabControl1.Location = new System.Drawing.Point(285, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(754, 272);
            this.tabControl1.TabIndex = 3;
            

            this.tabPage1.Controls.Add(this.grpVerifyManualSet);
            this.tabPage1.Controls.Add(this.rbtnVerifySemiAuto);
            this.tabPage1.Controls.Add(this.rbtnVerifyManual);
            this.tabPage1.Controls.Add(this.rbtnVerifyFullAuto);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(746, 246);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Verification acceptance data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grpVerifyManualSet
            // 
            this.grpVerifyManualSet.Controls.Add(this.btnVerifyManualIP);
            this.grpVerifyManualSet.Controls.Add(this.lblVerifyManualIP);
            this.grpVerifyManualSet.Controls.Add(this.groupBox11);
            this.grpVerifyManualSet.Controls.Add(this.label10);
            this.grpVerifyManualSet.Controls.Add(this.txtVerifyManualIP);
            this.grpVerifyManualSet.Location = new System.Drawing.Point(445, 28);
            this.grpVerifyManualSet.Name = "grpVerifyManualSet";
            this.grpVerifyManualSet.Size = new System.Drawing.Size(267, 203);
            this.grpVerifyManualSet.TabIndex = 129;
            this.grpVerifyManualSet.TabStop = false;
            this.grpVerifyManualSet.Text = "Address manual setting";
            // 
            // btnVerifyManualIP
            // 
            this.btnVerifyManualIP.Location = new System.Drawing.Point(118, 19);
            this.btnVerifyManualIP.Name = "btnVerifyManualIP";
            this.btnVerifyManualIP.Size = new System.Drawing.Size(36, 18);
            this.btnVerifyManualIP.TabIndex = 120;
            this.btnVerifyManualIP.Text = "<--";
            this.btnVerifyManualIP.UseVisualStyleBackColor = true;
            this.btnVerifyManualIP.Click += new System.EventHandler(this.btnVerifyManualIP_Click);
            // 
            // lblVerifyManualIP
            // 
            this.lblVerifyManualIP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblVerifyManualIP.Location = new System.Drawing.Point(22, 21);
            this.lblVerifyManualIP.Name = "lblVerifyManualIP";
            this.lblVerifyManualIP.Size = new System.Drawing.Size(92, 16);
            this.lblVerifyManualIP.TabIndex = 132;
            this.lblVerifyManualIP.Text = "192.168.0.100";
            this.lblVerifyManualIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.panel2);
            this.groupBox11.Controls.Add(this.panel1);
            this.groupBox11.Controls.Add(this.spnSndDevNumManual);
            this.groupBox11.Controls.Add(this.txtSndDevType);
            this.groupBox11.Controls.Add(this.label22);
            this.groupBox11.Controls.Add(this.label8);
            this.groupBox11.Controls.Add(this.spnDevNumManual);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.cmbVerifyDevTypeManual);
            this.groupBox11.Controls.Add(this.label11);
            this.groupBox11.Location = new System.Drawing.Point(6, 51);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(255, 142);
            this.groupBox11.TabIndex = 131;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Packet header";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbtnAdrDevNumManual);
            this.panel2.Controls.Add(this.rbtnAdrDevNumAuto);
            this.panel2.Location = new System.Drawing.Point(17, 54);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(136, 23);
            this.panel2.TabIndex = 140;
            // 
            // rbtnAdrDevNumManual
            // 
            this.rbtnAdrDevNumManual.AutoSize = true;
            this.rbtnAdrDevNumManual.Location = new System.Drawing.Point(75, 3);
            this.rbtnAdrDevNumManual.Name = "rbtnAdrDevNumManual";
            this.rbtnAdrDevNumManual.Size = new System.Drawing.Size(59, 16);
            this.rbtnAdrDevNumManual.TabIndex = 133;
            this.rbtnAdrDevNumManual.Text = "Manual";
            this.rbtnAdrDevNumManual.UseVisualStyleBackColor = true;
            this.rbtnAdrDevNumManual.Click += new System.EventHandler(this.rbtnAdrDevNumManual_Click);
            // 
            // rbtnAdrDevNumAuto
            // 
            this.rbtnAdrDevNumAuto.AutoSize = true;
            this.rbtnAdrDevNumAuto.Checked = true;
            this.rbtnAdrDevNumAuto.Location = new System.Drawing.Point(2, 3);
            this.rbtnAdrDevNumAuto.Name = "rbtnAdrDevNumAuto";
            this.rbtnAdrDevNumAuto.Size = new System.Drawing.Size(47, 16);
            this.rbtnAdrDevNumAuto.TabIndex = 130;
            this.rbtnAdrDevNumAuto.TabStop = true;
            this.rbtnAdrDevNumAuto.Text = "Auto";
            this.rbtnAdrDevNumAuto.UseVisualStyleBackColor = true;
            this.rbtnAdrDevNumAuto.Click += new System.EventHandler(this.rbtnAdrDevNumAuto_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbtnSndDevNumManual);
            this.panel1.Controls.Add(this.rbtnSndDevNumAuto);
            this.panel1.Location = new System.Drawing.Point(17, 111);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 23);
            this.panel1.TabIndex = 139;
            // 
            // rbtnSndDevNumManual
            // 
            this.rbtnSndDevNumManual.AutoSize = true;
            this.rbtnSndDevNumManual.Location = new System.Drawing.Point(75, 3);
            this.rbtnSndDevNumManual.Name = "rbtnSndDevNumManual";
            this.rbtnSndDevNumManual.Size = new System.Drawing.Size(59, 16);
            this.rbtnSndDevNumManual.TabIndex = 139;
            this.rbtnSndDevNumManual.Text = "Manual";
            this.rbtnSndDevNumManual.UseVisualStyleBackColor = true;
            this.rbtnSndDevNumManual.Click += new System.EventHandler(this.rbtnSndDevNumManual_Click);
            // 
            // rbtnSndDevNumAuto
            // 
            this.rbtnSndDevNumAuto.AutoSize = true;
            this.rbtnSndDevNumAuto.Checked = true;
            this.rbtnSndDevNumAuto.Location = new System.Drawing.Point(2, 3);
            this.rbtnSndDevNumAuto.Name = "rbtnSndDevNumAuto";
            this.rbtnSndDevNumAuto.Size = new System.Drawing.Size(47, 16);
            this.rbtnSndDevNumAuto.TabIndex = 138;
            this.rbtnSndDevNumAuto.TabStop = true;
            this.rbtnSndDevNumAuto.Text = "Auto";
            this.rbtnSndDevNumAuto.UseVisualStyleBackColor = true;
            this.rbtnSndDevNumAuto.Click += new System.EventHandler(this.rbtnSndDevNumAuto_Click);
            // 
            // spnSndDevNumManual
            // 
            this.spnSndDevNumManual.BackColor = System.Drawing.SystemColors.Window;
            this.spnSndDevNumManual.Enabled = false;
            this.spnSndDevNumManual.Location = new System.Drawing.Point(160, 113);
            this.spnSndDevNumManual.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.spnSndDevNumManual.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnSndDevNumManual.Name = "spnSndDevNumManual";
            this.spnSndDevNumManual.Size = new System.Drawing.Size(52, 19);
            this.spnSndDevNumManual.TabIndex = 138;
            this.spnSndDevNumManual.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtSndDevType
            // 
            this.txtSndDevType.BackColor = System.Drawing.SystemColors.Menu;
            this.txtSndDevType.Location = new System.Drawing.Point(160, 76);
            this.txtSndDevType.Name = "txtSndDevType";
            this.txtSndDevType.ReadOnly = true;
            this.txtSndDevType.Size = new System.Drawing.Size(26, 19);
            this.txtSndDevType.TabIndex = 135;
            this.txtSndDevType.TabStop = false;
            this.txtSndDevType.Text = "01";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 99);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(118, 12);
            this.label22.TabIndex = 134;
            this.label22.Text = "Sender device number";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 80);
            InitializeComponentVerifyOperation();
            InitializeComponentCallInfoSmartphone();
            InitializeComponentGeneralPktBank1();
            InitializeComponentGeneralPktBank3();
            InitializeComponentMonitorGrids();
        }

        #endregion
    }
}
