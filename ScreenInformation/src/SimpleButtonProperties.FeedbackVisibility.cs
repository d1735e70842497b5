/*
 * Controls which properties of a simple button appear in a property grid by swapping entries in
 * _sButtonsProps for copies of the matching base descriptors in _sButtonsGlobalizedProps. Each
 * copy gets a BrowsableAttribute that shows or hides it and is marked
 * DesignerSerializationVisibility.Hidden. GetShowHideIndex turns a property name into a slot
 * number, so both collections must keep the same order. ShowHideFeedBackProperties shows or hides
 * the feedback and off-text group from the feedback tag. While feedback is on, it then calls
 * ShowHideOffTextBorderStyleProperties, which sets the off-text frame options from the chosen
 * border style. ShowHideFrameAlignmentProperties does the same for the corner colours of the main
 * frame.
 */
using System;
using System.ComponentModel;
using ClassList;

namespace ScreenInformation
{
    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Shows the feedback group when the feedback tag holds the text form of the True entry in
        /// the bool list, and hides it otherwise. Only visibility changes here: property values are
        /// left alone. Any other tag text, including a different case or null, takes the hide
        /// branch, because string == is an exact ordinal comparison.
        /// </summary>
        private void ShowHideFeedBackProperties(int pIndex)
        {
            // Reused for every lookup below. Each GetShowHideIndex call must stay paired with the
            // assignment after it, or a descriptor ends up in the wrong slot.
            int index;
            // The tag is kept as a string, so the True entry is turned into text before comparing.
            // This string comparison, not a bool, decides which branch runs.
            if (_sbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue((byte)BoolValues.True)))
            {
                index = GetShowHideIndex("Simulation");
                // The replacement is built from the globalized descriptor, not the current one in
                // _sButtonsProps. Attributes therefore never pile up over repeated calls: the last
                // call decides each slot's visibility.
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                // With IEC ladder support on, the feedback address stays hidden while the feedback
                // name below is still shown. Without that support, both are shown.
                if (CommonConstants.g_Support_IEC_Ladder == true)
                {
                    index = GetShowHideIndex("FBTagAddress");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
                }
                else
                {
                    index = GetShowHideIndex("FBTagAddress");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
                }


                // This branch does not touch frame alignment, the corner colours or the frame
                // width. Their visibility is set by ShowHideOffTextBorderStyleProperties, which
                // runs after this block.
                index = GetShowHideIndex("FBTagName");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffText");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextFont");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextBackgroundColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextPattern");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextPatternColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                // The border style selector is shown here, and the options that depend on it are
                // settled by the follow-up call at the end of the method.
                index = GetShowHideIndex("OffTextBorderStyle");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
            }
            else
            {
                // With feedback off, every property in the group is hidden. That includes the
                // off-text frame options the show branch leaves alone, so nothing from a Frame3D
                // setup stays visible.
                index = GetShowHideIndex("Simulation");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FBTagAddress");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("FBTagName");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffText");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextFont");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextBackgroundColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextPattern");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextPatternColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextBorderStyle");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                // The frame options hidden from here on are only ever shown again through
                // ShowHideOffTextBorderStyleProperties, and only while the style is Frame3D.
                index = GetShowHideIndex("OffTextFrameAlignment");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextTopLeftColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextBottomRightColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextTopRightColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextBottomLeftColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("OffTextFrameWidth");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
            }

            // The off-text border options are evaluated after the feedback block while feedback is
            // enabled, so the frame colours, width and alignment follow the current
            // OffTextBorderStyle; otherwise they stay hidden with the other off-text properties.
            if (_sbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue((byte)BoolValues.True)))
                ShowHideOffTextBorderStyleProperties();
        }

        /// <summary>
        /// Sets the off-text frame options from OffTextBorderStyle. The method is only called from
        /// the feedback method, and only while feedback is on. It only overwrites the slots its
        /// matching case names, so every other slot keeps whatever visibility it already had.
        /// </summary>
        private void ShowHideOffTextBorderStyleProperties()
        {
            int index = 0;
            // Styles with no case here fall through the switch and change nothing.
            switch (OffTextBorderStyle)
            {
                // Frame3D is the only style that shows frame alignment, frame width and a pair of
                // corner colours. Each corner colour pair depends on the alignment chosen.
                case RectBorderStyle.Frame3D:
                    #region
                    index = GetShowHideIndex("OffTextFrameAlignment");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                    // The first FrameAlignment entry shows the top-left and bottom-right colours
                    // and hides the other two. Any other alignment does the reverse. So exactly
                    // two of the four corner colours are visible under Frame3D.
                    if (OffTextFrameAlignment == List.FrameAlignment[0])
                    {
                        index = GetShowHideIndex("OffTextTopLeftColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                        index = GetShowHideIndex("OffTextBottomRightColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                        index = GetShowHideIndex("OffTextTopRightColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                        index = GetShowHideIndex("OffTextBottomLeftColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
                    }
                    else
                    {
                        index = GetShowHideIndex("OffTextTopLeftColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                        index = GetShowHideIndex("OffTextBottomRightColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                        index = GetShowHideIndex("OffTextTopRightColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                        index = GetShowHideIndex("OffTextBottomLeftColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
                    }

                    // Frame width and border colour are shown whatever the alignment, as long as
                    // the style is Frame3D.
                    index = GetShowHideIndex("OffTextFrameWidth");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                    // BorderColor is a single slot that the on-text style also depends on, as the
                    // lowered/raised case below shows.
                    index = GetShowHideIndex("BorderColor");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
                    #endregion

                    break;
                // These six styles hide every off-text frame option, so switching from Frame3D to
                // any of them removes the alignment, width and corner colours together.
                case RectBorderStyle.Lowered:
                case RectBorderStyle.Raised:
                case RectBorderStyle.Plastic:
                case RectBorderStyle.Etched:
                case RectBorderStyle.ThickRaised:
                case RectBorderStyle.ThickLowered:
                    #region
                    index = GetShowHideIndex("OffTextTopLeftColor");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                    index = GetShowHideIndex("OffTextBottomRightColor");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                    index = GetShowHideIndex("OffTextTopRightColor");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                    index = GetShowHideIndex("OffTextBottomLeftColor");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                    index = GetShowHideIndex("OffTextFrameAlignment");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                    index = GetShowHideIndex("OffTextFrameWidth");
                    _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                    // BorderColor is hidden only when the on-text style is not Frame3D either. If
                    // OnTextBorderStyle is Frame3D, the shared slot stays visible for it.
                    if (OnTextBorderStyle != RectBorderStyle.Frame3D)
                    {
                        index = GetShowHideIndex("BorderColor");
                        _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
                    }
                    #endregion

                    break;
                // Elliptical leaves all frame slots untouched. They keep whatever the last call
                // set, for example the hidden state from a feedback-off pass.
                case RectBorderStyle.Elliptical:
                    break;
                // FlatFrameRounded likewise keeps the current visibility of every frame slot.
                case RectBorderStyle.FlatFrameRounded:
                    break;
            }
        }

        /// <summary>
        /// Sets the corner colours of the main frame (the ones without the OffText prefix) from
        /// FrameAlignment, using the same rule as the off-text Frame3D case. It does not touch
        /// frame width or the alignment selector itself. The pIndex argument is not read.
        /// </summary>
        private void ShowHideFrameAlignmentProperties(int pIndex)
        {
            int index;

            //Show-Hide the frame orientation color options.
            if (FrameAlignment == List.FrameAlignment[0])
            {
                // With the first alignment, the top-left and bottom-right colours are shown and
                // the other diagonal hidden. Both branches write all four slots, so each call
                // gives a complete result whatever the earlier state.
                index = GetShowHideIndex("TopLeftColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("BottomRightColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("TopRightColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("BottomLeftColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);
            }
            else
            {
                // Any alignment other than the first one shows the top-right and bottom-left pair
                // instead.
                index = GetShowHideIndex("TopLeftColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("BottomRightColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(false), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("TopRightColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);

                index = GetShowHideIndex("BottomLeftColor");
                _sButtonsProps[index] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[index], new BrowsableAttribute(true), DesignerSerializationVisibilityAttribute.Hidden);
            }
        }

        /// <summary>
        /// Finds the slot of a property by a linear scan over the globalized descriptors. The
        /// result is also used to index _sButtonsProps, so both collections must list properties in
        /// the same order.
        /// </summary>
        private int GetShowHideIndex(string pPropertyName)
        {
            // Declared outside the loop so that its final value survives the loop and is returned.
            int index = 0;

            // On a duplicate name the first match wins. If no name matches, the loop ends with
            // index equal to Count, one past the last slot. For example, with names [Simulation,
            // FBTagName], "FBTagName" gives 1 and an unknown name gives 2, so every name passed in
            // must exist.
            for (index = 0; index < _sButtonsGlobalizedProps.Count; index++)
            {
                // This is an exact, case-sensitive comparison of descriptor names, so the literals
                // used by callers must match the property names exactly.
                if (_sButtonsGlobalizedProps[index].Name == pPropertyName)
                {
                    break;
                }
            }

            // The result is returned without any range check. Callers index both collections with
            // it directly, which is why each name they pass must exist in the collection.
            return index;
        }
    }
}
