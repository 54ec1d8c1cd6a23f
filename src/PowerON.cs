/*
 * Decodes a fixed-length power-on command from the first 20 bytes of a packet and checks only its
 * sender. Analyze resets the fields, keeps the pilot number for the sender-number check, and reads
 * 12 header bytes, 5 command bytes and 3 padding bytes. It returns 0 for any packet of at least 20
 * bytes and does not compare length fields or look past byte 20. CheckPowerOnData then tests the
 * source type and number, returning 1 at the first failure.
 */
namespace ELSGW_Emulator
{
    public class PowerON : HeaderData
    {
        /// <summary>
        /// 指令番号：固定値 0xF3(243)
        /// </summary>
        public byte     CmndNumber;
        /// <summary>
        /// 指令長
        /// </summary>
        public byte     CmndLength;
        /// <summary>
        /// 機器種別：固定値 0x00(0)シーク端末
        /// </summary>
        public byte     DeviceType;
        /// <summary>
        /// かご番号：空調管理装置: 1 ～ 4
        /// </summary>
        public byte     EleNumber;
        /// <summary>
        /// 予 約
        /// </summary>
        public byte     Reserve1;
        /// <summary>
        /// 詰め物
        /// </summary>
        public byte[]   Padding;


        // Local var
        private int     PilotNumber;


        /// <summary>
        /// The buffers are allocated once and filled in place by each Analyze call.
        /// </summary>
        public PowerON()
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

            // 20 = 12 header + 5 command bytes + 3 padding bytes. A shorter packet returns 2 with
            // all fields left at zero.
            if (PacketLen < 20)
            {
                return 2;
            }

            // Big-endian: the high byte comes first.
            Identifier  = (ushort)((Packet[Ptr++] << 8) + Packet[Ptr++]);
            DataLength  = (ushort)((Packet[Ptr++] << 8) + Packet[Ptr++]);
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
            DeviceType  = Packet[Ptr++];
            EleNumber   = Packet[Ptr++];
            Reserve1    = Packet[Ptr++];
            Padding[0]  = Packet[Ptr++];
            Padding[1]  = Packet[Ptr++];
            Padding[2]  = Packet[Ptr++];

            return 0;
        }

        /// <summary>
        /// 法則妥当性チェック
        /// </summary>
        /// <returns></returns>
        public int CheckPowerOnData()
        {
            if (!ChkSrcDevType()) { return 1; }
            if (!ChkSrcDevNumber()) { return 1; }

            return 0;
        }

        /// <summary>
        /// 送信元デバイスタイプチェック
        /// </summary>
        /// <returns></returns>
        public bool ChkSrcDevType()
        {
            bool OK_NG = false;

            // Here the source type must equal the ConstData.LL_MACHINE_TYPE_ELSGW constant that
            // the request parsers compare with their destination type.
            if (SrcDevType == ConstData.LL_MACHINE_TYPE_ELSGW) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 送信元デバイス番号チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkSrcDevNumber()
        {
            bool OK_NG = false;

            // The sender must be in the pilot's block of four numbers; PilotNumber 3 gives 9 to
            // 12. The bounds are inclusive.
            int     Min = (PilotNumber - 1) * 4 + 1;
            int     Max = (PilotNumber - 1) * 4 + 4;

            if ((Min <= SrcDevNumber) && (SrcDevNumber <= Max)) { OK_NG = true; }

            return OK_NG;
        }



        /// <summary>
        /// データ初期化
        /// </summary>
        private void InitZeroClear()
        {
            Identifier      = 0;
            DataLength      = 0;
            DstDevType      = 0;
            DstDevNumber    = 0;
            SrcDevType      = 0;
            SrcDevNumber    = 0;
            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i] = 0;
            }
            CmndNumber      = 0;
            CmndLength      = 0;
            DeviceType      = 0;
            EleNumber       = 0;
            Reserve1        = 0;
            Padding[0]      = 0x00;
            Padding[1]      = 0x00;
            Padding[2]      = 0x00;
        }

    }
}
