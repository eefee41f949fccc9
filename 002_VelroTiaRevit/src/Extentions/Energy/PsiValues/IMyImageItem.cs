using System.Drawing;

namespace VelroTia.Revit.Extentions.Energy.PsiValues
{
    /// <summary>
    /// An item that MyImageItemBrowser shows as a picture with a text.
    /// </summary>
    public interface IMyImageItem
    {
        string ListItemKey { get; }

        string ListItemText { get; }

        bool ListItemVisible { get; }

        Bitmap ListItemLargeImage { get; }
    }
}
