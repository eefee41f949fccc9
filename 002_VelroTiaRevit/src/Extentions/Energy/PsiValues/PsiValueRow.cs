/*
 * A titled row holding one decimal value. Equality and the hash use only Title, so rows that
 * differ only in D1 count as equal.
 */
namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    public class PsiValueRow
    {
        public string Title;
        public decimal D1;

        public PsiValueRow(string title, decimal d1)
        {
            Title = title;
            D1 = d1;
        }


        public override int GetHashCode()
        {
            return Title.GetHashCode();
        }

        public override bool Equals(object obj)
        {

            if (obj is PsiValueRow item)
            {
                return Title == item.Title;
            }

            return false;
        }
    }
}
