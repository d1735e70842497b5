/*
 * Switches the reference-line rows of the xyPlotProperties property list between shown and left
 * out, based on the ShowRefLine setting. Each row is looked up by property name with
 * GetShowHideIndex. That lookup yields one index into two parallel arrays:
 * _xyPlotPropGlobalizedProps supplies the base descriptor, and _xyPlotPropProps receives a rebuilt
 * copy with new Browsable and DesignerSerializationVisibility attributes. Every rebuild starts
 * from the globalized descriptor rather than the current one, so running the method again
 * overwrites the earlier result instead of stacking attributes. In one branch the method sets all
 * its rows itself; in the other it sets the top-level rows and hands the per-axis, label and
 * control-feature rows to separate ShowHide helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace ScreenInformation
{
    public partial class xyPlotProperties : ICustomTypeDescriptor
    {


        /// <summary>
        /// Rebuilds the descriptors for the reference-line rows and returns nothing; it works only
        /// by replacing entries of _xyPlotPropProps, so both descriptor arrays must already be
        /// filled and GetShowHideIndex must resolve every name used here.
        /// </summary>
        private void ShowHideShowReferenceLineProperties()
        {
            // i is reused for every lookup; each pair of lines sets it and uses it at once, so no
            // value carries from one row to the next.
            int i = 0;

            // ShowRefLine is compared with the list entry found at the byte value of
            // ClassList.BoolValues.True, not with a bool. When it matches, the block below gives
            // every listed row BrowsableAttribute(false), so a property grid leaves them out. When
            // it does not match, the else branch marks the main rows browsable.
            if (ShowRefLine == List._listOfBoolValues[Convert.ToByte(ClassList.BoolValues.True)])
            {
                i = GetShowHideIndex("NoofRefLine");
                // TypeDescriptor.CreateProperty builds a new descriptor for this type from the
                // globalized one with the given attributes applied; Hidden serialization tells a
                // designer serializer not to persist the row's value.
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("SelectRefline");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLineColor");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("NoofPointinRefLine");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("xyPlotRefLineType");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLineMaximum_X");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLineMaximum_Y");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // The per-type maximum value rows for both axes (the f, i, ui, h and b
                    // variants) are rebuilt in this branch only; the else branch does not rebuild
                    // them directly.
                    i = GetShowHideIndex("RefLinefMaxValue_X");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLineiMaxValue");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLineuiMaxValue_X");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLinehMaxValue_X");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLinebMaxValue_X");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLinefMaxValue_Y");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLineiMaxValueY");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLineuiMaxValue_Y");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLinehMaxValue_Y");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("RefLinebMaxValue_Y");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                    // The four tag rows are rebuilt only when either axis maximum equals
                    // TagList._Max[1]; otherwise they keep whatever descriptor they last had.
                    // Example: with RefLineMaximum_X equal to that entry and RefLineMaximum_Y not,
                    // the OR is still true and all four rows are set.
                    if ((RefLineMaximum_X == TagList._Max[1]) || (RefLineMaximum_Y == TagList._Max[1]))
                    {
                        i = GetShowHideIndex("TagName_RefLineX_Axis");
                        // All four tag rows get BrowsableAttribute(false), but this one alone is
                        // given DesignerSerializationVisibility.Visible, so a designer serializer
                        // may still persist its value while the row is not shown.
                        _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));


                        i = GetShowHideIndex("TagName_RefLine_Y_Axis");
                        _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("TagAddress_RefLineX_Axis");
                        _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                        _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }

                    // The point selector, label and control-feature rows follow, also
                    // non-browsable, including the label text and font and the control-feature tag
                    // name and address rows.
                    i = GetShowHideIndex("SelectReflinePoint");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("Reference_Line_Label_Show");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("Reference_Line_Label_Text");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("Reference_Line_Label_Font");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("Reference_Line_Control_Feature");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");
                    _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }

            else
            {

                // Here the rows get BrowsableAttribute(true) but keep Hidden serialization, so
                // they appear in the grid while a designer serializer still does not persist their
                // values.
                i = GetShowHideIndex("NoofRefLine");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("SelectRefline");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("RefLineColor");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("NoofPointinRefLine");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("xyPlotRefLineType");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("RefLineMaximum_X");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("RefLineMaximum_Y");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The tag rows and the per-type maximum rows are not rebuilt directly in this
                // branch, unlike the branch above.
                i = GetShowHideIndex("SelectReflinePoint");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("Reference_Line_Label_Show");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // Only the Reference_Line_Label_Show and Reference_Line_Control_Feature switch
                // rows are set browsable here; the label text and font and the control-feature tag
                // name and address rows are not rebuilt in this branch.
                i = GetShowHideIndex("Reference_Line_Control_Feature");
                _xyPlotPropProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The point's X and Y rows: its tags while its maximum is a tag (the address not on an IEC project), else the
                // value field of the axis' data type, as the data type rows show them.
                ShowHideReferenceLineProperties(GetShowHideIndex("DataTypesx_axis"));
                ShowHideReferenceLine_YProperties(GetShowHideIndex("DataTypesy_axis"));

                // Runs after the Reference_Line_Label_Show row has been given its browsable
                // descriptor above.
                ShowHideShowReference_Line_LabelProperties();

                    // Last step of the else branch; like the calls before it, it runs only when
                    // ShowRefLine does not match the True entry, so in the other branch the
                    // control-feature rows stay non-browsable as set there.
                    ShowHideControlfeatureProperties();
            }
        }
    }
}
