using System.Drawing;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    /// <summary>
    /// One construction variant of a psi-value group for one wall type, with its table of values.
    /// A subgroup that is not available for the current wall type is not shown in the browser.
    /// </summary>
    public abstract class PsiValueSubGroup : IMyImageItem
    {
        public string Nr;

        public string Title;

        public int WallTypeId;

        public bool IsAvailable = true;

        public Bitmap Image;

        public string ListItemKey => Nr;

        public string ListItemText => Title;

        public bool ListItemVisible => IsAvailable;

        public Bitmap ListItemLargeImage => Image;
    }
}
