using Microsoft.Win32;

namespace CommonUnit
{
    /// <summary>
    /// COM组件注册检查
    /// </summary>
    public static class ComRegisterTool
    {
        /// <summary>
        /// HKEY_CLASSES_ROOT\CLSID\{clsid} 存在即已注册
        /// </summary>
        public static bool IsRegistered(string clsid)
        {
            // clsid is expected without braces, which are added here. OpenSubKey returns null when
            // the key is absent.
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID\\{" + clsid + "}"))
            {
                return key != null;
            }
        }
    }
}
