/*
 * Rebuilds entries of _nButtonsProps so that a navigation button's properties are shown, hidden or
 * locked according to its current settings: the task it performs, whether feedback is on, and the
 * off-text border style. Each change looks up a slot by property name with GetShowHideIndex, wraps
 * the descriptor in the same slot of _nButtonsGlobalizedProps with TypeDescriptor.CreateProperty
 * plus a Browsable or ReadOnly attribute, and stores the result back into _nButtonsProps. Because
 * every replacement starts from the globalized descriptor, attributes from earlier calls do not
 * pile up, while a slot that a call does not write keeps its last descriptor.
 * ShowHideTaskProperties works on its own. ShowHideFeedBackProperties ends by calling
 * ShowHideOffTextBorderStyleProperties when feedback is on, so the border pass runs after the
 * feedback pass has set the off-text slots and can overrule them.
 */
namespace ScreenInformation
{
using System;
using System.ComponentModel;
using System.Resources;
using ClassList;

    public partial class NavigationButtonProperties : ICustomTypeDescriptor
    {
        /**********************************************************/
        private void ShowHideTaskProperties(int pIndex)
        {
            // Each call rebuilds this slot as read-only. Both _nButtonsProps and
            // _nButtonsGlobalizedProps are indexed by the slot from GetShowHideIndex, so each
            // replaced descriptor wraps the matching globalized one.
            int i = GetShowHideIndex("Task");
            // The ReadOnly attribute passed here overrides any ReadOnly attribute the globalized
            // descriptor already has. Attributes of other types, such as its Browsable setting,
            // carry over, so Task keeps its usual visibility but is shown as read-only.
            // DesignerSerializationVisibility.Hidden, used on every slot in this file except
            // Simulation, tells a designer serializer not to write the property's value.
            this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                new ReadOnlyAttribute(true),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // pIndex selects the property whose current value picks the branch. ToString() throws
            // if that value is null.
            string mTask = this._nButtonsGlobalizedProps[pIndex].GetValue(this).ToString();

            // These are exact, case-sensitive string matches, so "GoTo Screen" and "Goto Popup
            // Screen" must match the task text exactly. Any other text, including an empty string,
            // falls to default and hides both screen properties.
            switch (mTask)
            {
                // Both screen-jump tasks need a target, so ScreenNumber and ScreenName are
                // browsable only here.
                case "GoTo Screen":
                // The two labels differ in the case of the t, so a task text of "GoTo Popup
                // Screen" matches neither label and takes the default branch, which hides both
                // screen properties.
                case "Goto Popup Screen":

                    // ScreenNumber and ScreenName are written in every branch of this switch and
                    // differ only in the Browsable value, so within this method the pair is always
                    // shown or hidden together.
                    i = GetShowHideIndex("ScreenNumber");
                    // Building from _nButtonsGlobalizedProps[i] rather than from the current
                    // _nButtonsProps[i] means a BrowsableAttribute(false) left by an earlier call
                    // is replaced rather than combined with this one.
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("ScreenName");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // Only Task, ScreenNumber and ScreenName are rewritten by
                    // ShowHideTaskProperties, so every other slot keeps the descriptor it already
                    // had.
                    break;
                // Without this branch, switching a button from a jump task to any other task would
                // leave ScreenNumber and ScreenName browsable from the earlier call, because
                // nothing else in this method resets them.
                default:

                    i = GetShowHideIndex("ScreenNumber");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("ScreenName");
                    // Both writes in this branch run for every non-jump task, even when the
                    // properties are already hidden, so the result does not depend on the previous
                    // state.
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    break;
            }
        }
        /**********************************************************/
        private void ShowHideFeedBackProperties(int pIndex)
        {
            // i is a scratch slot index that is reassigned before each write. Each write targets a
            // slot found by name, and no slot is written twice within either branch, so the order
            // of writes inside a branch has no effect on the result.
            int i;

            // Feedback counts as on only when _nbPropFbTag equals the string form of the TrueVal
            // entry in List._listOfBoolValues. Any other string, including one that differs only
            // in case, takes the else branch and hides every feedback property.
            if (this._nbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(((byte)(ClassList.BoolValues.TrueVal)))))
            {
                // Worked case: feedback on, IEC ladder on, OffTextBorderStyle Save_recipe and
                // OffTextFrameAlignment equal to FrameAlignment[0]. This branch makes Simulation,
                // TagName and the seven off-text properties browsable and hides TagAddress. The
                // border pass then shows FrameAlignment, TopLeftColor, BottomRightColor,
                // FrameWidth and BorderColor, and hides TopRightColor and BottomLeftColor.
                i = GetShowHideIndex("Simulation");

                // Simulation keeps Visible serialization in both branches, so its value is still
                // persisted while it is hidden. The other feedback properties use Hidden.
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

                // With IEC ladder support, TagAddress stays hidden even when feedback is on, and
                // only TagName is offered.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // CommonConstants.g_Support_IEC_Ladder is read through the type name when this
                    // method runs, so a change to it shows up only the next time the method is
                    // called.
                    i = GetShowHideIndex("TagAddress");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }

                else
                {
                    // Without IEC ladder support, both TagAddress and TagName become browsable
                    // while feedback is on.
                    i = GetShowHideIndex("TagAddress");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }


                i = GetShowHideIndex("TagName");
                // TagName is browsable whenever feedback is on, whatever the IEC ladder flag says,
                // so it is the one tag property this branch always offers.
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Seven off-text properties, from OffText through OffTextBorderStyle, are shown
                // here. This branch leaves the frame alignment, corner colours and frame width
                // alone; ShowHideOffTextBorderStyleProperties decides them afterwards.
                i = GetShowHideIndex("OffText");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextFont");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextBackgroundColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
    
                i = GetShowHideIndex("OffTextColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextPattern");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                i = GetShowHideIndex("OffTextPatternColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Showing OffTextBorderStyle matters because its value is what
                // ShowHideOffTextBorderStyleProperties switches on right after this branch.
                i = GetShowHideIndex("OffTextBorderStyle");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }

            else
            {
                // When feedback is off, every property shown in the branch above is hidden again
                // here. A property added to one branch must also be added to the other, or its old
                // visibility will remain.
                i = GetShowHideIndex("Simulation");

                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));


                // TagAddress is hidden here whatever the IEC ladder flag says, so that flag only
                // has an effect while feedback is on.
                i = GetShowHideIndex("TagAddress");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("TagName");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffText");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextFont");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextBackgroundColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
    
                i = GetShowHideIndex("OffTextColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextPattern");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));


                i = GetShowHideIndex("OffTextPatternColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextBorderStyle");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The on branch does not write these six frame slots. This branch hides them
                // directly because the border pass does not run when feedback is off, so they
                // disappear even if OffTextBorderStyle is Save_recipe.
                i = GetShowHideIndex("OffTextFrameAlignment");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextTopLeftColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextBottomRightColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextTopRightColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                i = GetShowHideIndex("OffTextBottomLeftColor");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // BorderColor is not among the slots set in this branch, so turning feedback off
                // leaves it with whatever visibility it last had.
                i = GetShowHideIndex("OffTextFrameWidth");
                this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }

            // With feedback on, the border pass runs after both branches, so it gets the last word
            // on the corner colours, frame alignment, frame width and BorderColor slots. With
            // feedback off they stay hidden with the other off-text properties.
            if (this._nbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(((byte)(ClassList.BoolValues.TrueVal)))))
                ShowHideOffTextBorderStyleProperties();
        }
        /**********************************************************/
        private void ShowHideOffTextBorderStyleProperties()
        {
            // The switch reads OffTextBorderStyle and OffTextFrameAlignment as they stand at the
            // moment of the call. ShowHideFeedBackProperties calls this method only after its own
            // writes, so the result here takes precedence over that pass for any slot both of them
            // touch.
            int i = 0;

            // Only the listed values change anything. Any other OffTextBorderStyle value leaves
            // the frame-related slots as they were.
            switch (this.OffTextBorderStyle)
            {
                // Save_recipe is the only style that shows the frame settings: alignment, a pair
                // of corner colours, frame width and BorderColor.
                case RectBorderStyle.Save_recipe:
     
                    // With OffTextBorderStyle Save_recipe, this case writes seven slots:
                    // FrameAlignment, the four corner colours (two shown and two hidden),
                    // FrameWidth and BorderColor. Every frame-related slot therefore ends up with
                    // a definite value, whatever an earlier pass set.
                    i = GetShowHideIndex("OffTextFrameAlignment");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // Only the first FrameAlignment entry shows the TopLeft/BottomRight pair.
                    // Every other alignment shows TopRight/BottomLeft instead, so exactly two of
                    // the four corner colours are browsable at a time.
                    if (this.OffTextFrameAlignment == List.FrameAlignment[0])
                    {
                        // For example, if the alignment moves from FrameAlignment[0] to any other
                        // entry, the next call takes the else branch. TopLeftColor and
                        // BottomRightColor are then hidden, and TopRightColor and BottomLeftColor
                        // are shown.
                        i = GetShowHideIndex("OffTextTopLeftColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("OffTextBottomRightColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("OffTextTopRightColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("OffTextBottomLeftColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    }

                    else
                    {
                        // This is the mirror of the branch above. Each corner colour must be set
                        // explicitly in both branches, because a slot left untouched keeps
                        // whatever visibility it had from the previous call.
                        i = GetShowHideIndex("OffTextTopLeftColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("OffTextBottomRightColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("OffTextTopRightColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                        i = GetShowHideIndex("OffTextBottomLeftColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    // FrameWidth and BorderColor are shown for every alignment, so only the corner
                    // colours depend on OffTextFrameAlignment.
                    i = GetShowHideIndex("OffTextFrameWidth");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // BorderColor is a single property shared with the on-text border, so it is
                    // shown whenever either side uses Save_recipe.
                    i = GetShowHideIndex("BorderColor");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    break;

                // All of these styles hide every off-text frame setting.
                case RectBorderStyle.AcknowledgeAllAlarm:
                // These labels share one body. Adding a style to this list hides all six off-text
                // frame slots for that style, and also hides BorderColor unless OnTextBorderStyle
                // is Save_recipe.
                case RectBorderStyle.ResetBit:
                case RectBorderStyle.InvalidRfDevice:
                case RectBorderStyle.RFDeviceBatteryLow:
                case RectBorderStyle.BitInc_By_One:
                case RectBorderStyle.InvalidVarForRecipeUpload:

                    // OffTextFrameAlignment is not read in this case, so all four corner colours
                    // are hidden whatever the alignment is.
                    i = GetShowHideIndex("OffTextTopLeftColor");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("OffTextBottomRightColor");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("OffTextTopRightColor");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("OffTextBottomLeftColor");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("OffTextFrameAlignment");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    i = GetShowHideIndex("OffTextFrameWidth");
                    this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // BorderColor is hidden only when OnTextBorderStyle is not Save_recipe as
                    // well. Otherwise hiding it here would take it away from the on-text frame,
                    // which still uses it.
                    if (!(this.OnTextBorderStyle == RectBorderStyle.Save_recipe))
                    {
                        // For example, OffTextBorderStyle ResetBit with OnTextBorderStyle
                        // Save_recipe hides the six off-text frame slots but does not touch
                        // BorderColor, so BorderColor keeps its last state. If OnTextBorderStyle
                        // is also ResetBit, BorderColor is hidden as well.
                        i = GetShowHideIndex("BorderColor");
                        this._nButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), this._nButtonsGlobalizedProps[i],
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }

                    break;

                // Enterprice_defined and Site_defined deliberately change nothing, so the frame
                // slots keep the visibility set by the last call that did change them.
                case RectBorderStyle.Enterprice_defined:
                    // For example, going from Save_recipe to Enterprice_defined while feedback
                    // stays on leaves FrameAlignment, FrameWidth, BorderColor and the two shown
                    // corner colours browsable, because neither the feedback pass nor this case
                    // writes those slots.
                    break;

                case RectBorderStyle.Site_defined:
                    // Site_defined likewise writes no slot. In this file, only the case group
                    // above ever hides BorderColor, so moving away from Save_recipe to one of
                    // these two styles leaves BorderColor browsable.
                    break;
            }
        }
    }
}
