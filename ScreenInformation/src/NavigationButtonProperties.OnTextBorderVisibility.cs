/*
 * Switches which border-related designer properties of a navigation button are browsable, based on
 * the current OnTextBorderStyle and, for a plain box frame, on FrameAlignment. For each affected
 * property, GetShowHideIndex finds an index by name. The descriptor at that index in
 * _nButtonsGlobalizedProps is copied with new attributes and stored at the same index in
 * _nButtonsProps. The class implements ICustomTypeDescriptor, and these two arrays hold its
 * per-property descriptors. Visibility is only recomputed when this method runs, so a change to
 * the border style or alignment is not reflected until it is called again.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace ScreenInformation
{
    public partial class NavigationButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Affects at most seven entries: FrameAlignment, the four corner colors, BorderColor and
        /// FrameWidth. All other entries in _nButtonsProps are left as they are.
        /// </summary>
        private void ShowHideOnTextBorderStyleProperties(int pIndex)
        {
            // Reused for every lookup. It holds the named property's position, which is the same
            // index in both descriptor arrays.
            int lGetShowhideIndex;
            // Styles with no case here, and the two dent styles whose cases are empty, change
            // nothing. The seven entries then keep whatever Browsable state an earlier call gave
            // them.
            switch (OnTextBorderStyle)
            {
                case ClassList.RectBorderStyle.BoxFrame:
                    lGetShowhideIndex = GetShowHideIndex("FrameAlignment");
                    // Each replacement is built from the _nButtonsGlobalizedProps entry rather
                    // than the current _nButtonsProps entry, so attributes do not pile up over
                    // repeated calls and the latest call's Browsable flag wins.
                    // DesignerSerializationVisibility.Hidden is added whether the property ends up
                    // shown or hidden.
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // If the alignment equals the first entry of List.FrameAlignment, the
                    // top-left/bottom-right color pair is shown and the other pair is hidden. Any
                    // other alignment value shows the top-right/bottom-left pair instead. Either
                    // way, exactly two of the four corner colors are browsable for a box frame.
                    if (FrameAlignment == List.FrameAlignment[0])
                    {
                        lGetShowhideIndex = GetShowHideIndex("TopLeftColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        lGetShowhideIndex = GetShowHideIndex("BottomRightColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        lGetShowhideIndex = GetShowHideIndex("TopRightColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        lGetShowhideIndex = GetShowHideIndex("BottomLeftColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        lGetShowhideIndex = GetShowHideIndex("TopLeftColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        lGetShowhideIndex = GetShowHideIndex("BottomRightColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        lGetShowhideIndex = GetShowHideIndex("TopRightColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        lGetShowhideIndex = GetShowHideIndex("BottomLeftColor");
                        _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    // BorderColor and FrameWidth are shown for a box frame whatever its alignment,
                    // so they are set after the corner choice.
                    lGetShowhideIndex = GetShowHideIndex("BorderColor");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    lGetShowhideIndex = GetShowHideIndex("FrameWidth");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                // These styles hide all seven properties, FrameAlignment included. For example,
                // switching from BoxFrame with the first alignment to BoxFrameNone hides
                // TopLeftColor and BottomRightColor, which were browsable before.
                case ClassList.RectBorderStyle.BoxFrameNone:
                case ClassList.RectBorderStyle.BoxFrameNoneOscillating:
                case ClassList.RectBorderStyle.BoxFrameNoneTrafiic:
                case ClassList.RectBorderStyle.BoxFrameNoneTrafiicCenter:
                case ClassList.RectBorderStyle.BoxFrameVariableColor:
                case ClassList.RectBorderStyle.BoxFrameNoneTrafiicVariableColor:
                    lGetShowhideIndex = GetShowHideIndex("BorderColor");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    lGetShowhideIndex = GetShowHideIndex("TopLeftColor");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    lGetShowhideIndex = GetShowHideIndex("BottomRightColor");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    lGetShowhideIndex = GetShowHideIndex("TopRightColor");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    lGetShowhideIndex = GetShowHideIndex("BottomLeftColor");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    lGetShowhideIndex = GetShowHideIndex("FrameAlignment");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    lGetShowhideIndex = GetShowHideIndex("FrameWidth");
                    _nButtonsProps[lGetShowhideIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[lGetShowhideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    break;
                // No entry is touched here. If the previous style was BoxFrame, then
                // FrameAlignment, BorderColor, FrameWidth and one pair of corner colors stay
                // browsable under this style.
                case ClassList.RectBorderStyle.ThreeDimentionRaised_Dent:
                    break;
                // Like the raised dent case, this leaves every entry with the state set by the
                // last style that had a non-empty case.
                case ClassList.RectBorderStyle.CurveFrame_dent:
                    break;
            }
        }
    }
}
