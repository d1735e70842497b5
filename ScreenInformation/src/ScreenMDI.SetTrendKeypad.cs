/*
 * Copies values edited in the property grid back into the selected screen object, for trend
 * objects and ASCII keypad objects, and rebuilds the error and warning list. Each setter reads a
 * properties object from _screenMDIObjects at one index and writes into the drawn object at
 * another index of _screenMDIObjectList. Geometry is handled first: the old corners are saved, the
 * grid's corners are applied, and then the grid's Size and corners are reconciled. Both setters
 * share the form field _screenMDIBitWizLangChange, which they raise when the language index
 * changes and clear before returning; the trend setter reads it to decide whether to store label
 * text. DisplayErrorsAndWarnings resets the sorter and counters, walks
 * _screenMDIErrorListErrorsList to add one row per reported entry, and then writes the error and
 * warning totals to the toolbar.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Text;
using System.Configuration;
using Microsoft.VisualBasic;

using ClassList;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        #region  Property grid object changed

        /// <summary>
        /// Reads the TrendProperties at pPropertyGridObjectIndex and writes it into the object at
        /// pSelectedObjIndex, which is cast in turn to Shape, Rectangular and Trend, so that object
        /// must be all three or an InvalidCastException is thrown. The order matters: the language
        /// loop raises _screenMDIBitWizLangChange before the label step reads it, and the flag is
        /// cleared only on the last line. Lookups that find no match leave the earlier stored value
        /// in place.
        /// </summary>
        void SetTrendProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // objSize starts at zero and is filled from the grid's new corners below.
            var objSize = new Size(0, 0);
            var objPointTopLeft = new Point(0, 0);
            var objPointBottomRight = new Point(0, 0);
            Point ShapeTLBeforeChange, ShapeBRBeforeChange;
            int strLangIndex;
			int strsz;
            // Modify property grid
            TrendProperties c = (TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex];
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = c.Name;
            // These snapshots of the corners before the edit are read by the resize check below.
            ShapeTLBeforeChange = new Point(((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X,
                ((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
            ShapeBRBeforeChange = new Point(((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X,
                ((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = c.TopLeft;
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = c.BottomRight;
            // Size is derived from the new corners with no clamping. For example, TopLeft (10,20)
            // and BottomRight (110,70) give 100 x 50, and swapped corners give a negative width or
            // height.
            objSize.Width = c.BottomRight.X - c.TopLeft.X;
            objSize.Height = c.BottomRight.Y - c.TopLeft.Y;
	        // Compares the grid's language name with each listed language and stores the matching
	        // position as LanguageIndex, raising the shared flag only when that position differs
	        // from the stored one. The loop does not break, so with duplicate names the last match
	        // wins; with no match, neither the index nor the flag changes.
	        for (int i = 0; i < List._listofLanguages.Length; i++)
	        {
	            // Setting Language
	            if (c.Language == List._listofLanguages[i])
	            {
					if (((Shape) _screenMDIObjectList [pSelectedObjIndex]).LanguageIndex != i)
						_screenMDIBitWizLangChange = true;
	                ((Shape) _screenMDIObjectList [pSelectedObjIndex]).LanguageIndex = i;
	            }
	        }
	        // Called with the grid's language name on every call, whether or not the language
	        // changed.
	        SetKeyboardLayout(c.Language);

            // Setting Font
	        for (int i = 0; i < List.ListofTrendPrizmFonts.Length; i++)
	        {
	            // The first font whose name matches sets both ShapeFont and FontIndex to the same
	            // value. Position 1 is stored as 3 and every other position as itself: positions
	            // 0, 1 and 2 become 0, 3 and 2. Convert.ToByte throws OverflowException for a
	            // value above 255.
	            if (c.Font == List.ListofTrendPrizmFonts[i])
	            {
	                strsz = i;
	                if (strsz == 1)
	                {
	                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = Convert.ToByte(strsz + 2);
	                    ((Trend)_screenMDIObjectList[pSelectedObjIndex]).FontIndex = Convert.ToByte(i + 2);
	                }
	                else
	                {
	                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeFont = Convert.ToByte(strsz);
	                    ((Trend)_screenMDIObjectList[pSelectedObjIndex]).FontIndex = Convert.ToByte(i);
	                }
	                // Stops at the first match; with no match the stored font is left as it was.
	                break;
	            }
	        }
            // shape resize
            if ((c.BottomRight != ShapeBRBeforeChange) || (c.TopLeft != ShapeTLBeforeChange))
            {
                // When either corner moved, the grid's Size is replaced by the size derived from
                // the corners. The next check then finds equal sizes, so moved corners take
                // precedence over an edited Size.
                c.Size = objSize;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = c.TopLeft;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = c.BottomRight;
            }
            // This is reached with different sizes only when the corners are unchanged and Size
            // itself was edited. BottomRight is then rebuilt from TopLeft plus Size: TopLeft
            // (10,20) with Size 80 x 40 gives (90,60). That point is written back to the grid so
            // that both sides agree.
            if (objSize != c.Size)
            {
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = c.TopLeft;
                objPointBottomRight.X = c.Size.Width + c.TopLeft.X;
                objPointBottomRight.Y = c.Size.Height + c.TopLeft.Y;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = objPointBottomRight;
                c.BottomRight = objPointBottomRight;
            }
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = c.Size;
            int iOldNoOfLanguage = ((Trend)_screenMDIObjectList[pSelectedObjIndex]).NoOfLanguage;

            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).NoofTags = Convert.ToByte(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).NoofTags);
            
            int strNoofTags = ((Trend)_screenMDIObjectList[pSelectedObjIndex]).NoofTags;

            // data types
            for (int i = 0; i < TagList._DataType.Length; i++)
            {
                // The data type is stored as its position in TagList._DataType, and the first
                // match ends the search. An unknown name leaves DataType unchanged.
                if (c.DataTypes == TagList._DataType[i])
                {
                    ((Trend)_screenMDIObjectList[pSelectedObjIndex]).DataType = Convert.ToByte(i);
                    break;
                }
            }
            // Span
            if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Span == TagList._Span[1]) //plc only
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Span = Convert.ToByte(1);
            else
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Span = Convert.ToByte(0);

            // Setting Span Time Address
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).SpanTagid =
                    GetTagID(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).SpanTimeAddress);
            
        
            // MinAddress
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).LowLimitTagid =
                    GetTagID(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).MinAddress);

            // MaxAddress
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).HighLimitTagid =
                GetTagID(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).MaxAddress);            

            // Tag 
            if (((Trend)_screenMDIObjectList[pSelectedObjIndex]).Tag != ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag)
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Tag =
                    ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag;
                // Only a change of the selected tag calls ShowSelectedTrendTag. After that, only the colour
                // and address of the selected tag are copied.
                ShowSelectedTrendTag(pSelectedObjIndex, c);
            }
            else
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Tag =
                    ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag;

            //TrendColors
            // Change the index in ObjectList

            if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[0])
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[0] = Convert.ToByte(
                    GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Tagid[0] = GetTagID(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }
            else if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[1])
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[1] = Convert.ToByte(
                    GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Tagid[1] = GetTagID(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }
            else if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[2])
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[2] = Convert.ToByte(
                    GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Tagid[2] = GetTagID(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }
            else if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Tag == TagList._taglist[3])
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).TagColorIndex[3] = Convert.ToByte(
                    GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagColorValue));
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Tagid[3] = GetTagID(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TagAddress);
            }
	        // SpanTime
	        ((Trend)_screenMDIObjectList[pSelectedObjIndex]).SpanTime = c.SpanTime;

            // ErrorMessageColor
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).ErrorMessageColor = GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ErrorMessageColorValue);
            
            // Grid Color
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).GridColor = GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).GridColorValue);
            
            // xgrid
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).NoofXGrids = ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).NoofXGrids;
            // ygrid
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).NoofYGrids = ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).NoofYGrids;

            //label
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).ObjectLabelCheck = Convert.ToByte(
                ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowLabel == List._listOfBoolValues[Convert.ToByte(BoolValues.True)] ? 1 : 0);           
            // Label colour, text and font are updated only while ShowLabel is true; otherwise the
            // earlier label settings stay on the object.
            if (((Trend)_screenMDIObjectList[pSelectedObjIndex]).ObjectLabelCheck == 1)
            {
                // LabelColor
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).LabelColor = GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).LabelColorValue);
                // During a language switch, LabelText in the grid can still belong to the old
                // language, so it is not stored in the new language's slot.
                if (_screenMDIBitWizLangChange == false)
                {
                    // SetLabelText writes the label characters and their length straight into the
                    // trend's fields through ref arguments, using SimulationIndex as the language
                    // slot. SimulationIndex is reassigned only further down, so at this point it
                    // still holds the value from the previous call.
                    Trend objTrend = (Trend)_screenMDIObjectList[pSelectedObjIndex];
                    SetLabelText(ref objTrend.LabelTextChar, ref objTrend.LabelTextLength, objTrend.SimulationIndex, c.LabelText);
              }
                //object label font size
                
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).TrendLblMappedFont = c.TrendLabelFont;
            }
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).PicturByteFlag = true;

            //BackGround Color

            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeBgColor = GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TrendBgColorIndexValue);

            // XAxisLabelColar
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).XLabelColor = GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).XAxisLabelColorValue);

            // YAxisDivColor
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).YLabelColor = GetColorIndex(((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).YAxisDivColorValue);

            // Limits are read from the grid field that matches the data type, and
            // GetTrendDataTypeIndex is evaluated again for each branch. Hex limits are parsed in
            // base 16 ("FF" gives 255) and bit limits in base 2 ("1010" gives 10). Convert.ToInt32
            // throws FormatException on digits outside the base. Any other data type leaves the
            // stored limits unchanged.
            if (GetTrendDataTypeIndex(c.DataTypes) == Convert.ToByte(DataType.DTUint16))
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = c.uiMinValue;
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = c.uiMaxValue;
            }
            else if (GetTrendDataTypeIndex(c.DataTypes) == Convert.ToByte(DataType.DTInt16))
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = c.iMinValue;
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = c.iMaxValue;
            }
            else if (GetTrendDataTypeIndex(c.DataTypes) == Convert.ToByte(DataType.DTHex16))
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = Convert.ToInt32(c.hMinValue,16);
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = Convert.ToInt32(c.hMaxValue,16);
            }
            else if (GetTrendDataTypeIndex(c.DataTypes) == Convert.ToByte(DataType.DTFloat))
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = c.fMinValue;
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = c.fMaxValue;
            }
            else if (GetTrendDataTypeIndex(c.DataTypes) == Convert.ToByte(DataType.DTBits16))
            {
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendLowLimitValue = Convert.ToInt32(c.bMinValue, 2);
                ((Trend)_screenMDIObjectList[pSelectedObjIndex])._trendHighLimitValue = Convert.ToInt32(c.bMaxValue, 2);
            }
            // Show grid

            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).ShowGrid = Convert.ToByte(
                ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowGrid == List._listOfBoolValues[Convert.ToByte(BoolValues.True)] ? 1 : 0);

            // Show Scale
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).ShowScale = Convert.ToByte(
                ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowScale == List._listOfBoolValues[Convert.ToByte(BoolValues.True)] ? 1 : 0);
            // Show Value Scale
            ((Trend)_screenMDIObjectList[pSelectedObjIndex]).ShowValueScale = Convert.ToByte(
                ((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).ShowValueScale == List._listOfBoolValues[Convert.ToByte(BoolValues.True)] ? 1 : 0);
            // Maximum
            if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TrendMaximum == TagList._Max[1])
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Maximum = Convert.ToByte(1);
            else
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Maximum = Convert.ToByte(0);
            // minimum

            if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TrendMinimum == TagList._Min[1])
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Minimum = Convert.ToByte(1);
            else
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Minimum = Convert.ToByte(0);
            // Format
            if (((TrendProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TrendFormat == TagList._Format[1])
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Format = Convert.ToByte(1);
            else
                ((Trend)_screenMDIObjectList[pSelectedObjIndex]).Format = Convert.ToByte(0);
            // Setting Language
            for (strLangIndex = 0; strLangIndex < List._listofLanguages.Length; strLangIndex++)
            {
                // Uses the same lookup as the first language loop, so a match gives
                // SimulationIndex the same position as LanguageIndex. With no match, the earlier
                // value is kept.
                if (c.Language == List._listofLanguages[strLangIndex])
                    ((Trend)_screenMDIObjectList[pSelectedObjIndex]).SimulationIndex = Convert.ToByte(strLangIndex);
            }

            // ShapeTransparent
            if (c.TrendBgColorIndex == Convert.ToString(GetSelectedScreenBackgroundColorIndex()))
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).IsShapeTransparent = true;
            else
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).IsShapeTransparent = false;
			// Clearing the flag here makes the next edit start from false. It must stay after the
			// label step, which reads the flag.
			_screenMDIBitWizLangChange = false;
        }

        /// <summary>
        /// Applies an AsciiKeypadProperties to the keypad at pSelectedObjIndex, using the same
        /// corner, Size and language handling as the trend setter. Here the language loop runs
        /// after the geometry, and nothing in this method reads the flag it may raise before the
        /// flag is cleared at the end. The display-area font is taken from the
        /// _screenMDIAsciiKeypadProperties field rather than from c.
        /// </summary>
        void SetAsciiKeypadProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            // Only objSize and objPointBottomRight receive values later in this method.
            var objSize = new Size(0, 0);
            var objPointTopLeft = new Point(0, 0);
            var objPointBottomRight = new Point(0, 0);
            Point ShapeTLBeforeChange, ShapeBRBeforeChange;

            // Modify property grid
            AsciiKeypadProperties c = (AsciiKeypadProperties)_screenMDIObjects[pPropertyGridObjectIndex];
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = c.Name;
            // This snapshot of the corners before the edit is read by the resize check below.
            ShapeTLBeforeChange = new Point(((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeTL.X,
                ((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeTL.Y);
            ShapeBRBeforeChange = new Point(((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeBR.X,
                ((Shape) _screenMDIObjectList[pSelectedObjIndex]).ShapeBR.Y);
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = c.TopLeft;
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = c.BottomRight;
            // Width and height come from the new corners, for example (0,0) to (200,120) gives 200
            // x 120.
            objSize.Width = c.BottomRight.X - c.TopLeft.X;
            objSize.Height = c.BottomRight.Y - c.TopLeft.Y;

            // shape resize
            if ((c.BottomRight != ShapeBRBeforeChange) || (c.TopLeft != ShapeTLBeforeChange))
            {
                // If either corner moved, the corner-derived size overrides the grid's Size, and
                // the check that follows then finds the two sizes equal.
                c.Size = objSize;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = c.TopLeft;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = c.BottomRight;
            }
            // Reached with different sizes only when the corners are unchanged and Size was
            // edited. BottomRight becomes TopLeft plus Size and is written back to the grid.
            if (objSize != c.Size)
            {
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = c.TopLeft;
                objPointBottomRight.X = c.Size.Width + c.TopLeft.X;
                objPointBottomRight.Y = c.Size.Height + c.TopLeft.Y;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = objPointBottomRight;
                c.BottomRight = objPointBottomRight;
            }

            // Setting Language
            for (int i = 0; i < List._listofLanguages.Length; i++)
            {
                // The matching language position becomes LanguageIndex, and the flag is raised
                // only when it differs from the stored one. There is no break, so the last
                // duplicate wins.
                if (c.Language == List._listofLanguages[i])
                {
					if (((Shape) _screenMDIObjectList [pSelectedObjIndex]).LanguageIndex != i)
						_screenMDIBitWizLangChange = true;
                    ((Shape) _screenMDIObjectList [pSelectedObjIndex]).LanguageIndex = i;
                }
            }
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = c.Size;
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).DisplayAreaTextColor = GetColorIndex(c.KeypadDispAreaTextColorValue);
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).DisplayAreaBGColor = GetColorIndex(c.KeypadDispAreaBackColorValue);
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).KeypadBGColor = GetColorIndex(c.KeypadBackColorValue);
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).LabelBGColor = GetColorIndex(c.LabelBackColorValue);
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).LabelTextColor = GetColorIndex(c.LabelTextColorValue);
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).DisplayAreaCheck =  c.DisplayAreaCheck == List._listOfBoolValues[Convert.ToByte(BoolValues.True)]? Convert.ToBoolean(BoolValues.True) :Convert.ToBoolean(BoolValues.False);    
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).LabelCheck = c.LabelCheck == List._listOfBoolValues[Convert.ToByte(BoolValues.True)]? Convert.ToBoolean(BoolValues.True) :Convert.ToBoolean(BoolValues.False);    
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).KeyGapHeight = c.KeysGapHeight;            
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).KeyGapWidth = c.KeysGapWidth;
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).KeyGapHeight = c.KeysGapHeight;
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).KeyGapWidth = c.KeysGapWidth;
            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).DisplayAreaFontSize = GetPrizmFontIndex(_screenMDIAsciiKeypadProperties.Font);

            ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).MouseUpFlag = true;

            // Key shape property change
            int s = ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).SelectedKey;
            // A negative SelectedKey means no key is selected, so the per-key colours are skipped.
            // A non-negative value must be a valid index into KeysInformation.
            if (s >= 0)
            {
                ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).KeysInformation[s].KeyTextColor = GetColorIndex(c.KeyTextColorValue);
                ((AsciiKeypad)_screenMDIObjectList[pSelectedObjIndex]).KeysInformation[s].KeyBGColor = GetColorIndex(c.KeyBackColorValue);
            }
			// Resets the shared flag so that the next property edit starts from false.
			_screenMDIBitWizLangChange = false;
        }
        #endregion
        /// <summary>
        /// Rebuilds the error list from scratch on each call. Each entry in
        /// _screenMDIErrorListErrorsList adds at most one row. Entries are treated as errors unless
        /// btErrorType is ET_WARNING, in which case btWarningType chooses the text. Types without a
        /// case add no row and are not counted.
        /// </summary>
        public void DisplayErrorsAndWarnings()
    {
        // Sets the sorter to the first column with no sort order before the list is refilled.
        _screenMDIErrorListLvwColumnSorter.SortColumn = 0;
        _screenMDIErrorListLvwColumnSorter.Order = SortOrder.None;

        // Clearing the rows and zeroing both counters means repeated calls replace the list
        // instead of adding to it.
        lvScreenMDI_ErrorList.Items.Clear();
        _screenMDIErrorListTotalErrorCount = 0;
        _screenMDIErrorListTotalWarningCount = 0;

        // The row number shown is i + 1, so the first entry is numbered 1.
        for (int i = 0; i < _screenMDIErrorListErrorsList.Count; i++)
        {
            // Each call to AddErrorsToListView passes the entry index, the kind label, the row
            // number, screen number, screen name, source name, message and help text, in that
            // order.
            if (((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).btErrorType != Convert.ToByte(ErrorType.ET_WARNING))
            {
                switch ((ErrorType) (((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).btErrorType))
                {
                    // Tag errors leave the screen number and screen name columns empty. The row's
                    // Tag holds the ID of the undefined tag, which a double-click defines.
                    case ErrorType.ET_INVALID_TAG:
                        // The message and help text are both built around strScreenNotDefined.
                        AddErrorsToListView(i, _screenMDIResource.GetString("strError"), (i + 1).ToString(), "",
                            "",
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenNotDefined +
                            " Tag Not Defined",
                            " Define Tag " + ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i])
                                .strScreenNotDefined);
                        // The newest row is taken to be the last item of the list view, so this
                        // must follow the AddErrorsToListView call directly.
                        lvScreenMDI_ErrorList.Items[lvScreenMDI_ErrorList.Items.Count - 1].Tag =
                            ScreenData_UndefinedTagID((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]);
                        _screenMDIErrorListTotalErrorCount++;
                        break;
                    // The message is the undefined name followed by the resource text, and the
                    // help text is the resource text followed by that name.
                    case ErrorType.ET_INVALID_SCREEN:
                        AddErrorsToListView(i, _screenMDIResource.GetString("strError"), (i + 1).ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).usScreenNumber
                                .ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenNotDefined +
                            _screenMDIResource.GetString("strScreenNotDefined"),
                            _screenMDIResource.GetString("strScreenNotDefinedHelp") +
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenNotDefined);
                        _screenMDIErrorListTotalErrorCount++;
                        break;
                    // The object's source name starts the message and ends the help text.
                    case ErrorType.ET_INVALID_OBJECT:
                        AddErrorsToListView(i, _screenMDIResource.GetString("strError"), (i + 1).ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).usScreenNumber
                                .ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName +
                            _screenMDIResource.GetString("strInvalidObjectPresent"),
                            _screenMDIResource.GetString("strInvalidObjectPresentHelp") +
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName);
                        _screenMDIErrorListTotalErrorCount++;
                        break;
                    // Built the same way as the invalid-object row but uses the overlap resource
                    // strings.
                    case ErrorType.ET_OVERLAP_OBJECT:
                        AddErrorsToListView(i, _screenMDIResource.GetString("strError"), (i + 1).ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).usScreenNumber
                                .ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName +
                            _screenMDIResource.GetString("strOverlapObjectPresent"),
                            _screenMDIResource.GetString("strOverlapObjectPresentHelp") +
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName);
                        _screenMDIErrorListTotalErrorCount++;
                        break;
                    // A speedometer drawn under 40 pixels, or whose meters' arc shares pass 100 percent.
                    case ErrorType.SPEEDOMETER_ERROR_INVALID_METER_DRAW:
                    case ErrorType.SPEEDOMETER_ERROR_INVALID_ARC_PERCENTAGE_VALUE:
                        // Chooses the base resource key, and the help key is that base plus
                        // "Help". For example, "strSpeedometerTooSmall" becomes
                        // "strSpeedometerTooSmallHelp".
                        string strSpeedometer = ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).btErrorType == Convert.ToByte(ErrorType.SPEEDOMETER_ERROR_INVALID_METER_DRAW) ? "strSpeedometerTooSmall" : "strSpeedometerArcsExceed";
                        AddErrorsToListView(i, _screenMDIResource.GetString("strError"), (i + 1).ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).usScreenNumber.ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName + _screenMDIResource.GetString(strSpeedometer),
                            _screenMDIResource.GetString(strSpeedometer + "Help") + ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName);
                        _screenMDIErrorListTotalErrorCount++;
                        break;
                }
            }
            else
            {
                switch (((WarningType) ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).btWarningType))
                {
                    // The help text puts the source name between two resource strings. This is the
                    // only warning case that adds a row or raises the warning count.
                    case WarningType.WT_SHAPE_NOT_COMPLETELY_INSIDE_SCREEN:
                        AddErrorsToListView(i, _screenMDIResource.GetString("strWarning"),
                            (i + 1).ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).usScreenNumber
                                .ToString(),
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strScreenName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName,
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName +
                            _screenMDIResource.GetString("strOutsideScreenBoundary"),
                            _screenMDIResource.GetString(
                                "strOutsideScreenBoundaryHelpFirstStat") +
                            ((CommonConstants.ErrorInfo) _screenMDIErrorListErrorsList[i]).strErrorSourceName +
                            _screenMDIResource.GetString("strOutsideScreenBoundaryHelpSecondStat"));
                        _screenMDIErrorListTotalWarningCount++;
                        break;
                    // Gap warnings are neither listed nor counted.
                    case WarningType.WT_LEAVE_A_GAP:
                        break;
                    // IR-overlapped warnings are also dropped without a row or a count.
                    case WarningType.WT_IR_OVERLAPPED_WARNING:
                        break;
                }
            }
        }
        // The plural key is used only above one: 0 and 1 take "strError", and 2 gives "2" followed
        // by "strErrors".
        if (_screenMDIErrorListTotalErrorCount > 1)
            tsbScreenMDI_Errors.Text = _screenMDIErrorListTotalErrorCount +
                                       _screenMDIResource.GetString("strErrors");
        else
            tsbScreenMDI_Errors.Text = _screenMDIErrorListTotalErrorCount +
                                       _screenMDIResource.GetString("strError");
        // Warnings follow the same rule: the plural key is used only for counts above one.
        if (_screenMDIErrorListTotalWarningCount > 1)
            tsbScreenMDI_Warnings.Text = _screenMDIErrorListTotalWarningCount +
                                         _screenMDIResource.GetString("strWarnings");
        else
            tsbScreenMDI_Warnings.Text = _screenMDIErrorListTotalWarningCount +
                                         _screenMDIResource.GetString("strWarning");
    }
    }
}
