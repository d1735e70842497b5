/*
 * Helpers on the ScreenMDI form that turn stored numbers into display values and back: an integer
 * into binary digit text, a Color into its row in the product color table, and a draw-style byte
 * into its style label and back. The two panel loaders take an object from _screenMDIObjectList by
 * position. Each picks one of four slots by comparing the object's Bar or Tag text with a fixed
 * list, then copies that slot's colors, labels, limits and tag name into a property panel. Stored
 * colors are row numbers into ColorArray, whose columns 0 to 2 are read as red, green and blue. A
 * tag id of -1 marks an empty slot, and the loaders fill it with the first entry of
 * _screenMDITagInformation, so they change the object as well as the panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using System.Text;
using System.Resources;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        //function to convert the given decimal number to binary
        private string DecimalToBinary(int pNumber)
        {
            int iMod;
            char[] cReverseString;
            // Digits are appended least significant first, so the text is built backwards and
            // reversed at the end.
            string sBinary = "";
            // Zero gets the resource string under key StrZero, because the loop below would add
            // nothing for it. That text then goes through the same reversal as any other result.
            if (pNumber == 0)
                sBinary = _screenMDIResource.GetString("StrZero");
            // A negative number also skips the loop, and since it is not zero it gets no resource
            // text, so the result is an empty string.
            while (pNumber > 0)
            {
                // The remainder is the next binary digit. For example, 6 gives remainders 0, 1, 1
                // over three passes, so sBinary becomes "011", and the reversal turns it into
                // "110".
                iMod = Convert.ToInt32(pNumber % 2);
                // Appending an int to a string writes its decimal text, here always "0" or "1".
                sBinary += Convert.ToInt32(iMod);
                // Integer division drops the remainder, so 7 becomes 3, then 1, then 0, which ends
                // the loop.
                pNumber = Convert.ToInt32(pNumber / 2);
            }
            // The three steps below reverse the characters, putting the most significant digit
            // first.
            cReverseString = sBinary.ToCharArray();
            Array.Reverse(cReverseString);
            sBinary = new string(cReverseString);
            return (sBinary);
        }

        /// <summary>
        /// Returns the row of ColorArray whose red, green and blue match the color; alpha plays no
        /// part in the match. Transparent black is the exception: it stands for the active screen's
        /// background color, and the method returns that screen's btBGColor instead.
        /// </summary>
        private byte GetColorIndex(Color pColor)
        {
            int iCountCol = 0;
            int iColorScreenIndex = 0;
            byte btC1;
            byte btC2;
            byte btC3;
            byte btC4;

            // R, G, B and A are copied into btC1 to btC4 in that order. Only btC4 (alpha) is used,
            // and only in the transparent black test.
            btC1 = pColor.R;
            btC2 = pColor.G;
            btC3 = pColor.B;
            btC4 = pColor.A;

            // A linear search from row 0 stops at the first matching row, so if two rows hold the
            // same RGB, the lower row wins. With no match the loop runs out and leaves iCountCol
            // at 256.
            for (iCountCol = 0; iCountCol <= 255; iCountCol++)
            {
                if (btC1 == ClassList.CommonConstants.ProductDataInfo.ColorArray[iCountCol, 0] && btC2 == ClassList.CommonConstants.ProductDataInfo.ColorArray[iCountCol, 1] && btC3 == ClassList.CommonConstants.ProductDataInfo.ColorArray[iCountCol, 2])
                {
                    break;
                }
            }

            // This check runs after the search, so for transparent black it replaces whatever row
            // the search found.
            if ((btC1 == 0) && (btC2 == 0) && (btC3 == 0))
            {
                if ((btC4 == 0))
                {
                    // The active screen number is converted to UInt16 for GetScreenIndex, so a
                    // number outside 0 to 65535 makes Convert throw. If the lookup returns -1, the
                    // search result is kept.
                    iColorScreenIndex = GetScreenIndex(Convert.ToUInt16(ClassList.CommonConstants.iActiveScreenNumber));
                    if (iColorScreenIndex != -1)
                    {
                        // The screen's stored background color is returned as is, not looked up in
                        // ColorArray.
                        iCountCol = ScreenInformationList[iColorScreenIndex].btBGColor;
                    }
                }
            }
            // Masking keeps the value in byte range. A failed search gives 256 & 255 = 0, so an
            // unknown color comes back as row 0.
            return (System.Convert.ToByte((iCountCol & 255)));
        }

        //function to get the Button style in the given index
        private string GetButtonStyle(byte pStyle)
        {
            // An unknown style byte matches no case and returns this empty string.
            string sStyle = "";

            // The seven labels here must match, character for character, the cases in
            // SetButtonStyle, which maps each label back to the same byte.
            switch (pStyle)
            {
                case (byte)ClassList.WizardDrawStyle.DSRECTANGLENORMAL:
                    {
                        sStyle = "Generic Square";
                        break;
                    }
                case (byte)ClassList.WizardDrawStyle.DSROUNDED:
                    {
                        sStyle = "Circle";
                        break;
                    }
                case (byte)ClassList.WizardDrawStyle.DSRECTANGLEROUNDED:
                    {
                        sStyle = "Rounded Rectangle";
                        break;
                    }
                case (byte)ClassList.WizardDrawStyle.DSNONE:
                    {
                        sStyle = "Invisible";
                        break;
                    }
                case (byte)ClassList.WizardDrawStyle.DSBITMAP:
                    {
                        sStyle = "Bitmap";
                        break;
                    }
                case (byte)ClassList.WizardDrawStyle.DSUSERIMAGE:
                    {
                        sStyle = "User defined Images";
                        break;
                    }
                case (byte)ClassList.WizardDrawStyle.DSPICTURELIBRARY:
                    {
                        sStyle = "From Picture Library";
                        break;
                    }
            }
            return (sStyle);
        }
        //function to set the Button style
        private byte SetButtonStyle(string pStyle)
        {
            // Text matching no case returns 0. Matching is exact and case-sensitive, so "circle"
            // or "Circle " also return 0.
            byte bButtonStyle = 0;
            // These are the inverse of GetButtonStyle. Adding a style means adding a case in both
            // methods with the same label.
            switch (pStyle)
            {
                case "Generic Square":
                    {
                        bButtonStyle = Convert.ToByte(ClassList.WizardDrawStyle.DSRECTANGLENORMAL);
                        break;
                    }
                case "Circle":
                    {
                        bButtonStyle = Convert.ToByte(ClassList.WizardDrawStyle.DSROUNDED);
                        break;
                    }
                case "Rounded Rectangle":
                    {
                        bButtonStyle = Convert.ToByte(ClassList.WizardDrawStyle.DSRECTANGLEROUNDED);
                        break;
                    }
                case "Invisible":
                    {
                        bButtonStyle = Convert.ToByte(ClassList.WizardDrawStyle.DSNONE);
                        break;
                    }
                case "Bitmap":
                    {
                        bButtonStyle = Convert.ToByte(ClassList.WizardDrawStyle.DSBITMAP);
                        break;
                    }
                case "User defined Images":
                    {
                        bButtonStyle = Convert.ToByte(ClassList.WizardDrawStyle.DSUSERIMAGE);
                        break;
                    }
                case "From Picture Library":
                    {
                        bButtonStyle = Convert.ToByte(ClassList.WizardDrawStyle.DSPICTURELIBRARY);
                        break;
                    }
            }
            return (bButtonStyle);
        }

        /// <summary>
        /// Loads the multi-bar graph panel from the BarGraph at position i in _screenMDIObjectList,
        /// using the slot chosen by its Bar text. Per-bar settings are held in arrays indexed 0 to
        /// 3, and every branch below reads one index of those arrays. The cast fails if the entry
        /// at i is not a BarGraph.
        /// </summary>
        private void ShowSelectedBar(int i)
        {
            // The slot is chosen by comparing Bar with the _barlist entries. If Bar matches none
            // of them, no panel field is set here and only the fill loop at the end runs.
            if (((ClassList.BarGraph)_screenMDIObjectList[i]).Bar == BarList._barlist[0])
            {
                // Each color field holds a row of ColorArray. Color.FromArgb with three values
                // gives an opaque color and throws if a stored component is outside 0 to 255.
                _screenMDIMultiBargraph.BarFillColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[0], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[0], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[0], 2]);
                _screenMDIMultiBargraph.BarLineColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[0], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[0], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[0], 2]);
                // The X axis text is picked by both the slot and SimulationIndex, so
                // SimulationIndex must be a valid position in this slot's label list.
                _screenMDIMultiBargraph.XaxisText = ((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXaxis[0][((ClassList.BarGraph)_screenMDIObjectList[i]).SimulationIndex];
                _screenMDIMultiBargraph.LabelXColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[0], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[0], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[0], 2]);

                // Only the limit pair matching DataType is set. Any other data type leaves all
                // four limit pairs on the panel as they were.
                if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.WORD))
                {
                    // Convert.ToUInt32 throws on a negative stored limit, so a WORD bar's limits
                    // must not be negative.
                    _screenMDIMultiBargraph.uiMaxTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[0]);
                    _screenMDIMultiBargraph.uiMinTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[0]);
                }

                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.SWORD))
                {
                    // SWORD limits go to the signed fields, so negative values are kept here.
                    _screenMDIMultiBargraph.iMaxTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[0]);
                    _screenMDIMultiBargraph.iMinTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[0]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.REAL32))
                {
                    // REAL32 limits are converted to single precision, which can round values that
                    // carry more digits.
                    _screenMDIMultiBargraph.fMaxTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[0]);
                    _screenMDIMultiBargraph.fMinTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[0]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.HEX))
                {
                    // HEX limits are shown as hexadecimal text, for example 255 becomes "FF".
                    _screenMDIMultiBargraph.hMaxTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[0]);
                    _screenMDIMultiBargraph.hMinTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[0]);
                }

                // The stored flag is a position in _listOfBoolValues, not a bool, and must lie
                // within that list.
                _screenMDIMultiBargraph.XaxisTextCheck = List._listOfBoolValues[((ClassList.BarGraph)_screenMDIObjectList[i]).XaxisTextCheck[0]];
                _screenMDIMultiBargraph.BarLabelBackColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[0], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[0], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[0], 2]);

                // A tag id of -1 means no tag has been set for this slot yet.
                if (((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[0] != -1)
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[0]);

                else
                {
                    // The default name must be on the panel before the next line reads it back
                    // with GetTagIdByname. The resulting id is written into the object, so a later
                    // call finds this slot already set.
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[0] = GetTagIdByname(_screenMDIMultiBargraph.TagName);

                }
            }
            else if (((ClassList.BarGraph)_screenMDIObjectList[i]).Bar == BarList._barlist[1])
            {
                // Slot 1 loads the same fields as slot 0 from index 1, except that the label color
                // is set before the X axis text. The setters are independent, so the order makes
                // no difference.
                _screenMDIMultiBargraph.BarFillColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[1], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[1], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[1], 2]);
                _screenMDIMultiBargraph.BarLineColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[1], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[1], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[1], 2]);
                _screenMDIMultiBargraph.LabelXColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[1], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[1], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[1], 2]);
                // As with slot 0, SimulationIndex must be valid in slot 1's label list.
                _screenMDIMultiBargraph.XaxisText = ((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXaxis[1][((ClassList.BarGraph)_screenMDIObjectList[i]).SimulationIndex];

                if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.WORD))
                {
                    _screenMDIMultiBargraph.uiMaxTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[1]);
                    _screenMDIMultiBargraph.uiMinTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[1]);
                }

                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.SWORD))
                {
                    _screenMDIMultiBargraph.iMaxTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[1]);
                    _screenMDIMultiBargraph.iMinTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[1]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.REAL32))
                {
                    _screenMDIMultiBargraph.fMaxTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[1]);
                    _screenMDIMultiBargraph.fMinTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[1]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.HEX))
                {
                    _screenMDIMultiBargraph.hMaxTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[1]);
                    _screenMDIMultiBargraph.hMinTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[1]);
                }

                _screenMDIMultiBargraph.XaxisTextCheck = List._listOfBoolValues[((ClassList.BarGraph)_screenMDIObjectList[i]).XaxisTextCheck[1]];
                _screenMDIMultiBargraph.BarLabelBackColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[1], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[1], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[1], 2]);

                // Same unset-slot fallback as slot 0, writing the default tag's id into Tagid[1].
                if (((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[1] != -1)
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[1]);

                else
                {
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[1] = GetTagIdByname(_screenMDIMultiBargraph.TagName);
                }
            }
            else if (((ClassList.BarGraph)_screenMDIObjectList[i]).Bar == BarList._barlist[2])
            {
                // Slot 2 repeats the slot 1 steps with index 2.
                _screenMDIMultiBargraph.BarFillColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[2], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[2], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[2], 2]);
                _screenMDIMultiBargraph.BarLineColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[2], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[2], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[2], 2]);
                _screenMDIMultiBargraph.LabelXColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[2], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[2], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[2], 2]);
                // SimulationIndex must be valid in slot 2's label list.
                _screenMDIMultiBargraph.XaxisText = ((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXaxis[2][((ClassList.BarGraph)_screenMDIObjectList[i]).SimulationIndex];

                if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.WORD))
                {
                    _screenMDIMultiBargraph.uiMaxTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[2]);
                    _screenMDIMultiBargraph.uiMinTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[2]);
                }

                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.SWORD))
                {
                    _screenMDIMultiBargraph.iMaxTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[2]);
                    _screenMDIMultiBargraph.iMinTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[2]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.REAL32))
                {
                    _screenMDIMultiBargraph.fMaxTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[2]);
                    _screenMDIMultiBargraph.fMinTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[2]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.HEX))
                {
                    _screenMDIMultiBargraph.hMaxTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[2]);
                    _screenMDIMultiBargraph.hMinTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[2]);
                }

                _screenMDIMultiBargraph.XaxisTextCheck = List._listOfBoolValues[((ClassList.BarGraph)_screenMDIObjectList[i]).XaxisTextCheck[2]];
                _screenMDIMultiBargraph.BarLabelBackColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[2], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[2], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[2], 2]);

                // Same fallback for slot 2.
                if (((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[2] != -1)
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[2]);
                else
                {
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[2] = GetTagIdByname(_screenMDIMultiBargraph.TagName);
                }
            }
            else if (((ClassList.BarGraph)_screenMDIObjectList[i]).Bar == BarList._barlist[3])
            {
                // Slot 3 repeats the steps with index 3. A fifth bar would need its own branch and
                // a fifth _barlist entry.
                _screenMDIMultiBargraph.BarFillColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[3], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[3], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).FillColorIndex[3], 2]);
                _screenMDIMultiBargraph.BarLineColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[3], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[3], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLineColorIndex[3], 2]);
                _screenMDIMultiBargraph.LabelXColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[3], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[3], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXColor[3], 2]);
                // SimulationIndex must be valid in slot 3's label list.
                _screenMDIMultiBargraph.XaxisText = ((ClassList.BarGraph)_screenMDIObjectList[i]).LabelXaxis[3][((ClassList.BarGraph)_screenMDIObjectList[i]).SimulationIndex];

                if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.WORD))
                {
                    _screenMDIMultiBargraph.uiMaxTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[3]);
                    _screenMDIMultiBargraph.uiMinTagValue = Convert.ToUInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[3]);
                }

                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.SWORD))
                {
                    _screenMDIMultiBargraph.iMaxTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[3]);
                    _screenMDIMultiBargraph.iMinTagValue = Convert.ToInt32(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[3]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.REAL32))
                {
                    _screenMDIMultiBargraph.fMaxTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[3]);
                    _screenMDIMultiBargraph.fMinTagValue = Convert.ToSingle(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[3]);
                }
                else if (((ClassList.BarGraph)_screenMDIObjectList[i]).DataType == Convert.ToByte(ClassList.DataType.HEX))
                {
                    _screenMDIMultiBargraph.hMaxTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MaxTagVal[3]);
                    _screenMDIMultiBargraph.hMinTagValue = Conversion.Hex(((ClassList.BarGraph)_screenMDIObjectList[i]).MinTagVal[3]);
                }

                _screenMDIMultiBargraph.XaxisTextCheck = List._listOfBoolValues[((ClassList.BarGraph)_screenMDIObjectList[i]).XaxisTextCheck[3]];
                _screenMDIMultiBargraph.BarLabelBackColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[3], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[3], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.BarGraph)_screenMDIObjectList[i]).BarLabelBackColor[3], 2]);

                // Same fallback for slot 3.
                if (((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[3] != -1)
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[3]);

                else
                {
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[3] = GetTagIdByname(_screenMDIMultiBargraph.TagName);
                }
            }
            // Walks the slots the panel says are in use, so Tagid needs at least NoofBars entries.
            // Slots at or above NoofBars are left unset.
            for (int j = 0; j < _screenMDIMultiBargraph.NoofBars; j++)
            {
                // Slots already given a tag keep it. Only -1 entries are filled.
                if (((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[j] == -1)
                {
                    // The default name passes through the panel's TagName before its id is looked
                    // up. So each slot filled here also sets the panel's TagName to that default
                    // name.
                    _screenMDIMultiBargraph.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.BarGraph)_screenMDIObjectList[i]).Tagid[j] = GetTagIdByname(_screenMDIMultiBargraph.TagName);
                }
            }
        }

        /// <summary>
        /// Trend counterpart of ShowSelectedBar: fills the given trend panel with the color and tag of the
        /// slot chosen in Tag for the trend object at position i, and gives any unset tag slot the
        /// first tag in _screenMDITagInformation.
        /// </summary>
        private void ShowSelectedTrendTag(int i, TrendProperties _screenMDItrend)
        {
            // Tag is compared with the _taglist entries to pick slot 0 to 3. A value matching none
            // of them leaves the color and tag name untouched.
            if (((ClassList.Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[0])
            {
                // Same color lookup as the bar panel: TagColorIndex holds a ColorArray row per
                // slot, and the color is opaque.
                _screenMDItrend.TagColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[0], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[0], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[0], 2]);
                // Unlike the bar panel, the trend panel takes no limits, labels or data type here,
                // only the color and tag of the chosen slot.
                if (((ClassList.Trend)_screenMDIObjectList[i]).Tagid[0] != -1)
                    _screenMDItrend.TagName = GetTagName(((ClassList.Trend)_screenMDIObjectList[i]).Tagid[0]);
                else
                {
                    // The default name is put on the panel first and then looked up again to get
                    // the id stored in Tagid[0]. That name and id come from the first entry of
                    // _screenMDITagInformation, which must exist.
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.Trend)_screenMDIObjectList[i]).Tagid[0] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }
            else if (((ClassList.Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[1])
            {
                // Slot 1 repeats the slot 0 steps with index 1.
                _screenMDItrend.TagColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[1], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[1], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[1], 2]);
                if (((ClassList.Trend)_screenMDIObjectList[i]).Tagid[1] != -1)
                    _screenMDItrend.TagName = GetTagName(((ClassList.Trend)_screenMDIObjectList[i]).Tagid[1]);
                else
                {
                    // Same write-back of the default tag's id, into Tagid[1].
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.Trend)_screenMDIObjectList[i]).Tagid[1] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }
            else if (((ClassList.Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[2])
            {
                _screenMDItrend.TagColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[2], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[2], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[2], 2]);

                // Slot 2 keeps a tag it already has and falls back to the default otherwise.
                if (((ClassList.Trend)_screenMDIObjectList[i]).Tagid[2] != -1)
                    _screenMDItrend.TagName = GetTagName(((ClassList.Trend)_screenMDIObjectList[i]).Tagid[2]);
                else
                {
                    // The fallback writes the default tag's id into Tagid[2].
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.Trend)_screenMDIObjectList[i]).Tagid[2] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }
            else if (((ClassList.Trend)_screenMDIObjectList[i]).Tag == TagList._taglist[3])
            {
                // Slot 3 is the last branch. A Tag text that matches none of the four entries
                // falls through to the loop below.
                _screenMDItrend.TagColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[3], 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[3], 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[((ClassList.Trend)_screenMDIObjectList[i]).TagColorIndex[3], 2]);

                if (((ClassList.Trend)_screenMDIObjectList[i]).Tagid[3] != -1)
                    _screenMDItrend.TagName = GetTagName(((ClassList.Trend)_screenMDIObjectList[i]).Tagid[3]);

                else
                {
                    // The fallback writes the default tag's id into Tagid[3].
                    _screenMDItrend.TagName = GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID);
                    ((ClassList.Trend)_screenMDIObjectList[i]).Tagid[3] = GetTagIdByname(_screenMDItrend.TagName);
                }
            }
            // Fills every still-unset slot up to NoofTags with the default tag; the panel TagName
            // keeps the name of the chosen slot.
            for (int j = 0; j < _screenMDItrend.NoofTags; j++)
            {
                // Tagid must have at least NoofTags entries. The default id is found by
                // round-tripping through the tag name, as in the branches above, but without
                // touching the panel.
                if (((ClassList.Trend)_screenMDIObjectList[i]).Tagid[j] == -1)
                {
                    ((ClassList.Trend)_screenMDIObjectList[i]).Tagid[j] = GetTagIdByname(GetTagName(((ClassList.CommonConstants.Prizm3TagStructure)_screenMDITagInformation[0])._TagTagID));
                }
            }
        }
    }
}
