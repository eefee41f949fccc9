// The one short example: it does the host program's part and starts the add-ins' jobs by verb.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Revit.DB;
using VelroTia.Licensing;
using VelroTia.Revit.BuildingEnergy.Normatives;
using VelroTia.Revit.BuildingEnergy.Tmp;
using VelroTia.Revit.Extentions.Energy.PsiValues;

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
                case "groundfloor":
                    GroundFloor();
                    return 0;
                case "timeout":
                    TimeOut();
                    return 0;
                case "psi":
                    Psi();
                    return 0;
                default:
                    Console.WriteLine("usage: VelroTia.Example.exe licence <Feature> | groundfloor | timeout | psi");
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

        /// <summary>
        /// Shows the ground-floor parameters dialog over the project information; a pick asks for
        /// the element on the console and shows the dialog again.
        /// </summary>
        private static void GroundFloor()
        {
            var model = new GroundFloorModel();
            var parameters = GroundFloorModel.Parameters();
            var form = new FormGroundFloorParameters(parameters, model.Normatives, model.Application);
            DialogResult result;
            while ((result = form.ShowDialog()) == DialogResult.Retry)
            {
                Console.Write("Pick for " + form.PickedParam.Name + ": id of the element (wall " + model.Wall.Id + ", floor " + model.Floor.Id + "): ");
                var picked = model.Document.GetElement(new ElementId(int.Parse(Console.ReadLine())));
                form.SetPickedElement(picked);
            }
            Console.WriteLine("Dialog: " + result);
            if (result != DialogResult.OK)
                return;
            var info = model.Document.ProjectInformation;
            foreach (var parameter in parameters)
            {
                var stored = info.LookupParameter(parameter.Name);
                Console.WriteLine(parameter.Name + " = " + (stored.StorageType == StorageType.Double
                    ? UnitUtils.ConvertFromInternalUnits(stored.AsDouble(), stored.DisplayUnitType) + " " + stored.DisplayUnitType
                    : stored.AsInteger().ToString()));
            }
            Console.WriteLine("Psi_gf_text = " + info.LookupParameter("Psi_gf_text").AsString());
        }

        private static void TimeOut()
        {
            var form = new TimeOutData();
            Console.WriteLine("Dialog: " + form.ShowDialog());
            Console.WriteLine("Element count: " + form.textBoxElementCount.Text);
            Console.WriteLine("Time interval, s: " + form.textBoxTimeInterval.Text);
        }

        /// <summary>Shows the psi-value dialog with one selection per catalogue group and prints the choices.</summary>
        private static void Psi()
        {
            var psiValues = PsiValuesCatalogue.Create();
            Console.WriteLine("Parameters: " + string.Join(", ", psiValues.CollectParameterNames(PsiValuesCatalogue.EnergyCategories())));
            psiValues.SortGroups();
            var wallTypes = PsiValuesCatalogue.WallTypes();
            var selections = psiValues.Groups.Values.Select(group => new FormSelectPsiValue.PsiValueSelection(group)).ToList();
            var form = new FormSelectPsiValue(wallTypes, wallTypes[1], 0.15m, selections, false);
            var result = form.ShowDialog();
            Console.WriteLine("Dialog: " + result);
            if (result != DialogResult.OK)
                return;
            Console.WriteLine("Wall type: " + form.WallType.Title + ", insulation thickness: " + form.InsulationThickness);
            foreach (var selection in form.GetPsiValueGroups())
                Console.WriteLine(selection.Group.Parameter + " " + selection.Group.Title + ": " + selection.SubGroup.Title + " = " + selection.Value);
        }
    }
}
