/*
 * One slot of the UDPsock receive ring, holding a datagram's bytes, length, local and sender
 * addresses, sender port and arrival time.
 */
using System;

namespace UDPhndl
{
    internal class UDPrcvdata
    {
        public int RcvLength;
        public byte[] RcvBuffer;
        public string ToAddr;
        public string FromAddr;
        public int FromPort;
        public System.DateTime RcvTime;

        /// <summary>
        /// 通信受信データクラス
        /// </summary>
        /// <param name="BuffSize">受信バッファサイズ</param>
        public UDPrcvdata(int BuffSize)
        {
            this.RcvBuffer = new byte[BuffSize];		//受信バッファクリア
            this.RcvLength = 0;							//受信データ長
            this.ToAddr = "";
            this.FromAddr = "";
        }
    }
}
