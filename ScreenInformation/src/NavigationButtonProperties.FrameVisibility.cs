/*
 * Hides button-style-specific properties from the property grid and from designer serialization,
 * depending on the button style held in _nButtonsStyle. ShowHideFrameProperties compares that
 * style with entries 1 to 5 of List._listofButtonStyles. For the first entry that matches, it
 * looks up each unwanted property by name through GetShowHideIndex. It then overwrites the slot at
 * that position in _nButtonsProps with a copy of the descriptor in the same slot of
 * _nButtonsGlobalizedProps, carrying Browsable(false) and DesignerSerializationVisibility.Hidden.
 * Both arrays and the style must be set before the call, and the method only hides entries; it
 * never makes one visible again.
 */
using System.ComponentModel;

using System.Drawing;

using System.Drawing.Design;



// The NavigationButtonProperties class defines the properties for the button styles that will appear in the property window.  It also modifies the properties shown in the property window depending on what button style the customer selects



namespace ScreenInformation
{
    public partial class NavigationButtonProperties : System.ComponentModel.ICustomTypeDescriptor
    {
        /// <summary>
        /// The style tests form an else-if chain, so at most one branch runs per call, and the
        /// first entry in order 1 to 5 that matches wins. A style that equals none of those five
        /// entries, such as one that matches only position 0 of List._listofButtonStyles, leaves
        /// _nButtonsProps unchanged. Each new descriptor is built from _nButtonsGlobalizedProps,
        /// not from the current _nButtonsProps entry. Calling the method twice with the same style
        /// therefore writes the same result, and the added attributes never pile up.
        /// </summary>
        private void ShowHideFrameProperties(int PIndex)
        {
            // Hides the properties that do not apply to the current button style, so they are neither shown in the property grid nor serialized.
            int nIndex = 0;

            // Style 1 hides 17 names: all four on-state corner colors, FrameAlignment, FrameWidth,
            // Pattern, PatternColor and the nine OffText frame, pattern and border properties.
            // This method leaves OnText, Font, BackgroundColor, TextColor and BorderColor alone
            // for this style. They keep whatever descriptor _nButtonsProps already held.
            if (_nButtonsStyle == List._listofButtonStyles[1])
            {
                // GetShowHideIndex turns a property name into a position, and that one position
                // indexes both _nButtonsProps and _nButtonsGlobalizedProps. The two arrays must
                // therefore list their descriptors in the same order. Otherwise the copy written
                // here would describe a different property from the slot it replaces.
                nIndex = GetShowHideIndex("PatternColor");

                // TypeDescriptor.CreateProperty makes a new descriptor from the globalized one,
                // keeping its name, type and other attributes. The two attributes passed here
                // replace any Browsable or DesignerSerializationVisibility attribute it already
                // had. Browsable(false) keeps the property grid from listing the property, and
                // Hidden stops the designer serializer from writing its value. The property is
                // therefore neither shown nor saved while this style is active.
                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Every one of the five branches hides PatternColor and Pattern, so neither
                // appears for any of styles 1 to 5 once this method has run.
                nIndex = GetShowHideIndex("Pattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Every branch hides the same nine OffText properties: the four OffText corner
                // colors, OffTextFrameAlignment, OffTextFrameWidth, OffTextPattern,
                // OffTextPatternColor and OffTextBorderStyle. Across styles 1 to 5, none of the
                // OffText group stays browsable after this call.
                nIndex = GetShowHideIndex("OffTextTopLeftColor");

                // GetType() returns the runtime type of this instance. In a derived class, each
                // replacement descriptor is created for the derived type, not for
                // NavigationButtonProperties itself.
                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // TopLeftColor begins the on-state frame colors. This branch hides all four
                // corners, including TopRightColor two steps below. That one name is the only
                // difference from the style 2 branch.
                nIndex = GetShowHideIndex("TopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Only the style 1 branch hides TopRightColor; the branches for styles 2 to 5 skip
                // it. For those styles its slot in _nButtonsProps keeps its existing descriptor
                // while the other three corner colors are hidden. Example: with _nButtonsStyle
                // equal to List._listofButtonStyles[2], that branch makes 16 replacements, and the
                // TopRightColor slot is not among them.
                nIndex = GetShowHideIndex("TopRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // All five branches hide FrameAlignment and FrameWidth, so the on-state frame
                // alignment and width never remain browsable for these styles.
                nIndex = GetShowHideIndex("FrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The order of the calls within a branch has no effect on the result. Each call
                // reads only its own slot of _nButtonsGlobalizedProps and writes only its own slot
                // of _nButtonsProps, and no call depends on another's output.
                nIndex = GetShowHideIndex("OffTextPattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBorderStyle");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else if (_nButtonsStyle == List._listofButtonStyles[2])
            {
                // nIndex is reassigned from GetShowHideIndex before every replacement. A position
                // found for one name is never reused for the next.
                nIndex = GetShowHideIndex("PatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("Pattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("TopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // The step after TopLeftColor goes straight to BottomLeftColor. This is where the
                // style 2 list leaves out TopRightColor.
                nIndex = GetShowHideIndex("BottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBorderStyle");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else if (_nButtonsStyle == List._listofButtonStyles[3])
            {
                // Only the branches for styles 3, 4 and 5 hide OnText and Font. For styles 1 and 2
                // this method never touches them, so whether they show there depends on the
                // descriptors already in _nButtonsProps.
                nIndex = GetShowHideIndex("OnText");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("Font");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("PatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("Pattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Only the three branches for styles 3, 4 and 5 hide BackgroundColor and
                // TextColor.
                nIndex = GetShowHideIndex("BackgroundColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("TextColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("TopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBorderStyle");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // BorderColor closes the branch and, like BackgroundColor and TextColor, is hidden
                // only for styles 3, 4 and 5. For styles 1 and 2, OffTextBorderStyle is hidden but
                // BorderColor is left as it is.
                nIndex = GetShowHideIndex("BorderColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else if (_nButtonsStyle == List._listofButtonStyles[4])
            {
                nIndex = GetShowHideIndex("OnText");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("Font");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("PatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("Pattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BackgroundColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("TextColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("TopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBorderStyle");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BorderColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else if (_nButtonsStyle == List._listofButtonStyles[5])
            {
                // As in the other branches, a name passed to GetShowHideIndex must exist in its
                // lookup under exactly this spelling. Otherwise the position used for both arrays
                // will not point at the intended property.
                nIndex = GetShowHideIndex("OnText");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("Font");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("PatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("Pattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BackgroundColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("TextColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextTopRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextFrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("TopLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomLeftColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("BottomRightColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameAlignment");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("FrameWidth");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPattern");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextPatternColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                nIndex = GetShowHideIndex("OffTextBorderStyle");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // BorderColor is the last replacement, and the method then returns. It refreshes
                // no view itself, so the changed descriptors take effect only when the property
                // descriptors are read again after this call.
                nIndex = GetShowHideIndex("BorderColor");

                _nButtonsProps[nIndex] = TypeDescriptor.CreateProperty(GetType(), _nButtonsGlobalizedProps[nIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
    }
}
