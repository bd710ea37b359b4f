/*
 * Passes every argument after the first to IOUtil.SaveToFile, using the first argument as the
 * target path.
 */
using System.Linq;
using Torritro.GAData.Utility;

namespace Torritro.GAData.Example
{
    static class Program
    {
        /// <summary>
        /// 第1引数のファイルに、残りの引数を1行ずつShift-JISで保存します。
        /// </summary>
        static void Main(string[] args)
        {
            IOUtil.SaveToFile(args[0], args.Skip(1));
        }
    }
}
