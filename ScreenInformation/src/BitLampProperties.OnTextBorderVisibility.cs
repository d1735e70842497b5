/*
 * Rebuilds entries of the BitLamp property table so that a PropertyGrid shows only the on-text
 * border settings that fit the current OnTextBorderStyle. For each affected property,
 * GetShowHideIndex maps a property name to a slot. A new descriptor is then built from the
 * matching entry in _blPropGlobalizedProps, with BrowsableAttribute set to true or false and
 * serialization hidden, and stored into the same slot of _blPropProps. The outcome depends on
 * OnTextBorderStyle, OnTextFrameAlignment and OffTextBorderStyle as they stand at call time, so
 * the method must run again after any of them changes for the table to stay current.
 */
using System;
using System.ComponentModel;
using ClassList;

namespace ScreenInformation
{
    #region BitLampProperties class

    /// <summary>
    /// This class plays an essential part for the implementation of custom properties for the BitLamp
    /// component.
    /// In order for the PropertyGrid to expose custom properties that are set as "Browseable(false)", the
    /// BitLamp component needs to implement the ICustomTypeDescriptor interface.
    /// </summary>

    // Custom property implementation of the ICustomTypeDescriptor for the BitLamp to enable Browseable(false) at
    // design-time for a PropertyGrid control.
    public partial class BitLampProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Overwrites only the _blPropProps slots it names; every slot not written here keeps the
        /// descriptor it already had, so the visible set is the combined result of this call and
        /// earlier writes.
        /// </summary>
        private void ShowHideOnTextBorderStyleProperties(int pIndex)
        {
            // Starts at 0, but every path assigns it from GetShowHideIndex before it is used as an
            // index, so the default never selects a slot.
            var showHideIndex = default(int);

            // Only ANIMATED and the six solid, dashed and texture styles have cases. Any other
            // OnTextBorderStyle value matches no case, so the switch changes nothing and only the
            // TEXTURE check after it can act.
            switch (OnTextBorderStyle)
            {
                #region OnTextBorderStyle: ANIMATED

                // ANIMATED shows the frame settings (alignment, label, border width, frame width
                // and border color) plus two of the four corner colors, picked by alignment.
                // OnTextPattern and OnTextPatternColor are not written in this branch, so they
                // keep whatever visibility they had before.
                case RectBorderStyle.ANIMATED:
                    #region OnTextFrameAlignment

                    // The new descriptor is built from _blPropGlobalizedProps rather than from the
                    // current _blPropProps entry, so repeated calls don't pile up attributes. The
                    // Browsable value is what the grid filters on, and
                    // DesignerSerializationVisibility.Hidden keeps the designer from writing the
                    // property into generated code.
                    showHideIndex = GetShowHideIndex("OnTextFrameAlignment");
                    // GetType() supplies the runtime type of this object as the component type of
                    // the rebuilt descriptor.
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region Label

                    // Label is shown here and in the solid-style branch, so it is browsable for
                    // every style that has a case.
                    showHideIndex = GetShowHideIndex("Label");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                    #endregion

                    #region BorderWidth

                    showHideIndex = GetShowHideIndex("Border");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                    #endregion

                    #region Top-Left Frame Color

                    // Corner colors work in diagonal pairs. When OnTextFrameAlignment equals
                    // List.FrameAlignment[0], TopLeft and BottomRight are shown and TopRight and
                    // BottomLeft are hidden; any other alignment flips this. For example, changing
                    // the alignment away from FrameAlignment[0] and calling again hides TopLeft
                    // and BottomRight and shows TopRight and BottomLeft.
                    if (OnTextFrameAlignment == List.FrameAlignment[0])
                    {
                        showHideIndex = GetShowHideIndex("OnTextTopLeftColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(true),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    else
                    {
                        showHideIndex = GetShowHideIndex("OnTextTopLeftColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(false),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    #endregion

                    #region Bottom-Right Frame Color

                    // Uses the same test as TopLeft, so BottomRight is browsable exactly when
                    // TopLeft is.
                    if (OnTextFrameAlignment == List.FrameAlignment[0])
                    {
                        showHideIndex = GetShowHideIndex("OnTextBottomRightColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(true),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    else
                    {
                        showHideIndex = GetShowHideIndex("OnTextBottomRightColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(false),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    #endregion

                    #region Top-Right Frame Color

                    // Inverse of the TopLeft test: TopRight is hidden for FrameAlignment[0] and
                    // shown for any other alignment.
                    if (OnTextFrameAlignment == List.FrameAlignment[0])
                    {
                        showHideIndex = GetShowHideIndex("OnTextTopRightColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(false),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    else
                    {
                        showHideIndex = GetShowHideIndex("OnTextTopRightColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(true),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    #endregion

                    #region Bottom-Left Frame Color

                    // Uses the same inverse test as TopRight, so after this branch exactly two
                    // corner colors are browsable.
                    if (OnTextFrameAlignment == List.FrameAlignment[0])
                    {
                        showHideIndex = GetShowHideIndex("OnTextBottomLeftColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(false),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    else
                    {
                        showHideIndex = GetShowHideIndex("OnTextBottomLeftColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                        new Attribute[] { new BrowsableAttribute(true),
                                          new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    #endregion

                    #region On-Text Frame's Width

                    // Frame width is only made browsable in the ANIMATED branch; the solid-style
                    // branch hides it.
                    showHideIndex = GetShowHideIndex("OnTextFrameWidth");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Border Color

                    // In the ANIMATED branch BorderColor is shown without any check on
                    // OffTextBorderStyle, unlike the guarded hide in the solid-style branch.
                    showHideIndex = GetShowHideIndex("BorderColor");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion
                    // Ends the ANIMATED case so it does not run the solid-style body below.
                    break;

                #endregion

                // These six styles share one body. Label and Border stay browsable, while every
                // setting the ANIMATED branch shows for the frame (corner colors, alignment, frame
                // width) is hidden, along with OnTextPattern and OnTextPatternColor.
                case RectBorderStyle.SOLID:
                case RectBorderStyle.SOLID_FROM_CENTER_ON_HOR:
                case RectBorderStyle.SOLID_FROM_CENTER_ON_VERT:
                case RectBorderStyle.DASHED:
                case RectBorderStyle.TEXTURE:
                case RectBorderStyle.DASH_DOT_DOT:

                    #region Label

                    showHideIndex = GetShowHideIndex("Label");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region BorderWidth

                    showHideIndex = GetShowHideIndex("Border");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Top-Left Frame Color

                    // Hidden whatever OnTextFrameAlignment holds, since the alignment only picks
                    // corners in the ANIMATED branch.
                    showHideIndex = GetShowHideIndex("OnTextTopLeftColor");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Bottom-Right Frame Color

                    showHideIndex = GetShowHideIndex("OnTextBottomRightColor");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                       new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Top-Right Frame Color

                    showHideIndex = GetShowHideIndex("OnTextTopRightColor");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Bottom-Left Frame Color

                    showHideIndex = GetShowHideIndex("OnTextBottomLeftColor");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Frame Align

                    // Hiding the alignment descriptor does not change its value; it only drops it
                    // from the grid until an ANIMATED style shows it again.
                    showHideIndex = GetShowHideIndex("OnTextFrameAlignment");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Frame Width

                    showHideIndex = GetShowHideIndex("OnTextFrameWidth");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Text-Pattern

                    // Nothing in this method makes OnTextPattern browsable. The ANIMATED branch
                    // leaves it untouched, so after a switch from a solid style to ANIMATED it
                    // stays hidden unless other code rewrites the slot.
                    showHideIndex = GetShowHideIndex("OnTextPattern");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Text-Pattern Color

                    // Pattern color follows the pattern entry and is hidden for all six styles in
                    // this case.
                    showHideIndex = GetShowHideIndex("OnTextPatternColor");
                    _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                    new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    #endregion

                    #region On-Text Border Color

                    // The BorderColor slot is only hidden when OffTextBorderStyle is not ANIMATED;
                    // otherwise it keeps whatever descriptor it already held. Example: with
                    // OnTextBorderStyle SOLID and OffTextBorderStyle ANIMATED this block is
                    // skipped, so a BorderColor made browsable earlier stays browsable.
                    if (OffTextBorderStyle != RectBorderStyle.ANIMATED)
                    {
                        showHideIndex = GetShowHideIndex("BorderColor");
                        _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                      new Attribute[] { new BrowsableAttribute(false),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
                    }
                    #endregion
                    // Ends the solid-style case; control then reaches the TEXTURE check below for
                    // every style value.
                    break;
            }

            #region Off-Text texture border

            // This check runs after the switch whatever OnTextBorderStyle was, and acts only when
            // both OnTextBorderStyle and OffTextBorderStyle are TEXTURE. The method then ends with
            // Label and Border browsable.
            if (OffTextBorderStyle == RectBorderStyle.TEXTURE && OnTextBorderStyle == RectBorderStyle.TEXTURE)
            {
                showHideIndex = GetShowHideIndex("Label");
                _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                  new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});

                showHideIndex = GetShowHideIndex("Border");
                _blPropProps[showHideIndex] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[showHideIndex],
                new Attribute[] { new BrowsableAttribute(true),
                                      new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)});
            }

            #endregion
        }
    }
    #endregion
}
