/*
 * Hides groups of button appearance properties from the designer by replacing entries of the
 * _nButtonsProps descriptor array. Each step looks up a property's slot by name with
 * GetShowHideIndex. It then writes into _nButtonsProps a new descriptor built from the entry at
 * the same slot of _nButtonsGlobalizedProps, marked not browsable and hidden from designer
 * serialization. Both arrays therefore share one index layout and must be filled before either
 * method runs. ShowHideOnTextFeedbackAppearanceProperties hides the On-text set and, depending on
 * _nbPropFbTag, the Off-text set, while HideDummyProperties hides eighteen Dummy properties
 * unconditionally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ComponentList;
using ClassList;
namespace ScreenInformation
{
    public partial class NavigationButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Hides seven On-text appearance properties on every call: OnText, Font, BackgroundColor,
        /// TextColor, Pattern, PatternColor and OnTextBorderStyle. The seven Off-text counterparts
        /// are hidden only when _nbPropFbTag holds the Yes text. Otherwise their current
        /// _nButtonsProps entries are left as they are, whether shown or hidden.
        /// </summary>
        void ShowHideOnTextFeedbackAppearanceProperties(int pIndex, bool TrueFalse)
        {
            int pShowHideIndex = 0;
            // The returned number is used both to read _nButtonsGlobalizedProps and to write
            // _nButtonsProps, so a name resolving to the wrong slot would hide a different
            // property.
            pShowHideIndex = GetShowHideIndex("OnText");
            // The descriptor is copied from the globalized entry, not from the current
            // _nButtonsProps entry, so repeating the call yields the same result instead of
            // layering attributes onto an earlier copy. BrowsableAttribute(false) keeps a property
            // grid from listing the property, and Hidden keeps the designer serializer from
            // writing its value.
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("Font");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("BackgroundColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("TextColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("Pattern");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("PatternColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("OnTextBorderStyle");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // BoolValues.Yes is converted to a byte and used as a position in
            // List._listOfBoolValues, and the element found there is turned into a string.
            // _nbPropFbTag must equal that string exactly, since string equality here is ordinal
            // and case-sensitive. A null tag or a differently cased one leaves the Off-text
            // descriptors untouched.
            if (_nbPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Yes))))
            {
                // Off-text counterparts of the On-text set, hidden the same way: text, font,
                // background color, text color, pattern, pattern color and border style.
                pShowHideIndex = GetShowHideIndex("OffText");
                _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                pShowHideIndex = GetShowHideIndex("OffTextFont");
                _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                pShowHideIndex = GetShowHideIndex("OffTextBackgroundColor");
                _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                pShowHideIndex = GetShowHideIndex("OffTextColor");
                _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                pShowHideIndex = GetShowHideIndex("OffTextPattern");
                _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                pShowHideIndex = GetShowHideIndex("OffTextPatternColor");
                _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // Nothing in this method makes these properties visible again, so once hidden they
                // stay hidden until other code writes a browsable descriptor into the same slots.
                pShowHideIndex = GetShowHideIndex("OffTextBorderStyle");
                _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Hides nine Dummy descriptors for On text and nine for Off text. Each group covers
        /// background color, border style, pattern, pattern color, text color and four corner
        /// colors. No condition is checked, and each entry is rebuilt from
        /// _nButtonsGlobalizedProps, so a second call leaves the same state.
        /// </summary>
        void HideDummyProperties()
        {
            int pShowHideIndex = 0;

            // These keys are passed exactly as written, with spellings such as BackGroundColor and
            // Leftcolor that differ from the BackgroundColor key used above, so a key copied from
            // the other method does not name a Dummy slot unless GetShowHideIndex maps it the same
            // way.
            pShowHideIndex = GetShowHideIndex("DummyOnTextBackGroundColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOnTextBorderStyle");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // The four corner colors, top-left, top-right, bottom-left and bottom-right, are
            // separate properties, each hidden on its own.
            pShowHideIndex = GetShowHideIndex("DummyOnTextBottomLeftcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOnTextBottomRightcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOnTextPattern");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOnTextPatternColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOnTextTextColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOnTextTopLeftcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOnTextTopRightcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // The Off-text Dummy group mirrors the On-text group above one for one, so every On
            // entry has a matching Off entry.
            pShowHideIndex = GetShowHideIndex("DummyOffTextBackGroundColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOffTextBorderStyle");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOffTextBottomLeftcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOffTextBottomRightcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOffTextPattern");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOffTextPatternColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOffTextTextColor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            pShowHideIndex = GetShowHideIndex("DummyOffTextTopLeftcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

            // After this last entry, all eighteen Dummy slots in _nButtonsProps hold non-browsable
            // descriptors that the designer does not serialize.
            pShowHideIndex = GetShowHideIndex("DummyOffTextTopRightcolor");
            _nButtonsProps[pShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _nButtonsGlobalizedProps[pShowHideIndex], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
        }
    }
}
