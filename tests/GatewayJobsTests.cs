/*
 * Each test drives one gateway call through Link's HTTP helpers, the LinkWS SOAP proxy or a window
 * button, then checks the raw reply, Link's text for it and the balance left behind. xUnit builds
 * a new instance for each test, so every test starts a new Gateway that reloads accounts.txt and
 * disposes it afterwards. Balances and pending replies therefore reset between tests, and fixed
 * expectations such as 100 and 98 depend on that.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Csharp;
using Csharp.WebLinkWS;
using SmsGateway;
using Xunit;

// Link's gateway jobs, through its public methods in the order its handlers call them, against a
// fresh stand-in gateway on the port that App.config names.
[Collection("Link")]
public class GatewayJobsTests : IDisposable
{
    /// <summary>
    /// LKSDK0001 starts at balance 100, as BalanceOverHttp asserts. Each send to Mobiles costs one
    /// unit per comma-separated number, so 2.
    /// </summary>
    const string Account = "CorpID=LKSDK0001&Pwd=123456";
    const string Mobiles = "13800000000,15912345678";
    /// <summary>
    /// The gateway's BatchSend2 needs Content to end in a 【…】 signature and answers -7 otherwise.
    /// The text is not ASCII, so the HTTP paths send it through EncodCon to match the gateway's GBK
    /// form parsing.
    /// </summary>
    const string Content = "验证码1234，请勿泄露【测试】";
    readonly Link link;
    readonly string url;
    readonly LinkWS wss;
    readonly Gateway gateway;

    /// <summary>
    /// Url and WSS are private fields of Link, read by reflection. The gateway binds to Url's port
    /// so that Link's HTTP requests reach it, and Start must run before any call in a test.
    /// </summary>
    public GatewayJobsTests(LinkFixture fixture)
    {
        link = fixture.Link;
        url = (string)Field("Url");
        wss = (LinkWS)Field("WSS");
        gateway = new Gateway(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt"), new Uri(url).Port);
        gateway.Start();
    }

    /// <summary>
    /// Closes the listener so that the next test's Gateway can start on the same port.
    /// </summary>
    public void Dispose()
    {
        gateway.Dispose();
    }

    object Field(string name)
    {
        return typeof(Link).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(link);
    }

    /// <summary>
    /// The gateway answers SelSum with the balance as text, or with an error code such as -3 for a
    /// wrong password.
    /// </summary>
    string HttpBalance(string account = Account)
    {
        return link.Get(url + "SelSum.aspx?" + account);
    }

    // Clicks one of Link's buttons as account LKSDK0003, whose password holds reserved URL
    // characters, closes the message box that the handler shows and returns the box's text.
    string ClickAsReservedAccount(string button)
    {
        link.Show();
        link.Controls["Txt_CorpID"].Text = "LKSDK0003";
        // Unless Link URL-encodes this password, & would split the field, + would decode to a
        // space and % would start an escape. The gateway would then answer -3.
        link.Controls["Txt_Pwd"].Text = "12&34+5%6";
        link.Controls["Txt_Mobile"].Text = Mobiles;
        link.Controls["Txt_Content"].Text = Content;
        link.Controls["Txt_SendTime"].Text = "";
        string shown = null;
        // A WinForms timer ticks on the UI thread, which PerformClick holds inside the handler's
        // modal message box. The box's own message loop still delivers the ticks, so a tick can
        // read and close the box and let PerformClick return.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form != link)
                {
                    // msgbox_text is a private field of the box's form type. The timer is stopped
                    // first so that a later tick cannot handle another form.
                    shown = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                    timer.Stop();
                    form.Close();
                    return;
                }
            }
        };
        timer.Start();
        ((Button)link.Controls[button]).PerformClick();
        // Disposing also stops the timer when no box ever opened. In that case shown is still null
        // and the caller's assertion fails.
        timer.Dispose();
        return shown;
    }

    [Fact]
    public void SendOverPost()
    {
        Assert.True(link.IFMobile(Mobiles) && link.IFContent(Content));
        // The URL ends in '?' and the form travels in the body, because the gateway reads a POST's
        // fields from the body only.
        string rt = link.POST(url + "BatchSend2.aspx?", Account + "&Mobile=" + Mobiles + "&Content=" + link.EncodCon(Content) + "&SendTime=");
        // The reply 2 is the number of mobiles charged, and 100 - 2 leaves the 98 checked below.
        Assert.Equal("2", rt);
        Assert.Equal("发送成功", link.RTBatchSend2(rt));
        Assert.Equal("98", HttpBalance());
        // The button sends as LKSDK0003, whose balance is separate from LKSDK0001's, so it also
        // reports 2.
        Assert.Equal("发送成功，接口返回状态码为：2", ClickAsReservedAccount("Btn_BatchSend2_POST"));
    }

    [Fact]
    public void SendOverGetAtALaterTime()
    {
        Assert.True(link.IFMobile(Mobiles) && link.IFContent(Content));
        // The time is one day ahead in yyyyMMddHHmmss form. The gateway refuses a parseable past
        // time with -10 and an unparseable one with -6.
        string sendTime = DateTime.Now.AddDays(1).ToString("yyyyMMddHHmmss");
        string rt = link.Get(url + "BatchSend2.aspx?" + Account + "&Mobile=" + Mobiles + "&Content=" + link.EncodCon(Content) + "&SendTime=" + sendTime);
        Assert.Equal("发送成功", link.RTBatchSend2(rt));
        Assert.Equal("98", HttpBalance());
        Assert.Equal("发送成功，接口返回状态码为：2", ClickAsReservedAccount("Btn_BatchSend2_GET"));
    }

    [Fact]
    public void FetchRepliesOverHttp()
    {
        string rt = link.Get(url + "Get.aspx?" + Account);
        Assert.Equal("获取成功", link.RTGet(rt));
        // Get returns the pending replies joined by \n and then clears them. The second call
        // therefore gets an empty string, which RTGet reports as no replies waiting.
        Assert.Equal("13800000000|收到，谢谢！\n13900000000|明天见", rt);
        Assert.Equal("当前无回复短信", link.RTGet(link.Get(url + "Get.aspx?" + Account)));
        Assert.Equal("获取成功，接口返回响应为：13700000000|好的", ClickAsReservedAccount("Btn_GET"));
    }

    [Fact]
    public void BalanceOverHttp()
    {
        string rt = HttpBalance();
        Assert.Equal("100", rt);
        Assert.Equal("查询成功", link.RTSelSum(rt));
        Assert.Equal("查询成功接口返回状态码为：50", ClickAsReservedAccount("Btn_SelSum"));
    }

    [Fact]
    public void SendOverWebService()
    {
        Assert.True(link.IFMobile(Mobiles) && link.IFContent(Content));
        // The proxy takes Content unencoded, because the gateway reads SOAP fields as element
        // text, not as GBK form data.
        string rt = wss.BatchSend2("LKSDK0001", "123456", Mobiles, Content, "", "");
        Assert.Equal("2", rt);
        Assert.Equal("发送成功", link.RTBatchSend2(rt));
        // Through the proxy SelSum comes back as an int, while over HTTP it is text.
        Assert.Equal(98, wss.SelSum("LKSDK0001", "123456"));
    }

    [Fact]
    public void FetchRepliesOverWebService()
    {
        string rt = wss.Get("LKSDK0002", "123456");
        Assert.Equal("获取成功", link.RTGet(rt));
        Assert.Equal("15000000000|退订", rt);
        Assert.Equal("当前无回复短信", link.RTGet(wss.Get("LKSDK0002", "123456")));
    }

    [Fact]
    public void BalanceOverWebService()
    {
        int rt = wss.SelSum("LKSDK0001", "123456");
        Assert.Equal(100, rt);
        Assert.Equal("查询成功", link.RTSelSum(rt.ToString()));
    }

    [Fact]
    public void WrongPasswordIsRefusedOnEveryPath()
    {
        const string wrong = "CorpID=LKSDK0001&Pwd=654321";
        string content = "&Mobile=" + Mobiles + "&Content=" + link.EncodCon(Content) + "&SendTime=";
        Assert.Equal("帐号或密码错误", link.RTBatchSend2(link.POST(url + "BatchSend2.aspx?", wrong + content)));
        Assert.Equal("帐号或密码错误", link.RTBatchSend2(link.Get(url + "BatchSend2.aspx?" + wrong + content)));
        Assert.Equal("帐号或密码错误", link.RTGet(link.Get(url + "Get.aspx?" + wrong)));
        Assert.Equal("帐号或密码错误", link.RTSelSum(HttpBalance(wrong)));
        Assert.Equal("帐号或密码错误", link.RTBatchSend2(wss.BatchSend2("LKSDK0001", "654321", Mobiles, Content, "", "")));
        Assert.Equal("帐号或密码错误", link.RTGet(wss.Get("LKSDK0001", "654321")));
        Assert.Equal("帐号或密码错误", link.RTSelSum(wss.SelSum("LKSDK0001", "654321").ToString()));
        // None of the refused sends changed the balance, because Call checks the password before
        // BatchSend2 deducts anything.
        Assert.Equal("100", HttpBalance());
    }

    [Fact]
    public void TooLittleBalanceIsRefused()
    {
        const string poor = "CorpID=LKSDK0002&Pwd=123456";
        Assert.Equal("余额不足，请充值", link.RTBatchSend2(link.POST(url + "BatchSend2.aspx?", poor + "&Mobile=" + Mobiles + "&Content=" + link.EncodCon(Content) + "&SendTime=")));
        // LKSDK0002 holds 1, which is less than the 2 numbers, so BatchSend2 returns -5 before
        // deducting and the balance stays at 1.
        Assert.Equal("余额不足，请充值", link.RTBatchSend2(wss.BatchSend2("LKSDK0002", "123456", Mobiles, Content, "", "")));
        Assert.Equal("1", HttpBalance(poor));
    }
}
