using System.Configuration;

namespace PriveRixBase.Common
{
    /// <summary>
    /// 程序配置文件(appSettings)读写
    /// </summary>
    public static class ManagerConfig
    {
        public static string GetAppset(string key)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationElement item = config.AppSettings.Settings[key];
            return item == null ? "" : item.Value;
        }

        public static void SetAppset(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.AppSettings.Settings[key] == null)
                config.AppSettings.Settings.Add(key, value);
            else
                config.AppSettings.Settings[key].Value = value;
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }
    }
}
