// The one short example: it does the host program's part and starts the add-ins' jobs by verb.
using System;
using System.Reflection;
using VelroTia.Licensing;

namespace VelroTia.Example
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "licence" when args.Length == 2:
                    Licence(args[1]);
                    return 0;
                default:
                    Console.WriteLine("usage: VelroTia.Example.exe licence <Feature>");
                    return 1;
            }
        }

        /// <summary>Runs a tool behind the feature's licence check, as an add-in command does.</summary>
        private static void Licence(string feature)
        {
            var method = typeof(Licenses).GetMethod("CheckFor" + feature + "License", BindingFlags.Public | BindingFlags.Static);
            if (method == null)
            {
                Console.WriteLine("Unknown feature: " + feature);
                return;
            }
            var check = (Action)Delegate.CreateDelegate(typeof(Action), method);
            Licenses.LaunchProtectedTool(() =>
            {
                check();
                Console.WriteLine("The " + feature + " tool ran.");
            });
        }
    }
}
