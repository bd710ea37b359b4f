/*
 * Defines fixed string keys, under the ToastApp key region, for a CSV file path and account and
 * profile positions.
 */
namespace Torritro.GAData.Export
{
    class Const
    {
        #region -- ToastApp Key --

        /// <summary>
        ///  csvファイルパスをTag情報として保持しているボタンのキー
        /// </summary>
        public const string CsvFileKey = "csvFilePath";
        /// <summary>
        /// Each value here equals its constant's own name.
        /// </summary>
        public const string account_position = "account_position";
        public const string profile_position = "profile_position";
        #endregion
    }
}
