/*
 * Holds psi value groups keyed by string. It works out which parameter each group maps to, and it
 * reorders the groups by that parameter. SortGroups reads each group's Parameter, which
 * CollectParameterNames assigns.
 */
using System.Collections.Generic;
using System.Linq;
using VelroTia.Revit.Extentions.Common;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    public class PsiValues
    {
        public Dictionary<string, PsiValueGroup> Groups = new Dictionary<string, PsiValueGroup>();

        /// <summary>
        /// For each group, the categories' display indices are tried in order, and the first one
        /// equal to a value in the group's Parameters sets Parameter to that entry's key. For
        /// example, indices ["A","B"] against {"x":"B","y":"A"} pick "y". The result lists the
        /// chosen names without duplicates, in group order. A group with no match keeps its old
        /// Parameter and adds nothing.
        /// </summary>
        public List<string> CollectParameterNames(List<TextWithFilter> energyCategories)
        {
            List<string> parameterNames = energyCategories.Select(item => item.DisplayIndex).ToList();

            var returnList = new List<string>();
            foreach (PsiValueGroup groupItem in Groups.Values)
            {
                bool found = false;
                foreach (string displayIndex in parameterNames)
                {
                    foreach (var parameterName in groupItem.Parameters)
                    {
                        if (displayIndex == parameterName.Value)
                        {
                            groupItem.Parameter = parameterName.Key;
                            found = true;
                            break;
                        }
                    }
                    // Once a match is found, the outer loop stops, so later display indices cannot
                    // replace it.
                    if (found)
                        break;
                }
                if (found && !returnList.Contains(groupItem.Parameter))
                {
                    returnList.Add(groupItem.Parameter);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Each group gets a sort key made of a rank prefix, 1 to 5 for the known psi parameters
        /// and 9 for anything else, joined to Nr. The keys compare as strings, so "1-10" sorts
        /// before "1-2".
        /// </summary>
        public void SortGroups()
        {
            var sortedDic = new SortedDictionary<string, PsiValueGroup>();

            foreach (var groupItem in Groups.Values)
            {
                string key;
                if (groupItem.Parameter == EnergyParametersConstantsBE.Psi_c_ParameterName)
                    key = "1-" + groupItem.Nr;
                else if (groupItem.Parameter == EnergyParametersConstantsBE.Psi_s_ParameterName)
                    key = "2-" + groupItem.Nr;
                else if (groupItem.Parameter == EnergyParametersConstantsBE.Psi_ParameterName)
                    key = "3-" + groupItem.Nr;
                else if (groupItem.Parameter == EnergyParametersConstantsBE.Psi_gf_ParameterName)
                    key = "4-" + groupItem.Nr;
                else if (groupItem.Parameter == EnergyParametersConstantsBE.Psi_b_ParameterName)
                    key = "5-" + groupItem.Nr;
                else
                    key = "9-" + groupItem.Nr;

                // Two groups with the same rank and Nr share a key, and only the later one is
                // kept.
                sortedDic[key] = groupItem;
            }
            Groups.Clear();
            foreach (var groupItem in sortedDic.Values)
            {
                // Groups is refilled in sorted order and now keyed by Nr, whatever its keys were
                // before.
                Groups[groupItem.Nr] = groupItem;
            }
        }
    }
}
