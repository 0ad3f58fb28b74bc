using System.Net;
using System.Text;
using Newtonsoft.Json;
using PriveRixBase.Common;

namespace PriveRixBase.Services
{
    /// <summary>
    /// 以JSON方式调用服务平台接口
    /// </summary>
    public static class ServiceClient
    {
        public static T Post<T>(string path, object body)
        {
            using (WebClient client = new WebClient())
            {
                // UTF-8 applies both to the uploaded JSON and to decoding the response.
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json; charset=utf-8";
                string url = StaticUtils.ServiceURL.TrimEnd('/') + "/" + path;
                // A non-success HTTP status makes UploadString throw a WebException.
                string result = client.UploadString(url, "POST", JsonConvert.SerializeObject(body));
                return JsonConvert.DeserializeObject<T>(result);
            }
        }
    }
}
