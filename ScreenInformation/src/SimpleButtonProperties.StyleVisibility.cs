/*
 * Rebuilds the property descriptors a property grid shows for a simple button, so that only the
 * settings that apply to the chosen button style are offered. ShowHideStyleProperties reads the
 * current style from the globalized descriptor list. For each style-dependent property it finds
 * the slot with GetShowHideIndex and replaces that entry in _sButtonsProps with a copy of the
 * globalized descriptor carrying new Browsable, ReadOnly and serialization attributes. Both
 * collections are indexed with the same ci, so they must keep matching positions. Descriptors
 * change only when this method runs, so a style change shows in the grid only after it is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using FontConverter = System.Drawing.FontConverter;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
	public partial class SimpleButtonProperties : ICustomTypeDescriptor
	{
        /// <summary>
        /// pIndex is the position of the style property in _sButtonsGlobalizedProps, and the
        /// current value of that property picks the branch. That value must not be null, because
        /// ToString is called on it directly.
        /// </summary>
        private void ShowHideStyleProperties(int pIndex)
        {
            int ci; // Controls Index in PropertyDescriptorCollection

            // Matching is exact and case-sensitive on the display strings below, so any other
            // spelling or casing of a style falls through to default.
            switch (_sButtonsGlobalizedProps[pIndex].GetValue(this).ToString())
            {
                // Generic Square offers the full set: text, font, pattern, pattern color,
                // background color, text color and feedback tag are all browsable, and
                // Change_Color is the only one hidden.
                case "Generic Square":
                    ci = GetShowHideIndex("OnText");
                    // CreateProperty returns a new descriptor copied from the globalized one, with
                    // these attributes added over any of the same type. The slot in _sButtonsProps
                    // is overwritten rather than edited. Because every copy starts from
                    // _sButtonsGlobalizedProps, attributes set for an earlier style never build up
                    // across calls.
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Font");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));

                    // Each style-dependent entry keeps DesignerSerializationVisibility.Hidden
                    // whether it is browsable or not, so the designer does not write it into
                    // generated code. Only Browsable decides whether the grid lists it.
                    ci = GetShowHideIndex("PatternColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Pattern");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("BackgroundColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("TextColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    // Change_Color is offered only by the image-based styles, so this branch and
                    // every other non-image branch hide it.
                    ci = GetShowHideIndex("Change_Color");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    // FeedbackTag stays browsable for every style except Invisible, which hides it
                    // and resets its value.
                    ci = GetShowHideIndex("FeedbackTag");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Language");
                    // Language gets ReadOnly(false) with no Browsable attribute, so it keeps the
                    // browsability of its globalized descriptor. It becomes editable again after
                    // Invisible or an image style had locked it. It is also the one entry marked
                    // Visible for serialization in this branch.
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Visible));
                    break;

                // Circle and Rounded Rectangle share one branch that matches Generic Square except
                // for the pattern entries. For example, switching from Generic Square to Circle
                // flips only the PatternColor and Pattern slots from browsable to hidden, and the
                // other seven slots get the same attributes as before.
                case "Circle":
                case "Rounded Rectangle":
                    ci = GetShowHideIndex("OnText");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Font");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));

                    // Pattern and its color are hidden for these shapes, while background and text
                    // colors stay browsable.
                    ci = GetShowHideIndex("PatternColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Pattern");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("BackgroundColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("TextColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Change_Color");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("FeedbackTag");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Language");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new ReadOnlyAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Visible));
                    break;

                // Invisible hides every appearance property, including text and font. Language is
                // left as the only style-dependent entry still listed.
                case "Invisible":
                    ci = GetShowHideIndex("OnText");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Font");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));

                    ci = GetShowHideIndex("PatternColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Pattern");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("BackgroundColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("TextColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    // Unlike the other cases, this one also hides FeedbackTag and clears its value
                    // below. Switching back to another style makes the property browsable again.
                    ci = GetShowHideIndex("FeedbackTag");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    // The backing field is reset to the first entry of List._listOfBoolValues, so
                    // a tag chosen under another style is not kept while the property can neither
                    // be seen nor edited.
                    _sbPropFbTag = List._listOfBoolValues[0];

                    // Language stays listed but is made read-only instead of being hidden. The
                    // shape styles restore it to editable.
                    ci = GetShowHideIndex("Language");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Visible));
                    // Change_Color is hidden here as in the other non-image styles.
                    ci = GetShowHideIndex("Change_Color");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    break;

                // The three image-based styles hide text, font, pattern, pattern color, background
                // color and text color, lock Language read-only and keep FeedbackTag browsable.
                // Only Change_Color varies, decided first by the product check and then by the
                // editor's current image.
                case "Bitmap":
                case "User defined Images":
                case "From Picture Library":
                    ci = GetShowHideIndex("OnText");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Font");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));

                    ci = GetShowHideIndex("PatternColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("Pattern");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));

                    ci = GetShowHideIndex("BackgroundColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    ci = GetShowHideIndex("TextColor");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));
                    // As with Invisible, Language stays listed but read-only, which the shape
                    // styles undo with ReadOnly(false).
                    ci = GetShowHideIndex("Language");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new ReadOnlyAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Visible));
                    ci = GetShowHideIndex("FeedbackTag");
                    _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                        new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                            DesignerSerializationVisibility.Hidden));

                    // When IsProductSupports2Color returns true for the id in
                    // CommonConstants.ProductDataInfo, Change_Color is hidden. The break then
                    // leaves the whole switch at once, so the Color_C test below is skipped for
                    // such products.
                    if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                    {
                        ci = GetShowHideIndex("Change_Color");
                        _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                                DesignerSerializationVisibility.Hidden));
                        break;
                    }

                    // In every other case Change_Color is shown only when
                    // SimpleButtonColorChangeEditor.Color_C is neither empty nor NoImage.bmp. It
                    // is then also marked Visible for serialization, unlike the other
                    // style-dependent entries. Color_C is read through the type, not through this
                    // instance, so its current value is set outside this method. For example, a
                    // Color_C of NoImage.bmp takes the else branch and hides the property.
                    if (SimpleButtonColorChangeEditor.Color_C != "" && SimpleButtonColorChangeEditor.Color_C != "NoImage.bmp")
                    {
                        ci = GetShowHideIndex("Change_Color");
                        _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                            new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(
                                DesignerSerializationVisibility.Visible));
                    }

                    else
                    {
                        // The hidden state is written explicitly because an untouched slot in
                        // _sButtonsProps keeps whatever descriptor the previous call left there.
                        // If the slot were left alone, a Change_Color made visible by an earlier
                        // image would stay listed.
                        ci = GetShowHideIndex("Change_Color");
                        _sButtonsProps[ci] = TypeDescriptor.CreateProperty(this.GetType(), _sButtonsGlobalizedProps[ci],
                            new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(
                                DesignerSerializationVisibility.Hidden));
                    }

                    break;
                // A style matching none of the labels changes nothing, so every slot keeps the
                // descriptor from the last recognised style.
                default:
                    break;
            }
        }
	}
}
