// Stand-in for the outside library Ac.Gui (Ac.Mui.Localization): not its vendor's code.
// Texts come from a plain string table beside the calling assembly, named after it:
// VelroTia.Revit.dll reads VelroTia.Revit.Localization.txt, one "code=text" a line.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui
{
    public static class Localization
    {
        private static readonly Dictionary<Assembly, Dictionary<string, string>> Tables = new Dictionary<Assembly, Dictionary<string, string>>();

        /// <summary>Gives the control and its children the texts whose codes are their names.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetControlsText(Control control) => SetControlsText(control, Table(Assembly.GetCallingAssembly()));

        /// <summary>The text of the code; the code itself when the table has none.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code) => Table(Assembly.GetCallingAssembly()).TryGetValue(code, out var text) ? text : code;

        /// <summary>The text of the code; the fallback when the table has none.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetString(string code, string fallback) => Table(Assembly.GetCallingAssembly()).TryGetValue(code, out var text) ? text : fallback;

        private static void SetControlsText(Control control, Dictionary<string, string> table)
        {
            if (!string.IsNullOrEmpty(control.Name) && table.TryGetValue(control.Name, out var text))
                control.Text = text;
            foreach (Control child in control.Controls)
                SetControlsText(child, table);
        }

        private static Dictionary<string, string> Table(Assembly assembly)
        {
            lock (Tables)
            {
                if (!Tables.TryGetValue(assembly, out var table))
                {
                    table = new Dictionary<string, string>();
                    var path = Path.ChangeExtension(assembly.Location, ".Localization.txt");
                    if (File.Exists(path))
                    {
                        foreach (var line in File.ReadAllLines(path))
                        {
                            var split = line.IndexOf('=');
                            if (split > 0 && !line.StartsWith("#"))
                                table[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                        }
                    }
                    Tables.Add(assembly, table);
                }
                return table;
            }
        }
    }
}
