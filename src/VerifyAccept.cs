using System;

namespace ELSGW_Emulator
{
    /// <summary>
    /// Parses a received authentication-accept packet: a 12-byte header followed by an 8-byte
    /// command, 20 bytes in all.
    /// </summary>
    public class VerifyAccept : HeaderData
    {
        /// <summary>
        /// 認証受付コマンド番号 1 ﾊﾞｲﾄ B0h
        /// </summary>
        public byte CmndNumber;
        /// <summary>
        /// 認証受付コマンド長 1 ﾊﾞｲﾄ 07h 固定
        /// </summary>
        public byte CmndLength;
        /// <summary>
        /// 装置番号(受信GW) 2 ﾊﾞｲﾄ 認証要求装置の装置№を設定 0:未設定、1～9999:装置番号
        /// </summary>
        public UInt16 DevNumber;
        /// <summary>
        /// 認証受付状態 1 ﾊﾞｲﾄ GW が受信した認証要求の認証受付コマンド(要求種別=00h)の認証⾒受付状態を設定（00h～02h)　00h:受付OK、01h:本局
        /// </summary>
        public byte AcceptState;
        /// <summary>
        /// 割当再設定 1 ﾊﾞｲﾄ GW が受信した認証要求の認証受付コマンド(要求種別=00h)の割当再設定値を設定（00h～02h)
        /// </summary>
        public byte AssignedNumber;
        /// <summary>
        /// 通信指示 1 ﾊﾞｲﾄ GW が受信した認証要求の認証受付コマンド(要求種別=00h)の通信指示値を設定（00h～02h)
        /// </summary>
        public byte SeqNumber;
        /// <summary>
        /// 予備 １ﾊﾞｲﾄ 00h
        /// </summary>
        public byte Reserve1;

        /// <summary>
        /// 照明パイロット番号 1～32
        /// </summary>
        private int PilotNumber;

        /// <summary>
        /// 認証受付データ
        /// </summary>
        public VerifyAccept()
        {
            // Fixes the header reserve at 4 bytes so the command starts at offset 12.
            HeaderReserve = new byte[4];
        }

        /// <summary>
        /// 認証受付を受信し解析を行います
        /// </summary>
        /// <param name="Packet">受信パケット</param>
        /// <param name="PacketLen">受信パケット長</param>
        /// <param name="PilotNum">アクセス対象パイロット番号</param>
        /// <returns>0:Normal 2:Short</returns>
        public int Analyze(byte[] Packet, int PacketLen, int PilotNum)
        {
            int ln_Cnt = 0;

            // Clears the fields left over from the previous packet before this one is read.
            InitZeroClear();
            PilotNumber = PilotNum;

            // A packet shorter than 20 bytes is rejected unread.
            if (PacketLen < ConstData.LL_HEADER_SIZE + ConstData.LL_ELE_ACCEPT_DATA_SIZE)
            {
                return 2;
            }

            // Two-byte fields are high byte first; operands are evaluated left to right, so the
            // cursor steps in packet order.
            Identifier = (UInt16)(Packet[ln_Cnt++] * 256 + Packet[ln_Cnt++]);
            DataLength = (UInt16)(Packet[ln_Cnt++] * 256 + Packet[ln_Cnt++]);
            DstDevType = Packet[ln_Cnt++];
            DstDevNumber = Packet[ln_Cnt++];
            SrcDevType = Packet[ln_Cnt++];
            SrcDevNumber = Packet[ln_Cnt++];

            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i] = Packet[ln_Cnt++];
            }
            // Command fields start at offset 12.
            CmndNumber = Packet[ln_Cnt++];
            CmndLength = Packet[ln_Cnt++];
            // High byte first: 0x27,0x0F gives 9999.
            DevNumber = (UInt16)(Packet[ln_Cnt++] * 256 + Packet[ln_Cnt++]);
            AcceptState = Packet[ln_Cnt++];
            AssignedNumber = Packet[ln_Cnt++];
            SeqNumber = Packet[ln_Cnt++];
            Reserve1 = Packet[ln_Cnt++];

            // This class performs no checks on the values it reads.
            return 0;
        }

    	private void InitZeroClear()
        {
            Identifier  = 0; 
            DataLength  = 0;
            DstDevType  = 0;
            DstDevNumber = 0;
            SrcDevType  = 0;
            SrcDevNumber= 0;
            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i] = 0;
            }
            CmndNumber  = 0;
            CmndLength  = 0;
            DevNumber   = 0;
            AcceptState = 0;
            AssignedNumber = 0;
            SeqNumber   = 0;
            Reserve1    = 0;
        }
    }
}
