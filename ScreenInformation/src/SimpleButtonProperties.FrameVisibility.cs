/*
 * Decides which button-style properties are visible in the design-time property grid by rewriting
 * entries of the _sButtonsProps descriptor array for the currently selected style.
 * ShowHideFrameProperty compares _sButtonsStyle with entries of List._listofButtonStyles and, in
 * the matching branch, takes a fixed list of property names. For each name it gets an index from
 * GetShowHideIndex and builds a new descriptor from the base descriptor at the same index in
 * _sButtonsGlobalizedProps. The new descriptor carries a Browsable flag and hidden designer
 * serialization. Entries a branch does not name are left as they were, so the visible set also
 * depends on earlier calls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace ScreenInformation
{/// <summary>
    /// This class is responsible to hide and show button styles properties in the property window of visual studio. 
    /// The hiding and showing of properties uses the literal names of the properties,
    /// so writing a name wrong can give unexpected errors. 
    /// </summary>
    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {

        /// <summary>
        /// this function is responsible to hide and show the properties necessary to change the buttons styles
        /// The index values have to be changed here
        /// </summary>
        private void ShowHideFrameProperty(int pIndex)
        {
            // pIndexLocal holds the index for one property name at a time, and each step
            // overwrites it before it is used. The starting 0 is never used as an index: every
            // write below is preceded by a GetShowHideIndex lookup, and if no branch matches, no
            // write happens at all.
            int pIndexLocal = 0;
            
            // The styles are tested in the order 1, 2, 4, 3 and then 5, and the tests stop at the
            // first match. Because each test indexes List._listofButtonStyles, a style that
            // matches none of 1, 2, 4 or 3 reaches the read of entry 5, so the list must hold at
            // least six entries in that case. A style equal to entry 0, or to no entry, changes no
            // descriptor, and the property grid keeps whatever _sButtonsProps already holds.
            if (_sButtonsStyle == List._listofButtonStyles[1])
            {
                // Every step follows the same pattern: look up the index for the literal property
                // name, then replace _sButtonsProps at that index. The lookup result is used as a
                // position in both _sButtonsProps and _sButtonsGlobalizedProps, so both arrays
                // must list the same property at the same position. If the order of one array
                // changes and the other does not, a descriptor built from one property lands in
                // the slot of another.
                pIndexLocal = GetShowHideIndex("OnText");
                // TypeDescriptor.CreateProperty copies the base descriptor and adds the given
                // attributes, which replace any attribute of the same type already on it.
                // BrowsableAttribute(true) lets the property grid list the property, and
                // DesignerSerializationVisibility.Hidden keeps the designer from writing its value
                // into generated code. The copy is always taken from _sButtonsGlobalizedProps and
                // never from the current _sButtonsProps entry, so each write replaces the entry
                // outright instead of adding to what an earlier call set.
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // Font is shown together with OnText in this style, so both text-related entries
                // appear in the grid.
                pIndexLocal = GetShowHideIndex("Font");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // PatternColor and Pattern get BrowsableAttribute(false), so the grid hides the
                // pattern settings for this style.
                pIndexLocal = GetShowHideIndex("PatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("Pattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // BackgroundColor and TextColor stay browsable, which makes four visible entries
                // in this branch: OnText, Font, BackgroundColor and TextColor.
                pIndexLocal = GetShowHideIndex("BackgroundColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("TextColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // PatternColor is written a second time with the same arguments as a few steps
                // earlier. The second descriptor simply replaces the first, so the end result does
                // not change.
                pIndexLocal = GetShowHideIndex("PatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // Pattern is also rebuilt again with BrowsableAttribute(false), so it stays hidden
                // exactly as before.
                pIndexLocal = GetShowHideIndex("Pattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The four OffText corner colours, written here and in the next three steps, are
                // all hidden in this style.
                pIndexLocal = GetShowHideIndex("OffTextTopLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextBottomRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextTopRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextBottomLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // OffTextFrameAlignment and OffTextFrameWidth are hidden along with the OffText
                // colours, so none of the OffText frame settings can be edited for this style.
                pIndexLocal = GetShowHideIndex("OffTextFrameAlignment");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextFrameWidth");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The frame corner colours TopLeftColor, BottomRightColor, TopRightColor and
                // BottomLeftColor, together with FrameWidth and FrameAlignment that follow, are
                // all hidden, so this style offers no frame settings.
                pIndexLocal = GetShowHideIndex("TopLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("BottomRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("TopRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("BottomLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("FrameWidth");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("FrameAlignment");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // OffTextPattern and OffTextPatternColor are hidden, matching how Pattern and
                // PatternColor are treated earlier in this branch.
                pIndexLocal = GetShowHideIndex("OffTextPattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextPatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // OffTextBorderStyle is the last entry in this branch. BorderColor is never
                // written here, so after switching to this style it keeps whatever descriptor and
                // visibility it already had in _sButtonsProps.
                pIndexLocal = GetShowHideIndex("OffTextBorderStyle");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else if (_sButtonsStyle == List._listofButtonStyles[2])
            {
                // This branch writes the same names with the same Browsable values, in the same
                // order, as the branch for style entry 1. The two styles therefore end with
                // identical visibility for every entry they touch. A change to one list must be
                // copied to the other if the styles are to stay alike.
                pIndexLocal = GetShowHideIndex("OnText");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // Font is browsable, as in the first branch, so text entry and font selection both
                // appear for this style.
                pIndexLocal = GetShowHideIndex("Font");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The pattern entries are hidden. As in the first branch, PatternColor and Pattern
                // are written twice, and the later identical descriptors replace the earlier ones
                // without changing the result.
                pIndexLocal = GetShowHideIndex("PatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("Pattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // BackgroundColor and TextColor remain browsable for this style.
                pIndexLocal = GetShowHideIndex("BackgroundColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("TextColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("PatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("Pattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The OffText corner colours, frame alignment and frame width are hidden in the
                // steps from here on, exactly as in the first branch.
                pIndexLocal = GetShowHideIndex("OffTextTopLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextBottomRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextTopRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextBottomLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextFrameAlignment");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextFrameWidth");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The four frame corner colours and FrameWidth and FrameAlignment are hidden for
                // this style too.
                pIndexLocal = GetShowHideIndex("TopLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("BottomRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("TopRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("BottomLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("FrameWidth");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("FrameAlignment");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // OffTextPattern, OffTextPatternColor and OffTextBorderStyle are hidden.
                // BorderColor is again left untouched, so it keeps its current descriptor.
                pIndexLocal = GetShowHideIndex("OffTextPattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextPatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextBorderStyle");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else if (_sButtonsStyle == List._listofButtonStyles[4])
            {
                // This branch handles style entry 4. It starts with the same list as the first two
                // branches, then writes several names again further down. Because every write
                // replaces the whole entry, the last write for a name decides its visibility. In
                // this branch every name it touches ends up hidden.
                pIndexLocal = GetShowHideIndex("OnText");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // Font is made browsable here, but this is overwritten later in the same branch.
                pIndexLocal = GetShowHideIndex("Font");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("PatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("Pattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // BackgroundColor is first set browsable. Later in this branch it is written again
                // with false, and that later descriptor is the one that stays in _sButtonsProps.
                pIndexLocal = GetShowHideIndex("BackgroundColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("TextColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // PatternColor and Pattern are written again with false, so the result is the same
                // as the earlier writes in this branch.
                pIndexLocal = GetShowHideIndex("PatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("Pattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The OffText corner colours and OffText frame settings are hidden, as in the
                // earlier branches.
                pIndexLocal = GetShowHideIndex("OffTextTopLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextBottomRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextTopRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextBottomLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextFrameAlignment");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextFrameWidth");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The frame corner colours, FrameWidth and FrameAlignment are hidden for this
                // style.
                pIndexLocal = GetShowHideIndex("TopLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("BottomRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("TopRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("BottomLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("FrameWidth");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("FrameAlignment");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // OffTextPattern and OffTextPatternColor are hidden. This branch never writes
                // OffTextBorderStyle, so that entry keeps the descriptor it had before the call.
                pIndexLocal = GetShowHideIndex("OffTextPattern");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OffTextPatternColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // The index for BackgroundColor is looked up again and its entry replaced with a
                // non-browsable descriptor, which discards the browsable one set earlier in this
                // branch. For example, if the lookup gives index 7, _sButtonsProps[7] first gets
                // Browsable(true), then Browsable(false), and the grid sees only the second.
                pIndexLocal = GetShowHideIndex("BackgroundColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // TextColor is overwritten in the same way, so its earlier browsable setting in
                // this branch does not survive.
                pIndexLocal = GetShowHideIndex("TextColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // Font and then OnText are rebuilt as non-browsable. This hides the two entries
                // that the start of this branch had shown.
                pIndexLocal = GetShowHideIndex("Font");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("OnText");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // Unlike styles 1 and 2, this style writes BorderColor and hides it.
                pIndexLocal = GetShowHideIndex("BorderColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else if (_sButtonsStyle == List._listofButtonStyles[3])
            {
                // Style entry 3 writes only the frame-related entries, all as non-browsable: the
                // four corner colours, FrameWidth, FrameAlignment and BorderColor. OnText, Font,
                // the pattern entries, BackgroundColor, TextColor and all OffText entries are not
                // written. They keep whatever visibility an earlier call or the initial setup left
                // in _sButtonsProps.
                pIndexLocal = GetShowHideIndex("TopLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // BottomRightColor, and TopRightColor and BottomLeftColor after it, are hidden in
                // the same way as TopLeftColor.
                pIndexLocal = GetShowHideIndex("BottomRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("TopRightColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("BottomLeftColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // FrameWidth and FrameAlignment are hidden, so neither the frame size nor its
                // alignment can be edited for this style.
                pIndexLocal = GetShowHideIndex("FrameWidth");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                pIndexLocal = GetShowHideIndex("FrameAlignment");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                // BorderColor is hidden for this style, as it is for style entries 4 and 5.
                pIndexLocal = GetShowHideIndex("BorderColor");
                _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            }
            else
            {
                // This test sits inside the final else and is the only one that reads entry 5 of
                // the style list. Any style that matches none of entries 1 to 5 leaves every
                // descriptor unchanged.
                if (_sButtonsStyle == List._listofButtonStyles[5])
                {
                    // Style entry 5 follows the same plan as style entry 4. It first shows OnText,
                    // Font, BackgroundColor and TextColor, then writes them again as hidden
                    // further down. The later writes win, so every name this branch touches ends
                    // up non-browsable.
                    pIndexLocal = GetShowHideIndex("OnText");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("Font");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // PatternColor and Pattern are hidden here and written again with the same
                    // value a few steps later, which leaves them hidden.
                    pIndexLocal = GetShowHideIndex("PatternColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("Pattern");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // BackgroundColor and TextColor become browsable at this point, but they are
                    // replaced by non-browsable descriptors near the end of this branch.
                    pIndexLocal = GetShowHideIndex("BackgroundColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("TextColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("PatternColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("Pattern");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // The OffText corner colours, OffTextFrameAlignment and OffTextFrameWidth are
                    // hidden. OffTextPattern, OffTextPatternColor and OffTextBorderStyle are never
                    // written in this branch, so they keep their previous descriptors.
                    pIndexLocal = GetShowHideIndex("OffTextTopLeftColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("OffTextBottomRightColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("OffTextTopRightColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("OffTextBottomLeftColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("OffTextFrameAlignment");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("OffTextFrameWidth");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // The four frame corner colours, FrameWidth and FrameAlignment are hidden for
                    // this style.
                    pIndexLocal = GetShowHideIndex("TopLeftColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("BottomRightColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("TopRightColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("BottomLeftColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("FrameWidth");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("FrameAlignment");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // BackgroundColor is written again with BrowsableAttribute(false). This
                    // replaces the browsable descriptor created earlier in this branch, so the
                    // property ends up hidden.
                    pIndexLocal = GetShowHideIndex("BackgroundColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // TextColor is overwritten in the same way and ends hidden.
                    pIndexLocal = GetShowHideIndex("TextColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // Font and then OnText are replaced by non-browsable descriptors, which
                    // reverses the first two writes of this branch.
                    pIndexLocal = GetShowHideIndex("Font");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    pIndexLocal = GetShowHideIndex("OnText");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // BorderColor is hidden, the last write for this style. Since every descriptor
                    // created in this method carries DesignerSerializationVisibility.Hidden, none
                    // of these entries is written into designer-generated code, whether shown or
                    // not.
                    pIndexLocal = GetShowHideIndex("BorderColor");
                    _sButtonsProps[pIndexLocal] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[pIndexLocal], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                }
            }
        }
    }
}
