/*
 * Drives what the main window sends on its timers and Send buttons, with the test peer receiving
 * as the security server. Tests set banks and controls, start the window with its timers stopped,
 * then call one tick handler or button handler and compare the packets of one command as hex. Bank
 * numbers follow the pilot number: pilot n owns banks 4n-3 to 4n, and each ticked bank sends its
 * own packet from source 01 and that bank number. LastDestination reads where the newest packet
 * went.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// What the main window sends by itself or on a bank's Send button: heartbeat (0xF1), operation
    /// status (0x91), time (0xF2), call info (0xC3), smartphone info (0xA2), and what the bank
    /// Effective boxes and the pilot number do. Timer handlers are called directly; the test is the
    /// security server on 52001.
    /// </summary>
    public class SendJobTests : MainFormTest
    {
        /// <summary>Starts, then stops the periodic timers so that only the handlers a test calls send.</summary>
        void StartQuiet()
        {
            // Start enables the periodic timers. Stopping all five right away keeps their ticks
            // from adding packets, so a test sees only what its own handler call sends.
            main.Start();
            foreach (string t in new[] { "tmrHeartBeat", "tmrEleState", "tmrTimeInfo", "tmrEleCallInfo", "tmrSmartphoneInfo" })
                main.Get<System.Timers.Timer>(t).Stop();
        }

        /// <summary>Ticks only the given banks' Effective boxes (1-4).</summary>
        void Banks(params int[] ticked)
        {
            // Unlisted banks are unticked, so Banks() with no arguments clears all four.
            for (int n = 1; n <= 4; n++)
                main.Get<CheckBox>("chkEffective" + n).Checked = ticked.Contains(n);
        }

        void Tick(string handler)
        {
            // Handlers get the form as sender and empty event args.
            main.Call(handler, main.Form, EventArgs.Empty);
        }

        string[] Received(byte command)
        {
            // Only packets of the given command are kept, each as a hex dump.
            return peer.ReceiveCommand(command).Select(TestPeer.ToHex).ToArray();
        }

        /// <summary>The To column of the send grid's newest row.</summary>
        string LastDestination()
        {
            // Refresh first so the grid shows the rows added by the send. Row 0 is the newest, and
            // column 3 reads as address(port).
            main.Refresh();
            return main.SendGrid.Rows[0].Cells[3].Value.ToString();
        }

        [Fact]
        public void HeartbeatBroadcastsFromThePilotsFirstBank()
        {
            // Pilot 2 owns banks 5-8, so the heartbeat comes from 01 05 and goes to the broadcast
            // address 127.255.255.255.
            main.Get<NumericUpDown>("spbELSGWnumber").Value = 2;
            StartQuiet();
            Tick("tmrHeartBeat_Tick");
            Assert.Equal(new[] { "17 30 00 08 FF FF 01 05 00 00 00 00 F1 06 00 00 00 00 00 00" }, Received(0xF1));
            Assert.Equal("127.255.255.255(52001)", LastDestination());
        }

        [Fact]
        public void OperationStatusFullAutoSendsEachTickedBanksCarBits()
        {
            Banks(1, 3);
            CheckBox[][] cars = main.Get<CheckBox[][]>("chkEleStateCar");
            // Car i maps to byte i/8, bit i%8, and with every car ticked the bytes are FF 0F. Bank
            // 1 clears bit 1 (FD) and bit 2 of 0F (0B). Bank 3 gives FE and 0E. Unticked banks 2
            // and 4 send nothing.
            cars[0][1].Checked = false;   // bank 1 #G: bit 1 of the first byte
            cars[0][10].Checked = false;  // bank 1 #L: bit 2 of the second
            cars[2][0].Checked = false;   // bank 3 #F: bit 0 of the first
            cars[2][8].Checked = false;   // bank 3 #J: bit 0 of the second
            StartQuiet();
            Tick("tmrEleState_Tick");
            Assert.Equal(new[] {
                "17 30 00 08 FF FF 01 01 00 00 00 00 91 06 FD 0B 00 00 00 00",
                "17 30 00 08 FF FF 01 03 00 00 00 00 91 06 FE 0E 00 00 00 00" }, Received(0x91));
            Assert.Equal("127.0.0.1(52001)", LastDestination());   // ELE_OPERATE_STA_IP=MULTICAST_SECU
        }

        [Fact]
        public void OperationStatusManualTakesTypeAndAddressFromTheDeviceTypeCombo()
        {
            main.Get<TextBox>("txtMulticastIpOTHER").Text = "127.0.0.5";
            main.Get<RadioButton>("rbtnEleOpeManual").Checked = true;
            main.Click("rbtnEleOpeManual_Click");
            // Setting Text picks [E0]OPTION_01. The address box is then filled from the OTHER
            // multicast box, and the packet's destination becomes E0 FF.
            main.Form.cmbEleOpeDevTypeManual.Text = "[E0]OPTION_01";
            Assert.Equal("127.0.0.5", main.Get<TextBox>("txtEleOpeManualIP").Text);
            StartQuiet();
            Tick("tmrEleState_Tick");
            Assert.Equal(new[] { "17 30 00 08 E0 FF 01 01 00 00 00 00 91 06 FF 0F 00 00 00 00" }, Received(0x91));
            Assert.Equal("127.0.0.5(52001)", LastDestination());
        }

        [Fact]
        public void TimeInfoSendsBcdDateFromTheFirstTickedBank()
        {
            main.Get<NumericUpDown>("spbELSGWnumber").Value = 2;
            Banks(2, 3);
            StartQuiet();
            // A fixed date keeps the packet off the clock. Each field is BCD: 2031 gives 31, 23:59
            // gives 23 59, and Saturday is 06. Bank 2 is the first ticked bank of pilot 2's banks
            // 5-8, so the source is 01 06.
            main.Call("SendTimeInfoData", new DateTime(2031, 12, 27, 23, 59, 0));   // a Saturday
            Assert.Equal(new[] { "17 30 00 08 FF FF 01 06 00 00 00 00 F2 06 31 12 27 23 59 06" }, Received(0xF2));
            Assert.Equal("127.255.255.255(52001)", LastDestination());

            // With no bank ticked the same call sends nothing.
            Banks();
            main.Call("SendTimeInfoData", new DateTime(2031, 12, 27, 23, 59, 0));
            Assert.Empty(Received(0xF2));
        }

        [Fact]
        public void CallInfoTimerSendsOnePacketPerTickedBank()
        {
            Banks(1, 2);
            StartQuiet();
            // Default combos give the data 01 01 01 00 00 01. Each ticked bank sends one packet
            // from 01 0n to destination 11 FF.
            Tick("tmrEleCallInfo_Tick");
            Assert.Equal(new[] {
                "17 30 00 0C 11 FF 01 01 00 00 00 00 C3 0A 01 01 01 00 00 01 00 00 00 00",
                "17 30 00 0C 11 FF 01 02 00 00 00 00 C3 0A 01 01 01 00 00 01 00 00 00 00" }, Received(0xC3));
            Assert.Equal("127.0.0.1(52001)", LastDestination());
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void CallInfoSendButtonSendsItsOwnTickedBankWithItsCombos(int bank)
        {
            Banks(bank);
            // Zero-based picks put Down 02, Car3 03, VIP 02 and Lower 02 into data bytes 2, 3, 4
            // and 6: 01 02 03 02 00 02. "0" + bank builds source bytes 01 to 04.
            main.Get<ComboBox>("cmbEleCallInfoDir_B" + bank).SelectedIndex = 1;    // [02]Down
            main.Get<ComboBox>("cmbEleCallInfoNum_B" + bank).SelectedIndex = 2;    // [03]Car3
            main.Get<ComboBox>("cmbEleCallInfoAttr_B" + bank).SelectedIndex = 2;   // [02]VIP
            main.Get<ComboBox>("cmbEleCallInfoDeck_B" + bank).SelectedIndex = 1;   // [02]Lower
            StartQuiet();
            main.Click("btnEleCallInfoSend_B" + bank + "_Click");
            Assert.Equal(new[] { "17 30 00 0C 11 FF 01 0" + bank + " 00 00 00 00 C3 0A 01 02 03 02 00 02 00 00 00 00" }, Received(0xC3));
        }

        [Fact]
        public void SmartphoneTimerSendsOnePacketPerTickedBank()
        {
            Banks(1, 3);
            StartQuiet();
            Tick("tmrSmartphoneInfo_Tick");
            Assert.Equal(new[] {
                "17 30 00 08 22 FF 01 01 00 00 00 00 A2 06 01 01 01 00 00 00",
                "17 30 00 08 22 FF 01 03 00 00 00 00 A2 06 01 01 01 00 00 00" }, Received(0xA2));
            Assert.Equal("127.0.0.1(52001)", LastDestination());
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void SmartphoneSendButtonSendsItsOwnTickedBanksControls(int bank)
        {
            Banks(bank);
            string b = "_B" + bank;
            // Expected data: car 03, arrival 12 = 0C, display 34 = 22, flags 02|04|20|40 = 66. The
            // door byte is front 02 in bits 0-1 plus rear 03 in bits 2-3 (0C), giving 0E.
            main.Get<ComboBox>("cmbSmphnEleNum" + b).SelectedIndex = 2;            // car 03
            main.Get<NumericUpDown>("spnSmphnPosArrive" + b).Value = 12;
            main.Get<NumericUpDown>("spnSmphnPosDisp" + b).Value = 34;
            main.Get<CheckBox>("chkDnDir" + b).Checked = true;                    // 0x02
            main.Get<CheckBox>("chkCancel" + b).Checked = true;                   // 0x04
            main.Get<CheckBox>("chkDnArriveF" + b).Checked = true;                // 0x20
            main.Get<CheckBox>("chkUpArriveR" + b).Checked = true;                // 0x40
            main.Get<ComboBox>("cmbSmphnInfoDoorState_F" + b).SelectedIndex = 2;  // [02]Open, bits 0-1
            main.Get<ComboBox>("cmbSmphnInfoDoorState_R" + b).SelectedIndex = 3;  // [03]Closing, bits 2-3
            StartQuiet();
            main.Click("btnSendSmphnInfo" + b + "_Click");
            Assert.Equal(new[] { "17 30 00 08 22 FF 01 0" + bank + " 00 00 00 00 A2 06 03 0C 22 66 0E 00" }, Received(0xA2));
        }

        [Theory]
        [InlineData("btnEleCallInfoSend_B1_Click")]
        [InlineData("btnSendSmphnInfo_B1_Click")]
        public void SendButtonWhileStoppedWarnsAndSendsNothing(string handler)
        {
            main.Click(handler);
            // Pump lets queued window work run before the test checks that no packet of any
            // command arrived.
            MainForm.Pump(150);
            Assert.Equal(new[] { "It is not connected." }, main.Messages);
            Assert.Empty(peer.Receive());
        }

        [Theory]
        [InlineData("chkEleCallInfoEffective", "tmrEleCallInfo")]
        [InlineData("chkSmphnInfoEffective", "tmrSmartphoneInfo")]
        public void InfoEffectiveBoxRunsItsTimerOnlyWhileTickedAndStarted(string box, string timer)
        {
            main.Start();
            // After Start the timer stays off until its Effective box is ticked, and unticking the
            // box turns it off again.
            Assert.False(main.Get<System.Timers.Timer>(timer).Enabled);
            main.Get<CheckBox>(box).Checked = true;
            Assert.True(main.Get<System.Timers.Timer>(timer).Enabled);
            main.Get<CheckBox>(box).Checked = false;
            Assert.False(main.Get<System.Timers.Timer>(timer).Enabled);
        }

        [Fact]
        public void BankLabelsFollowThePilotNumber()
        {
            main.Get<NumericUpDown>("spbELSGWnumber").Value = 3;
            Assert.Equal(new[] { "09", "10", "11", "12" }, Enumerable.Range(1, 4).Select(n => main.Get<TextBox>("txtBank" + n).Text));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void TickingABankWhileStartedSendsItsPowerOn(int bank)
        {
            // Pilot 3 owns banks 9-12, so bank n reports from 8+n, and X2 turns 12 into 0C. The
            // power-on F3 packet (03 01 FF) goes out as soon as the box is ticked.
            main.Get<NumericUpDown>("spbELSGWnumber").Value = 3;
            Banks();
            StartQuiet();
            main.Get<CheckBox>("chkEffective" + bank).Checked = true;
            Assert.Equal(new[] { "17 30 00 08 FF FF 01 " + (8 + bank).ToString("X2") + " 00 00 00 00 F3 03 01 FF 00 00 00 00" }, Received(0xF3));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        public void UntickingABankStopsOnlyItsOwnContinuousGeneralPacket(int bank)
        {
            Banks(1, 2, 3, 4);
            StartQuiet();
            for (int n = 1; n <= 4; n++)
            {
                // A 60000 ms interval keeps every general packet timer from firing during the
                // test.
                main.Get<TextBox>("txtGeneralPktIntval_B" + n).Text = "60000";   // no tick within the test
                main.Get<CheckBox>("chkGeneralPktContSnd_B" + n).Checked = true;
            }
            // Unticking one bank clears only that bank's continuous-send box and disables only its
            // timer, at index bank-1 of tmrGeneralPkt.
            main.Get<CheckBox>("chkEffective" + bank).Checked = false;

            bool[] expected = Enumerable.Range(1, 4).Select(n => n != bank).ToArray();
            Assert.Equal(expected, Enumerable.Range(1, 4).Select(n => main.Get<CheckBox>("chkGeneralPktContSnd_B" + n).Checked));
            Assert.Equal(expected, main.Get<System.Timers.Timer[]>("tmrGeneralPkt").Select(t => t.Enabled));
        }
    }
}
