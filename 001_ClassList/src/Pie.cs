using System;

namespace ClassList
{
    /// <summary>A filled pie slice of the ellipse in its bounds (object type 93).</summary>
    [Serializable]
    public partial class Pie : Arc
    {
        public Pie() : base(DrawingObjects.PIE, 93)
        {
        }

        public Pie(int startX, int startY, int endX, int endY) : this()
        {
            SetTopLeft(startX, startY);
            SetBottomRight(endX, endY);
            SetDefaultControlPoints();
        }

        /// <summary>A copy of pSource with a new object ID.</summary>
        public Pie(Pie pSource) : this()
        {
            CopyFieldsFrom(pSource);
        }
    }
}
