using System;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;

namespace UDPhndl
{
    /// <summary>
    /// Receives datagrams asynchronously into a ring of RecSize slots and sends through the same
    /// bound socket.
    /// </summary>
    class UDPsock
    {
        /// <summary>
        /// UDP通信クラス
        /// </summary>

        #region 　変数定義
        Socket Udpsock;								//受信ソケット宣言
        IPEndPoint LocalPoint;						//自送信するIPとポート
        /// <summary>
        /// v_re is the next slot to read and v_wr the next slot to write. When they are equal, the
        /// ring is empty.
        /// </summary>
        int v_re, v_wr;                             //受信データ管理変数
        int intBuffSize;							//受信バッファサイズ
        UDPrcvdata[] RcvData;                       //リングバッファ
        bool bl_CloseFlag;							//クローズフラグ
        bool bl_NoMessageFrom;						//ReceiveMessageFromAsync未実装(Mono)
        #endregion
        #region　コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="RecSize">データ受信配列数</param>
        /// <param name="BuffSize">データ受信バッファサイズ</param>
        public UDPsock( int RecSize, int BuffSize)
        {
            // 受信データー配列用メモリー確保
            this.RcvData = new UDPrcvdata[RecSize];
            // Every slot is allocated here, so the receive callback never allocates a buffer per
            // packet.
            for (int i = 0; i < RcvData.Length; i++)
            {
                RcvData[i] = new UDPrcvdata(BuffSize);
            }

            this.intBuffSize = BuffSize;
            this.v_re = 0;
            this.v_wr = 0;
        }
        #endregion
        #region メソッド
        #region パブリック
        /// <summary>
        /// 取得データ受信
        /// </summary>
        /// <param name="rcvdata">受信データ</param>
        /// <returns>受信データ有無　TRUE:あり　FALSE:なし</returns>
        public bool	 GetRcvPacket(ref UDPrcvdata rcvdata)
        {
            bool ret = false;

            // The ring is empty only when the read and write indices match.
            if (v_wr != v_re)
            {
                // The caller receives the slot's own array, not a copy. Any later write into this
                // slot shows through this reference.
                rcvdata.RcvBuffer = RcvData[v_re].RcvBuffer;
                rcvdata.RcvLength = RcvData[v_re].RcvLength;
                rcvdata.ToAddr = RcvData[v_re].ToAddr;
                rcvdata.FromAddr = RcvData[v_re].FromAddr;
                rcvdata.FromPort = RcvData[v_re].FromPort;
                rcvdata.RcvTime = RcvData[v_re].RcvTime;
                // Advance the read index with wraparound. With RecSize 4, the index goes 3 to 0.
                v_re = (v_re < RcvData.Length - 1) ? v_re + 1 : 0;
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// 送信データ取込
        /// </summary>
        /// <param name="ipAdr">相手IPアドレス</param>
        /// <param name="portNo">相手ポート番号</param>
        /// <param name="sData">送信データ</param>
        /// <param name="sCnt">送信データ長</param>
        /// <returns>送信処理結果　TRUE:成功　FALSE:失敗</returns>
        public bool PutSndPacket(string ipAdr, int portNo, Byte[] sData, int sCnt)
        {
            // Once Close has run, sends are refused without touching the disposed socket.
            if (this.bl_CloseFlag == true)
            {
                // クローズ処理後は送信データ取込しない
                return false;
            }
            try
            {
                // 送信データの送信先情報セット
                IPEndPoint ToPoint = new IPEndPoint(IPAddress.Parse(ipAdr), portNo);
                SocketAsyncEventArgs send = new SocketAsyncEventArgs();
                send.RemoteEndPoint = ToPoint;
                // Only the first sCnt bytes of sData are sent.
                send.SetBuffer(sData, 0, sCnt);

                // 送信要求発行
                this.Udpsock.SendToAsync(send);
                send.Dispose();
                return true;
            }
            catch (Exception A)
            {
                MessageBox.Show(A.Message);
                return false;
            }

        }
        /// <summary>
        /// ポートオープン
        /// </summary>
        /// <param name="ipAdr">自IPアドレス</param>
        /// <param name="portNo">自ポート番号</param>
        /// <param name="ipMulti">マルチキャストアドレス</param>
        /// <returns>オープン処理結果　TRUE:成功　FALSE:失敗</returns>
        public bool Open( string ipAdr, int portNo, string ipMulti)
        {
            try
            {
                // ソケットのオープンとバインド
                this.LocalPoint = new IPEndPoint(IPAddress.Parse(ipAdr), portNo);
                this.Udpsock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // Broadcast is enabled so that sends to a broadcast address are allowed on this
                // socket.
                this.Udpsock.EnableBroadcast = true;
                // The socket must be bound before joining a multicast group and before the first
                // receive is posted.
                this.Udpsock.Bind(this.LocalPoint);

                // マルチキャストを使用する場合
                if (ipMulti != "")
                {
                    // The group is joined on the interface of the bound local address.
                    MulticastOption mcstOpt = new MulticastOption(IPAddress.Parse(ipMulti), this.LocalPoint.Address);
                    this.Udpsock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, mcstOpt);
                }

                // 受信待機要求
                this.bl_CloseFlag = false;
                ListenMessage(ipAdr, portNo);

                return true;
            }
            catch (Exception A)
            {
                // The socket that failed to bind or join is not kept open.
                if (this.Udpsock != null) this.Udpsock.Close();
                MessageBox.Show(A.Message);
                return false;
            }
        }
        /// <summary>
        /// ポートクローズ
        /// </summary>
        /// <returns>クローズ処理結果　TRUE:成功　FALSE:失敗</returns>
        public bool Close()
        {
            try
            {
                // The flag is set before Shutdown and Close. A receive that completes during
                // teardown, or is woken by Shutdown, then returns without posting another receive.
                // Where the system refuses Shutdown on an unconnected UDP socket (Linux), the close
                // goes on all the same.
                this.bl_CloseFlag = true;
                try { Udpsock.Shutdown(SocketShutdown.Both); }
                catch (SocketException S) when (S.SocketErrorCode == SocketError.NotConnected) { }
                Udpsock.Close();
                return true;
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message);
                return false;
            }
        }
        #endregion
        #region プライベート
        /// <summary>
        /// UDPパケットの受信準備
        /// </summary>
        /// <param name="ipAdr">自IPアドレス</param>
        /// <param name="portNo">自ポート番号</param>
        private void ListenMessage(string ipAdr, int portNo)
        {
            // 受信要求セット
            IPEndPoint UserPoint = new IPEndPoint(IPAddress.Parse(ipAdr), portNo);
            SocketAsyncEventArgs rcvEvent = new SocketAsyncEventArgs();
            rcvEvent.RemoteEndPoint = UserPoint;
            // One buffer is shared by every receive on this event args object, because it is
            // reused on each repost.
            rcvEvent.SetBuffer(new byte[intBuffSize], 0, intBuffSize);
            rcvEvent.Completed += new EventHandler<SocketAsyncEventArgs>(this.OnReceiveCompleted);

            //受信開始
            PostReceive(rcvEvent);
        }
        /// <summary>
        /// Posts a receive. Where the runtime lacks ReceiveMessageFromAsync (Mono), ReceiveFromAsync
        /// is posted on the same event args, and the bound local address stands for ToAddr. A receive
        /// that completes at once raises no Completed event, so it is handed on here.
        /// </summary>
        private void PostReceive(SocketAsyncEventArgs e)
        {
            if (!this.bl_NoMessageFrom)
            {
                try
                {
                    if (!this.Udpsock.ReceiveMessageFromAsync(e)) { OnReceiveCompleted(this, e); }
                    return;
                }
                catch (NotImplementedException)
                {
                    this.bl_NoMessageFrom = true;
                }
            }
            if (!this.Udpsock.ReceiveFromAsync(e)) { OnReceiveCompleted(this, e); }
        }
        /// <summary>
        /// UDPパケットの受信完了時のコールバック処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnReceiveCompleted(object sender, SocketAsyncEventArgs e)
        {
            int v_nextWr;

            //クローズ後はスルーする
            if (this.bl_CloseFlag == true)
            {
                // No further receive is posted, so the receive loop ends here.
                return;
            }
            else
            {
                //次の書き込みアドレスが読み込みと等しいならは受信取込バッファフル
                v_nextWr = (this.v_wr < RcvData.Length - 1) ? this.v_wr + 1 : 0;
                // When the ring is full, or the datagram is empty or failed, it is dropped, but
                // receiving still continues.
                if ((v_nextWr != this.v_re) && (e.BytesTransferred != 0) && (e.SocketError == SocketError.Success))
                {
                    //受信データを蓄積
                    RcvData[this.v_wr].RcvLength = e.BytesTransferred;
                    RcvData[this.v_wr].ToAddr = this.bl_NoMessageFrom ? this.LocalPoint.Address.ToString() : e.ReceiveMessageFromPacketInfo.Address.ToString();
                    // The remote endpoint is written as "address:port" and split at the colon.
                    string[] strAddrPort = e.RemoteEndPoint.ToString().Split(':');
                    RcvData[this.v_wr].FromAddr = strAddrPort[0];
                    RcvData[this.v_wr].FromPort = int.Parse(strAddrPort[1]);
                    RcvData[this.v_wr].RcvTime = DateTime.Now;
                    // The whole receive buffer is copied. RcvLength marks how much of it is valid.
                    e.Buffer.CopyTo(RcvData[this.v_wr].RcvBuffer,0);
                    // The write index is published only after the slot is filled, so the reader
                    // never sees a half-written slot.
                    this.v_wr = v_nextWr;
                }
                //再度受信要求 (a receive aborted by the close of its socket ends its loop)
                if (e.SocketError != SocketError.OperationAborted) PostReceive(e);
            }
        }
        #endregion
        #endregion
    }
}
