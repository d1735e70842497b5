/*
 * Rebuilds the property-grid descriptors for the reference-line settings of this plot according to
 * ShowRefLine. Each affected entry of _xyPlotPropProps is found by name through GetShowHideIndex
 * and replaced by a copy of the same-index entry of _xyPlotPropGlobalizedProps that carries a
 * fresh Browsable and DesignerSerializationVisibility attribute. When ShowRefLine equals the Yes
 * entry of List._listOfBoolValues, every row the method touches gets Browsable(false). Otherwise
 * the main rows get Browsable(true), and the axis value, label and control-feature rows are passed
 * to four helper methods. Both arrays must list their properties in the order GetShowHideIndex
 * indexes.
 */
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.VisualBasic;
using ClassList;
using ComponentList;
using System.Windows.Forms;
using System;


namespace ScreenInformation
{
    public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
    {
        #region Show / Hide Property
        /// <summary>
        /// Each row is rebuilt from _xyPlotPropGlobalizedProps rather than from the current
        /// _xyPlotPropProps entry. The result therefore depends only on that base descriptor and
        /// the attributes given here, and not on what an earlier call stored in _xyPlotPropProps.
        /// </summary>
        private void ShowHideShowReferenceLineProperties()
        {
            // The one index is reused for every property name, so each assignment must follow its
            // own GetShowHideIndex call. The same index addresses both arrays.
            int index;
            // The Yes entry is looked up by converting the BoolValues.Yes enum member to a byte
            // and using it as the list index. Convert.ToByte throws an OverflowException if that
            // member's numeric value falls outside 0 to 255.
            if ((ShowRefLine == List._listOfBoolValues[Convert.ToByte(ClassList.BoolValues.Yes)]))
            {
                // This branch marks every listed row Browsable(false), along with
                // DesignerSerializationVisibility.Hidden.
                index = GetShowHideIndex("NoofRefLine");
                // TypeDescriptor.CreateProperty returns a new descriptor based on the existing
                // one. The attributes passed here take the place of any attributes of the same
                // type on the base descriptor.
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("SelectRefline");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLineColor");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("NoofPointinRefLine");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("xyPlotRefLineType");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // Both the X and the Y maximum rows are hidden here. In the other branch, these
                // two rows are shown and then used by the axis helpers.
                index = GetShowHideIndex("RefLineMaximum_X");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                index = GetShowHideIndex("RefLineMaximum_Y");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // The X value rows hidden in this group are RefLinefMaxValue_X, RefLineiMaxValue,
                // RefLineuiMaxValue_X, RefLinehMaxValue_X and RefLinebMaxValue_X. The names must
                // match exactly what GetShowHideIndex expects, including the one without the _X
                // suffix.
                index = GetShowHideIndex("RefLinefMaxValue_X");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLineiMaxValue");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLineuiMaxValue_X");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLinehMaxValue_X");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLinebMaxValue_X");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLinefMaxValue_Y");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // The Y group has the same spelling quirk: RefLineiMaxValueY has no underscore,
                // unlike the other Y names. Changing it here without changing the lookup table
                // would pick up a different index or none.
                index = GetShowHideIndex("RefLineiMaxValueY");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLineuiMaxValue_Y");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLinehMaxValue_Y");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLinebMaxValue_Y");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // The four tag rows are rebuilt only when at least one axis maximum equals
                // TagList._Max[1]. For example, if RefLineMaximum_X matches and RefLineMaximum_Y
                // does not, all four rows are still rebuilt. If neither matches, these descriptors
                // keep whatever this method or another caller last stored in them.
                if ((RefLineMaximum_X == TagList._Max[1]) || (RefLineMaximum_Y == TagList._Max[1]))
                {
                    //TagName_RefLineX_Axis
                    index = GetShowHideIndex("TagName_RefLineX_Axis");
                    // This row is the only one in the branch built with
                    // DesignerSerializationVisibility.Visible instead of Hidden. Like the others,
                    // it still gets Browsable(false).
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    // The Y tag name row and both tag address rows are rebuilt with Hidden
                    // serialization visibility, which differs from the X tag name row above.
                    index = GetShowHideIndex("TagName_RefLine_Y_Axis");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("TagAddress_RefLineX_Axis");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                    _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                }

                // From here on, the rows are rebuilt regardless of the tag condition above. They
                // cover point selection, the label settings and the control-feature settings.
                index = GetShowHideIndex("SelectReflinePoint");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("Reference_Line_Label_Show");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("Reference_Line_Label_Text");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("Reference_Line_Label_Font");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // The control-feature row and its tag name and tag address rows are handled
                // directly in this branch. In the other branch, only the feature row is rebuilt
                // here, and the rest is left to ShowHideControlfeatureProperties.
                index = GetShowHideIndex("Reference_Line_Control_Feature");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // The names of these two properties begin with an underscore. GetShowHideIndex is
                // given the names exactly as written.
                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                // This branch marks the main reference-line rows Browsable(true), again with
                // DesignerSerializationVisibility.Hidden. That means they can appear in the grid
                // but are not written by the designer serializer.
                index = GetShowHideIndex("NoofRefLine");
                // Only the rows listed directly in this branch are set here. The value, tag, label
                // text, label font and control-feature tag rows are not assigned in this branch,
                // apart from whatever the helpers below do with them.
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("SelectRefline");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLineColor");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("NoofPointinRefLine");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("xyPlotRefLineType");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // Both maximum rows are made browsable before the helpers run. The helpers receive
                // the index of the data type row, not of the maximum row.
                index = GetShowHideIndex("RefLineMaximum_X");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("RefLineMaximum_Y");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // SelectReflinePoint, Reference_Line_Label_Show and Reference_Line_Control_Feature are
                // rebuilt in both branches. The remaining label and control-feature entries are handed
                // to the helpers called below.
                index = GetShowHideIndex("SelectReflinePoint");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                index = GetShowHideIndex("Reference_Line_Label_Show");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                index = GetShowHideIndex("Reference_Line_Control_Feature");
                _xyPlotPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[index], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // The point's X and Y rows: its tags while its maximum is a tag (the address not on an IEC project), else the
                // value field of the axis' data type, as the data type rows show them.
                ShowHideReferenceLineProperties(GetShowHideIndex("DataTypesx_axis"));
                // The Y helper is called after the X helper with the index of the Y data type row.
                // Each axis is therefore handled by its own method, in this order.
                ShowHideReferenceLine_YProperties(GetShowHideIndex("DataTypesy_axis"));

                // This is called after Reference_Line_Label_Show has been rebuilt above, so the
                // label helper sees that row already in its browsable form.
                ShowHideShowReference_Line_LabelProperties();
                // This is called last, after Reference_Line_Control_Feature has been rebuilt as
                // browsable. No row is touched after these helper calls return.
                ShowHideControlfeatureProperties();
            }
        }
        #endregion
    }
}
