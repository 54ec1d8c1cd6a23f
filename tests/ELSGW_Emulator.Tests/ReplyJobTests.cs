/*
 * Drives the emulator's main window against a test peer that plays the security server. Requests
 * go out through the peer, replies of one command are read back as hex, and the window's grids,
 * labels and messages are then checked. Each test sets the mode and controls before calling Start,
 * then sends or clicks. In every packet shown, bytes 4-5 are the destination device type and
 * number and bytes 6-7 the source, so a reply from bank 02 carries 01 02.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// Replies to the security servers: verification acceptance (0x81) in its three modes and the
    /// service-floor reply (0xC2), through the main window's own handlers.
    /// </summary>
    public class ReplyJobTests : MainFormTest
    {
        // Single floor hall call (0x01) to bank 01 from SEAC 001, device 5, sequence 07.
        const string SingleFloorCall = "1730 0014 01 01 11 01 00000000  01 12 0005 01 01 20 00 0003 0005 00 01 00 00 00 07 00 00";
        // Multi floor car call (0x02, verify type 2) with two front floors, sequence 09.
        const string MultiFloorCarCall = "1730 0018 01 01 11 01 00000000  02 14 0005 02 01 20 00 0003 0000 00 00 00 00 00 09 02 00  05 06 0000";
        // Service floor request (0x42) to bank 01 from SEAC 002, sequence 05, one floor.
        const string ServiceFloorRequest = "1730 0010 01 01 11 02 00000000  42 0C 01 01 FF 00 00 00 00 05 01 00  03 01 0000";
        /// <summary>Ticks a radio button as a click does and runs its Click handler.</summary>
        void Choose(string radio)
        {
            // Setting Checked in code does not raise Click in Windows Forms, so the handler is
            // invoked by name to give the effect of a user's click.
            main.Get<RadioButton>(radio).Checked = true;
            main.Click(radio + "_Click");
        }

        /// <summary>Types a value into a spin box (its handler reads the box it has the focus in).</summary>
        void Type(string spin, decimal value)
        {
            NumericUpDown box = main.Get<NumericUpDown>(spin);
            // Value is assigned only after Focus, since assigning it first would run the handler
            // while another control still held the focus.
            box.Focus();
            box.Value = value;
        }

        void Select(string combo, int index)
        {
            // Assigning SelectedIndex raises SelectedIndexChanged, so the combo's handlers run as
            // for a user's pick; indices are zero-based, so index 2 is the third item.
            main.Get<ComboBox>(combo).SelectedIndex = index;
        }

        [Fact]
        public void FullAutoAcceptsMultiFloorCarCallWithCarStatus()
        {
            Choose("rbtnVerifyFullAuto");
            Select("cmbCallAccept", 2);   // [02]Busy
            main.Start();
            peer.Send(MultiFloorCarCall);
            var accept = peer.ReceiveCommand(0x81);
            // Length 0008, destination 11 01 (the calling SEAC), source 01 01 (bank 01), then 81
            // with six data bytes: device 0005, status 02 from the Busy combo, car 00, and the
            // request's sequence 09 echoed.
            Assert.Equal(new[] { "17 30 00 08 11 01 01 01 00 00 00 00 81 06 00 05 02 00 09 00" }, accept.Select(TestPeer.ToHex));
            main.Refresh();
            Assert.Equal("[02]Multi Floor Call", MainForm.Commands(main.ReceiveGrid).Single());
        }

        [Theory]   // addressed to another device type
        [InlineData("1730 0014 02 01 11 01 00000000  01 12 0005 01 01 20 00 0003 0005 00 01 00 00 00 07 00 00")]
        [InlineData("1730 0018 02 01 11 01 00000000  02 14 0005 02 01 20 00 0003 0000 00 00 00 00 00 09 02 00  05 06 0000")]
        public void InvalidCallGetsNoAcceptanceAndARedRow(string request)
        {
            main.Start();
            peer.Send(request);
            // The request's destination type byte is 02 instead of 01, so it fails analysis: no
            // 0x81 reaches the peer and its logged row is red.
            Assert.Empty(peer.ReceiveCommand(0x81));
            main.Refresh();
            Assert.Equal(Color.Red, main.ReceiveGrid.Rows[0].DefaultCellStyle.BackColor);
        }

        [Theory]   // only bank 02 effective: a scan (FF) is answered for it, a call to bank 01 not at all
        [InlineData("FF", "17 30 00 08 11 01 01 02 00 00 00 00 81 06 00 05 00 01 07 00")]
        [InlineData("01", null)]
        public void AcceptanceComesFromTheAddressedEffectiveBank(string bank, string expected)
        {
            main.Get<CheckBox>("chkEffective1").Checked = false;
            main.Get<CheckBox>("chkEffective2").Checked = true;
            main.Start();
            // Replace rewrites the request's destination number. FF is a scan, answered by the
            // only effective bank, so the reply's source is 01 02; a call to bank 01 gets nothing
            // because that bank is unticked.
            peer.Send(SingleFloorCall.Replace("1730 0014 01 01", "1730 0014 01 " + bank));
            Assert.Equal(expected == null ? new string[0] : new[] { expected }, peer.ReceiveCommand(0x81).Select(TestPeer.ToHex));
        }

        [Fact]
        public void SemiAutoRepliesToTheSetAddressAsTheChosenDeviceType()
        {
            Choose("rbtnVerifySemiAuto");
            // Index 2 is [12]SCPC, so the reply's destination type is 0x12 while its number 01
            // still follows the request's source.
            Select("cmbVerifyDevTypeManual", 2);   // [12]SCPC
            main.Get<TextBox>("txtVerifyManualIP").Text = "127.0.0.3";
            main.Click("btnVerifyManualIP_Click");
            main.Start();
            peer.Send(SingleFloorCall);
            // The reply is triggered by the Send above, so the action given to ReceiveAt has
            // nothing left to do; it only listens at 127.0.0.3.
            Assert.Equal(new[] { "17 30 00 08 12 01 01 01 00 00 00 00 81 06 00 05 00 01 07 00" }, ReceiveAt("127.0.0.3", 0x81, () => { }).Select(TestPeer.ToHex));
        }

        [Theory]
        [InlineData("127.0.0")]
        [InlineData("127.0.0.256")]
        public void MalformedManualAddressIsNotTaken(string ip)
        {
            Choose("rbtnVerifySemiAuto");
            main.Get<TextBox>("txtVerifyManualIP").Text = ip;
            main.Click("btnVerifyManualIP_Click");
            Assert.Equal("127.0.0.1", main.Get<Label>("lblVerifyManualIP").Text);
            Assert.Equal(new[] { "IP Address Error" }, main.Messages);
        }

        [Theory]
        [InlineData("btnVerifySendHall_Click", "17 30 00 08 11 04 01 03 00 00 00 00 81 06 01 2C 02 03 05 00")]
        [InlineData("btnVerifySendCall_Click", "17 30 00 08 11 04 01 03 00 00 00 00 81 06 00 07 01 00 09 00")]
        public void ManualSendCarriesTheChosenValues(string handler, string expected)
        {
            Choose("rbtnVerifyManual");
            // Type is used here so the focus-reading handler takes 4, which appears as 11 04 in
            // the expected header; the sender number 3 appears as 01 03.
            Type("spnDevNumManual", 4);
            main.Get<NumericUpDown>("spnSndDevNumManual").Value = 3;
            // Hall data: 300 is 0x012C, Busy and car index 2 give 02 03, then sequence 05: 01 2C
            // 02 03 05 00. The call data has no car: device 7, Rejected 01, car 00, sequence 09.
            main.Get<NumericUpDown>("spnDevNumHall").Value = 300;
            main.Get<NumericUpDown>("spnSeqNumHall").Value = 5;
            Select("cmbHallAccept", 2);      // [02]Busy
            Select("cmbHallCarNumber", 2);   // [03]Car3
            main.Get<NumericUpDown>("spnDevNumCall").Value = 7;
            main.Get<NumericUpDown>("spnSeqNumCall").Value = 9;
            Select("cmbCallAccept", 1);      // [01]Rejected
            main.Start();
            main.Click(handler);
            Assert.Equal(new[] { expected }, peer.ReceiveCommand(0x81).Select(TestPeer.ToHex));
            main.Refresh();
            Assert.Contains("[81]Verification Acceptance", MainForm.Commands(main.SendGrid));
        }

        [Fact]
        public void ManualScanAddressSendsToTheDeviceTypesAddress()
        {
            Choose("rbtnVerifyManual");
            main.Get<TextBox>("txtMulticastIpINDI").Text = "127.0.0.3";
            Select("cmbVerifyDevTypeManual", 3);   // [21]DC
            // 200 is above 127, so the handler turns it into the scan number 255 and makes the
            // address box read-only; the reply goes to the INDI multicast address with destination
            // 21 FF.
            Type("spnDevNumManual", 200);   // above 127: scan (255)
            Assert.Equal(255, main.Get<NumericUpDown>("spnDevNumManual").Value);
            Assert.True(main.Get<TextBox>("txtVerifyManualIP").ReadOnly);
            main.Start();
            var accept = ReceiveAt("127.0.0.3", 0x81, () => main.Click("btnVerifySendCall_Click"));
            // The data bytes 00 01 00 00 00 00 carry the call controls as they were left.
            Assert.Equal(new[] { "17 30 00 08 21 FF 01 01 00 00 00 00 81 06 00 01 00 00 00 00" }, accept.Select(TestPeer.ToHex));
        }

        [Fact]
        public void RejectedHallStatusLocksTheCarNumberToNone()
        {
            ComboBox car = main.Get<ComboBox>("cmbHallCarNumber");
            Select("cmbHallCarNumber", 2);
            Select("cmbHallAccept", 1);   // [01]Rejected
            // Rejected forces the car combo to [FF]None and disables it; choosing Accepted
            // re-enables it.
            Assert.Equal("[FF]None", car.Text);
            Assert.False(car.Enabled);
            Select("cmbHallAccept", 0);   // [00]Accepted
            Assert.True(car.Enabled);
        }

        [Theory]
        [InlineData("btnVerifySendHall_Click")]
        [InlineData("btnVerifySendCall_Click")]
        public void ManualSendWhileStoppedWarns(string handler)
        {
            Choose("rbtnVerifyManual");
            main.Click(handler);
            // Without Start each manual send handler shows one warning and puts nothing on the
            // wire.
            Assert.Equal(new[] { "It is not connected." }, main.Messages);
            Assert.Empty(peer.ReceiveCommand(0x81));
        }

        [Fact]
        public void ValidServiceFloorRequestGetsReply()
        {
            main.Start();
            peer.Send(ServiceFloorRequest);
            var reply = peer.ReceiveCommand(0xC2);
            // The 0xC2 reply echoes the request's sequence 05 as the first of its three data
            // bytes; the packet length stays 0008 and the remaining bytes are zero.
            Assert.Equal(new[] { "17 30 00 08 11 02 01 01 00 00 00 00 C2 03 05 00 00 00 00 00" }, reply.Select(TestPeer.ToHex));
            main.Refresh();
            Assert.Equal("[42]Service Floor Request", MainForm.Commands(main.ReceiveGrid).Single());
            Assert.Contains("[C2]Service Floor Reply", MainForm.Commands(main.SendGrid));
        }

        [Fact]
        public void InvalidServiceFloorRequestGetsNoReplyAndARedRow()
        {
            main.Start();
            // Sub command 02 fails analysis, so no 0xC2 is sent and the logged row is red.
            peer.Send(ServiceFloorRequest.Replace("42 0C 01", "42 0C 02"));   // unknown sub command
            Assert.Empty(peer.ReceiveCommand(0xC2));
            main.Refresh();
            Assert.Equal(Color.Red, main.ReceiveGrid.Rows[0].DefaultCellStyle.BackColor);
        }

        [Theory]   // only bank 02 effective
        [InlineData("FF", "17 30 00 08 11 02 01 02 00 00 00 00 C2 03 05 00 00 00 00 00")]
        [InlineData("01", null)]
        public void ServiceFloorReplyComesFromTheAddressedEffectiveBank(string bank, string expected)
        {
            main.Get<CheckBox>("chkEffective1").Checked = false;
            main.Get<CheckBox>("chkEffective2").Checked = true;
            main.Start();
            // Same addressing as the acceptance test: the FF scan is answered from 01 02, and a
            // request to unticked bank 01 gets no reply.
            peer.Send(ServiceFloorRequest.Replace("1730 0010 01 01", "1730 0010 01 " + bank));
            Assert.Equal(expected == null ? new string[0] : new[] { expected }, peer.ReceiveCommand(0xC2).Select(TestPeer.ToHex));
        }
    }
}
