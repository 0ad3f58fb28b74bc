using System;
using System.Net.Sockets;

namespace PriveRixBase.Common
{
    /// <summary>
    /// 检查能否连接服务平台
    /// </summary>
    public static class InternetCheck
    {
        public static bool IsConnectInternet()
        {
            try
            {
                string url = string.IsNullOrEmpty(StaticUtils.ServiceURL) ? ManagerConfig.GetAppset("ServiceHost") : StaticUtils.ServiceURL;
                Uri uri = new Uri(url);
                using (TcpClient client = new TcpClient())
                {
                    IAsyncResult ar = client.BeginConnect(uri.Host, uri.Port, null, null);
                    if (!ar.AsyncWaitHandle.WaitOne(3000))
                        return false;
                    client.EndConnect(ar);
                    return true;
                }
            }
            catch (Exception ex)
            {
                LogOpera.WriteLogFile("网络检查", ex.Message);
                return false;
            }
        }
    }
}
