/*
 * Parses and checks a fixed-size heartbeat packet, made of the same 12-byte header followed by a
 * command number, a command length and six data bytes. Analyze clears every field, stores the
 * pilot number, rejects any length other than header plus heartbeat data size, and decodes the
 * bytes in order. CheckHeartBeatData then runs the field checks in turn and returns 1 at the first
 * failure, so Analyze must already have run on the same packet. Most checks here compare against
 * fixed values; only the source number ranges and the To-Ele values come from the ini-loaded
 * LimitValue tables.
 */
using System;

namespace ELSGW_Emulator
{
	/// <summary>
	/// 【ハートビートデータ電文クラス】
	/// </summary>
	public  class HeartBeat : HeaderData
	{
		public Byte	CmndNumber;			// コマンド番号
		public Byte	CmndLength;			// コマンド長
		public Byte	ToEleData;			// To-Eleのデータ
		public Byte	EleData1;			// ①エレベータから受信したデータ
		public Byte	EleData2;			// ②エレベータから受信したデータ
		public Byte	Reserve1;			// データ予約域
		public Byte	Reserve2;			// データ予約域
		public Byte	Reserve3;			// データ予約域
		/// <summary>
		/// Set by Analyze; ChkSrcDevNumber uses it to reject this pilot's own device numbers.
		/// </summary>
		private int	PilotNumber;

		/// <summary>
		/// 変数初期化
		/// </summary>
		public HeartBeat()
		{
			HeaderReserve = new Byte[4];
			DataLimit = new LimitValue();
		}

		/// <summary>
		/// 受信電文をデータ解析
		/// </summary>
		/// <param name="Packet">受信電文</param>
		/// <param name="PacketLen">受信電文データサイズ</param>
		/// <param name="PilotNum">パイロット番号</param>
		/// <returns>取得結果(0:成功, 2:電文サイズ不正, 3:電文サイズ超過)</returns>
		public int Analyze(Byte[] Packet, int PacketLen, int PilotNum)
		{
			int Ptr = 0;

			InitZeroClear();

			PilotNumber 	= PilotNum;

			// 受信電文長チェック
			if (PacketLen < ConstData.LL_HEADER_SIZE + ConstData.LL_HEART_BEAT_DATA_SIZE)
			{
				return (2);
			}
			if (PacketLen > ConstData.LL_HEADER_SIZE + ConstData.LL_HEART_BEAT_DATA_SIZE)
			{
				return (3);
			}

			Identifier		= (UInt16)((Packet[Ptr++] << 8) + Packet[Ptr++]);	// 識別符号
			DataLength		= (UInt16)((Packet[Ptr++] << 8) + Packet[Ptr++]);	// データ長
			DstDevType		= Packet[Ptr++];								// 送信先機器種別
			DstDevNumber	= Packet[Ptr++];								// 送信先機器番号
			SrcDevType		= Packet[Ptr++];								// 送信元機器種別
			SrcDevNumber	= Packet[Ptr++];								// 送信元機器番号

			for (int j = 0; j < HeaderReserve.Length; j++)					// ヘッダー予約域
			{
				HeaderReserve[j]= Packet[Ptr++];
			}

			CmndNumber		= Packet[Ptr++];								// コマンド番号
			CmndLength		= Packet[Ptr++];								// コマンド長
			ToEleData		= Packet[Ptr++];								// To-Eleのデータ
			EleData1		= Packet[Ptr++];								// ①エレベータから受信したデータ
			EleData2		= Packet[Ptr++];								// ②エレベータから受信したデータ
			Reserve1		= Packet[Ptr++];								// データ予約域
			Reserve2		= Packet[Ptr++];								// データ予約域
			// This is the last byte, so the pointer is not advanced.
			Reserve3		= Packet[Ptr];									// データ予約域

			return (0);
		}

		/// <summary>
		/// 受信データチェック
		/// </summary>
		/// <returns>取得結果(0:成功, 1:エラー)</returns>
		public int CheckHeartBeatData()
		{
			// 識別符号格納処理チェック
			if (ChkIDcode() == false)
			{
				return (1);
			}
			// データ長格納処理チェック
			if (ChkDataLength() == false)
			{
				return (1);
			}
			// 送信先機器種別格納処理チェック
			if (ChkDstDevType() == false)
			{
				return (1);
			}
			// 送信先機器番号格納処理チェック
			if (ChkDstDevNumber() == false)
			{
				return (1);
			}
			// 送信元機器種別格納処理チェック
			if (ChkSrcDevType() == false)
			{
				return (1);
			}
			// 送信元機器番号格納処理チェック
			if (ChkSrcDevNumber() == false)
			{
				return (1);
			}
			// ヘッダー予約域格納処理チェック
			if (ChkHeaderReserve() == false)
			{
				return (1);
			}
			// コマンド長格納処理チェック
			if (ChkCmndLength() == false)
			{
				return (1);
			}
			// To-Eleのデータ格納処理チェック
			if (ChkToEleData() == false)
			{
				return (1);
			}
			// ①エレベータから受信したデータ格納処理チェック
			if (ChkEleData1() == false)
			{
				return (1);
			}
			// ②エレベータから受信したデータ格納処理チェック
			if (ChkEleData2() == false)
			{
				return (1);
			}
			// データ予約域
			if (ChkHBReserve(0) == false || ChkHBReserve(1) == false || ChkHBReserve(2) == false)
			{
				return (1);
			}

			return (0);
		}
		/// <summary>
		/// データ長格納処理
		/// </summary>
		/// <returns>データ長格納結果(true:成功/false:失敗)</returns>
		public bool ChkDataLength()
		{
			bool hantei = false;

			// A fixed value rather than one derived from PacketLen; Analyze has already forced
			// PacketLen to header plus this size.
			if(DataLength == ConstData.LL_HEART_BEAT_DATA_SIZE)	// データ長（コマンド長＋2）
			{
				hantei = true;
			}

			return hantei;
		}
		/// <summary>
		/// 送信先機器種別格納処理
		/// </summary>
		/// <returns>送信先機器種別格納結果(true:成功/false:失敗)</returns>
		public bool ChkDstDevType()
		{
			bool hantei = false;

			if(DstDevType == ConstData.LL_MACHINE_TYPE_ALL)	//　送信先機器種別(共通)
			{
				hantei = true;
			}

			return hantei;
		}
		/// <summary>
		/// 送信先機器番号格納処理
		/// </summary>
		/// <returns>送信先機器番号格納結果(true:成功/false:失敗)</returns>
		public bool ChkDstDevNumber()
		{
			bool hantei = false;

			// Heartbeats must be sent to the common address; a pilot-specific number fails.
			if(DstDevNumber == 0xff)	// 送信先機器番号(共通)
			{
				hantei = true;
			}

			return hantei;
		}
		/// <summary>
		/// 送信元機器種別格納処理
		/// </summary>
		/// <returns>送信元機器種別格納結果(true:成功/false:失敗)</returns>
		public bool ChkSrcDevType()
		{
			bool hantei = false;

			// Five source types are accepted from a fixed set, while the general packet uses the
			// DEVICE_TYPE list from the ini file instead.
			if ((SrcDevType == 0x11) ||		// エレベータ共有部上位通信装置
				(SrcDevType == ConstData.LL_MACHINE_TYPE_ELSGW) ||		// エレベータ共有部下位通信装置
				(SrcDevType == ConstData.LL_MACHINE_TYPE_SCPROC) ||		// SCPC
				(SrcDevType == 0x21) || 	// 運転手
				(SrcDevType == 0x22))		// 管理モニター端末
			{
				hantei = true;
			}

			return hantei;
		}
		/// <summary>
		/// 送信元機器番号格納処理
		/// </summary>
		/// <returns>送信元機器番号格納結果(true:成功/false:失敗)</returns>
		public bool ChkSrcDevNumber()
		{
			bool hantei = false;

			// The allowed number range depends on the source type, so ChkSrcDevType's result
			// decides which limits apply here.
			if (SrcDevType == ConstData.LL_MACHINE_TYPE_SCPROC)	//　（SCPC）
			{
				if ((DataLimit.ScprocNumber.Min <= SrcDevNumber) && (SrcDevNumber <= DataLimit.ScprocNumber.Max ))
				{
					hantei = true;
				}
			}
			else if (SrcDevType == ConstData.LL_MACHINE_TYPE_ELSGW)		//　(エレベータ共有部下位通信装置)
			{
				// パイロットn：(n−1)×4+1 ～ (n−1)×4+4 の範囲外なら正常
				int PilotDevNumberMin = ((PilotNumber - 1) * 4) + 1;
				int PilotDevNumberMax = ((PilotNumber - 1) * 4) + 4;

				// The reverse of the destination rule: for pilot 1, numbers 1 to 4 fail and 5
				// passes, so a heartbeat from this pilot's own range is refused.
				if ((PilotDevNumberMin > SrcDevNumber) || (SrcDevNumber > PilotDevNumberMax))
				{
					hantei = true;
				}
			}
			else	//　(エレベータ共有部上位通信装置) or (運転手) or (管理モニター端末)
			{
				// Covers every remaining source type, using one shared range.
				if ((DataLimit.SeacNumber.Min <= SrcDevNumber) && (SrcDevNumber <= DataLimit.SeacNumber.Max ))
				{
					hantei = true;
				}
			}

			return hantei;
		}
		/// <summary>
		/// コマンド長格納処理
		/// </summary>
		/// <returns>コマンド長格納結果(true:成功/false:失敗)</returns>
		public bool ChkCmndLength()
		{
			bool hantei = false;

			// Six matches the six data bytes from ToEleData through Reserve3.
			if (CmndLength == 0x06)		// コマンド長
			{
				hantei = true;
			}

			return hantei;
		}
		/// <summary>
		/// To-Eleのデータ格納処理
		/// </summary>
		/// <returns>To-Eleのデータ格納結果(true:成功/false:失敗)</returns>
		public bool ChkToEleData()
		{
			bool hantei = false;

			// ToEleData must appear among the values of the TO_ELE_DATA ini section.
			if (DataLimit.ToEleData.Val.IndexOf(ToEleData) >= 0)
			{
				hantei = true;
			}

			return hantei;
		}
		/// <summary>
		/// ①エレベータから受信したデータ格納処理
		/// </summary>
		/// <returns>①エレベータから受信したデータ格納結果(true:成功/false:失敗)</returns>
		public bool ChkEleData1()
		{
			//　To-Eleの値が、0x00の時：0x00、0x00以外の時：-
			if ((ToEleData == 0x00) && (EleData1 != 0x00))
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// ②エレベータから受信したデータ格納結果
		/// </summary>
		/// <returns>②エレベータから受信したデータ格納結果(true:成功/false:失敗)</returns>
		public bool ChkEleData2()
		{
			//　To-Eleの値が、0x00の時：0x00、0x00以外の時：-
			if ((ToEleData == 0x00) && (EleData2 != 0x00))
			{
				return false;
			}

			return true;
		}
		/// <summary>
		/// データ予約域
		/// </summary>
		/// <returns>取得結果(true:成功/false:失敗)</returns>
		public bool ChkHBReserve(int idx)
		{
			bool hantei = false;

			// Index 0 to 2 selects Reserve1 to Reserve3; any other index returns false.
			switch (idx)
			{
				case 0:
					if (Reserve1 == 0)
					{
						hantei = true;
					}
					break;
				case 1:
					if (Reserve2 == 0)
					{
						hantei = true;
					}
					break;
				case 2:
					if (Reserve3 == 0)
					{
						hantei = true;
					}
					break;
			}

			return hantei;
		}

		/// <summary>
		/// ゼロクリア
		/// </summary>
		private void InitZeroClear()
		{
			Identifier		= 0;
			DataLength		= 0;
			DstDevType		= 0;
			DstDevNumber	= 0;
			SrcDevType		= 0;
			SrcDevNumber	= 0;
			for (int i=0; i<HeaderReserve.Length; i++)
			{
				HeaderReserve[i] = 0;
			}
			CmndNumber		= 0;
			CmndLength		= 0;
			ToEleData		= 0;
			EleData1		= 0;
			EleData2		= 0;
			Reserve1		= 0;
			Reserve2		= 0;
			Reserve3		= 0;
		}
	}
}
