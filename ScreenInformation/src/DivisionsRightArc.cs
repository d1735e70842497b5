/*
 * Holds a right arc's bar count and bar spacing for a property grid, replacing out-of-range input
 * with 5. The hidden ObjectType, taken from the constructor or its setter, decides whether spacing
 * is checked, so it must be set before MinorDivisionRightArc is assigned.
 */
using System.ComponentModel;
using ClassList;

namespace ScreenInformation
{
    [TypeConverter(typeof(DivisionsRightArcConverter))]
    public class DivisionsRightArc
    {

        private byte _divisionsRightArcMajor;
        private byte _divisionsRightArcMinor;
        private object _divisionsObjectType;

        public DivisionsRightArc(object pType)
        {
            _divisionsObjectType = pType;
        }

        public DivisionsRightArc() { }

        [GlobalizedCategoryDescriptor("dscMajorDivision")]
        [DisplayName("Bar Count")]
        public byte MajorDivisionRightArc
        {
            get { return _divisionsRightArcMajor; }
            set
            {
                // Values outside 1 to 10 become 5 rather than the nearest bound, so setting 11
                // stores 5, not 10.
                if (value > 10 || value < 1)
                    value = 5;
                _divisionsRightArcMajor = value;

            }

        }


        [GlobalizedCategoryDescriptor("dscMinorDivision")]
        [DisplayName("Bar Spacing")]
        public byte MinorDivisionRightArc
        {
            get { return _divisionsRightArcMinor; }
            set
            {
                // Spacing is limited to 1 to 5 only for a speedometer owner; any other owner, or
                // none, keeps whatever byte is set.
                if (ObjectType is SpeedoMeterProperties)
                {
                    if (value > 5 || value < 1)
                        value = 5;
                }
                _divisionsRightArcMinor = value;

            }

        }
        [Browsable(false)]
        public object ObjectType
        {
            get { return _divisionsObjectType; }
            set
            {
                _divisionsObjectType = value;
            }
        }

       

    }
}
