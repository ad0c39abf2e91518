// A stand-in for the vendor's web service, for local testing only; it is not the real service.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace brisafenServer
{
    public class PayRequestInfo
    {
        public string UserID { get; set; }
        public int PayType { get; set; }
        public string Sender { get; set; }
        public DateTime Date { get; set; }
    }

#pragma warning disable CS0649    // the fields below are filled by Json.NET from server-data.json
    class UserEntry
    {
        public string ID, PW, Email, AprovalDate;
        public int UseNum, TotalNum, LastUse, LastTotal;
    }

    class RangeEntry
    {
        public string From, To, R1, R2, R3, Lat, Long, Net, Note;
        public bool Fail;
    }

    class ServerData
    {
        public string NewVer, NewDllVer, Msg, InitScript, StatusMsg, PopupMsg, PayAccount;
        public int Use, InitNo, CallTime, PromotionTotal;
        public List<UserEntry> Users = new List<UserEntry>();
        public List<RangeEntry> Ranges = new List<RangeEntry>();
    }
#pragma warning restore CS0649

    public class BrisafenServer : IDisposable
    {
        const string DefaultMyCode = "00112233445566778899AABBCCDDEEFF00112233445566778899AABBCCDDEEFF";
        const string Unauthorized = "인증 정보가 올바르지 않습니다. 다시 로그인해 주세요.";
        static readonly Encoding Utf8 = new UTF8Encoding(false);

        readonly object sync = new object();
        readonly HttpListener listener = new HttpListener();
        readonly string basePath, updateDir, myCode;
        readonly ServerData data;
        readonly Dictionary<string, string> sessions = new Dictionary<string, string>();    // cookie -> session key
        readonly Dictionary<string, string> userKeys = new Dictionary<string, string>();    // user ID -> SKey
        readonly Dictionary<string, int> promotionUsed = new Dictionary<string, int>();     // client address -> uses

        public List<string> ErrorReports { get; } = new List<string>();
        public List<PayRequestInfo> PayRequests { get; } = new List<PayRequestInfo>();

        public BrisafenServer(string prefix, string dataPath, string updateDir)
        {
            if (!prefix.EndsWith("/"))
                prefix += "/";
            listener.Prefixes.Add(prefix);
            string rest = prefix.Substring(prefix.IndexOf("://") + 3);
            basePath = rest.Substring(rest.IndexOf('/'));
            this.updateDir = updateDir;
            data = JsonConvert.DeserializeObject<ServerData>(File.ReadAllText(dataPath, Encoding.UTF8));
            myCode = Environment.GetEnvironmentVariable("BRISAFEN_MYCODE");
            if (string.IsNullOrEmpty(myCode))
                myCode = DefaultMyCode;
        }

        public void Start()
        {
            listener.Start();
            Thread loop = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        Handle(listener.GetContext());
                    }
                    catch (Exception e)
                    {
                        if (listener.IsListening)
                            Console.WriteLine("request failed: {0}", e.Message);
                    }
                }
            });
            loop.IsBackground = true;
            loop.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening)
                listener.Stop();
            listener.Close();
        }

        void Handle(HttpListenerContext ctx)
        {
            HttpListenerResponse res = ctx.Response;
            try
            {
                byte[] bytes;
                if (ctx.Request.HttpMethod == "GET")
                {
                    bytes = ReadUpdateFile(ctx.Request.Url.AbsolutePath);
                    if (bytes == null)
                    {
                        res.StatusCode = 404;
                        return;
                    }
                    res.ContentType = "application/octet-stream";
                }
                else
                {
                    string body;
                    using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    JObject answer;
                    lock (sync)
                        answer = Dispatch(body, ctx.Request, res);
                    bytes = Utf8.GetBytes(answer.ToString(Formatting.None));
                    res.ContentType = "application/json; charset=utf-8";
                }
                res.ContentLength64 = bytes.Length;
                res.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                res.StatusCode = 500;
                throw;
            }
            finally
            {
                res.Close();
            }
        }

        byte[] ReadUpdateFile(string urlPath)
        {
            string root = basePath + "update/";
            if (!urlPath.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                return null;
            string name = Uri.UnescapeDataString(urlPath.Substring(root.Length));
            if (name.Length == 0 || name == "." || name == ".." || name.IndexOfAny(new[] { '/', '\\', ':', '\0' }) >= 0)
                return null;
            string file = Path.Combine(updateDir, name);
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        JObject Dispatch(string body, HttpListenerRequest req, HttpListenerResponse res)
        {
            int eq = body.IndexOf('=');
            string name = eq < 0 ? body : body.Substring(0, eq);
            string payload = eq < 0 ? "" : body.Substring(eq + 1);
            IPAddress ip = req.RemoteEndPoint.Address;
            string addr = (ip.IsIPv4MappedToIPv6 ? ip.MapToIPv4() : ip).ToString();
            promotionUsed.TryGetValue(addr, out int promoUsed);

            switch (name)
            {
                case "Init":
                    int semi = payload.IndexOf(';');
                    string report = semi < 0 ? "" : payload.Substring(semi + 1);
                    if (report.Length > 0 && report != "0")
                        RecordErrorReport(addr, WebUtility.UrlDecode(report));
                    return Answer(data.InitNo, "NewVer", data.NewVer, "NewDllVer", data.NewDllVer, "Use", data.Use,
                        "Msg", data.Msg, "CallTime", data.CallTime, "Script", data.InitScript);
                case "CheckMyIP":
                    string cookie = RandomHex(16), key = RandomHex(32);
                    sessions[cookie] = key;
                    res.AppendHeader("Set-Cookie", "BSESSION=" + cookie + "; Path=/");
                    return Answer(0, "MyIP", addr, "Key", key);
                case "PromotionInfo":
                    return Answer(0, "UseNum", promoUsed, "TotalNum", data.PromotionTotal, "Script", "");
            }

            JObject p = new JObject();
            try
            {
                p = JObject.Parse(WebUtility.UrlDecode(payload));
            }
            catch (Exception)
            {
            }
            switch (name)
            {
                case "LoginInfo":
                    Cookie c = req.Cookies["BSESSION"];
                    if (c == null || !sessions.TryGetValue(c.Value, out string sessionKey))
                        return Answer(401, "Script", "세션이 만료되었습니다. 다시 시도해 주세요.");
                    string id = Decrypt(Str(p, "ID"), sessionKey), pw = Decrypt(Str(p, "PW"), sessionKey);
                    UserEntry found = data.Users.Find(u => id != null && u.ID == id && u.PW == pw);
                    if (found == null)
                        return Answer(100, "Script", "아이디 또는 비밀번호가 올바르지 않습니다.");
                    userKeys[found.ID] = RandomHex(32);
                    return Answer(0, "SKey", userKeys[found.ID], "UserID", found.ID, "Email", found.Email, "Script", "");
                case "ProSearchIP":
                    if (promoUsed >= data.PromotionTotal)
                        return Answer(302, "Script", "프로모션 티켓을 모두 사용했습니다. 로그인 후 이용해 주세요.");
                    JObject proResult = Lookup(Str(p, "FindIP"));
                    if ((int)proResult["No"] == 0)
                        promotionUsed[addr] = promoUsed + 1;
                    return proResult;
                case "MyCheck":
                    if (string.IsNullOrEmpty(Str(p, "ID")) && string.IsNullOrEmpty(Str(p, "TransID")))
                        return Answer(0, "StatusMsg", data.StatusMsg, "PopupMsg", data.PopupMsg,
                            "UseNum", promoUsed, "TotalNum", data.PromotionTotal, "IsLogin", false);
                    break;
                case "CheckTicket":
                case "AccountTicket":
                case "CheckPayRequst":
                case "PayRequest":
                case "NorSearchIP":
                    break;
                default:
                    return Answer(900, "Script", "알 수 없는 요청입니다.");
            }

            UserEntry user = Authenticate(p);
            if (user == null)
                return Answer(401, "Script", Unauthorized);
            PayRequestInfo pending = PayRequests.Find(r => r.UserID == user.ID);
            string pendingText = pending == null ? null
                : string.Format("승인 대기 중인 결재 요청이 있습니다. (요청일 {0:yyyy-MM-dd HH:mm})", pending.Date);

            switch (name)
            {
                case "MyCheck":
                    return Answer(0, "StatusMsg", data.StatusMsg, "PopupMsg", data.PopupMsg,
                        "UseNum", user.UseNum, "TotalNum", user.TotalNum, "IsLogin", true);
                case "CheckTicket":
                    return Answer(0, "UseNum", user.UseNum, "TotalNum", user.TotalNum, "Script", "");
                case "AccountTicket":
                    if (user.LastTotal > 0)
                        return Answer(0, "LastUse", user.LastUse, "LastTotal", user.LastTotal,
                            "AprovalDate", user.AprovalDate, "Script", "");
                    return Answer(1, "Script", "승인된 결재 내역이 없습니다.");
                case "CheckPayRequst":
                    return pending != null ? Answer(1, "Script", pendingText) : Answer(0, "Script", data.PayAccount);
                case "PayRequest":
                    if (!int.TryParse(Str(p, "PayType"), out int payType) || payType < 11 || payType > 15)
                        return Answer(3, "Script", "결재 종류가 올바르지 않습니다.");
                    string sender = Str(p, "Sender");
                    if (string.IsNullOrWhiteSpace(sender))
                        return Answer(2, "Script", "입금자명을 입력해 주세요.");
                    if (pending != null)
                        return Answer(1, "Script", pendingText);
                    RecordPayRequest(new PayRequestInfo { UserID = user.ID, PayType = payType, Sender = sender, Date = DateTime.Now });
                    return Answer(0, "Script", "결재 요청이 접수되었습니다. 입금이 확인되면 티켓이 지급됩니다.");
                default:    // NorSearchIP
                    if (user.UseNum >= user.TotalNum)
                        return Answer(302, "Script", "남은 티켓이 없습니다. 티켓을 구매해 주세요.");
                    JObject norResult = Lookup(Str(p, "FindIP"));
                    if ((int)norResult["No"] == 0)
                        user.UseNum++;
                    return norResult;
            }
        }

        UserEntry Authenticate(JObject p)
        {
            string id = Decrypt(Str(p, "ID"), myCode);
            UserEntry user = id == null ? null : data.Users.Find(u => u.ID == id);
            if (user == null || !userKeys.TryGetValue(user.ID, out string skey))
                return null;
            return Decrypt(Str(p, "TransID"), skey) == user.ID ? user : null;
        }

        JObject Lookup(string findIP)
        {
            long ip = ParseIP(findIP);
            RangeEntry r = ip < 0 ? null : data.Ranges.Find(x => ParseIP(x.From) <= ip && ip <= ParseIP(x.To));
            if (r == null)
                return Answer(305, "Script", "주소 조회를 할 수 없는 IP 입니다.");
            if (r.Fail)
                return Answer(300, "Script", "조회가 실패되었습니다.");
            return Answer(0, "r1", r.R1, "r2", r.R2, "r3", r.R3, "lat", r.Lat, "long", r.Long,
                "net", r.Net, "note", r.Note, "Script", "");
        }

        void RecordErrorReport(string addr, string text)
        {
            ErrorReports.Add(text);
            Console.WriteLine("error report from {0}:{1}{2}", addr, Environment.NewLine, text);
            File.AppendAllText("errorreports.log", string.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}{2}{3}{2}",
                DateTime.Now, addr, Environment.NewLine, text), Utf8);
        }

        void RecordPayRequest(PayRequestInfo r)
        {
            PayRequests.Add(r);
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}", r.Date, r.UserID, r.PayType, r.Sender);
            Console.WriteLine("pay request: {0}", line);
            File.AppendAllText("payrequests.log", line + Environment.NewLine, Utf8);
        }

        static JObject Answer(int no, params object[] pairs)
        {
            JObject o = new JObject(new JProperty("No", no));
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                o.Add(new JProperty((string)pairs[i], pairs[i + 1]));
            return o;
        }

        static string Str(JObject p, string name)
        {
            JValue v = p[name] as JValue;
            return v == null || v.Value == null ? null : Convert.ToString(v.Value, CultureInfo.InvariantCulture);
        }

        static long ParseIP(string text)
        {
            string[] parts = (text ?? "").Trim().Split('.');
            if (parts.Length != 4)
                return -1;
            long ip = 0;
            foreach (string part in parts)
            {
                if (!byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out byte b))
                    return -1;
                ip = ip * 256 + b;
            }
            return ip;
        }

        static string RandomHex(int count)
        {
            byte[] bytes = new byte[count];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
                rng.GetBytes(bytes);
            return BitConverter.ToString(bytes).Replace("-", string.Empty);
        }

        static byte[] HexToBytes(string hex)
        {
            if (hex.Length % 2 != 0)
                throw new FormatException();
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
            return bytes;
        }

        // RijndaelManaged, CBC, PKCS7, key = hex bytes, IV = first 16 bytes of the key, UTF-8; null on any failure.
        static string Decrypt(string hex, string keyHex)
        {
            try
            {
                byte[] data = HexToBytes(hex), key = HexToBytes(keyHex);
                using (RijndaelManaged rijndael = new RijndaelManaged())
                {
                    rijndael.Mode = CipherMode.CBC;
                    rijndael.Padding = PaddingMode.PKCS7;
                    rijndael.Key = key;
                    byte[] iv = new byte[16];
                    Array.Copy(key, iv, iv.Length);
                    rijndael.IV = iv;
                    using (ICryptoTransform decryptor = rijndael.CreateDecryptor())
                        return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
