/*
 * Helpers shared by the WinForms screens: key-press filters, a byte editor built on a
 * DataGridView, text box checks, a free-disk check, and hex formatting for packet display. In the
 * byte editor each row holds one byte. Column 0 shows the byte as two hex digits and the later
 * columns hold one bit each, most significant bit first. A bit click rebuilds the hex cell
 * (Z_ClickGridBit), and a hex edit or Z_SetGridData rebuilds the bit cells through
 * Z_ChangeGridHexRow. A bool array passed with each call marks locked rows, which are painted gray
 * and never changed by clicks or hex edits.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace ELSGW_Emulator
{
    public class Common
    {
        /// <summary>
        /// The first len bytes as one hex string, e.g. 01,0A gives "010A"; an array that a failed
        /// analysis left null gives "". Used by the packet detail windows.
        /// </summary>
        public static string ToHexString(byte[] data, int len)
        {
            return (data == null) ? "" : BitConverter.ToString(data, 0, Math.Min(len, data.Length)).Replace("-", "");
        }

        // オートラン定数
        public const int LL_DIR_DN = 0;												// DN方向
        public const int LL_DIR_UP = 1;												// UP方向
        public const int LL_DIR_BOTH = 2;											// 両方向
        public const int LL_COL_TIME = 0;											// 処理時間
        public const int LL_COL_CMD = 2;											// コマンド
        public const int LL_COL_DATA = 3;											// データ
        public const int LL_COL_ARBITRATION = 18;                                   // Arbitration Field
        /// <summary>
        /// The bit fields tile bits 4 to 31 without gaps: priority 4-6, direction 7, node bit 8-13,
        /// node kei 14-17, node number 18-25, CLM number 26-31; each start equals the previous
        /// start plus its length.
        /// </summary>
        public const int LL_PRIORITY_BIT_START = 4;									// Priority開始位置
        public const int LL_PRIORITY_BIT_LEN = 3;									// Priority長
        public const int LL_DIR_BIT_START = 7;										// DESTINATION DIRECCTIONビット開始位置
        public const int LL_DIR_BIT_LEN = 1;										// DESTINATION DIRECCTIONビット長
        public const int LL_NODE_NO_BIT_START = 18;									// NODE No.開始位置
        public const int LL_NODE_NO_BIT_LEN = 8;									// NODE No. ビット長
        public const int LL_CLM_NO_BIT_START = 26;									// CLM No.開始位置
        public const int LL_CLM_NO_BIT_LEN = 6;										// CLM No. ビット長
        public const int LL_NODE_BIT_BIT_START = 8;									// ノードビット開始位置
        public const int LL_NODE_BIT_BIT_LEN = 6;									// ノードビット  ビット長
        public const int LL_NODE_KEI_BIT_START = 14;								// ノードビット開始位置
        public const int LL_NODE_KEI_BIT_LEN = 4;									// ノードビット  ビット長

        /// <summary>
        /// キー入力制限（数字のみ）
        /// </summary>
        /// <param name="e">キー押下時イベント</param>
        /// <returns>入力可：True 入力不可：False</returns>
        public bool Z_KeyNumChk(System.Windows.Forms.KeyPressEventArgs e)
        {
            //'0'～'9'と、バックスペース以外の時は、イベントをキャンセルする
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                // Only the verdict is returned; e.KeyChar and e.Handled are left untouched, so the
                // caller must cancel the key itself.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Charチェック（０～Ｆのみ）
        /// </summary>
        /// <param name="key">x型Char</param>
        /// <returns>入力可：True 入力不可：False</returns>
         public bool Z_KeyHexChk(char key)
        {
            //'0'～'9','a'～'f','A'～'F'、バックスペース以外の時は、falseを返す
            if ((key < '0' || key > '9') && (key < 'a' || key > 'f') && (key < 'A' || key > 'F') && key != 8)
            {
                // Both letter cases pass here; Z_ChangeGridHexRow upper-cases the stored cell
                // value afterwards.
                return false;
            }
            return true;
        }
        /// <summary>
        /// キー入力制限（０か１のみ）
        /// </summary>
        /// <param name="e">キー押下時イベント</param>
        /// <returns>入力可：True 入力不可：False</returns>
        public bool Z_KeyBitChk(System.Windows.Forms.KeyPressEventArgs e)
        {
            //'0'～'1'、バックスペース以外の時は、falseを返す
            if ((e.KeyChar < '0' || e.KeyChar > '1') && e.KeyChar != 8)
            {
                // Like Z_KeyNumChk, this only reports the verdict and leaves cancelling the key to
                // the caller.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 入力制限データグリッド初期化
        /// </summary>
        /// <param name="dGrid">入力用データグリッド</param>
        /// <param name="v_rowmax">行数</param>
        /// <param name="ub_lock">行ロック配列</param>
        /// <param name="ub_hexchange">HEX列の編集可否</param>
        public void Z_InitGid(ref DataGridView dGrid, int v_rowmax, bool[] ub_lock, bool ub_hexchange)
        {
            //行数設定
            dGrid.RowCount = v_rowmax;
            //行数と0を初期設定
            dGrid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // ub_lock is indexed by row, so it needs at least v_rowmax entries or the loop throws
            // an IndexOutOfRangeException.
            for (int i = 0; i < dGrid.ColumnCount; i++)
            {
                for (int j = 0; j < dGrid.RowCount; j++)
                {
                    //HEX列
                    if (i == 0)
                    {
                        // The hex cell starts as the string "00" and the bit cells as "0", so a
                        // fresh grid reads as all-zero bytes.
                        dGrid.Rows[j].Cells[0].Value = "00";
                        //HEXは編集可能/不可
                        if (ub_hexchange == false)        //不可のとき
                        {
                            dGrid.Rows[j].Cells[0].ReadOnly = true;
                        }
                        else                             //可のとき
                        {
                            dGrid.Rows[j].Cells[0].ReadOnly = false;
                        }
                    }
                    //ビット列
                    else
                    {
                        dGrid.Rows[j].Cells[i].Value = "0";
                    }
                    //もしロックされた行ならデータグリッドの背景をグレー色に
                    if (ub_lock[j] == true)
                    {
                        dGrid.Rows[j].Cells[i].Style.BackColor = Color.LightGray;
                        // On a locked row this runs after the ub_hexchange branch, so the lock
                        // always makes the hex cell read-only, even when hex editing is allowed.
                        dGrid.Rows[j].Cells[0].ReadOnly = true;
                    }
                }
            }
        }
        /// <summary>
        /// 入力用データグリッドのビット入力処理
        /// </summary>
        /// <param name="dGrid">入力用データグリッド</param>
        /// <param name="ub_lock">行ロック配列</param>
        /// <param name="e">入力用データグリッドのセルクリックイベント</param>
        public void Z_ClickGridBit(ref DataGridView dGrid, bool[] ub_lock, DataGridViewCellEventArgs e)
        {
            //クリックした行と列のインデックスを退避
            int rowidx = e.RowIndex;
            int colidx = e.ColumnIndex;
            int v_byte = 0;
            //値が"0"なら"1"にかえて、"1"なら"0"に変える
            //ロックされた行でなければ
            //HEX列ではなければ
            if (rowidx != -1 && ub_lock[rowidx] == false && colidx > 0)
            {
                // Row -1 (header clicks), locked rows and column 0 are ignored. Cells may hold the
                // strings from Z_InitGid or the ints set here, so the test goes through ToString.
                if (dGrid.Rows[rowidx].Cells[colidx].Value.ToString() == "0")
                {
                    dGrid.Rows[rowidx].Cells[colidx].Value = 1;
                }
                else
                {
                    dGrid.Rows[rowidx].Cells[colidx].Value = 0;
                }
                //ビット列をビットシフトしてIntに格納
                for (int l = 1; l < dGrid.ColumnCount; l++)
                {
                    // Bits are folded left to right, so column 1 becomes the top bit. For example,
                    // columns 1-8 reading 1,0,1,0,0,0,0,1 give 0xA1, stored as "A1".
                    if (dGrid.Rows[rowidx].Cells[l].Value.ToString() == "0")
                    {
                        v_byte <<= 1;
                    }
                    else
                    {
                        v_byte = (v_byte << 1) + 1;
                    }
                }
                //HEX列にIntを2桁のHEXにして格納
                dGrid.Rows[rowidx].Cells[0].Value = v_byte.ToString("X2");
            }

        }
        /// <summary>
        /// 入力用データグリッドのHEX入力処理
        /// </summary>
        /// <param name="dGrid">入力用データグリッド</param>
        /// <param name="ub_lock">行ロック配列</param>
        /// <param name="e">入力用データグリッドのセルクリックイベント</param>
        public void Z_ChangeGridHex(ref DataGridView dGrid, bool[] ub_lock, DataGridViewCellEventArgs e)
        {
            //入力した行と列のインデックスを退避
            int rowidx = e.RowIndex;
            int colidx = e.ColumnIndex;
            string str_hex;
            // Only edits to column 0 of an unlocked row are handled; an invalid character paints
            // the cell pink and leaves the bit cells as they were.
            if (rowidx != -1 && ub_lock[rowidx] == false && colidx == 0)
            {
                str_hex = dGrid.Rows[rowidx].Cells[0].Value.ToString();
                for (int i = 0; i < str_hex.Length; i++)
                {
                    //16進文字以外なら
                    if (!Z_KeyHexChk(Convert.ToChar(str_hex.Substring(i, 1))))
                    {
                        //エラー箇所をピンク色で表示
                        dGrid.Rows[rowidx].Cells[0].Style.BackColor = Color.LightPink;
                        // The return skips the rebuild, so the bits keep the last valid value
                        // while the text stays pink.
                        return;
                    }
                }
                //エラー箇所があったらもとに戻す
                if (dGrid.Rows[rowidx].Cells[0].Style.BackColor == Color.LightPink)
                {
                    // White is restored only when the cell was pink, so any other colour set on it
                    // is kept.
                    dGrid.Rows[rowidx].Cells[0].Style.BackColor = Color.White;
                }
                // The rebuild also rewrites the hex cell itself in its padded, upper-case form.
                Z_ChangeGridHexRow(ref dGrid, str_hex, rowidx);
            }
        }
        
        /// <summary>
        /// HEX文字列をデータグリッドの１行に格納する
        /// </summary>
        /// <param name="dGrid">入力用データグリッド</param>
        /// <param name="str_hex">HEX文字列</param>
        /// <param name="v_rowidx">対象行行番号</param>
        public void Z_ChangeGridHexRow(ref DataGridView dGrid, string str_hex, int v_rowidx)
        {
            //HEXを２桁に拡張し大文字に変換
            dGrid.Rows[v_rowidx].Cells[0].Value = str_hex.PadLeft(2, '0').ToUpper();
            
            //入力値のビット値を文字列格納変数の左から読み込み
            //入力値が"0"なら"0"
            //入力値が"0"以外なら"1"を文字列格納変数の左からセット
            for (int l = 0; l < dGrid.ColumnCount - 1; l++)
            {
                // The hex text is parsed base 16, written in binary, padded to 8 characters and
                // read one character per column. For example, "5" becomes "05", then 5, then
                // "101", then "00000101", so columns 1-8 get 0,0,0,0,0,1,0,1.
                if (Convert.ToString(Convert.ToUInt16(dGrid.Rows[v_rowidx].Cells[0].Value.ToString(), 16), 2).PadLeft(8, '0').Substring(l, 1) == "0")
                {
                    // Ints are stored here; Z_ClickGridBit compares through ToString, so it reads
                    // them the same way as the initial "0" strings.
                    dGrid.Rows[v_rowidx].Cells[l+1].Value = 0;
                }
                else
                {
                    dGrid.Rows[v_rowidx].Cells[l+1].Value = 1;
                }
            }
        
        }
        /// <summary>
        /// データグリッドに同値を設定する
        /// </summary>
        /// <param name="dGrid">入力用データグリッド</param>
        /// <param name="str_data">代入したい値</param>
        public void Z_SetGridData(ref DataGridView dGrid, string str_data)
        {
            //文字列をバイト単位で行へ移動　ビット欄もHEX欄の値を指定する
            for (int i = 0; i < (str_data.Length / 2); i++)
            {
                // Each two-character slice fills one row in order, so "0A1F" sets row 0 to 0A and
                // row 1 to 1F. An odd trailing character is ignored, and the string must not have
                // more pairs than the grid has rows.
                Z_ChangeGridHexRow(ref dGrid, str_data.Substring(i * 2, 2), i);
            }
        }
        /// <summary>
        /// データグリッドのTextBoxでのキー押下イベント
        /// </summary>
        /// <param name="sender">データグリッド</param>
        /// <param name="e">データグリッド入力用コントロール表示イベント</param>
        public void Z_SetKeyPressGridData(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                // The grid reuses one editing TextBox across cells. Removing the handler first
                // keeps other columns unfiltered and stops repeated edits from adding the handler
                // twice.
                DataGridView dgv = (DataGridView)sender;
                DataGridViewTextBoxEditingControl tb =
                    (DataGridViewTextBoxEditingControl)e.Control;
            
                //最初にイベントハンドラを削除
                tb.KeyPress -= new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
            
                //編集のために表示されているコントロールが
                //DataGridViewTextBoxEditingControlならば、
                //KeyPressイベントハンドラを追加する
                if (dgv.CurrentCell.OwningColumn.Name == "Column_HEX")
                {
                    // Only the column named "Column_HEX" gets the hex filter and upper-case
                    // display.
                    tb.KeyPress +=
                        new KeyPressEventHandler(dataGridViewTextBox_KeyPress);
                    tb.CharacterCasing = CharacterCasing.Upper;
                }
            }
        }
        /// <summary>
        /// KeyPressイベント。16進数のみ入力できる
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント引数</param>
        private void dataGridViewTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true throws away any key that is not a hex digit or backspace.
            e.Handled = !Z_KeyHexChk(e.KeyChar);
        }
        /// <summary>
        /// 数値のスコープチェック
        /// </summary>
        /// <param name="tbx">検査対象テキストボックス</param>
        /// <param name="v_min">数値の最小値</param>
        /// <param name="v_max">数値の最大値</param>
        /// <returns>入力可：True 入力不可：False</returns>
        public bool Z_ChkScope(TextBox tbx, int v_min, int v_max)
        {
            // The text box colour doubles as the result: white when in range, pink otherwise.
            short v_chk = 0;
            bool v_ret = false;

            //入力テキストチェック
            // The text is parsed as Int16, so values outside -32768..32767 or non-digit text
            // fall to the else branch below.
            if (Int16.TryParse(tbx.Text, out v_chk))
            {
                // For example, with v_min 1 and v_max 16, "8" turns the box white and returns
                // true, while "20" or "abc" turns it pink and returns false.
                if (v_chk >= v_min && v_chk <= v_max)
                {
                    tbx.BackColor = Color.White;
                    v_ret = true;
                }
                else
                {
                    tbx.BackColor = Color.Pink;
                }
            }
            else
            {
                tbx.BackColor = Color.Pink;
            }
            return v_ret;
        }
        /// <summary>
        /// テキストボックスの入力制限チェック
        /// </summary>
        /// <param name="tbx">検査対象テキストボックス</param>
        /// <returns>入力可：True 入力不可：False</returns>
        public bool Z_ChkTbxLen(TextBox tbx)
        {
            // The text must fill MaxLength exactly; with MaxLength 4, "12" fails and "1234"
            // passes.
            if (tbx.Text.Length != tbx.MaxLength)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// ＨＤＤ空き容量チェック
        /// </summary>
        /// <returns>オーバー時：False 問題なし：True</returns>
        public bool ChkHDD()
        {
            bool v_wok = true;
            // The first character of the executable path is taken as the drive name, so the check
            // covers the drive the program runs from.
            DriveInfo df = new DriveInfo(Application.ExecutablePath.Substring(0, 1));

            // TotalFreeSpace is in bytes, so 100000 bytes or less, including exactly 100000, is
            // reported as a shortage.
            if (df.TotalFreeSpace <= 100000)
            {
                //HDD空き不足
                v_wok = false;
            }
            return v_wok;
        }
    }
}
