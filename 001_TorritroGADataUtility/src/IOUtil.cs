/*
 * Writes a sequence of text rows to a file, one row per line, replacing any existing content.
 */
using System.Collections.Generic;
using System.Text;
using System.IO;
namespace Torritro.GAData.Utility
{
    /// <summary>
    /// ファイル出力ユーティリティクラス
    /// </summary>
    public class IOUtil
    {
        /// <summary>
        /// ファイルに保存
        /// </summary>
        /// <param name="csvFilePath">ファイルパス</param>
        /// <param name="rows">出力内容（行単位）</param>
        public static void SaveToFile(string csvFilePath , IEnumerable<string> rows)
        {
            // append false truncates an existing file, and the text is encoded with code page 932
            // instead of the StreamWriter default.
            using (var sw = new StreamWriter(csvFilePath , append: false , encoding: Encoding.GetEncoding(932) )) {
                foreach (var line in rows) {
                    // A terminator follows every row, so the file ends with a newline, and an
                    // empty sequence leaves an empty file.
                    sw.WriteLine( line );                
                }
                sw.Flush();
            }
        }
    }
}
