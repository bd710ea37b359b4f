/*
 * Holds user-scoped settings, reached through one shared Default instance wrapped by Synchronized
 * when the class is first used.
 */
using System.Configuration;

namespace Torritro.GAData.Export.Properties
{
    /// <summary>
    /// ユーザー設定
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// csvファイルパス（空文字は未選択）
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string csvFilePath
        {
            get { return (string)this["csvFilePath"]; }
            // This only changes the in-memory value; it is not persisted until Save is called.
            set { this["csvFilePath"] = value; }
        }
    }
}
