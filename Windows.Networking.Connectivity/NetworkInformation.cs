namespace Windows.Networking.Connectivity
{
    public static class NetworkInformation
    {
        public static ConnectionProfile GetInternetConnectionProfile()
        {
            // Simple guess: return first interface whose status is Up and
            // has a gateway IP address, making sure to skip loopback and
            // tunnel interfaces.
            try
            {
                foreach (var ni in System.Net.NetworkInformation
                    .NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (ni.OperationalStatus != System.Net.NetworkInformation
                        .OperationalStatus.Up)
                    {
                        continue;
                    }

                    if (ni.NetworkInterfaceType == System.Net.NetworkInformation
                        .NetworkInterfaceType.Loopback
                        || ni.NetworkInterfaceType == System.Net.NetworkInformation
                        .NetworkInterfaceType.Tunnel)
                    {
                        continue;
                    }

                    // A gateway is the only test for outside access. No traffic is sent, so an
                    // interface whose gateway cannot reach the internet still qualifies.
                    if (ni.GetIPProperties().GatewayAddresses.Count == 0)
                    {
                        continue;
                    }

                    // The first match in enumeration order wins.
                    return new ConnectionProfile(ni.Name);
                }
            }
            catch (System.Net.NetworkInformation
                .NetworkInformationException)
            {
                // Windows may throw this, that's OK
            }
            // Null when no interface qualifies or the query throws; callers must treat it as no
            // connection.
            return null;
        }
    }
}
