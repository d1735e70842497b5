/*
 * Draws the value scale and the bar captions of a bar graph onto a Graphics surface, using one of
 * four layouts chosen by _bargraphStyle. Styles 0 and 1 put the value scale on a vertical axis at
 * the left, rising from the bottom in style 0 and falling from the top in style 1, with bar
 * captions in a row along the opposite edge. Styles 2 and 3 put the scale on a horizontal axis at
 * the bottom, running rightward in style 2 and leftward in style 3, with captions stacked in a
 * column beside the vertical axis. Every layout reads the shape bounds tx1, ty1, tx2, ty2 and
 * SideGap, and takes colours from the palette CommonConstants.ProductDataInfo.ColorArray, whose
 * columns 0, 1 and 2 hold red, green and blue. Styles 2 and 3 first set the margins tempYSideGap
 * and tempXSideGap, which are not locals, and then lay out against them; all text is taken for the
 * current SimulationIndex.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace ClassList
{
    public partial class BarGraph : Rectangular
    {
        #region "Methods"

        /// <summary>
        /// Draws the axis lines, the major and minor ticks, the scale values, the axis caption and
        /// the bar captions for the current style; a style other than 0 to 3 matches no case and
        /// draws nothing. Axes, ticks, values and the axis caption appear only when Axis is 1, and
        /// each part also needs its own switch (DisplayDivisions, DisplayRange or AxisLabel) to be
        /// 1. The scale needs _bargraphMajorDivY of at least 1, because each step divides by it and
        /// the minor-tick spacing reads PXaxisdivarray[1].
        /// </summary>
        private void DrawAxis(System.Drawing.Graphics pG)
        {
            // Holds each major tick's offset from the start of the value axis, with one slot per
            // tick including both ends, so the length is _bargraphMajorDivY + 1; only the first
            // two slots feed the minor-tick spacing.
            int[] PXaxisdivarray = new int[_bargraphMajorDivY + 1];
            int hmDist;
            double CalcPixelX;
            byte PHChechFlag;
            // Y1/Y2 and Y3/Y4 bound the major and minor tick marks across the axis line, at ±3 and
            // ±1 pixels; they are x positions in styles 0 and 1 and y positions in styles 2 and 3.
            // LTextY is the cross-axis position of the scale values.
            int Length, j, Y1 = 0, Y2 = 0, Y3 = 0, Y4 = 0, LTextY = 0;
            System.Drawing.Size TxtPixel, SizeXaxislbl = default(Size), SizeYaxislbl = default(Size);

            System.Drawing.SolidBrush Sbrush, Ssbrush;
            string Str;
            string RangeStr;
            int j1, ycoor, orginY;
            int W, ccroy;
            float xaratarnLen, xaratharnLen;//ratarn is lenth from right to left--xaratarnLen
            int con1, con2;
            int ptx;
            int YaxisLen;


            // In styles 2 and 3 the members with Y in their names, such as _bargraphMajorDivY and
            // _bargraphMinValY, describe the horizontal value axis at the bottom.
            switch (_bargraphStyle)
            {

                #region "      Tab bar style 2       "
                // Style 2: the value axis runs along the bottom and increases from left to right.
                // Bar captions are stacked at the left edge from the bottom bar upward, and the
                // axis caption sits past the right end of the value axis.
                case 2:    // Tab Bar Style 2 
                    // Major ticks reach 3 pixels above and below the bottom axis line ty2 -
                    // SideGap, minor ticks reach 1 pixel, and the values are written 5 pixels
                    // below the lower end of the major ticks.
                    Y1 = ty2 - SideGap - 3;
                    Y2 = ty2 - SideGap + 3;

                    Y3 = ty2 - SideGap - 1;
                    Y4 = ty2 - SideGap + 1;

                    LTextY = Y2 + 5;
                    PHChechFlag = 0;
                    Length = 0;
                    // Finds the widest enabled bar caption so that the left margin tempYSideGap
                    // can fit it; with captions 40 and 55 pixels wide, Length becomes 55 and the
                    // margin 58.
                    for (j = 0; j < _bargraphNoofBar; j++)
                    {
                        if (_bargraphXaxisLblCheck[j] == 1)
                        {
                            PHChechFlag = 1;
                            // The text is measured in an unscaled 8-point Arial but drawn at 8 *
                            // pG.PageScale, so the margins ignore the page scale.
                            SizeXaxislbl = TextRenderer.MeasureText(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8));
                            if (SizeXaxislbl.Width > Length) Length = SizeXaxislbl.Width;
                        }
                    }
                    // When no caption is enabled, the flag stays 0 and tempYSideGap keeps whatever
                    // value it held before this call.
                    if (PHChechFlag == 1) tempYSideGap = Length + 3;
                    // The right margin is sized from the axis caption text, because that caption
                    // is drawn in the space past the right end of the value axis.
                    SizeXaxislbl = TextRenderer.MeasureText(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8));
                    tempXSideGap = SizeXaxislbl.Width + 3;
                    if (Axis == 1)
                    {
                        // The palette index _bargraphYaxisColor selects one row of ColorArray.
                        // This single brush is then reused for the axes, the ticks and the values.
                        Sbrush = new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 0],
                       CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 1],
                      CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 2]));
                        // Draws the value axis along the bottom between the two margins, then the
                        // vertical axis at the left margin from the top gap down to the bottom
                        // line.
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + tempYSideGap, ty2 - SideGap, tx2 - tempXSideGap, ty2 - SideGap);
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + tempYSideGap, ty1 + SideGap, tx1 + tempYSideGap, ty2 - SideGap);
                        // Pixel length of the value axis; major tick j lands j * hmDist /
                        // _bargraphMajorDivY to the right of its left end.
                        hmDist = (tx2 - tempXSideGap - (tx1 + tempYSideGap));
                        // Runs _bargraphMajorDivY + 1 times, so both ends of the scale get a tick
                        // and a value.
                        for (j = 0; j <= _bargraphMajorDivY; j++)
                        {

                            //Calcuting value to be display left side of y Axis (graph step)
                            if (j == 0)
                            {
                                // For BCD data, the hex digits of the minimum are read back as
                                // decimal digits: a minimum of 0x25 gives the hex text 25 and then
                                // the number 25.
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)) CalcPixelX = Convert.ToDouble(Conversion.Hex(_bargraphMinValY));
                                else CalcPixelX = System.Math.Truncate((double)_bargraphMinValY);
                            }
                            else
                            {
                                // Each BCD step is decoded as min + j * (max - min) / divisions
                                // and then floored. With min 0x10, max 0x50 and 4 divisions, tick
                                // 1 shows 10 + 1 * 40 / 4 = 20. If either bound has a hex digit
                                // from A to F, the parse throws and the tick shows 99999999.
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD))
                                {
                                    try
                                    {
                                        CalcPixelX = System.Math.Floor(double.Parse((Convert.ToDouble(Conversion.Hex(_bargraphMinValY))
                                        + ((j) * (Convert.ToDouble(Conversion.Hex(_bargraphMaxValY)) - Convert.ToDouble(Conversion.Hex(_bargraphMinValY))) / _bargraphMajorDivY)).ToString()));
                                    }
                                    catch (Exception ex)
                                    {
                                        CalcPixelX = 99999999;
                                    }
                                }
                                else
                                    CalcPixelX = System.Math.Truncate((double)(_bargraphMinValY + ((j) * ((_bargraphMaxValY - _bargraphMinValY) / _bargraphMajorDivY))));
                            }

                            // Turns the computed value into the tick text, which the branches
                            // below reshape by _bargraphDataType. Any type not listed here, BCD
                            // included, ends in the unsigned form.
                            Str = CalcPixelX.ToString();

                            // Convert.ToInt64 rounds, so this test passes only when the value has
                            // no fraction; a whole FLOAT value such as 20 then reads 20.0.
                            if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT))
                            {
                                if (CalcPixelX == Convert.ToInt64(CalcPixelX))
                                    Str = Str + ".0";
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))
                            {
                                // Conversion.Hex rounds the value to a whole number and writes it
                                // in hex digits, so 255 is shown as FF.
                                Str = Conversion.Hex(CalcPixelX);
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED))
                            {
                                // Signed values go through Int64, so negative values keep their
                                // minus sign.
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = Convert.ToInt64(CalcPixelX).ToString();
                            }
                            else
                            {
                                // This branch needs a value that is not negative, because
                                // Convert.ToUInt64 throws OverflowException below zero.
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = (Convert.ToUInt64(CalcPixelX)).ToString();
                            }



                            // Each value uses a 7-point font scaled by pG.PageScale and is placed
                            // 5 pixels left of its tick's x position, on the row LTextY under the
                            // axis.
                            if (DisplayRange == 1)
                                pG.DrawString(Str, new Font("Arial", 7 * pG.PageScale), Sbrush, tx1 + tempYSideGap + (j * hmDist) / _bargraphMajorDivY - 5, LTextY);

                            if (DisplayDivisions == 1)
                                pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + tempYSideGap + (j * hmDist) / _bargraphMajorDivY, Y1, tx1 + tempYSideGap + (j * hmDist) / _bargraphMajorDivY, Y2);
                            // Stores the tick's offset from the left end; with hmDist 200 and 4
                            // divisions, the offsets are 0, 50, 100, 150 and 200.
                            PXaxisdivarray[j] = (j * hmDist) / _bargraphMajorDivY;
                        }

                        // Minor ticks use the width of the first major division for every
                        // division, split into _bargraphMinorDivY float steps. Integer rounding in
                        // later divisions is not followed: with hmDist 201, the last major tick
                        // sits at 201 while the minor pattern assumes 200.
                        xaratarnLen = PXaxisdivarray[1] - PXaxisdivarray[0];
                        xaratharnLen = xaratarnLen / _bargraphMinorDivY;
                        if (DisplayDivisions == 1)
                        {
                            // Walks all _bargraphMajorDivY * _bargraphMinorDivY step positions and
                            // skips the last slot of each division, because that slot falls on the
                            // next major tick. With spacing 50 and 5 minor divisions, marks go at
                            // 10, 20, 30, 40, 60 and onward. With _bargraphMinorDivY set to 1, no
                            // minor tick is drawn.
                            for (j = 0; j < _bargraphMajorDivY; j++)
                            {
                                for (j1 = 0; j1 < _bargraphMinorDivY; j1++)
                                {
                                    if (j1 != (_bargraphMinorDivY - 1))
                                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + tempYSideGap + xaratharnLen, Y3, tx1 + tempYSideGap + xaratharnLen, Y4);

                                    xaratharnLen = xaratharnLen + ((xaratarnLen) / _bargraphMinorDivY);
                                }
                            }
                        }


                        // The caption's backing box takes its width from the measured
                        // AxisLabelText minus 3 pixels, and the text drawn into it is
                        // _bargraphYaxisLabelText. The box sits in the right margin reserved by
                        // tempXSideGap, 25 pixels above the value row.
                        if (AxisLabel == 1)
                        {
                            SizeXaxislbl = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", 8));
                            W = SizeXaxislbl.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb
                                              (CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            pG.FillRectangle(Ssbrush, tx2 - tempXSideGap + 2, LTextY - 25, W, 13);
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                 new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), tx2 - tempXSideGap + 2, LTextY - 25);

                            pG.DrawRectangle(new Pen(System.Drawing.Color.Transparent, _shapeLineWidth), tx2 - tempXSideGap + 2, LTextY - 25, W, 13);

                        }


                    }



                    con1 = 0;
                    Str = System.Convert.ToString(System.Math.Truncate((double)_bargraphMaxValY));

                    Length = Str.Length * 2;
                    // ccroy is the height left after the bars and their gaps are taken from the
                    // shape height, and half of it offsets the first caption. With height 200,
                    // margin 30, bar width 20, 3 bars, BarGapWidth 10 and BarWidth 20, ccroy is
                    // 200 - 30 - 20 - 70 = 80, which puts the first caption at ty2 - 90.
                    ccroy = _shapeHeight - tempXSideGap - _bargraphBarWidth - ((_bargraphNoofBar * BarGapWidth) + ((_bargraphNoofBar - 1) * BarWidth));
                    ptx = 0;
                    ptx = ty2 - tempXSideGap - _bargraphBarWidth - ((ccroy / 2));
                    //*******below display bar-Label ********
                    orginY = 13;
                    // Bar 0's caption is the lowest, and each following caption moves up by one
                    // bar width plus one gap. ptx also moves for a bar whose caption is off, so
                    // that bar keeps its slot and later captions do not shift.
                    for (j = 0; j < _bargraphNoofBar; j++)
                    {
                        if (_bargraphXaxisLblCheck[j] == 1)
                        {
                            SizeXaxislbl = TextRenderer.MeasureText(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8));
                            W = SizeXaxislbl.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb(
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 2]));

                            // The background uses the bar's own palette index
                            // _bargraphBarLabelBackColor[j] and the text uses
                            // _bargraphLabelXTextIndex[j], both drawn 3 pixels inside the left
                            // edge tx1.
                            pG.FillRectangle(Ssbrush, tx1 + 3, ptx, W, orginY);
                            pG.DrawString(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                    new SolidBrush(Color.FromArgb
                                     (CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 2])), tx1 + 3, ptx);
                        }
                        ptx -= _bargraphBarWidth + _bargraphBargapWidth;
                    }
                    break;
                #endregion

                #region "      Tab bar style 1       "
                // Style 1: the value axis is at the left, and the scale grows downward from a
                // horizontal axis along the top. Bar captions form a row near the top edge, and
                // the axis caption sits at the bottom left.
                case 1:  // Tab Bar Style 1
                    // Takes whichever bound prints with more characters, so a minimum of -1000
                    // wins over a maximum of 500; the truncated text of that bound sets the left
                    // margin.
                    if (_bargraphMaxValY.ToString().Length < _bargraphMinValY.ToString().Length)
                    {
                        RangeStr = System.Convert.ToString(System.Math.Truncate((Double)_bargraphMinValY));
                    }
                    else
                    {
                        RangeStr = System.Convert.ToString(System.Math.Truncate((Double)_bargraphMaxValY));
                    }

                    // The margin grows by 2 pixels per character, plus 4 for FLOAT and 15 more for
                    // text longer than 7 characters; 1000 as FLOAT gives Length 4 * 2 + 4 = 12.
                    Length = RangeStr.Length * 2;
                    if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)) Length += 4;
                    if (RangeStr.Length > 7) Length += 15;
                    if (Axis == 1)
                    {
                        // Here Y1 to Y4 are x positions: major ticks reach 3 pixels to either side
                        // of the vertical axis at tx1 + SideGap + Length, and minor ticks reach 1
                        // pixel.
                        Y1 = tx1 + SideGap - 3 + Length;
                        Y2 = tx1 + SideGap + 3 + Length;

                        Y3 = tx1 + SideGap - 1 + Length;
                        Y4 = tx1 + SideGap + 1 + Length;

                        // LTextY is the x position of the values. Y1 - 25 - Length works out to
                        // tx1 + SideGap - 28, so the values start at the same place whatever
                        // Length is.
                        LTextY = Y1 - 25 - Length;
                        YaxisLen = ty2 - SideGap - (ty1 + SideGap);
                        Sbrush = new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 0],
                       CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 1],
                       CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 2]));
                        // Draws the horizontal axis along the top gap, ending 5 pixels before tx2,
                        // then the vertical axis from the top gap down to the bottom gap.
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + SideGap + Length, ty1 + SideGap, tx2 - 5, ty1 + SideGap);
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + SideGap + Length, ty1 + SideGap, tx1 + SideGap + Length, ty2 - SideGap);
                        // The values step as in style 2, but tick j is placed j * YaxisLen /
                        // _bargraphMajorDivY below the top, so the minimum is at the top and the
                        // maximum at the bottom.
                        for (j = 0; j <= _bargraphMajorDivY; j++)
                        {

                            CalcPixelX = 0;
                            Str = "";
                            //Calcuting value to be display left side of y Axis (graph step)
                            if (j == 0)
                            {
                                // BCD bounds are decoded here exactly as in style 2, including the
                                // 99999999 shown when a step fails to parse.
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)) CalcPixelX = Convert.ToDouble(Conversion.Hex(_bargraphMinValY));
                                else CalcPixelX = System.Math.Truncate((double)_bargraphMinValY);
                            }
                            else
                            {
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD))
                                {
                                    try
                                    {
                                        CalcPixelX = System.Math.Floor(double.Parse((Convert.ToDouble(Conversion.Hex(_bargraphMinValY))
                                        + ((j) * (Convert.ToDouble(Conversion.Hex(_bargraphMaxValY)) - Convert.ToDouble(Conversion.Hex(_bargraphMinValY))) / _bargraphMajorDivY)).ToString()));
                                    }
                                    catch (Exception ex)
                                    {
                                        CalcPixelX = 99999999;
                                    }
                                }
                                else
                                    CalcPixelX = System.Math.Truncate((double)(_bargraphMinValY + ((j) * ((_bargraphMaxValY - _bargraphMinValY) / _bargraphMajorDivY))));
                            }
                            //Display y-axis-left-side-value



                            Str = CalcPixelX.ToString();
                            // Formatting follows the same rules as style 2: whole FLOAT values get
                            // .0, HEXADECIMAL is shown in hex, SIGNED goes through Int64 and every
                            // other type through UInt64.
                            if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT))
                            {
                                if (CalcPixelX == Convert.ToInt64(CalcPixelX))
                                    Str = Str + ".0";
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))
                            {
                                Str = Conversion.Hex(CalcPixelX);
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED))
                            {
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = Convert.ToInt64(CalcPixelX).ToString();
                            }
                            else
                            {
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = (Convert.ToUInt64(CalcPixelX)).ToString();
                            }

                            // Each value is drawn at x LTextY, 5 pixels above its tick's y
                            // position.
                            if (DisplayRange == 1)
                                pG.DrawString(Str, new Font("Arial", 7 * pG.PageScale), Sbrush, LTextY, ty1 + SideGap + (j * YaxisLen) / _bargraphMajorDivY - 5);

                            if (DisplayDivisions == 1)
                                pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), Y1, ty1 + SideGap + (j * YaxisLen) / _bargraphMajorDivY, Y2, ty1 + SideGap + (j * YaxisLen) / _bargraphMajorDivY);
                            // Offsets are counted from the top of the axis; with YaxisLen 160 and
                            // 4 divisions, they are 0, 40, 80, 120 and 160.
                            PXaxisdivarray[j] = (j * YaxisLen) / _bargraphMajorDivY;
                        }
                        // Minor ticks step down from the top by the first division's height split
                        // into _bargraphMinorDivY parts, again skipping the slot that meets each
                        // major tick.
                        xaratarnLen = PXaxisdivarray[1] - PXaxisdivarray[0];
                        xaratharnLen = xaratarnLen / _bargraphMinorDivY;
                        if (DisplayDivisions == 1)
                        {
                            for (j = 0; j < _bargraphMajorDivY; j++)
                            {
                                for (j1 = 0; j1 < _bargraphMinorDivY; j1++)
                                {
                                    if (j1 != (_bargraphMinorDivY - 1))
                                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), Y3, ty1 + SideGap + xaratharnLen, Y4, ty1 + SideGap + xaratharnLen);

                                    xaratharnLen = xaratharnLen + ((xaratarnLen) / _bargraphMinorDivY);
                                }
                            }
                        }


                        // The caption box sits 5 pixels right of LTextY and 18 pixels above the
                        // bottom edge ty2. It is 15 pixels high, and its width comes from
                        // AxisLabelText.
                        if (AxisLabel == 1)
                        {
                            SizeYaxislbl = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", 8));
                            W = SizeYaxislbl.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb
                                              (CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            pG.FillRectangle(Ssbrush, LTextY + 5, ty2 - 18, W, 15);
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                 new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), LTextY + 5, ty2 - 18);
                            pG.DrawRectangle(new Pen(System.Drawing.Color.Transparent, _shapeLineWidth), LTextY, ty2 - 15, W, 10);

                        }


                    }



                    con1 = 0;
                    con1 = tx2 - SideGap - (tx1 + SideGap);

                    // con2 adds the side gap, the character count of RangeStr and the space taken
                    // by the bars and their gaps. ycoor is what remains of the shape width after
                    // con2, one bar width and the margin Length.
                    con2 = SideGap + RangeStr.Length + (_bargraphNoofBar * BarGapWidth) + ((_bargraphNoofBar - 1) * BarWidth);
                    ycoor = _shapeWidth - (con2 + _bargraphBarWidth + Length);
                    ptx = 0;
                    // When enough width remains, captions start half of ycoor past the gap, plus
                    // Length - 5; otherwise they start half a bar width in. With width 300,
                    // SideGap 10, RangeStr 1000, Length 8, 3 bars, BarGapWidth 10, BarWidth 20 and
                    // bar width 20: con2 = 84, ycoor = 188, so ptx = tx1 + 107.
                    if (ycoor > SideGap)
                        ptx = tx1 + SideGap + ((ycoor / 2)) + (Length - 5);
                    else ptx = tx1 + SideGap + ((_bargraphBarWidth / 2)) + (Length - 5);
                    //ptx ja by upayog barAarekhit garnaka lagi
                    //*******BAR-LABEL DISPLAY ON X-AXIS HERE **********
                    orginY = 13;
                    // Captions run left to right from bar 0, 10 pixels below the top edge ty1, in
                    // boxes 13 pixels high. Each one is coloured by the bar's own palette indexes.
                    for (j = 0; j < _bargraphNoofBar; j++)
                    {
                        if (_bargraphXaxisLblCheck[j] == 1)
                        {
                            TxtPixel = TextRenderer.MeasureText(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8));
                            W = TxtPixel.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb(
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 2]));

                            pG.FillRectangle(Ssbrush, ptx, ty1 + 10, W, orginY);
                            pG.DrawString(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                    new SolidBrush(Color.FromArgb
                                     (CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 2])), ptx, ty1 + 10);
                        }
                        // Advances for every bar, whether its caption is drawn or not, so hidden
                        // captions keep their slots.
                        ptx += _bargraphBarWidth + _bargraphBargapWidth;
                    }
                    break;
                #endregion

                #region "      Tab bar style 0       "
                // Style 0: the value axis is at the left, and the scale rises from a horizontal
                // axis along the bottom. Bar captions form a row near the bottom edge, and the
                // axis caption sits at the top left.
                case 0:   //  Tab Bar Style  0  
                    // Uses the same margin rule as style 1: the bound that prints with more
                    // characters decides Length, so both styles reserve the same room for the
                    // values.
                    if (_bargraphMaxValY.ToString().Length < _bargraphMinValY.ToString().Length)
                    {
                        RangeStr = System.Convert.ToString(System.Math.Truncate((double)_bargraphMinValY));
                    }
                    else
                    {
                        RangeStr = System.Convert.ToString(System.Math.Truncate((double)_bargraphMaxValY));
                    }

                    Length = RangeStr.Length * 2;
                    if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)) Length += 4;
                    if (RangeStr.Length > 7) Length += 15;
                    if (Axis == 1)
                    {
                        Y1 = tx1 + SideGap - 3 + Length;
                        Y2 = tx1 + SideGap + 3 + Length;

                        Y3 = tx1 + SideGap - 1 + Length;
                        Y4 = tx1 + SideGap + 1 + Length;

                        LTextY = Y1 - 25 - Length;
                        Sbrush = new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 0],
                       CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 1],
                       CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 2]));
                        // Draws the horizontal axis along the bottom gap, ending 5 pixels before
                        // tx2, then the vertical axis at the left margin.
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + SideGap + Length, ty2 - SideGap, tx2 - 5, ty2 - SideGap);
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + SideGap + Length, ty1 + SideGap, tx1 + SideGap + Length, ty2 - SideGap);
                        YaxisLen = ty2 - SideGap - (ty1 + SideGap);
                        // Tick j sits j * YaxisLen / _bargraphMajorDivY above the bottom axis
                        // line, so the minimum is at the bottom; with YaxisLen 160 and 4
                        // divisions, the ticks are 0, 40, 80, 120 and 160 pixels up.
                        for (j = 0; j <= _bargraphMajorDivY; j++)
                        {

                            CalcPixelX = 0;
                            Str = "";
                            //Calcuting value to be display left side of y Axis (graph step)
                            if (j == 0)
                            {
                                // BCD bounds are decoded as in the other styles, with 99999999
                                // shown for a step that fails to parse.
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)) CalcPixelX = Convert.ToDouble(Conversion.Hex(_bargraphMinValY));
                                else CalcPixelX = System.Math.Truncate((double)_bargraphMinValY);
                            }
                            else
                            {
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD))
                                {
                                    try
                                    {
                                        CalcPixelX = System.Math.Floor(double.Parse((Convert.ToDouble(Conversion.Hex(_bargraphMinValY))
                                        + ((j) * (Convert.ToDouble(Conversion.Hex(_bargraphMaxValY)) - Convert.ToDouble(Conversion.Hex(_bargraphMinValY))) / _bargraphMajorDivY)).ToString()));
                                    }
                                    catch (Exception ex)
                                    {
                                        CalcPixelX = 99999999;
                                    }
                                }
                                else
                                    CalcPixelX = System.Math.Truncate((double)(_bargraphMinValY + ((j) * ((_bargraphMaxValY - _bargraphMinValY) / _bargraphMajorDivY))));
                            }
                            //Display y-axis-left-side-value
                            Str = CalcPixelX.ToString();
                            if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT))
                            {
                                if (CalcPixelX == Convert.ToInt64(CalcPixelX))
                                    Str = Str + ".0";
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))
                            {
                                Str = Conversion.Hex(CalcPixelX);
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED))
                            {
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = Convert.ToInt64(CalcPixelX).ToString();
                            }
                            else
                            {
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = (Convert.ToUInt64(CalcPixelX)).ToString();
                            }
                            // Each value is drawn at x LTextY, 5 pixels above its tick.
                            if (DisplayRange == 1)
                                pG.DrawString(Str, new Font("Arial", 7 * pG.PageScale), Sbrush, LTextY, ty2 - SideGap - (j * YaxisLen) / _bargraphMajorDivY - 5);

                            if (DisplayDivisions == 1)
                                pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), Y1, ty2 - SideGap - (j * YaxisLen) / _bargraphMajorDivY, Y2, ty2 - SideGap - (j * YaxisLen) / _bargraphMajorDivY);
                            PXaxisdivarray[j] = (j * YaxisLen) / _bargraphMajorDivY;
                        }
                        // Minor ticks count upward from the bottom line, using the first
                        // division's height split into _bargraphMinorDivY parts.
                        xaratarnLen = PXaxisdivarray[1] - PXaxisdivarray[0];
                        xaratharnLen = xaratarnLen / _bargraphMinorDivY;
                        if (DisplayDivisions == 1)
                        {
                            for (j = 0; j < _bargraphMajorDivY; j++)
                            {
                                for (j1 = 0; j1 < _bargraphMinorDivY; j1++)
                                {
                                    if (j1 != (_bargraphMinorDivY - 1))
                                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), Y3, ty2 - SideGap - xaratharnLen, Y4, ty2 - SideGap - xaratharnLen);

                                    xaratharnLen = xaratharnLen + ((xaratarnLen) / _bargraphMinorDivY);
                                }
                            }
                        }
                        // The caption goes at the top left, 3 pixels right of LTextY and 5 pixels
                        // below ty1, in a box 13 pixels high.
                        if (AxisLabel == 1)
                        {
                            SizeYaxislbl = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", 8));
                            W = SizeYaxislbl.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb
                                              (CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            pG.FillRectangle(Ssbrush, LTextY + 3, ty1 + 5, W, 13);
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                 new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), LTextY + 3, ty1 + 5);
                            pG.DrawRectangle(new Pen(System.Drawing.Color.Transparent, _shapeLineWidth), LTextY + 3, ty1 + 3, W, 10);

                        }


                    }



                    con1 = 0;
                    con1 = tx2 - SideGap - (tx1 + SideGap);

                    con2 = SideGap + RangeStr.Length + (_bargraphNoofBar * BarGapWidth) + ((_bargraphNoofBar - 1) * BarWidth);
                    // Captions start at the same horizontal offset as in style 1, but they sit 22
                    // pixels above the bottom edge ty2 in boxes 15 pixels high.
                    ycoor = _shapeWidth - (con2 + _bargraphBarWidth + Length);
                    ptx = 0;
                    if (ycoor > SideGap)
                        ptx = tx1 + SideGap + ((ycoor / 2)) + (Length - 5);
                    else ptx = tx1 + SideGap + ((_bargraphBarWidth / 2)) + (Length - 5);
                    //ptx ja by upayog barAarekhit garnaka lagi
                    //*******BAR-LABEL DISPLAY ON X-AXIS HERE **********
                    orginY = 15;
                    // Each step moves right by one bar width plus one gap, for every bar, drawn or
                    // not.
                    for (j = 0; j < _bargraphNoofBar; j++)
                    {
                        if (_bargraphXaxisLblCheck[j] == 1)
                        {
                            TxtPixel = TextRenderer.MeasureText(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8));
                            W = TxtPixel.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb(
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 2]));

                            pG.FillRectangle(Ssbrush, ptx, ty2 - 22, W, orginY);
                            pG.DrawString(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                    new SolidBrush(Color.FromArgb
                                     (CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 2])), ptx, ty2 - 22);
                        }
                        ptx += _bargraphBarWidth + _bargraphBargapWidth;
                    }
                    break;
                #endregion

                #region "      Bar Graph Style  3       "
                // Style 3 mirrors style 2: the value axis runs along the bottom and increases from
                // right to left. The vertical axis and the bar captions are at the right edge, and
                // the axis caption sits at the left.
                case 3:    // Bar Graph Style 3
                    PHChechFlag = 0;
                    Length = 0;
                    // The widest enabled caption again sets tempYSideGap, which here is the right
                    // margin; tempXSideGap, sized from the axis caption, is the left margin.
                    for (j = 0; j < _bargraphNoofBar; j++)
                    {
                        if (_bargraphXaxisLblCheck[j] == 1)
                        {
                            PHChechFlag = 1;
                            SizeXaxislbl = TextRenderer.MeasureText(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8));
                            if (SizeXaxislbl.Width > Length) Length = SizeXaxislbl.Width;
                        }
                    }

                    // if condition of PHchak will run only when there is a  X-Axis label
                    if (PHChechFlag == 1) tempYSideGap = Length + 3;
                    SizeXaxislbl = TextRenderer.MeasureText(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8));
                    tempXSideGap = SizeXaxislbl.Width + 3;
                    if (Axis == 1)
                    {
                        Y1 = ty2 - SideGap - 3;
                        Y2 = ty2 - SideGap + 3;

                        Y3 = ty2 - SideGap - 1;
                        Y4 = ty2 - SideGap + 1;

                        LTextY = Y2 + 5;
                        Sbrush = new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 0],
                       CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 1],
                       CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisColor, 2]));
                        // The bottom axis runs from the left margin to the right margin, and the
                        // vertical axis stands at the right margin.
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx1 + tempXSideGap, ty2 - SideGap, tx2 - tempYSideGap, ty2 - SideGap);
                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx2 - tempYSideGap, ty2 - SideGap, tx2 - tempYSideGap, ty1 + SideGap);
                        // Pixel length of the value axis; tick j is placed j * hmDist /
                        // _bargraphMajorDivY to the left of its right end.
                        hmDist = (tx2 - tempYSideGap - (tx1 + tempXSideGap));
                        for (j = 0; j <= _bargraphMajorDivY; j++)
                        {

                            //Calcuting value to be display left side of y Axis (graph step)
                            if (j == 0)
                            {
                                // Unlike the other styles, a non-BCD minimum is converted with
                                // Convert.ToSingle and not truncated, so a fraction in it is kept
                                // for FLOAT. The SIGNED and other branches still truncate it
                                // below.
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)) CalcPixelX = Convert.ToDouble(Conversion.Hex(_bargraphMinValY));
                                else CalcPixelX = Convert.ToSingle(_bargraphMinValY);
                            }
                            else
                            {
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD))
                                {
                                    try
                                    {
                                        CalcPixelX = System.Math.Floor(double.Parse((Convert.ToDouble(Conversion.Hex(_bargraphMinValY))
                                        + ((j) * (Convert.ToDouble(Conversion.Hex(_bargraphMaxValY)) - Convert.ToDouble(Conversion.Hex(_bargraphMinValY))) / _bargraphMajorDivY)).ToString()));
                                    }
                                    catch (Exception ex)
                                    {
                                        CalcPixelX = 99999999;
                                    }
                                }
                                else
                                    CalcPixelX = System.Math.Truncate((double)(_bargraphMinValY + ((j) * ((_bargraphMaxValY - _bargraphMinValY) / _bargraphMajorDivY))));
                            }

                            Str = CalcPixelX.ToString();

                            if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT))
                            {
                                if (CalcPixelX == Convert.ToInt64(CalcPixelX))
                                    Str = Str + ".0";
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))
                            {
                                Str = Conversion.Hex(CalcPixelX);
                            }
                            else if (_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED))
                            {
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = Convert.ToInt64(CalcPixelX).ToString();
                            }
                            else
                            {
                                CalcPixelX = System.Math.Truncate(CalcPixelX);
                                Str = (Convert.ToUInt64(CalcPixelX)).ToString();
                            }



                            // Each value is drawn 5 pixels left of its tick, counting leftward
                            // from the right end of the axis.
                            if (DisplayRange == 1)
                                pG.DrawString(Str, new Font("Arial", 7 * pG.PageScale), Sbrush, tx2 - tempYSideGap - (j * hmDist) / _bargraphMajorDivY - 5, LTextY);

                            if (DisplayDivisions == 1)
                                pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx2 - tempYSideGap - (j * hmDist) / _bargraphMajorDivY, Y1, tx2 - tempYSideGap - (j * hmDist) / _bargraphMajorDivY, Y2);
                            PXaxisdivarray[j] = (j * hmDist) / _bargraphMajorDivY;
                        }

                        // Minor ticks count leftward from the right end, in steps of the first
                        // division's width split into _bargraphMinorDivY parts.
                        xaratarnLen = PXaxisdivarray[1] - PXaxisdivarray[0];
                        xaratharnLen = xaratarnLen / _bargraphMinorDivY;
                        if (DisplayDivisions == 1)
                        {
                            for (j = 0; j < _bargraphMajorDivY; j++)
                            {
                                for (j1 = 0; j1 < _bargraphMinorDivY; j1++)
                                {
                                    if (j1 != (_bargraphMinorDivY - 1))
                                        pG.DrawLine((new Pen(Sbrush, _shapeLineWidth)), tx2 - tempYSideGap - xaratharnLen, Y3, tx2 - tempYSideGap - xaratharnLen, Y4);

                                    xaratharnLen = xaratharnLen + ((xaratarnLen) / _bargraphMinorDivY);
                                }
                            }
                        }

                        // The caption is drawn in the left margin at tx1 + 3, 20 pixels above the
                        // value row, with its box width taken from AxisLabelText.
                        if (AxisLabel == 1)
                        {
                            SizeXaxislbl = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", 8));
                            W = SizeXaxislbl.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb
                                              (CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1],
                                               CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            pG.FillRectangle(Ssbrush, tx1 + 3, LTextY - 20, W, 13);
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                 new SolidBrush(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1],
                                 CommonConstants.ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), tx1 + 3, LTextY - 20);

                            pG.DrawRectangle(new Pen(System.Drawing.Color.Transparent, _shapeLineWidth), tx1 + 3, LTextY - 20, W, 13);

                        }


                    }



                    con1 = 0;
                    Str = System.Convert.ToString(System.Math.Truncate((double)_bargraphMaxValY));

                    con1 = ty2 - SideGap - (ty1 + SideGap);
                    Length = Str.Length * 2;
                    // The caption stack starts at the same height as in style 2, offset by half of
                    // the leftover height ccroy, and each following caption moves up by one bar
                    // width plus one gap.
                    ccroy = _shapeHeight - tempXSideGap - _bargraphBarWidth - ((_bargraphNoofBar * BarGapWidth) + ((_bargraphNoofBar - 1) * BarWidth));
                    ptx = 0;
                    ptx = ty2 - tempXSideGap - _bargraphBarWidth - ((ccroy / 2));
                    //*******below display bar-Label ********
                    orginY = 13;
                    for (j = 0; j < _bargraphNoofBar; j++)
                    {
                        if (_bargraphXaxisLblCheck[j] == 1)
                        {
                            SizeXaxislbl = TextRenderer.MeasureText(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8));
                            W = SizeXaxislbl.Width - 3;
                            Ssbrush = new SolidBrush(Color.FromArgb(
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[j], 2]));

                            // Captions are drawn 3 pixels right of the vertical axis, inside the
                            // right margin.
                            pG.FillRectangle(Ssbrush, tx2 - tempYSideGap + 3, ptx, W, orginY);
                            pG.DrawString(_bargraphTextX[j][SimulationIndex], new Font("Arial", 8 * pG.PageScale),
                                    new SolidBrush(Color.FromArgb
                                     (CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 0],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 1],
                                     CommonConstants.ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[j], 2])), tx2 - tempYSideGap + 3, ptx);
                        }
                        ptx -= _bargraphBarWidth + _bargraphBargapWidth;
                    }
                    break;
                    #endregion

            }
        }

        #endregion

    }
}
