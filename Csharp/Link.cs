/*
 * Builds a Windows Forms client that sends SMS, fetches replies and queries the balance, either by
 * HTTP GET or POST to pages under the configured Url or through the LinkWS proxy pointed at UrlX.
 * Each button handler reads the account, password, numbers, content and schedule from the form,
 * and the send handlers first check them with IFMobile and IFContent. The handler then calls the
 * endpoint and passes the raw reply to RTBatchSend2, RTGet or RTSelSum, which turn its code into a
 * status text. That text is shown together with the raw reply.
 */
using System;
using System.Configuration;
using System.Data;
using System.Net;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;
using Csharp.WebLinkWS;

namespace Csharp
{
    public partial class Link : Form
    {
        public Link()
        {
            // Field initializers have already read Url and UrlX from the config file and created
            // WSS before this body runs, so the proxy's address can be replaced with UrlX right
            // after the controls exist.
            InitializeComponent();
            WSS.Url = UrlX;
        }
        /// <summary>
        /// 判断手机正则表达式
        /// </summary>
        public bool IFMobile(string Mobile)
        {
            // Both patterns must match. rx accepts an optional minus sign and digits with an
            // optional decimal part, while rx1 requires exactly eleven digits starting with 1
            // whose second digit is 3, 4, 5, 7 or 8.
            Regex rx = new Regex("^(-)?\\d+(\\.\\d+)?$"); /*配置正则表达式——>数字*/
            Regex rx1 = new Regex(@"^1[34578]\d{9}$"); /*配置正则表达式——>手机号*/
            //判断手机号码，长度为11
            if (Mobile.Length == 11)
            {
                //调用正则表达式判断
                if (rx.IsMatch(Mobile) && rx1.IsMatch(Mobile))
                {
                    return true;
                }
                else return false;
            }
            //多手机格式
            else if (Mobile.Length > 11 && Mobile.Contains(","))
            {
                //多手机格式，以,分割
                int count = 0;
                // Example: "13800000000,15900000000" splits into two items, both match, and count
                // 2 equals length 2, so the result is true. An empty item from a doubled or
                // trailing comma matches neither pattern and fails the whole list. Input shorter
                // than 11 characters, or longer with no comma, reaches the final false.
                string[] mobiles = Mobile.Split(',');
                //逐一判断循环中格式
                foreach (string item in mobiles)
                {
                    if (rx.IsMatch(item) && rx1.IsMatch(item))
                    {
                        count++;
                    }
                }
                //判断循环后正确的格式数与循环次数是否相等，相等则为true，否则false。
                if (count == mobiles.Length)
                {
                    return true;
                }
                else return false;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判断content是否大于300
        /// </summary>
        public bool IFContent(string Content)
        {
            // The inclusive range 1 to 300 is counted in UTF-16 characters, so empty content is
            // rejected and a Chinese character counts as one.
            if (1 <= Content.Length && Content.Length <= 300)
            {
                return true;
            }
            else return false;
        }
        /// <summary>
        /// 版本V2-GET 请求连接
        /// </summary>
        /// <param name="GetUrl">请求地址</param>
        public string Get(string GetUrl)
        {
            // The call blocks the UI thread until the server replies. A non-success status or a
            // network failure surfaces as a WebException from GetResponse and propagates to the
            // caller. The body is decoded as UTF-8.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(GetUrl);
            req.Method = "GET";
            HttpWebResponse response = (HttpWebResponse)req.GetResponse();
            System.IO.StreamReader myStreamReader = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string RT = myStreamReader.ReadToEnd();
            response.Close();
            return RT;
        }
        /// <summary>
        /// 版本V2-POST 请求方式
        /// </summary>
        public string POST(string PostUrl, string PostCon)
        {
            // PostCon becomes the form body as UTF-8 bytes, and the fields encoded by EncodCon are
            // plain ASCII. ContentLength must be set to that byte count before GetRequestStream,
            // because the headers are committed when the stream is opened.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(PostUrl);
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            byte[] b = System.Text.Encoding.UTF8.GetBytes(PostCon);
            req.ContentLength = b.Length;
            using (Stream requestStream = req.GetRequestStream())
            {
                requestStream.Write(b, 0, b.Length);
            }
            HttpWebResponse response = (HttpWebResponse)req.GetResponse();
            System.IO.StreamReader myStreamReader = new System.IO.StreamReader(response.GetResponseStream(), Encoding.UTF8);
            string RT = myStreamReader.ReadToEnd();
            response.Close();
            myStreamReader.Close();
            req.Abort();
            return RT;
        }
        /// <summary>
        /// 短信内容编码
        /// </summary>
        public string EncodCon(string Content)
        {
            // Text is turned into GBK bytes before URL-encoding, so each Chinese character becomes
            // two %XX escapes, ASCII letters and digits pass through, and a space becomes '+'. The
            // HTTP paths therefore send GBK text while reading replies as UTF-8.
            byte[] b = Encoding.GetEncoding("GBK").GetBytes(Content);
            return HttpUtility.UrlEncode(b);//编码格式
        }
        /// <summary>
        /// 请求接口返回内容判断
        /// </summary>
        /// <param name="RT">BatchSend2回复内容</param>
        public string RTBatchSend2(string RT)
        {
            try
            {
                // int.Parse requires the whole reply to be an integer, and any positive value
                // counts as success. Zero and negative replies are looked up by their original
                // string, so an unlisted code such as "0" or "-4" falls through to 未知错误.
                if (int.Parse(RT) > 0)
                {
                    return "发送成功";
                }
                else
                {
                    switch (RT)
                    {
                        case "-1":
                            return "账号未注册";
                        case "-2":
                            return "其他错误";
                        case "-3":
                            return "帐号或密码错误";
                        case "-5":
                            return "余额不足，请充值";
                        case "-6":
                            return "定时发送时间不是有效的时间格式";
                        case "-7":
                            return "提交信息末尾未签名，请添加中文的企业签名【 】";
                        case "-8":
                            return "发送内容需在1到300字之间";
                        case "-9":
                            return "发送号码为空";
                        case "-10":
                            return "定时时间不能小于系统当前时间";
                        case "-100":
                            return "IP黑名单";
                        case "-102":
                            return "账号黑名单";
                        case "-103":
                            return "IP未导白";
                    }
                }
            }
            catch (Exception)
            {
                // A non-numeric or out-of-range reply makes int.Parse throw. The user sees this
                // notice, and the method still returns 未知错误 below.
                MessageBox.Show("参数输入有误，请检查！");
            }

            return "未知错误";
        }
        public string RTGet(string RT)
        {
            try
            {
                // No parsing is done here. Any non-empty reply not starting with '-' counts as
                // reply data, an empty string means there are no replies, and a reply starting
                // with '-' is matched as an error code.
                if (RT.Length > 0 && !RT.StartsWith("-"))
                {
                    return "获取成功";
                }
                else if (RT.Length == 0)
                {
                    return "当前无回复短信";
                }
                else
                {
                    switch (RT)
                    {
                        case "-1":
                            return "账号未注册";
                        case "-2":
                            return "其他错误";
                        case "-3":
                            return "帐号或密码错误";
                        case "-101":
                            return "调用接口频率过快（大于30s一次）";
                        case "-100":
                            return "IP黑名单";
                        case "-102":
                            return "账号黑名单";
                        case "-103":
                            return "IP未导白";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("参数输入有误，请检查！");
            }
            return "未知错误";
        }
        public string RTSelSum(string RT)
        {
            try
            {
                // Unlike RTBatchSend2, zero passes as success, and only negative values are looked
                // up as error codes.
                if (int.Parse(RT) >= 0)
                {
                    return "查询成功";
                }
                else
                {
                    switch (RT)
                    {
                        case "-1":
                            return "账号未注册";
                        case "-2":
                            return "其他错误";
                        case "-3":
                            return "帐号或密码错误";
                        case "-101":
                            return "调用接口频率过快（大于30s一次）";
                        case "-100":
                            return "IP黑名单";
                        case "-102":
                            return "账号黑名单";
                        case "-103":
                            return "IP未导白";
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("参数输入有误，请检查！");
            }
            return "未知错误";
        }
        //HTTP：url地址
        string Url = ConfigurationManager.AppSettings["Url"];
        //WebService：URL地址
        string UrlX = ConfigurationManager.AppSettings["UrlX"];
        //调用接口类
        LinkWS WSS = new LinkWS();
        //POST提交方式｜提交短信
        private void Btn_BatchSend2_POST_Click(object sender, EventArgs e)
        {
            //接口地址
            string Interface = "BatchSend2.aspx?";
            // Fields are read exactly as typed. Only the numbers and the content are validated, so
            // an empty account or password is still sent.
            string corpid = Txt_CorpID.Text;
            string pwd = Txt_Pwd.Text;
            string mobile = Txt_Mobile.Text;
            string content = Txt_Content.Text;
            string sendTime = Txt_SendTime.Text;
            if (IFMobile(mobile) && IFContent(content))
            {
                // Url and Interface are joined with no separator, so the configured Url must end
                // where the page name begins.
                string PostUrl = Url + Interface;
                // The content, account and password are GBK URL-encoded. The number list and time are
                // concatenated as they are.
                string code = EncodCon(content);
                String PostCon = "CorpID=" + EncodCon(corpid) + "&Pwd=" + EncodCon(pwd) + "&Mobile=" + mobile + "&Content=" + code + "&SendTime=" + sendTime;
                string RT = POST(PostUrl, PostCon);
                MessageBox.Show(RTBatchSend2(RT) + "，接口返回状态码为：" + RT);
            }
            else
            {
                MessageBox.Show("请检查手机号码格式及内容！");
            }
        }
        //GET提交方式｜提交短信
        private void Btn_BatchSend2_GET_Click(object sender, EventArgs e)
        {
            //接口地址
            string Interface = "BatchSend2.aspx?";
            string corpid = Txt_CorpID.Text;
            string pwd = Txt_Pwd.Text;
            string mobile = Txt_Mobile.Text;
            string content = Txt_Content.Text;
            string sendTime = Txt_SendTime.Text;
            if (IFMobile(mobile) && IFContent(content))
            {
                // The parameters match the POST handler but go into the query string. Mobile and
                // SendTime are appended unencoded, so the comma-separated numbers and the 14-digit
                // time appear in the URL as typed.
                string code = EncodCon(content);
                string getUrl = Url + Interface + "CorpID=" + EncodCon(corpid) + "&Pwd=" + EncodCon(pwd) + "&Mobile=" + mobile + "&Content=" + code + "&SendTime=" + sendTime;
                string RT = Get(getUrl);
                MessageBox.Show(RTBatchSend2(RT) + "，接口返回状态码为：" + RT);
            }
            else
            {
                MessageBox.Show("请检查手机号码格式及内容！");
            }
        }
        //获取短信回复
        private void Btn_GET_Click(object sender, EventArgs e)
        {
            //接口地址
            string Interface = "Get.aspx?";
            string corpid = Txt_CorpID.Text;
            string pwd = Txt_Pwd.Text;
            // Only the account and password are sent, and the reply body itself is the data, shown
            // after the status text.
            String getUrl = Url + Interface + "CorpID=" + EncodCon(corpid) + "&Pwd=" + EncodCon(pwd);
            string RT = Get(getUrl);
            MessageBox.Show(RTGet(RT) + "，接口返回响应为：" + RT);
        }
        //查询余额
        private void Btn_SelSum_Click(object sender, EventArgs e)
        {
            //接口地址
            string Interface = "SelSum.aspx?";
            string corpid = Txt_CorpID.Text;
            string pwd = Txt_Pwd.Text;
            String getUrl = Url + Interface + "CorpID=" + EncodCon(corpid) + "&Pwd=" + EncodCon(pwd);
            string RT = Get(getUrl);
            MessageBox.Show(RTSelSum(RT) + "接口返回状态码为：" + RT);
        }

        //WebService提交短信
        private void Btn_WbsSend_Click(object sender, EventArgs e)
        {
            string corpid = Txt_CorpID.Text;
            string pwd = Txt_Pwd.Text;
            string mobile = Txt_Mobile.Text;
            string content = Txt_Content.Text;
            string sendTime = Txt_SendTime.Text;
            if (IFMobile(mobile) && IFContent(content))
            {
                // The proxy receives the credentials and content as typed, because GBK
                // URL-encoding applies only to the HTTP paths. The fifth argument is passed as an
                // empty string.
                string RT = WSS.BatchSend2(corpid, pwd, mobile, content, "", sendTime);
                MessageBox.Show(RTBatchSend2(RT) + "，接口返回状态码为：" + RT);
            }
            else
            {
                MessageBox.Show("请检查手机号码格式及内容！");
            }

        }
        //WebService获取回复
        private void Btn_WbsGET_Click(object sender, EventArgs e)
        {
            string corpid = Txt_CorpID.Text;
            string pwd = Txt_Pwd.Text;
            string RT = WSS.Get(corpid, pwd);
            MessageBox.Show(RTGet(RT) + "，接口返回响应为：" + RT);
        }
        //WebService查询余额
        private void Btn_WbsSelSum_Click(object sender, EventArgs e)
        {
            string corpid = Txt_CorpID.Text;
            string pwd = Txt_Pwd.Text;
            // The service returns an int, so it is turned back into a string for RTSelSum, where
            // int.Parse cannot fail on it.
            int RT = WSS.SelSum(corpid, pwd);
            MessageBox.Show(RTSelSum(RT.ToString()) + "，接口返回状态码为：" + RT);
        }
        //选择定时
        private void Btn_SendTime_Click(object sender, EventArgs e)
        {
            // The picker value becomes a 14-digit, 24-hour stamp; for example, the initial
            // 2017-10-01 09:01:01 becomes 20171001090101. The box stays editable, and leaving it
            // empty sends SendTime with an empty value.
            Txt_SendTime.Text = Dt_SendTime.Value.ToString("yyyyMMddHHmmss");
        }
    }
}
