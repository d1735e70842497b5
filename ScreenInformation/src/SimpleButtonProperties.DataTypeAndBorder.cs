/*
 * Controls which entries a property grid shows for a simple button, using the class's
 * ICustomTypeDescriptor role, by rebuilding descriptors in _sButtonsProps. Each step looks up a
 * slot by property name through GetShowHideIndex. It then replaces that slot with a copy of the
 * descriptor at the same index in _sButtonsGlobalizedProps, carrying a new BrowsableAttribute and
 * a Hidden serialization visibility. One method picks the numeric value property that matches the
 * current data type. The other picks the frame and color properties that match the current border
 * style. Both methods expect the two arrays to be filled and aligned index for index before they
 * run.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using ClassList;

namespace ScreenInformation
{

    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {

        #region "Private Procedures"

        /// <summary>
        /// Seven independent if/else blocks run in turn, one for each numeric property: iNumber,
        /// uiNumber, hNumber, bNumber, BCDNumber, fNumber and DfNumber. A block sets Browsable to
        /// Choose when _sButtonDataType belongs to its family, and to false otherwise. For example,
        /// with _sButtonDataType equal to the "strUnsigned32" resource text and Choose true, only
        /// uiNumber ends up browsable and the other six are hidden. With Choose false, all seven
        /// are hidden whatever the data type.
        /// </summary>
        private void ShowHideDataTypeProperties(int pIndex, bool Choose)
        {

            // x is reused as the slot index for each property in turn; it is reassigned before
            // every use.
            int x = 0;

            // The data type is matched by ordinal, case-sensitive string equality against
            // localized resource text. _sButtonDataType must therefore hold the string from the
            // same resource manager and culture, or no family matches and the property is hidden.
            if (_sButtonDataType == _SimButtonResMngr.GetString("strSigned") || _sButtonDataType == _SimButtonResMngr.GetString("strSigned32") || _sButtonDataType == _SimButtonResMngr.GetString("strSignedSingle"))
            {

                x = GetShowHideIndex("iNumber");

                // TypeDescriptor.CreateProperty copies the globalized descriptor and applies the
                // given attributes, which replace any attribute of the same type. Because the copy
                // is built from the globalized base, not from the current _sButtonsProps entry,
                // repeated calls start from the same descriptor each time.
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                    new Attribute[]{
           new BrowsableAttribute(Choose),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          }); // for signed data use

            }
            else
            {
                // For any non-signed type this branch hides iNumber, even when Choose is true.
                x = GetShowHideIndex("iNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                                 new Attribute[]{
           new BrowsableAttribute(false),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }
            // The unsigned family covers the plain, 32-bit and single variants, as the signed
            // family does.
            if (_sButtonDataType == _SimButtonResMngr.GetString("strUnsigned") || _sButtonDataType == _SimButtonResMngr.GetString("strUnsigned32") || _sButtonDataType == _SimButtonResMngr.GetString("strUnsignedSingle"))
            {

                // The uiNumber slot is shown when Choose is true and hidden when it is false.
                x = GetShowHideIndex("uiNumber");// for Unsigned data type index

                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                    new Attribute[]{
           new BrowsableAttribute(Choose),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });

            }
            else
            {
                // Any type outside the unsigned family hides uiNumber, even when Choose is true.
                x = GetShowHideIndex("uiNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                                 new Attribute[]{
           new BrowsableAttribute(false),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }

            // The hexadecimal family has the same three variants, and its result drives the
            // hNumber slot.
            if (_sButtonDataType == _SimButtonResMngr.GetString("strHexadecimal") || _sButtonDataType == _SimButtonResMngr.GetString("strHexadecimal32") || _sButtonDataType == _SimButtonResMngr.GetString("strHexadecimalSingle"))
            {

                x = GetShowHideIndex("hNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                    new Attribute[]{
           new BrowsableAttribute(Choose),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });

            }
            else
            {

                // A non-hex type always hides hNumber.
                x = GetShowHideIndex("hNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                                 new Attribute[]{
           new BrowsableAttribute(false),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }
            // The binary family matches only the plain and single resource strings, so a 32-bit
            // binary string would fall to the else branch and hide bNumber.
            if (_sButtonDataType == _SimButtonResMngr.GetString("strBinary") || _sButtonDataType == _SimButtonResMngr.GetString("strBinarySingle"))
            {

                x = GetShowHideIndex("bNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                    new Attribute[]{
           new BrowsableAttribute(Choose),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });

            }
            else
            {
                // A non-binary type always hides bNumber.
                x = GetShowHideIndex("bNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                                 new Attribute[]{
           new BrowsableAttribute(false),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }

            // The BCD family has three variants, like signed, unsigned and hex.
            if (_sButtonDataType == _SimButtonResMngr.GetString("strBCD") || _sButtonDataType == _SimButtonResMngr.GetString("strBCD32") || _sButtonDataType == _SimButtonResMngr.GetString("strBCDSingle"))
            {

                x = GetShowHideIndex("BCDNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                    new Attribute[]{
           new BrowsableAttribute(Choose),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }
            else
            {

                // A non-BCD type always hides BCDNumber.
                x = GetShowHideIndex("BCDNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                                 new Attribute[]{
           new BrowsableAttribute(false),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }
            // Float matches a single resource string with no 32-bit or single variant.
            if (_sButtonDataType == _SimButtonResMngr.GetString("strFloat"))
            {

                x = GetShowHideIndex("fNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                    new Attribute[]{
           new BrowsableAttribute(Choose),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }
            else
            {
                // Any other type, including long float, hides fNumber, so at most one of fNumber
                // and DfNumber is visible.
                x = GetShowHideIndex("fNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                                 new Attribute[]{
           new BrowsableAttribute(false),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }

            // Long float is matched separately from float and controls DfNumber.
            if (_sButtonDataType == _SimButtonResMngr.GetString("strLongFloat"))
            {

                x = GetShowHideIndex("DfNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                    new Attribute[]{
           new BrowsableAttribute(Choose),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }
            else
            {

                // A non-long-float type always hides DfNumber.
                x = GetShowHideIndex("DfNumber");
                this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                                 new Attribute[]{
           new BrowsableAttribute(false),
           new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
          });
            }
        }

        /// <summary>
        /// Visibility is chosen from OnTextBorderStyle alone. make3DFrame shows FrameAlignment,
        /// BorderColor, FrameWidth and one diagonal pair of corner colors. The listed 3D styles
        /// hide all seven of these properties. The none and plain frame styles leave the current
        /// descriptors untouched.
        /// </summary>
        private void ShowHideOnTextBorderStyleProperties(int pIndex)
        {

            // x holds the slot index and is assigned by each GetShowHideIndex call before it is
            // used.
            int x;
            // Any style value without a matching case falls out of the switch and changes nothing.
            switch (this.OnTextBorderStyle)
            {
                // Only make3DFrame exposes the frame-specific properties, and it sets every one of
                // the seven explicitly.
                case RectBorderStyle.make3DFrame:
                    {
                        // FrameAlignment is shown first because its current value decides which
                        // corner-color pair follows.
                        x = GetShowHideIndex("FrameAlignment");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(true),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });

                        // The first entry of List.FrameAlignment selects the TopLeft/BottomRight
                        // pair. Any other alignment value selects the TopRight/BottomLeft pair.
                        if (FrameAlignment == List.FrameAlignment[0])
                        {
                            x = GetShowHideIndex("TopLeftColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(true),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });
                            // The pair on the same diagonal is shown together with TopLeftColor.
                            x = GetShowHideIndex("BottomRightColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(true),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });

                            // The opposite diagonal is hidden in this branch, so exactly two of
                            // the four corner colors are browsable.
                            x = GetShowHideIndex("TopRightColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(false),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });
                            // BottomLeftColor belongs to the hidden diagonal in this branch.
                            x = GetShowHideIndex("BottomLeftColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(false),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });
                        }
                        else
                        {
                            // In this branch the TopLeft/BottomRight pair is hidden and the other
                            // pair is shown, mirroring the branch above.
                            x = GetShowHideIndex("TopLeftColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(false),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });
                            // BottomRightColor stays paired with TopLeftColor and is hidden with
                            // it.
                            x = GetShowHideIndex("BottomRightColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(false),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });

                            // The TopRight/BottomLeft diagonal becomes the visible pair for any
                            // alignment other than the first list entry.
                            x = GetShowHideIndex("TopRightColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(true),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });
                            // BottomLeftColor is shown together with TopRightColor.
                            x = GetShowHideIndex("BottomLeftColor");
                            this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                                new Attribute[]{
              new BrowsableAttribute(true),
              new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
             });

                        }

                        // BorderColor and FrameWidth are shown whichever alignment branch ran.
                        x = GetShowHideIndex("BorderColor");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(true),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });

                        // FrameWidth is only browsable under make3DFrame; every other 3D style
                        // hides it.
                        x = GetShowHideIndex("FrameWidth");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(true),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });

                        // The break keeps control from entering the hide-all body of the next case
                        // group.
                        break;
                    }
                // These six styles share one body that hides BorderColor, FrameAlignment,
                // FrameWidth and all four corner colors.
                case RectBorderStyle.make3DBorder: //make 3D
                case RectBorderStyle.make3DFrameOne:
                case RectBorderStyle.make3DText: //make 3D
                case RectBorderStyle.make3DVarColor: //make 3D
                case RectBorderStyle.make3DAdjust:
                case RectBorderStyle.make3DFlat:
                    {
                        // The grouped 3D styles never show BorderColor, unlike make3DFrame.
                        x = GetShowHideIndex("BorderColor");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(false),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });

                        // All four corner colors are hidden here, so none stay visible from an
                        // earlier make3DFrame pass.
                        x = GetShowHideIndex("TopLeftColor");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(false),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
                        x = GetShowHideIndex("BottomRightColor");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(false),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });

                        x = GetShowHideIndex("TopRightColor");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(false),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
                        x = GetShowHideIndex("BottomLeftColor");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(false),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });

                        // FrameAlignment and FrameWidth are hidden as well, undoing everything the
                        // make3DFrame case showed.
                        x = GetShowHideIndex("FrameAlignment");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(false),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
                        x = GetShowHideIndex("FrameWidth");
                        this._sButtonsProps[x] = TypeDescriptor.CreateProperty(this.GetType(), this._sButtonsGlobalizedProps[x],
                            new Attribute[]{
             new BrowsableAttribute(false),
             new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
            });
                        break;
                    }
                // These styles change no descriptor, so each property keeps whatever visibility
                // the last call set. For example, switching straight from make3DFrame to
                // makePlainFrame leaves FrameAlignment, BorderColor and FrameWidth browsable.
                case RectBorderStyle.makeNoneFrame: //make None
                case RectBorderStyle.makePlainFrame: //make plain
                    {
                        break;
                    }
            }
        }

        #endregion

    }

}
