/*
 * A column identified only by its title. Equality and the hash both come from Title, so columns
 * with the same title are treated as one.
 */
namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    public class PsiValueColumn
    {
        public string Title;

        public PsiValueColumn(string title)
        {
            Title = title;
        }


        public override int GetHashCode()
        {
            // Title must not be null here, or this call throws.
            return Title.GetHashCode();
        }

        public override bool Equals(object obj)
        {

            if (obj is PsiValueColumn item)
            {
                return Title == item.Title;
            }

            return false;
        }
    }
}
