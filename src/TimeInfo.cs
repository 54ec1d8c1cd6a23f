using System;

namespace ELSGW_Emulator
{
    /// <summary>
    /// Parses a received clock-data packet laid out as a 12-byte header followed by an 8-byte clock
    /// command, and checks who sent it.
    /// </summary>
    public class TimeInfo : HeaderData
    {
        /// <summary>
        /// 時刻情報コマンド番号 1 ﾊﾞｲﾄ 2Dh
        /// </summary>
        public byte CmndNumber;
        /// <summary>
        /// 時刻情報コマンド長 1 ﾊﾞｲﾄ 06h 固定
        /// </summary>
        public byte CmndLength;
        /// <summary>
        /// 年 1 ﾊﾞｲﾄ 0 ～99
        /// </summary>
        public byte Year;
        /// <summary>
        /// 月 1 ﾊﾞｲﾄ 1～12
        /// </summary>
        public byte Month;
        /// <summary>
        /// 日 1 ﾊﾞｲﾄ 1～31
        /// </summary>
        public byte Day;
        /// <summary>
        /// 時 1 ﾊﾞｲﾄ 0～23
        /// </summary>
        public byte Hour;
        /// <summary>
        /// 分 1 ﾊﾞｲﾄ 0～59
        /// </summary>
        public byte Minute;
        /// <summary>
        /// 曜日 1 ﾊﾞｲﾄ 0～6 0:Sun.，1:Mon.，2:Tue.，3:Wed.，4:Thu.，5:Fri.，6:Sat.
        /// </summary>
        public byte Week;

        /// <summary>
        /// 照明パイロット番号 1～32
        /// </summary>
        private int PilotNumber;

        /// <summary>
        /// 時刻情報データ
        /// </summary>
        public TimeInfo()
        {
            // Fixes the header reserve at 4 bytes, which sets where the command fields start in
            // the packet (offset 12).
            HeaderReserve = new byte[4];
        }

        /// <summary>
        /// 時刻情報を受信し解析を行います
        /// </summary>
        /// <param name="Packet">受信パケット</param>
        /// <param name="PacketLen">受信パケット長</param>
        /// <param name="PilotNum">アクセス対象パイロット番号</param>
        /// <returns>0:Normal 2:Short</returns>
        public int Analyze(byte[] Packet, int PacketLen, int PilotNum)
        {
            // Read cursor into Packet; each field read advances it by its own width.
            int ln_Cnt = 0;

            // Clears the fields left over from the previous packet before this one is read.
            InitZeroClear();
            PilotNumber = PilotNum;

            // 20 bytes are read in all; a shorter packet is rejected unread.
            if (PacketLen < 20)
            {
                return 2;
            }

            // Two-byte fields are high byte first; C# evaluates operands left to right, so
            // 0x12,0x34 gives 0x1234.
            Identifier = (UInt16)(Packet[ln_Cnt++] * 256 + Packet[ln_Cnt++]);
            DataLength = (UInt16)(Packet[ln_Cnt++] * 256 + Packet[ln_Cnt++]);
            DstDevType = Packet[ln_Cnt++];
            DstDevNumber = Packet[ln_Cnt++];
            SrcDevType = Packet[ln_Cnt++];
            SrcDevNumber = Packet[ln_Cnt++];

            // The 4 reserve bytes occupy offsets 8 to 11.
            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i] = Packet[ln_Cnt++];
            }
            // Command fields start at offset 12.
            CmndNumber = Packet[ln_Cnt++];
            CmndLength = Packet[ln_Cnt++];
            Year = Packet[ln_Cnt++];
            Month = Packet[ln_Cnt++];
            Day = Packet[ln_Cnt++];
            Hour = Packet[ln_Cnt++];
            Minute = Packet[ln_Cnt++];
            Week = Packet[ln_Cnt++];

            // Content is only checked by CheckTimeInfoData.
            return 0;
        }


        /// <summary>
        /// データのチェック
        /// </summary>
        /// <returns>0:Normal</returns>
        public int CheckTimeInfoData()
        {
            // Returns 1 as soon as either check returns false; 0 only when both return true.
            if (ChkSrcDevType() == false)    // 送信元装置の種別チェック
            {
                return 1;
            }

            if (ChkSrcDevNumber() == false)   // 送信元装置の個別番号チェック
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// 送信元装置の種別のチェック
        /// </summary>
        /// <returns>true:正しい送信元装置の種別、false:不正な送信元装置の種別</returns>
        public bool ChkSrcDevType()
        {
            bool retVal = false;

            // Only source device type 1 passes.
            if (this.SrcDevType == ConstData.LL_MACHINE_TYPE_ELSGW)
            {
                retVal = true;
            }

            return retVal;
        }


        /// <summary>
        /// 送信元装置の個別番号のチェック
        /// </summary>
        /// <returns>true:範囲外の送信元装置の個別番号、false:範囲内の送信元装置の個別番号</returns>
        public bool ChkSrcDevNumber()
        {
            bool retVal = false;
            // Each pilot number owns four consecutive device numbers: pilot 3 gives 9 to 12, pilot
            // 1 gives 1 to 4.
            int Min_PltNo = ((PilotNumber - 1) * 4 + 1);
            int Max_PltNo = ((PilotNumber - 1) * 4 + 4);

            // Returns true when SrcDevNumber lies outside that band.
            if ((Min_PltNo <= this.SrcDevNumber && this.SrcDevNumber <= Max_PltNo) == false)
            {
                retVal = true;
            }

            return retVal;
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
            Year        = 0;
            Month       = 0;
            Day         = 0;
            Hour        = 0;
            Minute      = 0;
            Week        = 0;
        }
    }
}
