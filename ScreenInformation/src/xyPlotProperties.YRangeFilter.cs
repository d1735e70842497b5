/*
 * Rebuilds the property-grid visibility of the Y-axis range entries of xyPlotProperties, based on
 * the data type held in one of its properties and on how the current Y minimum, Y maximum, X
 * minimum and reference-line maximum compare with entries of TagList._Min and TagList._Max. Each
 * step looks up a slot with GetShowHideIndex and writes a fresh descriptor into _xyPlotPropProps,
 * built from the matching _xyPlotPropGlobalizedProps descriptor with a BrowsableAttribute of true
 * or false. The steps run in a fixed order: reset the typed value entries, then the X minimum,
 * reference line, Y minimum, Y maximum value, Y maximum name/address, and finally the IEC ladder
 * override. Later steps overwrite earlier writes to the same slot, so the last write decides what
 * the grid sees.
 */
using ClassList;
using ComponentList;
using System;
using System.ComponentModel;

namespace ScreenInformation
{
    public partial class xyPlotProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// pIndex is an index into _xyPlotPropGlobalizedProps, and the property at that index is
        /// read with GetValue(this) to get the selected data type. Slot indexes come from
        /// GetShowHideIndex by name, so the name strings here must match its keys exactly,
        /// including "iMaxValueY", which has no underscore. Every descriptor written here also
        /// carries DesignerSerializationVisibility.Hidden, so that attribute never changes between
        /// the shown and hidden states. Only the BrowsableAttribute value differs.
        /// </summary>
        private void ShowHideDataTypeMinMaxPropertiesY(int pIndex)
        {
            // Us a Private  method here instead of a seperate clase because  hidding the Minimum and Maximum Must
            // take on properties based upon the values of the other objects
            // Show or Hide the MaxValueY Items
            int xIndex = GetShowHideIndex("iMaxValueY");
            // First the ten typed value entries, a Max and a Min for each of the i, f, h, ui and b
            // prefixes, are made non-browsable. The later steps then only ever turn on the one
            // that fits the current data type. Without this reset, switching the type from Integer
            // to Float would leave iMinValue_Y visible next to fMinValue_Y.
            // TypeDescriptor.CreateProperty builds a new descriptor from the globalized one, and
            // the attributes passed here replace any of the same type.
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            // The Min counterpart of the integer entry is cleared in the same way.
            xIndex = GetShowHideIndex("iMinValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // The f pair is cleared. Later code shows it only when the data type string matches
            // DataType.Float.
            xIndex = GetShowHideIndex("fMaxValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            xIndex = GetShowHideIndex("fMinValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // The h pair is cleared. Later code shows it only for DataType.Hex.
            xIndex = GetShowHideIndex("hMaxValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            xIndex = GetShowHideIndex("hMinValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            // The ui pair is cleared. Later code shows it only for DataType.DINT_ASCII.
            xIndex = GetShowHideIndex("uiMaxValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            xIndex = GetShowHideIndex("uiMinValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // The b pair is cleared. Later code shows it only for DataType.Binary.
            xIndex = GetShowHideIndex("bMaxValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            xIndex = GetShowHideIndex("bMinValue_Y");
            _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                  new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // This test looks at xyPlotMinimum_X and the first entry of TagList._Min. When they
            // differ, all five Min value entries are hidden, which only repeats the reset above.
            // When they are equal, the Min entry for the current data type is shown. The Y-minimum
            // step further down writes the same typed Min slot again, so the final visibility of
            // that slot is decided there.
            if(xyPlotMinimum_X != TagList._Min[0])
            {

                // Hide the Max and Min Control Values
                xIndex = GetShowHideIndex("iMinValue_Y");
                // These five writes match the reset, so every typed Min entry stays non-browsable
                // after this branch.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                xIndex = GetShowHideIndex("fMinValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                xIndex = GetShowHideIndex("hMinValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                xIndex = GetShowHideIndex("uiMinValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                xIndex = GetShowHideIndex("bMinValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // Show The Control Based on the Actual Data Type
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Integer))))
                {                                  
                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("iMinValue_Y");
                    // The selected data type is found by string comparison. The value at pIndex is
                    // converted with Convert.ToString and compared with the string form of
                    // TagList._DataType at the index Convert.ToByte(DataType.Integer). The
                    // comparison is exact and case-sensitive. If the text matches none of the five
                    // DataType members, no branch runs and every typed Min entry stays hidden.
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    // When the type string matches the DataType.Float entry of TagList._DataType,
                    // fMinValue_Y becomes browsable.
                    xIndex = GetShowHideIndex("fMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Hex))))
                {          
                    // When the type string matches the DataType.Hex entry, hMinValue_Y becomes
                    // browsable.
                    xIndex = GetShowHideIndex("hMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.DINT_ASCII))))
                {                  

                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("uiMinValue_Y");
                    // When the type string matches the DataType.DINT_ASCII entry, uiMinValue_Y is
                    // the Min entry shown.
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if(Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Binary))))
                {                  

                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("bMinValue_Y");
                    // When the type string matches the DataType.Binary entry, bMinValue_Y is the
                    // Min entry shown. This is the last branch in this chain.
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }

            // This step covers the reference-line tag entries. RefLineMaximum_Y is compared with
            // the second entry of TagList._Max. TagName and TagName_Y are made browsable in both
            // branches, so only TagName_RefLine_Y_Axis and TagAddress_RefLine_Y_Axis actually
            // depend on this test.
            if (RefLineMaximum_Y != TagList._Max[1])
            {
                // Hide the  Controls
                xIndex = GetShowHideIndex("TagName_RefLine_Y_Axis");
                // When RefLineMaximum_Y differs from TagList._Max[1], the reference-line tag name
                // entry is hidden.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The reference-line tag address entry is hidden together with the name.
                xIndex = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // TagName is made browsable whichever branch runs.
                xIndex = GetShowHideIndex("TagName");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // TagName_Y is made browsable whichever branch runs.
                xIndex = GetShowHideIndex("TagName_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {
                // When RefLineMaximum_Y equals TagList._Max[1], both reference-line entries are
                // shown alongside TagName and TagName_Y.
                xIndex = GetShowHideIndex("TagName_RefLine_Y_Axis");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                xIndex = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                xIndex = GetShowHideIndex("TagName");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                xIndex = GetShowHideIndex("TagName_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                     new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            // Here xyPlotMinimum_Y is compared with the second entry of TagList._Min. The two
            // branches are mirror images: either the typed Min value entry is shown and
            // MinName_Y/MinAddress_Y are hidden, or the reverse. For example, with a Float type
            // and xyPlotMinimum_Y equal to TagList._Min[1], MinName_Y and MinAddress_Y are shown
            // and fMinValue_Y is hidden. Because this step runs after the X-minimum step, its
            // writes to the typed Min slots are final.
            if (xyPlotMinimum_Y != TagList._Min[1])
            {
                // Hide the Max and Min Controls
                xIndex = GetShowHideIndex("MinName_Y");
                // When the two values differ, MinName_Y is hidden.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // MinAddress_Y is hidden together with MinName_Y.
                xIndex = GetShowHideIndex("MinAddress_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Show The Control Based on the Actual Data Type
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Integer))))
                {
                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("iMinValue_Y");
                    // The same string comparison against TagList._DataType as above selects which
                    // typed Min entry to show. Here that entry is iMinValue_Y, for
                    // DataType.Integer.
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Hex))))
                {
                    // When the type string matches the DataType.Hex entry, hMinValue_Y is shown.
                    xIndex = GetShowHideIndex("hMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.DINT_ASCII))))
                {

                    // When the type string matches the DataType.DINT_ASCII entry, uiMinValue_Y is
                    // shown.
                    xIndex = GetShowHideIndex("uiMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Binary))))
                {
                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("bMinValue_Y");
                    // When the type string matches the DataType.Binary entry, bMinValue_Y is
                    // shown.
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    // Float is tested last in this chain. The chosen branch stays the same as in
                    // the X-minimum chain as long as no two DataType entries of TagList._DataType
                    // render to the same string.
                    xIndex = GetShowHideIndex("fMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            else
            {

                // Show the Max and Min Controls
                xIndex = GetShowHideIndex("MinName_Y");
                // When xyPlotMinimum_Y equals TagList._Min[1], MinName_Y is made browsable.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // MinAddress_Y is shown together with MinName_Y.
                xIndex = GetShowHideIndex("MinAddress_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));



                // Hide The Value Control Based on the Actual Data Type
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Integer))))
                {
                    // The typed Min entry for the current type is hidden. This undoes any show
                    // done by the X-minimum step for the same slot, so only the name/address pair
                    // stays visible.
                    xIndex = GetShowHideIndex("iMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Hex))))
                {
                    // For DataType.Hex, hMinValue_Y is the entry hidden.
                    xIndex = GetShowHideIndex("hMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.DINT_ASCII))))
                {
                    // For DataType.DINT_ASCII, uiMinValue_Y is the entry hidden.
                    xIndex = GetShowHideIndex("uiMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Binary))))
                {
                    // For DataType.Binary, bMinValue_Y is the entry hidden.
                    xIndex = GetShowHideIndex("bMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    // For DataType.Float, fMinValue_Y is the entry hidden.
                    xIndex = GetShowHideIndex("fMinValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex], new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }

            // The maximum is decided by two separate tests. xyPlotMaximum_Y is checked against
            // TagList._Max[0] here for the typed value entry, and against TagList._Max[1] below
            // for MaxName_Y/MaxAddress_Y. So, unlike the minimum, the value entry and the
            // name/address pair are set independently. If xyPlotMaximum_Y equals neither entry,
            // all of them end up hidden.
            if (xyPlotMaximum_Y != TagList._Max[0])
            {
                // Hide the Max and Min  Controls
                xIndex = GetShowHideIndex("iMaxValueY");
                // When xyPlotMaximum_Y differs from TagList._Max[0], all five typed Max entries
                // are hidden again, keeping the result of the reset.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The f Max entry stays hidden in this branch.
                xIndex = GetShowHideIndex("fMaxValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The h Max entry stays hidden in this branch.
                xIndex = GetShowHideIndex("hMaxValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The ui Max entry stays hidden in this branch.
                xIndex = GetShowHideIndex("uiMaxValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The b Max entry stays hidden in this branch.
                xIndex = GetShowHideIndex("bMaxValue_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                    new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            }
            else
            {
                // Show The Control Based on the Actual Data Type
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Integer))))
                {
                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("iMaxValueY");
                    // When xyPlotMaximum_Y equals TagList._Max[0], only the Max entry matching the
                    // data type string is shown. For Integer that is the slot looked up by the
                    // name "iMaxValueY".
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    // When the type string matches the DataType.Float entry, fMaxValue_Y is shown.
                    xIndex = GetShowHideIndex("fMaxValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Hex))))
                {
                    // When the type string matches the DataType.Hex entry, hMaxValue_Y is shown.
                    xIndex = GetShowHideIndex("hMaxValue_Y");
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.DINT_ASCII))))
                {

                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("uiMaxValue_Y");
                    // When the type string matches the DataType.DINT_ASCII entry, uiMaxValue_Y is
                    // shown.
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Binary))))

                {
                    // Show the Max and Min  items Normally
                    xIndex = GetShowHideIndex("bMaxValue_Y");
                    // When the type string matches the DataType.Binary entry, bMaxValue_Y is
                    // shown. If no type matches, every typed Max entry stays hidden from the
                    // reset.
                    _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            // MaxName_Y and MaxAddress_Y are shown only when xyPlotMaximum_Y equals
            // TagList._Max[1], and hidden otherwise. The typed Max value entries are not touched
            // here.
            if (xyPlotMaximum_Y != TagList._Max[1])
            {
                // Hide the Max and Min Controls
                xIndex = GetShowHideIndex("MaxName_Y");
                // When the values differ, MaxName_Y is hidden.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // MaxAddress_Y is hidden together with MaxName_Y.
                xIndex = GetShowHideIndex("MaxAddress_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // Show the Max and Min  Controls
                xIndex = GetShowHideIndex("MaxName_Y");
                // When the values are equal, MaxName_Y is shown.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // MaxAddress_Y is shown together with MaxName_Y. The IEC ladder step below may
                // still hide it.
                xIndex = GetShowHideIndex("MaxAddress_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }

            // This step runs last, so when CommonConstants.g_Support_IEC_Ladder is true it
            // overrides any earlier show of MaxAddress_Y and MinAddress_Y. TagAddress_Y is written
            // nowhere else in this method. When the flag is false, its visibility is left as set
            // elsewhere.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // Allways Hide The Addresses
                xIndex = GetShowHideIndex("MaxAddress_Y");
                // MaxAddress_Y is hidden even if the Y-maximum step just made it browsable.
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // MinAddress_Y is hidden even if the Y-minimum step just made it browsable.
                xIndex = GetShowHideIndex("MinAddress_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // TagAddress_Y is hidden as well under the IEC ladder flag.
                xIndex = GetShowHideIndex("TagAddress_Y");
                _xyPlotPropProps[xIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[xIndex],
                      new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
        }
    }
}
