/*
 * Rebuilds entries of the shared descriptor table _xyPlotPropProps so that the property list shows
 * or hides plot settings according to the chosen plot style. ShowHideNewStyle looks up each
 * setting's slot by name with GetShowHideIndex, takes the descriptor in the same slot of
 * _xyPlotPropGlobalizedProps as the base, and stores a new descriptor from
 * TypeDescriptor.CreateProperty carrying a BrowsableAttribute of true or false. The two arrays are
 * indexed in parallel, so a slot in _xyPlotPropProps is always rebuilt from the matching slot of
 * _xyPlotPropGlobalizedProps. Slots that a branch does not name keep whatever descriptor they
 * already hold, so the visible set after a call depends partly on what earlier calls left there.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using ClassList;
namespace ScreenInformation
{
    public partial class xyPlotProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Picks one of two visibility layouts from StyleXYPlot and overwrites only the slots it
        /// names. Apart from StyleXYPlot, it reads only RefLineMaximum_X, RefLineMaximum_Y and
        /// TagList._Max[1], and it returns nothing. Each descriptor is recreated from the
        /// globalized base rather than from the current entry, and CreateProperty lets the supplied
        /// attributes replace ones of the same type. Repeating the call with the same style
        /// therefore gives those slots the same attributes instead of layering new ones. Both
        /// arrays must already be filled, because every write reads its base from
        /// _xyPlotPropGlobalizedProps.
        /// </summary>
        private void ShowHideNewStyle()
        {
            // Reused for every lookup. Each statement pair sets it by name and then writes that
            // slot at once, so the order of pairs within a branch does not change the result. If
            // the same name appeared twice, the later pair would win.
            int PropIndex;
            // The string comparison is exact and case-sensitive. Only the value "Style1" takes
            // this branch; any other value, including "style1" or null, takes the else branch and
            // hides the reference-line settings.
            if (StyleXYPlot == "Style1")
            {
                // In Style1 only the ShowRefLine switch is made browsable. The detailed
                // reference-line settings, such as NoofRefLine and RefLineColor, are not rewritten
                // here, so they keep the descriptor their slot already holds.
                PropIndex = GetShowHideIndex("ShowRefLine");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // These six settings, from XYPointStyle through Stop_TagName, are hidden in
                // Style1. They are exactly the six that the else branch makes browsable, so
                // switching styles flips them as a group.
                PropIndex = GetShowHideIndex("XYPointStyle");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("NoofPlotPoint_NewStyle");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // Retain_Data, Action_after_memoryisfull, Start_TagName and Stop_TagName are
                // handled the same way as the two point settings above: Browsable false,
                // serialization Hidden.
                PropIndex = GetShowHideIndex("Retain_Data");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Action_after_memoryisfull");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Start_TagName");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Stop_TagName");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
            else
            {
                // Any style other than Style1 reverses the Style1 layout. The six settings hidden
                // there become browsable here, while ShowRefLine and every reference-line setting
                // written below are hidden.
                PropIndex = GetShowHideIndex("XYPointStyle");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("NoofPlotPoint_NewStyle");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                PropIndex = GetShowHideIndex("Retain_Data");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Action_after_memoryisfull");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Start_TagName");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Stop_TagName");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // Unlike the Style1 branch, which only turns ShowRefLine on, this branch hides the
                // whole reference-line group. After a switch away from Style1, none of the named
                // reference-line settings stays in the list.
                PropIndex = GetShowHideIndex("ShowRefLine");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("NoofRefLine");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("SelectRefline");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLineColor");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("NoofPointinRefLine");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("xyPlotRefLineType");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                //===============================RefLine maximum and Minimum===============================================================
                //--Reference Line-- X- maximum and minimum
                PropIndex = GetShowHideIndex("RefLineMaximum_X");
                // Both axis limit selectors and the X maximum-value entries all get the same pair:
                // Browsable false and serialization Hidden. A new setting in this group needs
                // another pair here, under the exact name that GetShowHideIndex resolves.
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLineMaximum_Y");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLinefMaxValue_X");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // Names are passed exactly as written, for example RefLineiMaxValue with no axis
                // suffix and, below, RefLineiMaxValueY with no underscore. Each must match the key
                // GetShowHideIndex uses character for character.
                PropIndex = GetShowHideIndex("RefLineiMaxValue");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLineuiMaxValue_X");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLinehMaxValue_X");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLinebMaxValue_X");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                //--Reference Line-- Y- maximum and minimum
                PropIndex = GetShowHideIndex("RefLinefMaxValue_Y");
                // These are the Y-axis counterparts of the maximum-value entries above, hidden
                // with the same attribute pair.
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLineiMaxValueY");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLineuiMaxValue_Y");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLinehMaxValue_Y");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("RefLinebMaxValue_Y");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                // The four reference-line tag entries are rewritten only when at least one axis
                // limit selector equals TagList._Max[1]. For example, RefLineMaximum_X equal to
                // TagList._Max[1] with RefLineMaximum_Y set to anything else still enters the
                // block, because the test is an OR. When neither selector matches, these four
                // slots are left unchanged and keep their earlier browsable state.
                if ((RefLineMaximum_X == TagList._Max[1])||(RefLineMaximum_Y == TagList._Max[1]))
                {
                    PropIndex = GetShowHideIndex("TagName_RefLineX_Axis");
                    // This entry receives DesignerSerializationVisibility.Visible, while every
                    // other descriptor this method builds receives Hidden. It is therefore left
                    // out of the browsable list but still marked Visible for serialization.
                    _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
                    PropIndex = GetShowHideIndex("TagName_RefLine_Y_Axis");
                    _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    PropIndex = GetShowHideIndex("TagAddress_RefLineX_Axis");
                    _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    PropIndex = GetShowHideIndex("TagAddress_RefLine_Y_Axis");
                    _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    
                }
                
                // The point-selection, label and control-feature settings come after the
                // conditional block and are hidden in every non-Style1 call. Their result does not
                // depend on the TagList._Max[1] test above.
                PropIndex = GetShowHideIndex("SelectReflinePoint");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Reference_Line_Label_Show");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Reference_Line_Label_Text");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Reference_Line_Label_Font");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("Reference_Line_Control_Feature");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                // The leading underscore belongs to the lookup key for this name and the next one.
                // Like every other name here, both are passed to GetShowHideIndex exactly as
                // written.
                PropIndex = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                PropIndex = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");
                _xyPlotPropProps[PropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _xyPlotPropGlobalizedProps[PropIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }
    }
}
