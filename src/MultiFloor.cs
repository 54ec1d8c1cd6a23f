/*
 * Decodes one multi-floor call command from a raw packet into public fields, then validates those
 * fields against fixed rules and the limits held in DataLimit. Analyze must run first. It resets
 * the fields and stores the pilot number and packet length. It then reads a fixed 32-byte part,
 * the front and rear destination floor arrays, and up to three trailing padding bytes, recording
 * any padding mismatch in PaddingErr. CheckMultiFloorData then runs the per-field checks in wire
 * order and stops at the first failure. ChkDataLength, ChkDstDevNumber and ChkPadding depend on
 * the state Analyze leaves behind.
 */
using System;
using System.Linq;

namespace ELSGW_Emulator
{
    /// <summary>
    /// 単独階床指令
    /// </summary>
    public class MultiFloor:HeaderData
    {
        /// <summary>
        /// 指令番号：固定値 0x02(2)
        /// </summary>
        public byte     CmndNumber;
        /// <summary>
        /// 指令長：18 + ツーウェイ行先の前階床データ長 + ツーウェイ行先の後階床データ長
        /// </summary>
        public byte     CmndLength;
        /// <summary>
        /// 要求元デバイス番号
        /// </summary>
        public ushort   DevNumber;
        /// <summary>
        /// 立会種別：0:呼びなし、1:乗場立会い、2:かご立会い
        /// </summary>
        public byte     VerifyType;
        /// <summary>
        /// 立会位置：1～49(配電盤かごエリア立会位置指定により可変)
        /// </summary>
        public byte     VerifyLocation;
        /// <summary>
        /// 呼びボタン番号：0x20～0x2f(配電盤呼びボタン指定により可変)
        /// </summary>
        public byte     HallCallBtn;
        /// <summary>
        /// れ い： 
        /// </summary>
        public byte     Reserve1;
        /// <summary>
        /// 乗降指定階床：1～49(配電盤マルチユーザ乗降指定により可変)
        /// </summary>
        public ushort   GettingFloor;
        /// <summary>
        /// れ い： 
        /// </summary>
        public ushort   Reserve2;
        /// <summary>
        /// 乗降指定扉位置：0,2(配電盤マルチユーザ乗降指定により可変)0はボタンにてスムーズに解除、2は解除不可
        /// </summary>
        public byte     GettingDoor;
        /// <summary>
        /// れ い： 
        /// </summary>
        public byte     Reserve3;
        /// <summary>
        /// かご着床時呼び属性指定：0,1(0:下り方向、1:上り方向)
        /// </summary>
        public byte     EleCallAttr;
        /// <summary>
        /// ノンストップ指定：0,1(0:停止可、1:停止不可を指定)
        /// </summary>
        public byte     NonStop;
        /// <summary>
        /// 呼び登録方式：0～3(配電盤かご呼び登録方式指定により可変)
        /// </summary>
        public byte     CallRegMode;
        /// <summary>
        /// シーケンス番号：99～255(配電盤通信シーケンス数の値だけ増減)
        /// </summary>
        public byte     SeqNumber;
        /// <summary>
        /// ツーウェイ行先の前階床データ長：0,2,4,・・・(0は各機能ボードからの乗降可能フラグの返答以外)
        /// </summary>
        public byte     DstFloorLenF;
        /// <summary>
        /// ツーウェイ行先の後階床データ長：0,2,4,・・・(0は各機能ボードからの乗降可能フラグの返答以外)
        /// </summary>
        public byte     DstFloorLenR;
        /// <summary>
        /// ツーウェイ行先の前階床データ：配列図参照
        /// </summary>
        public byte[]   DstFloorF;
        /// <summary>
        /// ツーウェイ行先の後階床データ：配列図参照
        /// </summary>
        public byte[]   DstFloorR;
        /// <summary>
        /// 詰め物：配列図参照に、PadLenを加える
        /// </summary>
        public byte[]   Padding;
        /// <summary>
        /// 詰め物長：0
        /// </summary>
        public byte     PaddingLen;

        // Local var
        private int     PilotNumber;
        /// <summary>
        /// Saved by Analyze so that ChkDataLength can compare the header's length field against the
        /// real packet length after parsing; it stays 0 if Analyze has never run.
        /// </summary>
        private int     PacketLength;
        /// <summary>
        /// Set by Analyze when the bytes after the floor arrays do not match the 4-byte rounding;
        /// it makes ChkPadding fail.
        /// </summary>
        private bool    PaddingErr;
        
        /// <summary>
        /// HeaderReserve and Padding are allocated once here and reused by every Analyze call,
        /// which fills them in place rather than reallocating them.
        /// </summary>
        public MultiFloor()
        {
            HeaderReserve   = new byte[4];
            // Only three padding bytes can ever be stored, which is why Analyze returns 3 when a
            // packet carries more trailing bytes than fit here.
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
            // Ptr is the read cursor and each read advances it, so the order of the reads below
            // must match the byte layout of the packet exactly.
            int     Ptr = 0;
            // Clearing first means a packet rejected as too short by the next test leaves zeros
            // behind, not values from the previous packet.
            InitZeroClear();

            PilotNumber     = PilotNum;
            PacketLength    = PacketLen;
            PaddingErr      = false;

            // 32 is the fixed part: 12 header bytes plus 20 command bytes ending with
            // DstFloorLenR. A shorter packet returns 2 before any index is read.
            if (PacketLen < 32)
            {
                return 2;
            }
            
            // Two-byte values are big-endian, with the high byte first; for example, 0x01, 0x2C
            // gives 256 + 44 = 300. C# evaluates operands left to right, so the two Ptr++ reads
            // happen in order.
            Identifier  = (ushort)((Packet[Ptr++] << 8) + Packet[Ptr++]);
            DataLength  = (ushort)((Packet[Ptr++] << 8) + Packet[Ptr++]);
            DstDevType  = Packet[Ptr++];
            DstDevNumber = Packet[Ptr++];
            SrcDevType  = Packet[Ptr++];
            SrcDevNumber = Packet[Ptr++];

            // The four reserved bytes end the header at offset 12, where the command part begins.
            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i] = Packet[Ptr++];
            }

            CmndNumber  = Packet[Ptr++];
            CmndLength  = Packet[Ptr++];
            DevNumber   = (ushort)((Packet[Ptr++] << 8) + Packet[Ptr++]);
            VerifyType  = Packet[Ptr++];
            VerifyLocation = Packet[Ptr++];
            HallCallBtn = Packet[Ptr++];
            Reserve1    = Packet[Ptr++];
            GettingFloor = (ushort)((Packet[Ptr++] << 8) + Packet[Ptr++]);
            Reserve2    = (ushort)((Packet[Ptr++] << 8) + Packet[Ptr++]);
            GettingDoor = Packet[Ptr++];
            Reserve3    = Packet[Ptr++];
            EleCallAttr = Packet[Ptr++];
            NonStop     = Packet[Ptr++];
            CallRegMode = Packet[Ptr++];
            SeqNumber   = Packet[Ptr++];
            // These two lengths set how many variable bytes follow. They drive the length test
            // below, the array sizes and ChkCmndLength.
            DstFloorLenF = Packet[Ptr++];
            DstFloorLenR = Packet[Ptr++];

            // The fixed part and both floor arrays must fit inside PacketLen. For example, F=4 and
            // R=2 need at least 38 bytes, or the method returns 2.
            if (PacketLen - (32 + DstFloorLenF + DstFloorLenR) < 0)
            {
                return 2;
            }

            // 詰め物チェック
            int     PddLen = 32 + DstFloorLenF + DstFloorLenR;
            // PddLen is the count of bytes needed to round the message up to a multiple of 4. With
            // F=2 and R=0 the body is 34, 34 % 4 = 2, and PddLen = 2, so 36 bytes are expected. A
            // body of 32 gives PddLen 0.
            PddLen %= 4;
            if (PddLen != 0)
            {
                PddLen = 4 - PddLen;
            }
            // A packet shorter than the rounded size is marked as a mismatch; for example, 34
            // bytes where 36 are expected. Parsing still continues, so the floor arrays are
            // filled.
            if (PacketLen < 32 + DstFloorLenF + DstFloorLenR + PddLen)
            {
                PaddingErr = true;
            }

            // PddDiff counts bytes beyond the rounded size. If those bytes plus PddLen exceed the
            // 3-byte buffer, the method returns 3 before copying: a body of 34 in 40 bytes gives 4
            // + 2 = 6. A body of 34 in 37 bytes gives 1 + 2 = 3, which is kept as a mismatch.
            int     PddDiff = PacketLen - (32 + DstFloorLenF + DstFloorLenR + PddLen);
            if (PddDiff > 0)
            {
                if (PddDiff + PddLen > Padding.Length)
                {
                    return 3;
                }
                PaddingErr = true;
            }

            // Both arrays are newly allocated on each call with exactly the announced length, and
            // are empty when that length byte is 0.
            DstFloorF = new byte[DstFloorLenF];
            for (int i = 0; i < DstFloorLenF; i++)
            {
                DstFloorF[i] = Packet[Ptr++];
            }

            DstFloorR = new byte[DstFloorLenR];
            for (int i = 0; i < DstFloorLenR; i++)
            {
                DstFloorR[i] = Packet[Ptr++];
            }

            // On a mismatch every byte after the floor arrays is stored and counted. By the tests
            // above that count is at most 3. Returning 4 makes PacketAnalyze skip
            // CheckMultiFloorData.
            if (PaddingErr)
            {
                PaddingLen  = (byte)(PacketLen - (32 + DstFloorLenF + DstFloorLenR));

                for (int i = 0; i < PaddingLen; i++)
                {
                    Padding[i] = Packet[Ptr++];
                }

                return 4;
            }

            // In the matching case exactly PddLen bytes remain, so the loop copies them and
            // PaddingLen ends equal to PddLen. The Padding.Length bound keeps the index inside the
            // buffer.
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
        public int CheckMultiFloorData()
        {
            // Returns 1 at the first failing rule, so the result tells only that some rule failed,
            // not which one.
            if (!ChkIDcode()) { return 1; }
            if (!ChkDataLength()) { return 1; }
            if (!ChkDstDevType()) { return 1; }
            if (!ChkDstDevNumber()) { return 1; }
            if (!ChkSrcDevType()) { return 1; }
            if (!ChkSrcDevNumber()) { return 1; }
            if (!ChkHeaderReserve()) { return 1; }
            if (!ChkCmndLength()) { return 1; }
            if (!ChkDevNumber()) { return 1; }
            if (!ChkVerifyType()) { return 1; }
            if (!ChkVerifyLocation()) { return 1; }
            if (!ChkHallCallBtn()) { return 1; }
            if (!ChkReserve(1)) { return 1; }
            if (!ChkGettingFloor()) { return 1; }
            if (!ChkReserve(2)) { return 1; }
            if (!ChkGettingDoor()) { return 1; }
            if (!ChkReserve(3)) { return 1; }
            if (!ChkEleCallAttr()) { return 1; }
            if (!ChkNonStop()) { return 1; }
            if (!ChkCallRegMode()) { return 1; }
            if (!ChkDstFloorLenF()) { return 1; }
            if (!ChkDstFloorLenR()) { return 1; }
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

            // DataLength must equal the byte count after the header, measured from the
            // PacketLength stored by the last Analyze call.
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

            // The destination number passes if it is 255 or falls in this pilot's block of four
            // numbers. PilotNumber 2 gives (2−1)*4+1 = 5 through 8; PilotNumber 1 gives 1 through
            // 4.
            if ((DstDevNumber == 255) || (((PilotNumber - 1) * 4 + 1 <= DstDevNumber) && (DstDevNumber <= (PilotNumber - 1) * 4 + 4))) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 送信元デバイス番号チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkSrcDevNumber()
        {
            bool OK_NG = false;

            // Inclusive range check against the SeacNumber limits in DataLimit.
            if (
                (DataLimit.SeacNumber.Min <= SrcDevNumber) &&
                (SrcDevNumber <= DataLimit.SeacNumber.Max)
                )
            { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 送信元デバイスタイプチェック
        /// </summary>
        /// <returns></returns>
        public bool ChkSrcDevType()
        {
            bool OK_NG = false;

            // Only these two source type values pass; any other value fails.
            if ((SrcDevType == 17) || (SrcDevType == 33)) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 指令長チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkCmndLength()
        {
            bool OK_NG = false;

            // CmndLength counts the 18 bytes from DevNumber through DstFloorLenR plus both floor
            // arrays, not the padding. For example, F=4 and R=2 require 24.
            if (CmndLength == 18 + DstFloorLenF + DstFloorLenR) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 要求元デバイス番号チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkDevNumber()
        {
            bool OK_NG = false;

            if (
                (DataLimit.DeviceNumber.Min <= DevNumber) &&
                (DevNumber <= DataLimit.DeviceNumber.Max)
                )
            { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 立会種別チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkVerifyType()
        {
            bool OK_NG = false;

            // The value must appear in the allowed list; IndexOf returns -1 when it is absent.
            if (DataLimit.VerifyType.Val.IndexOf(VerifyType) >= 0) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 立会位置チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkVerifyLocation()
        {
            bool OK_NG = false;

            // The allowed list depends on VerifyType. Any VerifyType other than the hall or car
            // constant makes this return false, even if that value passed ChkVerifyType.
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.VerifyLocationHall.Val.IndexOf(VerifyLocation) >= 0)) { OK_NG = true; }
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.VerifyLocationCar.Val.IndexOf(VerifyLocation) >= 0)) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 呼びボタン番号チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkHallCallBtn()
        {
            bool OK_NG = false;

            // Uses the same hall/car split: car-type packets are checked against the car button
            // list, not the hall list.
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.CallButtonHall.Val.IndexOf(HallCallBtn) >= 0)) { OK_NG = true; }
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.CallButtonCar.Val.IndexOf(HallCallBtn) >= 0)) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 予約チェック
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool ChkReserve(int index)
        {
            bool OK_NG = false;

            // An index outside 1 to 3 matches no case and returns false.
            switch(index)
            {
                case 1:
                    if (Reserve1 == 0x0) { OK_NG = true; }
                    break;

                case 2:
                    if (Reserve2 == 0x0) { OK_NG = true; }
                    break;

                case 3:
                    if (Reserve3 == 0x0) { OK_NG = true; }
                    break;
            }

            return OK_NG;
        }

        /// <summary>
        /// 乗降位置チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkGettingFloor()
        {
            bool OK_NG = false;

            // Inclusive floor range, taken from the hall or the car limits according to
            // VerifyType; any other type fails.
            if (
                (VerifyType == ConstData.LL_VERIFY_TYPE_HALL) &&
                (DataLimit.GettingFloorHall.Min <= GettingFloor) &&
                (GettingFloor <= DataLimit.GettingFloorHall.Max)
                )
            { OK_NG = true; }

            if (
                (VerifyType == ConstData.LL_VERIFY_TYPE_CAR) &&
                (DataLimit.GettingFloorCar.Min <= GettingFloor) &&
                (GettingFloor <= DataLimit.GettingFloorCar.Max)
                )
            { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 乗降扉位置指定チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkGettingDoor()
        {
            bool OK_NG = false;

            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.GettingDoorHall.Val.IndexOf(GettingDoor) >= 0)){ OK_NG = true; 
            }
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.GettingDoorCar.Val.IndexOf(GettingDoor) >= 0)){ OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// かご着床時呼び属性指定値チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkEleCallAttr()
        {
            bool OK_NG = false;

            // The value passes if it is in the discrete CallAttr list or inside the inclusive
            // CallAttrBit range; either one is enough.
            if ((DataLimit.CallAttr.Val.IndexOf(EleCallAttr) >= 0) || ((DataLimit.CallAttrBit.Min <= EleCallAttr) && (EleCallAttr <= DataLimit.CallAttrBit.Max))){ OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// ノンストップ指定値チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkNonStop()
        {
            bool OK_NG = false;

            if ((DataLimit.NonStop.Val.IndexOf(NonStop) >= 0)){ OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 呼び登録方式チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkCallRegMode()
        {
            bool OK_NG = false;

            // The allowed registration modes depend on whether the packet is hall-type or
            // car-type.
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.CallRegstModeHall.Val.IndexOf(CallRegMode) >= 0)){ OK_NG = true; }
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.CallRegstModeCar.Val.IndexOf(CallRegMode) >= 0)) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// ツーウェイ行先の前階床データ長チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkDstFloorLenF()
        {
            bool OK_NG = false;

            // This inclusive limit is separate from the length test in Analyze, which only ensures
            // the announced bytes are present.
            if (
                (DataLimit.FrontDstFloorLen.Min <= DstFloorLenF) &&
                (DstFloorLenF <= DataLimit.FrontDstFloorLen.Max)
                )
            { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// ツーウェイ行先の後階床データ長チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkDstFloorLenR()
        {
            bool OK_NG = false;

            if (
                (DataLimit.RearDstFloorLen.Min <= DstFloorLenR) &&
                (DstFloorLenR <= DataLimit.RearDstFloorLen.Max)
                )
            { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// 詰め物チェック
        /// </summary>
        /// <returns></returns>
        public bool ChkPadding()
        {
            bool OK_NG = false;

            // All three padding slots must be zero and no mismatch may be recorded. InitZeroClear
            // zeroes Padding on every call, so slots Analyze did not write read as zero.
            if ((Padding[0] == 0x00) && (Padding[1] == 0x00) && (Padding[2] == 0x00) && (!PaddingErr)) { OK_NG = true; }

            return OK_NG;
        }

        /// <summary>
        /// データ初期化
        /// </summary>
        private void InitZeroClear()
        {
            // Resets every scalar and both fixed buffers before a parse. DstFloorF and DstFloorR
            // are not touched because Analyze reallocates them.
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
            DevNumber           = 0;
            VerifyType          = 0;
            VerifyLocation      = 0;
            HallCallBtn         = 0;
            Reserve1            = 0;
            GettingFloor        = 0;
            Reserve2            = 0;
            GettingDoor         = 0;
            Reserve3            = 0;
            EleCallAttr         = 0;
            NonStop             = 0;
            CallRegMode         = 0;
            SeqNumber           = 0;
            DstFloorLenF        = 0;
            DstFloorLenR        = 0;
            for (int i = 0; i < Padding.Length; i++)
            {
                Padding[i] = 0;
            }
            PaddingLen          = 0;
        }

    }
}
