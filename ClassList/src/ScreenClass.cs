/*
 * Writes the picture bytes of a screen's shapes to a file stream. It walks the screen's shape list
 * in order and hands each shape's serialisation to that shape's GetDownloadable method. Group
 * shapes go whole to WriteGroupPictureBytes_TT. Every other shape goes through a loop over
 * CommonConstants.LanguageIdList, which first tests the shape ID against the data-entry register
 * and coil IDs and then branches on the ID again to pick a per-type write sequence. Before a
 * write, most branches set per-shape state such as a simulation language index, a state number, a
 * flag or an on-screen position, and they put the index, state and position back afterwards.
 * Position offsets come from the shared Prizm3ScreenStructure._TopLeftX and _TopLeftY fields, so
 * those must hold the current screen's origin while this runs.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Visits each top-level entry of _screenShapes in list order and passes the stream
        /// straight through to each shape's writer. This method never seeks, flushes or closes the
        /// stream itself, so the output is whatever those writers append, one after another.
        /// </summary>
        public void WritePictureBytes_ForTT(FileStream pFileStream)
        {
            // Index into _screenShapes. Entries are read through casts to Shape and to concrete
            // types, so each entry must be an object of the type its _shapeID implies, or the cast
            // throws InvalidCastException.
            int shapeIndex = 0;
            // Count is re-read on each pass. Nothing in this method adds or removes shapes, so the
            // loop runs once per entry, and an empty list writes nothing.
            while (shapeIndex < _screenShapes.Count)
            {
                // A group is written by WriteGroupPictureBytes_TT with the same stream and index,
                // and the per-language loop below is skipped for that entry.
                if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.GROUP)
                    WriteGroupPictureBytes_TT(pFileStream, shapeIndex);

                else
                {
                    // Holds a shape's own language or simulation index while a branch overrides it
                    // for a write, so the branch can put it back afterwards. It is a byte, so
                    // branches convert int-typed indices with Convert.ToByte, which throws
                    // OverflowException for values below 0 or above 255.
                    byte tempLanguageIndex = 0;
                    // One pass per configured language, with iLangIndex as the language slot
                    // handed to GetDownloadable. With two languages, for example, a per-language
                    // branch writes a shape twice, slot 0 then slot 1, while branches guarded by
                    // iLangIndex == 0 write it only on the first pass. An empty language list
                    // writes nothing for non-group shapes.
                    for (int iLangIndex = 0; iLangIndex < CommonConstants.LanguageIdList.Count; iLangIndex++)
                    {

                        // The dispatch below is entered only when the shape ID equals
                        // DATAENTRYREGISTER or DATAENTRYCOIL. Inside it, the ID is tested again
                        // against each branch's own IDs.
                        if ((((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.DATAENTRYREGISTER) ||
                            (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.DATAENTRYCOIL))
                        {
                            // Word-type shapes write all their states in all languages in one
                            // burst, instead of one write per outer language pass.
                            if ((((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.WORDBUTTON) || (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.WORDLAMP))
                            {
                                // Limiting this to the first outer pass keeps the nested loops
                                // from repeating. Without it, the whole states-by-languages block
                                // would be emitted once per language: 3 states and 2 languages
                                // give 6 writes here once, not 12.
                                if (iLangIndex == 0)
                                {
                                    // Saves the shape's current language and state, because the
                                    // loops below overwrite both to select which variant
                                    // GetDownloadable renders.
                                    tempLanguageIndex = ((WordWizard)_screenShapes[shapeIndex]).IndexSimLang;
                                    // CurrState is saved as well because the loops leave it at the
                                    // last state index. Without the restore, the shape would keep
                                    // the last state written.
                                    byte tempCurState = ((WordWizard)_screenShapes[shapeIndex]).CurrState;
                                    // States form the outer loop and languages the inner one, so
                                    // the stream holds state 0 in every language, then state 1 in
                                    // every language, and so on. A btNoOfStates of zero writes
                                    // nothing.
                                    for (int iState = 0; iState < ((WordWizard)_screenShapes[shapeIndex]).ComProp.btNoOfStates; iState++)
                                    {
                                        // For each variant, the language index, current state and
                                        // PicturByteFlag are set before the write. The inner
                                        // wordSimLang, not the outer iLangIndex, is passed as the
                                        // language slot.
                                        for (int wordSimLang = 0; wordSimLang < CommonConstants.LanguageIdList.Count; wordSimLang++)
                                        {
                                            ((WordWizard)_screenShapes[shapeIndex]).IndexSimLang = Convert.ToByte(wordSimLang);
                                            ((WordWizard)_screenShapes[shapeIndex]).CurrState = Convert.ToByte(iState);
                                            ((WordWizard)_screenShapes[shapeIndex]).PicturByteFlag = true;
                                            ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, wordSimLang);
                                        }
                                    }
                                    ((WordWizard)_screenShapes[shapeIndex]).IndexSimLang = tempLanguageIndex;
                                    ((WordWizard)_screenShapes[shapeIndex]).CurrState = tempCurState;
                                }
                            }
                            else if ((((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.BITBUTTON) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.GOTO) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.NEXT) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.PREV) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.GOTOPOPUPSCREEN) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.HIDEPOPUPSCREEN) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.SET) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.RESET) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.MOMENTARY) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.TOGGLE) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.HOLDON) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.HOLDOFF) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.WRITEVALUETOTAG) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ADDVALUETOTAG) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ADDTAGS) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.SUBTRACTTAGS) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.PRINT) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.NEXT_ALARM) ||
                                (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.PREV_ALARM) ||
                                 (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM) ||
                                 (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS) ||
                                 (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK) ||
                                 (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK))

                            {
                                // Bit-type buttons and actions save the language index here and
                                // put it back after the write; the branch itself changes only the
                                // position. With _TopLeftX 100 and _TopLeftY 50, a shape at
                                // (10,20)-(60,40) is written as (110,70)-(160,90) and then moved
                                // back to (10,20)-(60,40). The subtraction must use the same
                                // offsets as the addition, so those fields must not change during
                                // the write.
                                tempLanguageIndex = ((BitWizard)_screenShapes[shapeIndex]).IndexSimLang;

                                //It is used doing the download to the VC, because not a single cell of data structure should be modified.
                                ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);

                                ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);
                                // When FBTag is set, extra off-text data is appended right after
                                // the shape's main record. This happens before the position is
                                // restored, so the shifted coordinates are still in place during
                                // that call.
                                if (((BitWizard)_screenShapes[shapeIndex]).FBTag)
                                    ((BitWizard)_screenShapes[shapeIndex]).GetDownloadableOffTextInfo(pFileStream);

                                ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);

                                ((BitWizard)_screenShapes[shapeIndex]).IndexSimLang = tempLanguageIndex;
                            }
                            else if ((((Shape)_screenShapes[shapeIndex])._shapeID != DrawingObjects.WORDBUTTON) && (((Shape)_screenShapes[shapeIndex])._shapeID != DrawingObjects.WORDLAMP))
                            {
                                // The remaining types each follow the same pattern: save the
                                // type's own simulation index, clear its picture flag, set the
                                // index to this pass's language slot, write, then restore the
                                // saved index. Each such type is written once per language pass.
                                if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                                {
                                    // The bar graph's SimulationIndex goes through Convert.ToByte
                                    // for saving, so a value outside 0-255 throws
                                    // OverflowException here, before anything is written for this
                                    // shape.
                                    tempLanguageIndex = Convert.ToByte(((BarGraph)_screenShapes[shapeIndex]).SimulationIndex);
                                    ((BarGraph)_screenShapes[shapeIndex]).PicturByteFlag = false;
                                    ((BarGraph)_screenShapes[shapeIndex]).SimulationIndex = iLangIndex;
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);
                                    ((BarGraph)_screenShapes[shapeIndex]).SimulationIndex = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.TREND)
                                {
                                    // The trend uses the same save, override, write and restore
                                    // steps as the bar graph. It has no position shift, so its
                                    // coordinates are written as stored.
                                    tempLanguageIndex = Convert.ToByte(((Trend)_screenShapes[shapeIndex]).SimulationIndex);
                                    ((Trend)_screenShapes[shapeIndex]).PicturByteFlag = false;
                                    ((Trend)_screenShapes[shapeIndex]).SimulationIndex = Convert.ToByte(iLangIndex);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((Trend)_screenShapes[shapeIndex]).SimulationIndex = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.XYTREND)
                                {
                                    // The XY trend follows the trend pattern above. PicturByteFlag
                                    // is left false after the write rather than restored.
                                    tempLanguageIndex = Convert.ToByte(((XYTrend)_screenShapes[shapeIndex]).SimulationIndex);
                                    ((XYTrend)_screenShapes[shapeIndex]).PicturByteFlag = false;
                                    ((XYTrend)_screenShapes[shapeIndex]).SimulationIndex = Convert.ToByte(iLangIndex);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((XYTrend)_screenShapes[shapeIndex]).SimulationIndex = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.KEYPAD)
                                {
                                    // The keypad combines the language override with the temporary
                                    // origin shift. The shift is undone before the language index
                                    // is restored, so the stored coordinates return to their
                                    // unshifted values before the next language pass shifts them
                                    // again.
                                    tempLanguageIndex = Convert.ToByte(((Keypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage);
                                    ((Keypad)_screenShapes[shapeIndex]).PicturByteFlag = false;
                                    ((Keypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = Convert.ToByte(iLangIndex);


                                    //It is used doing the download to the VC, because not a single cell of data structure should be modified.
                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);


                                    ((Keypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ANALOGMETER)
                                {
                                    // The analog meter gets the language override only and is
                                    // written without a position shift.
                                    tempLanguageIndex = Convert.ToByte(((AnalogMeter)_screenShapes[shapeIndex]).IndexOfSimulation);
                                    ((AnalogMeter)_screenShapes[shapeIndex]).PicturByteFlag = false;
                                    ((AnalogMeter)_screenShapes[shapeIndex]).IndexOfSimulation = Convert.ToByte(iLangIndex);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((AnalogMeter)_screenShapes[shapeIndex]).IndexOfSimulation = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.HISTORICALTRENDS)
                                {
                                    // The historical trend uses the same language override and
                                    // restore as the trend branch, with no position shift.
                                    tempLanguageIndex = Convert.ToByte(((HistoricalTrend)_screenShapes[shapeIndex]).SimulationIndex);
                                    ((HistoricalTrend)_screenShapes[shapeIndex]).PicturByteFlag = false;
                                    ((HistoricalTrend)_screenShapes[shapeIndex]).SimulationIndex = Convert.ToByte(iLangIndex);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((HistoricalTrend)_screenShapes[shapeIndex]).SimulationIndex = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.TEXTWIZARD)
                                {
                                    // The text wizard's saved IndexSimLang passes through
                                    // Convert.ToByte before it is stored in the byte temporary.
                                    // PicturByteFlag is left false after the write.
                                    tempLanguageIndex = Convert.ToByte(((TextWizard)_screenShapes[shapeIndex]).IndexSimLang);
                                    ((TextWizard)_screenShapes[shapeIndex]).PicturByteFlag = false;
                                    ((TextWizard)_screenShapes[shapeIndex]).IndexSimLang = Convert.ToByte(iLangIndex);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((TextWizard)_screenShapes[shapeIndex]).IndexSimLang = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ASCIIKEYPAD)
                                {
                                    // The ASCII keypad clears MouseUpFlag instead of a picture
                                    // flag, overrides the language, and shifts by the screen
                                    // origin for the write. It then undoes the shift and the
                                    // language override, and MouseUpFlag stays false afterwards.
                                    tempLanguageIndex = Convert.ToByte(((AsciiKeypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage);
                                    ((AsciiKeypad)_screenShapes[shapeIndex]).MouseUpFlag = false;
                                    ((AsciiKeypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = Convert.ToByte(iLangIndex);

                                    //It is used doing the download to the VC, because not a single cell of data structure should be modified.
                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);


                                    ((AsciiKeypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.CUSTOMKEYPAD)
                                {
                                    // The custom keypad follows the same sequence as the ASCII
                                    // keypad above, with its own type's cast: clear MouseUpFlag,
                                    // override the language, shift, write, unshift, restore.
                                    tempLanguageIndex = Convert.ToByte(((CustomKeypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage);
                                    ((CustomKeypad)_screenShapes[shapeIndex]).MouseUpFlag = false;
                                    ((CustomKeypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = Convert.ToByte(iLangIndex);

                                    //It is used doing the download to the VC, because not a single cell of data structure should be modified.
                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);

                                    ((CustomKeypad)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.KEYPADWITHTAG)
                                {
                                    // The keypad with tag uses the same flag, language and
                                    // origin-shift sequence as the other keypads, and its language
                                    // index is restored last.
                                    tempLanguageIndex = Convert.ToByte(((KeypadWithTag)_screenShapes[shapeIndex]).IndexOfSimulationLanguage);
                                    ((KeypadWithTag)_screenShapes[shapeIndex]).MouseUpFlag = false;
                                    ((KeypadWithTag)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = Convert.ToByte(iLangIndex);

                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                    ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                    ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                    ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                        ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                                    ((KeypadWithTag)_screenShapes[shapeIndex]).IndexOfSimulationLanguage = tempLanguageIndex;
                                }
                                else if (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ALARM)
                                {
                                    // The alarm window is written once, on the first language
                                    // pass, with PicturByteFlag set true and IndexSimLang set to
                                    // 0. Neither value is put back afterwards, so the shape keeps
                                    // language index 0 after this call.
                                    if (iLangIndex == 0)
                                    {
                                        ((NewAlarmWindow)_screenShapes[shapeIndex]).PicturByteFlag = true;
                                        ((NewAlarmWindow)_screenShapes[shapeIndex]).IndexSimLang = Convert.ToByte(iLangIndex);
                                        ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);
                                    }
                                }
                                else if ((((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.ADVANCEDPICTURE) || (((Shape)_screenShapes[shapeIndex])._shapeID == DrawingObjects.BITMAP))
                                {
                                    //A Bitmap inside a popup base would otherwise take the co-ordinates of the main screen instead of the popup base.
                                    //In case of Main screen it is extracted already at the loadscreen function and at the time of download it is added again.
                                    //For popup base object we are not extracting so the co-orinates only added here for download.
                                    if (iLangIndex == 0)
                                    {
                                        // Only base type 1 shifts the picture by the screen origin
                                        // for the write and back again. For any other value, the
                                        // stored coordinates are written as they are. In both
                                        // cases the picture is written once, on the first language
                                        // pass.
                                        if (Prizm3ScreenStructure._BasePopupType == 1)
                                        {
                                            ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX,
                                               ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                            ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX,
                                                ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                            ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);


                                            ((Shape)_screenShapes[shapeIndex]).ShapeTL = new Point(((Shape)_screenShapes[shapeIndex]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX,
                                                ((Shape)_screenShapes[shapeIndex]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                            ((Shape)_screenShapes[shapeIndex]).ShapeBR = new Point(((Shape)_screenShapes[shapeIndex]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX,
                                                ((Shape)_screenShapes[shapeIndex]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                                        }
                                        else
                                        {
                                            ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);
                                        }

                                    }
                                }
                                else
                                {
                                    // Any ID not matched above is handled here and written at most
                                    // once, on the first language pass, with language slot 0.
                                    if (iLangIndex == 0)
                                    {
                                        // Coil data-entry shapes are written only when
                                        // ev3ScreenObject._Thickness exceeds 3. A thickness of 4
                                        // writes one record; a thickness of 3 or less writes
                                        // nothing here.
                                        if (((Rectangular)_screenShapes[shapeIndex])._shapeID == DrawingObjects.DATAENTRYCOIL)
                                            if (((CoilDataEntry)_screenShapes[shapeIndex]).ev3ScreenObject._Thickness > 3)
                                                ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);
                                        // Coil display shapes follow the same thickness rule. This
                                        // is a separate if rather than else-if, but the two IDs
                                        // differ, so at most one of the two checks writes.
                                        if (((Rectangular)_screenShapes[shapeIndex])._shapeID == DrawingObjects.DISPLAYDATACOIL)
                                            if (((CoilDisplayData)_screenShapes[shapeIndex]).ev3ScreenObject._Thickness > 3)
                                                ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);

                                        // Excluding the four register and coil data IDs keeps the
                                        // coil shapes from being written a second time after the
                                        // thickness checks, and keeps this line from writing the
                                        // register shapes. Any other ID gets a single write.
                                        if (((Rectangular)_screenShapes[shapeIndex])._shapeID != DrawingObjects.DATAENTRYREGISTER && ((Rectangular)_screenShapes[shapeIndex])._shapeID != DrawingObjects.DISPLAYDATAREGISTER &&
                                           ((Rectangular)_screenShapes[shapeIndex])._shapeID != DrawingObjects.DATAENTRYCOIL && ((Rectangular)_screenShapes[shapeIndex])._shapeID != DrawingObjects.DISPLAYDATACOIL)
                                            ((Rectangular)_screenShapes[shapeIndex]).GetDownloadable(pFileStream, iLangIndex);
                                    }
                                }

                            }
                        }
                    }
                }
                // Moves to the next shape only after every language pass, so all of one shape's
                // bytes, across every language, are contiguous in the stream before the next
                // shape's bytes begin.
                shapeIndex++;
            }
        }
    }
}
