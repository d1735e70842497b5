/*
 * Copies the values edited in a property grid back onto a shape drawn on the screen, for two kinds
 * of shape: multi-state word wizards (lamps or buttons) and single-text text wizards. Each method
 * takes two indexes, one into _screenMDIObjects for the grid object and one into
 * _screenMDIObjectList for the shape. It first reconciles the corners with the size, then finds
 * the language index, then writes colours, text, per-state data and tags. Some results are written
 * back into the grid object, such as Size, BottomRight, LanguageIndex and Font, so the grid and
 * the shape end up agreeing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    public partial class ScreenMDI : Form
    {
        #region WordWizard
        /// <summary>
        /// Both objects must be of the right types, because the casts throw InvalidCastException
        /// and this method has no catch. Per-state data comes from the static WordWizardList: the
        /// lamp list when pWordLamp is true, otherwise the button list and the three task-ID lists.
        /// Each of these lists needs at least NumberOfStates entries. The TextLength and TextChar
        /// arrays are not allocated here, so they must already be large enough.
        /// </summary>
        private void SetWordWizardProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex, bool pWordLamp)
        {
            // size ends up as the width and height between the grid corners, and point holds a
            // bottom-right corner worked out from TopLeft plus Size.
            Size size = new Size(0, 0);
            Point point = new Point(0, 0);
            // Set when the chosen language is not the shape's current LanguageIndex. In that case
            // the label, the per-state arrays and the state loop are skipped, and only the
            // geometry, common properties, current state, tag and IndexSimLang are updated.
            bool bLang = false;
            // This is the same object that is read and written back to through the rest of the
            // method.
            WordWizardProperties wordWizardProperty = (WordWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex];
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = wordWizardProperty.Name;
            // The corners are saved before they are overwritten, so the check further down can
            // tell a moved corner apart from a typed Size.
            Point oldTL = ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL;
            Point oldBR = ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR;
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = wordWizardProperty.TopLeft;
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = wordWizardProperty.BottomRight;
            // For example, TopLeft (10,20) and BottomRight (110,60) give a size of 100 by 40.
            size.Width = wordWizardProperty.BottomRight.X - wordWizardProperty.TopLeft.X;
            size.Height = wordWizardProperty.BottomRight.Y - wordWizardProperty.TopLeft.Y;
            SetKeyboardLayout(wordWizardProperty.Language);
            // The match is on the language name with string ==. If no name matches, LanguageIndex
            // is left as it was and bLang stays false. If the list repeats a name, the last match
            // wins.
            for (int langIndex = 0; langIndex < List._listofLanguages.Length; langIndex++)
            {
                if (wordWizardProperty.Language == List._listofLanguages[langIndex])
                {
                    if (((Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex != langIndex)
                        bLang = true;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = langIndex;
                    // The index is also written back to the grid object so it stays in step with
                    // the shape.
                    wordWizardProperty.LanguageIndex = langIndex;
                }
            }
            // When either corner moved from where the shape had it before this edit, the size is
            // taken from the corners.
            if ((wordWizardProperty.BottomRight != oldBR)
                || (wordWizardProperty.TopLeft != oldTL))
            {
                // When a corner moved, Size takes the value from the corners, so the size check
                // below sees no difference and skips its branch.
                wordWizardProperty.Size = size;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = wordWizardProperty.TopLeft;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = wordWizardProperty.BottomRight;
            }
            // This branch runs only when the corners are unchanged but Size was edited. The
            // bottom-right corner then follows from TopLeft plus Size: TopLeft (10,20) with Size
            // 50 by 30 gives BottomRight (60,50).
            if (size != wordWizardProperty.Size)
            {
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = wordWizardProperty.TopLeft;
                // The result is written both to the shape and back to the grid object, so the next
                // edit compares against the same corners.
                point.X = wordWizardProperty.Size.Width + wordWizardProperty.TopLeft.X;
                point.Y = wordWizardProperty.Size.Height + wordWizardProperty.TopLeft.Y;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = point;
                wordWizardProperty.BottomRight = point;
            }
            ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = wordWizardProperty.Size;
            // This is read before the loop at the end rewrites IndexSimLang, so all text slots
            // written in this call use the language index the shape had when the call started.
            int langIndexOfList =
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang;
            // This is taken from the old ComProp before it is replaced below. It sets the second
            // dimension of PictAddrStateButton.
            int totalLangInControl =
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ComProp.sNoOfLang;
            // A new CommonProperties replaces the old one as a whole. Its sNoOfLang is the length
            // of the global language list, not the control's previous count.
            WordWizard.CommonProperties commonProperty = new WordWizard.CommonProperties();
            commonProperty.sNoOfLang = Convert.ToByte(List._listofLanguages.Length);
            // Convert.ToByte throws OverflowException for a state count above 255. A little
            // further on, CurrState stores CurrentStateNumber minus one, so state 1 in the grid
            // becomes index 0.
            commonProperty.btNoOfStates = Convert.ToByte(wordWizardProperty.NumberOfStates);
            // The Yes/No strings from the grid become the byte values of the BoolValues members.
            // The same mapping is used for the border below.
            commonProperty.btLabelCheck =
                (wordWizardProperty.Label == List._listOfBoolValues[(int)BoolValues.Yes]) ?
                Convert.ToByte(BoolValues.Yes) : Convert.ToByte(BoolValues.No);
            // Any string other than the Yes entry, including an empty one, maps to No.
            commonProperty.btBorder =
                (wordWizardProperty.Border == List._listOfBoolValues[(int)BoolValues.Yes]) ?
                Convert.ToByte(BoolValues.Yes) : Convert.ToByte(BoolValues.No);
            ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ComProp = commonProperty;
            // If Label is No, or the language changed, the label colour, text, position and font
            // keep their earlier values.
            if (wordWizardProperty.Label == Convert.ToString(List._listOfBoolValues.GetValue((int)BoolValues.Yes)) && bLang == false)
            {
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelBGColor =
                    GetColorIndex(wordWizardProperty.LabelBackgroundColorValue);
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelTextColor = GetColorIndex(wordWizardProperty.LabelTextColorValue);
                // The label's character and length arrays are passed to SetWizardText together
                // with the language index that was read at entry.
                SetWizardText(((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelTextChar, ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelTextLength, langIndexOfList, wordWizardProperty.LabelText);
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelPosition = (wordWizardProperty.LabelPosition == WizardList.ListOfLabelPosition[(int)LabelPosition.Left]) ? Convert.ToByte(LabelPosition.Left) : Convert.ToByte(LabelPosition.Right);
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LabelTextMappedFont = wordWizardProperty.LabelTextFont;
            }
            ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).CurrState = Convert.ToByte((Convert.ToByte(wordWizardProperty.CurrentStateNumber) - 1));
            // These arrays are allocated again at the state count, which throws away all earlier
            // per-state values. The loop below then refills them one state at a time.
            // PictAddrStateButton gets a fresh block of NumberOfStates times the control's old
            // language count.
            if (bLang == false)
            {
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCheck = new bool[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).BorderStyle = new RectBorderStyle[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextColor = new byte[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextBGColor = new byte[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LowLimit = new ushort[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).HighLimit = new ushort[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ButtonStyle = new byte[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextMappedFont = new Font[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextFont = new CommonConstants.FontInfo[wordWizardProperty.NumberOfStates];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCharOfFaceName = new Int16[wordWizardProperty.NumberOfStates][];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PictAddrStateButton = new int[wordWizardProperty.NumberOfStates, totalLangInControl];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PicturByteFlag = true;
            }
            // Only buttons carry task lists; for lamps, and on a language switch (whose loop below
            // refills none), the earlier arrays are left untouched.
            if (!pWordLamp && bLang == false)
            {
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PressTaskID = new int[wordWizardProperty.NumberOfStates][];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PressedTaskID = new int[wordWizardProperty.NumberOfStates][];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ReleasedTaskID = new int[wordWizardProperty.NumberOfStates][];
                ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TaskList4EachState = new CommonConstants.TaskListInfo4ES[wordWizardProperty.NumberOfStates];
            }
            // The loop is bounded by NumberOfStates in either case, and its body never runs while
            // bLang is true.
            for (int state = 0; ((pWordLamp == false) ? (state < wordWizardProperty.NumberOfStates) : (state < wordWizardProperty.NumberOfStates)) && (bLang == false); state++)
            {
                // Lamps read WordLampStatePropertiesList. The else branch reads the button list
                // and also fills the per-state task lists.
                if (pWordLamp)
                {
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCheck[state] =
                        Convert.ToBoolean(WordWizardList.WordLampStatePropertiesList[state].DisplayText == List._listOfBoolValues[(int)BoolValues.Yes] ? Convert.ToBoolean(BoolValues.Yes) : Convert.ToBoolean(BoolValues.No));
                    // Text, length, colour and font are set only for states that show text, so
                    // states without text keep the defaults of the freshly allocated arrays.
                    // TextLength and the state's TextChar row must already cover state and
                    // langIndexOfList; the text itself gets a new array of its length.
                    if (((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCheck[state] == true)
                    {
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextLength[state, langIndexOfList] =
                            Convert.ToByte(WordWizardList.WordLampStatePropertiesList[state].TextVal[langIndexOfList].Length);
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextChar[state][langIndexOfList] =
                            new ushort[((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextLength[state, langIndexOfList]];
                        // The state's text for the language at langIndexOfList goes into an array
                        // of exactly its length, which is stored as a byte. Text longer than 255
                        // characters makes Convert.ToByte throw.
                        CommonConstants.StringToUShortArray(WordWizardList.WordLampStatePropertiesList[state].TextVal[langIndexOfList], ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextChar[state][langIndexOfList]);
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextColor[state] =
                            GetColorIndex(WordWizardList.WordLampStatePropertiesList[state].TextColorValue);
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextMappedFont[state] =
                            WordWizardList.WordLampStatePropertiesList[state].StateFont;
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCharOfFaceName[state] =
                                    new Int16[WordWizardList.WordLampStatePropertiesList[state].StateFont.Name.Length];
                    }
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LowLimit[state] = WordWizardList.WordLampStatePropertiesList[state].LowLimit;
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).HighLimit[state] = WordWizardList.WordLampStatePropertiesList[state].HighLimit;
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ButtonStyle[state] =
                        SetButtonStyle(WordWizardList.WordLampStatePropertiesList[state].StateButtonStyle);
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextBGColor[state] =
                        GetColorIndex(WordWizardList.WordLampStatePropertiesList[state].TextBackgroundColorValue);
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).BorderStyle[state] =
                        WordWizardList.WordLampStatePropertiesList[state].StateBorderStyle;
                }
                else
                {
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCheck[state] =
                        Convert.ToBoolean(WordWizardList.WordButtonStatePropertiesList[state].StateText == List._listOfBoolValues[(int)BoolValues.Yes] ? Convert.ToBoolean(BoolValues.Yes) : Convert.ToBoolean(BoolValues.No));
                    // Same rule as for lamps: text fields are set only when the state shows its
                    // text; a button state's Yes/No is its StateText (its DisplayText is the text).
                    if (((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCheck[state] == true)
                    {
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextLength[state, langIndexOfList] =
                            Convert.ToByte(WordWizardList.WordButtonStatePropertiesList[state].TextVal[langIndexOfList].Length);
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextChar[state][langIndexOfList] =
                            new ushort[((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextLength[state, langIndexOfList]];
                        // After the text come the limits, button style, background colour and the
                        // three task-ID arrays. Array assignment shares references, so the shape
                        // ends up holding the same arrays as WordWizardList, and their lengths are
                        // stored as Int16 task counts.
                        CommonConstants.StringToUShortArray(WordWizardList.WordButtonStatePropertiesList[state].TextVal[langIndexOfList], ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextChar[state][langIndexOfList]);
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextColor[state] =
                            GetColorIndex(WordWizardList.WordButtonStatePropertiesList[state].TextColorValue);
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextMappedFont[state] =
                            WordWizardList.WordButtonStatePropertiesList[state].StateFont;
                        ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextCharOfFaceName[state] =
                                    new Int16[WordWizardList.WordButtonStatePropertiesList[state].StateFont.Name.Length];
                    }
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).LowLimit[state] = WordWizardList.WordButtonStatePropertiesList[state].LowLimit;
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).HighLimit[state] = WordWizardList.WordButtonStatePropertiesList[state].HighLimit;
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ButtonStyle[state] =
                                                SetButtonStyle(WordWizardList.WordButtonStatePropertiesList[state].StateButtonStyle);
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TextBGColor[state] =
                        GetColorIndex(WordWizardList.WordButtonStatePropertiesList[state].TextBackgroundColorValue);
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PressTaskID[state] =
                                new int[WordWizardList.PressTaskIDList[state].Length];
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PressedTaskID[state] =
                                new int[WordWizardList.PressedTaskIDList[state].Length];
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ReleasedTaskID[state] =
                                new int[WordWizardList.ReleasedTaskIDList[state].Length];
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PressTaskID[state] =
                                WordWizardList.PressTaskIDList[state];
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).PressedTaskID[state] =
                       WordWizardList.PressedTaskIDList[state];
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).ReleasedTaskID[state] =
                        WordWizardList.ReleasedTaskIDList[state];
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TaskList4EachState[state].sNoOfPressTasks =
                        Convert.ToInt16(WordWizardList.PressTaskIDList[state].Length);
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TaskList4EachState[state].sNoOfPressedTasks =
                        Convert.ToInt16(WordWizardList.PressedTaskIDList[state].Length);
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).TaskList4EachState[state].sNoOfReleaseTasks =
                        Convert.ToInt16(WordWizardList.ReleasedTaskIDList[state].Length);
                }
            }
            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeIdirectAddressTagID =
                GetTagID(wordWizardProperty.TagAddress);
            // This runs after all state data has been copied from the grid object, including on a
            // language switch.
            wordWizardProperty.ResetStatePropertiesBrowsers();
            bLang = false;
            // This runs whatever bLang is. It moves IndexSimLang to the chosen language, so the
            // next call reads and writes that language's text slot.
            for (int langIndex = 0; langIndex < List._listofLanguages.Length; langIndex++)
            {
                if (wordWizardProperty.Language == List._listofLanguages[langIndex])
                {
                    ((WordWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang =
                        Convert.ToByte(langIndex);
                }
            }
        }
        #endregion

        #region TextWizard
        /// <summary>
        /// This follows the same order as the word wizard: geometry, then a fresh ComProp of colour
        /// indexes and border, then a language check, then text for one language slot, then a
        /// two-way font sync, show/hide animation, toolbar font boxes and flash speed. The whole
        /// body is inside a try block. An exception shows a message box and skips the steps that
        /// remain, so the shape keeps whatever was written before the failure.
        /// </summary>
        private void SetTextWizardProperties(int pSelectedObjIndex, int pPropertyGridObjectIndex)
        {
            try
            {
                Size size = new Size(0, 0);
                Point point = new Point(0, 0);
                TextWizard.ComProp comProperty;
                // The typed local and the repeated casts below refer to the same grid object.
                TextWizardProperties textWizardProperty = (TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex];
                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShapeName = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Name;
                // The corners are saved before being overwritten, so a moved corner can be told
                // apart from an edited Size.
                Point oldTL = ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL;
                Point oldBR = ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight;
                // For example, TopLeft (0,0) and BottomRight (80,24) give a size of 80 by 24.
                size.Width = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight.X - ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.X;
                size.Height = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight.Y - ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.Y;
                // When a corner moved, Size is taken from the corners, and the branch that follows
                // is skipped.
                if ((((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight != oldBR)
                   || (((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft != oldTL))
                {
                    ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size = size;
                    ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
                    ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight;
                }
                // When only Size was edited, BottomRight becomes TopLeft plus Size: TopLeft (5,5)
                // with Size 40 by 10 gives (45,15).
                if (size != ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size)
                {
                    ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeTL = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft;
                    point.X = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size.Width + ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.X;
                    point.Y = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size.Height + ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TopLeft.Y;
                    ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeBR = point;
                    ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BottomRight = point;
                }

                ((Rectangular)_screenMDIObjectList[pSelectedObjIndex]).ShapeSize = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Size;
                // A fresh ComProp replaces the old one, holding colour indexes from GetColorIndex
                // and the border flag as the BoolValues integer.
                comProperty = new TextWizard.ComProp();
                comProperty._yBgCol = GetColorIndex(((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BackgroundColorValue);
                comProperty._yBorderCol = GetColorIndex(((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).BorderColorValue);
                comProperty._yTextCol = GetColorIndex(((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TextColorValue);
                if (((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Border == Convert.ToString(List._listOfBoolValues.GetValue((int)BoolValues.Yes)))
                    comProperty._bBorder = (int)BoolValues.Yes;
                else
                    comProperty._bBorder = (int)BoolValues.No;
                ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).CommonProperty = comProperty;
                // Unlike the word wizard, this loop does not write the index back to the grid
                // object and does not change IndexSimLang.
                bool bLang = false;
                for (int langIndex = 0; langIndex < List._listofLanguages.Length; langIndex++)
                {
                    if (((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Language == List._listofLanguages[langIndex])
                    {
                        if (((Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex != langIndex)
                            bLang = true;
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).LanguageIndex = langIndex;
                    }
                }
                // On a language switch, the stored text, its alignment and its length stay
                // unchanged. Otherwise the slot at IndexSimLang gets the new text. A text longer
                // than 255 characters makes Convert.ToByte throw, and the catch block reports it.
                if (bLang == false)
                {
                    ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).LenOfText[(int)((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = Convert.ToByte(((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Text.Length);
                    ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).TextAlignment = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).TextAlignmentIndex;
                    ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).TextChar[(int)((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang] = new int[(int)((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).LenOfText[(int)((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang]];
                    // The character array is given exactly the text's length before the conversion
                    // fills it.
                    CommonConstants.StringToIntArray(((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Text, ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).TextChar[(int)((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).IndexSimLang]);
                }
                // The font is synced in both directions. A font in the grid goes to the shape, and
                // a null grid font is filled from the shape's MappedFont, so the grid always shows
                // a font afterwards.
                if (((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Font != null)
                    ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).MappedFont = ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Font;
                else
                    ((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Font = ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).MappedFont;
                ((TextWizard)_screenMDIObjectList[pSelectedObjIndex]).PicturByteFlag = true;
                /* Show/Hide Animation */
                if (textWizardProperty.ShowHideSelect == Convert.ToString(List._listOfBoolValues.GetValue((int)BoolValues.Yes)))
                {
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = true;
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideBitTag = textWizardProperty.ShowHide.BitTag;
                    // In register mode, the tag value is tested against a low and high range, with
                    // code 1 for within and 2 for outside. In bit mode, only on or off is stored,
                    // with code 1 for the entry at the Within position and 2 for anything else.
                    if (textWizardProperty.ShowHide.BitTag == false)
                    {
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideLowLimit = textWizardProperty.ShowHide.LowRange;
                        ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideHighLimit = textWizardProperty.ShowHide.HighRange;
                        // The lists are indexed by the ShowWhen value minus one, so that enum
                        // counts from 1.
                        if (textWizardProperty.ShowHide.RegShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenRegList.GetValue(Convert.ToByte(ShowWhen.Within) - 1)))
                            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)1;
                        else
                            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideWithinOutSide = (byte)2;
                    }
                    else
                    {
                        // The bit list uses the same Within minus one position as the register
                        // list above.
                        if (textWizardProperty.ShowHide.BitShowWhen == Convert.ToString(AnimationList._showHideAnimListShowWhenBitList.GetValue(Convert.ToByte(ShowWhen.Within) - 1)))
                            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)1;
                        else
                            ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideOnOff = (byte)2;
                    }
                    ((Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimationTagID = GetTagID(textWizardProperty.ShowHide.TagList);
                }
                else
                    ((ClassList.Shape)_screenMDIObjectList[pSelectedObjIndex]).ShowHideAnimation = false;

                // The toolbar size box shows the font size rounded by Convert.ToInt16, which
                // rounds halves to even: 10.5 shows 10 and 11.5 shows 12.
                if (((TextWizardProperties)_screenMDIObjects[pPropertyGridObjectIndex]).Font != null)
                {

                    // This runs after the null check above, so it uses the grid font that was just
                    // set or filled in.
                    tsCmbx_FontSize.Text = Convert.ToInt16(textWizardProperty.Font.Size).ToString();
                    tsCmbx_FontName.Text = textWizardProperty.Font.Name;
                }

                ((Shape)_screenMDIObjectList[pSelectedObjIndex]).FlashSpeed = GetFlashSpd(textWizardProperty.FlashSpeed);
            }
            catch (Exception ex)
            {
                // The exception message is shown with a fixed suffix. Nothing is logged and
                // nothing is rethrown.
                MessageBox.Show(ex.Message + " Set Text wizard properties");
            }
        }
        #endregion
    }
}
