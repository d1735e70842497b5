/*
 * Shows or hides groups of xy plot properties in a property grid, based on three switches:
 * ShowLabel, Reference_Line_Label_Show and Reference_Line_Control_Feature. Each method finds a
 * property's slot by name with GetShowHideIndex, then overwrites _xyPlotPropProps at that slot
 * with a new descriptor. The new descriptor is built from the same slot in
 * _xyPlotPropGlobalizedProps, so the two arrays must stay aligned index for index. Only
 * BrowsableAttribute changes between the branches. Designer serialization is set to Hidden in
 * every case, so these properties are never written by the designer, whether they are visible or
 * not.
 */
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System;

namespace ScreenInformation
{
    public partial class xyPlotProperties : ICustomTypeDescriptor
    {

        #region Show Hide Xy Plot Related Properties
        /// <summary>
        /// Toggles the five axis label properties together, so a user who turns labels off does not
        /// see colour, text, font or axis texts.
        /// </summary>
        private void ShowHideShowLabelProperties()
        {
            //if false then hide xy plot axis label properties
            //else show
            var index = 0;

            // Only a value equal to the False entry of List._listOfBoolValues hides the
            // properties. Any other value, not just the True entry, falls to the else branch and
            // shows them.
            if (this.ShowLabel == List._listOfBoolValues[Convert.ToByte(ClassList.BoolValues.False)])
            {
                // The index is looked up again before each write because every property has its
                // own slot. The name string must match what GetShowHideIndex searches for, or the
                // wrong slot, or none, is updated.
                index = this.GetShowHideIndex("LabelColor");
                // CreateProperty copies the globalized descriptor and applies the given
                // attributes. Starting from _xyPlotPropGlobalizedProps each time, rather than from
                // the current _xyPlotPropProps entry, means repeated toggling does not build up
                // attributes.
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelText");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelFont");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelTextX_Axis");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelTextY_Axis");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // Same five slots as the hide branch, rebuilt with Browsable true. Serialization
                // stays Hidden, so showing a property in the grid does not make the designer
                // persist it.
                index = this.GetShowHideIndex("LabelColor");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelText");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelFont");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelTextX_Axis");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("LabelTextY_Axis");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Toggles the text and font of the reference line label, following
        /// Reference_Line_Label_Show.
        /// </summary>
        private void ShowHideShowReference_Line_LabelProperties()
        {
            //if true then show label related properties
            //else hide
            var index = 0;

            // As with ShowLabel, only an exact match with the False entry hides; every other value
            // shows.
            if (this.Reference_Line_Label_Show == List._listOfBoolValues[Convert.ToByte(ClassList.BoolValues.False)])
            {
                index = this.GetShowHideIndex("Reference_Line_Label_Text");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("Reference_Line_Label_Font");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // Both label slots are rebuilt from their globalized descriptors with Browsable
                // true.
                index = this.GetShowHideIndex("Reference_Line_Label_Text");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = this.GetShowHideIndex("Reference_Line_Label_Font");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Toggles the tag properties of the reference line control feature. The address slot also
        /// depends on the global g_Support_IEC_Ladder constant.
        /// </summary>
        private void ShowHideControlfeatureProperties()
        {
            //if true then show control registered for the reference line
            //else hide
            int index = 0;

            // When the feature is off, both tag name and tag address are hidden, whatever
            // g_Support_IEC_Ladder says.
            if (this.Reference_Line_Control_Feature == List._listOfBoolValues[Convert.ToByte(ClassList.BoolValues.False)])
            {
                // These names start with an underscore, unlike the label names above. They must
                // still match the names GetShowHideIndex looks up.
                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // With the feature on, the tag name is always shown. Whether the address is shown
                // is decided below.
                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // With g_Support_IEC_Ladder true, only the tag name is shown and the address stays
                // hidden. With it false, both are shown.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    // The address slot is still rewritten here, so it is hidden even if an earlier
                    // call had made it browsable.
                    index = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                else
                {
                    index = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
        }
        #endregion
    }
}
