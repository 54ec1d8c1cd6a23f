/*
 * Decodes a fixed-length service floor reply from the first 20 bytes of a packet into public
 * fields. The layout is 12 header bytes, then command number, command length, sequence number, two
 * reserved bytes and three padding bytes. There is no check method, so PacketAnalyze returns
 * Analyze's result directly: 0 for any packet of at least 20 bytes. Bytes past 20 are ignored.
 */
namespace ELSGW_Emulator
{
    public class ServiceFloorReply : HeaderData
    {
        /// <summary>
        /// 指令番号：固定値 0xC2(194)
        /// </summary>
        public byte     CmndNumber;
        /// <summary>
        /// 指令長
        /// </summary>
        public byte     CmndLength;
        /// <summary>
        /// シーケンス番号：0～255
        /// </summary>
        public byte     SequenceNum;
        /// <summary>
        /// 予 約
        /// </summary>
        public byte     Reserve1;
        /// <summary>
        /// 予 約（2）
        /// </summary>
        public byte     Reserve2;


        public byte[]   Padding;


        // Local var
        private int     PilotNumber;


        public ServiceFloorReply()
        {
            HeaderReserve   = new byte[4];
            Padding         = new byte[3];
        }

        /// <summary>
        /// パケットの解析
        /// </summary>
        /// <param name="Packet">パケットデータ</param>
        /// <param name="PacketLen">パケット長</param>
        /// <returns></returns>
        public int Analyze(byte[] Packet, int PacketLen, int PilotNum)
        {
            int     Ptr = 0;
            InitZeroClear();

            PilotNumber = PilotNum;

            // A packet under 20 bytes returns 2 with every field still zero from InitZeroClear.
            if (PacketLen < 20)
            {
                return 2;
            }

            // Multiplying by 256 is the same as shifting left by 8: the high byte comes first, so
            // 0x01, 0x2C gives 300.
            Identifier  = (ushort)(Packet[Ptr++] * 256 + Packet[Ptr++]);
            DataLength  = (ushort)(Packet[Ptr++] * 256 + Packet[Ptr++]);
            DstDevType  = Packet[Ptr++];
            DstDevNumber = Packet[Ptr++];

            SrcDevType  = Packet[Ptr++];
            SrcDevNumber = Packet[Ptr++];

            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i] = Packet[Ptr++];
            }

            CmndNumber  = Packet[Ptr++];
            CmndLength  = Packet[Ptr++];
            SequenceNum = Packet[Ptr++];
            Reserve1    = Packet[Ptr++];
            Reserve2    = Packet[Ptr++];
            Padding[0]  = Packet[Ptr++];
            Padding[1]  = Packet[Ptr++];
            Padding[2]  = Packet[Ptr++];

            return 0;
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        private void InitZeroClear()
        {
            Identifier          = 0;
            DataLength          = 0;
            DstDevType          = 0;
            DstDevNumber        = 0;
            SrcDevType          = 0;
            SrcDevNumber        = 0;
            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i]    = 0;
            }
            CmndNumber          = 0;
            CmndLength          = 0;
            SequenceNum         = 0;
            Reserve1            = 0;
            Reserve2            = 0;
            Padding[0]          = 0x00;
            Padding[1]          = 0x00;
            Padding[2]          = 0x00;
        }
    }
}
