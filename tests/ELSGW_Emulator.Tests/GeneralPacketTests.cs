/*
 * Tests for the general packet tab, driven through Form_Main's handlers by name via the MainForm
 * harness. The constructor selects the tab and enables the feature before each test. Fill and
 * SetUnicast put values into a bank's boxes and press the same buttons a user would. Sent packets
 * are checked as they arrive at the TestPeer, or at a peer bound to one address when the
 * destination matters. Dispose stops the per-bank general packet timers before the base class
 * closes the window and the peer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// The general packet tab (0xCF): data boxes, copy, clear, address, one send and continuous
    /// send, through the main window's own handlers.
    /// </summary>
    public class GeneralPacketTests : MainFormTest
    {
        public GeneralPacketTests()
        {
            main.Get<TabControl>("tabControl1").SelectedIndex = 4;   // General Packet
            // Checking it enables the tab's Copy and Send buttons, as in the other tests that
            // check the Effective boxes.
            main.Get<CheckBox>("chkGeneralPktEffective").Checked = true;
        }

        public override void Dispose()
        {
            // MainForm.Dispose stops only the shared timers, not this array, so a continuous-send
            // timer started by a test is stopped here before the window goes.
            foreach (System.Timers.Timer t in main.Get<System.Timers.Timer[]>("tmrGeneralPkt"))
                t.Stop();
            base.Dispose();
        }

        /// <summary>
        /// Field names are built from the bank and the 1-based box number, e.g. Data(2, 3) reads
        /// txtGeneralPktDat3_B2; Interval, Continuous and Timer are bank 1 only.
        /// </summary>
        TextBox Data(int bank, int box) { return main.Get<TextBox>("txtGeneralPktDat" + box + "_B" + bank); }
        TextBox Octet(int bank, int n) { return main.Get<TextBox>("txtGeneralPktIp_" + n + "_B" + bank); }
        Label CopiedData(int bank) { return main.Get<Label>("lblGeneralPktData_B" + bank); }
        Label Address(int bank) { return main.Get<Label>("lblGeneralPktIp_B" + bank); }
        TextBox Interval { get { return main.Get<TextBox>("txtGeneralPktIntval_B1"); } }
        CheckBox Continuous { get { return main.Get<CheckBox>("chkGeneralPktContSnd_B1"); } }
        System.Timers.Timer Timer { get { return main.Get<System.Timers.Timer[]>("tmrGeneralPkt")[0]; } }

        /// <summary>Types the bytes into the data boxes from the first one on.</summary>
        void Fill(int bank, params string[] bytes)
        {
            // Byte i goes into box i + 1; boxes after the last given byte keep their text.
            for (int i = 0; i < bytes.Length; i++)
                Data(bank, i + 1).Text = bytes[i];
        }

        /// <summary>Sets the unicast address 127.0.0.last (the first octet follows the own address).</summary>
        void SetUnicast(int bank, string last)
        {
            Octet(bank, 2).Text = "0";
            Octet(bank, 3).Text = "0";
            Octet(bank, 4).Text = last;
            // The address label only changes when this button's handler runs, so setting the
            // octets alone shows nothing.
            main.Click("btnGeneralPktIp_B" + bank + "_Click");
        }

        [Fact]
        public void CopyJoinsTheFilledBoxesPadded()
        {
            // A single digit is padded to two ("1" becomes "01") and each byte is followed by a
            // space.
            Fill(1, "1", "A2", "B3");
            main.Click("btnGeneralPktCopy_B1_Click");
            Assert.Equal("01 A2 B3 ", CopiedData(1).Text);
        }

        [Fact]
        public void CopyRefusesAGapBetweenBytes()
        {
            Fill(1, "01", "", "03");
            main.Click("btnGeneralPktCopy_B1_Click");
            Assert.Equal("", CopiedData(1).Text);
            // The empty box between filled ones is the one marked pink, and nothing is copied.
            Assert.Equal(Color.Pink, Data(1, 2).BackColor);
        }

        [Fact]
        public void ClearEmptiesTheBoxesAndKeepsTheCopiedData()
        {
            Fill(1, "01", "A2");
            main.Click("btnGeneralPktCopy_B1_Click");
            main.Click("btnGeneralPktClr_B1_Click");
            // Each bank has 17 data boxes; Clear empties them all but leaves the copied label
            // alone.
            Assert.All(Enumerable.Range(1, 17), i => Assert.Equal("", Data(1, i).Text));
            Assert.Equal("01 A2 ", CopiedData(1).Text);
        }

        [Theory]
        [InlineData("3", "127.0.0.3", 0)]
        [InlineData("256", "127.0.0.1", 1)]
        public void SetIpTakesTheBoxesOnlyWhenWellFormed(string last, string expected, int errors)
        {
            SetUnicast(1, last);
            Assert.Equal(expected, Address(1).Text);
            Assert.Equal(Enumerable.Repeat("IP Address Error", errors), main.Messages);
        }

        [Theory]   // Unicast, Multicast, Broadcast
        [InlineData(0, "127.168.0.100", 1)]
        [InlineData(1, "239.1.2.3", 2)]
        [InlineData(2, "127.255.255.255", 4)]
        public void CommunicationTypeFillsTheAddressBoxes(int type, string expected, int locked)
        {
            main.Get<TextBox>("txtMulticastIpOTHER").Text = "239.1.2.3";
            ComboBox combo = main.Get<ComboBox>("cmbGeneralPktComType_B1");
            // Selecting a different index first makes sure SelectedIndex really changes, so the
            // combo's change handler runs even when type is already selected; for type 0 this
            // selects 1 and then 0.
            combo.SelectedIndex = (type + 1) % 3;
            combo.SelectedIndex = type;
            main.Click("btnGeneralPktIp_B1_Click");
            Assert.Equal(expected, Address(1).Text);
            // Read-only octets per type: unicast 1, multicast 2, broadcast all 4.
            Assert.Equal(locked, Enumerable.Range(1, 4).Count(n => Octet(1, n).ReadOnly));
        }

        /// <summary>
        /// For "01 A2 B3" the body is CF 03 01 A2 B3 plus three zero bytes, 8 bytes, so the length
        /// field is 00 08; for "01 A2" it is CF 02 01 A2, already 4 bytes, so no padding. 21 05 are
        /// the destination type and number chosen below.
        /// </summary>
        [Theory]   // the data is padded to a multiple of four bytes with the two length bytes
        [InlineData("01 A2 B3", "17 30 00 08 21 05 01 02 00 00 00 00 CF 03 01 A2 B3 00 00 00")]
        [InlineData("01 A2", "17 30 00 04 21 05 01 02 00 00 00 00 CF 02 01 A2")]
        public void SendGoesToTheSetAddressWithTheCopiedData(string data, string expected)
        {
            main.Get<CheckBox>("chkEffective2").Checked = true;
            main.Get<TabControl>("tabGeneralPktBank").SelectedIndex = 1;
            main.Get<ComboBox>("cmbGeneralPktDstType_B2").SelectedIndex = 3;   // [21]DC
            NumericUpDown number = main.Get<NumericUpDown>("spnGeneralPktDstNum_B2");
            number.Focus();
            number.Value = 5;
            main.Get<TextBox>("txtMulticastIpOTHER").Text = "127.0.0.3";
            main.Get<ComboBox>("cmbGeneralPktComType_B2").SelectedIndex = 1;   // Multicast
            main.Click("btnGeneralPktIp_B2_Click");
            Fill(2, data.Split(' '));
            main.Click("btnGeneralPktCopy_B2_Click");
            main.Start();

            List<byte[]> sent = ReceiveAt("127.0.0.3", 0xCF, () => main.Click("btnGeneralPktSnd_B2_Click"));
            Assert.Equal(new[] { expected }, sent.Select(TestPeer.ToHex));
            main.Refresh();
            // Refresh is needed to move the sent packet from the queue into the send grid.
            Assert.Contains("[CF]General Packet (Send)", MainForm.Commands(main.SendGrid));
        }

        [Fact]
        public void ContinuousSendRunsTheTimerAtTheSetInterval()
        {
            SetUnicast(1, "1");
            Fill(1, "01");
            main.Click("btnGeneralPktCopy_B1_Click");
            main.Start();
            Interval.Text = "60000";   // INTERVAL_MAX in ELSGW.ini
            Continuous.Checked = true;
            Assert.True(Continuous.Checked);
            // The timer interval is the box's value in milliseconds, and the box is locked while
            // continuous send runs.
            Assert.True(Timer.Enabled);
            Assert.Equal(60000, Timer.Interval);
            Assert.True(Interval.ReadOnly);

            // The tick is run directly instead of waiting the 60 s interval.
            main.Call("tmrGeneralPkt_B1_Tick", Timer, EventArgs.Empty);
            Assert.Single(peer.ReceiveCommand(0xCF));

            // Unchecking stops the timer and unlocks the interval box.
            Continuous.Checked = false;
            Assert.False(Timer.Enabled);
            Assert.False(Interval.ReadOnly);
        }

        [Theory]   // [GENERAL_PKT] INTERVAL_MIN=100, INTERVAL_MAX=60000
        [InlineData("", "Interval is not set.")]
        [InlineData("99", "The range of Interval is not correct.")]
        [InlineData("60001", "The range of Interval is not correct.")]
        public void IntervalOutsideTheIniRangeIsRefused(string interval, string message)
        {
            // Started first, so the refusal comes from the interval check and not from the
            // connection check seen in SendWhileStoppedWarns.
            main.Start();
            Interval.Text = interval;
            Continuous.Checked = true;
            Assert.False(Continuous.Checked);
            Assert.False(Timer.Enabled);
            Assert.Equal(Color.Pink, Interval.BackColor);
            Assert.Equal(new[] { message }, main.Messages);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SendWhileStoppedWarns(bool continuous)
        {
            // No Start here, so the emulator's socket is not open.
            SetUnicast(1, "1");
            if (continuous)
                Continuous.Checked = true;
            else
                main.Click("btnGeneralPktSnd_B1_Click");
            // Both paths end with the checkbox unchecked and nothing sent.
            Assert.False(Continuous.Checked);
            Assert.Equal(new[] { "It is not connected." }, main.Messages);
            Assert.Empty(peer.ReceiveCommand(0xCF));
        }
    }
}
