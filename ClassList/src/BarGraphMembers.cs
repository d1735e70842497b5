using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace ClassList
{
    /// <summary>Low and high value of a bar (or of the value axis) as stored in the file.</summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct FloatDataMultipleBarGraph
    {
        public float fData1;
        public float fData2;
    }

    /// <summary>Defaults and bar drawing of the multiple bar graph.</summary>
    public partial class BarGraph
    {
        /// <summary>Most bars a bar graph has; the per-bar arrays have this size.</summary>
        public const int MaximumBars = 16;
        /// <summary>Most languages a text has; the per-language arrays have this size.</summary>
        public const int MaximumLanguages = 9;

        /// <summary>
        /// One bar from 0 to 100 on a 0..100 axis with 5 major divisions, per-bar arrays sized
        /// for MaximumBars and one text slot per project language.
        /// </summary>
        private void SetDefaultProperties()
        {
            int languages = CommonConstants.LanguageIdList == null ? 1 : Math.Max(1, CommonConstants.LanguageIdList.Count);
            _bargraphNoofLang = Convert.ToInt16(languages);
            if (_bargraphNoofBar == 0)
                _bargraphNoofBar = 1;
            _bargraphIndirectTagAddress = new byte[MaximumBars, 6];
            _bargraphNodePort = new int[MaximumBars];
            _bargraphSizeCode = new int[MaximumBars];
            _bargraphActAdd = new int[MaximumBars];
            _bargraphBitNo = new int[MaximumBars];
            _bargraphreserved = new int[MaximumBars];
            _bargraphMinTagValue = new float[MaximumBars];
            _bargraphMaxTagValue = new float[MaximumBars];
            _bargraphTagid = new int[MaximumBars];
            _bargraphFillColorIndex = new int[MaximumBars];
            _bargraphBarLineColorIndex = new int[MaximumBars];
            _bargraphTopLeftX = new short[MaximumBars];
            _bargraphTopLeftY = new short[MaximumBars];
            _bargraphBottomRightX = new short[MaximumBars];
            _bargraphBottomRightY = new short[MaximumBars];
            _bargraphXaxisLblCheck = new byte[MaximumBars];
            _bargraphLabelXTextIndex = new int[MaximumBars];
            _bargraphBarLabelBackColor = new byte[MaximumBars];
            _bargraphSimulation = new double[MaximumBars];
            _bargraphTextX = new string[MaximumBars][];
            for (int i = 0; i < MaximumBars; i++)
            {
                _bargraphTagid[i] = CommonConstants.DefaultRegTagId;
                _bargraphMaxTagValue[i] = 100;
                _bargraphSimulation[i] = 50;
                _bargraphFillColorIndex[i] = 2 + i;
                _bargraphTextX[i] = new string[MaximumLanguages];
                for (int l = 0; l < MaximumLanguages; l++)
                    _bargraphTextX[i][l] = "Bar" + (i + 1);
            }
            _bargraphYaxisLabelText = new string[MaximumLanguages];
            for (int l = 0; l < MaximumLanguages; l++)
                _bargraphYaxisLabelText[l] = "";
            // Slots left null get the default label when the record size is computed.
            _bargraphLabelTextLength = new byte[MaximumLanguages];
            _bargraphLabelTextChar = new ushort[MaximumLanguages][];
            _bargraphLblCharOfFaceName = new short[0];
            _bargraphLblMappedFont = SystemFonts.DefaultFont;
            // The grid's label text takes no empty text; "Bar graph" is the one it shows for a text too long.
            if (_bargraphLableText == null) _bargraphLableText = "Bar graph";
            if (_bargraphLableFontFace == null) _bargraphLableFontFace = "";
            _bargraphMinValY = 0;
            _bargraphMaxValY = 100;
            _bargraphMajorDivY = 5;
            _bargraphMinorDivY = 1;
            if (_bargraphBarWidth == 0) _bargraphBarWidth = 10;
            if (_bargraphBargapWidth == 0) _bargraphBargapWidth = 5;
            _bargraphBGColor = 1;
        }

        /// <summary>Share of the axis range the simulated value of bar pBar fills, 0 to 1.</summary>
        private double BarFraction(int pBar)
        {
            double range = _bargraphMaxValY - _bargraphMinValY;
            if (range == 0 || _bargraphSimulation == null || pBar >= _bargraphSimulation.Length)
                return 0;
            return Math.Max(0, Math.Min(1, (_bargraphSimulation[pBar] - _bargraphMinValY) / range));
        }

        private Brush BarBrush(int pBar)
        {
            int[,] colors = CommonConstants.ProductDataInfo.ColorArray;
            int index = _bargraphFillColorIndex[pBar];
            if (colors == null || index < 0 || index >= colors.GetLength(0))
                return new SolidBrush(Color.Blue);
            return new SolidBrush(Color.FromArgb(colors[index, 0], colors[index, 1], colors[index, 2]));
        }

        /// <summary>
        /// Draws the label of the simulation language at the top of the bounds and starts the
        /// graph area below it (ty1 moves down by the label height).
        /// </summary>
        private void LabelCheck(Graphics pG)
        {
            if (!Convert.ToBoolean(_bargraphObjLabelCheck) || _bargraphLabelTextChar == null || _bargraphLabelTextChar.Length == 0)
                return;
            int lang = Math.Max(0, Math.Min(_bargraphSimulationIndex, _bargraphLabelTextChar.Length - 1));
            if (_bargraphLabelTextChar[lang] == null)
                return;
            Font font = _bargraphLblMappedFont ?? SystemFonts.DefaultFont;
            using (Brush brush = new SolidBrush(Color.Black))
                pG.DrawString(CommonConstants.UShortArrayToString(_bargraphLabelTextChar[lang]), font, brush, tx1 + 2, ty1);
            ty1 += font.Height;
        }

        /// <summary>Vertical bars growing upwards from the bottom of the graph area.</summary>
        private void DrawBottomToTop(Graphics pG)
        {
            int height = ty2 - ty1 - 2 * SideGap;
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                int x = tx1 + SideGap + i * (_bargraphBarWidth + _bargraphBargapWidth);
                int h = (int)(height * BarFraction(i));
                using (Brush brush = BarBrush(i))
                    pG.FillRectangle(brush, x, ty2 - SideGap - h, _bargraphBarWidth, h);
            }
        }

        /// <summary>Vertical bars growing downwards from the top of the graph area.</summary>
        private void DrawTopToBottom(Graphics pG)
        {
            int height = ty2 - ty1 - 2 * SideGap;
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                int x = tx1 + SideGap + i * (_bargraphBarWidth + _bargraphBargapWidth);
                using (Brush brush = BarBrush(i))
                    pG.FillRectangle(brush, x, ty1 + SideGap, _bargraphBarWidth, (int)(height * BarFraction(i)));
            }
        }

        /// <summary>Horizontal bars growing to the right from the left of the graph area.</summary>
        private void DrawLeftToRight(Graphics pG)
        {
            int width = tx2 - tx1 - 2 * SideGap;
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                int y = ty1 + SideGap + i * (_bargraphBarWidth + _bargraphBargapWidth);
                using (Brush brush = BarBrush(i))
                    pG.FillRectangle(brush, tx1 + SideGap, y, (int)(width * BarFraction(i)), _bargraphBarWidth);
            }
        }

        /// <summary>Horizontal bars growing to the left from the right of the graph area.</summary>
        private void DrawRightToLeft(Graphics pG)
        {
            int width = tx2 - tx1 - 2 * SideGap;
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                int y = ty1 + SideGap + i * (_bargraphBarWidth + _bargraphBargapWidth);
                int w = (int)(width * BarFraction(i));
                using (Brush brush = BarBrush(i))
                    pG.FillRectangle(brush, tx2 - SideGap - w, y, w, _bargraphBarWidth);
            }
        }

        /// <summary>
        /// Text-and-graphics products show the graph in black and white: the frame, the axis of
        /// DrawAxis_Mono and the bars as outlines filled to their value.
        /// </summary>
        private void Draw_MonoGraphics_Display(Graphics pG)
        {
            tx1 = Math.Min(_shapeTL.X, _shapeBR.X);
            ty1 = Math.Min(_shapeTL.Y, _shapeBR.Y);
            tx2 = Math.Max(_shapeTL.X, _shapeBR.X);
            ty2 = Math.Max(_shapeTL.Y, _shapeBR.Y);
            _shapeWidth = tx2 - tx1;
            _shapeHeight = ty2 - ty1;
            pG.FillRectangle(Brushes.White, tx1, ty1, _shapeWidth, _shapeHeight);
            if (Convert.ToBoolean(_bargraphBorder))
                pG.DrawRectangle(Pens.Black, tx1, ty1, _shapeWidth, _shapeHeight);
            DrawAxis_Mono(pG);
            int height = ty2 - ty1 - 2 * SideGap;
            for (int i = 0; i < _bargraphNoofBar; i++)
            {
                int x = tx1 + SideGap + i * (_bargraphBarWidth + _bargraphBargapWidth);
                int h = (int)(height * BarFraction(i));
                pG.DrawRectangle(Pens.Black, x, ty1 + SideGap, _bargraphBarWidth, height);
                pG.FillRectangle(Brushes.Black, x, ty2 - SideGap - h, _bargraphBarWidth, h);
            }
        }
    }
}
