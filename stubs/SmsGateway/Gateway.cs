// Stand-in for the SMS gateway that Link talks to; not the real gateway.
// Serves BatchSend2.aspx, Get.aspx, SelSum.aspx and the SOAP 1.1 service LinkWS.asmx under /sdk2/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Xml;

namespace SmsGateway
{
    public class Gateway : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNs = "http://tempuri.org/";
        static readonly Encoding Gbk = Encoding.GetEncoding("GBK");

        class Account
        {
            public string Pwd;
            public int Balance;
            public List<string> Replies = new List<string>();
        }

        readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
        readonly HttpListener listener = new HttpListener();

        public Gateway(string dataFile, int port)
        {
            foreach (string line in File.ReadAllLines(dataFile, Encoding.UTF8))
            {
                string[] f = line.Split('|');
                if (f[0] == "account")
                {
                    accounts[f[1]] = new Account { Pwd = f[2], Balance = int.Parse(f[3]) };
                }
                else if (f[0] == "reply")
                {
                    accounts[f[1]].Replies.Add(f[2] + "|" + f[3]);
                }
            }
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/sdk2/");
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                Handle(context);
            }
        }

        void Handle(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string page = request.Url.AbsolutePath.Substring("/sdk2/".Length);
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            string answer;
            if (page == "LinkWS.asmx")
            {
                answer = Soap(body);
                context.Response.ContentType = "text/xml; charset=utf-8";
            }
            else
            {
                // The form fields come in the query (GET) or the body (POST); Content is URL-encoded GBK.
                int query = request.RawUrl.IndexOf('?');
                string form = request.HttpMethod == "POST" ? body : query < 0 ? "" : request.RawUrl.Substring(query + 1);
                var fields = HttpUtility.ParseQueryString(form, Gbk);
                answer = page.EndsWith(".aspx") ? Call(page.Substring(0, page.Length - ".aspx".Length), name => fields[name]) : null;
                context.Response.ContentType = "text/plain; charset=utf-8";
            }
            if (answer == null)
            {
                context.Response.StatusCode = 404;
                answer = "";
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        string Soap(string body)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(body);
            XmlNamespaceManager ns = new XmlNamespaceManager(document.NameTable);
            ns.AddNamespace("soap", SoapNs);
            XmlElement call = (XmlElement)document.SelectSingleNode("/soap:Envelope/soap:Body/*", ns);
            string result = Call(call.LocalName, name => call[name, ServiceNs] == null ? null : call[name, ServiceNs].InnerText);
            if (result == null)
            {
                return null;
            }
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>"
                + "<" + call.LocalName + "Response xmlns=\"" + ServiceNs + "\"><" + call.LocalName + "Result>"
                + SecurityElement.Escape(result)
                + "</" + call.LocalName + "Result></" + call.LocalName + "Response></soap:Body></soap:Envelope>";
        }

        /// <summary>Runs one of the gateway's calls on the named fields; null for a call it doesn't serve.</summary>
        string Call(string method, Func<string, string> field)
        {
            lock (accounts)
            {
                Account account;
                if (!accounts.TryGetValue(field("CorpID") ?? "", out account))
                {
                    return "-1";
                }
                if (account.Pwd != field("Pwd"))
                {
                    return "-3";
                }
                switch (method)
                {
                    case "BatchSend2":
                        return BatchSend2(account, field("Mobile") ?? "", field("Content") ?? "", field("SendTime") ?? "").ToString();
                    case "Get":
                        string replies = string.Join("\n", account.Replies);
                        account.Replies.Clear();
                        return replies;
                    case "SelSum":
                        return account.Balance.ToString();
                }
                return null;
            }
        }

        static int BatchSend2(Account account, string mobile, string content, string sendTime)
        {
            if (mobile.Length == 0)
            {
                return -9;
            }
            if (content.Length < 1 || content.Length > 300)
            {
                return -8;
            }
            if (!Regex.IsMatch(content, "【[^【】]+】$"))
            {
                return -7;
            }
            if (sendTime.Length > 0)
            {
                DateTime at;
                if (!DateTime.TryParseExact(sendTime, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out at))
                {
                    return -6;
                }
                if (at < DateTime.Now)
                {
                    return -10;
                }
            }
            int count = mobile.Split(',').Length;
            if (count > account.Balance)
            {
                return -5;
            }
            account.Balance -= count;
            return count;
        }
    }
}
