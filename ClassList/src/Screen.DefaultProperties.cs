/*
 * Copies the look of an existing screen shape onto a newer shape of the same kind, and builds
 * static drawing shapes from records read out of a file stream. Each SetDefualtProperties… method
 * takes a shape ID and scans _screenShapes from the end. The last shape with that ID is the
 * target, the next earlier one is the source, and one family of properties (button text,
 * multi-state text, plain text, fill and line colors, or display-data formats) is copied from
 * source to target. With fewer than two shapes of that ID nothing changes. ReadStaticObjectInfo
 * turns one header record into a shape, lets it read its own data from the stream and appends it
 * to _screenShapes. The caller must pass an ID whose shapes really are of the class a method casts
 * to, or the cast throws InvalidCastException.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Drawing;
using BitWizard = ClassList.BitWizard;



using static ClassList.CommonConstants;
namespace ClassList
{
	public partial class Screen
	{
		/// <summary>
		/// Gives the newest button with ID pShapeID the on-state text look of the previous one with
		/// that ID: text colors and pattern, brush type, button style, the text in the current
		/// language, its mapped font and its border style. Example: with shapes [A(5), B(7), C(5),
		/// D(5)] and pShapeID 5, the loop visits D first and makes it the target, then C becomes
		/// the source; A is the third match and is ignored, and B never matches.
		/// </summary>
		private void SetDefualtPropertiesofSimpleAndNavButtons(byte pShapeID)
		{

			// count walks the list backwards, buttonCount counts matches of pShapeID seen so far,
			// and firstArrayPos keeps the index of the first match, which is the target.
			int count;
			int buttonCount = 0;
			int firstArrayPos = 0;
			if (_screenShapes.Count > 0)
			{
				for (count = _screenShapes.Count - 1; count >= 0; count--)
				{
					// Convert.ToByte narrows the stored shape ID so it can be compared with the
					// byte argument; it throws if the value cannot be held in a byte.
					if (Convert.ToByte(((Shape) _screenShapes[count])._shapeID) == pShapeID)
					{
                        // Only the first match, the one nearest the end, is recorded as the
                        // target; later matches leave firstArrayPos alone.
                        if (buttonCount < 1)
                        {
                            firstArrayPos = count;
                        }
						buttonCount++;
						// The copy runs once, on the second match. The loop does not break, so
						// each later match only raises buttonCount past 2 and is otherwise
						// ignored.
						if (buttonCount == 2)
						{
							// Only four TextInfo fields are taken from the source into a fresh
							// struct; any field not set here keeps its default. OnTextLength and
							// OnTextChar are then replaced by arrays with the source's
							// NoOfLanguage slots, and only the slot at the target's IndexSimLang
							// is filled, so that index must be below the source's NoOfLanguage.
							// The length byte is the source text's Length (Convert.ToByte throws
							// above 255), and the char array is allocated at that length before
							// the source chars are copied in. Other language slots stay zero or
							// null.
							BitWizard.TextInfo textInfo = default(BitWizard.TextInfo);
							textInfo._txtinfoLblTxtBgColIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoLblTxtBgColIndex;
							textInfo._txtinfoLblTxtPatternColIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoLblTxtPatternColIndex;
							textInfo._txtinfoTxtColIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoTxtColIndex;
							textInfo._txtinfoLblTxtPatternIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoLblTxtPatternIndex;
							((BitWizard) _screenShapes[firstArrayPos]).OnTextInfo = textInfo;

							((BitWizard) _screenShapes[firstArrayPos]).ShapeBrushType = ((BitWizard) _screenShapes[count]).ShapeBrushType;
							((BitWizard) _screenShapes[firstArrayPos]).ButtonStyle = ((BitWizard) _screenShapes[count]).ButtonStyle;
							
							((BitWizard) _screenShapes[firstArrayPos]).OnTextLength = new byte[((BitWizard)_screenShapes[count]).NoOfLanguage];
							((BitWizard) _screenShapes[firstArrayPos]).OnTextLength[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = Convert.ToByte(((BitWizard) _screenShapes[count]).OnTextChar[((BitWizard)_screenShapes[count]).IndexSimLang].Length);
							((BitWizard) _screenShapes[firstArrayPos]).OnTextChar = new ushort[((BitWizard)_screenShapes[count]).NoOfLanguage][];
							((BitWizard) _screenShapes[firstArrayPos]).OnTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = new ushort[((BitWizard) _screenShapes[firstArrayPos]).OnTextLength[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang]];
                            ((BitWizard)_screenShapes[count]).OnTextChar[((BitWizard)_screenShapes[count]).IndexSimLang].CopyTo(((BitWizard) _screenShapes[firstArrayPos]).OnTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang], 0);
							((BitWizard) _screenShapes[firstArrayPos]).OnTextMappedFont = ((BitWizard) _screenShapes[count]).OnTextMappedFont;
							((BitWizard) _screenShapes[firstArrayPos]).OnTextBorderStyle = ((BitWizard) _screenShapes[count]).OnTextBorderStyle;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the on-state text look exactly as SetDefualtPropertiesofSimpleAndNavButtons does,
		/// then copies off-state text and label text when the source has them, and finally FBTag
		/// and the object border and label flags. The source decides each optional branch; when a
		/// branch is skipped, the target's fields for that part keep whatever they held.
		/// </summary>
		private void SetDefualtPropertiesofBitWizard(byte pShapeID)
		{
			int count;
			int buttonCount = 0;
			int firstArrayPos = 0;
			if (_screenShapes.Count > 0)
			{
				for (count = _screenShapes.Count - 1; count >= 0; count--)
				{
					if (Convert.ToByte(((Shape) _screenShapes[count])._shapeID) == pShapeID)
					{
                        if (buttonCount < 1)
                        {
                            firstArrayPos = count;
                        }
						buttonCount++;
						// Up to the FBTag test the on-text copy matches the simple and nav button
						// method step for step.
						if (buttonCount == 2)
						{
							BitWizard.TextInfo textInfo = default(BitWizard.TextInfo);
							textInfo._txtinfoLblTxtBgColIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoLblTxtBgColIndex;
							textInfo._txtinfoLblTxtPatternColIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoLblTxtPatternColIndex;
							textInfo._txtinfoTxtColIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoTxtColIndex;
							textInfo._txtinfoLblTxtPatternIndex = ((BitWizard) _screenShapes[count]).OnTextInfo._txtinfoLblTxtPatternIndex;
							((BitWizard) _screenShapes[firstArrayPos]).OnTextInfo = textInfo;

							((BitWizard) _screenShapes[firstArrayPos]).ShapeBrushType = ((BitWizard) _screenShapes[count]).ShapeBrushType;
							((BitWizard) _screenShapes[firstArrayPos]).ButtonStyle = ((BitWizard) _screenShapes[count]).ButtonStyle;
							
							((BitWizard) _screenShapes[firstArrayPos]).OnTextLength = new byte[((BitWizard) _screenShapes[count]).NoOfLanguage];
							((BitWizard) _screenShapes[firstArrayPos]).OnTextLength[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = Convert.ToByte(((BitWizard) _screenShapes[count]).OnTextChar[((BitWizard) _screenShapes[count]).IndexSimLang].Length);
							((BitWizard) _screenShapes[firstArrayPos]).OnTextChar = new ushort[((BitWizard) _screenShapes[count]).NoOfLanguage][];
							((BitWizard) _screenShapes[firstArrayPos]).OnTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = new ushort[((BitWizard) _screenShapes[firstArrayPos]).OnTextLength[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang]];
							((BitWizard) _screenShapes[count]).OnTextChar[((BitWizard) _screenShapes[count]).IndexSimLang].CopyTo(((BitWizard) _screenShapes[firstArrayPos]).OnTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang], 0);
							((BitWizard) _screenShapes[firstArrayPos]).OnTextMappedFont = ((BitWizard) _screenShapes[count]).OnTextMappedFont;
							((BitWizard) _screenShapes[firstArrayPos]).OnTextBorderStyle = ((BitWizard) _screenShapes[count]).OnTextBorderStyle;

							// Off-state text is copied only when the source's FBTag is true. The
							// branch copies brush type and button style again and fills only the
							// target's IndexSimLang slot of OffTextLength and OffTextChar; that
							// slot is sized from the source's stored OffTextLength entry.
							if (((BitWizard) _screenShapes[count]).FBTag)
							{
								// textInfo is reset to default before reuse, so no on-text value
								// carries over into a field the off-text copy does not set.
								textInfo = default(BitWizard.TextInfo);
								textInfo._txtinfoLblTxtBgColIndex = ((BitWizard) _screenShapes[count]).OffTextInfo._txtinfoLblTxtBgColIndex;
								textInfo._txtinfoLblTxtPatternColIndex = ((BitWizard) _screenShapes[count]).OffTextInfo._txtinfoLblTxtPatternColIndex;
								textInfo._txtinfoTxtColIndex = ((BitWizard) _screenShapes[count]).OffTextInfo._txtinfoTxtColIndex;
								textInfo._txtinfoLblTxtPatternIndex = ((BitWizard) _screenShapes[count]).OffTextInfo._txtinfoLblTxtPatternIndex;
								((BitWizard) _screenShapes[firstArrayPos]).OffTextInfo = textInfo;

								((BitWizard) _screenShapes[firstArrayPos]).ShapeBrushType = ((BitWizard) _screenShapes[count]).ShapeBrushType;
								((BitWizard) _screenShapes[firstArrayPos]).ButtonStyle = ((BitWizard) _screenShapes[count]).ButtonStyle;
								((BitWizard) _screenShapes[firstArrayPos]).OffTextLength = new byte[((BitWizard) _screenShapes[count]).NoOfLanguage];
								((BitWizard) _screenShapes[firstArrayPos]).OffTextLength[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = Convert.ToByte(((BitWizard) _screenShapes[count]).OffTextChar[((BitWizard) _screenShapes[count]).IndexSimLang].Length);
								((BitWizard) _screenShapes[firstArrayPos]).OffTextChar = new ushort[((BitWizard) _screenShapes[count]).NoOfLanguage][];
								((BitWizard) _screenShapes[firstArrayPos]).OffTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = new ushort[((BitWizard) _screenShapes[count]).OffTextLength[((BitWizard) _screenShapes[count]).IndexSimLang]];
								((BitWizard) _screenShapes[count]).OffTextChar[((BitWizard) _screenShapes[count]).IndexSimLang].CopyTo(((BitWizard) _screenShapes[firstArrayPos]).OffTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang], 0);
								((BitWizard) _screenShapes[firstArrayPos]).OffTextMappedFont = ((BitWizard) _screenShapes[count]).OffTextMappedFont;
								((BitWizard) _screenShapes[firstArrayPos]).OffTextBorderStyle = ((BitWizard) _screenShapes[count]).OffTextBorderStyle;

							}

							// Label text is copied when the source's _opObjLabel converts to true,
							// that is, for any nonzero value. The branch also carries the label
							// font and LblPosition. When it is skipped, the ObjProp built below
							// still copies _opObjLabel onto the target.
							if (Convert.ToBoolean(((BitWizard)_screenShapes[count]).ObjProp._opObjLabel))
							{
								textInfo = default(BitWizard.TextInfo);
								textInfo._txtinfoLblTxtBgColIndex = ((BitWizard) _screenShapes[count]).LblTextInfo._txtinfoLblTxtBgColIndex;
								textInfo._txtinfoLblTxtPatternColIndex = ((BitWizard) _screenShapes[count]).LblTextInfo._txtinfoLblTxtPatternColIndex;
								textInfo._txtinfoTxtColIndex = ((BitWizard) _screenShapes[count]).LblTextInfo._txtinfoTxtColIndex;
								textInfo._txtinfoLblTxtPatternIndex = ((BitWizard) _screenShapes[count]).LblTextInfo._txtinfoLblTxtPatternIndex;
								((BitWizard) _screenShapes[firstArrayPos]).LblTextInfo = textInfo;
								
								((BitWizard) _screenShapes[firstArrayPos]).ShapeBrushType = ((BitWizard) _screenShapes[count]).ShapeBrushType;
								((BitWizard) _screenShapes[firstArrayPos]).ButtonStyle = ((BitWizard) _screenShapes[count]).ButtonStyle;
								((BitWizard) _screenShapes[firstArrayPos]).LblTextLength = new byte[((BitWizard) _screenShapes[count]).NoOfLanguage];
								((BitWizard) _screenShapes[firstArrayPos]).LblTextLength[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = Convert.ToByte(((BitWizard) _screenShapes[count]).LblTextChar[((BitWizard) _screenShapes[count]).IndexSimLang].Length);
								((BitWizard) _screenShapes[firstArrayPos]).LblTextChar = new ushort[((BitWizard) _screenShapes[count]).NoOfLanguage][];
								((BitWizard) _screenShapes[firstArrayPos]).LblTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang] = new ushort[((BitWizard) _screenShapes[firstArrayPos]).LblTextLength[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang]];
								((BitWizard) _screenShapes[count]).LblTextChar[((BitWizard) _screenShapes[count]).IndexSimLang].CopyTo(((BitWizard) _screenShapes[firstArrayPos]).LblTextChar[((BitWizard) _screenShapes[firstArrayPos]).IndexSimLang], 0);
								((BitWizard) _screenShapes[firstArrayPos]).LabelTextMappedFont = ((BitWizard) _screenShapes[count]).LabelTextMappedFont;

								((BitWizard) _screenShapes[firstArrayPos]).LblPosition = ((BitWizard) _screenShapes[count]).LblPosition;
							}
							((BitWizard) _screenShapes[firstArrayPos]).FBTag = ((BitWizard) _screenShapes[count]).FBTag;

                            // FBTag is copied only after both branches, which test the source's
                            // flag. A new ObjProperty replaces the target's: both access levels
                            // are set to 0 rather than copied, only the border and label flags
                            // come from the source, and any other field gets its default.
                            BitWizard.ObjProperty objProperty = default(BitWizard.ObjProperty);
                            objProperty._opAccessLevelToEdit = 0;
                            objProperty._opAccessLevelToShow = 0;
                            objProperty._opObjBorder = ((BitWizard)_screenShapes[count]).ObjProp._opObjBorder;
                            objProperty._opObjLabel = ((BitWizard)_screenShapes[count]).ObjProp._opObjLabel;
                            ((BitWizard)_screenShapes[firstArrayPos]).ObjProp = objProperty;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies every state of a multi-state text object from the previous WordWizard with ID
		/// pShapeID onto the newest one. For each state it copies the limits, button style,
		/// background color and border style, and for states whose TextCheck is set also the text
		/// color, font and per-language text. It then copies the label when the label is enabled,
		/// and for ID 25 it gives the target empty task lists instead of copying tasks. Unlike the
		/// button methods, text is copied for every language, not only the current one.
		/// </summary>
		private void SetDefualtPropertiesofWordWizardWizard(byte pShapeID)
		{
			int count;
			int firstArrayPos = 0;
			int buttonCount = 0;
			if (_screenShapes.Count > 0)
			{
				for (count = _screenShapes.Count - 1; count >= 0; count--)
				{
					if (Convert.ToByte(((Shape) _screenShapes[count])._shapeID) == pShapeID)
					{
                        if (buttonCount < 1)
                        {
                            firstArrayPos = count;
                        }
						buttonCount++;
						if (buttonCount == 2)
						{
							// The state and language counts come from the source and size every
							// array allocated below, so the target's old arrays are replaced
							// whatever their size. Example: 3 states and 2 languages give
							// TextLength a 3 by 2 array and TextChar three slots, each later
							// holding 2 per-language arrays for a checked state.
							byte NoOfState = ((WordWizard) _screenShapes[count]).ComProp.btNoOfStates;
							short NoOfLang = ((WordWizard) _screenShapes[count]).ComProp.sNoOfLang;
							// Only these four common fields are taken from the source; anything
							// else in CommonProperties starts at default.
							WordWizard.CommonProperties commonProperties = default(WordWizard.CommonProperties);
							commonProperties.btNoOfStates = ((WordWizard) _screenShapes[count]).ComProp.btNoOfStates;
							commonProperties.sNoOfLang = ((WordWizard) _screenShapes[count]).ComProp.sNoOfLang;
							commonProperties.btBorder = ((WordWizard) _screenShapes[count]).ComProp.btBorder;
							commonProperties.btLabelCheck = ((WordWizard) _screenShapes[count]).ComProp.btLabelCheck;
							((WordWizard) _screenShapes[firstArrayPos]).ComProp = commonProperties;
							((WordWizard) _screenShapes[firstArrayPos]).LabelPosition = ((WordWizard) _screenShapes[count]).LabelPosition;
							((WordWizard) _screenShapes[firstArrayPos]).TextCheck = new bool[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).TextChar = new ushort[NoOfState][][];
							((WordWizard) _screenShapes[firstArrayPos]).TextColor = new byte[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).TextBGColor = new byte[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).LowLimit = new ushort[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).HighLimit = new ushort[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).ButtonStyle = new byte[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).TextLength = new byte[NoOfState, NoOfLang];
							((WordWizard) _screenShapes[firstArrayPos]).TextMappedFont = new Font[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).TextCharOfFaceName = new short[NoOfState][];
							((WordWizard) _screenShapes[firstArrayPos]).TextFont = new CommonConstants.FontInfo[NoOfState];
							((WordWizard) _screenShapes[firstArrayPos]).BorderStyle = new RectBorderStyle[NoOfState];

                            // Values that apply whether or not a state shows text are copied
                            // first. TextCheck must be copied before the test below, because that
                            // test reads the target's flag, which now equals the source's.
                            for (int i = 0; i < NoOfState; i++)
							{
								((WordWizard) _screenShapes[firstArrayPos]).LowLimit[i] = ((WordWizard) _screenShapes[count]).LowLimit[i];
                                ((WordWizard)_screenShapes[firstArrayPos]).HighLimit[i] = ((WordWizard)_screenShapes[count]).HighLimit[i];
                                ((WordWizard)_screenShapes[firstArrayPos]).ButtonStyle[i] = ((WordWizard)_screenShapes[count]).ButtonStyle[i];
								((WordWizard) _screenShapes[firstArrayPos]).TextBGColor[i] = ((WordWizard) _screenShapes[count]).TextBGColor[i];
								((WordWizard) _screenShapes[firstArrayPos]).TextCheck[i] = ((WordWizard) _screenShapes[count]).TextCheck[i];
                                ((WordWizard)_screenShapes[firstArrayPos]).BorderStyle[i] = ((WordWizard)_screenShapes[count]).BorderStyle[i];
								// For an unchecked state, TextColor stays 0, TextMappedFont and
								// TextChar[i] stay null, and the inner loop copies nothing. For a
								// checked state, TextCharOfFaceName[i] is sized by the length of
								// the source font's Name, so the source font must not be null.
								if (((WordWizard) _screenShapes[firstArrayPos]).TextCheck[i])
								{
									((WordWizard) _screenShapes[firstArrayPos]).TextColor[i] = ((WordWizard) _screenShapes[count]).TextColor[i];
									((WordWizard) _screenShapes[firstArrayPos]).TextMappedFont[i] = ((WordWizard) _screenShapes[count]).TextMappedFont[i];
									((WordWizard) _screenShapes[firstArrayPos]).TextChar[i] = new ushort[NoOfLang][];
									((WordWizard) _screenShapes[firstArrayPos]).TextCharOfFaceName[i] = new short[((WordWizard) _screenShapes[count]).TextMappedFont[i].Name.Length];
								}							
								// Each language's array is allocated at the source's stored
								// TextLength[i, j] before the source chars are copied in, so the
								// source's TextChar[i][j] must hold no more than that many entries
								// or CopyTo throws.
								for (int j = 0; j < NoOfLang; j++)
								{
									if (((WordWizard) _screenShapes[firstArrayPos]).TextCheck[i])
									{
										((WordWizard) _screenShapes[firstArrayPos]).TextLength[i, j] = ((WordWizard) _screenShapes[count]).TextLength[i, j];
										((WordWizard) _screenShapes[firstArrayPos]).TextChar[i][j] = new ushort[((WordWizard) _screenShapes[count]).TextLength[i, j]];
										((WordWizard) _screenShapes[count]).TextChar[i][j].CopyTo(((WordWizard) _screenShapes[firstArrayPos]).TextChar[i][j], 0);
									}
								}
							}
							// The label is copied only when the source's btLabelCheck is nonzero.
							// Otherwise the target keeps its own label fields, although its
							// ComProp.btLabelCheck was already replaced above.
							if (Convert.ToBoolean(((WordWizard) _screenShapes[count]).ComProp.btLabelCheck))
							{
								((WordWizard) _screenShapes[firstArrayPos]).LabelCharOfFaceName = new short[NoOfLang];
								((WordWizard) _screenShapes[firstArrayPos]).LabelTextLength = new byte[NoOfLang];
								((WordWizard) _screenShapes[firstArrayPos]).LabelTextChar = new ushort[NoOfLang][];
								((WordWizard) _screenShapes[firstArrayPos]).LabelBGColor = ((WordWizard) _screenShapes[count]).LabelBGColor;
								((WordWizard) _screenShapes[firstArrayPos]).LabelTextColor = ((WordWizard) _screenShapes[count]).LabelTextColor;
								((WordWizard) _screenShapes[firstArrayPos]).LabelTextMappedFont = ((WordWizard) _screenShapes[count]).LabelTextMappedFont;
                                ((WordWizard)_screenShapes[firstArrayPos]).LabelBorderStyle = ((WordWizard)_screenShapes[count]).LabelBorderStyle;
								// Label text is copied for each language in the same way as state
								// text, with each array sized by the source's LabelTextLength[j].
								for (int j = 0; j < NoOfLang; j++)
								{
									((WordWizard) _screenShapes[firstArrayPos]).LabelTextLength[j] = ((WordWizard) _screenShapes[count]).LabelTextLength[j];
									((WordWizard) _screenShapes[firstArrayPos]).LabelTextChar[j] = new ushort[((WordWizard) _screenShapes[count]).LabelTextLength[j]];
									((WordWizard) _screenShapes[count]).LabelTextChar[j].CopyTo(((WordWizard) _screenShapes[firstArrayPos]).LabelTextChar[j], 0);
								}
							}
							// For pShapeID 25, task data is reset instead of copied:
							// TaskList4EachState becomes a fresh array of default structs, and
							// TaskList4AllStates and CondnTaskInfo are set to default.
							if (pShapeID == 25)
							{
								((WordWizard) _screenShapes[firstArrayPos]).PressTaskID = new int[NoOfState][];
								((WordWizard) _screenShapes[firstArrayPos]).PressedTaskID = new int[NoOfState][];
								((WordWizard) _screenShapes[firstArrayPos]).ReleasedTaskID = new int[NoOfState][];
								((WordWizard) _screenShapes[firstArrayPos]).TaskList4EachState = new CommonConstants.TaskListInfo4ES[NoOfState];
								((WordWizard) _screenShapes[firstArrayPos]).TaskList4AllStates = default(CommonConstants.TaskListInfo4AS);
								((WordWizard) _screenShapes[firstArrayPos]).CondnTaskInfo = default(CommonConstants.CondTaskInfo);
								// Each count read here comes from the freshly allocated
								// TaskList4EachState, so it is 0. Every PressTaskID, PressedTaskID
								// and ReleasedTaskID entry therefore becomes an empty array rather
								// than null.
								for (int i = 0; i < NoOfState; i++)
								{
									((WordWizard) _screenShapes[firstArrayPos]).PressTaskID[i] = new int[((WordWizard) _screenShapes[firstArrayPos]).TaskList4EachState[i].sNoOfPressTasks];
									((WordWizard) _screenShapes[firstArrayPos]).PressedTaskID[i] = new int[((WordWizard) _screenShapes[firstArrayPos]).TaskList4EachState[i].sNoOfPressedTasks];
									((WordWizard) _screenShapes[firstArrayPos]).ReleasedTaskID[i] = new int[((WordWizard) _screenShapes[firstArrayPos]).TaskList4EachState[i].sNoOfReleaseTasks];
								}
							}
						}
					}
                }
            }
		}

        /// <summary>
        /// Copies the colors, border flag, current-language text, mapped font and alignment of the
        /// previous TextWizard with ID pShapeID onto the newest one. As in the button methods,
        /// LenOfText and TextChar are rebuilt with the source's NoOfLanguage slots and only the
        /// target's IndexSimLang slot is filled. The length is kept as a byte, so Convert.ToByte
        /// throws for text longer than 255 entries.
        /// </summary>
        private void SetDefualtPropertiesofTextWizard(byte pShapeID)
        {
            int count;
            int buttonCount = 0;
            int firstArrayPos = 0;
            if (_screenShapes.Count > 0)
            {
                for (count = _screenShapes.Count - 1; count >= 0; count--)
                {
                    if (Convert.ToByte(((Shape)_screenShapes[count])._shapeID) == pShapeID)
                    {
                        if (buttonCount < 1)
                        {
                            firstArrayPos = count;
                        }
                        buttonCount++;
                        if (buttonCount == 2)
                        {
                            // The four ComProp fields go into a fresh struct, so any other ComProp
                            // field on the target gets its default. Text here is held as int
                            // codes, not as the ushort arrays of the button classes.
                            TextWizard.ComProp commonProperty = default(TextWizard.ComProp);
                            commonProperty._yBgCol = ((TextWizard)_screenShapes[count]).CommonProperty._yBgCol;
                            commonProperty._yBorderCol = ((TextWizard)_screenShapes[count]).CommonProperty._yBorderCol;
                            commonProperty._yTextCol = ((TextWizard)_screenShapes[count]).CommonProperty._yTextCol;
                            commonProperty._bBorder = ((TextWizard)_screenShapes[count]).CommonProperty._bBorder;
                            ((TextWizard)_screenShapes[firstArrayPos]).CommonProperty = commonProperty;

                            ((TextWizard)_screenShapes[firstArrayPos]).LenOfText = new byte[((TextWizard)_screenShapes[count]).NoOfLanguage];
                            ((TextWizard)_screenShapes[firstArrayPos]).LenOfText[((TextWizard)_screenShapes[firstArrayPos]).IndexSimLang] = Convert.ToByte(((TextWizard)_screenShapes[count]).TextChar[((TextWizard)_screenShapes[count]).IndexSimLang].Length);
                            ((TextWizard)_screenShapes[firstArrayPos]).TextChar = new int[((TextWizard)_screenShapes[count]).NoOfLanguage][];
                            ((TextWizard)_screenShapes[firstArrayPos]).TextChar[((TextWizard)_screenShapes[firstArrayPos]).IndexSimLang] = new Int32[((TextWizard)_screenShapes[firstArrayPos]).LenOfText[((TextWizard)_screenShapes[firstArrayPos]).IndexSimLang]];
                            ((TextWizard)_screenShapes[count]).TextChar[((TextWizard)_screenShapes[count]).IndexSimLang].CopyTo(((TextWizard)_screenShapes[firstArrayPos]).TextChar[((TextWizard)_screenShapes[firstArrayPos]).IndexSimLang], 0);

                            ((TextWizard)_screenShapes[firstArrayPos]).MappedFont = ((TextWizard)_screenShapes[count]).MappedFont;
                            ((TextWizard)_screenShapes[firstArrayPos]).TextAlignment = ((TextWizard)_screenShapes[count]).TextAlignment;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Copies fill, line and pattern colors plus brush value and type between the last two
		/// shapes with ID pShapeID, all through the Rectangular base class, so any shape with that
		/// ID must derive from Rectangular.
		/// </summary>
		private void SetDefualtPropertiesofRectangularShapes(byte pShapeID)
		{
            int count;
            int buttonCount = 0;
            int firstArrayPos = 0;
            if (_screenShapes.Count > 0)
			{
				for (count = _screenShapes.Count - 1; count >= 0; count--)
				{
					if (Convert.ToByte(((Shape) _screenShapes[count])._shapeID) == pShapeID)
					{
                        if (buttonCount < 1)
                        {
                            firstArrayPos = count;
                        }
						buttonCount++;
						if (buttonCount == 2)
						{
							((Rectangular) _screenShapes[firstArrayPos]).ShapeFillColor = ((Rectangular) _screenShapes[count]).ShapeFillColor;
							((Rectangular) _screenShapes[firstArrayPos]).ShapeLineColor = ((Rectangular) _screenShapes[count]).ShapeLineColor;
							((Rectangular) _screenShapes[firstArrayPos]).ShapePatternColor = ((Rectangular) _screenShapes[count]).ShapePatternColor;
							((Rectangular) _screenShapes[firstArrayPos]).ShapeBrushValue = ((Rectangular) _screenShapes[count]).ShapeBrushValue;
							((Rectangular) _screenShapes[firstArrayPos]).ShapeBrushType = ((Rectangular) _screenShapes[count]).ShapeBrushType;
							// Only for pShapeID 14 are the shapes cast to Rectangle, to copy the
							// two frame colors and the frame width; ID 14 must therefore be used
							// only for Rectangle objects.
							if (pShapeID == 14)
							{
								((Rectangle) _screenShapes[firstArrayPos]).TopLeftColor = ((Rectangle) _screenShapes[count]).TopLeftColor;
								((Rectangle) _screenShapes[firstArrayPos]).BottomRightColor = ((Rectangle) _screenShapes[count]).BottomRightColor;
								((Rectangle) _screenShapes[firstArrayPos]).FrameWidth = ((Rectangle) _screenShapes[count]).FrameWidth;
							}
						}
					}
                }
            }
        }

        /// <summary>
        /// Copies only the line color from the previous Line with ID pShapeID onto the newest one;
        /// the same backward scan picks the source and the target.
        /// </summary>
        private void SetDefualtPropertiesofLine(byte pShapeID)
        {
            int count;
            int buttonCount = 0;
            int firstArrayPos = 0;
            if (_screenShapes.Count > 0)
            {
                for (count = _screenShapes.Count - 1; count >= 0; count--)
                {
                    if (Convert.ToByte(((Shape)_screenShapes[count])._shapeID) == pShapeID)
                    {
                        if (buttonCount < 1)
                        {
                            firstArrayPos = count;
                        }
                        buttonCount++;
                        if (buttonCount == 2)
                        {
                            ((Line)_screenShapes[firstArrayPos]).ShapeLineColor = ((Line)_screenShapes[count]).ShapeLineColor;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Copies the fill, line and text colors, border and font of the previous display-data
		/// shape with ID pShapeID onto the newest one. It then copies the format settings of the
		/// shape's kind, chosen by converting pShapeID to DrawingObjects. An ID that matches none
		/// of the three cases gets only the common part.
		/// </summary>
		private void SetDefualtPropertiesofDisplayDataShapes(byte pShapeID)
		{
            int count;
            int buttonCount = 0;
            int firstArrayPos = 0;
            if (_screenShapes.Count > 0)
			{
				for (count = _screenShapes.Count - 1; count >= 0; count--)
				{
					if (Convert.ToByte(((Shape) _screenShapes[count])._shapeID) == pShapeID)
					{
                        if (buttonCount < 1)
                        {
                            firstArrayPos = count;
                        }
						buttonCount++;
						if (buttonCount == 2)
						{
							((Rectangular) _screenShapes[firstArrayPos]).ShapeFillColor = ((Rectangular) _screenShapes[count]).ShapeFillColor;
							((Rectangular) _screenShapes[firstArrayPos]).ShapeLineColor = ((Rectangular) _screenShapes[count]).ShapeLineColor;
							((Rectangular) _screenShapes[firstArrayPos]).ShapeTextColor = ((Rectangular) _screenShapes[count]).ShapeTextColor;
							((Shape) _screenShapes[firstArrayPos]).ShapeBorder = ((Shape) _screenShapes[count]).ShapeBorder;
							((Shape) _screenShapes[firstArrayPos]).ShapeFont = ((Shape) _screenShapes[count]).ShapeFont;
							switch ((DrawingObjects) pShapeID)
							{
								// Coil display: the on and off text sizes are copied first, then
								// the target's OnText and OffText are assigned the source's
								// arrays.
								case DrawingObjects.DISPLAYDATACOIL:
									((CoilDisplayData) _screenShapes[firstArrayPos]).SizeOfOnText = ((CoilDisplayData) _screenShapes[count]).SizeOfOnText;
									((CoilDisplayData) _screenShapes[firstArrayPos]).SizeOfOffText = ((CoilDisplayData) _screenShapes[count]).SizeOfOffText;
									((CoilDisplayData) _screenShapes[firstArrayPos]).OnText = new byte[((CoilDisplayData) _screenShapes[count]).SizeOfOnText];
									((CoilDisplayData) _screenShapes[firstArrayPos]).OffText = new byte[((CoilDisplayData) _screenShapes[count]).SizeOfOffText];
									((CoilDisplayData) _screenShapes[firstArrayPos]).OnText = ((CoilDisplayData) _screenShapes[count]).OnText;
									((CoilDisplayData) _screenShapes[firstArrayPos]).OffText = ((CoilDisplayData) _screenShapes[count]).OffText;
									break;
								// Register display copies DataType before anything else, because
								// the branch below tests the target's value.
								case DrawingObjects.DISPLAYDATAREGISTER:
									((RegisterDisplayData) _screenShapes[firstArrayPos]).DataType = ((RegisterDisplayData) _screenShapes[count]).DataType;
									// Numeric types take the digit count and the decimal point,
									// ASCII takes Length instead, and LeadingZerosBlank is copied
									// in either case.
									if (((RegisterDisplayData) _screenShapes[firstArrayPos]).DataType != Convert.ToByte(NumberType.ASCII))
									{
										((RegisterDisplayData) _screenShapes[firstArrayPos]).NumberOfDigits = ((RegisterDisplayData) _screenShapes[count]).NumberOfDigits;
										((RegisterDisplayData) _screenShapes[firstArrayPos]).DecimalPoint = ((RegisterDisplayData) _screenShapes[count]).DecimalPoint;
									}
									else
									{
										((RegisterDisplayData) _screenShapes[firstArrayPos]).Length = ((RegisterDisplayData) _screenShapes[count]).Length;
									}
									((RegisterDisplayData) _screenShapes[firstArrayPos]).LeadingZerosBlank = ((RegisterDisplayData) _screenShapes[count]).LeadingZerosBlank;
									break;
								// The pair count is copied first because it sizes all five
								// per-pair arrays and bounds the loop. Each of the source's own
								// per-pair arrays must therefore have at least that many entries.
								case DrawingObjects.DISPLAYDATAREGISTERTEXT:
									((RegisterTextDisplayData) _screenShapes[firstArrayPos]).TotalNoOfPairsOfRangeAndTexts = ((RegisterTextDisplayData) _screenShapes[count]).TotalNoOfPairsOfRangeAndTexts;
									((RegisterTextDisplayData) _screenShapes[firstArrayPos]).ValueOfBytesForEachPair = new byte[((RegisterTextDisplayData) _screenShapes[firstArrayPos]).TotalNoOfPairsOfRangeAndTexts];
									((RegisterTextDisplayData) _screenShapes[firstArrayPos]).LenOfText = new byte[((RegisterTextDisplayData) _screenShapes[firstArrayPos]).TotalNoOfPairsOfRangeAndTexts];
									((RegisterTextDisplayData) _screenShapes[firstArrayPos]).LowLimit = new UInt32[((RegisterTextDisplayData) _screenShapes[firstArrayPos]).TotalNoOfPairsOfRangeAndTexts];
									((RegisterTextDisplayData) _screenShapes[firstArrayPos]).HighLimit = new UInt32[((RegisterTextDisplayData) _screenShapes[firstArrayPos]).TotalNoOfPairsOfRangeAndTexts];
									((RegisterTextDisplayData) _screenShapes[firstArrayPos]).Text = new byte[((RegisterTextDisplayData) _screenShapes[firstArrayPos]).TotalNoOfPairsOfRangeAndTexts][];
                                    for (int i = 0; i < ((RegisterTextDisplayData)_screenShapes[firstArrayPos]).TotalNoOfPairsOfRangeAndTexts; i++)
									{
										// The chained assignment stores the source's text length
										// on the target and keeps it in lLenOfText, which sizes
										// the new Text entry. That entry is then assigned the
										// source's Text[i].
										byte lLenOfText = ((RegisterTextDisplayData) _screenShapes[firstArrayPos]).LenOfText[i] = ((RegisterTextDisplayData) _screenShapes[count]).LenOfText[i];
										((RegisterTextDisplayData) _screenShapes[firstArrayPos]).LowLimit[i] = ((RegisterTextDisplayData) _screenShapes[count]).LowLimit[i];
										((RegisterTextDisplayData) _screenShapes[firstArrayPos]).HighLimit[i] = ((RegisterTextDisplayData) _screenShapes[count]).HighLimit[i];
										((RegisterTextDisplayData) _screenShapes[firstArrayPos]).Text[i] = new byte[lLenOfText];
										((RegisterTextDisplayData) _screenShapes[firstArrayPos]).Text[i] = ((RegisterTextDisplayData) _screenShapes[count]).Text[i];
										((RegisterTextDisplayData) _screenShapes[firstArrayPos]).ValueOfBytesForEachPair[i] = ((RegisterTextDisplayData) _screenShapes[count]).ValueOfBytesForEachPair[i];
									}
									break;

							}
						}
					}
                }
            }
		}

		
		
		
		/// <summary>
		/// Builds one static shape from a header record that has already been read, and lets the
		/// shape read its own body from pFileStream. _ObjectType chooses the class: 10 builds a
		/// Rectangle, 11 an Ellipse, 12 a RoundRect and 13 a Line. Any other value adds nothing,
		/// and this method then reads nothing from the stream. Each branch converts the record's
		/// corner coordinates to int for the constructor, stores the record as ev3ScreenObject,
		/// calls Read and appends the shape.
		/// </summary>
		private void ReadStaticObjectInfo(System.IO.FileStream pFileStream, Shape.EV3Shape pEV3ScreenObject)
		{
			
			if (pEV3ScreenObject._ObjectType == 10)
			{
				Rectangle rectangle = new Rectangle(Convert.ToInt32(pEV3ScreenObject._TopLeftX), Convert.ToInt32(pEV3ScreenObject._TopLeftY), Convert.ToInt32(pEV3ScreenObject._BottomRightX), Convert.ToInt32(pEV3ScreenObject._BottomRightY));
				rectangle.ev3ScreenObject = pEV3ScreenObject;
				// Read runs after ev3ScreenObject is set and before Add, so if Read throws, this
				// shape is never added to the list.
				rectangle.Read(pFileStream);
				// New shapes go to the end of _screenShapes, the end from which the
				// SetDefualtProperties methods pick their target first.
				_screenShapes.Add(rectangle);
			}
			else if (pEV3ScreenObject._ObjectType == 11)
			{
				Ellipse ellipse = new Ellipse(Convert.ToInt32(pEV3ScreenObject._TopLeftX), Convert.ToInt32(pEV3ScreenObject._TopLeftY), Convert.ToInt32(pEV3ScreenObject._BottomRightX), Convert.ToInt32(pEV3ScreenObject._BottomRightY));
				ellipse.ev3ScreenObject = pEV3ScreenObject;
				// Same order as the rectangle branch: attach the record, read the body, then add.
				ellipse.Read(pFileStream);
				_screenShapes.Add(ellipse);
			}
			else if (pEV3ScreenObject._ObjectType == 12)
			{
				RoundRect roundRect = new RoundRect(Convert.ToInt32(pEV3ScreenObject._TopLeftX), Convert.ToInt32(pEV3ScreenObject._TopLeftY), Convert.ToInt32(pEV3ScreenObject._BottomRightX), Convert.ToInt32(pEV3ScreenObject._BottomRightY));
				roundRect.ev3ScreenObject = pEV3ScreenObject;
				// Same order for a RoundRect: attach the record, read the body, then add.
				roundRect.Read(pFileStream);
				_screenShapes.Add(roundRect);
			}else if (pEV3ScreenObject._ObjectType == 13)
			{
                Line line = new Line(Convert.ToInt32(pEV3ScreenObject._TopLeftX), Convert.ToInt32(pEV3ScreenObject._TopLeftY), Convert.ToInt32(pEV3ScreenObject._BottomRightX), Convert.ToInt32(pEV3ScreenObject._BottomRightY));
                line.ev3ScreenObject = pEV3ScreenObject;
				// A Line reads its body the same way and is appended last, like the other three
				// kinds.
				line.Read(pFileStream);
				_screenShapes.Add(line);
			}
		}
	}
}
