/*
 * Parses an elevator call notice of variable length. The 12-byte header goes into the HeaderData
 * fields, followed by 12 fixed data bytes, two floor lists whose lengths come from the last two
 * fixed bytes, and up to 3 padding bytes. Every length is checked against the array sizes and
 * PacketLen before any list byte is copied. A failed parse therefore returns -1 with the fields
 * left zeroed or only partly filled.
 */
using System;
using ELSGW_Emulator;

namespace ELSGW_Emulator
{
    public class ElevatorCallInfo : HeaderData
    {
        public byte     CmndNumber;
        public byte     CmndLength;
        public byte     SubCommand;
        public byte     Direction;
        public byte     EleNumber;
        public byte     CallAttr;
        public byte     Reserve1;
        public byte     Deck;
        public byte     Reserve2;
        public byte     Reserve3;
        public byte     FloorLen_F;             // フロア１リストの長さ
        public byte     FloorLen_R;             // フロア２リストの長さ
        public byte[]   FloorData_F;            // フロア１データ
        public byte[]   FloorData_R;            // フロア２データ
        public byte[]   Padding;                // PADDING
        public byte     PaddingLen;
        // 内部データ
        private int PilotNumber;

        /// <summary>
        /// ElevatorCallInfo クラスの生成
        /// </summary>
        public ElevatorCallInfo()
        {
            // These sizes set the limits Analyze enforces: at most 32 floors per list and 3
            // padding bytes.
            HeaderReserve   = new byte[4];
            FloorData_F     = new byte[32];
            FloorData_R     = new byte[32];
            Padding         = new byte[3];
            DataLimit       = new LimitValue();
        }
        /// <summary>
        /// ElevatorCallInfoデータに解析
        /// </summary>
        /// <param name="Packet">受信パケット</param>
        /// <param name="PacketLen">受信バケットデータ長</param>
        /// <returns>０：正常　－１：異常</returns>
        public int Analyze(byte[] Packet, int PacketLen, int PilotNum)
        {
            int ofs = 0;	// 受信データの位置を指定する変数

            // データのゼロクリア
            InitZeroClear();

            // パイロット台数を格納
            PilotNumber     = PilotNum;

            // 固定部分（ヘッダ＋データ部先頭）の長さ確認
            if (PacketLen < ConstData.LL_HEADER_SIZE + 12 || PacketLen > Packet.Length)
            {
                return -1;
            }

            // エレベータ呼び情報の通知のHeader部分に解析
            this.Identifier = (UInt16)(Packet[ofs++] * 256 + Packet[ofs++]);
            this.DataLength = (UInt16)(Packet[ofs++] * 256 + Packet[ofs++]);
            this.DstDevType = Packet[ofs++];
            this.DstDevNumber = Packet[ofs++];
            this.SrcDevType = Packet[ofs++];
            this.SrcDevNumber = Packet[ofs++];
            for (int i = 0; i < this.HeaderReserve.Length; i++)
            {
                this.HeaderReserve[i] = Packet[ofs++];
            }

            // エレベータ呼び情報の通知のデータ部に解析
            this.CmndNumber = Packet[ofs++];
            this.CmndLength = Packet[ofs++];
            this.SubCommand = Packet[ofs++];
            this.Direction = Packet[ofs++];
            this.EleNumber = Packet[ofs++];
            this.CallAttr = Packet[ofs++];
            this.Reserve1 = Packet[ofs++];
            this.Deck = Packet[ofs++];
            this.Reserve2 = Packet[ofs++];
            this.Reserve3 = Packet[ofs++];
            this.FloorLen_F = Packet[ofs++];
            this.FloorLen_R = Packet[ofs++];
            // フロアリスト長とパケット長の整合性確認
            if (this.FloorLen_F > this.FloorData_F.Length || this.FloorLen_R > this.FloorData_R.Length)
            {
                // A list length above 32 would overrun FloorData_F or FloorData_R.
                return -1;
            }
            // Both lists must fit inside PacketLen after the 24 fixed bytes.
            if (ofs + this.FloorLen_F + this.FloorLen_R > PacketLen)
            {
                return -1;
            }
            if (PacketLen - (ofs + this.FloorLen_F + this.FloorLen_R) > this.Padding.Length)
            {
                // More than 3 bytes left after the lists is rejected. For example, PacketLen 30
                // with lists of 4 and 0 leaves 30 - 28 = 2 padding bytes, which passes.
                return -1;
            }
            for (int i = 0; i < this.FloorLen_F; i++)
            {
                this.FloorData_F[i] = Packet[ofs++];
            }
            for (int i = 0; i < this.FloorLen_R; i++)
            {
                this.FloorData_R[i] = Packet[ofs++];
            }
            // Whatever follows the lists counts as padding, so its length comes from the leftover
            // bytes and not from a packet field.
            this.PaddingLen = (byte)(PacketLen - ofs);
            for (int i = 0; i < this.PaddingLen; i++)
            {
                this.Padding[i] = Packet[ofs++];
            }

            return 0;
        }
        /// <summary>
        /// データのゼロクリア
        /// </summary>
        private void InitZeroClear()
        {
            this.Identifier = 0;
            this.DataLength = 0;
            this.DstDevType = 0;
            this.DstDevNumber = 0;
            this.SrcDevType = 0;
            this.SrcDevNumber = 0;
            for (int i = 0; i < this.HeaderReserve.Length; i++)
            {
                this.HeaderReserve[i] = 0;
            }
            this.CmndNumber     = 0;
            this.CmndLength     = 0;
            this.SubCommand     = 0;
            this.Direction      = 0;
            this.EleNumber      = 0;
            this.CallAttr       = 0;
            this.Reserve1       = 0;
            this.Deck           = 0;
            this.Reserve2       = 0;
            this.Reserve3       = 0;
            this.FloorLen_F     = 0;
            this.FloorLen_R     = 0;
            for (int i = 0; i < this.FloorData_F.Length; i++)
            {
                this.FloorData_F[i] = 0;
            }
            for (int i = 0; i < this.FloorData_R.Length; i++)
            {
                this.FloorData_R[i] = 0;
            }
            for (int i = 0; i < this.Padding.Length; i++)
            {
                this.Padding[i] = 0;
            }
            this.PaddingLen = 0;
        }
    }
}
