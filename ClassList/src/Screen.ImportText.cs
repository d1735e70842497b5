/*
 * Imports per-language caption text into a shape that already sits in _screenShapes. SetText picks
 * one branch by shape kind, and each branch walks the imported columns in piLanguageIds. For each
 * column it searches CommonConstants.LanguageIdList for the slot with the same language, then
 * copies rows of pstrLanguageText into that slot of the shape's text arrays. On the way it skips
 * cells of "---" or null, turns literal backslash-n markers into CR LF for some rows, and cuts
 * text to a limit that depends on the kind. The shape at piShapeIndex must be of the class the
 * branch casts to, or the cast throws. Converted cells are written back into the caller's array,
 * and the shape is changed in place.
 */
using System;
namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Copies imported caption text into the shape at piShapeIndex for each language column in
        /// piLanguageIds. Each text is trimmed to the shape's character limit and stored as UInt16
        /// (or Int32) character codes in the slot of the matching entry in
        /// CommonConstants.LanguageIdList. The row count of pstrLanguageText must equal what the
        /// shape kind expects, otherwise nothing is written. Every row that is indexed must have at
        /// least piLanguageIds.Count entries.
        /// </summary>
        private ImportObjectErrorsAndWarnings SetText(DrawingObjects _shapeID, int piShapeIndex, System.Collections.Generic.List<int> piLanguageIds, string[][] pstrLanguageText, System.Collections.Generic.List<string> plstLanguageNotPresent)
        {
            // No branch reassigns this, so the shown code always returns None.
            ImportObjectErrorsAndWarnings oRetVal = ImportObjectErrorsAndWarnings.None;
            System.Collections.Generic.List<string> txtList = new System.Collections.Generic.List<string>();
            // Number of supported languages. It bounds count1 in every branch, so only slots 0 to
            // Count - 1 of a shape's per-language arrays are written here. With three supported
            // languages, those are slots 0, 1 and 2.
            Int32 iSupportedLanguages = CommonConstants.LanguageIdList.Count;
            // These button kinds share the on and off texts of BitWizard and take exactly two
            // rows. Unlike the branches below, they do not consult plstLanguageNotPresent, so
            // every column whose id matches a supported language is imported.
            if (_shapeID == DrawingObjects.GOTO || _shapeID == DrawingObjects.GOTOPOPUPSCREEN
                || _shapeID == DrawingObjects.NEXT || _shapeID == DrawingObjects.PREV
                || _shapeID == DrawingObjects.SET || _shapeID == DrawingObjects.RESET
                || _shapeID == DrawingObjects.MOMENTARY || _shapeID == DrawingObjects.TOGGLE
                || _shapeID == DrawingObjects.HOLDON || _shapeID == DrawingObjects.HOLDOFF
                || _shapeID == DrawingObjects.WRITEVALUETOTAG || _shapeID == DrawingObjects.ADDVALUETOTAG 
                || _shapeID == DrawingObjects.ADDTAGS || _shapeID == DrawingObjects.SUBTRACTTAGS
                || _shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG || _shapeID == DrawingObjects.PRINT
                || _shapeID == DrawingObjects.ACKNOWLEDGE_ALARM || _shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS
                || _shapeID == DrawingObjects.PREV_ALARM || _shapeID == DrawingObjects.NEXT_ALARM 
                || _shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK || _shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK )
            {
                // The count is read again just before the loops. Every branch does the same, so
                // the bound matches LanguageIdList as it stands when that branch starts.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // count walks the imported columns, and count1 finds the slot of the same language
                // id in the supported list. The text is stored by supported-list slot, not by
                // column position, so the column order in the input does not matter.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Linear search of the supported list for each column. With 4 columns and 5
                    // supported languages that is 20 comparisons. The search does not stop on a
                    // match, so if the list held the same id twice, both slots would receive the
                    // text.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // A column whose id matches no supported language is skipped without
                        // notice. If piLanguageIds repeats an id, the later column overwrites the
                        // earlier one in the same slot.
                        if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                        {
                            // Any other row count leaves the shape untouched without reporting it.
                            if (pstrLanguageText.Length == CommonConstants.Two)
                            {
                                    // Rows of pstrLanguageText are fields and columns are input
                                    // languages. Row Zero is the on text, and a cell of "---" or
                                    // null leaves the stored on text unchanged. Row Zero itself
                                    // may be null here, because it is checked before it is
                                    // indexed.
                                    if (pstrLanguageText[CommonConstants.Zero] != null && pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                {
                                    // A literal backslash followed by n in the imported cell
                                    // becomes a CR LF pair before the length check. Both are two
                                    // characters, so the length is unchanged: "AB\nCD" is 6
                                    // characters before and after. The replaced string is written
                                    // back into the caller's array, so the caller sees the
                                    // converted text afterwards.
                                    if (pstrLanguageText[CommonConstants.Zero][count].Contains("\\n"))
                                        pstrLanguageText[CommonConstants.Zero][count] = pstrLanguageText[CommonConstants.Zero][count].Replace("\\n", "\r\n");
                                    // Text longer than the limit is cut to its first
                                    // MaximumCharactersForOnOffLamp characters by Remove, which
                                    // drops everything from that index on. For a limit of 10, a
                                    // 14-character text keeps characters 0 to 9. Any CR LF pair
                                    // counts as two characters here, and a pair split by the cut
                                    // keeps only its CR.
                                    if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                    {
                                        ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                        ((BitWizard)_screenShapes[piShapeIndex]).OnTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                        // The trimmed text is built a third time here and copied
                                        // into the array sized for it two lines up. Each Remove
                                        // call yields the same prefix, so the array length, the
                                        // length byte and the copied characters agree.
                                        CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1]);
                                    }
                                    else
                                    {
                                        ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                        ((BitWizard)_screenShapes[piShapeIndex]).OnTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                        // Untrimmed case: the array size and the length byte both
                                        // take the full text length. That length is at most
                                        // MaximumCharactersForOnOffLamp, so Convert.ToByte stays
                                        // in range as long as that limit is below 256.
                                        CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1]);
                                    }
                                }
                                    // Row One is the off text and follows the same skip, newline
                                    // and trim rules as the on text.
                                    if (pstrLanguageText[CommonConstants.One] != null && pstrLanguageText[CommonConstants.One][count] != "---" && pstrLanguageText[CommonConstants.One][count] != null)
                                {
                                    // Same test as for the on text. A cell such as A\nB\nC has
                                    // every marker replaced, because Replace changes each
                                    // occurrence, not just the first.
                                    if (pstrLanguageText[CommonConstants.One][count].Contains("\\n"))
                                        pstrLanguageText[CommonConstants.One][count] = pstrLanguageText[CommonConstants.One][count].Replace("\\n", "\r\n");
                                    // The off text is measured after the conversion, so each CR LF
                                    // counts as two characters toward the lamp limit, just like
                                    // the literal marker it replaced.
                                    if (pstrLanguageText[CommonConstants.One][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                        {
                                        ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                        ((BitWizard)_screenShapes[piShapeIndex]).OffTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                        // Stores the cut off text in the same language slot count1
                                        // that the on text used, so the on and off texts of one
                                        // language stay side by side.
                                        CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1]);
                                        }
                                    else
                                    {
                                        ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.One][count].Length];
                                        ((BitWizard)_screenShapes[piShapeIndex]).OffTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.One][count].Length);
                                        // Short off text is stored whole. An empty cell gives a
                                        // zero-length array and a length byte of 0 rather than
                                        // being skipped, because only "---" and null act as skip
                                        // markers.
                                        CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.One][count], ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1]);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.BITBUTTON)
            {
                // Bit buttons read the supported count again as well. From this branch on, a
                // column is imported only if plstLanguageNotPresent also names the matching
                // language.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // count indexes three inputs at once: piLanguageIds, plstLanguageNotPresent and
                // the columns of each text row. All three must line up column by column for the
                // right text to reach the right language.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // For each column every supported slot is tested, and the name test and the id
                    // test must both pass on the same slot. Example: if column 1 carries the name
                    // and the id of supported slot 2, its texts are stored in slot 2.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // These shape kinds import a column only when plstLanguageNotPresent has a
                        // name at the same index equal to the supported language's name. An empty
                        // list therefore imports nothing. A non-empty list needs at least
                        // piLanguageIds.Count entries or the index throws.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Both the name at position count and the id at position count must
                            // refer to the same supported language for the text to be stored.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Bit buttons take three rows: on text, off text and label.
                                if (pstrLanguageText.Length == CommonConstants.Three)
                                {
                                        // Row Zero is the on text. A null row Zero skips only the
                                        // on text, and rows One and Two are still handled for this
                                        // column.
                                        if (pstrLanguageText[CommonConstants.Zero] != null && pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Marker conversion writes its result back into
                                        // pstrLanguageText. A later pass over the same array finds
                                        // CR LF there and nothing left to convert.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Contains("\\n"))
                                            pstrLanguageText[CommonConstants.Zero][count] = pstrLanguageText[CommonConstants.Zero][count].Replace("\\n", "\r\n");
                                        // Length is measured after the conversion. With a limit of
                                        // 10, ON\nSTATE\nX (12 characters) is cut to its first 10,
                                        // which end on the CR of the second pair.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                            // The shape must be a BitWizard for this cast. The
                                            // trimmed on text is copied into OnTextChar slot
                                            // count1, which was sized for it just above.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Text within the limit is stored as it is, and the
                                            // length byte equals the character count. For example,
                                            // RUN gives 3 entries and a length of 3.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1]);
                                        }
                                    }

                                        // Row One, the off text, is handled independently of row
                                        // Zero, so a column may update only its off text and leave
                                        // the on text as it was.
                                        if (pstrLanguageText[CommonConstants.One] != null && pstrLanguageText[CommonConstants.One][count] != "---" && pstrLanguageText[CommonConstants.One][count] != null)
                                    {
                                        // Converts the off-text markers in place in the caller's
                                        // array, as was done for row Zero.
                                        if (pstrLanguageText[CommonConstants.One][count].Contains("\\n"))
                                            pstrLanguageText[CommonConstants.One][count] = pstrLanguageText[CommonConstants.One][count].Replace("\\n", "\r\n");
                                        // With a limit of 10, an off text of exactly 10 characters
                                        // is kept whole. Only 11 or more is cut, because the test
                                        // is strictly greater than the limit.
                                        if (pstrLanguageText[CommonConstants.One][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                            // Stores the cut off text in OffTextChar slot count1,
                                            // with its length in OffTextLength at the same slot.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.One][count].Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.One][count].Length);
                                            // Whole off text stored. OffTextChar and OffTextLength
                                            // are written together, so the two agree for this
                                            // slot.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.One][count], ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1]);
                                        }

                                    }

                                        // Row Two is the label. It gets no newline conversion, so
                                        // a literal backslash-n stays as two characters and counts
                                        // toward the limit. It shares the on and off lamp limit.
                                        if (pstrLanguageText[CommonConstants.Two] != null && pstrLanguageText[CommonConstants.Two][count] != "---" && pstrLanguageText[CommonConstants.Two][count] != null)
                                    {
                                        // The label is measured on its raw text. With a limit of
                                        // 10, an 11-character label keeps its first 10 characters,
                                        // and a literal backslash-n inside it takes up two of
                                        // them.
                                        if (pstrLanguageText[CommonConstants.Two][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Two][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Two][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                            // Stores the cut label in LblTextChar slot count1, and
                                            // LblTextLength gets the same character count.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Two][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Two][count].Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Two][count].Length);
                                            // Short labels are stored whole. Label, on text and
                                            // off text of one column all land in the same slot
                                            // count1, so one input column fills all three texts of
                                            // one language.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Two][count], ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1]);
                                        }
                                    }


                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.BITLAMP)
            {
                // Bit lamps also cast to BitWizard, so the shape at piShapeIndex must be a
                // BitWizard even though its kind is BITLAMP.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Outer loop over the imported columns, as in the bit button branch.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Inner search over the supported slots. A slot is used only when both the
                    // name and the id match.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // plstLanguageNotPresent is indexed by column position, so it has to list
                        // the language name of each imported column in the same order as
                        // piLanguageIds.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // The id test rejects a slot whose name matches while its id differs
                            // from this column's id, so that column is not stored there.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Bit lamps use the same three-row layout and rules as bit
                                // buttons.
                                if (pstrLanguageText.Length == CommonConstants.Three)
                                {
                                        // The lamp's on text. A null row Zero or a skip marker in
                                        // this column leaves the current on text in place.
                                        if (pstrLanguageText[CommonConstants.Zero] != null && pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Turns newline markers in the lamp's on text into CR LF
                                        // and writes the result back into the input array.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Contains("\\n"))
                                            pstrLanguageText[CommonConstants.Zero][count] = pstrLanguageText[CommonConstants.Zero][count].Replace("\\n", "\r\n");
                                        // Trim test for the lamp's on text, against the limit that
                                        // on and off texts share.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                            // Cut on text stored in OnTextChar[count1], sized to
                                            // the trimmed length, with that length in
                                            // OnTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OnTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Whole on text stored. An empty cell stores an empty
                                            // array and a length of 0.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((BitWizard)_screenShapes[piShapeIndex]).OnTextChar[count1]);
                                        }
                                    }

                                        // The lamp's off text comes from row One. It may be null
                                        // as a whole without touching the on text.
                                        if (pstrLanguageText[CommonConstants.One] != null && pstrLanguageText[CommonConstants.One][count] != "---" && pstrLanguageText[CommonConstants.One][count] != null)
                                    {
                                        // Converts markers in the off text before it is measured,
                                        // so each CR LF counts as two characters.
                                        if (pstrLanguageText[CommonConstants.One][count].Contains("\\n"))
                                            pstrLanguageText[CommonConstants.One][count] = pstrLanguageText[CommonConstants.One][count].Replace("\\n", "\r\n");
                                        // Trim test for the off text. The bound is the same
                                        // constant as for the on text.
                                        if (pstrLanguageText[CommonConstants.One][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                            // Cut off text stored in OffTextChar[count1], with its
                                            // length in OffTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.One][count].Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).OffTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.One][count].Length);
                                            // Whole off text stored with its exact length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.One][count], ((BitWizard)_screenShapes[piShapeIndex]).OffTextChar[count1]);
                                        }
                                    }

                                        // Row Two, the lamp label, is taken without newline
                                        // conversion.
                                        if (pstrLanguageText[CommonConstants.Two] != null && pstrLanguageText[CommonConstants.Two][count] != "---" && pstrLanguageText[CommonConstants.Two][count] != null)
                                    {
                                        // The label is trimmed to the on and off lamp limit, as
                                        // for bit buttons, not to a limit of its own.
                                        if (pstrLanguageText[CommonConstants.Two][count].Length > DrawingConstants.MaximumCharactersForOnOffLamp)
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Two][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Two][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp).Length);
                                            // Cut label stored in LblTextChar[count1], with its
                                            // length in LblTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Two][count].Remove(DrawingConstants.MaximumCharactersForOnOffLamp), ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Two][count].Length];
                                            ((BitWizard)_screenShapes[piShapeIndex]).LblTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Two][count].Length);
                                            // Whole label stored. The length byte equals its
                                            // character count.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Two][count], ((BitWizard)_screenShapes[piShapeIndex]).LblTextChar[count1]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.TREND)
            {
                // Trends read the supported count again. From here on the branches expect a single
                // text row, except word lamps, word buttons, bar graphs and the three keypad
                // kinds.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns. Each column supplies at most one label for one
                // language slot.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches for the slot whose name and id both match this column.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // An empty plstLanguageNotPresent skips every column for trends, even when
                        // the ids match.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test against the same slot the name test matched.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Trends take a single label row. Row Zero is indexed without a
                                // null check, so it must be present. The label is stored without
                                // newline conversion.
                                if (pstrLanguageText.Length == CommonConstants.One)
                                {
                                    // Skips this column's label when it is "---" or null. An empty
                                    // string passes and is stored as an empty label.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // The label is cut to MaximumCharactersForTrend
                                        // characters. The same limit applies to XY and historical
                                        // trends below.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForTrend)
                                        {
                                            ((Trend)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend).Length];
                                            ((Trend)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend).Length);
                                            // The cut label goes into the Trend's
                                            // LabelTextChar[count1], and LabelTextLength gets its
                                            // length, which is at most MaximumCharactersForTrend.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend), ((Trend)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((Trend)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((Trend)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Labels within the limit are stored whole. A
                                            // 5-character label gives 5 codes and a length of 5.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((Trend)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.XYTREND)
            {
                // XY trends read the supported count again. The shape must be an XYTrend for the
                // casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the XY trend label.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test against plstLanguageNotPresent at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // XY trend labels follow the same single-row layout and trend
                                // limit as the trend above.
                                if (pstrLanguageText.Length == CommonConstants.One)
                                {
                                    // Skip test for the XY trend label in this column. Only "---"
                                    // and null are skipped.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Same trend limit as the plain trend. A label one
                                        // character over the limit loses exactly its last
                                        // character.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForTrend)
                                        {
                                            ((XYTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend).Length];
                                            ((XYTrend)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend).Length);
                                            // Stores the cut label in the XYTrend's LabelTextChar
                                            // slot, with its length in LabelTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend), ((XYTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((XYTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((XYTrend)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole label and its length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((XYTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.HISTORICALTRENDS)
            {
                // Historical trends read the supported count again. The shape must be a
                // HistoricalTrend for the casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the historical trend label.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position, as in the other trend branches.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Historical trend labels follow the same single-row layout and
                                // trend limit as the trend above.
                                if (pstrLanguageText.Length == CommonConstants.One)
                                {
                                    // Skip test for this column's label.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Trim test against MaximumCharactersForTrend, shared with
                                        // the other two trend kinds.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForTrend)
                                        {
                                            ((HistoricalTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend).Length];
                                            ((HistoricalTrend)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend).Length);
                                            // Stores the cut label and its length in the
                                            // HistoricalTrend's slot count1.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTrend), ((HistoricalTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((HistoricalTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((HistoricalTrend)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole label and its length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((HistoricalTrend)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.ANALOGMETER)
            {
                // Analog meters read the supported count again. The shape must be an AnalogMeter
                // for the casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the meter label.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Analog meters take one label row, trimmed to
                                // MaximumCharactersForAnalogMeter, with no newline conversion.
                                if (pstrLanguageText.Length == CommonConstants.One)
                                {
                                    // Skip test for this column's meter label.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Cut to MaximumCharactersForAnalogMeter, a limit separate
                                        // from the trend one. For a limit of 8, a 9-character
                                        // label keeps its first 8.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForAnalogMeter)
                                        {
                                            ((AnalogMeter)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForAnalogMeter).Length];
                                            ((AnalogMeter)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForAnalogMeter).Length);
                                            // Stores the cut label in LabelTextChar[count1] with
                                            // its length in LabelTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForAnalogMeter), ((AnalogMeter)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((AnalogMeter)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((AnalogMeter)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole label and its length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((AnalogMeter)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.ASCIIKEYPAD)
            {
                // ASCII keypads read the supported count again. The shape must be an AsciiKeypad
                // for the casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the keypad caption.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // The caption takes one row only. Any other row count leaves the
                                // caption unchanged.
                                if (pstrLanguageText.Length == CommonConstants.One)
                                {
                                    // Skip test for this column's caption.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // The ASCII keypad caption is capped at a fixed 21
                                        // characters rather than a named limit. Only the character
                                        // array is written, and no length byte is set for this
                                        // shape.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > 21)
                                        {
                                            ((AsciiKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(21).Length];
                                            // Copies the first 21 characters. A 30-character
                                            // caption loses characters 21 to 29.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(21), ((AsciiKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((AsciiKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            // Captions of 21 characters or fewer are stored whole,
                                            // as character codes only.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((AsciiKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.WORDLAMP)
            {
                // Word lamps read the supported count again. The casts below are to WordWizard.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns, each of which supplies a label and the state texts
                // of one language.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Word lamps take 33 rows. Row Zero is the label, and rows 1
                                // onward hold one text per state, as many as
                                // NumberOfStatesWordLamp. That count plus one must not exceed 33
                                // or the state loop indexes past the array.
                                if (pstrLanguageText.Length == CommonConstants.ThirtyThree)
                                {
                                    // Label skip test. Row Zero is indexed without a null check
                                    // here, while the state rows below have one.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // The label is trimmed to the word-lamp limit without
                                        // newline conversion. The state texts below do get the
                                        // conversion.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForWordLamp)
                                        {
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length];
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length);
                                            // Stores the cut label in LabelTextChar and its length
                                            // in LabelTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForWordLamp), ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole label and its length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }

                                    // State Wordcount reads row Wordcount + 1 because row Zero is
                                    // the label. State 0 therefore comes from row 1.
                                    for (Int32 Wordcount = 0; Wordcount < (DrawingConstants.NumberOfStatesWordLamp); Wordcount++)
                                    {
                                        // Each state row may be null as a whole, or hold "---" or
                                        // null for one language. In either case that state keeps
                                        // its current text for that language.
                                        if (pstrLanguageText[Wordcount + 1] != null && pstrLanguageText[Wordcount + 1][count] != "---" && pstrLanguageText[Wordcount + 1][count] != null)
                                        {
                                            // State texts are converted before they are measured,
                                            // so each CR LF pair counts as two characters toward
                                            // MaximumCharactersForWordLamp.
                                            if (pstrLanguageText[Wordcount + 1][count].Contains("\\n"))
                                                pstrLanguageText[Wordcount + 1][count] = pstrLanguageText[Wordcount + 1][count].Replace("\\n", "\r\n");
                                            // State text trim test. The state texts and the label
                                            // share the word-lamp limit.
                                            if (pstrLanguageText[Wordcount + 1][count].Length > DrawingConstants.MaximumCharactersForWordLamp)
                                            {
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1] = new UInt16[pstrLanguageText[Wordcount + 1][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length];
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextLength[Wordcount, count1] = Convert.ToByte(pstrLanguageText[Wordcount + 1][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length);
                                                // TextChar is indexed by state, then by language
                                                // slot, while TextLength is a two-dimensional array
                                                // indexed [state, slot]. Both must hold
                                                // NumberOfStatesWordLamp states and the supported
                                                // slots for these writes to succeed.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[Wordcount + 1][count].Remove(DrawingConstants.MaximumCharactersForWordLamp), ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1]);
                                            }
                                            else
                                            {
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1] = new UInt16[pstrLanguageText[Wordcount + 1][count].Length];
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextLength[Wordcount, count1] = Convert.ToByte(pstrLanguageText[Wordcount + 1][count].Length);
                                                // Whole state text stored. State 3, for example,
                                                // reads row 4 and writes TextChar[3][count1] and
                                                // TextLength[3, count1].
                                                CommonConstants.StringToUShortArray(pstrLanguageText[Wordcount + 1][count], ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.WORDBUTTON)
            {
                // Word buttons read the supported count again and use the same WordWizard casts as
                // word lamps.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the label and the state texts.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Word buttons use the same 33-row layout as word lamps and also
                                // store into WordWizard.
                                if (pstrLanguageText.Length == CommonConstants.ThirtyThree)
                                {
                                    // Label skip test for the word button.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // The label is trimmed to the word-lamp limit here as
                                        // well.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForWordLamp)
                                        {
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length];
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length);
                                            // Stores the cut label and its length in slot count1.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForWordLamp), ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((WordWizard)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole label and its length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((WordWizard)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                    // States map to row Wordcount + 1 exactly as in the word lamp
                                    // branch.
                                    for (Int32 Wordcount = 0; Wordcount < (DrawingConstants.NumberOfStatesWordLamp); Wordcount++)
                                    {
                                        // State row skip test. A null state row skips that state
                                        // for every column.
                                        if (pstrLanguageText[Wordcount + 1] != null && pstrLanguageText[Wordcount + 1][count] != "---" && pstrLanguageText[Wordcount + 1][count] != null)
                                        {
                                            // Marker conversion for the state text, written back
                                            // into the input array.
                                            if (pstrLanguageText[Wordcount + 1][count].Contains("\\n"))
                                                pstrLanguageText[Wordcount + 1][count] = pstrLanguageText[Wordcount + 1][count].Replace("\\n", "\r\n");
                                            // State trim test against the word-lamp limit.
                                            if (pstrLanguageText[Wordcount + 1][count].Length > DrawingConstants.MaximumCharactersForWordLamp)
                                            {
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1] = new UInt16[pstrLanguageText[Wordcount + 1][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length];
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextLength[Wordcount, count1] = Convert.ToByte(pstrLanguageText[Wordcount + 1][count].Remove(DrawingConstants.MaximumCharactersForWordLamp).Length);
                                                // Stores the cut state text for state Wordcount in
                                                // slot count1, with its length in TextLength.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[Wordcount + 1][count].Remove(DrawingConstants.MaximumCharactersForWordLamp), ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1]);
                                            }
                                            else
                                            {
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1] = new UInt16[pstrLanguageText[Wordcount + 1][count].Length];
                                                ((WordWizard)_screenShapes[piShapeIndex]).TextLength[Wordcount, count1] = Convert.ToByte(pstrLanguageText[Wordcount + 1][count].Length);
                                                // Stores the whole state text and its length.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[Wordcount + 1][count], ((WordWizard)_screenShapes[piShapeIndex]).TextChar[Wordcount][count1]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.MULTIPLEBARGRAPH)
            {
                // Bar graphs read the supported count again. The shape must be a BarGraph for the
                // casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns. Each column fills the label, the Y axis text and the
                // X labels of one language.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Bar graphs take NumberOfLabelsBarGraph + 2 rows. Row Zero is the
                                // graph label, row One is the Y axis text, and rows 2 onward hold
                                // one X axis label each.
                                if (pstrLanguageText.Length == DrawingConstants.NumberOfLabelsBarGraph + 2)
                                {
                                    // Row Zero is indexed without a null check here, unlike row
                                    // One and the X rows.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Graph label trim. With a limit of 12, a 15-character
                                        // label keeps its first 12.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForBarGraph)
                                        {
                                            ((BarGraph)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForBarGraph).Length];
                                            ((BarGraph)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForBarGraph).Length);
                                            // Stores the cut label in LabelTextChar with its
                                            // length in LabelTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForBarGraph), ((BarGraph)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((BarGraph)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((BarGraph)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole label and its length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((BarGraph)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }

                                        // The Y axis text is kept as a string rather than
                                        // character codes. It is cut two characters shorter than
                                        // the graph label: with a bar graph limit of 12 it keeps
                                        // 10 characters.
                                        if (pstrLanguageText[CommonConstants.One] != null && pstrLanguageText[CommonConstants.One][count] != "---" && pstrLanguageText[CommonConstants.One][count] != null)
                                    {
                                        // The Y axis string goes straight into YAxisText[count1],
                                        // with no character array or length byte.
                                        if (pstrLanguageText[CommonConstants.One][count].Length > DrawingConstants.MaximumCharactersForBarGraph - 2)
                                            ((BarGraph)_screenShapes[piShapeIndex]).YAxisText[count1] = pstrLanguageText[CommonConstants.One][count].Remove(DrawingConstants.MaximumCharactersForBarGraph-2);
                                        else
                                            ((BarGraph)_screenShapes[piShapeIndex]).YAxisText[count1] = pstrLanguageText[CommonConstants.One][count];
                                    }
                                    // X label count4 comes from row count4 + 2 and gets the same
                                    // limit minus two as the Y axis text. No newline conversion is
                                    // done on any bar graph row.
                                    for (Int32 count4 = 0; count4 < (DrawingConstants.NumberOfLabelsBarGraph); count4++)
                                    {
                                        // X row skip test. Rows 2 to NumberOfLabelsBarGraph + 1
                                        // are read, and the row-count test above guarantees that
                                        // they exist.
                                        if (pstrLanguageText[count4 + 2] != null && pstrLanguageText[count4 + 2][count] != "---" && pstrLanguageText[count4 + 2][count] != null)
                                        {
                                            // With a limit of 12, an 11-character X label is cut
                                            // to 10, while a 10-character label is kept.
                                            // LabelXaxis is indexed by label first, then by
                                            // language slot.
                                            if (pstrLanguageText[count4 + 2][count].Length > DrawingConstants.MaximumCharactersForBarGraph - 2)
                                                ((BarGraph)_screenShapes[piShapeIndex]).LabelXaxis[count4][count1] = pstrLanguageText[count4 + 2][count].Remove(DrawingConstants.MaximumCharactersForBarGraph - 2);
                                            else
                                                ((BarGraph)_screenShapes[piShapeIndex]).LabelXaxis[count4][count1] = pstrLanguageText[count4 + 2][count];

                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.TEXTWIZARD)
            {
                // Text blocks read the supported count again. The shape must be a TextWizard for
                // the casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the text block.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Text blocks take one row. Newline markers are converted before
                                // trimming, so each CR LF pair uses two of the
                                // MaximumCharactersForTextWizard characters.
                                if (pstrLanguageText.Length == CommonConstants.One)
                                {
                                    // Skip test for this column's text.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Converts the markers in place before the text is
                                        // measured.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Contains("\\n"))
                                            pstrLanguageText[CommonConstants.Zero][count] = pstrLanguageText[CommonConstants.Zero][count].Replace("\\n", "\r\n");
                                        // Trim test against MaximumCharactersForTextWizard.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForTextWizard)
                                        {
                                            ((TextWizard)_screenShapes[piShapeIndex]).TextChar[count1] = new Int32[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTextWizard).Length];
                                            ((TextWizard)_screenShapes[piShapeIndex]).LenOfText[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTextWizard).Length);
                                            // Text blocks store Int32 codes through
                                            // StringToIntArray rather than UInt16, and the length
                                            // goes into LenOfText. That length still passes
                                            // through Convert.ToByte, so it must fit in 0 to 255.
                                            CommonConstants.StringToIntArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForTextWizard), ((TextWizard)_screenShapes[piShapeIndex]).TextChar[count1]);
                                        }
                                        else
                                        {
                                            ((TextWizard)_screenShapes[piShapeIndex]).TextChar[count1] = new Int32[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((TextWizard)_screenShapes[piShapeIndex]).LenOfText[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole text as Int32 codes, with its
                                            // length in LenOfText.
                                            CommonConstants.StringToIntArray(pstrLanguageText[CommonConstants.Zero][count], ((TextWizard)_screenShapes[piShapeIndex]).TextChar[count1]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.TEXTOBJECT)
            {
                // A text object has one text, not one per language: the row's first column.
                if (pstrLanguageText.Length == CommonConstants.One && pstrLanguageText[CommonConstants.Zero].Length > 0
                    && pstrLanguageText[CommonConstants.Zero][CommonConstants.Zero] != "---" && pstrLanguageText[CommonConstants.Zero][CommonConstants.Zero] != null)
                    ((TextObject)_screenShapes[piShapeIndex]).TextObjectText = pstrLanguageText[CommonConstants.Zero][CommonConstants.Zero];
            }
            else if (_shapeID == DrawingObjects.KEYPAD)
            {
                // Keypads read the supported count again. The shape must be a Keypad for the casts
                // below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the caption and the key captions.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Keypads only need more than ten rows here. The key loop below,
                                // however, reads rows 1 through 24, so the array must have at
                                // least 25 rows.
                                if (pstrLanguageText.Length > 10)
                                {
                                    // Caption skip test for row Zero.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // Row Zero is the keypad caption, trimmed to
                                        // MaximumCharactersForKeypad.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForKeypad)
                                        {
                                            ((Keypad)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForKeypad).Length];
                                            ((Keypad)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForKeypad).Length);
                                            // Stores the cut caption in LabelTextChar with its
                                            // length in LabelTextLength.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForKeypad), ((Keypad)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((Keypad)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            ((Keypad)_screenShapes[piShapeIndex]).LabelTextLength[count1] = Convert.ToByte(pstrLanguageText[CommonConstants.Zero][count].Length);
                                            // Stores the whole caption and its length.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((Keypad)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                    // Key count2 reads row count2 + 1, so key 0 comes from row 1.
                                    for (Int32 count2 = 0; count2 < 24; count2++)
                                    {
                                        // Keys past the end of KeysInformation are skipped. That
                                        // test runs after the row has already been indexed, so the
                                        // row itself must still exist.
                                        if (pstrLanguageText[count2 + 1] != null && pstrLanguageText[count2 + 1][count] != "---" && pstrLanguageText[count2 + 1][count] != null && count2 < ((Keypad)_screenShapes[piShapeIndex]).KeysInformation.Length )
                                        {
                                            // Key captions are cut to
                                            // MaximumCharactersForKeypadKeys and stored per key
                                            // and language slot, with a matching length byte.
                                            if (pstrLanguageText[count2 + 1][count].Length > DrawingConstants.MaximumCharactersForKeypadKeys)
                                            {
                                                ((Keypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1] = new UInt16[pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys).Length];
                                                ((Keypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextLength[count1] = Convert.ToByte(pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys).Length);
                                                // Stores the cut key caption for key count2 in slot
                                                // count1. KeysInformation[count2] must already hold
                                                // KeyTextChar and KeyTextLength arrays with room for
                                                // that slot.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys), ((Keypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1]);
                                            }
                                            else
                                            {
                                                ((Keypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1] = new UInt16[pstrLanguageText[count2 + 1][count].Length];
                                                ((Keypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextLength[count1] = Convert.ToByte(pstrLanguageText[count2 + 1][count].Length);
                                                // Stores the whole key caption. Key 23, the last one
                                                // the loop handles, reads row 24.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[count2 + 1][count], ((Keypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1]);
                                            }
                                        }

                                    }

                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.CUSTOMKEYPAD)
            {
                // Custom keypads read the supported count again. The shape must be a CustomKeypad
                // for the casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the caption and the key captions.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Custom keypads only need more than ten rows here. The key loop
                                // reads rows 1 through 100, so the array must have at least 101
                                // rows.
                                if (pstrLanguageText.Length > 10)
                                {
                                    // Caption skip test for row Zero.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // The custom keypad caption gets a character array only.
                                        // No label length is written for this shape.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForKeypad)
                                        {
                                            ((CustomKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForKeypad).Length];
                                            // Copies the cut caption into LabelTextChar only.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForKeypad), ((CustomKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((CustomKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            // Copies the whole caption. No length byte is written.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((CustomKeypad)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                    // Key count2 reads row count2 + 1 and writes
                                    // KeysInformation[count2] with no bound check against
                                    // KeysInformation. Any key row that is not skipped needs a
                                    // matching key entry.
                                    for (Int32 count2 = 0; count2 < 100; count2++)
                                    {
                                        // Key row skip test. The loop reads rows 1 to 100, so key
                                        // 99 comes from row 100.
                                        if (pstrLanguageText[count2 + 1] != null && pstrLanguageText[count2 + 1][count] != "---" && pstrLanguageText[count2 + 1][count] != null)
                                        {
                                            // Key caption trim test against
                                            // MaximumCharactersForKeypadKeys.
                                            if (pstrLanguageText[count2 + 1][count].Length > DrawingConstants.MaximumCharactersForKeypadKeys)
                                            {
                                                ((CustomKeypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1] = new UInt16[pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys).Length];
                                                ((CustomKeypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextLength[count1] = Convert.ToByte(pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys).Length);
                                                // Stores the cut key caption and its length in the
                                                // slot count1 of key count2.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys), ((CustomKeypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1]);
                                            }
                                            else
                                            {
                                                ((CustomKeypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1] = new UInt16[pstrLanguageText[count2 + 1][count].Length];
                                                ((CustomKeypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextLength[count1] = Convert.ToByte(pstrLanguageText[count2 + 1][count].Length);
                                                // Stores the whole key caption and its length.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[count2 + 1][count], ((CustomKeypad)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1]);
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            else if (_shapeID == DrawingObjects.KEYPADWITHTAG)
            {
                // Keypads with tag read the supported count again. The shape must be a
                // KeypadWithTag for the casts below.
                iSupportedLanguages = CommonConstants.LanguageIdList.Count;
                // Walks the imported columns for the caption and the key captions.
                for (Int32 count = 0; count < piLanguageIds.Count; count++)
                {
                    // Searches the supported slots for this column's language.
                    for (Int32 count1 = 0; count1 < iSupportedLanguages; count1++)
                    {
                        // Name test at the column's position.
                        if (plstLanguageNotPresent.Count > 0 && plstLanguageNotPresent[count] == CommonConstants.LanguageIdList[count1].LanguageName)
                        {
                            // Id test on the same slot.
                            if (piLanguageIds[count] == CommonConstants.LanguageIdList[count1].LanguageId)
                            {
                                // Keypads with tag need at least 101 rows in practice, because the
                                // key loop reads rows 1 through 100.
                                if (pstrLanguageText.Length > 10)
                                {
                                    // Caption skip test for row Zero.
                                    if (pstrLanguageText[CommonConstants.Zero][count] != "---" && pstrLanguageText[CommonConstants.Zero][count] != null)
                                    {
                                        // As with the custom keypad, only the caption characters
                                        // are written, with no length byte.
                                        if (pstrLanguageText[CommonConstants.Zero][count].Length > DrawingConstants.MaximumCharactersForKeypad)
                                        {
                                            ((KeypadWithTag)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForKeypad).Length];
                                            // Copies the cut caption into LabelTextChar.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count].Remove(DrawingConstants.MaximumCharactersForKeypad), ((KeypadWithTag)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                        else
                                        {
                                            ((KeypadWithTag)_screenShapes[piShapeIndex]).LabelTextChar[count1] = new UInt16[pstrLanguageText[CommonConstants.Zero][count].Length];
                                            // Copies the whole caption into LabelTextChar.
                                            CommonConstants.StringToUShortArray(pstrLanguageText[CommonConstants.Zero][count], ((KeypadWithTag)_screenShapes[piShapeIndex]).LabelTextChar[count1]);
                                        }
                                    }
                                    // Key rows map to KeysInformation[count2] with no bound check.
                                    // Rows given as "---" or null leave that key's caption as it
                                    // was.
                                    for (Int32 count2 = 0; count2 < 100; count2++)
                                    {
                                        // Key row skip test. Key count2 reads row count2 + 1.
                                        if (pstrLanguageText[count2 + 1] != null && pstrLanguageText[count2 + 1][count] != "---" && pstrLanguageText[count2 + 1][count] != null)
                                        {
                                            // Key caption trim test against
                                            // MaximumCharactersForKeypadKeys.
                                            if (pstrLanguageText[count2 + 1][count].Length > DrawingConstants.MaximumCharactersForKeypadKeys)
                                            {
                                                ((KeypadWithTag)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1] = new UInt16[pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys).Length];
                                                ((KeypadWithTag)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextLength[count1] = Convert.ToByte(pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys).Length);
                                                // Stores the cut key caption and its length for key
                                                // count2 in slot count1.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[count2 + 1][count].Remove(DrawingConstants.MaximumCharactersForKeypadKeys), ((KeypadWithTag)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1]);
                                            }
                                            else
                                            {
                                                ((KeypadWithTag)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1] = new UInt16[pstrLanguageText[count2 + 1][count].Length];
                                                ((KeypadWithTag)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextLength[count1] = Convert.ToByte(pstrLanguageText[count2 + 1][count].Length);
                                                // Stores the whole key caption and its length.
                                                CommonConstants.StringToUShortArray(pstrLanguageText[count2 + 1][count], ((KeypadWithTag)_screenShapes[piShapeIndex]).KeysInformation[count2].KeyTextChar[count1]);
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                }
            }
            // The shown code always returns None, and skipped or mismatched rows are not reported
            // to the caller.
            return oRetVal;
        }
    }
}
