using System.Collections.Generic;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    /// <summary>
    /// A subgroup whose insulation-thickness rows hold a psi value per column.
    /// </summary>
    public class PsiValueSubGroupU1U2 : PsiValueSubGroup
    {
        public Dictionary<PsiValueRow, Dictionary<PsiValueColumn, decimal>> Values = new Dictionary<PsiValueRow, Dictionary<PsiValueColumn, decimal>>();
    }
}
