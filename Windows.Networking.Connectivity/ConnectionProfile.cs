/*
 * Holds a profile name and answers cost and connectivity queries with constant results. Each cost
 * query builds a new ConnectionCost, and the connectivity level is always InternetAccess.
 */
using System;

namespace Windows.Networking.Connectivity
{
    public enum NetworkConnectivityLevel
    {
        None = 0,
        LocalAccess = 1,
        ConstrainedInternetAccess = 2,
        InternetAccess = 3
    }

    public sealed class ConnectionProfile
    {
        private readonly String name;

        /// <summary>
        /// The name is stored as given, with no null check, and ProfileName returns it unchanged.
        /// </summary>
        internal ConnectionProfile(String name)
        {
            this.name = name;
        }

        public String ProfileName
        {
            get { return name; }
        }

        public ConnectionCost GetConnectionCost()
        {
            return new ConnectionCost();
        }

        public NetworkConnectivityLevel GetNetworkConnectivityLevel()
        {
            return NetworkConnectivityLevel.InternetAccess;
        }
    }
}
