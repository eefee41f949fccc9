/*
 * Holds, as a plain mutable record, what is known about one Revit element: its id, insertion
 * point, host element, facing and hand orientation vectors, and a rotation value. Nothing is
 * computed; every property simply reads or writes its backing field.
 */
using Autodesk.Revit.DB;

namespace VelroTia.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        XYZ _handOrientation;
        public XYZ HandOrientation
        {
          get { return _handOrientation; }
          set { _handOrientation = value; }
        }
    
        XYZ _facingOrientation;
        public XYZ FacingOrientation
        {
          get { return _facingOrientation; }
          set { _facingOrientation = value; }
        }

        double _rotation;

        public double Rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }

        #region 字段和属性
        ElementId _id;
        XYZ _insertionPoint;
        /// <summary>
        /// The host is kept as an Element object rather than an ElementId.
        /// </summary>
        Element _host;

        public Element Host
        {
          get { return _host; }
          set { _host = value; }
        }

        /// <summary>
        /// Leaves both orientation vectors null and Rotation at 0 until they are assigned through
        /// their properties.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint,Element host)
        {
          _id = id;
          _insertionPoint = insertionPoint;
          _host = host;
        }

        /// <summary>
        /// Arguments run facing, rotation, then hand orientation.
        /// </summary>
        public SelectedElementsInfo(ElementId id, XYZ insertionPoint,Element host,XYZ facing,double rotation,XYZ handOrientation)
        {
            _id = id;
            _insertionPoint = insertionPoint;
            _host = host;
            _facingOrientation = facing;
            _rotation = rotation;
            _handOrientation = handOrientation;

        }
        public XYZ InsertionPoint
        {
            get { return _insertionPoint; }
            set { _insertionPoint = value; }
        }

        public ElementId Id
        {
            get { return _id; }
            set { _id = value; }
        }
        #endregion
    }

}
