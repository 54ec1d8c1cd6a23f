/*
 * Protocol constants used when building and parsing packets: header and data sizes, the fixed ID
 * code, device type codes, command codes, verification types, and the result codes of packet
 * analysis.
 */
using System;

namespace ELSGW_Emulator
{
    class ConstData
    {
        // アプリケーション名
        public const string LL_APPLICATION_NAME = "ELSGW Emulator";

        // データグリッドのパターン
        public const Byte LL_RECV_GRID = 0;
        public const Byte LL_SEND_GRID = 1;
 
        // サイズ定義
        public const byte LL_HEADER_SIZE              = 12; // 共通ヘッダのサイズ
        public const byte LL_HEART_BEAT_DATA_SIZE     = 8;  // ハートビートのデータ部のサイズ
        public const byte LL_ELE_INFO_DATA_SIZE       = 20; // エレベータ情報のデータ部のサイズ
        public const byte LL_ELE_OPERATION_DATA_SIZE  = 8;  // エレベータ操作情報のデータ部のサイズ
        public const byte LL_ELE_ACCEPT_DATA_SIZE     = 8;  // 呼び内容検証完了通知のデータ部のサイズ
        public const byte LL_FLOOR_UNLOCK_DATA_SIZE   = 8;  // 階床ロック解除指令のデータ部のサイズ
        public const byte LL_SERVICE_FLOOR_REQ_DATA_SIZE = 12;  // サービス利用可能階床の情報（要求）のデータ部のサイズ
        public const byte LL_GENERAL_PACKET_SIZE_MAX  = 20; // 汎用パケットの最大長
        public const byte LL_GENERAL_PACKET_DATA_MAX  = 17; // 汎用パケットデータ部の最大長

        // 共通ヘッダの固定値
        public const ushort LL_ID_CODE          = 0x1750; // ID CODE

        // 識別子定義
        public const byte LL_MACHINE_TYPE_ELSGW = 0x01; // ELSGW
        public const byte LL_MACHINE_TYPE_SEAC = 0x11; // 座標演算サーバ
        public const byte LL_MACHINE_TYPE_SCPROC = 0x12; // 出力処理サーバ
        public const byte LL_MACHINE_TYPE_DC = 0x21; // 呼び内容検証装置
        public const byte LL_MACHINE_TYPE_SMARTPHONE = 0x22; // スマートフォン
        /// <summary>
        /// The sixteen "other" device codes run without gaps from 0xE0 to 0xEF.
        /// </summary>
        public const byte LL_MACHINE_TYPE_OTHER01 = 0xE0; // その他01
        public const byte LL_MACHINE_TYPE_OTHER02 = 0xE1; // その他02
        public const byte LL_MACHINE_TYPE_OTHER03 = 0xE2; // その他03
        public const byte LL_MACHINE_TYPE_OTHER04 = 0xE3; // その他04
        public const byte LL_MACHINE_TYPE_OTHER05 = 0xE4; // その他05
        public const byte LL_MACHINE_TYPE_OTHER06 = 0xE5; // その他06
        public const byte LL_MACHINE_TYPE_OTHER07 = 0xE6; // その他07
        public const byte LL_MACHINE_TYPE_OTHER08 = 0xE7; // その他08
        public const byte LL_MACHINE_TYPE_OTHER09 = 0xE8; // その他09
        public const byte LL_MACHINE_TYPE_OTHER10 = 0xE9; // その他10
        public const byte LL_MACHINE_TYPE_OTHER11 = 0xEA; // その他11
        public const byte LL_MACHINE_TYPE_OTHER12 = 0xEB; // その他12
        public const byte LL_MACHINE_TYPE_OTHER13 = 0xEC; // その他13
        public const byte LL_MACHINE_TYPE_OTHER14 = 0xED; // その他14
        public const byte LL_MACHINE_TYPE_OTHER15 = 0xEE; // その他15
        public const byte LL_MACHINE_TYPE_OTHER16 = 0xEF; // その他16

        /// <summary>
        /// 0xFF stands for every device type at once rather than for one device.
        /// </summary>
        public const byte LL_MACHINE_TYPE_ALL   = 0xFF; // 全ての装置

        public const byte LL_COMMAND_SINGLE_FLOOR = 0x01; // 単一階床呼びの通知
        public const byte LL_COMMAND_MULTI_FLOOR  = 0x02; // 複数階床呼びの通知
        public const byte LL_COMMAND_FLOOR_UNLOCK = 0x0F; // フロアロック解除指令
        /// <summary>
        /// Each request and reply pair here differs only in the 0x80 bit: 0x42 and 0xC2, and 0x4F
        /// and 0xCF for the general packet.
        /// </summary>
        public const byte LL_COMMAND_SERVICE_FLR_REQ = 0x42; // サービス利用可能階床の情報（要求）
        public const byte LL_COMMAND_GENERAL_PKT_RCV = 0x4F; // 汎用パケット（受信）
        public const byte LL_COMMAND_VERIFY_ACCEPT= 0x81; // 呼び内容認証完了の受け入れ
        public const byte LL_COMMAND_ELE_OPERATION = 0x91; // エレベータ操作情報の通知
        public const byte LL_COMMAND_SMARTPHONE_INFO = 0xA2; // スマートフォン端末情報の通知
        public const byte LL_COMMAND_SERVICE_FLR_REP = 0xC2; // サービス利用可能階床の情報（応答）
        public const byte LL_COMMAND_ELE_CALL_INFO = 0xC3; // エレベータ呼び情報の通知
        public const byte LL_COMMAND_GENERAL_PKT_SND = 0xCF; // 汎用パケット（送信）
        public const byte LL_COMMAND_HEARTBEAT = 0xF1; // ハートビート
        public const byte LL_COMMAND_TIME_INFO = 0xF2; // 日時情報
        public const byte LL_COMMAND_POWER_ON = 0xF3; // 電源ON

        public const byte LL_VERIFY_TYPE_HALL = 1; // ホールでの検証を要求
        public const byte LL_VERIFY_TYPE_CAR  = 2; // かごでの検証を要求

        // 受信解析結果
        public const int LL_ANALYZE_RESULT_PACKET_OK    = 0; // 受信パケットが正常
        public const int LL_ANALYZE_RESULT_PACKET_NG    = 1; // 受信パケットがNG（内容不正）
        public const int LL_ANALYZE_RESULT_PACKET_SHORT = 2; // 受信パケットが短い
        public const int LL_ANALYZE_RESULT_PACKET_LONG  = 3; // 受信パケットが長い
        public const int LL_ANALYZE_RESULT_PADDING_ERR  = 4; // パディングがNG
    }
}
