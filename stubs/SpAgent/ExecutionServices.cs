// Stand-in for the licence agent (Slps.Engine.Execution.Internal.ExecutionServices): not the vendor's code.
// The stand-in licence server always refuses: no key, setting, date or switch lets a feature run.
using System;
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        public static object ExecuteMethod(object instance, string feature, string product, object[] args, Type[] typeArguments, Type[] methodTypeArguments)
        {
            throw new NotLicensedException(feature);
        }
    }
}
