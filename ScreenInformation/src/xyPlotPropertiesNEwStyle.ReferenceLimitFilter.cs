/*
 * Shows or hides reference-line settings of an XY plot in a property browser, based on the value
 * of another property and on the reference-line maximum settings for the X and Y axes. The two
 * ShowHide methods rebuild entries of _xyPlotPropProps from the matching entries of
 * _xyPlotPropGlobalizedProps, giving each a BrowsableAttribute of true or false and always
 * DesignerSerializationVisibility.Hidden. GetShowHideIndex finds a descriptor's position by name
 * in the globalized list, and that same position is written in _xyPlotPropProps, so the two lists
 * must stay index-aligned. Each method first hides every candidate, then re-shows at most one
 * max-value field plus the tag fields.
 */
namespace ScreenInformation
{
    using ClassList;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
    {
        /// <summary>
        /// Sets which X-axis reference-line fields are browsable; pIndex is the position in
        /// _xyPlotPropGlobalizedProps of the property whose current value picks the data type. The
        /// work runs in three stages: reset all five max-value fields to hidden, show the one
        /// matching the data type when RefLineMaximum_X equals the first TagList._Max entry, then
        /// show or hide the tag name and address fields. Every new descriptor is built from the
        /// globalized list, not from _xyPlotPropProps, so attributes set by an earlier call never
        /// carry over.
        /// </summary>
        private void ShowHideReferenceLineProperties(int pIndex)
        {
            // Hiding all five typed max-value fields first means that switching from, say, Int to
            // Float leaves no stale field showing. The data-type branches below only ever set one
            // field back to visible.
            int shwIdx = this.GetShowHideIndex("RefLineiMaxValue");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLinefMaxValue_X");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLinehMaxValue_X");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLineuiMaxValue_X");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLinebMaxValue_X");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            // When RefLineMaximum_X does not equal TagList._Max[0], no typed max-value field is
            // shown at all, whatever the data type is.
            if (this.RefLineMaximum_X != TagList._Max[0])
            {
                shwIdx = this.GetShowHideIndex("RefLineiMaxValue");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLinefMaxValue_X");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLinehMaxValue_X");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLineuiMaxValue_X");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLinebMaxValue_X");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                // Reads the current value of the property at pIndex and compares its string form
                // with the TagList._DataType entry at each DataType value converted to a byte. The
                // checks run in the order Int, HEX, UINT, BCD, Float, and the first match wins.
                // Example: if the value's text equals the entry for DataType.HEX, only
                // RefLinehMaxValue_X becomes browsable.
                if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Int))))
                {
                    shwIdx = this.GetShowHideIndex("RefLineiMaxValue");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.HEX))))
                {
                    shwIdx = this.GetShowHideIndex("RefLinehMaxValue_X");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.UINT))))
                {
                    shwIdx = this.GetShowHideIndex("RefLineuiMaxValue_X");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BCD))))
                {
                    shwIdx = this.GetShowHideIndex("RefLinebMaxValue_X");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    // If the value matches none of the five entries, all five max-value fields
                    // stay hidden from the reset at the top.
                    shwIdx = this.GetShowHideIndex("RefLinefMaxValue_X");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
            }
            // The tag name and tag address fields depend only on whether RefLineMaximum_X equals
            // the second TagList._Max entry: shown when it does, hidden otherwise. This is
            // independent of the data-type check above, so both groups can be visible together.
            if (this.RefLineMaximum_X != TagList._Max[1])
            {
                shwIdx = this.GetShowHideIndex("TagName_RefLineX_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("TagAddress_RefLineX_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                shwIdx = this.GetShowHideIndex("TagName_RefLineX_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("TagAddress_RefLineX_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            // This runs last so it overrides the else branch above: with g_Support_IEC_Ladder set,
            // the tag address field is hidden even when RefLineMaximum_X equals TagList._Max[1].
            // The tag name field keeps whatever state that branch gave it.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                shwIdx = this.GetShowHideIndex("TagAddress_RefLineX_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }

        /// <summary>
        /// Y-axis counterpart of ShowHideReferenceLineProperties, following the same reset,
        /// data-type, tag and IEC ladder stages. It is driven by RefLineMaximum_Y and the _Y
        /// property names, with pIndex again selecting the data-type property.
        /// </summary>
        private void ShowHideReferenceLine_YProperties(int pIndex)
        {
            // The Int field's name here is RefLineiMaxValueY, without the underscore that the
            // other four Y names use. GetShowHideIndex matches names exactly, so this text must
            // stay as written.
            int shwIdx = this.GetShowHideIndex("RefLineiMaxValueY");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLinefMaxValue_Y");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLinehMaxValue_Y");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLineuiMaxValue_Y");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            shwIdx = this.GetShowHideIndex("RefLinebMaxValue_Y");
            this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            // As on the X axis, any RefLineMaximum_Y other than TagList._Max[0] keeps all five
            // typed Y max-value fields hidden.
            if (this.RefLineMaximum_Y != TagList._Max[0])
            {
                shwIdx = this.GetShowHideIndex("RefLineiMaxValueY");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLinefMaxValue_Y");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLinehMaxValue_Y");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLineuiMaxValue_Y");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("RefLinebMaxValue_Y");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                // Same first-match comparison chain as the X axis, but each match makes the
                // corresponding _Y field visible instead.
                if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Int))))
                {
                    shwIdx = this.GetShowHideIndex("RefLineiMaxValueY");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.HEX))))
                {
                    shwIdx = this.GetShowHideIndex("RefLinehMaxValue_Y");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.UINT))))
                {
                    shwIdx = this.GetShowHideIndex("RefLineuiMaxValue_Y");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BCD))))
                {
                    shwIdx = this.GetShowHideIndex("RefLinebMaxValue_Y");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
                else if (Convert.ToString(this._xyPlotPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.Float))))
                {
                    shwIdx = this.GetShowHideIndex("RefLinefMaxValue_Y");
                    this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }
            }
            // Shows both Y tag fields only when RefLineMaximum_Y equals TagList._Max[1]; any other
            // value hides them.
            if (this.RefLineMaximum_Y != TagList._Max[1])
            {
                shwIdx = this.GetShowHideIndex("TagName_RefLine_Y_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                shwIdx = this.GetShowHideIndex("TagName_RefLine_Y_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                shwIdx = this.GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            // Placed after the tag block so that IEC ladder support always wins over it and keeps
            // TagAddress_RefLine_Y_Axis hidden.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                shwIdx = this.GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                this._xyPlotPropProps[shwIdx] = TypeDescriptor.CreateProperty(base.GetType(), this._xyPlotPropGlobalizedProps[shwIdx], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }




        /// <summary>
        /// Linear search of _xyPlotPropGlobalizedProps for a descriptor whose Name equals
        /// pPropertyName exactly; the comparison is case-sensitive. Both ShowHide methods use the
        /// returned position to index both descriptor collections, so they depend on every name
        /// they pass being present in the list.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            int i = 0;
            while (i < this._xyPlotPropGlobalizedProps.Count)
            {
                // Stops at the first match, so if two descriptors share a name, the earlier one is
                // always returned.
                if (this._xyPlotPropGlobalizedProps[i].Name == pPropertyName) break; i++; }
            // When no name matches, the loop ends with i equal to Count, which is one past the
            // last valid index.
            return i;
        }




        /// <summary>
        /// Callback signature that receives a tag name and a tag address and returns nothing.
        /// </summary>
        public delegate void AddUndefinedTagAddress(string pstrTagName, string pstrTagAddress);
        /// <summary>
        /// Callback signature for asking whether a tag name and address pair is already present.
        /// </summary>
        public delegate bool IsTagAlreadyPresent(string pstrTagName, string pstrTagAddress);
    }
}
