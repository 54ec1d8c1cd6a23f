/*
 * Parses and validates a fixed-size floor unlock request packet. The shared header fields and
 * their checks are in HeaderData, and FloorUnlock adds the command body and stricter header
 * checks. Analyze must run first: it clears every field, stores the pilot number, rejects any
 * packet whose length is not exactly header plus data size, and copies each byte into a field.
 * CheckFloorUnlockData then runs the field checks in packet order and stops at the first failure.
 */
using System;
using System.Linq;

namespace ELSGW_Emulator
{
    /// <summary>
    /// Holds the packet header fields. Every check method here is non-virtual, so FloorUnlock's
    /// same-named checks hide these rather than override them, and a call through a HeaderData
    /// reference still runs these versions.
    /// </summary>
    public class HeaderData
    {
        public ushort Identifier;
        public ushort DataLength;
        public byte DstDevType;
        public byte DstDevNumber;
        public byte SrcDevType;
        public byte SrcDevNumber;
        public byte[] HeaderReserve;
        /// <summary>
        /// Supplies the allowed ranges and value lists for the number and lock checks; derived
        /// classes must create it before any check that reads it.
        /// </summary>
        protected LimitValue DataLimit;

        public bool ChkIDcode()
        {
            bool ret = false;

            if (Identifier == 0x1730)
            {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// Always accepts here; FloorUnlock compares against the expected data size.
        /// </summary>
        public bool ChkDataLength()
        {
            return true;
        }
        public bool ChkDstDevType()
        {
            return true;
        }
        public bool ChkDstDevNumber()
        {
            return true;
        }

        public bool ChkSrcDevType()
        {
            bool ret = false;

            // Accepts four source device types, including the skeleton processor type.
            if (SrcDevType == 0x11 || SrcDevType == ConstData.LL_MACHINE_TYPE_SCPROC  || SrcDevType == 0x21 || SrcDevType == 0x22)
            {
                ret = true;
            }

            return ret;
        }

        public bool ChkSrcDevNumber()
        {
            bool ret = false;

            // A skeleton processor source number is checked against the ScprocNumber range, and
            // every other source type against the SeacNumber range.
            if(SrcDevType == ConstData.LL_MACHINE_TYPE_SCPROC)
            {
                if(DataLimit.ScprocNumber.Min <= SrcDevNumber && SrcDevNumber <= DataLimit.ScprocNumber.Max)
                {
                    ret = true;
                }
            }
            else
            {
                if(DataLimit.SeacNumber.Min <= SrcDevNumber && SrcDevNumber <= DataLimit.SeacNumber.Max)
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>
        /// Reads indexes 0 to 3, so HeaderReserve must already be allocated with at least four
        /// bytes.
        /// </summary>
        public bool  ChkHeaderReserve()
        {
            bool ret = false;

            if (HeaderReserve[0] == 0 && HeaderReserve[1] == 0 && HeaderReserve[2] == 0 && HeaderReserve[3] == 0)
            {
                ret = true;
            }
            return ret;
        }
    }

    // 連鎖ロック要求 //
    public class FloorUnlock : HeaderData
    {
        // 解析・チェック結果 //
        private const int ResultNormal = 0;
        /// <summary>
        /// ResultRangeOut comes from CheckFloorUnlockData; ResultLengthShortage and
        /// ResultIllegalLength come only from Analyze's length check.
        /// </summary>
        private const int ResultRangeOut = 1;
        private const int ResultLengthShortage = 2;
        private const int ResultIllegalLength = 3;

        //コマンド		Ｃ 1	0x03
        public byte CmndNumber;
        //付加ﾃﾞｰﾀ長	Ｌ 1	0x06
        public byte CmndLength;
        //機器番号	    Ｍ 2	0 固定
        public ushort DevNumber;
        //連鎖ロック要求
        public byte Continuous;
        //非常ロック要求
        public byte Urgent;
        //端末予備
        public byte Reserve1;
        //予備
        public byte Reserve2;

        // パイロットＩＤ//
        private int PilotNumber;

        /// <summary>
        /// HeaderData allocates neither the reserve array nor the limits, so both are created here
        /// before Analyze or any check uses them.
        /// </summary>
        public FloorUnlock()
        {
            HeaderReserve = new byte[4];
            DataLimit = new LimitValue();
        }

        /// <summary>
        /// Returns ResultNormal, ResultLengthShortage or ResultIllegalLength. Only PacketLen is
        /// compared with the expected size, so Packet itself must hold at least that many bytes.
        /// </summary>
        public int Analyze(byte[] Packet, int PacketLen, int PilotNum)
        {
            // Two-byte fields are read big-endian; C# evaluates operands left to right, so the
            // first Ptr++ reads the high byte. For example, bytes 0x17 0x30 give 0x17*256 + 0x30 =
            // 0x1730.
            int Ptr = 0;

            // Clearing first means an early length rejection leaves zeros rather than values from
            // the previous packet.
            InitZeroClear(); 
            PilotNumber = PilotNum;

            if( PacketLen < ConstData.LL_HEADER_SIZE + ConstData.LL_FLOOR_UNLOCK_DATA_SIZE)
            {
                return ResultLengthShortage;
            }
            else if( PacketLen > ConstData.LL_HEADER_SIZE + ConstData.LL_FLOOR_UNLOCK_DATA_SIZE)
            {
                return ResultIllegalLength;
            }

            //識別子	H 2					                \
            Identifier = (ushort)(Packet[Ptr++]*256 + Packet[Ptr++]);
            //データ長	D 2					                |
            DataLength = (ushort)(Packet[Ptr++]*256 + Packet[Ptr++]);
            //転送先機器種別	0x01 端末	1				    |
            DstDevType = Packet[Ptr++];
            //転送先機器番号		1				            |
            DstDevNumber = Packet[Ptr++];
            //転送元機器種別	0x12 ｽｹﾙﾄﾝﾌﾟﾛｾｯｻ	1		    |
            SrcDevType = Packet[Ptr++];
            //転送元機器番号		1				            |
            SrcDevNumber = Packet[Ptr++];
            //データヘッダ予備		4					        |
            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                // After this loop the 12 header bytes have been read; the body takes 8 more.
                HeaderReserve[i] = Packet[Ptr++];
            }
                                // 連鎖ロック要求 //
            //コマンド		Ｃ 1	0x03
            CmndNumber = Packet[Ptr++];
            //付加ﾃﾞｰﾀ長	Ｌ 1	0x06
            CmndLength = Packet[Ptr++];
            //機器番号	    Ｍ 2	0 固定
            DevNumber = (ushort)(Packet[Ptr++] * 256 + Packet[Ptr++]);
            //連鎖ロック要求
            Continuous = Packet[Ptr++];
            //非常ロック要求
            Urgent = Packet[Ptr++];
            //端末予備
            Reserve1 = Packet[Ptr++];
            //予備
            Reserve2 = Packet[Ptr++];

            return ResultNormal;
        }

        /// <summary>
        /// Checks run header first, then body. Any failure returns the same ResultRangeOut, so the
        /// caller cannot tell which field failed. Inside this class the calls resolve to
        /// FloorUnlock's hiding versions, not HeaderData's.
        /// </summary>
        public int CheckFloorUnlockData()
        {
            if (!ChkIDcode())
            {
                return ResultRangeOut;
            }
            if (!ChkDataLength())
            {
                return ResultRangeOut;
            }
            if (!ChkDstDevType())
            {
                return ResultRangeOut;
            }
            if (!ChkDstDevNumber())
            {
                return ResultRangeOut;
            }
            if (!ChkSrcDevType())
            {
                return ResultRangeOut;
            }
            if (!ChkSrcDevNumber())
            {
                return ResultRangeOut;
            }
            if (!ChkHeaderReserve())
            {
                return ResultRangeOut;
            }

            // Body checks start here; CmndNumber is not among them.
            if (!ChkCmndLength())
            {
                return ResultRangeOut;
            }
            if (!ChkDevNumber())
            {
                return ResultRangeOut;
            }
            if (!ChkContinuous())
            {
                return ResultRangeOut;
            }
            if (!ChkUrgent())
            {
                return ResultRangeOut;
            }

            // Each reserve byte is checked separately through its index.
            if (!ChkReserve(1))
            {
                return ResultRangeOut;
            }

            if (!ChkReserve(2))
            {
                return ResultRangeOut;
            }

            return ResultNormal;
        }

        /// <summary>
        /// The length field must equal only the data part, not header plus data.
        /// </summary>
        public bool ChkDataLength()
        {
            bool ret = false;

            if (DataLength == ConstData.LL_FLOOR_UNLOCK_DATA_SIZE)
            {
                ret = true;
            }
            return ret;
        }

        public bool ChkDstDevType()
        {
            bool ret = false;

            if (DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW)
            {
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Each pilot owns a block of four destination numbers. For pilot 1 the accepted range is 1
        /// to 4, and for pilot 3 it is (3-1)*4+1 = 9 to 12. With pilot 0 the range is -3 to 0, so
        /// only 0 passes.
        /// </summary>
        public bool ChkDstDevNumber()
        {
            bool ret = false;

            if ((PilotNumber - 1) * 4 + 1 <= DstDevNumber && DstDevNumber <= (PilotNumber - 1) * 4 + 4)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Narrower than the base check, which also accepts other source types.
        /// </summary>
        public bool ChkSrcDevType()
        {
            bool ret = false;

            if (SrcDevType == ConstData.LL_MACHINE_TYPE_SCPROC )
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Only the ScprocNumber range applies, since the type check above already requires a
        /// skeleton processor.
        /// </summary>
        public bool ChkSrcDevNumber()
        {
            bool ret = false;

            if (DataLimit.ScprocNumber.Min <= SrcDevNumber && SrcDevNumber <= DataLimit.ScprocNumber.Max)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Six is the body length after the command and length bytes: 2 + 1 + 1 + 1 + 1.
        /// </summary>
        public bool ChkCmndLength()
        {
            bool ret = false;

            if (CmndLength == 6)
            {
                ret = true;
            }
            return ret;
        }

        public bool ChkDevNumber()
        {
            bool ret = false;

            if (DevNumber ==0)
            {
                ret = true;
            }

            return ret;
        }

        public bool ChkContinuous()
        {
            bool ret = false;

            // The value is accepted only if it appears in the allowed-values list; IndexOf returns
            // -1 when it is absent.
            if (DataLimit.ContinuousLock.Val.IndexOf(Continuous) >= 0)
            {
                ret = true;
            }

            return ret;
        }
        public bool ChkUrgent()
        {
            bool ret = false;

            if (DataLimit.UrgentLock.Val.IndexOf(Urgent) >= 0)
            {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// Any index other than 1 or 2 falls through the switch and returns false.
        /// </summary>
        public bool ChkReserve(int index)
        {
            bool ret = false;

            switch (index)
            {
                case 1:
                    if (Reserve1 == 0)
                    {
                        ret = true;
                    }
                    break;
                case 2:
                    if (Reserve2 == 0)
                    {
                        ret = true;
                    }
                    break;
            }

            return ret;
        }

        /// <summary>
        /// PilotNumber is left alone here because Analyze sets it immediately afterward.
        /// </summary>
        private void InitZeroClear()
        {
            Identifier = 0;
            DataLength = 0;
            DstDevType = 0;
            DstDevNumber = 0;
            SrcDevType = 0;
            SrcDevNumber = 0;
            for (int i = 0; i < HeaderReserve.Length; i++)
            {
                HeaderReserve[i] = 0;
            }
            CmndNumber = 0;
            CmndLength = 0;
            DevNumber = 0;
            Continuous = 0;
            Urgent = 0;
            Reserve1 = 0;
            Reserve2 = 0;
        }
    }
}
