/*
 * Copies the values edited in a property grid onto the matching drawn object in
 * _screenMDIObjectList: a full set of bit lamp properties, and the label and object flags of a bit
 * button. SetBitLampProperties takes the lamp's grid object, writes its name, visibility, corners
 * and size, language, style, tag and pictures, then calls the ON text, OFF text and label helpers
 * in that order. The helpers share one piece of state, _screenMDIBitWizLangChange:
 * SetBitLampProperties sets it when the language index changes, the helpers skip copying text
 * while it is set, and it is cleared only after all three have run. Each list entry is cast to
 * Shape, Rectangular and BitWizard, so a wrong object type at pSelectedObjIndex throws
 * InvalidCastException.
 */
namespace ScreenInformation
{
    public partial class ScreenMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Method: SetBitButtonLabelProperties
        /// Description :set Bitwizard bitbutton label properties
        /// </summary>
        private void SetBitButtonLabelProperties(int pSelectedObjIndex, BitButtonProperties pBitButtonProp)
        {
            // Filled only inside the label branch, so LblTextInfo is left untouched when the label
            // is off.
            ClassList.BitWizard.TextInfo tempTxtInfo;

            // Label is compared with the text that List._listOfBoolValues holds at the
            // BoolValues.Yes position. String equality is ordinal and case-sensitive, so any other
            // text skips the whole block, and the label colours, text, position and font keep
            // their previous values.
            if (pBitButtonProp.Label == System.Convert.ToString(List._listOfBoolValues.GetValue(System.Convert.ToByte(ClassList.BoolValues.Yes))))
            {
                // default zeroes every field that is not set below, so the struct starts clean on
                // each call.
                tempTxtInfo = default(ClassList.BitWizard.TextInfo);
                tempTxtInfo._txtinfoLblTxtBgColIndex = GetColorIndex(pBitButtonProp.LabelBackgroundColorValue);
                tempTxtInfo._txtinfoLblTxtPatternColIndex = GetColorIndex(pBitButtonProp.LabelPatternColorValue);
                tempTxtInfo._txtinfoTxtColIndex = GetColorIndex(pBitButtonProp.LabelTextColorValue);
                // A pattern of 0 gives a solid brush and any other value gives a shaded one. This
                // sets the brush of the whole shape, not only of the label.
                if (System.Convert.ToByte(pBitButtonProp.LabelPattern) == 0)
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Solid;
                else
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Shade;

                // The pattern index is written into the local struct through ref before the struct
                // is assigned. Because TextInfo is a value type, assigning it first would store a
                // copy without the index.
                ClassList.CommonConstants.SetPatternIndex(pBitButtonProp.LabelPattern, ref tempTxtInfo._txtinfoLblTxtPatternIndex);
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblTextInfo = tempTxtInfo;

                // While the language-change flag is set, the grid's label text is not copied into
                // LblTextChar for the current IndexSimLang slot.
                if (!_screenMDIBitWizLangChange)
                {
                    // The characters go with the length, as the on and off texts' do.
                    SetWizardText(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblTextChar, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblTextLength, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pBitButtonProp.LabelText);
                }
                // Only the exact text "Top" selects the top position. Any other value, including
                // null, places the label at the bottom.
                if (pBitButtonProp.LabelPosition == "Top")
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblPosition = System.Convert.ToByte(ClassList.LabelPosition.Top);
                else
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblPosition = System.Convert.ToByte(ClassList.LabelPosition.Bottom);

                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelTextMappedFont = pBitButtonProp.LabelTextFont;
            }
            //object properties.
            ClassList.BitWizard.ObjProperty objProp;
            // Rebuilt on every call. Both access levels are always 0, whatever the grid holds.
            objProp = default(ClassList.BitWizard.ObjProperty);
            objProp._opAccessLevelToEdit = 0;
            objProp._opAccessLevelToShow = 0;

            // The same Yes comparison as above drives the label flag, so ObjProp records a label
            // of 0 when the label block was skipped.
            if (pBitButtonProp.Label == System.Convert.ToString(List._listOfBoolValues.GetValue(System.Convert.ToByte(ClassList.BoolValues.Yes))))
                objProp._opObjLabel = 1;
            else
                objProp._opObjLabel = 0;

            // Border uses the same Yes text comparison: 1 only on an exact match, otherwise 0.
            if (pBitButtonProp.Border == System.Convert.ToString(List._listOfBoolValues.GetValue(System.Convert.ToByte(ClassList.BoolValues.Yes))))
                objProp._opObjBorder = 1;
            else
                objProp._opObjBorder = 0;

            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).ObjProp = objProp;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Simulation = pBitButtonProp.Simulation;
        }

        /// <summary>
        /// Method: SetBitLampProperties
        /// Description : set properties of bit lamp
        /// </summary> 
        private void SetBitLampProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // Both start at zero. sz is always recomputed from the grid corners, and pt is used
            // only when the size needs to drive the bottom-right corner.
            System.Drawing.Size sz = new System.Drawing.Size(0, 0);
            System.Drawing.Point pt = new System.Drawing.Point(0, 0);
            BitLampProperties bitLampProp;

            // as yields null when the grid entry is not a BitLampProperties, and then the method
            // changes nothing.
            bitLampProp = _screenMDIObjects[pPropertyGridObjectIndex] as BitLampProperties;


            // Everything below runs only for a real bit lamp grid object.
            if (bitLampProp != null)
            {
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = bitLampProp.Name;
                // Passes the show/hide selection, the enable-task bit and the tag address on to
                // SetShapeShowHide.
                this.SetShapeShowHide((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex], bitLampProp.ShowHideSelect, bitLampProp.ShowHide, bitLampProp.EnableTaskBit, bitLampProp.EBTagAddress);
                // The corners are saved before they are overwritten so that an edit of the corners
                // can be told apart from an edit of the size further down.
                System.Drawing.Point oldTL = ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL;
                System.Drawing.Point oldBR = ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR;
                ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = bitLampProp.TopLeft;
                ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = bitLampProp.BottomRight;
                // The size comes from the new corners. For example, TL (10,20) and BR (60,50) give
                // 50 x 30, and a bottom-right left of or above the top-left gives negative values.
                sz.Width = bitLampProp.BottomRight.X - bitLampProp.TopLeft.X;
                sz.Height = bitLampProp.BottomRight.Y - bitLampProp.TopLeft.Y;

                // The keyboard layout follows the language chosen in the grid.
                SetKeyboardLayout(bitLampProp.Language);

                // Every language name is checked. A match stores its index as LanguageIndex, and
                // if several names match, the last one wins. With no match the index and the flag
                // stay unchanged.
                for (int i = 0; i < List._listofLanguages.Length; i++)
                {
                    if (bitLampProp.Language == List._listofLanguages[i])
                    {
                        // The flag is raised only when the index really changes, and it stays true
                        // until it is cleared after the three text helpers.
                        if (((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex != i)
                            _screenMDIBitWizLangChange = true;

                        ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = i;
                    }
                }

                // When a corner was edited, the grid's Size is made to follow the corners, so the
                // size check below finds no difference and the corners win over any size edit.
                if (bitLampProp.BottomRight != oldBR || bitLampProp.TopLeft != oldTL)
                {
                    bitLampProp.Size = sz;
                    ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = bitLampProp.TopLeft;
                    ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = bitLampProp.BottomRight;
                }
                // This branch runs only when the corners are unchanged but Size was edited. With
                // TL (10,20), BR (60,50) and Size set to 80 x 40, sz is 50 x 30, so pt becomes
                // (90,60) and becomes the new bottom-right.
                if (sz != bitLampProp.Size)
                {
                    ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = bitLampProp.TopLeft;
                    // The new bottom-right is the top-left plus the edited size.
                    pt.X = bitLampProp.Size.Width + bitLampProp.TopLeft.X;
                    pt.Y = bitLampProp.Size.Height + bitLampProp.TopLeft.Y;
                    ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = pt;
                    // Written back so that the grid object and the shape agree, and so the
                    // pictures below use the adjusted corner.
                    bitLampProp.BottomRight = pt;
                }
                ((ClassList.Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = bitLampProp.Size;
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).ButtonStyle = SetButtonStyle(bitLampProp.LampStyle);//Pattern & Picture options.
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID = GetTagID(bitLampProp.TagAddress);
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).BitWizardPicturByteFlag = true;
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeLineColor = bitLampProp.BorderColorValue;

                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FBTag = true;

                // For the picture library style, the ON and OFF library names are copied only when
                // they are non-empty, so an empty entry keeps the earlier file name.
                if (bitLampProp.LampStyle == "From Picture Library")
                {
                    if (bitLampProp.FromPictureLibraryON != null && bitLampProp.FromPictureLibraryON != "")
                        ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileName = bitLampProp.FromPictureLibraryON;
                    if (bitLampProp.FromPictureLibraryOFF != null && bitLampProp.FromPictureLibraryOFF != "")
                        ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileNameOff = bitLampProp.FromPictureLibraryOFF;
                }
                // Both picture styles go through this block. For the library style, a non-empty
                // FileName replaces the library ON name just set. Each Picture is built from the
                // final corners.
                if ((bitLampProp.LampStyle == "From Picture Library" || bitLampProp.LampStyle == "User defined Images"))//pattern combination
                {
                    // An empty or null FileName leaves FileName and Pict unchanged.
                    if (bitLampProp.FileName != null && bitLampProp.FileName != "")
                    {
                        ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileName = bitLampProp.FileName;
                        ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Pict = new ClassList.Picture(bitLampProp.TopLeft.X, bitLampProp.TopLeft.Y, bitLampProp.BottomRight.X, bitLampProp.BottomRight.Y, bitLampProp.FileName);
                    }
                    // The OFF picture needs a non-empty file name.
                    if (bitLampProp.FileNameOff != null && bitLampProp.FileNameOff != "")
                    {
                        // The OFF picture is set only when Simulation is exactly "Off". Otherwise
                        // FileNameOff and PictOff keep their previous values, apart from the
                        // library OFF name set above.
                        if (bitLampProp.Simulation == "Off")
                        {
                            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).FileNameOff = bitLampProp.FileNameOff;
                            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).PictOff = new ClassList.Picture(bitLampProp.TopLeft.X, bitLampProp.TopLeft.Y, bitLampProp.BottomRight.X, bitLampProp.BottomRight.Y, bitLampProp.FileNameOff);
                        }
                    }
                }
                // Each of the three helpers writes ShapeBrushType, so the last write wins: the
                // label pattern when the label is on, otherwise the OFF text pattern.
                SetBitLampOnTextProperties(pSelectedObjIndex, bitLampProp);
                SetBitLampOffTextProperties(pSelectedObjIndex, bitLampProp);
                SetBitLampLabelProperties(pSelectedObjIndex, bitLampProp);
                // Cleared only after all three helpers have read it. Clearing it earlier would let
                // them copy text during a language change.
                _screenMDIBitWizLangChange = false;
            }
        }
        /// <summary>
        /// Method: SetBitLampOnTextProperties
        /// Description : set properties of ON text of bitlamp
        /// </summary> 
        private void SetBitLampOnTextProperties(int pSelectedObjIndex, BitLampProperties pBitLampProp)
        {
            // ON text colours and pattern go into the same TextInfo fields that the label uses,
            // and the struct is stored as OnTextInfo.
            ClassList.BitWizard.TextInfo tempTxtInfo;
            tempTxtInfo = default(ClassList.BitWizard.TextInfo);

            // Each colour value is converted to a palette index by GetColorIndex.
            tempTxtInfo._txtinfoLblTxtBgColIndex = GetColorIndex(pBitLampProp.OnTextBackgroundColorValue);
            tempTxtInfo._txtinfoLblTxtPatternColIndex = GetColorIndex(pBitLampProp.OnTextPatternColorValue);
            tempTxtInfo._txtinfoTxtColIndex = GetColorIndex(pBitLampProp.OnTextColorValue);
            // This brush type is overwritten later by the OFF text and label helpers when
            // SetBitLampProperties calls them.
            if (System.Convert.ToByte(pBitLampProp.OnTextPattern) == 0)
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Solid;
            else
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Shade;

            // The pattern index is filled in before OnTextInfo is assigned, for the same
            // value-type reason as in the label helpers.
            ClassList.CommonConstants.SetPatternIndex(pBitLampProp.OnTextPattern, ref tempTxtInfo._txtinfoLblTxtPatternIndex);
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextInfo = tempTxtInfo;

            // Outside a language change, the length is stored at IndexSimLang before SetWizardText
            // receives both the character and length arrays. Convert.ToByte throws
            // OverflowException for a text longer than 255 characters.
            if (!_screenMDIBitWizLangChange)
            {
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextLength[((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = System.Convert.ToByte(pBitLampProp.OnText.Length);
                // The characters go to the lamp too, as a button's do.
                SetWizardText(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextChar, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextLength, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pBitLampProp.OnText);
            }
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextMappedFont = pBitLampProp.OnTextFont;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextBorderStyle = pBitLampProp.OnTextBorderStyle;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextTopLeftColor = pBitLampProp.OnTextTopLeftColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextTopRightColor = pBitLampProp.OnTextTopRightColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextBottomRightColor = pBitLampProp.OnTextBottomRightColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextBottomLeftColor = pBitLampProp.OnTextBottomLeftColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextFrameWidth = pBitLampProp.OnTextFrameWidth;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OnTextFrameAlignment = (pBitLampProp.OnTextFrameAlignment == List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outside : ClassList.FrameAlignment.Inside;
        }
        /// <summary>
        /// Method: SetBitLampOffTextProperties
        /// Description : set properties of off text of bitlamp
        /// </summary> 
        private void SetBitLampOffTextProperties(int pSelectedObjIndex, BitLampProperties pBitLampProp)
        {
            // Same steps as the ON text helper, applied to the Off fields and stored as
            // OffTextInfo.
            ClassList.BitWizard.TextInfo tempTxtInfo;
            tempTxtInfo = default(ClassList.BitWizard.TextInfo);

            // The OFF background, pattern and text colours each become a palette index.
            tempTxtInfo._txtinfoLblTxtBgColIndex = GetColorIndex(pBitLampProp.OffTextBackgroundColorValue);
            tempTxtInfo._txtinfoLblTxtPatternColIndex = GetColorIndex(pBitLampProp.OffTextPatternColorValue);
            tempTxtInfo._txtinfoTxtColIndex = GetColorIndex(pBitLampProp.OffTextColorValue);
            // Pattern 0 gives Solid and any other value gives Shade. Unless the label is enabled,
            // this is the shape's final brush type.
            if (System.Convert.ToByte(pBitLampProp.OffTextPattern) == 0)
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Solid;
            else
                ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Shade;

            // The pattern index is written through ref into the local struct before it is stored
            // in OffTextInfo.
            ClassList.CommonConstants.SetPatternIndex(pBitLampProp.OffTextPattern, ref tempTxtInfo._txtinfoLblTxtPatternIndex);
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextInfo = tempTxtInfo;

            // The OFF text length goes into the IndexSimLang slot, then the characters follow.
            // This is skipped while the language-change flag is set, and a text over 255
            // characters makes Convert.ToByte throw.
            if (!_screenMDIBitWizLangChange)
            {
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextLength[((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = System.Convert.ToByte(pBitLampProp.OffText.Length);
                // The characters go to the lamp too, as a button's do.
                SetWizardText(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextChar, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextLength, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pBitLampProp.OffText);
            }
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextMappedFont = pBitLampProp.OffTextFont;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextBorderStyle = pBitLampProp.OffTextBorderStyle;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextTopLeftColor = pBitLampProp.OffTextTopLeftColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextTopRightColor = pBitLampProp.OffTextTopRightColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextBottomRightColor = pBitLampProp.OffTextBottomRightColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextBottomLeftColor = pBitLampProp.OffTextBottomLeftColorValue;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextFrameWidth = pBitLampProp.OffTextFrameWidth;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).OffTextFrameAlignment = (pBitLampProp.OffTextFrameAlignment == List.FrameAlignment[0]) ? ClassList.FrameAlignment.Outside : ClassList.FrameAlignment.Inside;
        }
        /// <summary>
        /// Method: SetBitLampLabelProperties
        /// Description : set properties of bitlable properties
        /// </summary> 
        private void SetBitLampLabelProperties(int pSelectedObjIndex, BitLampProperties pBitLampProp)
        {
            // Stays unassigned when the label is off, and LblTextInfo then keeps its old value.
            ClassList.BitWizard.TextInfo tempTxtInfo;

            // Same exact, case-sensitive Yes comparison as in SetBitButtonLabelProperties, here
            // applied to a lamp.
            if (pBitLampProp.Label == System.Convert.ToString(List._listOfBoolValues.GetValue(System.Convert.ToByte(ClassList.BoolValues.Yes))))
            {
                // Fresh zeroed struct, filled with the label colours and pattern below.
                tempTxtInfo = default(ClassList.BitWizard.TextInfo);
                // Label background, pattern and text colours each become a palette index through
                // GetColorIndex.
                tempTxtInfo._txtinfoLblTxtBgColIndex = GetColorIndex(pBitLampProp.LabelBackgroundColorValue);
                tempTxtInfo._txtinfoLblTxtPatternColIndex = GetColorIndex(pBitLampProp.LabelPatternColorValue);
                tempTxtInfo._txtinfoTxtColIndex = GetColorIndex(pBitLampProp.LabelTextColorValue);
                // Runs last among the lamp helpers, so when the label is on, this choice sets the
                // shape's final brush type.
                if (System.Convert.ToByte(pBitLampProp.LabelPattern) == 0)
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Solid;
                else
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBrushType = ClassList.BrushType.Shade;

                // The pattern index must reach the local struct before it is copied into
                // LblTextInfo.
                ClassList.CommonConstants.SetPatternIndex(pBitLampProp.LabelPattern, ref tempTxtInfo._txtinfoLblTxtPatternIndex);
                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblTextInfo = tempTxtInfo;

                // Text is skipped while SetBitLampProperties is handling a language change.
                if (!_screenMDIBitWizLangChange)
                {
                    // The characters go with the length, as the on and off texts' do.
                    SetWizardText(((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblTextChar, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblTextLength, ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang, pBitLampProp.LabelText);
                }

                // Only the exact text "Top" selects the top position. Every other value selects
                // the bottom.
                if (pBitLampProp.LabelPosition == "Top")
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblPosition = System.Convert.ToByte(ClassList.LabelPosition.Top);
                else
                    ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LblPosition = System.Convert.ToByte(ClassList.LabelPosition.Bottom);

                ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelTextMappedFont = pBitLampProp.LabelTextFont;
            }
            //object properties.
            ClassList.BitWizard.ObjProperty objProp;
            // The whole object property struct is replaced on each call, with both access levels
            // fixed at 0.
            objProp = default(ClassList.BitWizard.ObjProperty);
            objProp._opAccessLevelToEdit = 0;
            objProp._opAccessLevelToShow = 0;

            // The label flag is 1 only on the Yes text, so it reads 0 whenever the label block
            // above was skipped.
            if (pBitLampProp.Label == System.Convert.ToString(List._listOfBoolValues.GetValue(System.Convert.ToByte(ClassList.BoolValues.Yes))))
                objProp._opObjLabel = 1;
            else
                objProp._opObjLabel = 0;

            // The border flag follows the same Yes comparison. Simulation is then copied as is.
            if (pBitLampProp.Border == System.Convert.ToString(List._listOfBoolValues.GetValue(System.Convert.ToByte(ClassList.BoolValues.Yes))))
                objProp._opObjBorder = 1;
            else
                objProp._opObjBorder = 0;

            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).ObjProp = objProp;
            ((ClassList.BitWizard)_screenMDIObjectList[pSelectedObjIndex]).Simulation = pBitLampProp.Simulation;

        }

    }
}
