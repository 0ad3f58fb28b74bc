// Stand-in for the tax-service platform's web service: answers the client's JSON API calls
// (users, SMS codes, policy articles and favourites, tools, drivers, versions, messages) from
// the state it keeps and a content file, serves picture and download files from a folder,
// and stands in for the SMS gateway by printing each code it "sends".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServiceStub
{
    public class User
    {
        public int user_id;
        public string name, email, telphone, nsrsbh, password;
    }

    public class State
    {
        public List<User> users = new List<User>();
        public Dictionary<string, string> codes = new Dictionary<string, string>();
        public Dictionary<int, List<int>> favs = new Dictionary<int, List<int>>();
    }

    public class StubServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string filesDir, statePath;
        private readonly JObject content;
        private readonly object sync = new object();
        private readonly Random random = new Random();
        private State state = new State();

        public string BaseUrl { get; }
        public Dictionary<string, string> Codes => state.codes;

        public StubServer(int port, string contentPath, string filesDir, string statePath)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            this.filesDir = filesDir;
            this.statePath = statePath;
            content = JObject.Parse(File.ReadAllText(contentPath, Encoding.UTF8).Replace("{base}", BaseUrl));
            if (statePath != null && File.Exists(statePath))
                state = JsonConvert.DeserializeObject<State>(File.ReadAllText(statePath, Encoding.UTF8));
            listener.Prefixes.Add(BaseUrl);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            var resp = ctx.Response;
            try
            {
                string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/');
                if (ctx.Request.HttpMethod == "GET" && path.StartsWith("files/"))
                {
                    SendFile(resp, path.Substring(6));
                    return;
                }
                JObject answer = null;
                if (ctx.Request.HttpMethod == "POST")
                {
                    string body;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    var req = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
                    lock (sync)
                        answer = Answer(path, req);
                }
                if (answer == null)
                {
                    resp.StatusCode = 404;
                    resp.Close();
                    return;
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString(Formatting.None));
                resp.ContentType = "application/json; charset=utf-8";
                resp.ContentLength64 = bytes.Length;
                resp.OutputStream.Write(bytes, 0, bytes.Length);
                resp.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("[错误] " + ex.Message);
                try { resp.StatusCode = 500; resp.Close(); } catch (Exception) { }
            }
        }

        private void SendFile(HttpListenerResponse resp, string name)
        {
            string file = Path.Combine(filesDir, name);
            if (name.Length == 0 || name.Contains("/") || name.Contains("\\") || name.Contains("..") || !File.Exists(file))
            {
                resp.StatusCode = 404;
                resp.Close();
                return;
            }
            byte[] bytes = File.ReadAllBytes(file);
            switch (Path.GetExtension(name).ToLowerInvariant())
            {
                case ".png": resp.ContentType = "image/png"; break;
                case ".jpg": resp.ContentType = "image/jpeg"; break;
                case ".zip": resp.ContentType = "application/zip"; break;
                default: resp.ContentType = "application/octet-stream"; break;
            }
            resp.ContentLength64 = bytes.Length;
            resp.OutputStream.Write(bytes, 0, bytes.Length);
            resp.Close();
        }

        private static JObject Status(int code, string message, object data = null)
        {
            var o = new JObject { ["statusCode"] = code, ["message"] = message };
            if (data != null) o["data"] = JToken.FromObject(data);
            return o;
        }

        private static JObject Data(JToken data) => new JObject { ["statusCode"] = 0, ["data"] = data };

        private void Save()
        {
            if (statePath != null)
                File.WriteAllText(statePath, JsonConvert.SerializeObject(state, Formatting.Indented));
        }

        private User FindUser(JObject req) => state.users.FirstOrDefault(u => u.name == (string)req["name"]);

        private List<int> Favs(int userId)
        {
            if (!state.favs.TryGetValue(userId, out var list))
                state.favs[userId] = list = new List<int>();
            return list;
        }

        private JArray Articles(int userId, bool onlyFavs)
        {
            var favs = state.favs.TryGetValue(userId, out var list) ? list : new List<int>();
            var result = new JArray();
            foreach (JObject a in content["articles"])
            {
                bool fav = favs.Contains((int)a["id"]);
                if (onlyFavs && !fav) continue;
                var copy = (JObject)a.DeepClone();
                copy["collect_status"] = fav ? 1 : 0;
                result.Add(copy);
            }
            return result;
        }

        private JObject Answer(string path, JObject req)
        {
            User user;
            switch (path)
            {
                case "api/user/login":
                    user = FindUser(req);
                    if (user == null || user.password != (string)req["password"])
                        return Status(2, "用户名或密码错误");
                    return Status(0, "登录成功", new { user.user_id, user.name, user.email, user.telphone, user.nsrsbh });
                case "api/user/register":
                    if (FindUser(req) != null)
                        return Status(2, "用户名已存在");
                    state.users.Add(new User
                    {
                        user_id = state.users.Count == 0 ? 1 : state.users.Max(u => u.user_id) + 1,
                        name = (string)req["name"], email = (string)req["email"], telphone = (string)req["telphone"],
                        nsrsbh = (string)req["nsrsbh"], password = (string)req["password"]
                    });
                    Save();
                    return Status(0, "注册成功");
                case "api/sms/send":
                    string tel = (string)req["telphone"];
                    string code = random.Next(0, 1000000).ToString("D6");
                    state.codes[tel] = code;
                    Save();
                    Console.WriteLine("[短信] " + tel + " 验证码 " + code);
                    Console.Out.Flush();
                    return Status(0, "短信已发送");
                case "api/sms/check":
                    bool ok = state.codes.TryGetValue((string)req["telphone"] ?? "", out var sent) && sent == (string)req["code"];
                    return Status(0, "", new { result = ok, message = ok ? "验证成功" : "验证码错误" });
                case "api/user/tel":
                    user = FindUser(req);
                    return user == null ? Status(2, "用户不存在", JValue.CreateNull()) : Status(0, "", user.telphone);
                case "api/user/password":
                    user = FindUser(req);
                    if (user == null)
                        return Status(2, "用户不存在");
                    user.password = (string)req["pwd"];
                    Save();
                    return Status(0, "密码重置成功");
                case "api/version":
                    return Data(content["versions"]);
                case "api/msg/poll":
                    int from = (int?)req["msg_id"] ?? 0;
                    var msgs = new JArray(content["messages"].Where(m => (int)m["id"] >= from).OrderBy(m => (int)m["id"]));
                    return new JObject { ["statusCode"] = 0, ["total"] = msgs.Count.ToString(), ["data"] = msgs };
                case "api/law/photo":
                    return Data(content["photos"]);
                case "api/law/article":
                    return Data(Articles((int?)req["user_id"] ?? -1, false));
                case "api/law/collect/list":
                    return Data(Articles((int?)req["user_id"] ?? -1, true));
                case "api/law/collect/save":
                case "api/law/collect/delete":
                    var favs = Favs((int)req["user_id"]);
                    int articleId = (int)req["article_id"];
                    if (path.EndsWith("save"))
                    {
                        if (favs.Contains(articleId)) return Status(2, "本条记录已收藏");
                        favs.Add(articleId);
                        Save();
                        return Status(0, "收藏成功");
                    }
                    if (!favs.Remove(articleId)) return Status(2, "未收藏");
                    Save();
                    return Status(0, "取消成功");
                case "api/tools/list":
                    return Data(content["tools"]);
                case "api/tools/pics":
                    return Data(content["toolpics"]);
                case "api/drivers/list":
                    return Data(content["drivers"]);
                default:
                    return null;
            }
        }
    }
}
