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

        /// <summary>A pie-like shape of the given kind (a Chord is closed by the line between the ends).</summary>
        protected Pie(DrawingObjects pShapeID, byte pObjectType) : base(pShapeID, pObjectType)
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
