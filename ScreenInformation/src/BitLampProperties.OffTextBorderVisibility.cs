/*
 * Decides which off-text border settings the property list offers by rewriting entries of the
 * _blPropProps descriptor array. The choice depends on OffTextBorderStyle and, in places, on
 * OnTextBorderStyle and OffTextFrameAlignment. For each change, GetShowHideIndex finds the slot by
 * property name, and that slot is replaced with a descriptor built from the matching
 * _blPropGlobalizedProps entry plus a BrowsableAttribute that shows or hides it. Every rebuilt
 * descriptor also carries DesignerSerializationVisibility.Hidden. Slots a branch does not touch
 * keep whatever an earlier call left there, so the visible set can depend on earlier calls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using ClassList;

namespace ScreenInformation
{
    public partial class BitLampProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// The outcome depends on OffTextBorderStyle, OnTextBorderStyle and OffTextFrameAlignment
        /// as read at call time, so the visibility shown stays stale until this runs again after
        /// one of them changes.
        /// </summary>
        private void ShowHideOffTextBorderStyleProperties(int pIndex)
        {
            int curInd = 0;

            // A style with no case here, such as the two diagonal ones, leaves every slot exactly
            // as it was.
            switch (OffTextBorderStyle) {
                case RectBorderStyle.NoFrame:
                    // With NoFrame, the alignment, label, border, frame width and border colour
                    // entries are all made browsable, along with two of the four corner colours.
                    curInd = GetShowHideIndex("OffTextFrameAlignment");
                    // Building from the globalized entry rather than from the current slot means
                    // the Browsable value given here replaces, rather than stacks on, one set by a
                    // previous call.
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("Label");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("Border");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // The alignment picks the corner pair. If it equals the first
                    // List.FrameAlignment entry, the top-left and bottom-right colours are shown
                    // and the other two hidden; any other value does the reverse. Either way
                    // exactly two corner colours stay browsable.
                    if (OffTextFrameAlignment == List.FrameAlignment[0]) {
                        curInd = GetShowHideIndex("OffTextTopLeftColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        curInd = GetShowHideIndex("OffTextBottomRightColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        curInd = GetShowHideIndex("OffTextTopRightColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        curInd = GetShowHideIndex("OffTextBottomLeftColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    } else {
                        // This is the reverse pairing for every alignment other than the first
                        // list entry: top-right and bottom-left are shown, top-left and
                        // bottom-right hidden.
                        curInd = GetShowHideIndex("OffTextTopLeftColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        curInd = GetShowHideIndex("OffTextBottomRightColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        curInd = GetShowHideIndex("OffTextTopRightColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        curInd = GetShowHideIndex("OffTextBottomLeftColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    // Frame width and border colour are shown whatever the alignment is.
                    curInd = GetShowHideIndex("OffTextFrameWidth");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("BorderColor");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                // These six styles share one layout. Label and Border stay browsable, while the
                // corner colours, alignment, frame width and both pattern entries are hidden.
                case RectBorderStyle.LeftRightEdge:
                case RectBorderStyle.UpDownEdge:
                case RectBorderStyle.Footstep:
                case RectBorderStyle.FootstepStrip:
                case RectBorderStyle.MagType:
                case RectBorderStyle.MagTypeStrip:
                    curInd = GetShowHideIndex("Label");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("Border");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // All four corner colours are hidden together, unlike NoFrame, which always
                    // keeps one diagonal pair.
                    curInd = GetShowHideIndex("OffTextTopLeftColor");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("OffTextBottomRightColor");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("OffTextTopRightColor");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("OffTextBottomLeftColor");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // Alignment and width only matter to the NoFrame corner layout, so they are
                    // hidden here.
                    curInd = GetShowHideIndex("OffTextFrameAlignment");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("OffTextFrameWidth");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // The pattern and its colour are hidden too. Nothing in this method makes them
                    // browsable again, so they stay hidden until some other code rebuilds those
                    // slots.
                    curInd = GetShowHideIndex("OffTextPattern");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    curInd = GetShowHideIndex("OffTextPatternColor");
                    _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // BorderColor is hidden only while the on-text style is not NoFrame. For
                    // example, Off = Footstep with On = NoFrame skips this block, so BorderColor
                    // keeps its earlier state, such as browsable from a previous NoFrame pass.
                    if (OnTextBorderStyle != RectBorderStyle.NoFrame) {
                        curInd = GetShowHideIndex("BorderColor");
                        _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    break;
                // The diagonal styles change nothing, so slots keep the visibility of the previous
                // style. Switching from NoFrame to DiagonalWide, for instance, leaves a pair of
                // corner colours still showing.
                case RectBorderStyle.DiagonalWide:
                    break;
                case RectBorderStyle.DiagonalNarrow:
                    break;
            }
            // When off-text and on-text styles are both MagType, Label and Border are rebuilt as
            // browsable after the switch. This matches the state the MagType case above already
            // produced, so the end result for these two slots is the same.
            if (OffTextBorderStyle == RectBorderStyle.MagType && OnTextBorderStyle == RectBorderStyle.MagType) {
                curInd = GetShowHideIndex("Label");
                _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                curInd = GetShowHideIndex("Border");
                _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                curInd = GetShowHideIndex("Label");
                _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                curInd = GetShowHideIndex("Border");
                _blPropProps[curInd] = TypeDescriptor.CreateProperty(this.GetType(), _blPropGlobalizedProps[curInd],
                    new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
    }
}
