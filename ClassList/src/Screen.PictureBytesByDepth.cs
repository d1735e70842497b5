/*
 * Writes the picture data of the shapes on this screen to an open file stream, one shape at a time
 * in list order. WritePictureBytes_ForTT writes first. Groups are then handed to
 * WriteGroupPictureBytes. Shapes of the listed kinds are written by their own GetDownloadable,
 * usually once per entry in CommonConstants.LanguageIdList. Around each write, the shape's
 * language or simulation index and, for many kinds, its corner points are changed and then set
 * back. The corner offset is read from the shared static fields Prizm3ScreenStructure._TopLeftX
 * and _TopLeftY. XY trends are handled after the language loop: their reference-line labels are
 * written through a TextWizard, then the trend itself is written once per language.
 */
using System;
using System.Security.Permissions;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Security.Cryptography;
using System.IO.Compression;

namespace ClassList
{
	/// <summary>
	/// This class holds all information about a <see cref="Screen" />.  It contains lists of the shapes that are on a screen.
	/// </summary>
	public partial class Screen 
	{

		/// <summary>
		/// Write the bitmaps used to the file specified.
		/// </summary>
		/// <param name="pFileStream">File being written to.</param>
		/// <param name="bt">Color depth of project.</param>
		public void WritePictureBytes(System.IO.FileStream pFileStream, bool bt)
		{
			// One TextWizard is created per call and reconfigured for every XY trend
			// reference-line label written further down, instead of a new one being made for each
			// label.
			ClassList.TextWizard txt = new ClassList.TextWizard();
			// Runs before any shape is visited, so whatever WritePictureBytes_ForTT emits comes
			// first in the stream.
			WritePictureBytes_ForTT(pFileStream);

			// Shapes are visited in list order, so the order of records in the file follows
			// _screenShapes; an empty list leaves only what WritePictureBytes_ForTT wrote.
			for (int i = 0; i < _screenShapes.Count; i++)
			{
				// Every entry is cast to Shape to read _shapeID, so each element of _screenShapes
				// must be a Shape or the cast throws InvalidCastException.
				if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.GROUP)
				{
					// Groups are passed on by index and skip both the per-language loop and the XY
					// trend block below.
					WriteGroupPictureBytes(pFileStream, i);
				}
				else
				{


					// Holds the shape's own language or simulation index while it is temporarily
					// overwritten, so it can be put back after the write; it is shared by every
					// branch below, including the XY trend block.
					byte currentLanguage = 0;
					// One pass per configured language. Most kinds write once per pass, but word
					// shapes, alarm windows, pictures and register/coil shapes write only in the
					// first pass (j == 0). With an empty language list nothing is written here,
					// and more than 255 languages would make Convert.ToByte(j) throw
					// OverflowException.
					for (int j = 0; j < CommonConstants.LanguageIdList.Count; j++)
					{
						// Bit lamps are written with their corners moved by the screen's top-left
						// offset; for example a TL of (10,20) with _TopLeftX 100 and _TopLeftY 50
						// is written as (110,70) and then set back to (10,20). If GetDownloadable
						// throws, the shape keeps the shifted corners, because the undo is not in
						// a finally block.
						if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.BITLAMP)
						{
							
							// IndexSimLang is saved here and written back after the write, so any
							// change GetDownloadable makes to it does not persist.
							currentLanguage = ((ClassList.BitWizard)(_screenShapes[i])).IndexSimLang;
							
							((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
							((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);

							((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream,j);

							// The off-text record is written only when FBTag is set, directly
							// after the lamp's main record and while the corners are still
							// shifted.
							if (((ClassList.BitWizard)(_screenShapes[i])).FBTag == true)
								((ClassList.BitWizard)(_screenShapes[i])).GetDownloadableOffTextInfo(pFileStream);

							((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
							((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);

                            ((ClassList.BitWizard)(_screenShapes[i])).IndexSimLang = currentLanguage;
                        }
						else
						if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.BITBUTTON ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.GOTO ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.NEXT ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.PREV ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.GOTOPOPUPSCREEN ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.HIDEPOPUPSCREEN ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SET ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.RESET ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.TOGGLE ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.HOLDON ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.HOLDOFF ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.WRITEVALUETOTAG ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ADDVALUETOTAG ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SUBTRACTVALUEFROMTAG ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ADDTAGS ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SUBTRACTTAGS ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.PRINT ||
							((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.MULTIPLEBARGRAPH ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.WORDBUTTON ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.WORDLAMP ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.TEXTWIZARD ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.DISPLAYDATAREGISTER ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.DISPLAYDATACOIL ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ANALOGMETER ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SPEEDOMETER ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.BITMAP ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ADVANCEDPICTURE ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.CUSTOMKEYPAD ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.KEYPAD ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.KEYPADWITHTAG ||
							((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ASCIIKEYPAD ||
							
							((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.HISTORICALTRENDS ||
							((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.TREND ||
							((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.NEXT_ALARM ||
							((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.PREV_ALARM ||
							((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM ||
							((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS ||
                            ((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK ||
                            ((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK ||
                            ((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.ALARM
							) 
						{
							// Word buttons and lamps are written completely in the first language
							// pass, every state in every language. In later passes this branch and
							// the two below skip them, so nothing more is written for them.
							if ((((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.WORDBUTTON ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.WORDLAMP) && j == 0)
							{
								// Both the language index and the current state are saved, so the
								// shape shows the same state and language after all combinations
								// have been written.
								currentLanguage = ((ClassList.WordWizard)(_screenShapes[i])).IndexSimLang;
								byte memPresentState = ((ClassList.WordWizard)(_screenShapes[i])).CurrState;
								// States are the outer loop and languages the inner one, so with 3
								// states and 2 languages the records come out as (state 0, lang
								// 0), (0,1), (1,0), (1,1), (2,0), (2,1): six calls. A btNoOfStates
								// of zero writes nothing for the shape.
								for (int state = 0; state < ((ClassList.WordWizard)(_screenShapes[i])).ComProp.btNoOfStates; state++)
								{
									// Unlike the other branches, this write passes langInd rather
									// than j and sets PicturByteFlag to true before each call.
									for (int langInd = 0; langInd < CommonConstants.LanguageIdList.Count; langInd++)
									{
										((ClassList.WordWizard)(_screenShapes[i])).IndexSimLang = Convert.ToByte(langInd);
										((ClassList.WordWizard)(_screenShapes[i])).CurrState = Convert.ToByte(state);
										((ClassList.WordWizard)(_screenShapes[i])).PicturByteFlag = true;
										((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, langInd);
									}
								}
								((ClassList.WordWizard)(_screenShapes[i])).IndexSimLang = currentLanguage;
								((ClassList.WordWizard)(_screenShapes[i])).CurrState = memPresentState;
							}
							else
							if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.BITBUTTON ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.GOTO ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.NEXT ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.PREV ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.GOTOPOPUPSCREEN ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.HIDEPOPUPSCREEN ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SET ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.RESET ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.TOGGLE ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.HOLDON ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.HOLDOFF ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.WRITEVALUETOTAG ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ADDVALUETOTAG ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SUBTRACTVALUEFROMTAG ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ADDTAGS ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SUBTRACTTAGS ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.PRINT ||

								((ClassList.Shape)(_screenShapes[i]))._shapeID == DrawingObjects.NEXT_ALARM ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == DrawingObjects.PREV_ALARM ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM ||
								((ClassList.Shape)(_screenShapes[i]))._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS ||
                                ((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK ||
                                ((Shape)(_screenShapes[i]))._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK
								)
							{
								// Bit-action buttons follow the same save, shift, write, unshift
								// and restore sequence as bit lamps, once per language pass, with
								// the off-text record added when FBTag is set.
								currentLanguage = ((ClassList.BitWizard)(_screenShapes[i])).IndexSimLang;

								((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
								((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);

								((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream,j);

								if (((ClassList.BitWizard)(_screenShapes[i])).FBTag == true)
									((ClassList.BitWizard)(_screenShapes[i])).GetDownloadableOffTextInfo(pFileStream);

								((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
								((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);

								((ClassList.BitWizard)(_screenShapes[i])).IndexSimLang = currentLanguage;
							}
							else
							if (((ClassList.Shape)(_screenShapes[i]))._shapeID != ClassList.DrawingObjects.WORDBUTTON &&
								((ClassList.Shape)(_screenShapes[i]))._shapeID != ClassList.DrawingObjects.WORDLAMP)
							{
								// Each remaining kind swaps its own language or simulation
								// property to j, writes, and restores it. The property name and
								// class differ per kind, which is why each kind needs its own cast
								// and branch.
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.MULTIPLEBARGRAPH)
								{
									// PicturByteFlag is cleared before writing. SimulationIndex
									// takes j directly, while the saved value is narrowed with
									// Convert.ToByte, which throws if it lies outside 0 to 255.
									currentLanguage = Convert.ToByte(((BarGraph)(_screenShapes[i])).SimulationIndex);
									((ClassList.BarGraph)(_screenShapes[i])).PicturByteFlag = false;
									((ClassList.BarGraph)(_screenShapes[i])).SimulationIndex = j;
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.BarGraph)(_screenShapes[i])).SimulationIndex = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.TREND)
								{
									// Trends use the same swap, write and restore pattern as the
									// bar graph, with no corner shift.
									currentLanguage = Convert.ToByte(((ClassList.Trend)(_screenShapes[i])).SimulationIndex);
									((ClassList.Trend)(_screenShapes[i])).PicturByteFlag = false;
									((ClassList.Trend)(_screenShapes[i])).SimulationIndex = Convert.ToByte(j);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.Trend)(_screenShapes[i])).SimulationIndex = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.KEYPAD)
								{
									// Keypads combine the language swap with the top-left corner
									// shift, so both the index and the corners are put back after
									// the write.
									currentLanguage = Convert.ToByte(((ClassList.Keypad)(_screenShapes[i])).IndexOfSimulationLanguage);
									((ClassList.Keypad)(_screenShapes[i])).PicturByteFlag = false;
									((ClassList.Keypad)(_screenShapes[i])).IndexOfSimulationLanguage = Convert.ToByte(j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.Keypad)(_screenShapes[i])).IndexOfSimulationLanguage = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ANALOGMETER)
								{
									// Analog meters are written at their stored corners; only
									// IndexOfSimulation is swapped.
									currentLanguage = Convert.ToByte(((ClassList.AnalogMeter)(_screenShapes[i])).IndexOfSimulation);
									((ClassList.AnalogMeter)(_screenShapes[i])).PicturByteFlag = false;
									((ClassList.AnalogMeter)(_screenShapes[i])).IndexOfSimulation = Convert.ToByte(j);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.AnalogMeter)(_screenShapes[i])).IndexOfSimulation = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.SPEEDOMETER)
								{
									// Speedometers use the same IndexOfSimulation property and the
									// same sequence as analog meters.
									currentLanguage = Convert.ToByte(((ClassList.SpeedoMeter)(_screenShapes[i])).IndexOfSimulation);
									((ClassList.SpeedoMeter)(_screenShapes[i])).PicturByteFlag = false;
									((ClassList.SpeedoMeter)(_screenShapes[i])).IndexOfSimulation = Convert.ToByte(j);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.SpeedoMeter)(_screenShapes[i])).IndexOfSimulation = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.HISTORICALTRENDS)
								{
									// Historical trends swap SimulationIndex like trends do, again
									// without a corner shift.
									currentLanguage = Convert.ToByte(((ClassList.HistoricalTrend)(_screenShapes[i])).SimulationIndex);
									((ClassList.HistoricalTrend)(_screenShapes[i])).PicturByteFlag = false;
									((ClassList.HistoricalTrend)(_screenShapes[i])).SimulationIndex = Convert.ToByte(j);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.HistoricalTrend)(_screenShapes[i])).SimulationIndex = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.TEXTWIZARD)
								{
									// This is a text wizard placed on the screen, a separate
									// object from the local txt used for XY trend labels; only its
									// IndexSimLang is swapped.
									currentLanguage = Convert.ToByte(((ClassList.TextWizard)(_screenShapes[i])).IndexSimLang);
									((ClassList.TextWizard)(_screenShapes[i])).PicturByteFlag = false;
									((ClassList.TextWizard)(_screenShapes[i])).IndexSimLang = Convert.ToByte(j);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.TextWizard)(_screenShapes[i])).IndexSimLang = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ASCIIKEYPAD)
								{
									// This keypad variant and the two after it clear MouseUpFlag
									// rather than PicturByteFlag before writing, and shift the
									// corners like the plain keypad.
									currentLanguage = Convert.ToByte(((ClassList.AsciiKeypad)(_screenShapes[i])).IndexOfSimulationLanguage);
									((ClassList.AsciiKeypad)(_screenShapes[i])).MouseUpFlag = false;
									((ClassList.AsciiKeypad)(_screenShapes[i])).IndexOfSimulationLanguage = Convert.ToByte(j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.AsciiKeypad)(_screenShapes[i])).IndexOfSimulationLanguage = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.CUSTOMKEYPAD)
								{
									// Custom keypads follow the same sequence as the ASCII keypad.
									currentLanguage = Convert.ToByte(((ClassList.CustomKeypad)(_screenShapes[i])).IndexOfSimulationLanguage);
									((ClassList.CustomKeypad)(_screenShapes[i])).MouseUpFlag = false;
									((ClassList.CustomKeypad)(_screenShapes[i])).IndexOfSimulationLanguage = Convert.ToByte(j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.CustomKeypad)(_screenShapes[i])).IndexOfSimulationLanguage = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.KEYPADWITHTAG)
								{
									// Keypads with tag follow the same sequence as well.
									currentLanguage = Convert.ToByte(((ClassList.KeypadWithTag)(_screenShapes[i])).IndexOfSimulationLanguage);
									((ClassList.KeypadWithTag)(_screenShapes[i])).MouseUpFlag = false;
									((ClassList.KeypadWithTag)(_screenShapes[i])).IndexOfSimulationLanguage = Convert.ToByte(j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
									((ClassList.KeypadWithTag)(_screenShapes[i])).IndexOfSimulationLanguage = currentLanguage;
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ALARM)
								{
									// Alarm windows are written once, in the first pass with
									// language index 0. IndexSimLang stays at 0 after the call,
									// and later passes write nothing for them.
									if(j == 0)
									{
										((ClassList.NewAlarmWindow)(_screenShapes[i])).PicturByteFlag = true;
										((ClassList.NewAlarmWindow)(_screenShapes[i])).IndexSimLang = Convert.ToByte(j);
										((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
									}
								}
								else
								if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.ADVANCEDPICTURE ||
									((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.BITMAP)
								{
									// Bitmaps and advanced pictures are written only once, in the
									// first pass with index 0, and no language property is changed
									// for them.
									if (j == 0)
									{
										// The top-left offset is applied only when _BasePopupType
										// is 1; for any other value the picture is written at its
										// stored corners.
										if (Prizm3ScreenStructure._BasePopupType == 1)
										{
											((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y + Prizm3ScreenStructure._TopLeftY);
											((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X + Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y + Prizm3ScreenStructure._TopLeftY);
											((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
											((ClassList.Shape)(_screenShapes[i])).ShapeTL = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeTL.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeTL.Y - Prizm3ScreenStructure._TopLeftY);
											((ClassList.Shape)(_screenShapes[i])).ShapeBR = new System.Drawing.Point(((ClassList.Shape)(_screenShapes[i])).ShapeBR.X - Prizm3ScreenStructure._TopLeftX, ((ClassList.Shape)(_screenShapes[i])).ShapeBR.Y - Prizm3ScreenStructure._TopLeftY);
										}
										else
										{
											((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);

										}
                                    }

                                }
								else
								{
                                    // Register and coil shapes are written only in the first pass,
                                    // and only when their ev3ScreenObject._Thickness is above 3;
                                    // at 3 or less nothing is written for them here. Each kind is
                                    // cast to its own class to reach ev3ScreenObject.
                                    if (((ClassList.Rectangular)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.DATAENTRYREGISTER && j == 0)
                                        if (((ClassList.RegisterDataEntry)(_screenShapes[i])).ev3ScreenObject._Thickness > 3)
                                            ((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
                                    // Same first-pass and thickness test for register display
                                    // shapes.
                                    if (((ClassList.Rectangular)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.DISPLAYDATAREGISTER && j == 0)
                                        if (((ClassList.RegisterDisplayData)(_screenShapes[i])).ev3ScreenObject._Thickness > 3)
                                            ((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
                                    // Same first-pass and thickness test for coil display shapes.
                                    if (((ClassList.Rectangular)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.DISPLAYDATACOIL && j == 0)
                                        if (((ClassList.CoilDisplayData)(_screenShapes[i])).ev3ScreenObject._Thickness > 3)
                                            ((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
                                    // Same first-pass and thickness test for coil entry shapes.
                                    if (((ClassList.Rectangular)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.DATAENTRYCOIL && j == 0)
                                        if (((ClassList.CoilDataEntry)(_screenShapes[i])).ev3ScreenObject._Thickness > 3)
                                            ((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, j);
                                    // Any other shape that reaches this branch is written in every
                                    // language pass with index j and without a corner shift.
                                    if(((ClassList.Rectangular)(_screenShapes[i]))._shapeID != ClassList.DrawingObjects.DATAENTRYREGISTER && ((ClassList.Rectangular)(_screenShapes[i]))._shapeID != ClassList.DrawingObjects.DISPLAYDATAREGISTER
                                        && ((ClassList.Rectangular)(_screenShapes[i]))._shapeID != ClassList.DrawingObjects.DATAENTRYCOIL && ((ClassList.Rectangular)(_screenShapes[i]))._shapeID != ClassList.DrawingObjects.DISPLAYDATACOIL)
    									((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream,j);
								}
							}		    
                        }
					}


					
					// XY trends are not in any of the lists above, so they write nothing in the
					// language loop and are handled entirely here, after it.
					if (((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.XYTREND)
					{
						// Holds the label text for the current line and language; it is cleared
						// after every language pass so each label starts from an empty list.
						List<string> Reference_Line_Label_TextString = new List<string>();

						for (int j = 0; j < ((XYTrend)_screenShapes[i]).NoofRefLine; j++)
						{
							// k is used both as the language index into
							// Reference_Line_Label_TextChar and as the index handed to the label's
							// GetDownloadable.
							for (int k = 0; k < CommonConstants.LanguageIdList.Count; k++)
							{
								// Labels are built and written only when
								// Reference_Line_Label_Check is 1; otherwise the loops only clear
								// the list.
								if (((XYTrend)_screenShapes[i]).Reference_Line_Label_Check == 1)
								{
									// Sets a shared static flag in CommonConstants before the
									// label is encoded; this method never resets it.
									CommonConstants._IsXYPlotText = true;
									// Every iteration converts the same entry, TextChar[k][j], and
									// inserts it at position l, so the list ends up holding
									// Reference_Line_Label_TextChar.Length identical copies of
									// this label. That length must exceed k, both for this
									// indexing and for the lookup at k below.
									for (int l = 0; l < ((XYTrend)_screenShapes[i]).Reference_Line_Label_TextChar.Length; l++)
									{
										string Temp_text = CommonConstants.UShortArrayToString(((XYTrend)_screenShapes[i]).Reference_Line_Label_TextChar[k][j]);
										Reference_Line_Label_TextString.Insert(l, Temp_text);
									}

									// The shared TextWizard is reset before each label, and the
									// assignments that follow override the defaults.
									txt.SetDefaultProperties();
									// This Left alignment is replaced by Center a few lines below,
									// so labels end up centered.
									txt.TextAlignment = Convert.ToByte(TextAlignment.Left);
									txt.ShapeTL = new Point(0, 0);
									// One TextChar row is allocated per copy in the label list;
									// the rows are sized further down.
									txt.TextChar = new int[((XYTrend)_screenShapes[i]).Reference_Line_Label_TextChar.Length][];
									txt.TextAlignment = Convert.ToByte(TextAlignment.Center);
									// The label takes the trend's fill and background colors,
									// while its text color comes from the reference line's own
									// color index.
									txt.ShapeFillColor = ((XYTrend)_screenShapes[i]).ShapeFillColor;
									txt.ShapeBgColor = ((XYTrend)_screenShapes[i]).ShapeBgColor;
									ClassList.TextWizard.ComProp Comprop = new ClassList.TextWizard.ComProp();
									Comprop._yBgCol = txt.ShapeBgColor;
									// The color index for line j selects a row of
									// ProductDataInfo.ColorArray.
									Comprop._yTextCol = ((XYTrend)_screenShapes[i]).RefLineColorIndexxxx[j];
									// Columns 0, 1 and 2 of that row are used as red, green and
									// blue; Color.FromArgb throws ArgumentException if any of them
									// lies outside 0 to 255.
									txt.ShapeTextColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[Comprop._yTextCol, 0], CommonConstants.ProductDataInfo.ColorArray[Comprop._yTextCol, 1], CommonConstants.ProductDataInfo.ColorArray[Comprop._yTextCol, 2]);
									txt.FontInformation = ((XYTrend)_screenShapes[i]).Reference_Line_Label_Font;
									txt.MappedFont = ((XYTrend)_screenShapes[i]).Reference_Line_Label_MappedFont;
									txt.ShapeBorder = 0;
									Comprop._yBorderCol = Comprop._yBgCol;

									// A 1x1 bitmap supplies a Graphics context that is used only
									// to measure the label in the mapped font.
									Bitmap MyBitmap = new System.Drawing.Bitmap(1, 1);
									Graphics MyGraphics = Graphics.FromImage(MyBitmap);
									// Reads entry k of the list; since every entry is a copy of
									// the same label, this is that label's text.
									SizeF TextMeasurements = MyGraphics.MeasureString(Reference_Line_Label_TextString[k], txt.MappedFont);

									// The half-size terms cancel, so the width is the measured
									// width plus 4, rounded by Convert.ToInt32 to the nearest
									// integer (ties to even). For example, a measured width of
									// 37.6 gives 42, and a font Height of 15 gives a height of 13,
									// so the box runs from (0,0) to (42,13).
									txt.ShapeBR = new Point(Convert.ToInt32(TextMeasurements.Width - txt.MappedFont.Size / 2 + txt.MappedFont.Size / 2 + 4), txt.MappedFont.Height - 2);
									// Each row is first sized to its string's length, so the next
									// loop's StringToIntArray has room to fill it.
									for (int chars = 0; chars < Reference_Line_Label_TextString.Count; chars++)
									{
										txt.TextChar[chars] = new int[Reference_Line_Label_TextString[chars].Length];
									}

									for (int chars = 0; chars < Reference_Line_Label_TextString.Count; chars++)
									{
										CommonConstants.StringToIntArray(Reference_Line_Label_TextString[chars], txt.TextChar[chars]);
									}
									// The flags and LanguageIndex are set just before the write,
									// so the label record is written for language k into the same
									// stream, between this trend's other records.
									txt._bwFlag = true;
									txt.LanguageIndex = k;
									txt.PicturByteFlag = false;
									txt.GetDownloadable(pFileStream, k);
								}
								// Cleared on every language pass, whether or not a label was
								// built.
								Reference_Line_Label_TextString.Clear();
							}
						}
						// The trend itself is then written once per language, after all of its
						// labels, with SimulationIndex temporarily set to the language index and
						// restored afterwards.
						for (int langInd = 0; langInd < CommonConstants.LanguageIdList.Count; langInd++)
						{
							// Both branches run the same sequence. Inside this block the _shapeID
							// test in the second one always holds, so with one language or several
							// the result is one write per language.
							if (CommonConstants.LanguageIdList.Count == 1)
							{
								currentLanguage = Convert.ToByte(((ClassList.XYTrend)(_screenShapes[i])).SimulationIndex);
								((ClassList.XYTrend)(_screenShapes[i])).PicturByteFlag = false;
								((ClassList.XYTrend)(_screenShapes[i])).SimulationIndex = Convert.ToByte(langInd);
								((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, langInd);
								((ClassList.XYTrend)(_screenShapes[i])).SimulationIndex = currentLanguage;


							}
							else
								if (CommonConstants.LanguageIdList.Count > 1 && ((ClassList.Shape)(_screenShapes[i]))._shapeID == ClassList.DrawingObjects.XYTREND)
							{
								currentLanguage = Convert.ToByte(((ClassList.XYTrend)(_screenShapes[i])).SimulationIndex);
								((ClassList.XYTrend)(_screenShapes[i])).PicturByteFlag = false;
								((ClassList.XYTrend)(_screenShapes[i])).SimulationIndex = Convert.ToByte(langInd);
								((ClassList.Rectangular)(_screenShapes[i])).GetDownloadable(pFileStream, langInd);
								((ClassList.XYTrend)(_screenShapes[i])).SimulationIndex = currentLanguage;
							}
						}
					}
				}
            }
        }
    }
}
