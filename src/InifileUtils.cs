/*
 * Reads and writes an ini file through the Windows profile functions in kernel32, using P/Invoke,
 * with one file path per instance that defaults to ELSGW.ini in the application base directory.
 * Single values go through GetPrivateProfileString and GetPrivateProfileInt. Whole sections and
 * section names are read as raw bytes into a fixed buffer, in which each entry ends in NUL and one
 * more NUL ends the list. Those bytes are decoded either as ASCII or, through
 * ChangeBinaryToUnicodeStr, from a named code page, then trimmed of NULs and split on NUL. GetKeys
 * and GetValues read and split the same section in the same way, so the i-th key and the i-th
 * value belong to one entry.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Runtime.InteropServices;

namespace ELSGW_Emulator
{
/// <summary>
/// iniファイルの読み書きをするクラス。
/// 参考：http://atmarkit.itmedia.co.jp/fdotnet/dotnettips/159iniapi/iniapi.html
/// </summary>
public class InifileUtils
{
    /// <summary>
    /// iniファイルの値を取得する(string)
    /// </summary>
    /// <param name="lpAppName">セクション名</param>
    /// <param name="lpKeyName">キー名</param>
    /// <param name="lpDefault">初期値</param>
    /// <param name="lpReturnedString">値が格納されるStringBuilderオブジェクト</param>
    /// <param name="nSize">文字数（配列サイズ指定）</param>
    /// <param name="lpFileName">ファイルパス</param>
    /// <returns>取得した文字数</returns>
    [DllImport("KERNEL32.DLL")]
    public static extern uint GetPrivateProfileString(
        string lpAppName,
        string lpKeyName,
        string lpDefault,
        StringBuilder lpReturnedString,
        uint nSize,
        string lpFileName);
    
    /// <summary>
    /// iniファイルの値を取得する(integer)
    /// </summary>
    /// <param name="lpAppName">セクション名</param>
    /// <param name="lpKeyName">キー名</param>
    /// <param name="nDefault">初期値</param>
    /// <param name="lpFileName">ファイルパス</param>
    /// <returns>取得した値</returns>
    [DllImport("KERNEL32.DLL")]
    public static extern uint GetPrivateProfileInt(
        string lpAppName,
        string lpKeyName,
        int nDefault,
        string lpFileName);

    /// <summary>
    /// iniファイルに情報を書き込む
    /// </summary>
    /// <param name="lpApplicationName">セクション名</param>
    /// <param name="lpKeyName">キー名</param>
    /// <param name="lpstring">書き込む値</param>
    /// <param name="lpFileName">ファイルパス</param>
    /// <returns>情報を書き込んだ場合は0以外</returns>
    [DllImport("kernel32.dll")]
    private static extern int WritePrivateProfileString(
        string lpApplicationName,
        string lpKeyName,
        string lpstring,
        string lpFileName);
    
    /// <summary>
    /// Fills the buffer with the section's key=value entries, each ending in NUL, followed by one
    /// final NUL; the callers below ignore the returned count.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSection")]
    private static extern int GetPrivateProfileSection(
            [In, MarshalAs(UnmanagedType.LPTStr)] string lpAppName,
            [In, Out] Byte[] lpszReturnBuffer,
            [In, MarshalAs(UnmanagedType.U4)] int nSize,
            [In, MarshalAs(UnmanagedType.LPTStr)] string lpFileName
        );

    /// <summary>
    /// Same buffer layout as GetPrivateProfileSection, but it holds only the section names.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNames")]
    private static extern int GetPrivateProfileSectionNames(
            [In, Out] Byte[] lpszReturnBuffer,
            [In, MarshalAs(UnmanagedType.U4)] int nSize,
            [In, MarshalAs(UnmanagedType.LPTStr)] string lpFileName
        );

    /// <summary>
    /// ファイルパス
    /// </summary>
    private string filePath { get; set; }
    /// <summary>
    /// The path is built from the base directory, so it does not depend on the current working
    /// directory.
    /// </summary>
    public InifileUtils()
    {
        this.filePath = System.AppDomain.CurrentDomain.BaseDirectory + @"ELSGW.ini";
    }
    public InifileUtils(string filePath)
    {
        this.filePath = filePath;
    }  

    /// <summary>
    /// iniファイルから値を取得する（string）
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <returns>取得した値</returns>
    public string getValueString(string section, string key)
    {
        // A value longer than the 256-character capacity comes back cut short; a missing key
        // yields the empty default.
        StringBuilder sb = new StringBuilder(256);
        GetPrivateProfileString(section, key, "", sb, Convert.ToUInt32(sb.Capacity), filePath);
        return sb.ToString();
    }

    /// <summary>
    /// iniファイルから値を取得する（int）
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <returns>取得した値</returns>
    public int getValueInt(string section, string key)
    {
        // A missing key returns the default 0, so a stored 0 and an absent key look the same.
        return (int)GetPrivateProfileInt(section, key, 0, filePath);
    }

    /// <summary>
    /// iniファイルに情報を書く
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <param name="val">書き込む値</param>
    public void setValue(string section, string key, int val)
    {
        setValue(section, key, val.ToString());
    }
    
    /// <summary>
    /// iniファイルに情報を書く
    /// </summary>
    /// <param name="section">セクション名</param>
    /// <param name="key">キー名</param>
    /// <param name="val">書き込む値</param>
    public void setValue(string section, string key, string val)
    {
        WritePrivateProfileString(section, key, val, filePath);
    }

    /// <summary>
    /// iniファイル上の、指定したセクションに書かれているキーの一覧を取得
    /// </summary>
    /// <param name="category">セクション名</param>
    /// <returns>キー情報List</returns>
    public List<string> GetKeys(string category)
    {
        // The API cuts off a section larger than 0x2000 bytes.
        byte[] buffer = new byte[0x2000];
        GetPrivateProfileSection(category, buffer, 0x2000, filePath);
        // ASCII decoding turns any byte above 0x7F into '?', which the overload taking an encoding
        // name avoids. Trim removes the closing NULs before the split, so "A=1\0B=2\0\0" becomes
        // ["A=1", "B=2"].
        string[] entries = Encoding.ASCII.GetString(buffer).Trim('\0').Split((char)0);
        List<string> result = new List<string>();
        
        // An empty or missing section trims to "" and splits into one empty string, which this
        // check turns into an empty list.
        if(entries[0] != "")
        {
            foreach (string entry in entries)
            {
                // For an entry without '=', IndexOf returns -1 and Substring throws.
                result.Add(entry.Substring(0, entry.IndexOf("=")));
            }
        }
              
        return result;
    }
    /// <summary>
    /// iniファイル上の、指定したセクションに書かれている値の一覧を取得
    /// </summary>
    /// <param name="category">セクション名</param>
    /// <returns>値情報List</returns>
    public List<string> GetValues(string category)
    {
        byte[] buffer = new byte[0x2000];
        GetPrivateProfileSection(category, buffer, 0x2000, filePath);
        string[] entries = Encoding.ASCII.GetString(buffer).Trim('\0').Split((char)0);
        List<string> result = new List<string>();

        if (entries[0] != "")
        {
            foreach (string entry in entries)
            {
                // With no '=', IndexOf gives -1, so the value is the whole entry.
                result.Add(entry.Substring(entry.IndexOf("=") + 1));
            }
        }

        return result;
    }    
    
    /// <summary>
    /// iniファイル上の、指定したセクションに書かれているキーの一覧を取得
    /// </summary>
    /// <param name="category">セクション名</param>
    /// <param name="BeforeEncod">ファイルに記載されている文字列を変換する文字コード</param>
    /// <returns>キー情報List</returns>
    public List<string> GetKeys(string category, string BeforeEncod)
    {
        byte[] buffer = new byte[0x2000];
        GetPrivateProfileSection(category, buffer, 0x2000, filePath);
        
        string strSectionText; //初期に指定された文字コードから変換された文字列を格納
        // Decoding with the named code page, for example shift_jis, keeps non-ASCII key names
        // readable.
        ChangeBinaryToUnicodeStr(buffer, BeforeEncod, out strSectionText);
        string[] entries = strSectionText.Trim('\0').Split((char)0);
        
        List<string> result = new List<string>();

        if (entries[0] != "")
        {
            foreach( string entry in entries )
            {
                result.Add(entry.Substring( 0 , entry.IndexOf("=") ));
            }
        }


        return result;
    }

    /// <summary>
    /// 引数で指定したバイト型配列を指定した文字コードの文字コードに変換する
    /// </summary>
    /// <param name="BeforeBytes">文字コードを変換したいバイト列</param>
    /// <param name="BeforeEncod">変換したいバイト列の文字コードを指定する</param>
    /// <param name="UnicodeText">変換されたバイト列</param>
    /// <returns>変換を行ったか(0:変換しなかった正常終了時 1:文字コード変換エラー 2:その他のエラー)</returns>
    public int ChangeBinaryToUnicodeStr(byte[] BeforeBytes, string BeforeEncod, out string UnicodeText)
    {
        UnicodeText = "";
        int iRetState = 0;

        // Null input returns 2 and leaves UnicodeText empty.
        if (BeforeBytes == null || BeforeEncod == null)
        {
            return 2;
        }

        Encoding AfterEncod = Encoding.Unicode;                    //文字コードを変換した後の形式
        // An unknown code page name makes GetEncoding throw before the conversion starts.
        Encoding TmpEncod = Encoding.GetEncoding(BeforeEncod);     //文字コードを変換する前の形式

        byte[] AfterBytes = null;                                  //文字コードを変換した後の形式を格納するバイト配列

        //文字コード変換
        try
        {
            // The bytes are re-encoded as UTF-16 and then decoded below into a string; NULs from
            // the section buffer carry over as '\0' characters for the caller to trim.
            AfterBytes = Encoding.Convert(TmpEncod, AfterEncod, BeforeBytes);
        }
        catch (DecoderFallbackException)
        {
            iRetState = 1;
        }
        catch (EncoderFallbackException)
        {
            iRetState = 1;
        }
        catch (ArgumentNullException)
        {
            iRetState = 2;
        }

        char[] Words = new char[AfterEncod.GetCharCount(AfterBytes, 0, AfterBytes.Length)];
        AfterEncod.GetChars(AfterBytes, 0, AfterBytes.Length, Words, 0);
        UnicodeText = new string(Words);

        return iRetState;
    }

    /// <summary>
    /// iniファイルパスに存在するセクション名一覧を取得する
    /// </summary>
    /// <returns>セクション名一覧</returns>
    public List<string> GetSectionNames(string strEnCode = "")
    {
        const int returnSize = 2048;                    //セクション名を取り出せる最大文字数
        byte[] buffer = new byte[returnSize];           //バッファ

        string[] names;                                 //セクション名配列

        List<string> result = new List<string>();       //最終返却用文字列リスト

        //Iniファイルからセクション名取得
        GetPrivateProfileSectionNames(buffer, returnSize, filePath);

        // With no encoding name the names are decoded as ASCII; otherwise they are converted from
        // the given code page.
        if (strEnCode == "")
        {
            //指定したエンコードで文字列を切り出し
            names = Encoding.ASCII.GetString(buffer).Trim('\0').Split((char)0);
        }
        else
        {
            string strSectionNames;         //初期に指定された文字コードから変換された文字列を格納
            ChangeBinaryToUnicodeStr(buffer, strEnCode, out strSectionNames);
            names = strSectionNames.Trim('\0').Split((char)0);
        }
        //取得したセクション名を返却用リストに格納
        foreach (string entry in names)
        {
            result.Add(entry);
        }
        return result;
    }
}
}
