/*
 * One group of psi values with its number, title, chosen parameter, a map from parameter name to
 * display index, and subgroups keyed by string.
 */
using System.Collections.Generic;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    public class PsiValueGroup
    {
        public string Nr;

        public string Title;

        public string Parameter;

        public Dictionary<string, string> Parameters;

        public Dictionary<string, PsiValueSubGroup> SubGroups = new Dictionary<string, PsiValueSubGroup>();
        public PsiValueGroup()
        {
        }

        /// <summary>
        /// This returns the subgroups in dictionary enumeration order, typed as image items for the
        /// picker form.
        /// </summary>
        public List<IMyImageItem> SubGroupsToListOfMyImageItems()
        {
            var imageItems = new List<IMyImageItem>();

            foreach (var item in SubGroups.Values)
            {
                imageItems.Add(item);
            }

            return imageItems;
        }

    }
}
