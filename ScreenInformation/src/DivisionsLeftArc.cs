/*
 * Holds a left arc's bar count and bar spacing for a property grid, replacing out-of-range input
 * with 5. The hidden ObjectType, taken from the constructor or its setter, decides whether spacing
 * is checked, so it must be set before MinorDivisionLeftArc is assigned.
 */
using System.ComponentModel;
using ClassList;

namespace ScreenInformation
{
    [TypeConverter(typeof(DivisionsLeftArcConverter))]
    public class DivisionsLeftArc
    {

        private byte _divisionsLeftArcMajor;
        private byte _divisionsLeftArcMinor;
        private object _divisionsObjectType;

        public DivisionsLeftArc(object pType)
        {
            _divisionsObjectType = pType;
        }

        public DivisionsLeftArc() { }

       
        [GlobalizedCategoryDescriptor("dscMajorDivision")]
        [DisplayName("Bar Count")]
        public byte MajorDivisionLeftArc
        {
            get { return _divisionsLeftArcMajor; }
            set
            {

                // Out-of-range input is replaced, not clamped: 12 or 0 both store 5, so 10 is the
                // largest value kept.
                if (value > 10 || value < 1)
                    value = 5;
                _divisionsLeftArcMajor = value;

            }

        }


        [GlobalizedCategoryDescriptor("dscMinorDivision")]
        [DisplayName("Bar Spacing")]
        public byte MinorDivisionLeftArc
        {
            get { return _divisionsLeftArcMinor; }
            set
            {
                // Only a speedometer owner gets the 1 to 5 check; with any other or a null owner,
                // every byte, including 0, is stored unchanged.
                if (ObjectType is SpeedoMeterProperties)
                {
                    if (value > 5 || value < 1)
                        value = 5;
                }
                _divisionsLeftArcMinor = value;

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
