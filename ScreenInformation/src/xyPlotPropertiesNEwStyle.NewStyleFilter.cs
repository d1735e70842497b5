/*
 * Switches which settings of the XY plot component a property grid lists, based on the chosen plot
 * style. ShowHideNewStyle looks up each named setting with GetShowHideIndex. At that index it
 * replaces the entry in _xyPlotPropProps with a new descriptor. That descriptor is built from the
 * entry at the same index in _xyPlotPropGlobalizedProps, plus a Browsable flag and a
 * DesignerSerializationVisibility value, so the two arrays must stay aligned index for index. Each
 * call replaces only the entries it names, and every other entry keeps what it held before, so the
 * result depends on earlier calls as well as on the current style.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
    {

        /// <summary>
        /// Picks one of two fixed show/hide tables from StyleXYPlot and applies it. Each new
        /// descriptor is built from the globalized descriptor, not from the one currently in
        /// _xyPlotPropProps, so repeated calls do not stack attributes and the last call for a name
        /// decides its visibility. The method indexes both arrays directly, so it can only run once
        /// both are filled for every name it looks up.
        /// </summary>
        private void ShowHideNewStyle()
        {
            int showHideIndex = 0;
            // The comparison is exact and case-sensitive. A null or empty value, or one written in
            // another case such as "style1", falls to the else branch and is treated as the other
            // style.
            if (StyleXYPlot == "Style1")
            {
                // For Style1 the reference-line switch is shown and the new-style point settings
                // are hidden. The reference-line detail entries (NoofRefLine, RefLineColor, the
                // RefLine maximum entries, the labels and so on) are not touched in this branch,
                // so whatever an earlier call set for them stays in place.
                showHideIndex = GetShowHideIndex("ShowRefLine");
                // Browsable(true) makes the property grid list the entry.
                // DesignerSerializationVisibility.Hidden keeps the designer from writing its value
                // into generated code. Every entry in this method gets Hidden except one inside
                // the RefLineMaximum check in the else branch.
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // XYPointStyle, NoofPlotPoint_NewStyle and Retain_Data are hidden here and shown
                // in the else branch, so the two branches mirror each other for these three names.
                showHideIndex = GetShowHideIndex("XYPointStyle");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("NoofPlotPoint_NewStyle");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Retain_Data");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Action_after_memoryisfull is browsable in both branches, so it is listed
                // whatever the style. It is still rebuilt, which resets its entry to the
                // globalized descriptor plus these two attributes.
                showHideIndex = GetShowHideIndex("Action_after_memoryisfull");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Start_TagName and Stop_TagName are non-browsable in both branches, so neither
                // style shows them through this method.
                showHideIndex = GetShowHideIndex("Start_TagName");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Stop_TagName");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // In this branch the new-style point settings become browsable, while the
                // start/stop tags, the tag address arrays and the whole reference-line group are
                // hidden.
                showHideIndex = GetShowHideIndex("XYPointStyle");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // These two entries, like XYPointStyle above, reverse what the Style1 branch sets
                // for them.
                showHideIndex = GetShowHideIndex("NoofPlotPoint_NewStyle");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Retain_Data");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Action_after_memoryisfull");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Start_TagName");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Stop_TagName");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The X and Y tag address arrays are hidden here but are not touched in the Style1
                // branch. After a switch back to Style1 they therefore keep the hidden descriptor
                // set by this branch.
                showHideIndex = GetShowHideIndex("TagAddressArray_X");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("TagAddressArray_Y");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // ShowRefLine is the one entry that Style1 makes browsable and this branch hides.
                // The lines after it hide the rest of the reference-line group, so none of its
                // members appears in the grid while this style is active.
                showHideIndex = GetShowHideIndex("ShowRefLine");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("NoofRefLine");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("SelectRefline");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLineColor");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("NoofPointinRefLine");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("xyPlotRefLineType");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The two maximum selectors are hidden from the grid here, yet their current
                // values still decide the check further down.
                showHideIndex = GetShowHideIndex("RefLineMaximum_X");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLineMaximum_Y");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The maximum-value entries for X, then for Y, are all hidden. Their names are
                // passed exactly as written: RefLineiMaxValue and RefLineiMaxValueY do not follow
                // the _X/_Y suffix pattern of the others. Any name passed to GetShowHideIndex has
                // to match character for character.
                showHideIndex = GetShowHideIndex("RefLinefMaxValue_X");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLineiMaxValue");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLineuiMaxValue_X");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLinehMaxValue_X");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLinebMaxValue_X");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLinefMaxValue_Y");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLineiMaxValueY");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLineuiMaxValue_Y");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLinehMaxValue_Y");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("RefLinebMaxValue_Y");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The four tag name and address entries for the reference-line axes are rebuilt
                // only when either maximum selector equals the second element of TagList._Max.
                // Otherwise they keep whatever descriptor they held before this call. Because the
                // test is an OR, the block runs when, for example, RefLineMaximum_Y matches and
                // RefLineMaximum_X does not.
                if (RefLineMaximum_X == TagList._Max[1] || RefLineMaximum_Y == TagList._Max[1])
                {
                    showHideIndex = GetShowHideIndex("TagName_RefLineX_Axis");
                    // Only this entry gets DesignerSerializationVisibility.Visible. It is hidden
                    // from the grid, but unlike the three entries that follow, the designer may
                    // still serialize its value.
                    _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

                    showHideIndex = GetShowHideIndex("TagName_RefLine_Y_Axis");
                    _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    showHideIndex = GetShowHideIndex("TagAddress_RefLineX_Axis");
                    _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    showHideIndex = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                    _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                // From here to the end of the branch, the point selector and the label and
                // control-feature settings are hidden whatever the maximum selectors hold.
                showHideIndex = GetShowHideIndex("SelectReflinePoint");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The label show flag, text and font are hidden together, so none of them can be
                // edited on its own in this style.
                showHideIndex = GetShowHideIndex("Reference_Line_Label_Show");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Reference_Line_Label_Text");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Reference_Line_Label_Font");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("Reference_Line_Control_Feature");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // These two names carry a leading underscore and are looked up exactly as written.
                // Because the lookup is by string, renaming either setting means changing the
                // string here as well.
                showHideIndex = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                showHideIndex = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");
                _xyPlotPropProps[showHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[showHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
    }
}
