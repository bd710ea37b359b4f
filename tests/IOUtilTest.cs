/*
 * Tests IOUtil.SaveToFile by writing two rows to a fresh temporary file and decoding its raw bytes
 * with a fixed code page. xUnit creates a new instance for each test, so every test gets its own
 * path, and Dispose deletes the file afterwards.
 */
using System;
using System.IO;
using System.Text;
using Torritro.GAData.Utility;
using Xunit;

namespace Torritro.GAData.Tests
{
    public class IOUtilTest : IDisposable
    {
        private readonly string csvFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        private readonly string[] rows = { "日付,セッション", "2026/12/13,ａｂｃ" };

        private string ReadShiftJis()
        {
            return Encoding.GetEncoding(932).GetString(File.ReadAllBytes(csvFilePath));
        }

        public void Dispose()
        {
            File.Delete(csvFilePath);
        }

        [Fact]
        public void SaveToFileWritesRowsInShiftJis()
        {
            IOUtil.SaveToFile(csvFilePath, rows);
            Assert.Equal(string.Join(Environment.NewLine, rows) + Environment.NewLine, ReadShiftJis());
        }

        [Fact]
        public void SaveToFileReplacesLongerExistingFile()
        {
            // Writing 200 characters first means any leftover tail of the old content would show
            // up in the comparison.
            File.WriteAllText(csvFilePath, new string('x', 200));
            IOUtil.SaveToFile(csvFilePath, rows);
            Assert.Equal(string.Join(Environment.NewLine, rows) + Environment.NewLine, ReadShiftJis());
        }
    }
}
