// The host's part for the psi-value dialog: two wall types and a small catalogue of psi values.
using System.Collections.Generic;
using VelroTia.Revit.Extentions.Common;
using VelroTia.Revit.Extentions.Energy.PsiValues;

namespace VelroTia.Example
{
    public static class PsiValuesCatalogue
    {
        public static Dictionary<int, PsiValueWallType> WallTypes() => new Dictionary<int, PsiValueWallType>
        {
            [1] = new PsiValueWallType(1, "Masonry wall"),
            [2] = new PsiValueWallType(2, "Timber frame wall"),
            [3] = new PsiValueWallType(3, "Concrete wall"),
        };

        /// <summary>The energy categories of the model, by display index.</summary>
        public static List<TextWithFilter> EnergyCategories() => new List<TextWithFilter>
        {
            new TextWithFilter { DisplayIndex = "Windows" },
            new TextWithFilter { DisplayIndex = "Corners" },
            new TextWithFilter { DisplayIndex = "Slabs" },
        };

        /// <summary>
        /// Groups for Psi_s, Psi_c and Psi; each has a subgroup for the masonry and the timber frame
        /// wall (none for the concrete wall), and the masonry wall's Psi_s group a second one.
        /// </summary>
        public static PsiValues Create()
        {
            var psiValues = new PsiValues();
            var sill = Group(psiValues, "2", "Window sill", EnergyParametersConstantsBE.Psi_s_ParameterName, "Windows");
            sill.SubGroups["2.1"] = U1("2.1", "Sill, insulation flush", 1, (0.10m, 0.05m), (0.15m, 0.04m));
            sill.SubGroups["2.2"] = U1("2.2", "Sill, insulation lapped", 1, (0.10m, 0.03m), (0.15m, 0.02m));
            sill.SubGroups["2.3"] = U1("2.3", "Sill in timber frame", 2, (0.10m, 0.06m), (0.20m, 0.03m));
            var corner = Group(psiValues, "1", "Outer corner", EnergyParametersConstantsBE.Psi_c_ParameterName, "Corners");
            corner.SubGroups["1.1"] = U1("1.1", "Masonry corner", 1, (0.10m, -0.08m), (0.15m, -0.07m));
            corner.SubGroups["1.2"] = U1("1.2", "Timber corner", 2, (0.10m, -0.05m), (0.20m, -0.04m));
            var slab = Group(psiValues, "10", "Wall - slab junction", EnergyParametersConstantsBE.Psi_ParameterName, "Slabs");
            slab.SubGroups["10.1"] = U1U2("10.1", "Slab on masonry", 1, 0.10m, 0.15m);
            slab.SubGroups["10.2"] = U1U2("10.2", "Slab on timber frame", 2, 0.10m, 0.20m);
            return psiValues;
        }

        private static PsiValueGroup Group(PsiValues psiValues, string nr, string title, string parameter, string displayIndex)
        {
            var group = new PsiValueGroup { Nr = nr, Title = title, Parameters = new Dictionary<string, string> { [parameter] = displayIndex } };
            psiValues.Groups[nr] = group;
            return group;
        }

        private static PsiValueSubGroupU1 U1(string nr, string title, int wallTypeId, params (decimal d1, decimal psi)[] rows)
        {
            var subGroup = new PsiValueSubGroupU1 { Nr = nr, Title = title, WallTypeId = wallTypeId };
            foreach (var row in rows)
                subGroup.Values[Row(row.d1)] = row.psi;
            return subGroup;
        }

        /// <summary>Rows by d1, columns by the U-value of the slab: psi grows with both.</summary>
        private static PsiValueSubGroupU1U2 U1U2(string nr, string title, int wallTypeId, params decimal[] thicknesses)
        {
            var subGroup = new PsiValueSubGroupU1U2 { Nr = nr, Title = title, WallTypeId = wallTypeId };
            foreach (var d1 in thicknesses)
                subGroup.Values[Row(d1)] = new Dictionary<PsiValueColumn, decimal>
                {
                    [new PsiValueColumn("U2 = 0.20")] = wallTypeId / 100m + d1 / 10,
                    [new PsiValueColumn("U2 = 0.30")] = wallTypeId / 100m + d1 / 5,
                };
            return subGroup;
        }

        private static PsiValueRow Row(decimal d1) => new PsiValueRow(string.Format("{0:0.00} m", d1), d1);
    }
}
