namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    /// <summary>
    /// Equality and hash both use Title only, so a null Title makes GetHashCode throw.
    /// </summary>
    public class PsiValueColumn
    {
        public string Title;

        public PsiValueColumn(string title)
        {
            Title = title;
        }


        public override int GetHashCode()
        {
            return Title.GetHashCode();
        }

        public override bool Equals(object obj)
        {

            if (obj != null && obj is PsiValueColumn)
            {
                var item = obj as PsiValueColumn;
                return Title == item.Title;
            }

            return false;
        }
    }
}
