/*
 * Reports a network connection's cost using fixed values. Every instance reports an unrestricted
 * connection that is not roaming, not near or over a data limit, and not restricted for background
 * data.
 */
namespace Windows.Networking.Connectivity
{
    public enum NetworkCostType
    {
        Unknown = 0,
        Unrestricted = 1,
        Fixed = 2,
        Variable = 3
    }

    public sealed class ConnectionCost
    {
        /// <summary>
        /// Internal, so code outside the assembly gets instances through
        /// ConnectionProfile.GetConnectionCost.
        /// </summary>
        internal ConnectionCost()
        {
        }

        public NetworkCostType NetworkCostType
        {
            get { return NetworkCostType.Unrestricted; }
        }

        public bool Roaming
        {
            get { return false; }
        }

        public bool OverDataLimit
        {
            get { return false; }
        }

        public bool ApproachingDataLimit
        {
            get { return false; }
        }

        public bool BackgroundDataUsageRestricted
        {
            get { return false; }
        }
    }
}
