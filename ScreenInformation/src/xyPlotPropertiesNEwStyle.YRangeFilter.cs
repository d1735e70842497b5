/*
 * Rebuilds the Y-axis range entries of the XY plot's property descriptor array so the property
 * grid shows only the fields that fit the current minimum, maximum and reference-line settings and
 * the selected data type. Each change looks up a slot with GetShowHideIndex and copies the
 * descriptor from _xyPlotPropGlobalizedProps at that slot. The copy, which carries a Browsable
 * flag and hidden designer serialization, goes into the same slot of _xyPlotPropProps, so the two
 * arrays must stay index-aligned. The method first hides all ten per-type Y min/max value fields,
 * then runs the X-minimum, reference-line, Y-minimum, Y-maximum and IEC blocks in that order, and
 * a later block that writes a slot overrides an earlier one. The data type comes from the property
 * at pIndex and is matched as a string against entries of TagList._DataType.
 */
using System;
using System.ComponentModel;

namespace ScreenInformation
{  
    /// <summary>
    /// This part of code will handles newly added XY Plot, 
    /// Where we used API call for Property changed event
    /// </summary>
    /// <remarks></remarks>
    public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
    {
        /// <summary>
        /// This function handles the behaviour of ShowHideDataTypeMinMaxPropertiesY property.
        /// This function gets called when property grid property values are changed.
        /// </summary>
        /// <param name="pIndex">PropertyDescriptor index</param>
        private void ShowHideDataTypeMinMaxPropertiesY(int pIndex)
        {
            // iIndex is reused for every lookup below; its default of 0 is always replaced by a
            // GetShowHideIndex result before it is used.
            int iIndex = default(int);
            // Reset step: every per-type Y value field is hidden first, so only the fields a later
            // branch shows again end up visible. Without this, a field shown for a previously
            // chosen data type would keep its browsable descriptor in _xyPlotPropProps after the
            // data type changes.
            iIndex = GetShowHideIndex("iMaxValueY");
            // CreateProperty builds a new descriptor from the globalized one with these
            // attributes, and assigning it replaces whatever descriptor the slot held before. This
            // method never writes to the globalized array, so that array stays the unchanged
            // source for every rebuild.
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("iMinValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("fMaxValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("fMinValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("hMaxValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("hMinValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("uiMaxValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("uiMinValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("bMaxValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            iIndex = GetShowHideIndex("bMinValue_Y");
            _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


            // X-minimum block: when xyPlotMinimum_X differs from TagList._Min[0], the five Y
            // minimum value fields stay hidden; when they are equal, at most one is shown, chosen
            // by data type. Example: if the pIndex property matches the vWord entry, only
            // hMinValue_Y becomes browsable here.
            if (xyPlotMinimum_X != TagList._Min[0])
            {
                // These five rewrites repeat the hidden state the reset step already set.
                iIndex = GetShowHideIndex("iMinValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("fMinValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("hMinValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("uiMinValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("bMinValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // XY Plot min/max Tag name/Tag Address are dynamic (as Add/min tag) 
                //	So depending on the datatype selected show the appropriate fields 
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vDWord))))
                {
                    // This mapping is used in every data-type chain of this method: vDWord selects
                    // the i field, vWord the h field, iBool the ui field, vBool the b field and
                    // vFLOAT the f field. Each test reads the pIndex property again and compares
                    // strings, so the first match wins, and a value that matches none leaves every
                    // field hidden.
                    iIndex = GetShowHideIndex("iMinValue_Y");
                    // Only the Browsable flag differs between showing and hiding a field; every
                    // descriptor written in this method carries
                    // DesignerSerializationVisibility.Hidden.
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vWord))))
                {
                    iIndex = GetShowHideIndex("hMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.iBool))))
                {
                    // The iBool entry maps to the ui-prefixed field; the b-prefixed field belongs
                    // to vBool in the next branch.
                    iIndex = GetShowHideIndex("uiMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vBool))))
                {
                    iIndex = GetShowHideIndex("bMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vFLOAT))))
                {
                    iIndex = GetShowHideIndex("fMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

            }

            //Refline Tag
            if (RefLineMaximum_Y != TagList._Max[1])
            {
                // Reference-line block: when RefLineMaximum_Y differs from TagList._Max[1], the
                // reference-line tag name and address are hidden; when the two are equal, they are
                // shown.
                iIndex = GetShowHideIndex("TagName_RefLine_Y_Axis");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // TagName and TagName_Y are made browsable in both branches, so their visibility
                // does not depend on RefLineMaximum_Y.
                iIndex = GetShowHideIndex("TagName");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("TagName_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));           
            }
            else
            {
                // Equal case: the two reference-line tag fields appear alongside TagName and
                // TagName_Y.
                iIndex = GetShowHideIndex("TagName_RefLine_Y_Axis");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("TagName");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("TagName_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));             
            }


            //Min Tag
            if (xyPlotMinimum_Y != TagList._Min[1])
            {
                // Y-minimum block, compared with TagList._Min[1]: when the values differ, the
                // minimum tag name and address are hidden and the data-type value field is shown;
                // when they are equal, it is the reverse. This block runs after the X-minimum
                // block and writes the same slot for a matched data type, so its setting is the
                // one that remains. Example: with vFLOAT and xyPlotMinimum_Y equal to _Min[1],
                // MinName_Y and MinAddress_Y end up visible and fMinValue_Y hidden.
                iIndex = GetShowHideIndex("MinName_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("MinAddress_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The same five-way match runs again here; only the matched field is touched, and
                // the other four keep the hidden state from the reset.
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vDWord))))
                {
                    iIndex = GetShowHideIndex("iMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vWord))))
                {
                    iIndex = GetShowHideIndex("hMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.iBool))))
                {
                    iIndex = GetShowHideIndex("uiMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vBool))))
                {
                    iIndex = GetShowHideIndex("bMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vFLOAT))))
                {
                    iIndex = GetShowHideIndex("fMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            else
            {
                // Equal case: name and address become browsable, and the branch below hides the
                // matched value field again.
                iIndex = GetShowHideIndex("MinName_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("MinAddress_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vDWord))))
                {
                    // Hiding here overrides any field the X-minimum block showed for the same data
                    // type.
                    iIndex = GetShowHideIndex("iMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vWord))))
                {
                    iIndex = GetShowHideIndex("hMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.iBool))))
                {
                    iIndex = GetShowHideIndex("uiMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vBool))))
                {
                    iIndex = GetShowHideIndex("bMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vFLOAT))))
                {
                    iIndex = GetShowHideIndex("fMinValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }


            //Max Tag
            if (xyPlotMaximum_Y != TagList._Max[0])
            {
                // Y-maximum value block, compared with TagList._Max[0]: when the values differ,
                // all five maximum value fields are hidden; when they are equal, only the field
                // matching the data type is shown. Unlike the minimum side, no X-axis value is
                // checked.
                iIndex = GetShowHideIndex("iMaxValueY");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("fMaxValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("hMaxValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("uiMaxValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("bMaxValue_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // Example: with xyPlotMaximum_Y equal to _Max[0] and the pIndex property matching
                // the iBool entry, only uiMaxValue_Y is shown.
                if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vDWord))))
                {
                    // The vDWord maximum field is looked up as iMaxValueY, with no underscore
                    // before Y, both here and in the reset step.
                    iIndex = GetShowHideIndex("iMaxValueY");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vWord))))
                {
                    iIndex = GetShowHideIndex("hMaxValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.iBool))))
                {
                    iIndex = GetShowHideIndex("uiMaxValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vBool))))
                {
                    iIndex = GetShowHideIndex("bMaxValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else if (Convert.ToString(_xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(ClassList.DataType.vFLOAT))))
                {
                    iIndex = GetShowHideIndex("fMaxValue_Y");
                    _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            // Maximum tag block, compared with TagList._Max[1] rather than _Max[0]: when the
            // values are equal, MaxName_Y and MaxAddress_Y are shown; otherwise they are hidden.
            // Together with the block above, a value equal to _Max[0] shows a value field and a
            // value equal to _Max[1] shows the name/address pair. Unless both entries are equal,
            // at most one of these groups is visible, and a value equal to neither hides both.
            if (xyPlotMaximum_Y != TagList._Max[1])
            {
                iIndex = GetShowHideIndex("MaxName_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("MaxAddress_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // Equal case: both maximum tag fields become browsable, though the IEC step below
                // may still hide MaxAddress_Y.
                iIndex = GetShowHideIndex("MaxName_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("MaxAddress_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            // The IEC step runs last, so its hiding of the address fields overrides what the min
            // and max blocks set. Placed earlier, those blocks could show MinAddress_Y or
            // MaxAddress_Y again.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                //IEC61131 specific
                //Disable the 'Address' properties of chart and disallow the user  to fill (because not applicable for IEC)
                iIndex = GetShowHideIndex("MaxAddress_Y");
                // MaxName_Y and MinName_Y keep the state the blocks above gave them; only address
                // entries are hidden here.
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("MinAddress_Y");
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iIndex = GetShowHideIndex("TagAddress_Y");
                // Nothing else in this method writes TagAddress_Y, so outside IEC mode its slot
                // keeps the descriptor it already held.
                _xyPlotPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[iIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
    }
}
