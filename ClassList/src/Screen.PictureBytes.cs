/*
 * Writes the picture-byte records for every shape on this screen to the given file stream. It
 * starts with the output of WritePictureBytes_ForTT and then takes the shapes in list order.
 * Groups are passed to WriteGroupPictureBytes. Every other shape is dispatched on its _shapeID and
 * written either once per entry of CommonConstants.LanguageIdList or only on the first language
 * pass. Around each write the method changes shape state that the rest of the editor also reads,
 * such as the simulation-language index, drawing flags and the top-left and bottom-right corners,
 * and then puts most of it back. XY trends are written after the language loop, first as one text
 * record per reference-line label and language through a single reused TextWizard, then as the
 * trend itself per language.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Each shape's bytes come from its own GetDownloadable, called with this stream and a
        /// language index. This method only decides how often each call is made and in which shape
        /// state. The records land in the stream in the order of the calls below, so reordering
        /// branches or loops changes the byte layout.
        /// </summary>
        public void WritePictureBytes(FileStream pFileStream)
        {
            // One TextWizard is created up front and reused for every XY-trend reference-line
            // label. SetDefaultProperties is called on it before each label is configured.
            TextWizard pTextWizard = new TextWizard();
            // The WritePictureBytes_ForTT output precedes every shape's bytes in the stream.
            WritePictureBytes_ForTT(pFileStream);

            // Shapes are visited in list order, which fixes the order of their records.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                // Every shape that is not a line is cast to Rectangular here, so any non-line
                // shape of another type throws InvalidCastException. The size is recomputed before
                // any bytes are written, and groups also get this before being delegated.
                if (((Shape)_screenShapes[i])._shapeID != DrawingObjects.LINE)
                    ((Rectangular)_screenShapes[i]).SetTotalSize();

                // A group is written entirely by WriteGroupPictureBytes using its list index. The
                // continue skips both the language loop and the XY-trend block for that shape.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    WriteGroupPictureBytes(pFileStream, i);
                    continue;
                }

                // Holds a shape's own simulation-language value across one write so it can be
                // restored. It is a byte, so the Convert.ToByte calls below throw
                // OverflowException for values above 255. For example, the language counter for a
                // 257th language is 256 and would throw.
                byte SavedSimuleLanguageIndex = 0;
                // One pass per configured language; with an empty LanguageIdList nothing in this
                // loop runs. A shape whose ID appears in neither of the two tests below writes
                // nothing in this loop.
                for (int languageCounter = 0; languageCounter < CommonConstants.LanguageIdList.Count; languageCounter++)
                {

                    // Bit lamps write one record per language. The corners are offset by the
                    // screen's _TopLeftX and _TopLeftY for the write and then moved back. For
                    // example, a lamp at (10,20) on a screen whose top-left is (100,50) is written
                    // at (110,70) and returns to (10,20).
                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITLAMP)
                    {
                        // IndexSimLang is not pointed at the language here; it is only saved and
                        // restored around the write, which undoes any change GetDownloadable makes
                        // to it.
                        SavedSimuleLanguageIndex = ((BitWizard)_screenShapes[i]).IndexSimLang;

                        ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                        ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);

                        ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                        // With FBTag set, the off-text info follows the lamp's main record
                        // directly and still sees the offset corners.
                        if (((BitWizard)_screenShapes[i]).FBTag)
                            ((BitWizard)_screenShapes[i]).GetDownloadableOffTextInfo(pFileStream);

                        ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                        ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);

                        ((BitWizard)_screenShapes[i]).IndexSimLang = SavedSimuleLanguageIndex;

                    }

                    else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTO ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTOPOPUPSCREEN ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SET ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.RESET ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.MOMENTARY ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TOGGLE ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDON ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDOFF ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WRITEVALUETOTAG ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDVALUETOTAG ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDTAGS ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTTAGS ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PRINT ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.MULTIPLEBARGRAPH ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDBUTTON ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDLAMP ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TEXTWIZARD ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATACOIL ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ANALOGMETER ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SPEEDOMETER ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITMAP ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADVANCEDPICTURE ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.CUSTOMKEYPAD ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPAD ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPADWITHTAG ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ASCIIKEYPAD ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HISTORICALTRENDS ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TREND ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT_ALARM ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV_ALARM ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ALARM)
                    {
                        // Word buttons and lamps write all their records during the first language
                        // pass. The outer loop runs over states and the inner loop over languages,
                        // so 3 states and 2 languages give the order (s0,L0), (s0,L1), (s1,L0),
                        // (s1,L1), (s2,L0), (s2,L1). On later passes these IDs match neither of
                        // the next two branches and write nothing.
                        if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDBUTTON ||
                            ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDLAMP) && languageCounter == 0)
                        {
                            // The nested loops overwrite both IndexSimLang and CurrState, so both
                            // are saved first and put back once every state and language has been
                            // written.
                            SavedSimuleLanguageIndex = ((WordWizard)_screenShapes[i]).IndexSimLang;
                            byte savedState = ((WordWizard)_screenShapes[i]).CurrState;

                            // With btNoOfStates at zero nothing is written for the shape, but the
                            // saved values are still restored.
                            for (int stateNumber = 0; stateNumber < ((WordWizard)_screenShapes[i]).ComProp.btNoOfStates; stateNumber++)
                            {
                                for (int simLanguageNumber = 0; simLanguageNumber < CommonConstants.LanguageIdList.Count; simLanguageNumber++)
                                {
                                    ((WordWizard)_screenShapes[i]).IndexSimLang = Convert.ToByte(simLanguageNumber);
                                    ((WordWizard)_screenShapes[i]).CurrState = Convert.ToByte(stateNumber);
                                    ((WordWizard)_screenShapes[i]).PicturByteFlag = true;
                                    ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, simLanguageNumber);
                                }
                            }

                            ((WordWizard)_screenShapes[i]).IndexSimLang = SavedSimuleLanguageIndex;
                            ((WordWizard)_screenShapes[i]).CurrState = savedState;
                        }

                        else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTO ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTOPOPUPSCREEN ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SET ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.RESET ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.MOMENTARY ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TOGGLE ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDON ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDOFF ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WRITEVALUETOTAG ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDVALUETOTAG ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDTAGS ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTTAGS ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PRINT ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT_ALARM ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV_ALARM ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK ||
                        ((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK)
                        {
                            // Button-style bit wizards follow the bit-lamp pattern: save
                            // IndexSimLang, offset the corners, write for the current language,
                            // add off-text info when FBTag is set, undo the offset and restore the
                            // index.
                            SavedSimuleLanguageIndex = ((BitWizard)_screenShapes[i]).IndexSimLang;

                            ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                            ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);

                            ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                            // The off-text info is written inside the offset window, before the
                            // corners are moved back.
                            if (((BitWizard)_screenShapes[i]).FBTag)
                                ((BitWizard)_screenShapes[i]).GetDownloadableOffTextInfo(pFileStream);

                            ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                            ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);

                            ((BitWizard)_screenShapes[i]).IndexSimLang = SavedSimuleLanguageIndex;

                        }
                        else if (((Shape)_screenShapes[i])._shapeID != DrawingObjects.WORDBUTTON && ((Shape)_screenShapes[i])._shapeID != DrawingObjects.WORDLAMP)
                        {
                            // The remaining listed IDs are handled one by one. Most follow the
                            // same pattern: save the type's own simulation index, clear
                            // PicturByteFlag, point the index at the current language, write, then
                            // restore. For bar graphs, SimulationIndex takes the int counter
                            // directly, while the saved value is returned as a byte.
                            if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                            {
                                SavedSimuleLanguageIndex = Convert.ToByte(((BarGraph)_screenShapes[i]).SimulationIndex);
                                ((BarGraph)_screenShapes[i]).PicturByteFlag = false;
                                ((BarGraph)_screenShapes[i]).SimulationIndex = languageCounter;
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                ((BarGraph)_screenShapes[i]).SimulationIndex = SavedSimuleLanguageIndex;
                            }
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.TREND)
                            {
                                // Trends use the same save, set, write and restore sequence on
                                // SimulationIndex, with the corners left as stored.
                                SavedSimuleLanguageIndex = Convert.ToByte(((Trend)_screenShapes[i]).SimulationIndex);
                                ((Trend)_screenShapes[i]).PicturByteFlag = false;
                                ((Trend)_screenShapes[i]).SimulationIndex = Convert.ToByte(languageCounter);
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                ((Trend)_screenShapes[i]).SimulationIndex = SavedSimuleLanguageIndex;
                            }
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPAD)
                            {
                                // Keypads use IndexOfSimulationLanguage. Like the bit wizards, and
                                // unlike bar graphs, trends and meters, they also get the top-left
                                // corner offset around the write.
                                SavedSimuleLanguageIndex = Convert.ToByte(((Keypad)_screenShapes[i]).IndexOfSimulationLanguage);
                                ((Keypad)_screenShapes[i]).PicturByteFlag = false;
                                ((Keypad)_screenShapes[i]).IndexOfSimulationLanguage = Convert.ToByte(languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                                
                                ((Keypad)_screenShapes[i]).IndexOfSimulationLanguage = SavedSimuleLanguageIndex;
                            }
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ANALOGMETER)
                            {
                                // Analog meters keep their language in IndexOfSimulation and are
                                // written at their stored corners.
                                SavedSimuleLanguageIndex = Convert.ToByte(((AnalogMeter)_screenShapes[i]).IndexOfSimulation);
                                ((AnalogMeter)_screenShapes[i]).PicturByteFlag = false;
                                ((AnalogMeter)_screenShapes[i]).IndexOfSimulation = Convert.ToByte(languageCounter);
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                ((AnalogMeter)_screenShapes[i]).IndexOfSimulation = SavedSimuleLanguageIndex;
                            }
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.SPEEDOMETER)
                            {
                                // Speedometers follow the same IndexOfSimulation pattern as analog
                                // meters, with no corner offset.
                                SavedSimuleLanguageIndex = Convert.ToByte(((SpeedoMeter)_screenShapes[i]).IndexOfSimulation);
                                ((SpeedoMeter)_screenShapes[i]).PicturByteFlag = false;
                                ((SpeedoMeter)_screenShapes[i]).IndexOfSimulation = Convert.ToByte(languageCounter);
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                ((SpeedoMeter)_screenShapes[i]).IndexOfSimulation = SavedSimuleLanguageIndex;
                            }

                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.HISTORICALTRENDS)
                            {
                                // Historical trends follow the same SimulationIndex pattern as
                                // trends.
                                SavedSimuleLanguageIndex = Convert.ToByte(((HistoricalTrend)_screenShapes[i]).SimulationIndex);
                                ((HistoricalTrend)_screenShapes[i]).PicturByteFlag = false;
                                ((HistoricalTrend)_screenShapes[i]).SimulationIndex = Convert.ToByte(languageCounter);
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                ((HistoricalTrend)_screenShapes[i]).SimulationIndex = SavedSimuleLanguageIndex;
                            }
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.TEXTWIZARD)
                            {
                                // Text wizards are written with IndexSimLang set to the current
                                // language and PicturByteFlag cleared, then IndexSimLang is
                                // restored.
                                SavedSimuleLanguageIndex = Convert.ToByte(((TextWizard)_screenShapes[i]).IndexSimLang);
                                ((TextWizard)_screenShapes[i]).PicturByteFlag = false;
                                ((TextWizard)_screenShapes[i]).IndexSimLang = Convert.ToByte(languageCounter);
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                ((TextWizard)_screenShapes[i]).IndexSimLang = SavedSimuleLanguageIndex;
                            }
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ASCIIKEYPAD)
                            {
                                // ASCII keypads clear MouseUpFlag rather than PicturByteFlag,
                                // switch IndexOfSimulationLanguage and get the same corner offset
                                // as the other keypads.
                                SavedSimuleLanguageIndex = Convert.ToByte(((AsciiKeypad)_screenShapes[i]).IndexOfSimulationLanguage);
                                ((AsciiKeypad)_screenShapes[i]).MouseUpFlag = false;
                                ((AsciiKeypad)_screenShapes[i]).IndexOfSimulationLanguage = Convert.ToByte(languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                                
                                ((AsciiKeypad)_screenShapes[i]).IndexOfSimulationLanguage = SavedSimuleLanguageIndex;
                            }

                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.CUSTOMKEYPAD)
                            {
                                // Custom keypads follow the ASCII-keypad pattern: MouseUpFlag is
                                // cleared, the language index is switched and the corners are
                                // offset around the write.
                                SavedSimuleLanguageIndex = Convert.ToByte(((CustomKeypad)_screenShapes[i]).IndexOfSimulationLanguage);
                                ((CustomKeypad)_screenShapes[i]).MouseUpFlag = false;
                                ((CustomKeypad)_screenShapes[i]).IndexOfSimulationLanguage = Convert.ToByte(languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                                
                                ((CustomKeypad)_screenShapes[i]).IndexOfSimulationLanguage = SavedSimuleLanguageIndex;
                            }

                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPADWITHTAG)
                            {
                                // Keypads with a tag follow the same pattern as the ASCII and
                                // custom keypads.
                                SavedSimuleLanguageIndex = Convert.ToByte(((KeypadWithTag)_screenShapes[i]).IndexOfSimulationLanguage);
                                ((KeypadWithTag)_screenShapes[i]).MouseUpFlag = false;
                                ((KeypadWithTag)_screenShapes[i]).IndexOfSimulationLanguage = Convert.ToByte(languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                                ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                                
                                ((KeypadWithTag)_screenShapes[i]).IndexOfSimulationLanguage = SavedSimuleLanguageIndex;
                            }
                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ALARM)
                            {
                                // Alarm windows write a single record, on the first language pass,
                                // with PicturByteFlag set and IndexSimLang forced to 0. Unlike the
                                // other branches, neither value is restored afterwards.
                                if (languageCounter == 0)
                                {
                                    ((NewAlarmWindow)_screenShapes[i]).PicturByteFlag = true;
                                    ((NewAlarmWindow)_screenShapes[i]).IndexSimLang = Convert.ToByte(languageCounter);
                                    ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                                }
                            }

                            else if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADVANCEDPICTURE ||
                                ((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITMAP)
                            {
                                // Bitmaps and advanced pictures write exactly one record, on the
                                // first language pass, however many languages are configured.
                                if (languageCounter == 0)
                                {
                                    // Pictures get the corner offset only when the screen's
                                    // _BasePopupType is 1. With any other value they are written
                                    // at their stored corners.
                                    if (Prizm3ScreenStructure._BasePopupType == 1)
                                    {
                                        ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
                                        ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
                                        
                                        ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                                        ((Shape)_screenShapes[i]).ShapeTL = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
                                        ((Shape)_screenShapes[i]).ShapeBR = new System.Drawing.Point(((Shape)_screenShapes[i]).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((Shape)_screenShapes[i]).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
                                    }
                                    else
                                    {
                                        ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                    }
                                }

                            }
                            else
                            {
                                // Register and coil shapes write one record, on the first language
                                // pass only, and only when their ev3ScreenObject _Thickness is
                                // above 3. For example, a thickness of 3 writes nothing and a
                                // thickness of 4 writes once.
                                if (((Rectangular)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER && languageCounter == 0)
                                    if (((RegisterDataEntry)_screenShapes[i]).ev3ScreenObject._Thickness > 3)
                                        ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                if (((Rectangular)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER && languageCounter == 0)
                                    if (((RegisterDisplayData)_screenShapes[i]).ev3ScreenObject._Thickness > 3)
                                        ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                if (((Rectangular)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATACOIL && languageCounter == 0)
                                    if (((CoilDisplayData)_screenShapes[i]).ev3ScreenObject._Thickness > 3)
                                        ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);
                                if (((Rectangular)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYCOIL && languageCounter == 0)
                                    if (((CoilDataEntry)_screenShapes[i]).ev3ScreenObject._Thickness > 3)
                                        ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);

                                 // Any ID that reaches this point and is not one of the four
                                 // register or coil types is written on every language pass, with
                                 // no index, flag or corner changes.
                                 if (((Rectangular)_screenShapes[i])._shapeID != DrawingObjects.DATAENTRYREGISTER &&
                                        ((Rectangular)_screenShapes[i])._shapeID != DrawingObjects.DISPLAYDATAREGISTER &&
                                        ((Rectangular)_screenShapes[i])._shapeID != DrawingObjects.DATAENTRYCOIL &&
                                        ((Rectangular)_screenShapes[i])._shapeID != DrawingObjects.DISPLAYDATACOIL)
                                    ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, languageCounter);


                            }
                        }
                    }
                }

                // XY trends are not in the dispatch list, so all their bytes are written here
                // after the language loop: first the reference-line labels, then the trend itself
                // once per language.
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.XYTREND)
                {
                    // Collects the label text for the current reference line and language. It is
                    // emptied after every language.
                    List<string> refstring = new List<string>();
                    // Reference lines form the outer loop and languages the inner loop. So 2 lines
                    // and 2 languages give label records in the order (line0,L0), (line0,L1),
                    // (line1,L0), (line1,L1).
                    for (int ii = 0; ii < ((XYTrend)_screenShapes[i]).NoofRefLine; ii++)
                    {
                        for (int ij = 0; ij < CommonConstants.LanguageIdList.Count; ij++)
                        {
                            // Labels are written only when Reference_Line_Label_Check is 1.
                            // Otherwise these loops write nothing and only clear refstring.
                            if (((XYTrend)_screenShapes[i]).Reference_Line_Label_Check == 1)
                            {
                                // Sets a shared CommonConstants flag, which this method never
                                // resets.
                                CommonConstants._IsXYPlotText = true;
                                // val depends only on ij and ii, not on j, so refstring ends up
                                // holding Reference_Line_Label_TextChar.Length copies of the same
                                // label. For example, a length of 2 and the label "Max" give the
                                // list ["Max","Max"].
                                for (int j = 0; j < ((XYTrend)_screenShapes[i]).Reference_Line_Label_TextChar.Length; j++)
                                {
                                    // The label array is indexed by language first and reference
                                    // line second.
                                    string val = CommonConstants.UShortArrayToString(((XYTrend)_screenShapes[i]).Reference_Line_Label_TextChar[ij][ii]);
                                    refstring.Insert(j, val);
                                }

                                // Returns the shared TextWizard to its default properties before
                                // this label's settings are applied.
                                pTextWizard.SetDefaultProperties();
                                // Alignment is assigned twice; the later Center value is the one
                                // in effect for the write.
                                pTextWizard.TextAlignment = Convert.ToByte(TextAlignment.Left);
                                pTextWizard.ShapeTL = new Point(0, 0);
                                // One row is created per entry of Reference_Line_Label_TextChar,
                                // which equals refstring.Count as filled above, so every row is
                                // sized and filled in the loops below.
                                pTextWizard.TextChar = new int[((XYTrend)_screenShapes[i]).Reference_Line_Label_TextChar.Length][];
                                pTextWizard.TextAlignment = Convert.ToByte(TextAlignment.Center);
                                pTextWizard.ShapeFillColor = ((XYTrend)_screenShapes[i]).ShapeFillColor;
                                pTextWizard.ShapeBgColor = ((XYTrend)_screenShapes[i]).ShapeBgColor;
                                TextWizard.ComProp ComProp1 = new TextWizard.ComProp();
                                ComProp1._yBgCol = pTextWizard.ShapeBgColor;
                                // The reference line's own colour index selects the text colour,
                                // and ColorArray columns 0, 1 and 2 supply its red, green and blue
                                // parts.
                                ComProp1._yTextCol = ((XYTrend)_screenShapes[i]).RefLineColorIndexxxx[ii];
                                pTextWizard.ShapeTextColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[ComProp1._yTextCol, 0], CommonConstants.ProductDataInfo.ColorArray[ComProp1._yTextCol, 1], CommonConstants.ProductDataInfo.ColorArray[ComProp1._yTextCol, 2]);
                                // Both the font information and the mapped font come from the
                                // trend's label settings. The mapped font is also the one used for
                                // measuring below.
                                pTextWizard.FontInformation = ((XYTrend)_screenShapes[i]).Reference_Line_Label_Font;
                                pTextWizard.MappedFont = ((XYTrend)_screenShapes[i]).Reference_Line_Label_MappedFont;
                                pTextWizard.ShapeBorder = 0;
                                ComProp1._yBorderCol = ComProp1._yBgCol;

                                // A 1x1 bitmap supplies a Graphics object only so the label can be
                                // measured in the mapped font.
                                Bitmap pBmp = new Bitmap(1, 1); Graphics g = Graphics.FromImage(pBmp);
                                // refstring[ij] needs the language index to be below
                                // refstring.Count, that is below
                                // Reference_Line_Label_TextChar.Length; otherwise
                                // ArgumentOutOfRangeException is thrown.
                                SizeF s = g.MeasureString(refstring[ij], pTextWizard.MappedFont);
                                // The two half-font-size terms cancel, so the width is the
                                // measured width plus 4 and the height is the font height minus 2.
                                // For example, a 41.6-pixel-wide string in a font 15 pixels high
                                // gives a bottom-right of (46,13) from the (0,0) top-left, since
                                // Convert.ToInt32 rounds 45.6 to 46.
                                pTextWizard.ShapeBR = new Point(Convert.ToInt32(s.Width - pTextWizard.MappedFont.Size / 2 + (pTextWizard.MappedFont.Size / 2) + 4), pTextWizard.MappedFont.Height - 2);
                                int i2;
                                // Each row is first sized to its string's length so
                                // StringToIntArray has room for every character.
                                for (i2 = 0; i2 < refstring.Count; i2++)
                                {
                                    pTextWizard.TextChar[i2] = new int[refstring[i2].Length];
                                }
                                // Fills each row with the character codes of the matching
                                // refstring entry.
                                for (i2 = 0; i2 < refstring.Count; i2++)
                                {
                                    CommonConstants.StringToIntArray(refstring[i2], pTextWizard.TextChar[i2]);
                                }
                                // The label is written as a record for language ij with
                                // PicturByteFlag cleared.
                                pTextWizard._bwFlag = true;
                                pTextWizard.LanguageIndex = ij;
                                pTextWizard.PicturByteFlag = false;
                                pTextWizard.GetDownloadable(pFileStream, ij);
                            }
                            // Emptied after every language, including when labels are off. This
                            // makes each language start from an empty list, so the Insert calls at
                            // positions 0 upward stay within range.
                            refstring.Clear();
                        }
                    }
                    // The trend itself is written once per language, with the usual save, set,
                    // write and restore of SimulationIndex. The one-language and multi-language
                    // branches perform the same steps, and with no languages nothing is written.
                    for (int ii = 0; ii < CommonConstants.LanguageIdList.Count; ii++)
                    {
                        if (CommonConstants.LanguageIdList.Count == 1)
                        {
                            SavedSimuleLanguageIndex = Convert.ToByte(((XYTrend)_screenShapes[i]).SimulationIndex);
                            ((XYTrend)_screenShapes[i]).PicturByteFlag = false;
                            ((XYTrend)_screenShapes[i]).SimulationIndex = Convert.ToByte(ii);
                            ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, ii);
                            ((XYTrend)_screenShapes[i]).SimulationIndex = SavedSimuleLanguageIndex;
                        }
                        else if (CommonConstants.LanguageIdList.Count > 1)
                        { if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.XYTREND)
                            {
                                // The XYTREND test here always holds, since this block is entered
                                // only for XY trends.
                                SavedSimuleLanguageIndex = Convert.ToByte(((XYTrend)_screenShapes[i]).SimulationIndex);
                                ((XYTrend)_screenShapes[i]).PicturByteFlag = false;
                                ((XYTrend)_screenShapes[i]).SimulationIndex = Convert.ToByte(ii);
                                ((Rectangular)_screenShapes[i]).GetDownloadable(pFileStream, ii);
                                ((XYTrend)_screenShapes[i]).SimulationIndex = SavedSimuleLanguageIndex;
                            }
                        
                        }
                    }
                }
            }
        }
    }
}
