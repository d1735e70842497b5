/*
 * Rebuilds entries of the _bbPropProps descriptor array so that groups of button properties drop
 * out of the property grid and out of designer serialization, while the Language entry is switched
 * between editable and read-only. Each step looks a property name up with GetShowHideIndex and
 * takes the descriptor at that position in _bbPropGlobalizedProps. It then stores a copy carrying
 * new attributes at the same position in _bbPropProps, so both arrays must share one index order.
 * ShowHideOnTextFeedbackAppearanceProperties handles the on-text group and, depending on
 * _bbPropFBTag, the off-text group, while HideDummyProperties hides the dummy entries
 * unconditionally. Neither method sets any entry browsable again.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime;
using ClassList;
namespace ScreenInformation
{
   public partial class BitButtonProperties : ICustomTypeDescriptor
   {
        /// <summary>
        /// Hides the eleven on-text appearance properties and makes Language read-only when
        /// TrueFalse is true or editable when it is false. It also hides the eleven off-text
        /// properties, but only when _bbPropFBTag holds the true string from the bool list.
        /// Example: with TrueFalse true and a matching tag, 22 entries become hidden and Language
        /// turns read-only. With TrueFalse false and any other tag, 11 are hidden, Language stays
        /// editable and the off-text entries keep whatever descriptors they already held. Both
        /// descriptor arrays must be filled before this runs, since every step reads
        /// _bbPropGlobalizedProps.
        /// </summary>
        private void ShowHideOnTextFeedbackAppearanceProperties(int pIndex, bool TrueFalse)
        {
            // _bbIndex is reused for every lookup, so each assignment below must follow the lookup
            // for its own name or a descriptor lands in the wrong slot.
            int _bbIndex = GetShowHideIndex("OnText");
            // TypeDescriptor.CreateProperty copies the existing descriptor and lets the given
            // attributes replace any of the same type on it. Browsable(false) keeps the property
            // out of the property grid, and DesignerSerializationVisibility.Hidden stops designer
            // serialization from writing its value. Because the copy is built from the globalized
            // descriptor rather than from _bbPropProps, repeated calls replace earlier attributes
            // instead of stacking on them.
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextFont");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextBackgroundColor");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextColor");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextPattern");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextPatternColor");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextBorderStyle");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextTopLeftColor");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextBottomRightColor");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextTopRightColor");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            _bbIndex = GetShowHideIndex("OnTextBottomLeftColor");
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            // Language is not hidden here; its descriptor is rebuilt with only the read-only state
            // and serialization visibility changed, so its browsable setting is whatever the
            // globalized descriptor carries.
            _bbIndex = GetShowHideIndex("Language");
         
            // ReadOnly(TrueFalse) replaces any earlier read-only state on each call. True shows
            // Language greyed and blocks edits in the grid, and false makes it editable again.
            _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new ReadOnlyAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)); 
            // The tag is compared by ordinal, case-sensitive string equality with an element of
            // List._listOfBoolValues, picked by the true_ member of BoolValues converted to a byte
            // and used as the array position. A null tag or any other text skips the block,
            // leaving the off-text descriptors untouched.
            if (_bbPropFBTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(ClassList.BoolValues.true_))))
            {
                // Same pattern as the on-text group: each of the eleven off-text properties is
                // hidden from the grid and from designer serialization.
                _bbIndex = GetShowHideIndex("OffText");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextFont");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextBackgroundColor");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextColor");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextPattern");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextPatternColor");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextBorderStyle");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextTopLeftColor");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextBottomRightColor");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextTopRightColor");
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                _bbIndex = GetShowHideIndex("OffTextBottomLeftColor");
                // After this line both the on-text and off-text groups are hidden. Nothing in this
                // file rebuilds them with Browsable(true), so a later change of the tag does not
                // bring them back through this method.
                _bbPropProps[_bbIndex] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[_bbIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
        /// <summary>
        /// Hides the nine dummy on-text and nine dummy off-text entries every time it runs, with no
        /// condition and no parameter. The lookup strings, including spellings such as BackGround
        /// and Leftcolor, are passed to GetShowHideIndex exactly as written, so any edit to them
        /// changes the key it receives.
        /// </summary>
        private void HideDummyProperties()
        {
            // The starting value 0 is overwritten by the first lookup before it is ever used as an
            // index.
            int index = 0;
            //Dummy OnText handlers
            index = GetShowHideIndex("DummyOnTextBackGroundColor");
            // As in the method above, the copy starts from the globalized descriptor, so the dummy
            // entry ends up hidden from the grid and from designer serialization regardless of
            // what _bbPropProps held before.
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextBorderStyle");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextBottomLeftcolor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextBottomRightcolor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextPattern");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextPatternColor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextTextColor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextTopLeftcolor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOnTextTopRightcolor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            //Dummy OffText Handlers
            index = GetShowHideIndex("DummyOffTextBackGroundColor");
            // The off-text dummies are handled the same way and in the same property order as the
            // on-text ones, and neither group depends on the other's results.
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextBorderStyle");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextBottomLeftcolor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextBottomRightcolor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextPattern");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextPatternColor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextTextColor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextTopLeftcolor");
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            index = GetShowHideIndex("DummyOffTextTopRightcolor");
            // This is the last of the eighteen entries, so when the method returns every dummy
            // slot in _bbPropProps holds a freshly built hidden descriptor.
            _bbPropProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _bbPropGlobalizedProps[index], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
        }
    }
}
