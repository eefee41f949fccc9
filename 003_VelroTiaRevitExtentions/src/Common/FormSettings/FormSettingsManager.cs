using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VelroTia.Revit.Extentions.Common.FormSettings
{
    /// <summary>
    /// Keeps each form's size and location by form name in a small settings file under the user's
    /// application data, one "name|x|y|width|height" a line.
    /// </summary>
    public static class FormSettingsManager
    {
        private static string SettingsFile => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "VelroTia", "FormSettings.txt");

        /// <summary>Gives the form the size and location saved under its name, if any.</summary>
        public static void LoadFormData(Form form)
        {
            if (ReadAll().TryGetValue(form.Name, out var bounds))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = bounds;
            }
        }

        /// <summary>Saves the form's size and location under its name.</summary>
        public static void SaveFormData(Form form)
        {
            var all = ReadAll();
            all[form.Name] = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
            File.WriteAllLines(SettingsFile, all.Select(e => string.Join("|", e.Key, e.Value.X, e.Value.Y, e.Value.Width, e.Value.Height)));
        }

        private static Dictionary<string, Rectangle> ReadAll()
        {
            var all = new Dictionary<string, Rectangle>();
            if (!File.Exists(SettingsFile))
                return all;
            foreach (var line in File.ReadAllLines(SettingsFile))
            {
                var parts = line.Split('|');
                if (parts.Length == 5 && int.TryParse(parts[1], out var x) && int.TryParse(parts[2], out var y)
                    && int.TryParse(parts[3], out var width) && int.TryParse(parts[4], out var height))
                    all[parts[0]] = new Rectangle(x, y, width, height);
            }
            return all;
        }
    }
}
