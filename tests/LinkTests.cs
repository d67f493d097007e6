/*
 * Checks Link's validators, reply-code mappings, GBK encoder and two window behaviours against
 * fixed values, using the one Link shared through the collection fixture. Test parallelization is
 * off for the assembly, so these tests and GatewayJobsTests never touch the shared form at the
 * same time.
 */
using System;
using System.Windows.Forms;
using Csharp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// One Link for the whole run, as the program makes one: under Mono, making the LinkWS proxy
// hides App.config's settings from a test domain's later reads.
public class LinkFixture : IDisposable
{
    /// <summary>
    /// xUnit creates this once, when the collection first needs it, and disposes it after the
    /// collection's last test.
    /// </summary>
    public readonly Link Link = new Link();

    public void Dispose()
    {
        Link.Dispose();
    }
}

/// <summary>
/// Binds the name "Link" to LinkFixture, so every class marked [Collection("Link")] gets the same
/// fixture instance in its constructor.
/// </summary>
[CollectionDefinition("Link")]
public class LinkCollection : ICollectionFixture<LinkFixture>
{
}

// Link's rules and its window, as its handlers use them. Runs under a display (xvfb-run -a).
[Collection("Link")]
public class LinkTests
{
    readonly Link link;

    public LinkTests(LinkFixture fixture)
    {
        link = fixture.Link;
    }

    [Fact]
    public void WindowOpensWithItsPicture()
    {
        link.Show();
        Assert.True(link.Visible);
        Assert.NotNull(((PictureBox)link.Controls["pictureBox1"]).Image);
    }

    [Fact]
    public void SendTimeButtonCopiesThePickedTime()
    {
        link.Show();
        ((DateTimePicker)link.Controls["Dt_SendTime"]).Value = new DateTime(2030, 1, 2, 3, 4, 5);
        ((Button)link.Controls["Btn_SendTime"]).PerformClick();
        // The button copies the picker's value in yyyyMMddHHmmss form, so 2030-01-02 03:04:05
        // becomes 20300102030405.
        Assert.Equal("20300102030405", link.Controls["Txt_SendTime"].Text);
    }

    /// <summary>
    /// The rejected cases are a number starting with 12, a number with ten digits, and a space
    /// after the comma.
    /// </summary>
    [Theory]
    [InlineData("13800000000", true)]
    [InlineData("13800000000,15912345678,18700000000", true)]
    [InlineData("12800000000", false)]
    [InlineData("1380000000", false)]
    [InlineData("13800000000, 15912345678", false)]
    public void IFMobileTakesOneNumberOrACommaList(string mobile, bool valid)
    {
        Assert.Equal(valid, link.IFMobile(mobile));
    }

    /// <summary>
    /// 300 copies of a character that takes two GBK bytes still pass, so the 1 to 300 bound counts
    /// characters, not encoded bytes.
    /// </summary>
    [Theory]
    [InlineData(0, false)]
    [InlineData(1, true)]
    [InlineData(300, true)]
    [InlineData(301, false)]
    public void IFContentTakesOneTo300Characters(int length, bool valid)
    {
        Assert.Equal(valid, link.IFContent(new string('短', length)));
    }

    [Fact]
    public void EncodConUrlEncodesGbkBytes()
    {
        // GBK bytes come out as lowercase %xx escapes, and the space becomes +.
        Assert.Equal("%c4%e3%ba%c3+%a1%be%c7%a9%c3%fb%a1%bf", link.EncodCon("你好 【签名】"));
    }

    /// <summary>
    /// A code with no mapping, such as -4, gives 未知错误.
    /// </summary>
    [Theory]
    [InlineData("2", "发送成功")]
    [InlineData("-5", "余额不足，请充值")]
    [InlineData("-4", "未知错误")]
    public void RTBatchSend2MapsReplyCodes(string code, string text)
    {
        Assert.Equal(text, link.RTBatchSend2(code));
    }

    /// <summary>
    /// An empty reply means no replies are waiting. Text that is not a known code is treated as
    /// replies and reported as success.
    /// </summary>
    [Theory]
    [InlineData("13800000000|收到", "获取成功")]
    [InlineData("", "当前无回复短信")]
    [InlineData("-101", "调用接口频率过快（大于30s一次）")]
    [InlineData("-5", "未知错误")]
    public void RTGetMapsReplies(string reply, string text)
    {
        Assert.Equal(text, link.RTGet(reply));
    }

    [Theory]
    [InlineData("0", "查询成功")]
    [InlineData("-3", "帐号或密码错误")]
    [InlineData("-4", "未知错误")]
    public void RTSelSumMapsReplyCodes(string code, string text)
    {
        Assert.Equal(text, link.RTSelSum(code));
    }
}
