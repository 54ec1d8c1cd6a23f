/*
 * Decodes a service floor request made of header and command fields, FloorLen setting-floor bytes,
 * FloorLen effective-floor bytes, and padding up to a 4-byte boundary. Analyze follows the same
 * stages as the multi-floor parser. It resets the fields, checks that the announced floors fit,
 * and works out the expected padding. It records a padding mismatch (return 4) or rejects excess
 * trailing bytes (return 3). CheckServFlrReqData runs checks in wire order and returns 1 at the
 * first failure. It reads PacketLength, PilotNumber and PaddingErr, so it gives a meaningful
 * result only after Analyze.
 */
using System;
using System.Linq;

namespace ELSGW_Emulator
{
    public class ServiceFloorRequest : HeaderData
    {
        /// <summary>
        /// The only sub-command value ChkSubCommand accepts.
        /// </summary>
        private const int     LL_SUB_COMMAND_SECURITY_UNLOCK_FLOOR =     0x01;

        /// <summary>
        /// 指令番号：固定値 0x42(66)
        /// </summary>
        public byte     CmndNumber;
        /// <summary>
        /// 指令長
        /// </summary>
        public byte     CmndLength;
        /// <summary>
        /// サブコマンド：0x01
        /// </summary>
        public byte     SubCommand;
        /// <summary>
        /// サービスフロア種別：配電盤サービスフロア対象設定により可変
        /// </summary>
        public byte     ServiceKind;
        /// <summary>
        /// サービスフロア対象エレベータ番号：配電盤サービスフロア対象設定により可変
        /// </summary>
        public byte     EleNumber;
        /// <summary>
        /// 予 約：0x00
        /// </summary>
        public byte     Reserve1;
        /// <summary>
        /// 予 約：0x00
        /// </summary>
        public byte     Reserve2;
        /// <summary>
        /// サービスフロア側：0～2
        /// </summary>
        public byte     ServFlrSide;
        /// <summary>
        /// 予 約：0x00
        /// </summary>
        public byte     Reserve3;
        /// <summary>
        /// シーケンス番号：0～255
        /// </summary>
        public byte     SeqNumber;
        /// <summary>
        /// フロア数：1～40
        /// </summary>
        public byte     FloorLen;
        /// <summary>
        /// 予 約：0x00
        /// </summary>
        public byte     Reserve4;
        /// <summary>
        /// 設定基準階
        /// </summary>
        public byte[]   SettingFloor;
        /// <summary>
        /// 有効基準階
        /// </summary>
        public byte[]   EffectiveFloor;
        /// <summary>
        /// 詰め物
        /// </summary>
        public byte[]   Padding;
        /// <summary>
        /// 詰め物長
        /// </summary>
        public byte     PaddingLen;


        // Local var
        private int     PilotNumber;
        /// <summary>
        /// Kept for ChkDataLength, which runs after Analyze returns.
        /// </summary>
        private int     PacketLength;
        /// <summary>
        /// Set by Analyze on a padding mismatch; it makes ChkPadding fail.
        /// </summary>
        private bool    PaddingErr;

        
        /// <summary>
        /// HeaderReserve and Padding are allocated once and reused by each Analyze call; DataLimit
        /// supplies the value lists and ranges for the checks.
        /// </summary>
        public ServiceFloorRequest()
        {
            HeaderReserve   = new byte[4];
            Padding         = new byte[3];
            DataLimit       = new LimitValue();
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

            PilotNumber     = PilotNum;
            PacketLength    = PacketLen;
            PaddingErr      = false;

            // The reads below take 12 header bytes and 12 command bytes ending with Reserve4, all
            // before FloorLen is known. A shorter packet returns 2.
            if (PacketLen < ConstData.LL_HEADER_SIZE + ConstData.LL_SERVICE_FLOOR_REQ_DATA_SIZE)
            {
                return 2;
            }
            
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
            SubCommand  = Packet[Ptr++];
            ServiceKind = Packet[Ptr++];
            EleNumber   = Packet[Ptr++];
            Reserve1    = Packet[Ptr++];
            Reserve2    = Packet[Ptr++];
            ServFlrSide = Packet[Ptr++];
            Reserve3    = Packet[Ptr++];
            SeqNumber   = Packet[Ptr++];
            // FloorLen counts floors, and each floor appears once in each of the two arrays, so
            // the variable part is FloorLen * 2 bytes.
            FloorLen    = Packet[Ptr++];
            Reserve4    = Packet[Ptr++];

            // The fixed part plus both arrays must fit; FloorLen 5 needs 10 bytes beyond the fixed
            // part, or the method returns 2.
            if (PacketLen - (ConstData.LL_HEADER_SIZE + ConstData.LL_SERVICE_FLOOR_REQ_DATA_SIZE + FloorLen * 2) < 0)
            {
                return 2;
            }

            // 詰め物チェック
            int     PddLen = ConstData.LL_HEADER_SIZE + ConstData.LL_SERVICE_FLOOR_REQ_DATA_SIZE + FloorLen * 2;
            // Works out the padding that rounds the message to a multiple of 4. If the fixed part
            // plus floors totals 30, then 30 % 4 = 2, PddLen = 2 and 32 bytes are expected; a
            // total of 28 gives 0.
            PddLen %= 4;
            if (PddLen != 0)
            {
                PddLen = 4 - PddLen;
            }
            // Too few trailing bytes are marked as a mismatch, but the floor arrays are still
            // read.
            if (PacketLen < ConstData.LL_HEADER_SIZE + ConstData.LL_SERVICE_FLOOR_REQ_DATA_SIZE + FloorLen * 2 + PddLen)
            {
                PaddingErr = true;
            }

            // Extra bytes plus padding must fit the 3-byte buffer, or the method returns 3 before
            // copying. A total of 30 in 33 bytes gives 1 + 2 = 3, which is kept as a mismatch.
            int     PddDiff = PacketLen - (ConstData.LL_HEADER_SIZE + ConstData.LL_SERVICE_FLOOR_REQ_DATA_SIZE + FloorLen * 2 + PddLen);
            if (PddDiff > 0)
            {
                if (PddDiff + PddLen > Padding.Length)
                {
                    return 3;
                }
                PaddingErr = true;
            }

            // SettingFloor comes first on the wire, then EffectiveFloor; both are freshly
            // allocated with FloorLen entries.
            SettingFloor = new byte[FloorLen];
            for (int i = 0; i < FloorLen; i++)
            {
                SettingFloor[i]     = Packet[Ptr++];
            }

            EffectiveFloor = new byte[FloorLen];
            for (int i = 0; i < FloorLen; i++)
            {
                EffectiveFloor[i]   = Packet[Ptr++];
            }

            // Stores every byte after the arrays, at most 3 by the tests above, and returns 4 so
            // PacketAnalyze skips the rule check.
            if (PaddingErr)
            {
                PaddingLen  = (byte)(PacketLen - (ConstData.LL_HEADER_SIZE + ConstData.LL_SERVICE_FLOOR_REQ_DATA_SIZE + FloorLen * 2));

                for (int i = 0; i < PaddingLen; i++)
                {
                    Padding[i] = Packet[Ptr++];
                }

                return 4;
            }

            // In the matching case exactly PddLen bytes remain, and the loop copies and counts
            // them.
            PaddingLen = 0;
            for (int i = 0; (Ptr < PacketLen) && (i < Padding.Length); i++)
            {
                Padding[i] = Packet[Ptr++];
                PaddingLen++;
            }

            return 0;
        }


        /// <summary>
        /// 法則妥当性チェック
        /// </summary>
        /// <returns></returns>
        public int CheckServFlrReqData()
        {
            // Checks run in wire order. The SeqNumber byte and the floor arrays are not checked
            // here.
            if (!ChkIDcode()) { return 1; }
            if (!ChkDataLength()) { return 1; }
            if (!ChkDstDevType()) { return 1; }
            if (!ChkDstDevNumber()) { return 1; }
            if (!ChkSrcDevType()) { return 1; }
            if (!ChkSrcDevNumber()) { return 1; }
            if (!ChkHeaderReserve()) { return 1; }
            if (!ChkCmndLength()) { return 1; }
            if (!ChkSubCommand()) { return 1; }
            if (!ChkServiceKind()) { return 1; }
            if (!ChkServFlrEleNum()) { return 1; }
            if (!ChkReserve(1)) { return 1; }
            if (!ChkReserve(2)) { return 1; }
            if (!ChkServFlrSide()) { return 1; }
            if (!ChkReserve(3)) { return 1; }
            if (!ChkFloorLen()) { return 1; }
            if (!ChkReserve(4)) { return 1; }
            if (!ChkPadding()) { return 1; }

            return 0;
        }

        /// <summary>
        /// データ長チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkDataLength()
        {
            bool OK_NG = false;

            if (DataLength == PacketLength - ConstData.LL_HEADER_SIZE) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 送信先デバイスタイプチェック
        /// </summary>
        /// <returns></returns>
        public bool ChkDstDevType()
        {
            bool OK_NG = false;

            if (DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 送信先デバイス番号チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkDstDevNumber()
        {
            bool OK_NG = false;

            if ((DstDevNumber == 255) || (((PilotNumber - 1) * 4 + 1 <= DstDevNumber) && (DstDevNumber <= (PilotNumber - 1) * 4 + 4))) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 指令長チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkCmndLength()
        {
            bool OK_NG = false;

            // The 10 bytes from SubCommand through Reserve4 plus both arrays; FloorLen 5 requires
            // 20.
            if (CmndLength == 10 + FloorLen*2) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// サブコマンドチェック
        /// </summary>
        /// <returns></returns>
        public bool ChkSubCommand()
        {
            bool OK_NG = false;

            if (SubCommand == LL_SUB_COMMAND_SECURITY_UNLOCK_FLOOR)
            {
                OK_NG = true;
            }

            return OK_NG;
        }

        /// <summary>
        /// サービスフロア種別チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkServiceKind()
        {
            bool OK_NG = false;

            // The value must appear in the DataLimit list; IndexOf returns -1 when it is absent.
            if (DataLimit.ServFlrKind.Val.IndexOf(ServiceKind) >= 0) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// サービスフロア対象エレベータ番号チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkServFlrEleNum()
        {
            bool OK_NG = false;

            if (DataLimit.ServFlrEleNum.Val.IndexOf(EleNumber) >= 0) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// サービスフロア側チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkServFlrSide()
        {
            bool OK_NG = false;

            if (DataLimit.ServFlrSide.Val.IndexOf(ServFlrSide) >= 0) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 要求フロア数チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkFloorLen()
        {
            bool OK_NG = false;

            // Inclusive range on the floor count; this limit is separate from the fit test in
            // Analyze.
            if ((DataLimit.ServFlrLen.Min <= FloorLen) && (FloorLen <= DataLimit.ServFlrLen.Max)) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 予約値チェック
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool ChkReserve(int index)
        {
            bool OK_NG = false;

            // An index outside 1 to 4 matches no case and returns false.
            switch(index)
            {
                case 1:
                    if (Reserve1 == 0x00) { OK_NG = true; }
                    break;

                case 2:
                    if (Reserve2 == 0x00) { OK_NG = true; }
                    break;

                case 3:
                    if (Reserve3 == 0x00) { OK_NG = true; }
                    break;

                case 4:
                    if (Reserve4 == 0x00) { OK_NG = true; }
                    break;
            }

            return OK_NG;
        }

        /// <summary>
        /// 詰め物チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkPadding()
        {
            bool OK_NG = false;

            // All three padding slots must be zero with no mismatch; slots not written by Analyze
            // are zero from InitZeroClear.
            if ((Padding[0] == 0x00) && (Padding[1] == 0x00) && (Padding[2] == 0x00) && (!PaddingErr)) { OK_NG = true; }

            return OK_NG;
        }



        /// <summary>
        /// データ初期化
        /// </summary>
        private void InitZeroClear()
        {
            // Resets scalars and fixed buffers before each parse. SettingFloor and EffectiveFloor
            // are left alone because Analyze reallocates them.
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
            SubCommand      = 0;
            ServiceKind     = 0;
            EleNumber       = 0;
            Reserve1        = 0;
            Reserve2        = 0;
            ServFlrSide     = 0;
            Reserve3        = 0;
            SeqNumber       = 0;
            FloorLen        = 0;
            Reserve4        = 0;
            for (int i = 0; i < Padding.Length; i++)
            {
                Padding[i] = 0;
            }
            PaddingLen      = 0;
        }

    }
}
