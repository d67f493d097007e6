/*
 * Asks NetworkInformation for the internet connection profile and prints its name, cost type and
 * connectivity level. A null profile instead prints one notice line and returns before any profile
 * member is read.
 */
using System;
using Windows.Networking.Connectivity;

// Prints the profile that NetworkInformation picks on this machine.
class Program
{
    static void Main()
    {
        ConnectionProfile profile = NetworkInformation.GetInternetConnectionProfile();
        if (profile == null)
        {
            Console.WriteLine("No internet connection");
            return;
        }
        Console.WriteLine("Profile: " + profile.ProfileName);
        Console.WriteLine("Cost: " + profile.GetConnectionCost().NetworkCostType);
        Console.WriteLine("Connectivity: " + profile.GetNetworkConnectivityLevel());
    }
}
