/*
 * Turns fixed-layout byte packets into header and data fields, checks them, and groups WinForms
 * controls and limits for packet settings. SingleFloor and SmartphoneInfo first zero their fields,
 * then Analyze reads the bytes at fixed offsets, with 16-bit values high byte first. For
 * SingleFloor, Analyze must run before CheckSingleFloorData, because the checks read the parsed
 * fields and the pilot number that Analyze stores. The remaining classes only hold values or
 * control references and have no logic of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ELSGW_Emulator
{
    /// <summary>
    /// Parses and validates a 32-byte packet: a 12-byte header (2+2+1+1+1+1+4) followed by a
    /// 20-byte data field. The data field is 1+1+2+1+1+1+1+2+2+1+1+1+1+1+1+1+1 = 20 bytes, in the
    /// order the public fields are declared.
    /// </summary>
    public class SingleFloor : HeaderData
    {
        // Data field data
        public byte   CmndNumber;    // Command Number
        public byte   CmndLength;    // Command Length
        public UInt16 DevNumber;     // Device Number
        public byte   VerifyType;    // Verify Type
        public byte   VerifyLocation;// Verify Location
        public byte   HallCallBtn;    // Call Button
        public byte   Reserve1;      // Reserve1
        /// <summary>
        /// ChkDstFloor accepts 65535 and 65520 outside its range, but ChkGettingFloor accepts only
        /// values inside the range for the call type.
        /// </summary>
        public UInt16 GettingFloor;  // Getting Floor /0xFFFF
        public UInt16 DstFloor;      // Dst Floor /0xFFFF
        public byte   GettingDoor;   // Getting Door
        public byte   DstDoor;       // Dst Door
        public byte   EleCallAttr;   // Ele Call Attribute
        public byte   NonStop;       // None Stop 
        public byte   CallRegMode;   // Call Registration Mode
        public byte   SeqNumber;     // Countinues Number set
        public byte   Reserve2;      // Reserve2
        public byte   Reserve3;      // Reserve3

        /// <summary>
        /// Set by Analyze and read only by ChkDstDevNumber, so that check depends on the last
        /// Analyze call.
        /// </summary>
        private Int32 PilotNumber;

        public SingleFloor()
        {
            // The 4-byte size fixes the header length: both Analyze and InitZeroClear loop over
            // HeaderReserve.Length. The checks below read DataLimit, so it must exist before any
            // Chk method runs.
            HeaderReserve = new byte[4];
            DataLimit     = new LimitValue();
        }

        /// <summary>
        /// Returns 2 when PacketLen is below 32, 3 when it is above 32, and 0 only at exactly 32.
        /// The length is tested before any byte is read, so indexes 0 to 31 are read only when
        /// Packet holds at least PacketLen bytes. Fields are zeroed first, so after an error return
        /// they all read 0, while PilotNumber still takes the new value. Analyze parses but does
        /// not validate; that is left to CheckSingleFloorData.
        /// </summary>
        public Int32 Analyze(byte[] Packet, Int32 PacketLen, Int32 PilotNum)
        {
            Int32 index = 0;
            InitZeroClear();
            // set param
            PilotNumber = PilotNum;

            // Length check
            if (PacketLen < 32)
            {
                return 2;   // error

            }
            else if (PacketLen > 32)
            {
                return 3;   // over length
            }

            // C# evaluates operands left to right, so the first index++ reads the high byte. For
            // example, bytes 0x12 then 0x34 give 0x12 * 256 + 0x34 = 0x1234 (4660).
            Identifier = (UInt16)(Packet[index++] * 256 + Packet[index++]);
            DataLength = (UInt16)(Packet[index++] * 256 + Packet[index++]);
            DstDevType = Packet[index++];
            DstDevNumber = Packet[index++];
            SrcDevType = Packet[index++];
            SrcDevNumber = Packet[index++];

            for (int cnt = 0; cnt < HeaderReserve.Length; cnt++)
            {
                HeaderReserve[cnt] = Packet[index++];
            }

            CmndNumber = Packet[index++];
            CmndLength = Packet[index++];
            DevNumber = (UInt16)(Packet[index++] * 256 + Packet[index++]);
            VerifyType = Packet[index++];
            VerifyLocation = Packet[index++];
            HallCallBtn = Packet[index++];
            Reserve1 = Packet[index++];
            GettingFloor = (UInt16)(Packet[index++] * 256 + Packet[index++]);
            DstFloor = (UInt16)(Packet[index++] * 256 + Packet[index++]);
            GettingDoor = Packet[index++];
            DstDoor = Packet[index++];
            EleCallAttr = Packet[index++];
            NonStop = Packet[index++];
            CallRegMode = Packet[index++];
            SeqNumber = Packet[index++];
            Reserve2 = Packet[index++];
            Reserve3 = Packet[index++];

            return 0;
        }

        /// <summary>
        /// Runs the checks in a fixed order and returns 1 at the first one that fails, or 0 when
        /// all pass. CmndNumber and SeqNumber are not checked. ChkVerifyType runs before the checks
        /// that branch on VerifyType; those return false for any type other than hall or car.
        /// </summary>
        public Int32 CheckSingleFloorData()
        {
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
            if (!ChkDstFloor()) { return 1; }
            if (!ChkGettingDoor()) { return 1; }
            if (!ChkDstDoor()) { return 1; }
            if (!ChkEleCallAttr()) { return 1; }
            if (!ChkNonStop()) { return 1; }
            if (!ChkCallRegMode()) { return 1; }
            if (!ChkReserve(2)) { return 1; }
            if (!ChkReserve(3)) { return 1; }

            return 0;
        }

        public Boolean ChkDataLength()
        {
            Boolean ret = false;

            // 20 is the data-field size counted above, so this ties DataLength to the fixed
            // 32-byte packet.
            if (DataLength == 20)
            {
                ret = true;
            }
            return ret;
        }

        public Boolean ChkDstDevType()
        {
            Boolean ret = false;

            if (DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW)
            {
                ret = true;
            }
            return ret;
        }

        public Boolean ChkDstDevNumber()
        {
            Boolean ret = false;

            // Accepts 0xFF, or one of a block of four numbers tied to the pilot number. For
            // PilotNumber 1 the block is 1 to 4, and for 3 it is (3-1)*4+1 = 9 to 12. With
            // PilotNumber 0 the block is -3 to 0, so only 0 or 0xFF pass.
            if (DstDevNumber == 0xFF ||
               ((((PilotNumber - 1) * 4 + 1) <= DstDevNumber) && (DstDevNumber <= ((PilotNumber - 1) * 4 + 4))))
            {
                ret = true;
            }

            return ret;
        }

        public Boolean ChkCmndLength()
        {
            Boolean ret = false;

            // 18 is the 20-byte data field minus its own command-number and command-length bytes.
            if (CmndLength == 18)
            {
                ret = true;
            }

            return ret;
        }

        public Boolean ChkDevNumber()
        {
            Boolean ret = false;

            // Inclusive range, so both DeviceNumber.Min and DeviceNumber.Max pass.
            if ((DataLimit.DeviceNumber.Min <= DevNumber) && (DevNumber <= DataLimit.DeviceNumber.Max))
            {
                ret = true;
            }

            return ret;
        }

        public Boolean ChkVerifyType()
        {
            Boolean ret = false;

            // A value passes only when it is found in the list of allowed values; it is not a
            // range test.
            if (DataLimit.VerifyType.Val.IndexOf(VerifyType) >= 0)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// The allowed list is chosen by VerifyType, so the same location byte can pass for a hall
        /// call and fail for a car call. With any other VerifyType, neither branch matches and the
        /// result is false.
        /// </summary>
        public Boolean ChkVerifyLocation()
        {
            Boolean ret = false;

            // Hall Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.VerifyLocationHall.Val.IndexOf(VerifyLocation) >= 0))
            {
                ret = true;
            }
            // Car Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.VerifyLocationCar.Val.IndexOf(VerifyLocation) >= 0))
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// HallCallBtn is checked against the car-button list when VerifyType is car. Any
        /// VerifyType other than hall or car fails.
        /// </summary>
        public Boolean ChkHallCallBtn()
        {
            Boolean ret = false;

            // Hall Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.CallButtonHall.Val.IndexOf(HallCallBtn) >= 0))
            {
                ret = true;
            }
            // Car Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.CallButtonCar.Val.IndexOf(HallCallBtn) >= 0))
            {
                ret = true;
            }


            return ret;
        }

        /// <summary>
        /// Each reserved byte must be zero. An index other than 1, 2 or 3 matches no case and
        /// returns false.
        /// </summary>
        public Boolean ChkReserve(Int32 index)
        {
            Boolean ret = false;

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
                case 3:
                    if (Reserve3 == 0)
                    {
                        ret = true;
                    }
                    break;
            }
            return ret;
        }

        /// <summary>
        /// The hall or car range is chosen by VerifyType, and both bounds are inclusive. For any
        /// other VerifyType the result is false.
        /// </summary>
        public Boolean ChkGettingFloor()
        {
            Boolean ret = false;

            // Hall Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.GettingFloorHall.Min <= GettingFloor) && (GettingFloor <= DataLimit.GettingFloorHall.Max))
            {
                ret = true;
            }

            // Car Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.GettingFloorCar.Min <= GettingFloor) && (GettingFloor <= DataLimit.GettingFloorCar.Max))
            {
                ret = true;
            }
            return ret;
        }

        public Boolean ChkDstFloor()
        {
            Boolean ret = false;

            // && binds tighter than ||, so a value passes when it lies in the range, or equals
            // 65535, or equals 65520.
            if ((DataLimit.DstFloor.Min <= DstFloor) && (DstFloor <= DataLimit.DstFloor.Max) ||
                (DstFloor == 65535) || (DstFloor == 65520))
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Selects the hall or car door list by VerifyType. For any other type the result is false.
        /// </summary>
        public Boolean ChkGettingDoor()
        {
            Boolean ret = false;

            // Hall Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.GettingDoorHall.Val.IndexOf(GettingDoor) >= 0))
            {
                ret = true;
            }

            // Car Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.GettingDoorCar.Val.IndexOf(GettingDoor) >= 0))
            {
                ret = true;
            }
            return ret;
        }

        public Boolean ChkDstDoor()
        {
            Boolean ret = false;

            if ((DataLimit.DstDoor.Val.IndexOf(DstDoor) >= 0))
            {
                ret = true;
            }
            return ret;
        }

        public Boolean ChkEleCallAttr()
        {
            Boolean ret = false;

            // Passes when the value is in the listed attributes, or lies in the inclusive
            // CallAttrBit range; meeting either condition is enough.
            if ((DataLimit.CallAttr.Val.IndexOf(EleCallAttr) >= 0) ||
               ((DataLimit.CallAttrBit.Min <= EleCallAttr) && (EleCallAttr <= DataLimit.CallAttrBit.Max)))
            {
                ret = true;
            }

            return ret;
        }

        public Boolean ChkNonStop()
        {
            Boolean ret = false;

            if (DataLimit.NonStop.Val.IndexOf(NonStop) >= 0)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Selects the hall or car registration-mode list by VerifyType. For any other type the
        /// result is false.
        /// </summary>
        public Boolean ChkCallRegMode()
        {
            Boolean ret = false;

            // Hall Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_HALL) && (DataLimit.CallRegstModeHall.Val.IndexOf(CallRegMode) >= 0))
            {
                ret = true;
            }

            // Car Call
            if ((VerifyType == ConstData.LL_VERIFY_TYPE_CAR) && (DataLimit.CallRegstModeCar.Val.IndexOf(CallRegMode) >= 0))
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Zeroes every parsed field in place and reuses the existing HeaderReserve array.
        /// PilotNumber and DataLimit are left unchanged.
        /// </summary>
        private void InitZeroClear()
        {
            Identifier     = 0;
            DataLength     = 0;
            DstDevType     = 0;
            DstDevNumber   = 0;
            SrcDevType     = 0;
            SrcDevNumber   = 0;

            for (int cnt = 0; cnt < HeaderReserve.Length; cnt++)
            {
                HeaderReserve[cnt] = 0;
            }

            CmndNumber     = 0;
            CmndLength     = 0;
            DevNumber      = 0;
            VerifyType     = 0;
            VerifyLocation = 0;
            HallCallBtn    = 0;
            Reserve1       = 0;
            GettingFloor   = 0;
            DstFloor       = 0;
            GettingDoor    = 0;
            DstDoor        = 0;
            EleCallAttr    = 0;
            NonStop        = 0;
            CallRegMode    = 0;
            SeqNumber      = 0;
            Reserve2       = 0;
            Reserve3       = 0;
        }
    }

    /// <summary>
    /// Parses a 20-byte packet: the same 12-byte header, then eight single-byte data fields.
    /// DataLimit is not created here, and this class has no check method.
    /// </summary>
    public class SmartphoneInfo : HeaderData
    {
        // Data field data
        public byte CmndNumber;    // Command Number
        public byte CmndLength;    // Command Length
        public byte EleNumber;     // Ele Number
        public byte CarPosArrive;  // Car Pos
        public byte CarPosDisp;    // Car Pos
        public byte ArriveCheck1;  // Arrive Check1
        public byte ArriveCheck2;  // Arrive Check2
        public byte Reserve1;      // Reserve1

        private Int32 PilotNumber;

        public SmartphoneInfo()
        {
            HeaderReserve = new byte[4];
        }

        /// <summary>
        /// Returns 2 when PacketLen is under 20 bytes, with nothing parsed; bytes past 20 are
        /// ignored. Otherwise it returns 0: the values are not checked.
        /// </summary>
        public Int32 Analyze(byte[] Packet, Int32 PacketLen, Int32 PilotNum)
        {
            Int32 index = 0;
            InitZeroClear();
            // set param
            PilotNumber = PilotNum;

            // Length check
            if (PacketLen < 20)
            {
                return 2;   // error
            }

            // The same high-byte-first decoding as SingleFloor. Any bytes past index 19 are never
            // touched.
            Identifier = (UInt16)(Packet[index++] * 256 + Packet[index++]);
            DataLength = (UInt16)(Packet[index++] * 256 + Packet[index++]);
            DstDevType = Packet[index++];
            DstDevNumber = Packet[index++];
            SrcDevType = Packet[index++];
            SrcDevNumber = Packet[index++];

            for (int cnt = 0; cnt < HeaderReserve.Length; cnt++)
            {
                HeaderReserve[cnt] = Packet[index++];
            }

            CmndNumber = Packet[index++];
            CmndLength = Packet[index++];
            EleNumber = Packet[index++];
            CarPosArrive = Packet[index++];
            CarPosDisp = Packet[index++];
            ArriveCheck1 = Packet[index++];
            ArriveCheck2 = Packet[index++];
            Reserve1 = Packet[index++];

            return 0;
        }

        /// <summary>
        /// Clears the header and the eight data bytes so that a short packet leaves all fields at
        /// 0. PilotNumber is not reset.
        /// </summary>
        private void InitZeroClear()
        {
            Identifier     = 0;
            DataLength     = 0;
            DstDevType     = 0;
            DstDevNumber   = 0;
            SrcDevType     = 0;
            SrcDevNumber   = 0;

            for (int cnt = 0; cnt < HeaderReserve.Length; cnt++)
            {
                HeaderReserve[cnt] = 0;
            }

            CmndNumber = 0;
            CmndLength   = 0;
            EleNumber    = 0;
            CarPosArrive = 0;
            CarPosDisp   = 0;
            ArriveCheck1 = 0;
            ArriveCheck2 = 0;
            Reserve1     = 0;
        }
    }

    /// <summary>
    /// Holds four independent lists. Nothing here keeps their lengths equal, so code that reads
    /// them by a shared index must keep them in step itself.
    /// </summary>
    public class FilterOption
    {
        public List<string> Name      = new List<string>();
        public List<Int32> Val        = new List<Int32>();
        public List<Boolean> Enabled  = new List<Boolean>();
        public List<Color> GridColor  = new List<Color>();
    }

    /// <summary>
    /// Groups references to existing controls without creating any, so every field is null until a
    /// caller assigns it. The F and R groups declare the same three kinds of control.
    /// </summary>
    public class SmartphoneInfoSetting
    {
        public ComboBox        cmbEleCarNum;
        public NumericUpDown   spnPosArrive;
        public NumericUpDown   spnPosDisp;
        public CheckBox        chkUpDir;
        public CheckBox        chkDnDir;
        public CheckBox        chkCancel;

        public CheckBox        chkUpArriveF;
        public CheckBox        chkDnArriveF;
        public ComboBox        cmbDoorStateF;

        public CheckBox        chkUpArriveR;
        public CheckBox        chkDnArriveR;
        public ComboBox        cmbDoorStateR;
    }

    public class EleCallInfoSetting
    {
        public ComboBox cmbDirection;
        public ComboBox cmbEleCarNum;
        public ComboBox cmbAttribute;
        public ComboBox cmbDeck;
        public Byte     bytFloorLen_F;
        public Byte     bytFloorLen_R;
        public byte[]   bytFloorData_F;
        public byte[]   bytFloorData_R;

        /// <summary>
        /// The floor buffers are fixed at 32 bytes and the lengths start at 0. Nothing here keeps
        /// bytFloorLen_F or bytFloorLen_R at or below the 32-byte buffer size.
        /// </summary>
        public EleCallInfoSetting()
        {
            bytFloorLen_F  = 0;
            bytFloorLen_R  = 0;
            bytFloorData_F = new byte[32];
            bytFloorData_R = new byte[32];
        }
    }

    /// <summary>
    /// Only stores control references; both TextBox arrays stay null until a caller assigns them.
    /// </summary>
    public class GeneralPktSetting
    {
        public ComboBox     cmbComType;
        public Label        lblIPaddress;
        public TextBox[]    txtIPaddress;
        public ComboBox     cmbDevType;
        public NumericUpDown spnDevNum;
        public TextBox      txtSndIntval;
        public CheckBox     chkSndCont;
        public TextBox[]    txtData;
        public Label        lblData;
    }

    /// <summary>
    /// All three values start at 0. Nothing here keeps min at or below def, or def at or below max.
    /// </summary>
    public class  GeneralPktIntval
    {
        public Int32 def;
        public Int32 min;
        public Int32 max;
    }
}
