using Autodesk.Revit.DB;
using System.Drawing;

namespace VelroTia.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// This class holds extra infomation for belonged tree node 
    /// </summary>
    public class TreeNodeTagInfo
    {
        /// <summary>
        /// All identifiers are settable after construction, so a tag can be repointed without
        /// rebuilding its node.
        /// </summary>
        ElementId _categoryId;

        /// <summary>
        /// Holds the caller's Bitmap object itself, so disposing that bitmap elsewhere also affects
        /// the picture returned here.
        /// </summary>
        Bitmap _previewImage;

        ElementId _typeId;

        /// <summary>
        /// Stays null when the three-argument constructor is used, so code reading FamilyId must
        /// allow for a missing family on second-level nodes.
        /// </summary>
        ElementId _familyId;

        /// <summary>
        /// Customizes whether to show images.
        /// </summary>
        public bool NoImage { get; set; }
        
        /// <summary>
        /// Constructor for which tree node in second level the tag info is attached to.
        /// </summary>
        /// <param name="catId"> Revit built-in category id.</param>
        /// <param name="typeId"> Revit element type id.</param>
        /// <param name="image"> Revit element's type preview image.</param>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// Constructor for which tree node in third level the tag info is attached to.
        /// </summary>
        /// <param name="catId"> Revit built-in category id.</param>
        /// <param name="famId"> Revit element family id.</param>
        /// <param name="typeId"> Revit family type id.</param>
        /// <param name="image"> Revit element's type preview image.</param>
        public TreeNodeTagInfo(ElementId catId,ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            // Only third-level tags get a family id; second-level tags carry just category, type
            // and picture.
            _familyId = famId;
            _previewImage = image;
        }

        /// <summary>
        /// Revit element type id.
        /// </summary>
        public ElementId TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        /// <summary>
        /// Revit element family id.
        /// </summary>
        public ElementId FamilyId
        {
            get { return _familyId; }
            set { _familyId = value; }
        }

        /// <summary>
        /// Revit element's type preview image.
        /// </summary>
        public Bitmap PreviewImage
        {
            // May be null if no picture was passed in. NoImage is a separate switch and does not
            // clear this field.
            get { return _previewImage; }
            set { _previewImage = value; }
        }

        /// <summary>
        /// Revit built-in category id.
        /// </summary>
        public ElementId CategoryId
        {
            get { return _categoryId; }
            set { _categoryId = value; }
        }
    }
}
