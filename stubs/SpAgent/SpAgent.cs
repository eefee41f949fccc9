// Stand-in for the licence agent (Sp.Agent.SpAgent): not the vendor's code.
// It stands for a licence server that always refuses: it holds no licence and acquires none.
using System;
using System.Collections.Generic;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static AgentConfiguration Configuration { get; } = new AgentConfiguration();

        public static DistributedLicensing Distributed { get; } = new DistributedLicensing();

        public class AgentConfiguration
        {
            /// <summary>The stand-in's stores are in memory and always initialised, and always empty.</summary>
            public void VerifyStoresInitialized()
            {
            }
        }

        public class DistributedLicensing
        {
            /// <summary>
            /// Offers the caller's selector the licence sets on hand (none) and acquires nothing.
            /// </summary>
            public void Acquire(Func<ISet<string>[], IEnumerable<string>> selectLicenses)
            {
                foreach (var _ in selectLicenses(new ISet<string>[0]))
                {
                }
            }
        }
    }
}
