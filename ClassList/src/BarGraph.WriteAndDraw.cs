/*
 * Turns a bar graph screen object into a binary record, works out that record's byte size,
 * reorders its per-language texts, remaps its colours and tag IDs, and draws it with GDI+.
 * WriteInfo writes a fixed sequence of fields and hands the trailing sections to WriteFontInfo,
 * WriteLabelTextInfo and WriteLabelX. SetTotalSize adds up the same sections in the same order,
 * and it also stores the language count and fills default label text that those writers then loop
 * over. Draw puts the corner points in order, paints the background and border, and calls the
 * label, axis and direction-specific bar routines only when the rectangle is big enough for the
 * chosen style. The remaining members expose the bar graph fields as properties.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
namespace ClassList
{
	public partial class BarGraph : Rectangular
	{
        
#region Functions:
//Screens:

        //This function writes the 'bar graph' bitmap information into the file:
        public void WriteInfo(System.IO.FileStream pFilestream)
        {
            // LangAdd is a 2-byte scratch buffer reused for each face-name character in the label
            // section; NoOfLang carries the language count.
            byte[] LangAdd = new byte[2];
            byte[] NoOfLang = new byte[2];
            float data = 0;
            byte[] btAni = new byte[System.Runtime.InteropServices.Marshal.SizeOf(data)];

            // data1GraphData holds a min/max pair that is serialized with RawSerialize for data
            // type 4; b2Graph is replaced by each serialization, so its initial size does not
            // limit what gets written.
            FloatDataMultipleBarGraph data1GraphData = new FloatDataMultipleBarGraph();
            byte[] b2Graph = new byte[System.Runtime.InteropServices.Marshal.SizeOf(data1GraphData)];
            // The record opens with the language count as a 2-byte word, followed by one 4-byte
            // picture address per language.
            CommonConstants.BREAKWORD(NoOfLang, this._bargraphNoofLang);
            pFilestream.Write(NoOfLang, 0, 2);

            //loop for language of bar graph
            int i = 0;
            for (i = 0; i < this._bargraphNoofLang; i++)
            {
                // The stream position of each address slot is appended to
                // CommonConstants.BitMapObjectAddress before the slot is written, so the slot can
                // be found later; every language slot receives the same _bargraphPictAdd value.
                CommonConstants.BitMapObjectAddress.Add(pFilestream.Position);
                byte[] srng = new byte[4];
                CommonConstants.BREAKINT(srng, Convert.ToInt32(this._bargraphPictAdd));
                pFilestream.Write(srng, 0, 4);
            }

            //Graph style
            pFilestream.WriteByte(Convert.ToByte(this._bargraphStyle + 1));

            //back color
            if (CommonConstants.ProductDataInfo.IsColorReverse)
                pFilestream.WriteByte(CommonConstants.ReverseByte(Convert.ToByte(this._bargraphBGColor)));
            else
                pFilestream.WriteByte(Convert.ToByte(this._bargraphBGColor));

            // After the style byte, written one-based (style 0 becomes 1), and the background
            // colour come eight zero bytes; the fixed 10 in SetTotalSize counts these ten bytes.
            byte[] bTemp = new byte[8];
            pFilestream.Write(bTemp, 0, 8);

            // The bar count and data type are one byte each, and the bar count bounds every
            // per-bar loop below and in WriteLabelX.
            byte btNoOfBar = this._bargraphNoofBar;
            pFilestream.WriteByte(btNoOfBar);

            // The data type picks the encoding of each min/max value: 4 gives a serialized float
            // pair, 1 gives signed 32-bit integers, and any other value gives unsigned 32-bit
            // integers. The Y-axis range after the loop makes the same choice.
            byte btDataType = this._bargraphDataType;
            pFilestream.WriteByte(btDataType);
            // addressBytes is reused for every bar and refilled from row i of the two-dimensional
            // indirect address array.
            byte[] addressBytes = new byte[6];

            //Writing the Tag Address
            for (i = 0; i < this._bargraphNoofBar; i++)
            {
                //tag address
                int j;

                // Exactly six bytes are copied, so the second dimension of
                // _bargraphIndirectTagAddress must have at least six entries.
                for (j = 0; j < addressBytes.Length; j++)
                    addressBytes[j] = this._bargraphIndirectTagAddress[i, j];

                pFilestream.Write(addressBytes, 0, 6);
                if (this._bargraphDataType == 4)
                {
                    // The bar's own minimum and maximum tag values go out as one serialized pair.
                    data1GraphData.fData1 = this._bargraphMinTagValue[i];
                    data1GraphData.fData2 = this._bargraphMaxTagValue[i];
                    b2Graph = CommonConstants.RawSerialize(data1GraphData);
                    pFilestream.Write(b2Graph, 0, b2Graph.Length);
                }
                else if (this._bargraphDataType == 1)
                {
                    byte[] minBytes = new byte[4];
                    try
                    {
                        // Convert.ToInt32 rounds a float to the nearest integer, with halves going
                        // to even (2.5 becomes 2, 3.5 becomes 4), and throws for NaN or values
                        // outside Int32 range. The catch writes int.MaxValue for any value that
                        // cannot convert, whatever its sign.
                        CommonConstants.BREAKINT(minBytes, Convert.ToInt32(this._bargraphMinTagValue[i]));
                    }
                    catch
                    {
                        CommonConstants.BREAKINT(minBytes, int.MaxValue);
                    }
                    pFilestream.Write(minBytes, 0, 4);
                    byte[] maxBytes = new byte[4];
                    try
                    {
                        // The maximum uses the same rounding and the same int.MaxValue substitute.
                        CommonConstants.BREAKINT(maxBytes, Convert.ToInt32(this._bargraphMaxTagValue[i]));
                    }
                    catch
                    {
                        CommonConstants.BREAKINT(maxBytes, int.MaxValue);
                    }
                    pFilestream.Write(maxBytes, 0, 4);
                }
                else
                {
                    byte[] minBytes = new byte[4];
                    // For unsigned types the minimum is converted with the same round-to-nearest
                    // rule through Convert.ToUInt32.
                    CommonConstants.BREAKUINT(minBytes, Convert.ToUInt32(this._bargraphMinTagValue[i]));
                    pFilestream.Write(minBytes, 0, 4);
                    byte[] maxBytes = new byte[4];
                    // A maximum above uint.MaxValue is clamped. For example, 5,000,000,000 is
                    // written as 0xFFFFFFFF, and the array entry itself becomes 4294967295, so the
                    // clamp remains after writing.
                    if (Convert.ToUInt64(this._bargraphMaxTagValue[i]) > 4294967295)
                    {
                        this._bargraphMaxTagValue[i] = (float)(4294967295 * 1.0);
                        CommonConstants.BREAKUINT(maxBytes, Convert.ToUInt32(uint.MaxValue));
                    }
                    else
                        CommonConstants.BREAKUINT(maxBytes, Convert.ToUInt32(this._bargraphMaxTagValue[i]));
                    pFilestream.Write(maxBytes, 0, 4);
                }

                // The fill and outline colour indices, one byte each, go through ReverseByte only
                // when the product's IsColorReverse flag is set; the stored indices are not
                // changed.
                if (CommonConstants.ProductDataInfo.IsColorReverse)
                {
                    pFilestream.WriteByte(CommonConstants.ReverseByte(Convert.ToByte(this._bargraphFillColorIndex[i])));
                    pFilestream.WriteByte(CommonConstants.ReverseByte(Convert.ToByte(this._bargraphBarLineColorIndex[i])));
                }

                else
                {
                    pFilestream.WriteByte(Convert.ToByte(this._bargraphFillColorIndex[i]));
                    pFilestream.WriteByte(Convert.ToByte(this._bargraphBarLineColorIndex[i]));
                }

                // Each bar's rectangle follows as four 2-byte words, in the order top-left X,
                // top-left Y, bottom-right X, bottom-right Y.
                byte[] topLeftXBytes = new byte[2];
                // The pop-up offset is added to the stored array entry for writing and then
                // removed again, so the per-bar corners keep their unshifted values.
                this._bargraphTopLeftX[i] += (short)PopUpScreenLeft;
                CommonConstants.BREAKWORD(topLeftXBytes, this._bargraphTopLeftX[i]);
                this._bargraphTopLeftX[i] -= (short)PopUpScreenLeft;
                pFilestream.Write(topLeftXBytes, 0, 2);
                byte[] topLeftYBytes = new byte[2];
                this._bargraphTopLeftY[i] += (short)PopUpScreenTop;
                CommonConstants.BREAKWORD(topLeftYBytes, this._bargraphTopLeftY[i]);
                this._bargraphTopLeftY[i] -= (short)PopUpScreenTop;
                pFilestream.Write(topLeftYBytes, 0, 2);
                byte[] bottomRightXBytes = new byte[2];
                this._bargraphBottomRightX[i] += (short)PopUpScreenLeft;
                CommonConstants.BREAKWORD(bottomRightXBytes, this._bargraphBottomRightX[i]);
                this._bargraphBottomRightX[i] -= (short)PopUpScreenLeft;
                pFilestream.Write(bottomRightXBytes, 0, 2);
                byte[] bottomRightYBytes = new byte[2];
                this._bargraphBottomRightY[i] += (short)PopUpScreenTop;
                CommonConstants.BREAKWORD(bottomRightYBytes, this._bargraphBottomRightY[i]);
                this._bargraphBottomRightY[i] -= (short)PopUpScreenTop;
                pFilestream.Write(bottomRightYBytes, 0, 2);

            }


            // The Y-axis range uses the same three encodings and the same int.MaxValue substitute
            // as the per-bar values, and _bargraphMaxValY is clamped in place when it is above
            // uint.MaxValue.
            if (this._bargraphDataType == 4)
            {
                data1GraphData.fData1 = this._bargraphMinValY;
                data1GraphData.fData2 = this._bargraphMaxValY;
                b2Graph = CommonConstants.RawSerialize(data1GraphData);
                pFilestream.Write(b2Graph, 0, b2Graph.Length);
            }
            else if (this._bargraphDataType == 1)
            {
                byte[] minBytes = new byte[4];
                try
                {
                    CommonConstants.BREAKINT(minBytes, Convert.ToInt32(this._bargraphMinValY));
                }
                catch
                {
                    CommonConstants.BREAKINT(minBytes, int.MaxValue);
                }
                pFilestream.Write(minBytes, 0, 4);
                byte[] maxBytes = new byte[4];
                try
                {
                    CommonConstants.BREAKINT(maxBytes, Convert.ToInt32(this._bargraphMaxValY));
                }
                catch
                {
                    CommonConstants.BREAKINT(maxBytes, int.MaxValue);
                }
                pFilestream.Write(maxBytes, 0, 4);

            }
            else
            {
                byte[] minBytes = new byte[4];
                CommonConstants.BREAKUINT(minBytes, Convert.ToUInt32(this._bargraphMinValY));
                pFilestream.Write(minBytes, 0, 4);
                byte[] maxBytes = new byte[4];
                if (Convert.ToUInt64(this._bargraphMaxValY) > 4294967295)
                {
                    this._bargraphMaxValY = (float)(4294967295 * 1.0);
                    CommonConstants.BREAKUINT(maxBytes, Convert.ToUInt32(uint.MaxValue));
                }
                else
                    CommonConstants.BREAKUINT(maxBytes, Convert.ToUInt32(this._bargraphMaxValY));
                pFilestream.Write(maxBytes, 0, 4);
            }

            //checking background color
            if (CommonConstants.ProductDataInfo.IsColorReverse)
                pFilestream.WriteByte(CommonConstants.ReverseByte(Convert.ToByte(this._bargraphBGColor)));
            else
                if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                {
                    // The background colour is written a second time here. On two-colour products
                    // without reversal, index 1 is written as 100 and any other index as 0.
                    byte btColor;

                    if (this._bargraphBGColor == 1)
                    {
                        btColor = 100;
                    }
                    else
                    {
                        btColor = 0;
                    }

                    pFilestream.WriteByte(btColor);
                }
                else
                {
                    pFilestream.WriteByte(Convert.ToByte(this._bargraphBGColor));
                }
            // Border is written as a raw byte; Draw treats any nonzero value as a request for a
            // black outline.
            pFilestream.WriteByte(this._bargraphBorder);

            // Style is written again with a different numbering: 0 becomes 2, 1 becomes 3, 2
            // becomes 0 and 3 becomes 1.
            if (this._bargraphStyle == 0)
                pFilestream.WriteByte(2);
            else if (this._bargraphStyle == 1)
                pFilestream.WriteByte(3);
            else if (this._bargraphStyle == 2)
                pFilestream.WriteByte(0);
            else if (this._bargraphStyle == 3)
                pFilestream.WriteByte(1);

            // The gap width and bar width each go out twice as single bytes, so values above 255
            // make Convert.ToByte throw; two zero bytes follow them.
            pFilestream.WriteByte(Convert.ToByte(this._bargraphBargapWidth));
            pFilestream.WriteByte(Convert.ToByte(this._bargraphBargapWidth));
            pFilestream.WriteByte(Convert.ToByte(this._bargraphBarWidth));
            pFilestream.WriteByte(Convert.ToByte(this._bargraphBarWidth));
            byte[] btTemp1 = new byte[2];
            pFilestream.Write(btTemp1, 0, 2);
            // The remaining settings take one byte each. Counting from the second background
            // colour, this tail is 18 bytes, which SetTotalSize adds as 6, 3 and 9.
            pFilestream.WriteByte(Convert.ToByte(this._bargraphMinorDivY));
            pFilestream.WriteByte(Convert.ToByte(this._bargraphMajorDivY));
            pFilestream.WriteByte(Convert.ToByte(this._bargraphObjLabelCheck));
            pFilestream.WriteByte(this._bargraphAxis);
            pFilestream.WriteByte(Convert.ToByte(this._bargraphYaxisLblCheck));
            pFilestream.WriteByte(this._bargraphYaxisDisplayCheck);
            pFilestream.WriteByte(this._bargraphYaxisDivisionCheck);
            pFilestream.WriteByte(this._bargraphLblPosition);
            pFilestream.WriteByte(Convert.ToByte(this._bargraphSimulationIndex));

            // The label section is present only when the object label check is 1. It holds two
            // colour bytes, the raw FontInfo struct, one word per face-name character, and then
            // the per-language label text.
            if (this._bargraphObjLabelCheck == 1)
            {
                if (CommonConstants.ProductDataInfo.IsColorReverse)
                {
                    // As with the other colours in this method, reversal applies only to the
                    // written bytes.
                    pFilestream.WriteByte(Convert.ToByte(CommonConstants.ReverseByte(this._bargraphLabelColorIndex)));
                    pFilestream.WriteByte(Convert.ToByte(CommonConstants.ReverseByte(this._bargraphLabelBackColor)));
                }
                else
                {
                    pFilestream.WriteByte(Convert.ToByte(this._bargraphLabelColorIndex));
                    pFilestream.WriteByte(Convert.ToByte(this._bargraphLabelBackColor));
                }

                WriteFontInfo(pFilestream, this._bargraphLblFontInfo);
                i = 0;
                // The number of face-name characters comes from the font info's _fLenOfFaceName,
                // so _bargraphLblCharOfFaceName must hold at least that many entries.
                for (i = 0; i < this._bargraphLblFontInfo._fLenOfFaceName; i++)
                {
                    CommonConstants.BREAKWORD(LangAdd, this._bargraphLblCharOfFaceName[i]);
                    pFilestream.Write(LangAdd, 0, 2);
                }
                WriteLabelTextInfo(pFilestream);
            }
            // The Y-axis section is present only when Axis is 1. It holds the axis colour and a
            // zero byte, and, when the Y label check is 1, two colour bytes and the per-language
            // text.
            if (this._bargraphAxis == 1)
            {
                pFilestream.WriteByte(Convert.ToByte(this._bargraphYaxisColor));
                pFilestream.WriteByte(0);
                if (this._bargraphYaxisLblCheck == 1)
                {
                    pFilestream.WriteByte(Convert.ToByte(this._bargraphYaxisLblTextColor));
                    pFilestream.WriteByte(Convert.ToByte(this._bargraphYaxisLblTextbgColor));
                    for (int j = 0; j < this._bargraphNoofLang; j++)
                    {
                        // Each text is written as its character count in one byte plus a zero
                        // byte, then two bytes per character; Convert.ToByte throws for a text
                        // longer than 255 characters.
                        pFilestream.WriteByte(Convert.ToByte(this._bargraphYaxisLabelText[j].Length));      //Not taking Unicode to 16 because not mention in doc
                        pFilestream.WriteByte(0);
                        for (int k = 0; k < this._bargraphYaxisLabelText[j].Length; k++)
                        {
                            byte[] byTemp = new byte[2];
                            // Each character is encoded on its own with ascii.GetBytes. The first
                            // resulting byte is stored, and the second as well when there is one;
                            // otherwise the second byte is zero. A one-byte result 0x41, for
                            // example, becomes the pair 41 00.
                            byTemp[0] = ascii.GetBytes(this._bargraphYaxisLabelText[j].Substring(k, 1))[0];

                            if (ascii.GetBytes(this._bargraphYaxisLabelText[j].Substring(k, 1)).Length > 1)
                                byTemp[1] = ascii.GetBytes(this._bargraphYaxisLabelText[j].Substring(k, 1))[1];
                            else
                                byTemp[1] = 0;
                            pFilestream.Write(byTemp, 0, 2);
                        }
                    }
                }
            }
            // The per-bar X-axis labels close the record.
            WriteLabelX(pFilestream);

        }
        /// <summary>
        /// For each bar, writes a check byte and a zero byte. Only bars whose check is 1 add a text
        /// colour, a background colour and the per-language strings, in the same
        /// length-plus-two-bytes-per-character form as the Y-axis label. _bargraphTextX is indexed
        /// [bar][language].
        /// </summary>
        public void WriteLabelX(System.IO.FileStream pfilestream)
        {
            for (int i = 0; i < this._bargraphNoofBar; i++)
            {
                pfilestream.WriteByte(this._bargraphXaxisLblCheck[i]);
                pfilestream.WriteByte(0);

                if (this._bargraphXaxisLblCheck[i] == 1)
                {
                    pfilestream.WriteByte(Convert.ToByte(this._bargraphLabelXTextIndex[i]));
                    pfilestream.WriteByte(Convert.ToByte(this._bargraphBarLabelBackColor[i]));
                    for (int j = 0; j < this._bargraphNoofLang; j++)
                    {
                        pfilestream.WriteByte(Convert.ToByte(this._bargraphTextX[i][j].Length));      //Not taking Unicode to 16 because not mention in doc
                        pfilestream.WriteByte(0);
                        for (int k = 0; k < this._bargraphTextX[i][j].Length; k++)
                        {
                            byte[] byTemp = new byte[2];
                            byTemp[0] = ascii.GetBytes(this._bargraphTextX[i][j].Substring(k, 1))[0];

                            if (ascii.GetBytes(this._bargraphTextX[i][j].Substring(k, 1)).Length > 1)
                                byTemp[1] = ascii.GetBytes(this._bargraphTextX[i][j].Substring(k, 1))[1];
                            else
                                byTemp[1] = 0;
                            pfilestream.Write(byTemp, 0, 2);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// For each language, writes LabelTextLength[i] as a byte plus a zero byte, then that many
        /// words from LabelTextChar[i]. The length entry, not the array's size, controls how many
        /// characters are written, and btTemp is reused for each word.
        /// </summary>
        public void WriteLabelTextInfo(System.IO.FileStream pfilestream)
        {
            byte[] btTemp = new byte[2];
            for (int i = 0; i < this._bargraphNoofLang; i++)
            {
                pfilestream.WriteByte(Convert.ToByte(this.LabelTextLength[i]));
                pfilestream.WriteByte(0);
                for (uint j = 0; j < this.LabelTextLength[i]; j++)
                {
                    CommonConstants.BREAKWORD(btTemp, this.LabelTextChar[i][j]);
                    pfilestream.Write(btTemp, 0, 2);
                }
            }
        }
        /// <summary>
        /// This function find out the total Bytes
        /// </summary>
        public override void SetTotalSize()
        {

            // The total is reset to zero on each call and built up section by section in the same
            // order WriteInfo writes them, after getDrawData has run.
            getDrawData();
            this._bargraphTotalByte = 0;
            this._bargraphTotalByte += 2;

            // The language count is taken from the global LanguageIdList and stored, so WriteInfo
            // and WriteLabelTextInfo loop over that many languages afterwards.
            this._bargraphNoofLang = Convert.ToInt16(CommonConstants.LanguageIdList.Count);


            int  j = 0;
            // Each of the nine label slots that is still null receives the default text "Label"
            // (five characters), so the length-driven loops here and in WriteLabelTextInfo find an
            // array.
            for (j = 0; j < 9; j++)
            {
                if (this._bargraphLabelTextChar[j] == null)
                {
                    this._bargraphLabelTextLength[j] = Convert.ToByte("Label".Length);
                    this._bargraphLabelTextChar[j] = new ushort[this._bargraphLabelTextLength[j]];
                    CommonConstants.StringToUShortArray("Label", this._bargraphLabelTextChar[j]);
                }
            }

            // Four bytes per language picture address, then 10 for the style, background colour
            // and eight zero bytes, then one byte each for the bar count and data type.
            for (j = 0; j < this._bargraphNoofLang; j++)		
                this._bargraphTotalByte += 4;

            this._bargraphTotalByte += 10;

            this._bargraphTotalByte++;
            this._bargraphTotalByte++;


            // Per bar: 6 address bytes, and 18 more covering the 4-byte minimum and maximum of the
            // integer encodings, two colour bytes and four 2-byte corners.
            for (j = 0; j < this._bargraphNoofBar; j++)
            {
                this._bargraphTotalByte += 6;                            // indirect tag address

                this._bargraphTotalByte += 18;
            }

            // These two counts of four cover the minimum and maximum of the Y-axis range.
            this._bargraphTotalByte += 4;

            this._bargraphTotalByte += 4;

            this._bargraphTotalByte += 6;                               // xmin ymin xmax ymax

            // Together with the 6 above, these come to the 18 bytes that run from the second
            // background colour through the simulation index.
            this._bargraphTotalByte += 3;
            this._bargraphTotalByte += 9;

            this._bargraphLengthLabelText = this._bargraphLableText.Length;

            //----------------------
            int k;
            // Label section: 2 colour bytes, the marshalled size of FontInfo, 2 per face-name
            // character, and per language 2 plus 2 per character of LabelTextLength. Two languages
            // with 5-character labels, for example, add 2×(2+10)=24 on top of the colours, font
            // and face name.
            if (this._bargraphObjLabelCheck == 1)
            {
                this._bargraphTotalByte += 2;
                this._bargraphTotalByte += Convert.ToInt16(System.Runtime.InteropServices.Marshal.SizeOf(this._bargraphLblFontInfo));

                j = 0;
                for (j = 0; j < this._bargraphLblFontInfo._fLenOfFaceName; j++)
                    this._bargraphTotalByte += 2;

                for (j = 0; j < this._bargraphNoofLang; j++)
                {
                    this._bargraphTotalByte += 2;
                    for (k = 0; k < this.LabelTextLength[j]; k++)
                    {
                        this._bargraphTotalByte += 2;
                    }
                }

            }
            //------------------------------
            int i;
            // The Y-axis section matches WriteInfo: 2 bytes, and with the label check 2 more, plus
            // per language 2 and 2 per character of that language's text.
            if (this._bargraphAxis == 1)
            {
                this._bargraphTotalByte += 2;
                if (this._bargraphYaxisLblCheck == 1)
                {
                    this._bargraphTotalByte += 2;
                    for (i = 0; i < this._bargraphNoofLang; i++)
                    {
                        this._bargraphTotalByte += 2;
                        for (j = 0; j < this._bargraphYaxisLabelText[i].Length; j++)
                        {
                            this._bargraphTotalByte += 2;
                        }
                    }
                }

            }
            //---------------------
            for (i = 0; i < this._bargraphNoofBar; i++)
            {
                // Every bar costs 2 bytes. Checked bars add 2 for their colours and, per language,
                // 2 plus 2 per character of _bargraphTextX[i][j].
                this._bargraphTotalByte += 2;
                if (this._bargraphXaxisLblCheck[i] == Convert.ToByte(1))
                {
                    this._bargraphTotalByte += 2;
                    j = 0;
                    for (j = 0; j < this._bargraphNoofLang; j++)
                    {
                        this._bargraphTotalByte += 2;

                      
                        string Label=this._bargraphTextX[i][j];
                         k = 0;

                        for (k = 0; k < Label.Length; k++)
                           
                        {
                            this._bargraphTotalByte += 2;
                        }
                    }

                }
            }

               // Both sizes add the marshalled shape struct, the indirect address tag length, this
               // total and GetShapeAnimationBytes; the screen object size is 4 bytes smaller.
               this._shapeEV3Shape._ScreenObjectSize = Marshal.SizeOf(this._shapeEV3Shape) + this.ShapeIndirectAddressTag.Length - 4 + this._bargraphTotalByte + GetShapeAnimationBytes();
               this._shapeObjectSize = Marshal.SizeOf(this._shapeEV3Shape) + this.ShapeIndirectAddressTag.Length + this._bargraphTotalByte + GetShapeAnimationBytes();
        }
      

        public override bool SetlangaugeText()
        {
            // When IslanguageChanged reports a change, the per-language label, Y-axis and X-axis
            // texts are reordered to follow CommonConstants.LanguageIdList and true is returned;
            // otherwise nothing is touched and false is returned.
            bool b_LangChanged = false;
            if (IslanguageChanged(this._rectangleLangID) == true)
            {
                int iID = -1;
                int j = -1;
                int k = 0;
                bool flag = false;
                int[] langID = new int[9];
                ushort[][] textLabel = new ushort[9][];
                byte[] textLength = new byte[9];



                string[] Yaxis = new string[9];
                // Each bar gets nine default X-axis texts "Bar" followed by its one-based number,
                // so bar 0 gets "Bar1".
                string[][] Xaxis = new string[this._bargraphNoofBar][];

                for (k = 0; k < this._bargraphNoofBar; k++)
                {
                    Xaxis[k] = new string[9];
                    for (int init = 0; init < 9; init++)
                    {
                        Xaxis[k][init] = "Bar" + (k + 1);
                    }
                }

              

                // Every slot starts with the text "Label", the Y-axis text "Axis" and an ID of 0.
                for (int i = 0; i < 9; i++)
                {
                    textLength[i] = Convert.ToByte("Label".ToString().Length);
                    textLabel[i] = new ushort["Label".ToString().Length];
                    CommonConstants.StringToUShortArray("Label".ToString(), textLabel[i]);
                    Yaxis[i] = "Axis";
           

                    langID[i] = 0;
                }

                // Slot IDs are then taken from LanguageIdList in list order; slots beyond the
                // list's count keep 0.
                for (int i = 0; i < CommonConstants.LanguageIdList.Count; i++)
                {
                    langID[i] = CommonConstants.LanguageIdList[i].LanguageId;
                }
                // For each stored slot i, the inner loop searches the list for that slot's
                // language; on a match, the old slot's texts move to list position j2. Stored IDs
                // [7, 3] with list [3, 7], for example, move slot 1's texts to slot 0 and slot 0's
                // to slot 1. Languages no longer in the list drop out, and new ones keep the
                // defaults.
                for (int i = 0; i < 9; i++)
                {
                    for (int j2 = 0; j2 < CommonConstants.LanguageIdList.Count; j2++)
                    {
                        if (this._rectangleLangID[i] == CommonConstants.LanguageIdList[j2].LanguageId)
                        {
                            j = i;
                            iID = j2;
                            flag = true;
                            break;
                        }
                        else
                        {
                            flag = false;
                        }
                    }
                    if (flag == true)
                    {                        
                        langID[iID] = this._rectangleLangID[j];                        
                        textLength[iID] = this.LabelTextLength[j];
                        // The reference to the old character array is carried over, not a copy of
                        // it.
                        textLabel[iID] = this.LabelTextChar[j];
                        Yaxis[iID] = this.YAxisText[j];


                        for (k = 0; k < this._bargraphNoofBar; k++)
                        {
                            Xaxis[k][iID] = this.LabelXaxis[k][j];
                        }
                    }

                }
                // The rebuilt arrays are copied element by element into the existing arrays; for
                // the X-axis texts, each bar's row is replaced by its newly built string array.
                langID.CopyTo(this._rectangleLangID, 0);
                textLabel.CopyTo(this.LabelTextChar , 0);
                textLength.CopyTo(this.LabelTextLength,0);
                Yaxis.CopyTo(this.YAxisText, 0);
                Xaxis.CopyTo(this.LabelXaxis, 0);
                

                b_LangChanged = true;
            }
            return b_LangChanged;
        }
        /// <summary>
        /// Reads exactly the marshalled size of FontInfo and rebuilds the struct with
        /// RawDeserialize, returning it through the ref parameter.
        /// </summary>
        private void ReadFontInfo(System.IO.FileStream pFileStream, ref CommonConstants.FontInfo pFontInfo)
        {
            byte[] pByte = new byte[System.Runtime.InteropServices.Marshal.SizeOf(pFontInfo)];
            pFileStream.Read(pByte, 0, pByte.Length);
            pFontInfo = (CommonConstants.FontInfo)CommonConstants.RawDeserialize(pByte, pFontInfo.GetType());

        }
        /// <summary>
        /// Writes the raw serialized FontInfo; its length is the Marshal.SizeOf value that
        /// SetTotalSize adds for the label section.
        /// </summary>
        private void WriteFontInfo(System.IO.FileStream fp, CommonConstants.FontInfo pFontInfo)
        {
            byte[] pByte = new byte[System.Runtime.InteropServices.Marshal.SizeOf(pFontInfo)];
            pByte = CommonConstants.RawSerialize(pFontInfo);
            fp.Write(pByte, 0, pByte.Length);

        }

        //Replace the TagID with a new TagID
        public override void ReplaceTagID(int OldTagID, int newTagID)
        {
            // The tag ID is replaced in the animation data, in the direct and indirect address
            // data and in each bar's tag ID; bars holding a different ID are left alone.
            ReplaceAnimationTagID(OldTagID, newTagID);
            ReplaceDirectIndirect_AddressTagID(OldTagID, newTagID);
            for (int iDx = 0; iDx < this._bargraphNoofBar; iDx++)
            {
                if (this._bargraphTagid[iDx] == OldTagID)
                {
                    this._bargraphTagid[iDx] = newTagID;
                }
            }

        }
        public override void ReplaceColor(int colorSource, int colorDest)
        {
            // The background, each bar's fill, outline and label background, the label colours and
            // the Y-axis label colours are each mapped through GetConversionIndex with the source
            // and destination colours.
            this._bargraphBGColor = CommonConstants.GetConversionIndex(this._bargraphBGColor, colorSource, colorDest);
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                this._bargraphFillColorIndex[i] = CommonConstants.GetConversionIndex((byte)this._bargraphFillColorIndex[i], colorSource, colorDest);
                this._bargraphBarLineColorIndex[i] = CommonConstants.GetConversionIndex((byte)this._bargraphBarLineColorIndex[i], colorSource, colorDest);
                this._bargraphBarLabelBackColor[i] = CommonConstants.GetConversionIndex(this._bargraphBarLabelBackColor[i], colorSource, colorDest);
            }
            this._bargraphLabelColorIndex = CommonConstants.GetConversionIndex(this._bargraphLabelColorIndex, colorSource, colorDest);
            this._bargraphLabelBackColor = CommonConstants.GetConversionIndex(this._bargraphLabelBackColor, colorSource, colorDest);
            this._bargraphYaxisLblTextColor = CommonConstants.GetConversionIndex(this._bargraphYaxisLblTextColor, colorSource, colorDest);
            this._bargraphYaxisLblTextbgColor = CommonConstants.GetConversionIndex(this._bargraphYaxisLblTextbgColor, colorSource, colorDest);
        }

        public override void Draw(Graphics pG)
        {
            // Text-and-graphics products use the monochrome renderer; all other products are drawn
            // with GDI+ below.
            if (CommonConstants.IsProductIsTextAndGraphicsBased(CommonConstants.ProductDataInfo.iProductID))
            {
                Draw_MonoGraphics_Display(pG);
            }
            else
            {
                IntPtr hDC;
                // The mapped label font is rebuilt only while this flag is set. The point size
                // becomes a negative logical height, point size × device capability 90 / 72, and
                // the flag is then cleared. For example, 12 pt with a value of 96 gives -16.
                if (_bargraphLblConvertToLogFont == true)
                {
                    hDC = pG.GetHdc();
                    _bargraphLblFontInfo._fFontHeight = -(this._bargraphLblFontInfo._fPtSzForFont * Rectangular.GetDeviceCaps(hDC, 90)) / 72;
                    pG.ReleaseHdc();
                    if (Convert.ToBoolean(this._bargraphObjLabelCheck))
                        _bargraphLblMappedFont = CommonConstants.ConvertLogFontToFont(_bargraphLblLogFont, ref _bargraphLblFontInfo, LabelCharOfFaceName);
                    _bargraphLblConvertToLogFont = false;
                }
                // The corners are copied into tx/ty and swapped where needed, so (tx1, ty1) is the
                // top-left point even when the stored corners are reversed.
                tx1 = this._shapeTL.X;
                ty1 = this._shapeTL.Y;
                tx2 = this._shapeBR.X;
                ty2 = this._shapeBR.Y;

                int txTemp, tyTemp;

                //Arrangement of Co-ordinate values
                if (tx1 > tx2)
                {
                    txTemp = tx1;
                    tx1 = tx2;
                    tx2 = txTemp;
                }
                if (ty1 > ty2)
                {
                    tyTemp = ty1;
                    ty1 = ty2;
                    ty2 = tyTemp;
                }

                this._shapeHeight = ty2 - ty1;
                this._shapeWidth = tx2 - tx1;
                this._shapeSize.Height = this._shapeHeight;
                this._shapeSize.Width = this._shapeWidth;
                Color clr = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[this._bargraphBGColor, 0], CommonConstants.ProductDataInfo.ColorArray[this._bargraphBGColor, 1], CommonConstants.ProductDataInfo.ColorArray[this._bargraphBGColor, 2]);
                // Width and height grow by one only for FillRectangle, so the fill covers the same
                // pixels as the DrawRectangle outline, which spans width plus one.
                this._shapeWidth += 1;
                this._shapeHeight += 1;
                pG.FillRectangle(new SolidBrush(clr), tx1, ty1, this._shapeWidth, this._shapeHeight);
                this._shapeWidth -= 1;
                this._shapeHeight -= 1;
                if (System.Convert.ToBoolean(this._bargraphBorder))
                    pG.DrawRectangle(Pens.Black, tx1, ty1, this._shapeWidth, this._shapeHeight);
                // floatVal is whichever Y limit has the longer string form, with a tie picking the
                // maximum; its character count at 4 pixels each adds to the required width.
                float floatVal = 0;
                if (!(_bargraphMaxValY.ToString().Length < _bargraphMinValY.ToString().Length))
                    floatVal = this._bargraphMaxValY;
                else
                    floatVal = this._bargraphMinValY;
                // Bars and axis are drawn only when they fit. Styles 0 and 1 need a height over 75
                // and a width over the gaps plus bar widths plus SideGap plus the number width;
                // styles 2 and 3 need both sides over 170. For example, 3 bars with gap 10, width
                // 20 and maximum 100 need a width over 102 plus SideGap. Otherwise only the
                // background and border appear.
                if (((((this._shapeHeight > 75 && this._shapeWidth > (this.BarGapWidth * this.NoofBars) + (this.BarWidth * this.NoofBars) + this.SideGap + (floatVal.ToString()).Length * 4)) && (this._bargraphStyle == 0 || _bargraphStyle == 1))) || (((this._shapeHeight > 170 && this._shapeWidth > 170)) && (_bargraphStyle == 2 || _bargraphStyle == 3)))
                {
                    if (Convert.ToBoolean(this._bargraphObjLabelCheck))
                    {
                        // When the label is shown, the mapped font is converted back to LogFont
                        // and the face-name array is rebuilt at the font info's length.
                        CommonConstants.ConvertFontToLogFont(_bargraphLblMappedFont, _bargraphLblLogFont, ref _bargraphLblFontInfo);
                        LabelCharOfFaceName = new short[_bargraphLblFontInfo._fLenOfFaceName];
                        CommonConstants.StringToShortArray(_bargraphLblLogFont.lfFaceName, LabelCharOfFaceName);
                    }
                    LabelCheck(pG);
                    // Height and width are reset to the corner spans before the axis and bars are
                    // drawn.
                    this._shapeHeight = ty2 - ty1;
                    this._shapeWidth = tx2 - tx1;
                    DrawAxis(pG);
                    if (PicturByteFlag)
                    {
                    }
                    if (ShapeDrawFlag)
                    {
                        // Style 0 draws bars bottom to top, 1 top to bottom, 2 left to right and 3
                        // right to left.
                        if (this._bargraphStyle == 0)
                            DrawBottomToTop(pG);
                        else if (this._bargraphStyle == 1)
                            DrawTopToBottom(pG);
                        else if (this._bargraphStyle == 2)
                            DrawLeftToRight(pG);
                        else if (this._bargraphStyle == 3)
                            DrawRightToLeft(pG);
                    }
                }
                // ShapeDrawFlag is set back to true after each GDI+ draw, so clearing it
                // suppresses the bars for one call only.
                ShapeDrawFlag = true;
                // The stored corners come from the unordered _shapeTL and _shapeBR, and
                // Convert.ToInt16 throws if a coordinate falls outside short range.
                this._shapeEV3Shape._TopLeftX = System.Convert.ToInt16(this._shapeTL.X);
                this._shapeEV3Shape._TopLeftY = System.Convert.ToInt16(this._shapeTL.Y);
                this._shapeEV3Shape._BottomRightX = System.Convert.ToInt16(this._shapeBR.X);
                this._shapeEV3Shape._BottomRightY = System.Convert.ToInt16(this._shapeBR.Y);
            }
        }

        //Mouse Property of Bar Graph
        public override void OnMouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // _bargraphFlag is set only after the base handler has run.
            base.OnMouseUp(sender, e); // To get BitMap 	
            this._bargraphFlag = true;
        }

#endregion

#region Member Variables:
        //This function copies the Indirect Address to this object
        public void SetIndirectAddressBytes(int piIndex, byte[] pbtIndirectAddBytes)
        {
            // Copies the given bytes into row piIndex; WriteInfo later writes the first six bytes
            // of that row, and an input longer than the row throws IndexOutOfRangeException.
            for (int x = 0; x < pbtIndirectAddBytes.Length; x++)
                this._bargraphIndirectTagAddress[piIndex, x] = pbtIndirectAddBytes[x];
        }
        public ushort[][] LabelTextChar
        {
            get
            {
                // Returns the stored jagged array itself, so edits made through it change this
                // object; slot i holds the label characters for language slot i.
                return this._bargraphLabelTextChar;
            }
            set
            {
                this._bargraphLabelTextChar = value;
            }
        }
       
        public System.Drawing.Font LabelMappedFont
        {
            get
            {
                return this._bargraphLblMappedFont;
            }
            set
            {
                this._bargraphLblMappedFont = value;
            }
        }
        public UInt32 ObjectCount
        {
            get
            {
                return this._bargraphObjectCount;
            }
        }
        public string Bar
        {
            get
            {
                return this._bargraphbarname;
            }
            set
            {
                this._bargraphbarname = value;
            }
        }
        //Number of bars
        public byte NoofBars
        {
            get
            {
                // The bar count bounds the per-bar loops in WriteInfo, WriteLabelX, SetTotalSize,
                // ReplaceTagID, ReplaceColor and SetlangaugeText; setting it does not resize any
                // per-bar array.
                return this._bargraphNoofBar;
            }
            set
            {
                this._bargraphNoofBar = value;
            }
        }
        //gap between bars
        public int BarGapWidth
        {
            get
            {
                // Written twice as a byte by WriteInfo and used in Draw's minimum-width test, so
                // it must stay within 0–255.
                return this._bargraphBargapWidth;
            }
            set
            {
                this._bargraphBargapWidth = value;
            }
        }
        //width of bars
        public int BarWidth
        {
            get
            {
                return this._bargraphBarWidth;
            }
            set
            {
                this._bargraphBarWidth = value;
            }
        }
        //minor division
        public byte MinorDivY
        {
            get
            {
                // The minor and major division counts are each written as one byte.
                return this._bargraphMinorDivY;
            }
            set
            {
                this._bargraphMinorDivY = value;
            }
        }
        //major division
        public byte MajorDivY
        {
            get
            {
                return this._bargraphMajorDivY;
            }
            set
            {
                this._bargraphMajorDivY = value;
            }
        }
        //minimum tag value
        public float[] MinTagVal
        {
            get
            {
                // Per-bar minimum values, encoded by WriteInfo according to DataType.
                return this._bargraphMinTagValue;
            }
            set
            {
                this._bargraphMinTagValue = value;
            }
        }

        //maximum tag value
        public float[] MaxTagVal
        {
            get
            {
                // Per-bar maximum values; for unsigned data types WriteInfo clamps entries above
                // uint.MaxValue in this same array.
                return this._bargraphMaxTagValue;
            }
            set
            {
                this._bargraphMaxTagValue = value;
            }
        }

        //Number of bytes in tag
        public int NoOfBytesOfTag
        {
            get
            {
                return this._bargraphNoOfBytesOfTag;
            }
            set
            {
                this._bargraphNoOfBytesOfTag = value;
            }
        }
        //Tag ID
        public int[] Tagid
        {
            get
            {
                return this._bargraphTagid;
            }
            set
            {
                this._bargraphTagid = value;
            }
        }
        //color index
        public int[] FillColorIndex
        {
            get
            {
                // Per-bar fill colour indices, each written as one byte and remapped by
                // ReplaceColor.
                return this._bargraphFillColorIndex;
            }
            set
            {
                this._bargraphFillColorIndex = value;
            }
        }

        //color index
        public int[] BarLineColorIndex
        {
            get
            {
                return this._bargraphBarLineColorIndex;
            }
            set
            {
                this._bargraphBarLineColorIndex = value;
            }
        }

        //minimum value yaxis
        public float MinValYaxis
        {
            get
            {
                return Convert.ToSingle(this._bargraphMinValY);
            }
            set
            {
                // The stored value is always whole: the setter truncates toward zero, so 12.9
                // becomes 12 and -3.7 becomes -3.
                this._bargraphMinValY = Convert.ToSingle(Math.Truncate(Convert.ToDouble(value)));
            }
        }

        //maximum value yaxis
        public float MaxValYaxis
        {
            get
            {
                return Convert.ToSingle(this._bargraphMaxValY);
            }
            set
            {
                this._bargraphMaxValY = Convert.ToSingle(Math.Truncate(Convert.ToDouble(value)));
            }
        }

        //checkbox for label
        public int ObjectLabelCheck
        {
            get
            {
                // A value of 1 adds the label section to the written record and to the size count,
                // while Draw treats any nonzero value as a shown label.
                return this._bargraphObjLabelCheck;
            }
            set
            {
                this._bargraphObjLabelCheck = value;
            }
        }
        //font color for label
        public byte LabelFontColor
        {
            get
            {
                return this._bargraphLabelColorIndex;
            }
            set
            {
                this._bargraphLabelColorIndex = value;
            }
        }
        //Length of Label Text
        public byte[] LabelTextLength
        {
            get
            {
                // Per-language label lengths; these, not the sizes of the LabelTextChar arrays,
                // bound the characters written and counted.
                return this._bargraphLabelTextLength;
            }
            set
            {
                this._bargraphLabelTextLength = value;
            }
        }
        //backcolor for lable
        public byte LabelBackColorIndex
        {
            get
            {
                return this._bargraphLabelBackColor;
            }
            set
            {
                this._bargraphLabelBackColor = value;
            }
        }

        //label text
        public string LabelText
        {
            get
            {
                return this._bargraphLableText;
            }
            set
            {
                this._bargraphLableText = value;
            }
        }

        //checkbox for xaxis text
        public byte[] XaxisTextCheck
        {
            get
            {
                // Per bar, a value of 1 adds that bar's X-axis label text to the record.
                return this._bargraphXaxisLblCheck;
            }
            set
            {
                this._bargraphXaxisLblCheck = value;
            }
        }

        //backcolor
        public byte BargraphBackColor
        {
            get
            {
                return this._bargraphBGColor;
            }
            set
            {
                this._bargraphBGColor = value;
            }
        }

        //axis color
        public byte BargraphAxisColor
        {
            get
            {
                return this._bargraphYaxisColor;
            }
            set
            {
                this._bargraphYaxisColor = value;
            }
        }
        //xaxis label text
        public string[][] LabelXaxis
        {
            get
            {
                // Indexed [bar][language]; SetlangaugeText reorders the language dimension.
                return this._bargraphTextX;
            }
            set
            {
                this._bargraphTextX = value;
            }
        }
        //xaxis label color index
        public int[] LabelXColor
        {
            get
            {
                // Per-bar X-axis text colour indices, written as one byte only for checked bars.
                return this._bargraphLabelXTextIndex;
            }
            set
            {
                this._bargraphLabelXTextIndex = value;
            }
        }
        public byte DataType
        {
            get
            {
                // A value of 4 selects float ranges, 1 signed integer ranges, and any other value
                // unsigned integer ranges.
                return this._bargraphDataType;
            }
            set
            {
                this._bargraphDataType = value;
            }
        }
        public byte Style
        {
            get
            {
                // Values 0–3 pick the bar direction in Draw, and WriteInfo writes the style both
                // one-based and under a second numbering.
                return this._bargraphStyle;
            }
            set
            {
                this._bargraphStyle = value;
            }
        }

        public byte LabelPosition
        {
            get
            {
                return this._bargraphLblPosition;
            }
            set
            {
                this._bargraphLblPosition = value;
            }
        }
        public byte Axis
        {
            get
            {
                return this._bargraphAxis;
            }
            set
            {
                this._bargraphAxis = value;
            }
        }
        public byte DisplayRange
        {
            get
            {
                return this._bargraphYaxisDisplayCheck;
            }
            set
            {
                this._bargraphYaxisDisplayCheck = value;
            }
        }
        public byte DisplayDivisions
        {
            get
            {
                return this._bargraphYaxisDivisionCheck;
            }
            set
            {
                this._bargraphYaxisDivisionCheck = value;
            }
        }
        public short NoOfLanguage
        {
            get
            {
                // SetTotalSize overwrites this with the count of LanguageIdList.
                return this._bargraphNoofLang;
            }
            set
            {
                this._bargraphNoofLang = value;
            }
        }
        public byte Border
        {
            get
            {
                // Any nonzero value makes Draw outline the graph in black.
                return this._bargraphBorder;
            }
            set
            {
                this._bargraphBorder = value;
            }
        }
        //YaxisText label text color index
        public byte AxisLabelTextColor
        {
            get
            {
                return this._bargraphYaxisLblTextColor;
            }
            set
            {
                this._bargraphYaxisLblTextColor = value;
            }
        }
        //YaxisText backcolor
        public byte AxisLabelBackgroundColor
        {
            get
            {
                return this._bargraphYaxisLblTextbgColor;
            }
            set
            {
                this._bargraphYaxisLblTextbgColor = value;
            }
        }
        //Yaxislabel check
        public int AxisLabel
        {
            get
            {
                // A value of 1 adds the Y-axis label text, but only when Axis is also 1.
                return this._bargraphYaxisLblCheck;
            }
            set
            {
                this._bargraphYaxisLblCheck = value;
            }
        }
        //Yaxislabel text
        public string AxisLabelText
        {
            get
            {
                // Reads and writes only the Y-axis text for the language slot at SimulationIndex.
                return this._bargraphYaxisLabelText[this.SimulationIndex];
            }
            set
            {
                this._bargraphYaxisLabelText[this.SimulationIndex] = value;
            }
        }

        
        //label backcolor
        public byte[] BarLabelBackColor
        {
            get
            {
                // Per-bar label background colours, written for checked bars and remapped by
                // ReplaceColor.
                return this._bargraphBarLabelBackColor;
            }
            set
            {
                this._bargraphBarLabelBackColor = value;
            }
        }
#endregion

	}
}
