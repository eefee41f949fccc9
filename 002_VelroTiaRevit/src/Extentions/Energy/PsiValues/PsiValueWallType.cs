using System.Drawing;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    public class PsiValueWallType : IMyImageItem
    {
        /// <summary>
        /// The key of the wall type in the wall-type dictionary; subgroups name their wall type by it.
        /// </summary>
        public int Id;

        public string Title;

        public Bitmap Image;

        public PsiValueWallType(int id, string title)
        {
            Id = id;
            Title = title;
        }

        public string ListItemKey => Id.ToString();

        public string ListItemText => Title;

        public bool ListItemVisible => true;

        public Bitmap ListItemLargeImage => Image;
    }
}
