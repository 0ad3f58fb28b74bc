using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PriveRix_ServicePanel
{
    /// <summary>
    /// 用DLL方式读取加密机中的区划代码及底层信息
    /// </summary>
    public class ReadTaxCode
    {
        /// <summary>
        /// JSDiskDLL.dll动态链接库的路径
        /// </summary>
        public static string DllPath = @"JSDiskDLL.dll";

        /// <summary>
        /// 获取加密机的特征编码
        /// </summary>
        /// <param name="szTax">10个字节框架特征编码</param>
        /// <param name="szJSDiskDll">JSDiskDLL路径</param>
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetRealTaxCode(StringBuilder szTax, string szJSDiskDll);

        /// <summary>
        /// 获取加密机编码
        /// </summary>
        /// <param name="szMachine">15个字节框架机号</param>
        /// <param name="szJSDiskDll">JSDiskDLL路径</param>
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetKpNo(StringBuilder szMachine, string szJSDiskDll);

        /// <summary>
        /// 获取加密机的区划代码
        /// </summary>
        /// <param name="szAreaCode">4个字节加密机区划代码</param>
        /// <param name="szJSDiskDll">JSDiskDLL路径</param>
        [DllImport("ReadAreaCode.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetAreaCode(StringBuilder szAreaCode, string szJSDiskDll);
    }
}
