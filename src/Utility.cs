/*
 * Reads and writes a line-based INI file and applies bulk operations to control trees. Each INI
 * call rereads the whole file through ReadLines, and SetData rewrites it in full. No state is kept
 * between calls, and a missing file behaves like an empty one. A section's body runs from its
 * header up to the next header line or the end of the file.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Rimamo
{
    /// <summary>INIファイルとコントロールの共通処理</summary>
    public static class Utility
    {
        #region "INIファイル"
        /// <summary>セクション名をファイルの順に返す。ファイルが無ければ空</summary>
        public static string[] GetSection(string _path)
        {
            // Lines that are not headers give null and are dropped. A section name repeated in the
            // file appears once per header.
            return ReadLines(_path).Select(SectionName).Where(str => str != null).ToArray();
        }

        /// <summary>値を返す。ファイル・セクション・キーが無ければ""</summary>
        public static string GetData(string _path, string _section, string _key)
        {
            List<string> lst = ReadLines(_path);
            // FindIndex gives -1 for a missing section, and the iStart >= 0 test then skips the
            // loop. Only the first header with that name is searched, and the scan stops at the
            // next header.
            int iStart = lst.FindIndex(str => SectionName(str) == _section);
            for (int i = iStart + 1; iStart >= 0 && i < lst.Count && !IsSection(lst[i]); i++)
            {
                // The line must start with "key=" exactly, with no leading space. For example,
                // Date=a=b read with key Date returns "a=b".
                if (lst[i].StartsWith(_key + "=")) return lst[i].Substring(_key.Length + 1);
            }
            return "";
        }

        /// <summary>キー=値を書き込む。キーが""ならセクションごと削除</summary>
        public static void SetData(string _path, string _section, string _key, string _value)
        {
            List<string> lst = ReadLines(_path);
            int iStart = lst.FindIndex(str => SectionName(str) == _section);
            //セクションが無ければ末尾に作成
            if (iStart < 0)
            {
                // Deleting a section that does not exist returns before writing, so no file is
                // created.
                if (_key.Length == 0) return;
                lst.Add("[" + _section + "]");
                iStart = lst.Count - 1;
            }
            // Example: for lines [1], Title=a, [2] and section 1, iStart is 0 and iEnd is 2. The
            // last section's iEnd becomes Count.
            int iEnd = lst.FindIndex(iStart + 1, IsSection);
            if (iEnd < 0) iEnd = lst.Count;

            if (_key.Length == 0)
            {
                lst.RemoveRange(iStart, iEnd - iStart);
            }
            else
            {
                // The search is limited to the body, which is iEnd - iStart - 1 lines. A new key
                // is inserted at the end of its section.
                int iKey = lst.FindIndex(iStart + 1, iEnd - iStart - 1, str => str.StartsWith(_key + "="));
                if (iKey < 0) lst.Insert(iEnd, _key + "=" + _value);
                else lst[iKey] = _key + "=" + _value;
            }
            // The file is written as UTF-8 without a BOM. Reading with Encoding.UTF8 also accepts
            // a file that has one.
            File.WriteAllLines(_path, lst, new UTF8Encoding(false));
        }

        static List<string> ReadLines(string _path)
        {
            return File.Exists(_path) ? File.ReadAllLines(_path, Encoding.UTF8).ToList() : new List<string>();
        }

        /// <summary>"[名前]"の行なら名前、それ以外はnull</summary>
        static string SectionName(string _line)
        {
            string str = _line.Trim();
            // The length test stops a lone "[" from counting as both ends. The header "[]" yields
            // an empty name.
            return (str.Length >= 2 && str.StartsWith("[") && str.EndsWith("]")) ? str.Substring(1, str.Length - 2) : null;
        }

        static bool IsSection(string _line)
        {
            return SectionName(_line) != null;
        }
        #endregion

        #region "コントロール"
        /// <summary>配下の全コントロール(孫以下も含む)</summary>
        public static Control[] GetAllControl(Control _c)
        {
            // Walks the tree depth first, putting each control before its own descendants.
            return _c.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(GetAllControl(c))).ToArray();
        }

        public static void SuspendLayoutAllControls(Control _c)
        {
            _c.SuspendLayout();
            foreach (Control c in GetAllControl(_c)) c.SuspendLayout();
        }

        public static void ResumeLayoutAllControls(Control _c)
        {
            // Children resume before the root, the reverse of the suspend order, so the root lays
            // out last.
            foreach (Control c in GetAllControl(_c)) c.ResumeLayout();
            _c.ResumeLayout();
        }

        /// <summary>隠してから削除(親からも外れる)</summary>
        public static void HideToDispose(Control _c, bool _dispose)
        {
            _c.Visible = false;
            if (_dispose) _c.Dispose();
        }

        public static void SetControlVisible(Control _c, bool _visible)
        {
            _c.Visible = _visible;
        }

        /// <summary>一覧の行を交互に色分け</summary>
        public static void SetBackColor(Control[] _cAry)
        {
            int i = 0;
            foreach (Contents c in _cAry.OfType<Contents>())
            {
                // Only Contents rows are counted, so other controls do not break the pattern. The
                // first row is White, the second AliceBlue, and so on.
                c.BackColor = (i++ % 2 == 0) ? Color.White : Color.AliceBlue;
            }
        }
        #endregion
    }
}
