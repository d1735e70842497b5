/*
 * Hides groups of text-frame properties of the lamp from design-time browsing and from designer
 * code serialization, depending on which entry of List._listofButtonStyles the current LampStyle
 * equals. For each property name in the matching branch, it asks GetShowHideIndex for a slot
 * number. It then takes the descriptor in that slot of _blPropGlobalizedProps, adds two attributes
 * to a copy, and writes the copy into the same slot of _blPropProps. The two arrays are state
 * shared across the partial class, and they must stay parallel because one index addresses both.
 * Styles at positions 1 and 2 hide eighteen Off/On text-frame properties, styles at positions 4
 * and 5 hide those plus BorderColor, and any other style leaves _blPropProps as it was.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class BitLampProperties : System.ComponentModel.ICustomTypeDescriptor
    {
        #region "Show/Hide Properties"
        /// <summary>
        /// This method only ever hides properties: no branch here sets a slot back to browsable, so
        /// a slot hidden by an earlier call keeps its hidden descriptor until some other code
        /// overwrites it. Both LampStyle and _blPropGlobalizedProps are read here. That means
        /// LampStyle must already hold the style to apply, and the globalized array must already be
        /// filled for every slot these names map to, before this is called.
        /// </summary>
        private void ShowHideFrameProperties(int pIndex)
        {
            // _index is a scratch slot number reused by every lookup-and-replace pair below. Each
            // assignment from GetShowHideIndex replaces the previous value before the next array
            // access uses it, so no pair depends on the slot found by the pair before it.
            int _index = 0;
            // The branches form an else-if chain, so at most one runs per call, and the first
            // style that matches wins. For example, if LampStyle equals _listofButtonStyles[4],
            // the first two tests fail and the third branch hides nineteen slots. If it equals
            // _listofButtonStyles[0] or [3], no test succeeds and the method returns without
            // touching either array.
            if ((LampStyle == List._listofButtonStyles[1]))
            {
                // Text Frame Off Corner
                _index = 0;
                // Each pair follows the same pattern: resolve a name to a slot, then replace that
                // slot. Suppose GetShowHideIndex returned 7 for this name. Then the descriptor
                // read from _blPropGlobalizedProps[7] is wrapped with the two attributes, and the
                // result is stored in _blPropProps[7], overwriting whatever descriptor that slot
                // held before.
                _index = GetShowHideIndex("OffTextTopLeftColor");
                // TypeDescriptor.CreateProperty builds a new descriptor for the same property and
                // merges the supplied attributes over the source's own, so these two attributes
                // replace any Browsable or DesignerSerializationVisibility attribute the source
                // carried. Because the source is always the globalized descriptor and not the
                // current _blPropProps entry, calling this method again gives the same result
                // instead of wrapping an already wrapped descriptor.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomRightColor");
                // BrowsableAttribute(false) keeps a property grid from listing the property.
                // DesignerSerializationVisibility.Hidden keeps the designer's code generator from
                // writing the property's value. Together they remove the property from both the
                // editing surface and the generated initialization code.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // If GetShowHideIndex ever yields a number outside the bounds of either array, the
                // indexing in the next line throws IndexOutOfRangeException. The method then stops
                // with the slots handled before that point already replaced and the rest
                // unchanged.
                _index = GetShowHideIndex("OffTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // Besides the four corner colors, the Off frame's alignment, width, border style,
                // pattern and pattern color are hidden in this branch, nine Off names in all.
                _index = GetShowHideIndex("OffTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextFrameWidth");
                // GetType() returns the runtime type of this object, so the new descriptor is
                // created for the actual instance type. That holds even when the instance is a
                // type derived from BitLampProperties.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPatternColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // Text Frame On Corner
                _index = GetShowHideIndex("OnTextTopLeftColor");
                // The On frame gets the same nine property kinds as the Off frame, again in
                // top-left, bottom-right, top-right, bottom-left order, bringing this branch to
                // eighteen replaced slots.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));	
                _index = GetShowHideIndex("OnTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // The order of pairs inside a branch has no effect on the outcome, since each pair
                // writes only its own slot. A name can be moved within the list as long as its
                // lookup line stays directly before its replacement line.
                _index = GetShowHideIndex("OnTextFrameWidth");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPatternColor");
                // After this line the branch for position 1 is complete. BorderColor is not
                // touched here, so for this style that slot keeps whatever descriptor _blPropProps
                // already held, hidden or not.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
            else if ((LampStyle == List._listofButtonStyles[2]))
            {
                // Text Frame Off Corner
                _index = 0;
                // The branch for position 2 hides exactly the same eighteen names as the branch
                // for position 1. The two lists are written out separately, so adding or removing
                // a name in one branch does not change the other.
                _index = GetShowHideIndex("OffTextTopLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // As in the first branch, the Off frame alignment and width slots are rebuilt from
                // their globalized descriptors. Whatever value those properties hold on the object
                // is left as it is; only the descriptor exposed for the slot changes.
                _index = GetShowHideIndex("OffTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextFrameWidth");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPatternColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // Text Frame On Corner
                _index = GetShowHideIndex("OnTextTopLeftColor");
                // Starting the On group of the position 2 branch: each call again goes through
                // GetShowHideIndex, so a name that resolves to the same slot as an Off name would
                // simply have that slot written twice with an equivalent descriptor.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextFrameWidth");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPatternColor");
                // End of the position 2 branch. As with position 1, BorderColor is left alone
                // here, so a BorderColor slot hidden by an earlier call for style 4 or 5 stays
                // hidden after switching to this style.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));									
            }
			else if ((LampStyle == List._listofButtonStyles[4]))
            {
                // Text Frame Off Corner
                _index = 0;
                // The branch for position 4 repeats the eighteen Off and On text-frame names, then
                // also hides BorderColor, making nineteen replaced slots for this style.
                _index = GetShowHideIndex("OffTextTopLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // The Off frame alignment and width are hidden here as in the earlier branches.
                // Each replacement reads from the globalized array, so the result is identical no
                // matter which style branch hid the slot before.
                _index = GetShowHideIndex("OffTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextFrameWidth");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPatternColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // Text Frame On Corner
                _index = GetShowHideIndex("OnTextTopLeftColor");
                // The On frame corner colors for position 4 follow the same fixed order as the
                // other branches. Keeping the four branches line for line alike lets a name be
                // found by the same search in each one.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextFrameWidth");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPatternColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // BorderColor is the one name that appears only in the branches for positions 4
                // and 5. Its slot is resolved and replaced the same way as the text-frame names,
                // with the same two attributes.
                _index = GetShowHideIndex("BorderColor");
                // Once this runs, BorderColor is absent from the grid and from generated designer
                // code for this instance, and it stays that way until another write to its slot in
                // _blPropProps.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
            else if ((LampStyle == List._listofButtonStyles[5]))
            {
                // Text Frame Off Corner
                _index = 0;
                // The branch for position 5 matches the position 4 branch name for name: eighteen
                // text-frame slots plus BorderColor. A change to the set hidden for one of these
                // two styles has to be made in both branches if they are to stay alike.
                _index = GetShowHideIndex("OffTextTopLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextFrameWidth");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // Border style, pattern and pattern color of the Off frame are hidden here, just
                // as they are for every other matched style in this method.
                _index = GetShowHideIndex("OffTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OffTextPatternColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // Text Frame On Corner
                _index = GetShowHideIndex("OnTextTopLeftColor");
                // The On group for position 5 again resolves each of the nine On names separately,
                // so a renamed property needs its string changed in all four branches where it
                // appears.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextTopRightColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBottomLeftColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextFrameAlignment");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextFrameWidth");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextBorderStyle");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPattern");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                _index = GetShowHideIndex("OnTextPatternColor");
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
                // BorderColor is hidden last in this branch, after all eighteen text-frame slots.
                // If an earlier lookup throws, this slot is never reached and keeps its previous
                // descriptor.
                _index = GetShowHideIndex("BorderColor");
                // Final replacement of the method. No branch calls anything after its writes, so
                // any refresh of a property grid showing this object has to be triggered by the
                // caller.
                _blPropProps[_index] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[_index], (new BrowsableAttribute(false)), (new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)));
            }
        }
        #endregion
    }
}
