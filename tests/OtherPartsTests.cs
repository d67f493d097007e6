/*
 * Runs two other pieces of code in-process and checks their results. One is a console Main, whose
 * printed lines are compared. The other is GetInternetConnectionProfile, checked against the Linux
 * routing table.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Windows.Networking.Connectivity;
using Xunit;

public class OtherPartsTests
{
    [Fact]
    public void ConsoleProgramPrintsTheDecodedDates()
    {
        // Output is captured in a StringWriter and restored in finally, so a throwing Main doesn't
        // leave later tests writing into it.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            // Main is looked up as a static non-public method of type Program in the assembly
            // named Program, and is given an empty argument array.
            Assembly.Load("Program").GetType("Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                .Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            Console.SetOut(console);
        }
        string[] lines = output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        Assert.Equal("Duration 8966.11:10:00 8966", lines[0]);
        Assert.Equal("dtUtc " + new DateTime(2024, 7, 19, 11, 10, 0) + "  Utc", lines[1]);
        Assert.StartsWith("dartNow ", lines[5]);
    }

    [Fact]
    public void ProfileIsAnInterfaceWithAGatewayOnThisMachine()
    {
        // /proc/net/route: Iface, Destination, Gateway, Flags; flag 0x2 marks a route through a gateway.
        string[] gatewayInterfaces = File.ReadAllLines("/proc/net/route").Skip(1)
            .Select(line => line.Split('\t'))
            .Where(f => (Convert.ToInt32(f[3], 16) & 2) != 0 && f[0] != "lo")
            .Select(f => f[0]).ToArray();
        ConnectionProfile profile = NetworkInformation.GetInternetConnectionProfile();
        // With no non-loopback gateway route the profile must be null. Otherwise its name must be
        // one of those interfaces.
        if (gatewayInterfaces.Length == 0)
        {
            Assert.Null(profile);
            return;
        }
        Assert.Contains(profile.ProfileName, gatewayInterfaces);
        Assert.Equal(NetworkCostType.Unrestricted, profile.GetConnectionCost().NetworkCostType);
        Assert.Equal(NetworkConnectivityLevel.InternetAccess, profile.GetNetworkConnectivityLevel());
    }
}
