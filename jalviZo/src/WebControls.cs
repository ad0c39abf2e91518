/*
 * Talks to a server whose address comes from the native CoreDLL. Each request sends one form field
 * "Name=json", and each method parses the reply body into a JObject. Most requests identify the
 * user twice: "ID" is the user ID encrypted with a key from CoreDLL.GetMyCode (see ConvUseID), and
 * "TransID" is the same ID encrypted with the caller's SKeyData. Every request from one instance
 * shares a single CookieContainer, so cookies set by one reply, such as the login reply, go out
 * with later requests. CallLoginInfo differs from the rest: it first asks the server for
 * CheckMyIP, then lets native MakeLoginInfo derive the ID, password and key that are encrypted and
 * sent.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.InteropServices;
using System.Data.SQLite;

namespace jalviZo
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public class WebControls
    {
        /// <summary>
        /// 결재가능회수 조회 및 전송
        /// </summary>
        /// <returns></returns>
        public JObject CallCheckPayRequst(string UserID, string SKeyData)
        {
            // TransID is the hex of UserID encrypted with SKeyData, while ID below uses the
            // GetMyCode key, so the server receives two ciphertexts of the same ID under different
            // keys.
            JObject returnObj = null;
            string encID = CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(UserID, CryptRijndaelManaged.HexStringToBytes(SKeyData)));

            JObject jObj = new JObject(
                new JProperty("ID", ConvUseID(UserID)),
                new JProperty("TransID", encID));
            string strPostData = string.Format("CheckPayRequst={0}", jObj.ToString());
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            // JObject.Parse throws if the reply is empty or not JSON, for example when no response
            // body was read.
            returnObj = JObject.Parse(strResult);

            return returnObj;
        }

        /// <summary>
        /// 결재전송
        /// 20200707 결제시 SendUser 추가, 0: 결제, 1: 기프트 전송, 2: TC 전송
        /// </summary>
        /// <returns></returns>
        public JObject CallPayRequest(string UserID, string SKeyData, int nType, string strSendName)
        {
            JObject returnObj = null;
            string encID = CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(UserID, CryptRijndaelManaged.HexStringToBytes(SKeyData)));

            JObject jObj = new JObject(
                new JProperty("ID", ConvUseID(UserID)),
                new JProperty("TransID", encID),
                new JProperty("PayType", nType),
                new JProperty("Sender", strSendName)
                );
            // The JSON is URL-encoded here so that a Sender name containing &, = or + reaches the
            // server intact as one form value; nType selects 0 payment, 1 gift or 2 TC transfer.
            string strPostData = string.Format("PayRequest={0}", WebUtility.UrlEncode(jObj.ToString()));
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            returnObj = JObject.Parse(strResult);

            return returnObj;
        }

        /// <summary>
        /// IP 프로 조회 여부
        /// </summary>
        /// <returns></returns>
        public JObject CallProSearchIP(string ipAddr)
        {
            JObject returnObj = null;
            // Sends only the IP; unlike the other requests, it carries no user identity.
            JObject jObj = new JObject(
                new JProperty("FindIP", ipAddr)
                );
            string strPostData = string.Format("ProSearchIP={0}", jObj.ToString());
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            returnObj = JObject.Parse(strResult);

            return returnObj;
        }

        /// <summary>
        /// IP 노말 조회 여부 확인
        /// </summary>
        /// <returns></returns>
        public JObject CallNorSearchIP(string UserID, string SKeyData, string ipAddr)
        {
            JObject returnObj = null;
            string encID = CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(UserID, CryptRijndaelManaged.HexStringToBytes(SKeyData)));
            JObject jObj = new JObject(
                new JProperty("ID", ConvUseID(UserID)),
                new JProperty("FindIP", ipAddr),
                new JProperty("TransID", encID)
                );
            string strPostData = string.Format("NorSearchIP={0}", jObj.ToString());
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            returnObj = JObject.Parse(strResult);

            return returnObj;
        }

        /// <summary>
        /// 사용자 로그인
        /// </summary>
        /// <param name="textID">사용자 ID</param>
        /// <param name="textPW">사용자 비밀번호</param>
        /// <returns></returns>
        public JObject CallLoginInfo(string textID, string textPW)
        {
            /* MyIP 가져오기 */
            string strResult = string.Empty;
            // The server's reply to CheckMyIP is passed unchanged to the native code as input for
            // building the login data.
            SendCeritification("CheckMyIP=0", ref strResult);

            IntPtr strTempID = IntPtr.Zero;
            IntPtr strTempPW = IntPtr.Zero;
            IntPtr endResult = IntPtr.Zero;
            // The native call returns three BSTRs: the ID and password to encrypt, and the hex key
            // used for both.
            CoreDLL.MakeLoginInfo(textID, textPW, strResult, out strTempID, out strTempPW, out endResult);
            string checkID = Marshal.PtrToStringBSTR(strTempID);
            string checkPW = Marshal.PtrToStringBSTR(strTempPW);
            string keyData = Marshal.PtrToStringBSTR(endResult);
            // Each BSTR is copied into a managed string above before being freed, so the strings
            // stay valid after the free.
            Marshal.FreeBSTR(strTempID);
            Marshal.FreeBSTR(strTempPW);
            Marshal.FreeBSTR(endResult);

            string encID = CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(checkID, CryptRijndaelManaged.HexStringToBytes(keyData)));

            string encPW = CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(checkPW, CryptRijndaelManaged.HexStringToBytes(keyData)));

            JObject jObj = new JObject(
                new JProperty("ID", encID),
                new JProperty("PW", encPW)
                );
            string strPostData = string.Format("LoginInfo={0}", jObj.ToString());
            strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            JObject result = JObject.Parse(strResult);

            return result;
        }

        /// <summary>
        /// 초기화 
        /// </summary>
        /// <returns></returns>
        public JObject CallInit(string strCurrVer)
        {
            /* lasterrinfo.txt 생성 되어 있으면 읽어서 전송 */
            string fileLastErrPath = string.Format(@"{0}\jalviZo\lasterrinfo.txt",
                      Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            // "0" is sent in place of an error report when no report file exists, giving for
            // example "Init=Ver:1.0;0".
            string LastErrInfo = "0";

            // A saved error report is deleted once the server has answered it, so it is not sent
            // again on the next start.
            if (File.Exists(fileLastErrPath))
            {
                LastErrInfo = WebUtility.UrlEncode(File.ReadAllText(fileLastErrPath));
            }

            string strCurrVerInfo = string.Format("Ver:{0};{1}", strCurrVer, LastErrInfo);

            string strPostData = string.Format("Init={0}", strCurrVerInfo);
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            // The delete runs only after SendCeritification returns, so a failed request keeps the
            // file for the next start; a reply that then fails to parse has already lost it.
            if (File.Exists(fileLastErrPath))
                File.Delete(fileLastErrPath);
            JObject result = JObject.Parse(strResult);

            return result;
        }

        /// <summary>
        /// 프로모션 정보
        /// </summary>
        /// <returns></returns>
        public JObject CallPromotionInfo()
        {
            string strResult = string.Empty;
            SendCeritification("PromotionInfo=0", ref strResult);
            JObject result = JObject.Parse(strResult);

            return result;
        }

        /// <summary>
        /// 사용자 자동체크
        /// </summary>
        /// <param name="UserID">사용자 ID</param>
        /// <param name="SKeyData">암호화 키</param>
        /// <returns></returns>
        public JObject CallMyCheck(string UserID, string SKeyData)
        {
            string strPostData = string.Empty;
            // Only an exact empty string takes this branch, sending empty ID and TransID without
            // touching any key; a null UserID goes to the encrypting branch.
            if (UserID == string.Empty)
            {
                JObject jObj = new JObject(
                new JProperty("ID", ""),
                new JProperty("TransID", "")
                );
                strPostData = string.Format("MyCheck={0}", jObj.ToString());
            }
            else
            {
                string encID = CryptRijndaelManaged.ToHexStringFromBytes(
                    CryptRijndaelManaged.EncryptStringToBytes(UserID, CryptRijndaelManaged.HexStringToBytes(SKeyData)));

                JObject jObj = new JObject(
                new JProperty("ID", ConvUseID(UserID)),
                new JProperty("TransID", encID)
                );

                strPostData = string.Format("MyCheck={0}", jObj.ToString());
            }
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            JObject result = JObject.Parse(strResult);

            return result;
        }

        /// <summary>
        /// Fetches the key from native code as a hex BSTR on each call, frees it after copying, and
        /// returns the hex of strID encrypted with that key.
        /// </summary>
        private string ConvUseID(string strID)
        {
            IntPtr strTempCode = CoreDLL.GetMyCode();
            string strMyCode = Marshal.PtrToStringBSTR(strTempCode);
            Marshal.FreeBSTR(strTempCode);

            return CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(strID, CryptRijndaelManaged.HexStringToBytes(strMyCode)));
        }

        // 남은회수 확인
        public JObject CallCheckTicket(string UserID, string SKeyData)
        {
            JObject returnObj = null;
            string encID = CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(UserID, CryptRijndaelManaged.HexStringToBytes(SKeyData)));

            JObject jObj = new JObject(
                new JProperty("ID", ConvUseID(UserID)),
                new JProperty("TransID", encID));
            string strPostData = string.Format("CheckTicket={0}", jObj.ToString());
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            returnObj = JObject.Parse(strResult);

            return returnObj;
        }

        // 보유한 결재 수 확인
        public JObject CallAccountTicket(string UserID, string SKeyData)
        {
            JObject returnObj = null;
            string encID = CryptRijndaelManaged.ToHexStringFromBytes(
                CryptRijndaelManaged.EncryptStringToBytes(UserID, CryptRijndaelManaged.HexStringToBytes(SKeyData)));

            JObject jObj = new JObject(
                new JProperty("ID", ConvUseID(UserID)),
                new JProperty("TransID", encID));
            string strPostData = string.Format("AccountTicket={0}", jObj.ToString());
            string strResult = string.Empty;
            SendCeritification(strPostData, ref strResult);
            returnObj = JObject.Parse(strResult);

            return returnObj;
        }

        /// <summary>
        /// Shared by every request so that session cookies carry over between calls made on this
        /// instance.
        /// </summary>
        readonly CookieContainer cookies = new CookieContainer();

        private void SendCeritification(string jsonStr, ref string strResult)
        {
            // The server address is read from native code on every request rather than cached.
            IntPtr strTempCallWeb = CoreDLL.GetCallWeb();
            string strCallWeb = Marshal.PtrToStringBSTR(strTempCallWeb);
            Marshal.FreeBSTR(strTempCallWeb);
            HttpWebRequest webRequest = (HttpWebRequest)HttpWebRequest.Create(strCallWeb);
            webRequest.ContentType = "application/x-www-form-urlencoded";
            webRequest.CookieContainer = cookies;
            webRequest.Method = "POST";
            // Write Data
            using (StreamWriter writer = new StreamWriter(webRequest.GetRequestStream()))
            {
                writer.Write(jsonStr);
                writer.Flush();
                writer.Close();
            }
            // read response
            try
            {
                using (var resp = webRequest.GetResponse() as HttpWebResponse)
                {
                    // If no response is available, strResult keeps the caller's value, which is an
                    // empty string in every caller here.
                    if (webRequest.HaveResponse && resp != null)
                    {
                        using (var reader = new StreamReader(resp.GetResponseStream()))
                        {
                            strResult = reader.ReadToEnd();
                        }
                    }
                }
            }
            catch (WebException e)
            {
                // An HTTP error status arrives as a WebException with a Response; its body becomes
                // the message of the rethrown Exception, so callers see the server's error text.
                if (e.Response != null)
                {
                    using (var errorResponse = (HttpWebResponse)e.Response)
                    {
                        using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                        {
                            strResult = reader.ReadToEnd();
                        }
                    }
                    throw new Exception(strResult, e);
                }
                else
                {
                    // Without a response, as on a connection failure, only the transport message
                    // is passed on.
                    throw new Exception(e.Message, e);
                }
            }
        }
        // 통신시 간단하게 IP 문자열을 최종 long, int, uint형으로 변경하는 방법
        public uint ConvertIPStrToUInt(string strIPAddr)
        {
            uint uReturnVal = 0;
            // Anything but exactly four dot-separated parts returns 0; a non-numeric part throws
            // FormatException from Convert.ToUInt32.
            string[] ipArr = strIPAddr.Split('.');
            if (ipArr.Length == 4)
            {

                uReturnVal = Convert.ToUInt32(ipArr[0]) * (uint)(Math.Pow(256, 3)) +
                             Convert.ToUInt32(ipArr[1]) * (uint)(Math.Pow(256, 2)) +
                             Convert.ToUInt32(ipArr[2]) * (uint)(Math.Pow(256, 1)) +
                             Convert.ToUInt32(ipArr[3]);
            }
            return uReturnVal;
        }
    }
}
