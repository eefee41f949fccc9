using System.Collections.Generic;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    /// <summary>
    /// A subgroup with one psi value per insulation-thickness row.
    /// </summary>
    public class PsiValueSubGroupU1 : PsiValueSubGroup
    {
        public Dictionary<PsiValueRow, decimal> Values = new Dictionary<PsiValueRow, decimal>();
    }
}
