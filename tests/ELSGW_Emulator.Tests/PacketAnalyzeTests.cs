using ELSGW_Emulator;
using Xunit;

namespace ELSGW_Emulator.Tests
{
    /// <summary>
    /// Received requests through PacketAnalyze, with the limits read from the shipped ELSGW.ini.
    /// </summary>
    public class PacketAnalyzeTests
    {
        public PacketAnalyzeTests()
        {
            TestEnvironment.Init();
        }

        static int Analyze(string hex, int pilot = 1)
        {
            byte[] pkt = TestPeer.Hex(hex);
            return new PacketAnalyze().Analyze(pkt, pkt.Length, pilot);
        }

        [Theory]
        // 0x01 single floor call: hall verification at location 1, floor 3 to 5.
        [InlineData("1730 0014 01 01 11 01 00000000  01 12 0005 01 01 20 00 0003 0005 00 01 00 00 00 07 00 00", 0)]
        // ... with verify type 3, in no VERIFY_TYPE entry.
        [InlineData("1730 0014 01 01 11 01 00000000  01 12 0005 03 01 20 00 0003 0005 00 01 00 00 00 07 00 00", 1)]
        // 0x02 multi floor call: car verification, two front and two rear floor bytes.
        [InlineData("1730 0018 01 01 11 01 00000000  02 16 0005 02 01 20 00 0003 0000 00 00 01 00 00 09 02 02 0102 0304", 0)]
        // ... boarding floor 0, under BOARDING_FLOOR_CAR MIN.
        [InlineData("1730 0018 01 01 11 01 00000000  02 16 0005 02 01 20 00 0000 0000 00 00 01 00 00 09 02 02 0102 0304", 1)]
        // 0x0F floor unlock from SCPC 1.
        [InlineData("1730 0008 01 01 12 01 00000000  0F 06 0000 00 00 00 00", 0)]
        // ... device number must be 0.
        [InlineData("1730 0008 01 01 12 01 00000000  0F 06 0001 00 00 00 00", 1)]
        // 0x42 service floor request with two floors.
        [InlineData("1730 0010 01 01 11 01 00000000  42 0E 01 01 01 00 00 01 00 05 02 00 0102 0100", 0)]
        // ... sub command 2.
        [InlineData("1730 0010 01 01 11 01 00000000  42 0E 02 01 01 00 00 01 00 05 02 00 0102 0100", 1)]
        // 0x4F general packet with two data bytes.
        [InlineData("1730 0004 01 01 11 01 00000000  4F 02 AABB", 0)]
        // ... from device type 0x30, in no DEVICE_TYPE entry.
        [InlineData("1730 0004 01 01 30 01 00000000  4F 02 AABB", 1)]
        // 0xF1 heartbeat.
        [InlineData("1730 0008 FF FF 11 01 00000000  F1 06 00 00 00 00 00 00", 0)]
        // ... elevator data set while To-Ele data is 0.
        [InlineData("1730 0008 FF FF 11 01 00000000  F1 06 00 05 00 00 00 00", 1)]
        public void ChecksEachReceivedCommand(string hex, int expected)
        {
            Assert.Equal(expected, Analyze(hex));
        }

        // 19-byte fixed-length commands: rejected both alone and at the head of the socket's reused
        // 512-byte receive buffer, whose stale tail must not be read as their last byte.
        [Theory]
        [InlineData("1730 0007 FF FF 01 05 00000000  91 06 0F 00 00 00 00", -1)]   // operation status from gateway 5
        [InlineData("1730 0007 FF FF 01 05 00000000  F2 06 18 0C 1F 17 3B", 2)]    // time info from gateway 5
        [InlineData("1730 0007 01 01 11 01 00000000  A2 06 01 01 01 00 00", 2)]    // smartphone info
        [InlineData("1730 0007 01 01 11 01 00000000  81 06 0005 00 01 07", 2)]     // verification acceptance
        public void RejectsShortFixedLengthCommand(string hex, int expected)
        {
            byte[] pkt = TestPeer.Hex(hex);
            byte[] buffer = new byte[512];
            pkt.CopyTo(buffer, 0);
            Assert.Equal(expected, Analyze(hex));
            Assert.Equal(expected, new PacketAnalyze().Analyze(buffer, pkt.Length, 1));
        }
    }
}
