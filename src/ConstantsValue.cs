/*
 * Holds the note-mode codes, the INI file path beside the executable, and the key names that the
 * list rows, the detail screen and Utility use to read and write each note.
 */
using System;
using System.IO;

namespace Rimamo
{
    /// <summary>アプリ全体で使う定数</summary>
    public static class ConstantsValue
    {
        //新規作成モード
        public const string MODE_INS = "INS";

        //更新モード
        public const string MODE_UPD = "UPD";

        //データを保存するINIファイル(実行ファイルと同じ場所)
        public static readonly string INI_PATH = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rimamo.ini");

        #region "INIファイルのキー"
        /// <summary>
        /// Values are stored as lines of the form Key=value. GetData matches a line by the prefix
        /// "Key=", so each key name must differ from the others.
        /// </summary>
        public const string INI_DATE = "Date";
        public const string INI_TYPE = "Type";
        public const string INI_STAT = "Status";
        public const string INI_TITL = "Title";
        public const string INI_CONS = "Contents";
        #endregion
    }
}
