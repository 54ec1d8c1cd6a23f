using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// The main window's jobs, through its own handlers and its own socket on 127.0.0.1:52000, with
    /// the test as the security server on 52001.
    /// </summary>
    public class MainFormTests : MainFormTest
    {
        const string SingleFloorCall = "1730 0014 01 01 11 01 00000000  01 12 0005 01 01 20 00 0003 0005 00 01 00 00 00 07 00 00";
        [Fact]
        public void StartSendsPowerOnPerBankAndStopCloses()
        {
            main.Start();
            Assert.True(main.IsOpen);
            var powerOn = peer.ReceiveCommand(0xF3);
            Assert.Equal(new[] { "17 30 00 08 FF FF 01 01 00 00 00 00 F3 03 01 FF 00 00 00 00" }, powerOn.Select(TestPeer.ToHex));
            main.Refresh();
            Assert.Contains("[F3]Power ON", MainForm.Commands(main.SendGrid));

            main.Click("btnStart_Click");
            Assert.False(main.IsOpen);
            peer.Send(SingleFloorCall);
            Assert.Empty(peer.ReceiveCommand(0x81));

            // Stopped before anything is sent, the socket still closes (on Linux its Shutdown is refused)
            // and frees the port for the next Start.
            CheckBox bank1 = main.Get<CheckBox[]>("chkEleStateEffective")[0];
            bank1.Checked = false;
            main.Start();
            main.Click("btnStart_Click");
            bank1.Checked = true;
            main.Start();
            peer.Send(SingleFloorCall);
            Assert.Single(peer.ReceiveCommand(0x81));
            Assert.Empty(main.Messages);
        }

        [Fact]
        public void FullAutoAcceptsValidSingleFloorCall()
        {
            main.Start();
            peer.Send("");   // an empty datagram does not end reception
            peer.Send(SingleFloorCall);
            var accept = peer.ReceiveCommand(0x81);
            Assert.Equal(new[] { "17 30 00 08 11 01 01 01 00 00 00 00 81 06 00 05 00 01 07 00" }, accept.Select(TestPeer.ToHex));
            main.Refresh();
            Assert.Equal("[01]Single Floor Call", MainForm.Commands(main.ReceiveGrid).Single());
        }
    }
}
