// Stand-in for the licence agent (Sp.Agent.Execution.NotLicensedException): not the vendor's code.
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string feature) : base("Not licensed: " + feature)
        {
        }
    }
}
