/*
 * Updates which border-related button properties appear in a property grid, separately for the
 * on-text and off-text states. Each method reads the current border style (and, for Quad, the
 * frame alignment), finds each affected property's slot with GetShowHideIndex, and puts into
 * _bbPropProps a new descriptor. That descriptor is built by TypeDescriptor.CreateProperty from
 * the _bbPropGlobalizedProps entry at the same slot, with a BrowsableAttribute of true or false
 * and DesignerSerializationVisibility.Hidden. Only properties named in the chosen case are
 * written. All others keep their earlier descriptor, and so does every property when the style is
 * Raised, Sunken, TextBoxStyle or unlisted. BorderColor is shared by both states, so each method
 * hides it only when the other state's style is not Quad.
 */
using ClassList;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenInformation {
    public partial class BitButtonProperties : ICustomTypeDescriptor {

        /// <summary>
        /// Sets visibility for the on-text border properties from OnTextBorderStyle. Each slot
        /// written is rebuilt from the _bbPropGlobalizedProps entry, not from the current
        /// _bbPropProps entry, so the new attributes are applied over the globalized descriptor
        /// rather than over whatever the slot held before.
        /// </summary>
        private void ShowHideOnTextBorderStyleProperties(int pIndex)
        {
            int index = 0;
            // The switch reads the current property values, so it must run after OnTextBorderStyle
            // (and, for Quad, OnTextFrameAlignment) hold their new values; otherwise the grid
            // reflects the old style.
            switch (OnTextBorderStyle)
            {
                // Quad shows the alignment, the width and BorderColor, and shows exactly one
                // diagonal pair of corner colors, chosen by the alignment.
                case RectBorderStyle.Quad:
                    index = GetShowHideIndex("OnTextFrameAlignment");
                    // Browsable(true) makes the property appear in a property grid; the Hidden
                    // serialization attribute keeps the designer from persisting its value whether
                    // it is shown or not.
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    // Example: with OnTextFrameAlignment equal to List.FrameAlignment[0], TopLeft
                    // and BottomRight become browsable and TopRight and BottomLeft are hidden. Any
                    // other alignment value, including one not in the list, takes the else branch
                    // and swaps the pair.
                    if (OnTextFrameAlignment == List.FrameAlignment[0])
                    {
                        index = GetShowHideIndex("OnTextTopLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OnTextBottomRightColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OnTextTopRightColor");
                        // The opposite corners are hidden explicitly, because an earlier call with
                        // the other alignment may have left them browsable.
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OnTextBottomLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    else
                    {
                        // Non-first alignment: the top-left/bottom-right pair is hidden and the
                        // top-right/bottom-left pair is shown, the reverse of the branch above.
                        index = GetShowHideIndex("OnTextTopLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OnTextBottomRightColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OnTextTopRightColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OnTextBottomLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    // Width and BorderColor are shown for either alignment, so they are set after
                    // the branch.
                    index = GetShowHideIndex("OnTextFrameWidth");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    // BorderColor has no On or Off prefix and is also written by the off-text
                    // method; a Quad on-text style makes it browsable regardless of
                    // OffTextBorderStyle.
                    index = GetShowHideIndex("BorderColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    break;
                // These six styles use none of the Quad-specific properties, so all four corner
                // colors, the alignment and the width are hidden.
                case RectBorderStyle.OneColor:
                case RectBorderStyle.Pyramid:
                case RectBorderStyle.Inset:
                case RectBorderStyle.Outset:
                case RectBorderStyle.TextBoxRaisedBorder:
                case RectBorderStyle.TextBoxSunkenBorder:
                    index = GetShowHideIndex("OnTextTopLeftColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OnTextBottomRightColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OnTextTopRightColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OnTextBottomLeftColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    // Alignment and width are hidden as well, so switching from Quad to one of
                    // these styles leaves none of its frame settings in the grid.
                    index = GetShowHideIndex("OnTextFrameAlignment");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OnTextFrameWidth");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    // BorderColor is hidden only when the off-text state is not Quad; if it is,
                    // the off-text method keeps it visible. Example: On = Inset, Off = Quad leaves
                    // BorderColor browsable in either call order; On = Inset, Off = Raised hides
                    // it here and nothing shows it again.
                    if (OffTextBorderStyle != RectBorderStyle.Quad)
                    {
                        index = GetShowHideIndex("BorderColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    break;
                // These styles change no slot, so each property keeps the state left by the last
                // call that set it. For example, corner colors made browsable by an earlier Quad
                // selection stay browsable.
                case RectBorderStyle.Raised:
                case RectBorderStyle.Sunken:
                case RectBorderStyle.TextBoxStyle:
                    // Do nothing
                    break;
                // Any other RectBorderStyle value is handled the same way and changes nothing.
                default:
                    break;
            }
        }
        /// <summary>
        /// Mirrors the on-text method for OffTextBorderStyle and the OffText-prefixed properties.
        /// BorderColor is the only property name both methods write.
        /// </summary>
        private void ShowHideOffTextBorderStyleProperties(int pIndex)
        {
            int index = 0;
            // As on the on-text side, OffTextBorderStyle and OffTextFrameAlignment must already
            // hold their new values when this runs.
            switch (OffTextBorderStyle)
            {
                // Quad makes the alignment, the width and BorderColor browsable, plus the diagonal
                // pair of off-text corner colors chosen by OffTextFrameAlignment.
                case RectBorderStyle.Quad:
                    index = GetShowHideIndex("OffTextFrameAlignment");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    // Same rule as the on-text side: List.FrameAlignment[0] selects the
                    // top-left/bottom-right pair, and every other value selects the
                    // top-right/bottom-left pair. The two sides are checked independently, so the
                    // on and off states may show different pairs at the same time.
                    if (OffTextFrameAlignment == List.FrameAlignment[0])
                    {
                        index = GetShowHideIndex("OffTextTopLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OffTextBottomRightColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OffTextTopRightColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OffTextBottomLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    else
                    {
                        // Any alignment other than the first hides top-left and bottom-right and
                        // shows top-right and bottom-left.
                        index = GetShowHideIndex("OffTextTopLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OffTextBottomRightColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OffTextTopRightColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                        index = GetShowHideIndex("OffTextBottomLeftColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    // Shown whatever the alignment, like OnTextFrameWidth on the other side.
                    index = GetShowHideIndex("OffTextFrameWidth");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    // Making BorderColor browsable here keeps it in the grid even if the on-text
                    // method runs afterwards with a non-Quad style, because that method checks
                    // OffTextBorderStyle before hiding it.
                    index = GetShowHideIndex("BorderColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                        new Attribute[] { new BrowsableAttribute(true),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    break;
                // The six non-frame styles hide every off-text corner color, the alignment and the
                // width, so nothing from a previous Quad selection stays visible.
                case RectBorderStyle.OneColor:
                case RectBorderStyle.Pyramid:
                case RectBorderStyle.Inset:
                case RectBorderStyle.Outset:
                case RectBorderStyle.TextBoxRaisedBorder:
                case RectBorderStyle.TextBoxSunkenBorder:
                    index = GetShowHideIndex("OffTextTopLeftColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OffTextBottomRightColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OffTextTopRightColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OffTextBottomLeftColor");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                    index = GetShowHideIndex("OffTextFrameAlignment");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    index = GetShowHideIndex("OffTextFrameWidth");
                    _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                                new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    // The check on the other state's style keeps BorderColor visible while
                    // OnTextBorderStyle is Quad. When both styles are non-Quad and at least one is
                    // in this group of six, BorderColor ends up hidden whichever method runs last.
                    if (OnTextBorderStyle != RectBorderStyle.Quad)
                    {
                        index = GetShowHideIndex("BorderColor");
                        _bbPropProps[index] = TypeDescriptor.CreateProperty(GetType(), _bbPropGlobalizedProps[index],
                            new Attribute[] { new BrowsableAttribute(false),
                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                    }
                    break;
                // Leaves every off-text slot and BorderColor untouched; if both styles are in this
                // group, BorderColor keeps whatever visibility it had before.
                case RectBorderStyle.Raised:
                case RectBorderStyle.Sunken:
                case RectBorderStyle.TextBoxStyle:
                    // Do nothing;
                    break;
                // Unlisted styles, like the group above, change nothing.
                default:
                    break;
            }
        }
    }
}
