/*
 * Routes one received packet to the parser object for its command byte, then, for most command
 * types, runs that parser's rule check when parsing returned 0. One instance of each parser is
 * created up front and reused for every packet. After a call, the matching parser's fields hold
 * the latest decoded values, and CmndNumber tells the caller which parser to read. The result is
 * the parser's code, the check's code, or 0 when no case matches.
 */
using System;

namespace ELSGW_Emulator
{
    public class PacketAnalyze
    {
        /// <summary>
        /// Each parser lives as long as this object; its decoded fields are overwritten by the next
        /// packet with the same command.
        /// </summary>
        public HeartBeat        HeartBeatData;
        public SingleFloor      SingleFloorData;
        public MultiFloor       MultiFloorData;
        public EleOperation     EleOperationData;
        public VerifyAccept     VerifyAcceptData;
        public TimeInfo         TimeInfoData;
        public FloorUnlock      FloorUnlockData;
        public ServiceFloorRequest  ServFlrReqData;
        public ServiceFloorReply    ServFlrRepData;
        public PowerON          PowerOnData;
        public SmartphoneInfo   SmphnInfo;
        public ElevatorCallInfo EleCallInfo;
        public GeneralPkt       GeneralPktData;

        /// <summary>
        /// Command byte of the last packet. It is reset to 0 at the start of each Analyze and stays
        /// 0 when the packet is too short.
        /// </summary>
        public byte             CmndNumber;

        public PacketAnalyze()
        {
            HeartBeatData       = new HeartBeat();
            SingleFloorData     = new SingleFloor();
            MultiFloorData      = new MultiFloor();
            EleOperationData    = new EleOperation();
            VerifyAcceptData    = new VerifyAccept();
            TimeInfoData        = new TimeInfo();
            FloorUnlockData     = new FloorUnlock();
            ServFlrReqData      = new ServiceFloorRequest();
            ServFlrRepData      = new ServiceFloorReply();
            PowerOnData         = new PowerON();
            SmphnInfo           = new SmartphoneInfo();
            EleCallInfo         = new ElevatorCallInfo();
            GeneralPktData      = new GeneralPkt();

            CmndNumber          = 0;
        }

        public int Analyze(byte[] Packet, int PacketLen, int PilotNum)
        {
            int     Res = 0;

            CmndNumber = 0;

            // The parsers shown read 12 header bytes before their command byte, so 13 bytes are
            // the least that can carry a command byte. Each parser then applies its own larger
            // minimum.
            if (PacketLen < 13)
            {
                return 2;
            }

            // The dispatch reads the command byte at ConstData.LL_HEADER_SIZE and relies on it
            // sitting where each parser reads CmndNumber.
            CmndNumber = Packet[ConstData.LL_HEADER_SIZE];

            // There is no default case: an unmatched command byte runs no parser and returns 0.
            switch (CmndNumber)
            {
                // Heartbeat
                case ConstData.LL_COMMAND_HEARTBEAT:
                    Res = HeartBeatData.Analyze(Packet, PacketLen, PilotNum);
                    if (Res == 0)
                    {
                        Res = HeartBeatData.CheckHeartBeatData();
                    }
                    break;

                // Single Floor call
                case ConstData.LL_COMMAND_SINGLE_FLOOR:
                    Res = SingleFloorData.Analyze(Packet, PacketLen, PilotNum);
                    if (Res == 0)
                    {
                        Res = SingleFloorData.CheckSingleFloorData();
                    }
                    break;

                // Multi Floor call
                case ConstData.LL_COMMAND_MULTI_FLOOR:
                    Res = MultiFloorData.Analyze(Packet, PacketLen, PilotNum);
                    if(Res == 0)
                    {
                        Res = MultiFloorData.CheckMultiFloorData();
                    }
                    break;

                // Elevator Operation
                case ConstData.LL_COMMAND_ELE_OPERATION:
                    Res = EleOperationData.Analyze(Packet, PacketLen, PilotNum);
                    if(Res == 0)
                    {
                        Res = EleOperationData.CheckEleOperationData();
                    }
                    break;

                // Verification Acceptance
                case ConstData.LL_COMMAND_VERIFY_ACCEPT:
                    // The VerifyAccept, ServiceFloorReply, ElevatorCallInfo, SmartphoneInfo and
                    // general-send cases only parse; their return value is not followed by a rule
                    // check.
                    Res = VerifyAcceptData.Analyze(Packet, PacketLen, PilotNum);
                    break;

                // Time Info
                case ConstData.LL_COMMAND_TIME_INFO:
                    Res = TimeInfoData.Analyze(Packet, PacketLen, PilotNum);
                    if (Res == 0) { Res = TimeInfoData.CheckTimeInfoData(); }
                    break;

                // Floor Unlock
                case ConstData.LL_COMMAND_FLOOR_UNLOCK:
                    Res = FloorUnlockData.Analyze(Packet, PacketLen, PilotNum);
                    if (Res == 0){ Res = FloorUnlockData.CheckFloorUnlockData(); }
                    break;

                // Service Floor Request
                case ConstData.LL_COMMAND_SERVICE_FLR_REQ:
                    Res = ServFlrReqData.Analyze(Packet, PacketLen, PilotNum);
                    if (Res == 0){ Res = ServFlrReqData.CheckServFlrReqData(); }
                    break;

                // Service Floor Reply
                case ConstData.LL_COMMAND_SERVICE_FLR_REP:
                    Res = ServFlrRepData.Analyze(Packet, PacketLen, PilotNum);
                    break;

                // Power ON
                case ConstData.LL_COMMAND_POWER_ON:
                    Res = PowerOnData.Analyze(Packet, PacketLen, PilotNum);
                    if (Res == 0){ Res = PowerOnData.CheckPowerOnData(); }
                    break;

                // Elevator call information
                case ConstData.LL_COMMAND_ELE_CALL_INFO:
                    Res = EleCallInfo.Analyze(Packet, PacketLen, PilotNum);
                    break;

                // Smartphone information
                case ConstData.LL_COMMAND_SMARTPHONE_INFO:
                    Res = SmphnInfo.Analyze(Packet, PacketLen, PilotNum);
                    break;

                // General packet
                case ConstData.LL_COMMAND_GENERAL_PKT_RCV:
                    // The receive and send cases share GeneralPktData, so either one overwrites
                    // the other's fields. Only the receive case runs CheckGeneralPktData.
                    Res = GeneralPktData.Analyze(Packet, PacketLen, PilotNum);
                    if(Res == 0){ Res = GeneralPktData.CheckGeneralPktData(); }
                    break;

                // General packet2
                case ConstData.LL_COMMAND_GENERAL_PKT_SND:
                    Res = GeneralPktData.Analyze(Packet, PacketLen, PilotNum);
                    break;

            }

            return Res;
        }

    }
}
