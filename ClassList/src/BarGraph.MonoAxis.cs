/*
 * Draws the axis decoration of a bar graph onto a supplied Graphics: two axis lines, evenly spaced
 * scale values, major and minor tick marks, a caption box, and one text label per bar. A single
 * method picks one of four layouts from _bargraphStyle: horizontal or vertical bars, each with the
 * scale on one of two sides. It works entirely from instance state shared with the rest of the
 * partial class, such as the shape bounds tx1, ty1, tx2 and ty2, the range _bargraphMinValY to
 * _bargraphMaxValY, the division counts, the display switches and the palette indices. The
 * horizontal layouts also write tempYSideGap and tempXSideGap, margins reserved for bar labels and
 * the caption, and then read them back while drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using static ClassList.CommonConstants;
namespace ClassList
{
    public partial class BarGraph : Rectangular
    {
        /// <summary>
        /// Each scale value is built the same way: the range is split into _bargraphMajorDivY
        /// steps, the value is formatted according to _bargraphDataType, and its pixel offset along
        /// the axis is ix * length / _bargraphMajorDivY in integer arithmetic. When Axis is 1,
        /// _bargraphMajorDivY must be at least 1, because it is a divisor and StartPoint[1] is read
        /// afterwards. Scale, ticks and caption are drawn only when Axis is 1. Bar labels are drawn
        /// in every layout for each bar whose _bargraphXaxisLblCheck entry is 1. A style value
        /// matching no case draws nothing.
        /// </summary>
        private void DrawAxis_Mono(Graphics pG)
        {
            // Holds the pixel offset of each major division boundary from the axis start, so it
            // needs MajorDivY + 1 slots. Only the first two entries are read back, to get the
            // major spacing used for minor ticks.
            int[] StartPoint = new int[_bargraphMajorDivY + 1];
            // The axis-caption blocks below run only while AxisLabel is 1.
            int xValueOne;
            int xValueTwo;
            int yValueOne;
            int yValueTwo;
            int textpos;
            // flag becomes 1 once any bar has its label enabled, and maxlen tracks the widest such
            // label in pixels. Both matter only to the two horizontal layouts.
            byte flag = 0;
            int maxlen = 0;
            Size labelX_size;
            int ix;
            string lblText;
            switch (_bargraphStyle)
            {
                // Horizontal bars with the scale along the bottom, running left to right from min
                // to max. Bar labels sit in a left margin and the caption sits at the right end of
                // the axis.
                case (int)BarGraphStyle.HorizontalBarWithYAxisScale:
                    // Everything axis-related is skipped unless Axis is 1. The bar-label loop
                    // after this block still runs.
                    if (Axis == 1)
                    {
                        // In this layout these four hold y positions. Major ticks reach 3 px above
                        // and below the axis line at ty2 - SideGap, and minor ticks reach 1 px.
                        // textpos is 8 px below the axis line.
                        xValueOne = ty2 - SideGap - 3;
                        xValueTwo = ty2 - SideGap + 3;
                        yValueOne = ty2 - SideGap - 1;
                        yValueTwo = ty2 - SideGap + 1;
                        textpos = xValueTwo + 5;
                        // Measures every enabled bar label at 8pt Arial to size the left margin.
                        // If no label is enabled, tempYSideGap keeps whatever value it already
                        // held.
                        for (ix = 0; ix < _bargraphNoofBar; ix++)
                        {
                            if ((_bargraphXaxisLblCheck[ix] == 1))
                            {
                                flag = 1;
                                // Bar texts are indexed first by bar and then by SimulationIndex,
                                // the same index used to pick the caption text.
                                labelX_size = TextRenderer.MeasureText(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8));
                                if ((labelX_size.Width > maxlen))
                                {
                                    maxlen = labelX_size.Width;
                                }
                            }
                        }
                        if ((flag == 1))
                        {
                            // For a widest label of 40 px, the vertical axis moves to tx1 + 43,
                            // which leaves room for labels drawn from tx1 + 3.
                            tempYSideGap = maxlen + 3;
                        }
                        // The right margin is the caption width plus 3 px, so the horizontal axis
                        // stops short of where the caption box is drawn.
                        Size ylabel_size = TextRenderer.MeasureText(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8));
                        tempXSideGap = ylabel_size.Width + 3;
                        // ColorArray rows hold red, green and blue in columns 0 to 2. This one
                        // brush paints the axes, the ticks and the scale values.
                        SolidBrush sBrush = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisColor, 2]));
                        // Draws the bottom axis from the left margin to the caption margin, then
                        // the vertical axis up the left margin from ty1 + SideGap down to the
                        // bottom axis.
                        pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx1 + tempYSideGap, ty2 - SideGap, tx2 - tempXSideGap, ty2 - SideGap);
                        pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx1 + tempYSideGap, ty1 + SideGap, tx1 + tempYSideGap, ty2 - SideGap);
                        // Usable axis length in pixels. For example, tx1 = 0, tx2 = 300,
                        // tempYSideGap = 43 and tempXSideGap = 57 give 200.
                        int lWide = (tx2 - tempXSideGap) - (tx1 + tempYSideGap);
                        // The loop is inclusive, so MajorDivY divisions produce MajorDivY + 1
                        // scale values, from the minimum at ix = 0 to the maximum at ix =
                        // MajorDivY.
                        for (ix = 0; (ix <= _bargraphMajorDivY); ix++)
                        {
                            double xAxisValue;
                            if ((ix == 0))
                            {
                                // For BCD data the hex digits of the stored value are read as a
                                // decimal number, so a raw value 0x25 is labelled 25. This first
                                // conversion is not wrapped in a try, so a hex digit A to F in the
                                // minimum throws out of the method.
                                if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)))
                                {
                                    xAxisValue = Convert.ToDouble((Conversion.Hex(_bargraphMinValY)));
                                }
                                else { xAxisValue = Math.Truncate(_bargraphMinValY);}
                            }
                            else
                            {
                                if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)))
                                {
                                    try
                                    {
                                        // Interpolates in decoded BCD units as min + ix * (max -
                                        // min) / MajorDivY. For example, min 10, max 50 and 4
                                        // divisions give 10, 20, 30, 40, 50. The float result goes
                                        // through a string and is parsed back to double. Any
                                        // failure, such as a non-decimal hex digit, puts 99999999
                                        // on the scale instead.
                                        xAxisValue = Double.Parse(((Convert.ToSingle((Conversion.Hex(_bargraphMinValY))) + ((ix) * (Convert.ToSingle((Conversion.Hex(_bargraphMaxValY))) - Convert.ToSingle((Conversion.Hex(_bargraphMinValY)))) / _bargraphMajorDivY)).ToString()));
                                    }
                                    catch (Exception e) { xAxisValue = 99999999; }
                                }
                                else
                                {
                                    // Non-BCD steps are computed in single precision and are not
                                    // truncated here, so a FLOAT scale can show fractions. For
                                    // example, min 0, max 10 and 4 divisions give 0, 2.5, 5, 7.5,
                                    // 10.
                                    xAxisValue = (Convert.ToSingle(_bargraphMinValY) + (ix) * Convert.ToSingle((_bargraphMaxValY - _bargraphMinValY)) / _bargraphMajorDivY);
                                }
                            }
                            // xValue starts as the default ToString text and is then replaced by a
                            // format chosen from _bargraphDataType. The HEXADECIMAL branch uses
                            // Conversion.Hex, which rounds to a whole number before formatting.
                            String xValue = xAxisValue.ToString();
                            if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)))
                            {
                                // Convert.ToInt32 rounds, so the equality holds only for whole
                                // values, which then get .0 appended. A value outside the Int32
                                // range throws OverflowException.
                                int ec = Convert.ToInt32(xAxisValue);
                                if ((xAxisValue == ec)) xValue = xValue + ".0";
                                // Keeps at most one digit after the point. For "12.345" the point
                                // is at index 2, temp is 3, and Remove(4) leaves "12.3". "12.0" is
                                // already short enough and stays unchanged.
                                int temp = xValue.IndexOf('.') + 1;
                                if (temp < xValue.Length - 1) xValue = xValue.Remove(temp + 1);
                            }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))) { xValue = Conversion.Hex(xAxisValue); }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED)))
                            {
                                // SIGNED values are cut toward zero, so -2.7 is labelled -2.
                                xAxisValue = Math.Truncate(xAxisValue);
                                long ex = Convert.ToInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            else
                            {
                                // Every remaining data type, BCD included, is shown as an unsigned
                                // whole number. Convert.ToUInt64 throws OverflowException on a
                                // negative value, so this path needs a non-negative range.
                                xAxisValue = Math.Truncate(xAxisValue);
                                ulong ex = Convert.ToUInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            // Each value is placed 5 px left of its tick and 5 px above textpos,
                            // which is 3 px below the axis line. It is drawn at 7 * PageScale
                            // points.
                            if ((DisplayRange == 1))
                                pG.DrawString(xValue, new Font("Arial", 7f * pG.PageScale), sBrush, tx1 + tempYSideGap + (ix) * lWide / _bargraphMajorDivY - 5, textpos - 5);
                            // Major ticks are 6 px vertical strokes at the same x offset as each
                            // scale value.
                            if ((DisplayDivisions == 1)) pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx1 + tempYSideGap + ix * (lWide) / _bargraphMajorDivY, xValueOne, tx1 + tempYSideGap + ix * lWide / _bargraphMajorDivY, xValueTwo);
                            // Multiplying before dividing keeps rounding from accumulating. For
                            // example, lWide 203 over 4 divisions gives offsets 0, 50, 101, 152,
                            // 203.
                            StartPoint[ix] = (ix) * (lWide) / _bargraphMajorDivY;
                        }
                        // val is the pixel width of the first major division and is used as the
                        // spacing for all of them. val2 is the running offset of the next minor
                        // tick from the axis start.
                        float val = StartPoint[1] - StartPoint[0];
                        float val2 = (val / _bargraphMinorDivY);
                        if (DisplayDivisions == 1)
                        {
                            for (ix = 0; (ix < _bargraphMajorDivY); ix++)
                            {
                                for (int j = 0; j < _bargraphMinorDivY; j++)
                                {
                                    // val2 advances continuously across all major divisions. The
                                    // last minor step in each division is skipped because it lands
                                    // on the next major tick. With val 50 and 5 minor divisions,
                                    // ticks fall at 10, 20, 30, 40, then 60, 70, and so on.
                                    if ((j != _bargraphMinorDivY - 1)) pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx1 + tempYSideGap + val2, yValueOne, tx1 + tempYSideGap + val2, yValueTwo);
                                    val2 = val2 + (val / _bargraphMinorDivY);
                                }
                            }
                        }
                        if ((AxisLabel == 1))
                        {
                            // The box width comes from measuring AxisLabelText, while the text
                            // drawn into it is _bargraphYaxisLabelText for the current
                            // SimulationIndex.
                            Size labelsize = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", 8));
                            int sizeX = labelsize.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            // The box sits just right of the axis end, 2 px into the caption
                            // margin. Its top is 17 px above the axis line (textpos - 25) and it
                            // is 13 px tall.
                            pG.FillRectangle(texBgColor, tx2 - tempXSideGap + 2, textpos - 25, sizeX, (13));
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8 * pG.PageScale), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), tx2 - tempXSideGap + 2, textpos - 25);
                            // The outline pen is transparent, so this rectangle leaves no visible
                            // mark.
                            pG.DrawRectangle(new Pen(Color.Transparent, _shapeLineWidth), tx2 - (tempXSideGap) + 2, textpos - 25, sizeX, (13));

                        }

                    }
                    // temop, newValue and fs are declared in this case, but C# scopes them to the
                    // whole switch block. The later cases reuse them after assigning them again.
                    int temop = 0;
                    string max = Convert.ToString(Math.Truncate(_bargraphMaxValY));
                    int tempvalue = max.Length * 2;
                    // Height left after the caption margin, one bar width, and the bar gaps and
                    // widths. Half of it is used to centre the bar stack vertically. This code
                    // runs even when Axis is not 1, and then it uses whatever value tempXSideGap
                    // already holds.
                    int freeHeight = _shapeHeight - (tempXSideGap) - (_bargraphBarWidth) - ((_bargraphNoofBar) * (BarGapWidth) + (_bargraphNoofBar - 1) * (BarWidth));
                    int newValue = 0;
                    // newValue is the top of the lowest bar. Each label is drawn half a bar width
                    // below that, at tx1 + 3 inside the left margin.
                    newValue = ty2 - tempXSideGap - _bargraphBarWidth - (freeHeight / 2) + 1;
                    int fs = 13;
                    for (ix = 0; ix < _bargraphNoofBar; ix++)
                    {
                        if ((_bargraphXaxisLblCheck[ix] == 1))
                        {
                            labelX_size = TextRenderer.MeasureText(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8));
                            int sizeX = labelX_size.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 0], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 1], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 2]));
                            // The background box is 3 px narrower than the measured text and a
                            // fixed 13 px tall.
                            pG.FillRectangle(texBgColor, tx1 + (3), newValue + (_bargraphBarWidth) / 2, sizeX, (fs));
                            pG.DrawString(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8 * pG.PageScale), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 0], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 1], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 2])), tx1 + 3, newValue + _bargraphBarWidth / 2);
                        }
                        // Steps up by one bar width plus one gap per bar, so bar 0 is the lowest
                        // and later bars stack upward.
                        newValue = newValue - _bargraphBarWidth - _bargraphBargapWidth;
                    }
                    break;
                // Vertical bars with the scale in a left margin, values increasing downward from
                // the top axis line, and bar labels along the top edge at ty1.
                case (int)BarGraphStyle.VerticalBarWithYAxisScale:
                    lblText = "";
                    // Picks the longer of the untruncated max and min texts, then keeps only its
                    // whole part. This text sizes the left margin for the scale values.
                    if (_bargraphMaxValY.ToString().Length >= _bargraphMinValY.ToString().Length) { lblText = Convert.ToString(Math.Truncate(_bargraphMaxValY)); }
                    else { lblText = Convert.ToString(Math.Truncate(_bargraphMinValY)); }
                    // temop is the left margin: 4 px per character, 4 more for FLOAT, and 15 more
                    // beyond seven characters. For a range up to 1000 that is 16 px, or 20 for
                    // FLOAT.
                    temop = (lblText.Length * 4);
                    if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)) temop = temop + 4;
                    if (lblText.Length > 7) temop = temop + 15;
                    if (Axis == 1)
                    {
                        // Here the four values are x positions. Major ticks span 3 px either side
                        // of the vertical axis at tx1 + SideGap + temop, and minor ticks span 1
                        // px. textpos works out to tx1 + SideGap - 28 whatever temop is.
                        xValueOne = tx1 + SideGap - 3 + (temop);
                        xValueTwo = tx1 + SideGap + 3 + (temop);
                        yValueOne = tx1 + SideGap - 1 + (temop);
                        yValueTwo = tx1 + SideGap + 1 + (temop);
                        textpos = xValueOne - 25 - temop;
                        // Axis length between the top and bottom insets, which both use SideGap.
                        int lng = ty2 - SideGap - (ty1 + SideGap);
                        SolidBrush sBrush = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisColor, 2]));
                        // The horizontal axis runs along the top at ty1 + SideGap out to tx2 - 5.
                        // The vertical axis runs down the left margin.
                        pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), tx1 + SideGap + (temop), ty1 + SideGap, tx2 - 5, ty1 + SideGap);
                        pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), tx1 + SideGap + (temop), ty1 + SideGap, tx1 + SideGap + (temop), ty2 - SideGap);
                        for (ix = 0; ix <= _bargraphMajorDivY; ix++)
                        {
                            double xAxisValue = 0;
                            String xValue = "";
                            if (ix == 0)
                            {
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD))
                                {
                                    xAxisValue = Convert.ToDouble((Conversion.Hex(_bargraphMinValY)));
                                }
                                else { xAxisValue = Math.Truncate(_bargraphMinValY); }
                            }
                            else
                            {
                                if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)))
                                {
                                    try
                                    { xAxisValue = Double.Parse(((Convert.ToSingle((Conversion.Hex(_bargraphMinValY))) + ((ix) * (Convert.ToSingle((Conversion.Hex(_bargraphMaxValY))) - Convert.ToSingle((Conversion.Hex(_bargraphMinValY)))) / _bargraphMajorDivY)).ToString())); ; }
                                    catch (Exception e) { xAxisValue = 99999999; }
                                }
                                else
                                { xAxisValue = Math.Truncate(Convert.ToSingle(_bargraphMinValY) + (ix) * ((Convert.ToSingle(_bargraphMaxValY) - Convert.ToSingle(_bargraphMinValY)) / _bargraphMajorDivY)); }
                            }
                            xValue = xAxisValue.ToString();
                            // Non-BCD values are already truncated above, so a FLOAT scale here
                            // shows whole numbers with .0 appended; for example, 12.7 becomes
                            // 12.0.
                            if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)))
                            {
                                int ec = Convert.ToInt32(xAxisValue);
                                if ((xAxisValue == ec)) xValue = xValue + ".0";
                            }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))) { xValue = Conversion.Hex(xAxisValue); }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED)))
                            {
                                xAxisValue = Math.Truncate(xAxisValue);
                                long ex = Convert.ToInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            else
                            {
                                xAxisValue = Math.Truncate(xAxisValue);
                                ulong ex = Convert.ToUInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            // Scale text is drawn at tx1 + 1, 5 px above each division's y
                            // position, so the minimum is at the top.
                            if (DisplayRange == 1) pG.DrawString(xValue, new Font("Arial", 7f * pG.PageScale), sBrush, tx1 + 1, ty1 + SideGap + (ix) * lng / _bargraphMajorDivY - 5);
                            // Major ticks are 6 px horizontal strokes at each division's y
                            // position.
                            if (DisplayDivisions == 1) pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), xValueOne, ty1 + (SideGap) + (ix) * (lng) / _bargraphMajorDivY, xValueTwo, ty1 + (SideGap) + (ix) * (lng) / _bargraphMajorDivY);
                            StartPoint[ix] = (ix) * (lng) / _bargraphMajorDivY;
                        }
                        float val = StartPoint[1] - StartPoint[0];
                        float val2 = (val / _bargraphMinorDivY);
                        if (DisplayDivisions == 1)
                        {
                            for (ix = 0; (ix < _bargraphMajorDivY); ix++)
                            {
                                for (int j = 0; j < _bargraphMinorDivY; j++)
                                {
                                    // Minor ticks use the same continuous stepping as the first
                                    // layout, measured downward from ty1 + SideGap.
                                    if ((j != _bargraphMinorDivY - 1)) pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), yValueOne, ty1 + (SideGap) + val2, yValueTwo, ty1 + (SideGap) + val2);
                                    val2 = val2 + (val / _bargraphMinorDivY);
                                }
                            }
                        }
                        if (AxisLabel == 1)
                        {
                            // This layout measures the caption at the scaled font size, unlike the
                            // horizontal layouts.
                            Size labelsize = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", (8 * pG.PageScale)));
                            int sizeX = labelsize.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            // The caption box sits near the bottom-left corner, 18 px above ty2
                            // and 5 px right of textpos.
                            pG.FillRectangle(texBgColor, textpos + 5, ty2 - 18, sizeX, (15));
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", (8 * pG.PageScale)), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), textpos + 5, ty2 - 18);
                            pG.DrawRectangle(new Pen(Color.Transparent, _shapeLineWidth), textpos, ty2 - 15, sizeX, (10));
                        }
                    }
                    int temop2 = 0;
                    temop2 = tx2 - SideGap - (tx1 + SideGap);
                    // Estimated width of the bar row. lblText.Length is added here as a plain
                    // pixel count.
                    int barSpan = SideGap + lblText.Length + (_bargraphNoofBar) * (BarGapWidth) + (_bargraphNoofBar - 1) * (BarWidth);
                    // diff is the horizontal space left over. For example, _shapeWidth 300,
                    // barSpan 120, bar width 20 and temop 16 give diff 144.
                    int diff = _shapeWidth - (barSpan + _bargraphBarWidth + (temop));
                    newValue = 0;
                    // When diff exceeds SideGap, the first label is shifted by half of diff to
                    // centre the row. With diff 144 it starts at tx1 + SideGap + 72 + 11.
                    // Otherwise it starts half a bar width in from the margin.
                    if (diff > SideGap) newValue = tx1 + SideGap + (diff / 2) + (temop - 5);
                    else newValue = tx1 + SideGap + (_bargraphBarWidth) / 2 + (temop - 5);
                    fs = 13;
                    for (ix = 0; ix < _bargraphNoofBar; ix++)
                    {
                        if ((_bargraphXaxisLblCheck[ix] == 1))
                        {
                            labelX_size = TextRenderer.MeasureText(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8));
                            int sizeX = labelX_size.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 0], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 1], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 2]));
                            // Each label is drawn at the top edge, ty1, with no filled background
                            // box in this layout.
                            pG.DrawString(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8 * pG.PageScale), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 0], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 1], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 2])), newValue, ty1);
                        }
                        // Labels step right by one bar width plus one gap, so bar 0 is the
                        // leftmost.
                        newValue = newValue + _bargraphBarWidth + _bargraphBargapWidth;
                    }

                    break;
                // Same left-margin sizing as the previous layout, but mirrored vertically. The
                // horizontal axis runs along the bottom, and values grow upward from the minimum
                // at ty2 - SideGap.
                case (int)BarGraphStyle.VerticalBarWithoutYAxisScale:
                    lblText = "";
                    if (_bargraphMaxValY.ToString().Length >= _bargraphMinValY.ToString().Length) { lblText = Convert.ToString(Math.Truncate(_bargraphMaxValY)); }
                    else { lblText = Convert.ToString(Math.Truncate(_bargraphMinValY)); }
                    temop = (lblText.Length * 4);
                    if (_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)) temop = temop + 4;
                    if (lblText.Length > 7) temop = temop + 15;
                    if (Axis == 1)
                    {
                        xValueOne = tx1 + SideGap - 3 + (temop);
                        xValueTwo = tx1 + SideGap + 3 + (temop);
                        yValueOne = tx1 + SideGap - 1 + (temop);
                        yValueTwo = tx1 + SideGap + 1 + (temop);
                        textpos = xValueOne - 25 - temop;
                        SolidBrush sBrush = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisColor, 2]));
                        // Draws the bottom axis out to tx2 - 5 and the vertical axis down the left
                        // margin to meet it.
                        pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), tx1 + SideGap + (temop), ty2 - SideGap, tx2 - 5, ty2 - SideGap);
                        pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), tx1 + SideGap + (temop), ty1 + SideGap, tx1 + SideGap + (temop), ty2 - SideGap);
                        int lng = ty2 - SideGap - (ty1 + SideGap);
                        for (ix = 0; ix <= _bargraphMajorDivY; ix++)
                        {
                            double xAxisValue = 0;
                            String xValue = "";
                            if (ix == 0)
                            {
                                if (_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD))
                                {
                                    xAxisValue = Convert.ToDouble((Conversion.Hex(_bargraphMinValY)));
                                }
                                else { xAxisValue = Math.Truncate(_bargraphMinValY); }
                            }
                            else
                            {
                                if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)))
                                {
                                    try
                                    { xAxisValue = Double.Parse(((Convert.ToSingle((Conversion.Hex(_bargraphMinValY))) + ((ix) * (Convert.ToSingle((Conversion.Hex(_bargraphMaxValY))) - Convert.ToSingle((Conversion.Hex(_bargraphMinValY)))) / _bargraphMajorDivY)).ToString())); ; }
                                    catch (Exception e) { xAxisValue = 99999999; }
                                }
                                else
                                {
                                    xAxisValue = Math.Truncate(Convert.ToSingle(_bargraphMinValY) + (ix) * ((Convert.ToSingle(_bargraphMaxValY) - Convert.ToSingle(_bargraphMinValY)) / _bargraphMajorDivY));
                                }
                            }
                            xValue = xAxisValue.ToString();
                            if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)))
                            {
                                // Uses Convert.ToInt32 for the whole-number test, as the other
                                // layouts do, so a negative value is accepted.
                                int ec = Convert.ToInt32(xAxisValue);
                                if ((xAxisValue == ec)) xValue = xValue + ".0";
                            }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))) { xValue = Conversion.Hex(xAxisValue); }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED)))
                            {
                                xAxisValue = Math.Truncate(xAxisValue);
                                long ex = Convert.ToInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            else
                            {
                                xAxisValue = Math.Truncate(xAxisValue);
                                ulong ex = Convert.ToUInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            // Positions are measured up from the bottom axis, so ix = 0 (the
                            // minimum) sits at ty2 - SideGap and ix = MajorDivY sits at ty1 +
                            // SideGap.
                            if (DisplayRange == 1) pG.DrawString(xValue, new Font("Arial", 7f * pG.PageScale), sBrush, tx1 + 2, ty2 - SideGap - (ix) * lng / _bargraphMajorDivY - 5);
                            if (DisplayDivisions == 1) pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), xValueOne, ty2 - SideGap - (ix) * (lng) / _bargraphMajorDivY, xValueTwo, ty2 - SideGap - (ix) * lng / _bargraphMajorDivY);
                            StartPoint[ix] = (ix) * (lng) / _bargraphMajorDivY;
                        }
                        float val = StartPoint[1] - StartPoint[0];
                        float val2 = (val / _bargraphMinorDivY);
                        if (DisplayDivisions == 1)
                        {
                            for (ix = 0; (ix < _bargraphMajorDivY); ix++)
                            {
                                for (int j = 0; j < _bargraphMinorDivY; j++)
                                {
                                    // Minor ticks step upward from the bottom axis, with every
                                    // last step of a division skipped as in the other layouts.
                                    if ((j != _bargraphMinorDivY - 1)) pG.DrawLine(new Pen((Brush)sBrush, _shapeLineWidth), yValueOne, ty2 - SideGap - val2, yValueTwo, ty2 - SideGap - val2);
                                    val2 = val2 + (val / _bargraphMinorDivY);
                                }
                            }
                        }
                        if (AxisLabel == 1)
                        {
                            Size labelsize = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", (8 * pG.PageScale)));
                            int sizeX = labelsize.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            // The caption box sits in the top-left area at ty1 + 5, starting 3 px
                            // right of textpos.
                            pG.FillRectangle(texBgColor, textpos + 3, ty1 + 5, sizeX, 13);
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", (8 * pG.PageScale)), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), textpos + 3, ty1 + 5);
                            pG.DrawRectangle(new Pen(Color.Transparent, _shapeLineWidth), textpos + 3, ty1 + 3, sizeX, (10));
                        }
                    }
                    int temop3 = 0;
                    temop3 = tx2 - SideGap - (tx1 + SideGap);
                    int temp1 = SideGap + lblText.Length + (_bargraphNoofBar) * (BarGapWidth) + (_bargraphNoofBar - 1) * (BarWidth);
                    // Uses the same centring rule as the previous layout to place the first bar
                    // label.
                    int diff3 = _shapeWidth - (temp1 + _bargraphBarWidth + (temop));
                    newValue = 0;
                    if (diff3 > SideGap) newValue = tx1 + SideGap + (diff3 / 2) + (temop - 5);
                    else newValue = tx1 + SideGap + (_bargraphBarWidth) / 2 + (temop - 5);
                    int fs1 = 15;
                    for (ix = 0; ix < _bargraphNoofBar; ix++)
                    {
                        if ((_bargraphXaxisLblCheck[ix] == 1))
                        {
                            labelX_size = TextRenderer.MeasureText(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8));
                            int sizeX = labelX_size.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 0], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 1], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 2]));
                            // Bar labels run along the bottom edge at ty2 - 12 in 7pt text,
                            // stepping right per bar.
                            pG.DrawString(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 7 * pG.PageScale), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 0], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 1], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 2])), newValue, ty2 - 12);
                        }
                        newValue = newValue + _bargraphBarWidth + _bargraphBargapWidth;
                    }
                    break;
                // Horizontal bars mirrored left to right. The vertical axis is on the right at tx2
                // - tempYSideGap, scale values run leftward from the minimum at that axis, bar
                // labels sit in the right margin, and the caption sits at the left.
                case (int)BarGraphStyle.HorizontalBarWithoutYAxisScale:
                    if (Axis == 1)
                    {
                        // Unlike the first layout, the margins swap sides here: tempYSideGap is
                        // the right margin for bar labels and tempXSideGap is the left margin for
                        // the caption.
                        flag = 0;
                        maxlen = 0;
                        for (ix = 0; ix < _bargraphNoofBar; ix++)
                        {
                            if ((_bargraphXaxisLblCheck[ix] == 1))
                            {
                                flag = 1;
                                labelX_size = TextRenderer.MeasureText(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8));
                                if ((labelX_size.Width > maxlen))
                                {
                                    maxlen = labelX_size.Width;
                                }
                            }
                        }
                        // If no label is enabled, tempYSideGap keeps its previous value.
                        if ((flag == 1)) tempYSideGap = maxlen + 3;
                        Size ylabel_size = TextRenderer.MeasureText(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8));
                        tempXSideGap = ylabel_size.Width + 3;
                        xValueOne = ty2 - SideGap - 3;
                        xValueTwo = ty2 - SideGap + 3;
                        yValueOne = ty2 - SideGap - 1;
                        yValueTwo = ty2 - SideGap + 1;
                        textpos = xValueTwo + 5;
                        SolidBrush sBrush = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[(int)_bargraphYaxisColor, 0], ProductDataInfo.ColorArray[(int)_bargraphYaxisColor, 1], ProductDataInfo.ColorArray[(int)_bargraphYaxisColor, 2]));
                        // The bottom axis spans from the caption margin to the right margin, and
                        // the vertical axis rises along the right margin.
                        pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx1 + tempXSideGap, ty2 - SideGap, tx2 - tempYSideGap, ty2 - SideGap);
                        pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx2 - tempYSideGap, ty2 - SideGap, tx2 - tempYSideGap, ty1 + SideGap);
                        int lWide = (tx2 - tempYSideGap) - (tx1 + tempXSideGap);
                        for (ix = 0; ix <= _bargraphMajorDivY; ix++)
                        {
                            double xAxisValue;
                            // The non-BCD minimum is taken as a single-precision value without
                            // truncation. For example, a FLOAT minimum of 1.25 becomes "1.25",
                            // fails the whole-number test, and is trimmed to "1.2".
                            if ((ix == 0)) { if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD))) { xAxisValue = Convert.ToDouble((Conversion.Hex(_bargraphMinValY))); } else { xAxisValue = Convert.ToSingle(_bargraphMinValY); } }
                            else
                            {
                                if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.BCD)))
                                {
                                    try
                                    {
                                        // Same BCD interpolation and 99999999 fallback as the
                                        // first layout.
                                        xAxisValue = Double.Parse(((Convert.ToSingle((Conversion.Hex(_bargraphMinValY))) + ((ix) * (Convert.ToSingle((Conversion.Hex(_bargraphMaxValY))) - Convert.ToSingle((Conversion.Hex(_bargraphMinValY)))) / _bargraphMajorDivY)).ToString()));
                                    }
                                    catch (Exception e) { xAxisValue = 99999999; }
                                }
                                else
                                { xAxisValue = (Convert.ToSingle(_bargraphMinValY) + (ix * Convert.ToSingle(_bargraphMaxValY - _bargraphMinValY) / _bargraphMajorDivY)); }
                            }
                            String xValue = xAxisValue.ToString();
                            if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.FLOAT)))
                            {
                                int ec = Convert.ToInt32(xAxisValue);
                                if ((xAxisValue == ec)) xValue = xValue + ".0";
                                // Same one-digit trim as the first layout. Whole values keep their
                                // appended .0.
                                int temp = xValue.IndexOf('.') + 1;
                                if (temp < xValue.Length - 1) xValue = xValue.Remove(temp + 1);
                            }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.HEXADECIMAL))) { xValue = Conversion.Hex(xAxisValue); }
                            else if ((_bargraphDataType == Convert.ToByte(ClassList.DataType.SIGNED)))
                            {
                                xAxisValue = Math.Truncate(xAxisValue);
                                long ex = Convert.ToInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            else
                            {
                                xAxisValue = Math.Truncate(xAxisValue);
                                ulong ex = Convert.ToUInt64(xAxisValue);
                                xValue = ex.ToString();
                            }
                            // x positions step leftward from the right-hand axis as tx2 -
                            // tempYSideGap - ix * lWide / MajorDivY.
                            if ((DisplayRange == 1))
                                pG.DrawString(xValue, new Font("Arial", 7f * pG.PageScale), sBrush, tx2 - tempYSideGap - (ix) * lWide / _bargraphMajorDivY - 5, textpos - 5);
                            if ((DisplayDivisions == 1)) pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx2 - tempYSideGap - ix * (lWide) / _bargraphMajorDivY, xValueOne, tx2 - tempYSideGap - ix * lWide / _bargraphMajorDivY, xValueTwo);
                            StartPoint[ix] = (ix) * (lWide) / _bargraphMajorDivY;
                        }
                        float val = StartPoint[1] - StartPoint[0];
                        float val2 = (val / _bargraphMinorDivY);
                        if (DisplayDivisions == 1)
                        {
                            for (ix = 0; (ix < _bargraphMajorDivY); ix++)
                            {
                                for (int j = 0; j < _bargraphMinorDivY; j++)
                                {
                                    // Minor ticks step leftward from the right-hand axis.
                                    if ((j != _bargraphMinorDivY - 1)) pG.DrawLine(new Pen(sBrush, _shapeLineWidth), tx2 - tempYSideGap - val2, yValueOne, tx2 - tempYSideGap - val2, yValueTwo);
                                    val2 = val2 + (val / _bargraphMinorDivY);
                                }
                            }
                        }
                        if ((AxisLabel == 1))
                        {
                            Size labelsize = TextRenderer.MeasureText(AxisLabelText, new Font("Arial", 8));
                            int sizeX = labelsize.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextbgColor, 2]));
                            // The caption box is placed at tx1 + 3, 12 px above the axis line
                            // (textpos - 20), in the left margin sized from the caption text.
                            pG.FillRectangle(texBgColor, tx1 + 3, textpos - 20, sizeX, 13);
                            pG.DrawString(_bargraphYaxisLabelText[SimulationIndex], new Font("Arial", 8f * pG.PageScale), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 0], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 1], ProductDataInfo.ColorArray[_bargraphYaxisLblTextColor, 2])), tx1 + 3, textpos - 20);
                            pG.DrawRectangle(new Pen(Color.Transparent, _shapeLineWidth), tx1 + 3, textpos - 20, sizeX, (13));
                        }
                    }
                    temop = 0;
                    temop = ty2 - SideGap - (ty1 + SideGap);
                    string max1 = Convert.ToString(Math.Truncate(_bargraphMaxValY));
                    int temvalue1 = max1.Length * 2;
                    // Same vertical centring as the first layout. newValue1 is the top of the
                    // lowest bar, and this block also runs when Axis is not 1.
                    int lng1 = _shapeHeight - (tempXSideGap) - (_bargraphBarWidth) - ((_bargraphNoofBar) * (BarGapWidth) + (_bargraphNoofBar - 1) * (BarWidth));
                    int newValue1 = 0;
                    newValue1 = ty2 - tempXSideGap - _bargraphBarWidth - (lng1 / 2) + 1;
                    fs = 13;
                    for (ix = 0; ix < _bargraphNoofBar; ix++)
                    {
                        if ((_bargraphXaxisLblCheck[ix] == 1))
                        {
                            labelX_size = TextRenderer.MeasureText(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8));
                            int sizeX = labelX_size.Width - 3;
                            SolidBrush texBgColor = new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 0], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 1], ProductDataInfo.ColorArray[_bargraphBarLabelBackColor[ix], 2]));
                            // Labels start 3 px right of the right-hand axis, inside the margin
                            // sized from the widest enabled label.
                            pG.FillRectangle(texBgColor, tx2 - tempYSideGap + 3, newValue1 + (_bargraphBarWidth) / 2, sizeX, (fs));
                            pG.DrawString(_bargraphTextX[ix][SimulationIndex], new Font("Arial", 8f * pG.PageScale), new SolidBrush(Color.FromArgb(ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 0], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 1], ProductDataInfo.ColorArray[_bargraphLabelXTextIndex[ix], 2])), tx2 - tempYSideGap + 3, newValue1 + _bargraphBarWidth / 2);
                        }
                        // Steps up by one bar plus one gap, so bar 0 is the lowest.
                        newValue1 = newValue1 - _bargraphBarWidth - _bargraphBargapWidth;
                    }
                    break;
            }
        }
    }
}
