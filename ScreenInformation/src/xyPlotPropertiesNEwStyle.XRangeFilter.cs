/*
 * Rebuilds entries of _xyPlotPropProps so a property grid shows only the X-axis range fields that
 * fit the current settings; the class implements ICustomTypeDescriptor, the interface through
 * which such a grid asks an object for its properties. ShowHideDataTypeMinMaxProperties first
 * hides every typed min and max value field. It then shows at most one min and one max field,
 * chosen by the data type value read at pIndex, and only when xyPlotMinimum_X or xyPlotMaximum_X
 * equals the first entry of TagList._Min or TagList._Max. It shows the name and address fields on
 * a match with the second entry, and finally hides address fields when IEC ladder support is on.
 */
#pragma warning disable 109, 1591, 1573, 472, 114, 108
using System;
using System.ComponentModel;

namespace ScreenInformation {
    public partial class xyPlotPropertiesNEwStyle : System.ComponentModel.ICustomTypeDescriptor {
        
        #region Private Methods
        /// <summary>
        /// pIndex must index the data type descriptor in _xyPlotPropGlobalizedProps, since its
        /// value is read on each data type check below. Every slot this method writes is looked up
        /// by name through GetShowHideIndex and gets a new descriptor built from the globalized
        /// descriptor at the same index. _xyPlotPropProps and _xyPlotPropGlobalizedProps must
        /// therefore stay index-aligned. Only BrowsableAttribute differs between a shown and a
        /// hidden field; every descriptor written here carries
        /// DesignerSerializationVisibility.Hidden either way.
        /// </summary>
        private void ShowHideDataTypeMinMaxProperties(int pIndex) {
            int nIndex;
            nIndex = GetShowHideIndex("iMaxValue");
            // This reset of all ten typed value fields must run before the branches below, because
            // a field shown on an earlier call must not stay visible. For example, switching the
            // data type from Real to DInt makes the reset hide fMinValue_X, and the DInt branch
            // then shows iMinValue_X, so one typed min field is visible instead of two.
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                // The max fields are named with an _X suffix except the DInt one, which is looked
                // up as "iMaxValue", both in this reset and in the max branch further down.
                nIndex = GetShowHideIndex("iMinValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("fMaxValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("fMinValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("hMaxValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("hMinValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("uiMaxValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("uiMinValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("bMaxValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("bMinValue_X");
            _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

            // Toggle the min values based on value in xyPlotMinimum_X
            if (xyPlotMinimum_X != TagList._Min[0]) {
                // This branch runs when xyPlotMinimum_X differs from TagList._Min[0]. All five
                // typed min fields end up not browsable, so the grid offers no fixed min value and
                // leaves the choice to the name and address block below.
                nIndex = GetShowHideIndex("iMinValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("fMinValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("hMinValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("uiMinValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("bMinValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            } else {
                // The data type is matched by comparing its string form with the TagList._DataType
                // entry indexed by the enum value. Each enum value is converted to a byte first,
                // so it must fit in 0 to 255 or Convert.ToByte throws an OverflowException. If no
                // branch matches, every min value field stays hidden from the reset above. Only
                // DInt, HEX, UINT, Bool and Real have a field.
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.DInt))))) {
                    // DInt maps to the i field. The data type property's value is read again
                    // through GetValue in each else-if condition, and the chain stops at the first
                    // match, so only one typed min field becomes browsable.
                    nIndex = GetShowHideIndex("iMinValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.HEX))))) {
                    // HEX maps to the h field.
                    nIndex = GetShowHideIndex("hMinValue_X");
                    // This is the only min field made browsable when the data type string equals
                    // the HEX entry of TagList._DataType.
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.UINT))))) {
                    // UINT maps to the ui field. Like the other branches, this one only turns a
                    // field on; the reset above has already turned the rest off.
                    nIndex = GetShowHideIndex("uiMinValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.Bool))))) {
                    // Bool maps to the b field. Its condition is checked only after DInt, HEX and
                    // UINT have failed to match.
                    nIndex = GetShowHideIndex("bMinValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.Real))))) {
                    // Real maps to the f field, the last branch of the chain. Any other data type
                    // string leaves all typed min fields hidden even though xyPlotMinimum_X equals
                    // TagList._Min[0].
                    nIndex = GetShowHideIndex("fMinValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } 
            }

            // Show Min Name/Address only if xyPlotMinimum_X matches TagList._Min[1]
            if (xyPlotMinimum_X != TagList._Min[1]) {
                // The typed min fields depend on TagList._Min[0] and this name and address pair on
                // TagList._Min[1], so the entry that xyPlotMinimum_X equals decides which group
                // the grid shows. When it equals neither entry, both groups end up hidden.
                nIndex = GetShowHideIndex("MinName_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("MinAddress_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            } else {
                // Browsable true here can still be undone for MinAddress_X by the IEC ladder block
                // at the end of the method, which runs after this one.
                nIndex = GetShowHideIndex("MinName_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("MinAddress_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }

            // Toggle the max values based on value in xyPlotMaximum_X
            if (xyPlotMaximum_X != TagList._Max[0]) {
                // The max side repeats the min logic against TagList._Max[0] and xyPlotMaximum_X.
                // Here the five typed max fields end up hidden because the maximum does not equal
                // the first entry.
                nIndex = GetShowHideIndex("iMaxValue");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("fMaxValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("hMaxValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("uiMaxValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("bMaxValue_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            } else {
                // This repeats the data type test made on the min side, reading the same property
                // at pIndex again. With the Real data type and both the minimum and maximum equal
                // to the first entries, fMinValue_X and fMaxValue_X are the two typed fields left
                // visible.
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.DInt))))) {
                    // For the DInt data type the max field is found under the name "iMaxValue",
                    // the same name the reset at the top of the method uses.
                    nIndex = GetShowHideIndex("iMaxValue");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.HEX))))) {
                    // HEX maps to hMaxValue_X, matching hMinValue_X on the min side.
                    nIndex = GetShowHideIndex("hMaxValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.UINT))))) {
                    // UINT maps to uiMaxValue_X, the counterpart of uiMinValue_X.
                    nIndex = GetShowHideIndex("uiMaxValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.Bool))))) {
                    // Bool maps to bMaxValue_X, the counterpart of bMinValue_X.
                    nIndex = GetShowHideIndex("bMaxValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue((System.Convert.ToByte((int)ClassList.DataType.Real))))) {
                    // Real maps to fMaxValue_X. When no branch in this chain matches, all typed
                    // max fields stay hidden from the reset.
                    nIndex = GetShowHideIndex("fMaxValue_X");
                    _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                } 
            }

            // Show Max Name/Address only if xyPlotMaximum_X matches TagList._Max[1]
            if (xyPlotMaximum_X != TagList._Max[1]) {
                // This branch runs when xyPlotMaximum_X differs from TagList._Max[1], so the max
                // name and address pair is hidden, just as the min pair is when the minimum
                // differs from TagList._Min[1].
                nIndex = GetShowHideIndex("MaxName_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("MaxAddress_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            } else {
                // This branch runs when xyPlotMaximum_X equals TagList._Max[1]. It shows the max
                // name and address pair, although MaxAddress_X can still be hidden again by the
                // next block.
                nIndex = GetShowHideIndex("MaxName_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("MaxAddress_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }

            // Hide address properties when IEC ladder is supported
            if (ClassList.CommonConstants.g_Support_IEC_Ladder) {
                // This block must stay last because it overrides the Browsable true that the name
                // and address blocks may have just set for MinAddress_X and MaxAddress_X. With
                // g_Support_IEC_Ladder on and the minimum equal to TagList._Min[1], MinName_X
                // stays visible while MinAddress_X is hidden.
                nIndex = GetShowHideIndex("MaxAddress_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                nIndex = GetShowHideIndex("MinAddress_X");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                // TagAddress_Y is also hidden here, so the flag affects a Y-axis field as well as
                // the X range address fields. When the flag is off, this method never changes
                // TagAddress_Y.
                nIndex = GetShowHideIndex("TagAddress_Y");
                _xyPlotPropProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[nIndex], new Attribute[] {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }
        }
        #endregion
    }
}
#pragma warning restore 109, 1591, 1573, 472, 114, 108
