/*
 * Hides groups of button properties from the property grid and from designer serialization. It
 * does this by replacing entries in the shared descriptor array _sButtonsProps with copies of the
 * matching entries in _sButtonsGlobalizedProps that carry Browsable(false) and
 * DesignerSerializationVisibility.Hidden. Each property is located by name through
 * GetShowHideIndex, and that index is used in both arrays, so both must be filled and aligned
 * before either method runs. One method hides the on-state feedback appearance group and, for a
 * digital feedback tag, the off-state group too; the other hides the placeholder properties whose
 * names begin with Dummy.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ClassList;

#endregion

namespace ScreenInformation
{
    /// <summary>
    /// A configuration class for the SimpleButtons
    /// </summary>
    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {
        #region To show/hide the feedback appearance properties

        /// <summary>
        /// Method to hide the editable feedback appearance properties for OnText
        /// </summary>
        /// <param name="pIndex">index</param>
        /// <param name="TrueFalse">true false</param>
        private void ShowHideOnTextFeedbackAppearanceProperties(int pIndex, bool TrueFalse)
        {
            //for OnText
            int _pIndex = GetShowHideIndex("OnText");

            // The replacement is built from the globalized descriptor, not from the current entry
            // in _sButtonsProps. Calling this again therefore yields the same hidden descriptor
            // instead of stacking attributes, and any attribute held only by the current entry is
            // dropped. TypeDescriptor.CreateProperty copies the existing descriptor with the given
            // attributes merged in. Browsable(false) keeps the entry out of the property grid, and
            // the Hidden visibility keeps the designer from writing its value.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for Font
            _pIndex = GetShowHideIndex("Font");
            // Font is looked up by its bare name, while its off-state counterpart uses
            // OffTextFont; the string must be exactly the key GetShowHideIndex knows for this
            // slot.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for BackgroundColor
            _pIndex = GetShowHideIndex("BackgroundColor");
            // BackgroundColor is the fill of the on-state appearance; its off-state pair below is
            // OffTextBackgroundColor.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for TextColor
            _pIndex = GetShowHideIndex("TextColor");
            // The same three-argument CreateProperty call is repeated for each name because every
            // slot needs its own copy, bound to its own globalized descriptor.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for Pattern
            _pIndex = GetShowHideIndex("Pattern");
            // Pattern and PatternColor are hidden together, so neither can be edited in the grid
            // while the other is hidden.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for PatternColor
            _pIndex = GetShowHideIndex("PatternColor");
            // The index from the previous step is overwritten here; _pIndex only carries the slot
            // for the single assignment that follows it.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for OnTextBorderStyle
            _pIndex = GetShowHideIndex("OnTextBorderStyle");
            // OnTextBorderStyle and the four corner colours after it form the border part of the
            // on-state appearance. Once this block finishes, none of the eleven on-state entries
            // is browsable.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for TopLeftColor
            _pIndex = GetShowHideIndex("TopLeftColor");
            // Each corner colour has its own slot, so the four corners are hidden one at a time
            // rather than as a group.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for BottomRightColor
            _pIndex = GetShowHideIndex("BottomRightColor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for TopRightColor
            _pIndex = GetShowHideIndex("TopRightColor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for BottomLeftColor
            _pIndex = GetShowHideIndex("BottomLeftColor");
            // This is the last on-state entry; the eleven slots above are hidden on every call,
            // whatever the feedback tag holds.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // The off-state group is hidden only when _sbPropFbTag equals the text of the
            // List._listOfBoolValues element at position BoolValues.Digital, using the ordinal,
            // case-sensitive string comparison of ==. For example, if _sbPropFbTag holds exactly
            // that text, all 22 on- and off-state slots end up hidden. Any other value, including
            // one that differs only in letter case, leaves the eleven off-state entries as they
            // were.
            if (_sbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue((byte) BoolValues.Digital)))
            {
                //for OffText
                _pIndex = GetShowHideIndex("OffText");
                // OffText and the ten entries after it mirror the on-state group one for one, with
                // an OffText prefix on every name but the first.
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextFont
                _pIndex = GetShowHideIndex("OffTextFont");
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextBackgroundColor
                _pIndex = GetShowHideIndex("OffTextBackgroundColor");
                // OffTextBackgroundColor is the off-state counterpart of BackgroundColor above and
                // is replaced the same way.
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextColor
                _pIndex = GetShowHideIndex("OffTextColor");
                // OffTextColor pairs with the on-state TextColor, although the two names do not
                // share the same suffix.
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextPattern
                _pIndex = GetShowHideIndex("OffTextPattern");
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextPatternColor
                _pIndex = GetShowHideIndex("OffTextPatternColor");
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextBorderStyle
                _pIndex = GetShowHideIndex("OffTextBorderStyle");
                // These are the border style and the four corner colours of the off state, hidden
                // by the same descriptor copy as their on-state counterparts.
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextTopLeftColor
                _pIndex = GetShowHideIndex("OffTextTopLeftColor");
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextBottomRightColor
                _pIndex = GetShowHideIndex("OffTextBottomRightColor");
                // The off-state corners are looked up in the same order as the on-state corners
                // above: top left, bottom right, top right, bottom left.
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextTopRightColor
                _pIndex = GetShowHideIndex("OffTextTopRightColor");
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                //for OffTextBottomLeftColor
                _pIndex = GetShowHideIndex("OffTextBottomLeftColor");
                // Nothing in this method sets Browsable(true), so a slot hidden here stays hidden
                // until something else writes a new descriptor into _sButtonsProps at that index.
                _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                    new BrowsableAttribute(false),
                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        #endregion

        #region To hide the dummy properties

        /// <summary>
        /// Method to hide the dummy properties from the property grid
        /// </summary>
        private void HideDummyProperties()
        {
            int _pIndex = 0;

            //for DummyOnTextBackGroundColor
            _pIndex = GetShowHideIndex("DummyOnTextBackGroundColor");
            // Unlike the feedback method, this one has no condition. All eighteen Dummy entries,
            // nine on-state and nine off-state, are hidden every time it is called, each with the
            // same globalized-copy replacement as above.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextBorderStyle
            _pIndex = GetShowHideIndex("DummyOnTextBorderStyle");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextBottomLeftcolor
            _pIndex = GetShowHideIndex("DummyOnTextBottomLeftcolor");
            // Several Dummy names end in a lowercase "color" (BottomLeftcolor, BottomRightcolor,
            // TopLeftcolor, TopRightcolor), while BackGroundColor keeps a capital. These strings
            // go to GetShowHideIndex exactly as written, so any change in spelling here must match
            // the key it expects.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextBottomRightcolor
            _pIndex = GetShowHideIndex("DummyOnTextBottomRightcolor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextPattern
            _pIndex = GetShowHideIndex("DummyOnTextPattern");
            // DummyOnTextPattern and DummyOnTextPatternColor follow the same pairing as Pattern
            // and PatternColor in the feedback method.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextPatternColor
            _pIndex = GetShowHideIndex("DummyOnTextPatternColor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextTextColor
            _pIndex = GetShowHideIndex("DummyOnTextTextColor");
            // DummyOnTextTextColor repeats "Text" because it joins the OnText prefix with the
            // TextColor property name.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextTopLeftcolor
            _pIndex = GetShowHideIndex("DummyOnTextTopLeftcolor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOnTextTopRightcolor
            _pIndex = GetShowHideIndex("DummyOnTextTopRightcolor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextBackGroundColor
            _pIndex = GetShowHideIndex("DummyOffTextBackGroundColor");
            // The off-state Dummy names follow the same order and spelling as the on-state ones
            // above, with Off in place of On.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextBorderStyle
            _pIndex = GetShowHideIndex("DummyOffTextBorderStyle");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextBottomLeftcolor
            _pIndex = GetShowHideIndex("DummyOffTextBottomLeftcolor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextBottomRightcolor
            _pIndex = GetShowHideIndex("DummyOffTextBottomRightcolor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextPattern
            _pIndex = GetShowHideIndex("DummyOffTextPattern");
            // Here too the pattern and its colour are hidden as a consecutive pair, matching the
            // on-state Dummy block.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextPatternColor
            _pIndex = GetShowHideIndex("DummyOffTextPatternColor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextTextColor
            _pIndex = GetShowHideIndex("DummyOffTextTextColor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextTopLeftcolor
            _pIndex = GetShowHideIndex("DummyOffTextTopLeftcolor");
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            //for DummyOffTextTopRightcolor
            _pIndex = GetShowHideIndex("DummyOffTextTopRightcolor");
            // This is the last Dummy entry. As in the feedback method, each write goes straight
            // into the shared _sButtonsProps array, so whatever reads that array after this call
            // sees the hidden copies.
            _sButtonsProps[_pIndex] = TypeDescriptor.CreateProperty(GetType(), _sButtonsGlobalizedProps[_pIndex],
                new BrowsableAttribute(false),
                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
        }

        #endregion
    }
}
