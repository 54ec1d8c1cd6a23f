/*
 * Parses and checks a general data packet, made of a 12-byte header, a command number and length,
 * the command data, and up to three padding bytes that bring the command part to a multiple of
 * four. Analyze must run first: it clears the fields, stores the pilot number and packet length,
 * decodes the bytes and records whether the padding is malformed. CheckGeneralPktData then checks
 * the stored fields in turn and returns 1 at the first one that fails. Some limits, such as the
 * allowed source device types, come from the LimitValue tables loaded from the ini file when the
 * object is built.
 */
using System;

namespace ELSGW_Emulator
{
	/// <summary>
	/// 【一般データ電文クラス】
	/// </summary>
	public  class GeneralPkt : HeaderData
	{
		public Byte		CmndNumber;			// コマンド番号
		public Byte		CmndLength;			// コマンド長
		public Byte[]	bytData;			// コマンドデータ
		public Byte[]	Padding;			// パディング
		public Byte		PaddingLen;			// パディング長
		/// <summary>
		/// Pilot number from the last Analyze call; it selects the four destination numbers this
		/// pilot owns.
		/// </summary>
		private int		PilotNumber;
		/// <summary>
		/// Received length from the last Analyze call, which ChkDataLength compares with
		/// DataLength.
		/// </summary>
		private int		PacketLength;
		/// <summary>
		/// Analyze sets this when the trailing byte count differs from the expected padding;
		/// ChkPadding fails while it is true.
		/// </summary>
		private bool	PaddingErr = false;

		/// <summary>
		/// 変数初期化
		/// </summary>
		public GeneralPkt()
		{
			HeaderReserve = new Byte[4];
			Padding = new Byte[3];
			DataLimit = new LimitValue();
		}
		/// <summary>
		/// 受信電文をデータ解析
		/// </summary>
		/// <param name="Packet">受信電文</param>
		/// <param name="PacketLen">受信電文データサイズ</param>
		/// <param name="PilotNum">パイロット番号</param>
		/// <returns>取得結果(0:成功, 2:電文サイズ不正, 3:パディング異常, 4:パディング長不正)</returns>
		public int Analyze(Byte[] Packet, int PacketLen, int PilotNum)
		{
			int	Ptr = 0;

			// bytData is not cleared here, so after an early return it still holds the previous
			// packet's command data.
			InitZeroClear();

			PilotNumber 	= PilotNum;
			PacketLength 	= PacketLen;
			PaddingErr		= false;

			// 受信電文長チェック
			if (PacketLen < 16)
			{
				return (2);
			}
			// Only lengths of 16 to 32 get past this point: a shorter packet returns 2 and a
			// longer one returns 3, before any byte is read.
			if (PacketLen > 32)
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

			// At least CmndLength bytes must follow byte 14, so that the command-data copy below
			// stays inside PacketLen.
			if ((PacketLen - (14 + CmndLength)) < 0)						// コマンドデータ
			{
				return (2);
			}

			// パディング長チェック
			int	PddLen = 2 + CmndLength;
			// Pads the command number, length and data to a multiple of four; e.g. CmndLength 5
			// gives 7 % 4 = 3, so PddLen = 1 and the expected length is 14 + 5 + 1 = 20.
			PddLen %= 4;
			if (PddLen != 0)
			{
				PddLen = 4 - PddLen;
			}

			if (PacketLen < (14 + CmndLength + PddLen))
			{
				PaddingErr = true;
			}

			// Counts the bytes beyond the expected padding; with CmndLength 5, PacketLen 22 gives
			// PddDiff 2 and 2 + 1 = 3 still fits Padding, while PacketLen 23 gives 3 + 1 = 4 and
			// returns 3.
			int	PddDiff = (PacketLen - (14 + CmndLength + PddLen));
			if (PddDiff > 0)
			{
				if ((PddDiff + PddLen) > Padding.Length)
				{
					return (3);
				}
				else
				{
					PaddingErr = true;
				}
			}

			// ｺﾏﾝﾄﾞﾃﾞｰﾀNG以外は受信電文保存
			bytData = new Byte[CmndLength]; 								// コマンドデータ
			for (int l = 0; l < bytData.Length; l++)					
			{
				bytData[l] = Packet[Ptr++];
			}

			// Return code 4 still leaves the command data and the received padding stored.
			if(PaddingErr == true)
			{
				// Stores the real trailing byte count, which may be smaller or larger than the
				// expected padding; at most three bytes are copied.
				PaddingLen = (Byte)(PacketLen - (14 + CmndLength));			// パディング長

				for (int l = 0; l < PaddingLen && l < Padding.Length; l++)	// パディング
				{
					Padding[l] = Packet[Ptr++];
				}

				return (4);
			}
			else
			{
				PaddingLen = 0;
				for (int l = 0; Ptr < PacketLen && l < Padding.Length; l++)	// パディング
				{
					Padding[l] = Packet[Ptr++];
					PaddingLen++;
				}
			}

			return (0);
		}

		/// <summary>
		/// 受信データチェック
		/// </summary>
		/// <returns>取得結果(0:成功, 1:エラー)</returns>
		public int CheckGeneralPktData()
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
			// パディング格納処理チェック
			if (ChkPadding() == false)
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

			// DataLength must count every received byte after the header.
			if (DataLength == (PacketLength - ConstData.LL_HEADER_SIZE))	// データ長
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

			if (DstDevType == ConstData.LL_MACHINE_TYPE_ELSGW)		//　送信先機器種別(エレベータ共有部下位通信装置)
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

			// 0xff passes for any pilot; otherwise pilot n owns numbers (n-1)*4+1 to (n-1)*4+4,
			// e.g. pilot 2 accepts 5 to 8.
			if ((DstDevNumber == 0xff) || 										// 送信先機器番号(運転手以外あて共通)
				(((PilotNumber - 1) * 4 + 1 <= DstDevNumber) &&  				// 送信先機器番号(運転手あて固有)
				(DstDevNumber <= ((PilotNumber - 1) * 4 + 4))))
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

			if (DataLimit.DeviceType.Val.IndexOf(SrcDevType) >= 0)
			{
				hantei = true;
			}

			return hantei;
		}
		/// <summary>
		/// コマンド長格納処理
		/// </summary>
		/// <returns>コマンド長格納結果(true:成功/false:失敗)</returns>
		public bool ChkCmndLength()
		{
			return CmndLength <= ConstData.LL_GENERAL_PACKET_DATA_MAX;
		}
		/// <summary>
		/// パディング格納処理
		/// </summary>
		/// <returns>パディング格納結果(true:成功/false:失敗)</returns>
		public bool ChkPadding()
		{
			bool hantei = false;

			// Slots beyond the received padding stay zero from InitZeroClear, so only a nonzero
			// received byte or PaddingErr makes this fail.
			if ((Padding[0] == 0) && (Padding[1] == 0) && (Padding[2] == 0) && (PaddingErr == false))
			{
				hantei = true;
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
			for (int i=0; i<Padding.Length; i++)
			{
				Padding[i] = 0;
			}
			PaddingLen		= 0;
		}
	}
}
