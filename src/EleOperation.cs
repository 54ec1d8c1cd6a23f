/*
 * Parses an elevator operation notice of exactly 20 bytes: the 12-byte common header goes into the
 * inherited HeaderData fields, and 8 data bytes go into the public fields. Analyze also stores the
 * pilot count, which the source number check reads afterwards. For that reason Analyze must run
 * before CheckEleOperationData.
 */
using System;
using ELSGW_Emulator;

namespace ELSGW_Emulator
{
    /// <summary>
    /// Each Analyze call clears and refills the same fields, so an instance holds only the last
    /// packet parsed.
    /// </summary>
    public class EleOperation : HeaderData
    {
        public byte         CmndNumber;                 // 要求
        public byte         CmndLength;                 // 長さ
        public byte         OperationCar1;              // オペレーションカゴ１
        public byte         OperationCar2;              // オペレーションカゴ２
        public byte         Reserve1;                   // リザーブ        
        public byte         Reserve2;                   // リザーブ
        public byte         Reserve3;                   // リザーブ
        public byte         Reserve4;                   // リザーブ
        // 内部データ
        private int PilotNumber;

        /// <summary>
        /// EleOperation クラスの生成
        /// </summary>
        public EleOperation()
        {
            // The header loops in Analyze and InitZeroClear take their count from this array, so
            // its length of 4 fixes how many reserve bytes are read.
            HeaderReserve = new byte[4];
        }
        /// <summary>
        /// EleOperationデータに解析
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
            PilotNumber = PilotNum;

            // 受信バッファ長の確認
            if (PacketLen < ConstData.LL_HEADER_SIZE + ConstData.LL_ELE_OPERATION_DATA_SIZE)
            {
                // Anything shorter than 12 + 8 = 20 bytes is rejected before any byte is read. The
                // fields were already cleared, so they stay zero.
                return -1;
            }

            // エレベータ操作情報の通知のHeader部分に解析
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

            // エレベータ操作情報の通知のデータ部に解析
            this.CmndNumber     = Packet[ofs++];
            this.CmndLength     = Packet[ofs++];
            this.OperationCar1  = Packet[ofs++];
            this.OperationCar2  = Packet[ofs++];
            this.Reserve1       = Packet[ofs++];
            this.Reserve2       = Packet[ofs++];
            this.Reserve3       = Packet[ofs++];
            this.Reserve4       = Packet[ofs++];
            
            return 0;
        }
        /// <summary>
        /// ヘッダ及びコマンドの整合性チェック
        /// </summary>
        /// <returns>結果（0：OK 1：NG）</returns>
        public int CheckEleOperationData()
        {
            // 送信元台数の確認
            if (!ChkSrcDevType())
            {
                // The checks run in order and both must pass; the first failure returns 1 without
                // running the second.
                return 1;
            }

            // 送信元号機番号の確認
            if (!ChkSrcDevNumber())
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// エレベータ操作情報の通知 送信元装置種別のチェック
        /// </summary>
        /// <returns>結果（True：OK False：NG）</returns>
        public bool ChkSrcDevType()
        {
            bool ret = false;

            if (this.SrcDevType == ConstData.LL_MACHINE_TYPE_ELSGW)
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// エレベータ操作情報の通知 送信元号機番号のチェック
        /// </summary>
        /// <returns>結果（True：OK False：NG）</returns>
        public bool ChkSrcDevNumber()
        {
            bool ret = false;
            // Each pilot owns four numbers: for PilotNumber 2 the range is (2-1)*4+1 = 5 to 8.
            int  ran_min = (this.PilotNumber - 1) * 4 + 1;
            int  ran_max = (this.PilotNumber - 1) * 4 + 4;

            if ((ran_min > this.SrcDevNumber) || (ran_max < this.SrcDevNumber))
            {
                // The result is true only when SrcDevNumber lies outside that range; with
                // PilotNumber 2, numbers 5 to 8 give false.
                ret = true;
            }
            return ret;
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
            this.OperationCar1  = 0;
            this.OperationCar2  = 0;
            this.Reserve1       = 0;
            this.Reserve2       = 0;
            this.Reserve3       = 0;
            this.Reserve4       = 0;
        }
    }
}
