// Stand-in for the host program's API (Autodesk.Revit.DB.Curve): not the host's code.
using System;

namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>0 is the start, 1 the end; any other index throws.</summary>
        public XYZ GetEndPoint(int index)
        {
            if (index != 0 && index != 1)
                throw new ArgumentOutOfRangeException(nameof(index));
            return _endPoints[index];
        }
    }
}
