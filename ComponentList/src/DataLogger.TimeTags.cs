/*
 * Fills, restores and reads back the tag pickers of the data logger control: the frequency tag
 * combo and twelve start/end time combos (day, month, year, hour, minute, second).
 * AddTagsInStartEndTimeTagsforPrinting loads every entry of _addTagList into those combos;
 * GetTimeTags turns the stored IDs in _btTimeTags and _iFrequencyTag into combo text; SetTimeTags
 * matches combo text back to tag IDs. All three build the display string the same way, name only
 * when CommonConstants.g_Support_IEC_Ladder is set, else "address(name)", and matching depends on
 * that agreement. The other helpers reset the controls, toggle the end-time fields, pick default
 * selections, size a group, measure list text and show error boxes.
 */
using System;
using ClassList;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

namespace ComponentList
{
    /// <summary>
    /// Data Logger Object
    /// Handles Data Log Gourps creation and Calculations
    /// </summary>
    /// 

    public partial class DataLogger : System.Windows.Forms.UserControl
    {
        //For Adding defined logger tags to the frequency tags list and combobox
        private void AddTagsInStartEndTimeTagsforPrinting()
        {
            // Only the two frequency lists are cleared here; the combo boxes are cleared in
            // EmptyItems, so unless that runs first, each call appends another full copy of the
            // tags to every combo.
            FrequencyTagList.Clear();
            FrequencyTagnAMEList.Clear();
            // Each entry of _addTagList is cast to CommonConstants.Prizm3TagStructure, so an entry
            // of any other type throws InvalidCastException; an empty list leaves every combo and
            // both lists empty.
            for (int TagCount = 0; TagCount < _addTagList.Count; TagCount++)
            {
                // With IEC ladder support a tag is shown by its name alone; GetTimeTags and
                // SetTimeTags use the same name-only form in this mode, so the three must be
                // changed together.
                if(CommonConstants.g_Support_IEC_Ladder)
                {
                    // The same display string goes into all thirteen combos, so item i of each
                    // combo is the same tag as entry i of _addTagList, provided the combos were
                    // empty beforehand.
                    cbDataLogger_FrequencyTag.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbStart_DD.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName );
                    cbStart_MM.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbStart_YY.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbStart_hh.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbStart_min.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbStart_ss.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbEnd_DD.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbEnd_MM.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbEnd_YY.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbEnd_hh.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbEnd_min.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    cbEnd_ss.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                    // FrequencyTagList holds the tag objects and FrequencyTagnAMEList their names,
                    // added in the same order as the combo items, so an index into one matches the
                    // other.
                    FrequencyTagList.Add((CommonConstants.Prizm3TagStructure)_addTagList[TagCount]);
                    FrequencyTagnAMEList.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                   
                }
                else
                {
                    // Without IEC ladder support a tag is shown as its address followed by its
                    // name in parentheses, for example address 40001 and name Temp give
                    // "40001(Temp)".
                    cbDataLogger_FrequencyTag.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbStart_DD.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbStart_MM.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbStart_YY.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbStart_hh.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbStart_min.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbStart_ss.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbEnd_DD.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbEnd_MM.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbEnd_YY.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbEnd_hh.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbEnd_min.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    cbEnd_ss.Items.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")");
                    // Both lists get the same entries as in the IEC branch; only the combo text
                    // differs between the two modes.
                    FrequencyTagList.Add((CommonConstants.Prizm3TagStructure)_addTagList[TagCount]);
                    FrequencyTagnAMEList.Add(((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName);
                }
            }
        }//End of AddTagsInStartEndTimeTagsforPrinting

        //Empty Items
        private void EmptyItems()
        {
            // Clears both tag list boxes, the logged-tag array, the group list and every combo
            // box, including memory size, log mode and data type, before the control is filled
            // again.
            lbDataLogger_DefinedTags.Items.Clear();
            lbDataLogger_LogTags.Items.Clear();
            // _arrLoggedTagsList is cleared together with lbDataLogger_LogTags so the list box and
            // its backing array stay the same length.
            _arrLoggedTagsList.Clear();
            lbDataLogger_Groups.Items.Clear();
            cbDataLogger_FrequencyTag.Items.Clear();
            cbStart_DD.Items.Clear();
            cbStart_MM.Items.Clear();
            cbStart_YY.Items.Clear();
            cbStart_hh.Items.Clear();
            cbStart_min.Items.Clear();
            cbStart_ss.Items.Clear();
            cbEnd_DD.Items.Clear();
            cbEnd_MM.Items.Clear();
            cbEnd_YY.Items.Clear();
            cbEnd_hh.Items.Clear();
            cbEnd_min.Items.Clear();
            cbEnd_ss.Items.Clear();
            cbDataLogger_MemSize.Items.Clear();
            cbDataLogger_LogMode.Items.Clear();
            cbDataLogger_DataType.Items.Clear();
            // Setting the spinner to the current group count does not raise ValueChanged when the
            // value is unchanged, so the handler is called directly afterwards; it must therefore
            // accept a null sender and null event args.
            nudDataLogger_NoofGroups.Value = _LogGrpinfo.Count;
            nudDataLogger_NoofGroups_ValueChanged(null, null);
        }//End of EmptyItems

        //Shows the stored time tags in the combo boxes
        private void GetTimeTags()
        {
            // A stored duration of 1 selects the multi-day option and enables the start-time and
            // end fields; any other value, including 0, is treated as single day and disables
            // them.
            if (_btPrintDuration == 1)
            {
                rbPrintingTags_MoreDay.Checked = true;
                StartAndEndTags_EnableDisable(true);
            }
            else
            {
                rbPrintTags_SingleDay.Checked = true;
                StartAndEndTags_EnableDisable(false);
            }
            // For each tag, its ID is compared with all twelve time slots and the frequency slot;
            // slots 0 to 5 are start day, month, year, hour, minute, second and slots 6 to 11 the
            // same for the end.
            for (int TagCount = 0; TagCount < _addTagList.Count; TagCount++)
            {
                // The text written here must equal an item added by
                // AddTagsInStartEndTimeTagsforPrinting in the same mode, so the name-only form is
                // used when IEC ladder support is on.
                if (CommonConstants.g_Support_IEC_Ladder)
                {

                    // A slot whose ID matches no tag leaves its combo text as it was; if two tags
                    // share an ID, the later one in _addTagList wins because the loop keeps
                    // overwriting.
                    if (_btTimeTags[0] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_DD.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[1] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_MM.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[2] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_YY.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[3] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_hh.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[4] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_min.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[5] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_ss.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    // Index 6 starts the end-time half of _btTimeTags, mirroring the start half at
                    // indices 0 to 5.
                    if (_btTimeTags[6] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_DD.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[7] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_MM.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[8] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_YY.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[9] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_hh.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[10] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_min.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    if (_btTimeTags[11] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_ss.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                    // The frequency tag is restored in the same pass, from _iFrequencyTag rather
                    // than from _btTimeTags.
                    if (_iFrequencyTag == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbDataLogger_FrequencyTag.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString();
                    }
                }
                else
                {
                    // Without IEC ladder support the text is built as "address(name)", exactly as
                    // the combo items were built, so the combo shows one of its own entries.
                    if (_btTimeTags[0] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_DD.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[1] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_MM.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[2] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_YY.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[3] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_hh.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[4] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_min.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[5] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbStart_ss.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[6] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_DD.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[7] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_MM.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[8] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_YY.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[9] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_hh.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[10] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_min.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_btTimeTags[11] == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbEnd_ss.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                    if (_iFrequencyTag == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID)
                    {
                        cbDataLogger_FrequencyTag.Text = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")";
                    }
                }
            }
        }//End of gettimetags
        /// <summary>
        /// Reverses GetTimeTags: reads the radio button into _btPrintDuration and, for each combo,
        /// finds the tag whose display string equals the combo text and stores that tag's ID in the
        /// matching slot.
        /// </summary>
        private void SetTimeTags()
        {
            try
            {
                // Single day stores 0 and multi-day stores 1, the two values GetTimeTags
                // distinguishes when it restores the radio buttons.
                if (rbPrintTags_SingleDay.Checked == true)
                    _btPrintDuration =  0;
                else
                    _btPrintDuration = 1;
                // A combo whose text matches no tag leaves its slot untouched, so the previously
                // stored ID survives; text typed by hand only counts when it equals a display
                // string exactly.
                for (int TagCount = 0; TagCount < _addTagList.Count; TagCount++)
                {
                    // In IEC ladder mode the combo text is compared with the bare tag name, the
                    // same form the items were added in.
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (cbStart_DD.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[0] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_MM.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[1] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_YY.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[2] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_hh.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[3] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_min.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[4] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_ss.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[5] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_DD.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[6] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_MM.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[7] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_YY.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[8] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_hh.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[9] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_min.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[10] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_ss.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _btTimeTags[11] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbDataLogger_FrequencyTag.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString())
                            _iFrequencyTag = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;

                    }
                    else
                    {
                        // The comparison is the ordinal, case-sensitive string == in C#, so
                        // "40001(Temp)" matches only a tag with that exact address and name; a
                        // name that differs only in case does not match.
                        if (cbStart_DD.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[0] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_MM.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[1] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_YY.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[2] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_hh.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[3] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_min.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[4] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbStart_ss.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[5] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_DD.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[6] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_MM.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[7] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_YY.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[8] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_hh.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[9] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_min.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[10] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbEnd_ss.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _btTimeTags[11] = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                        if (cbDataLogger_FrequencyTag.Text == ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagAddress.ToString() + "(" + ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagName.ToString() + ")")
                            _iFrequencyTag = ((CommonConstants.Prizm3TagStructure)_addTagList[TagCount])._TagTagID;
                    }
                }
            }
            catch (Exception ex)
            {                
                // Any exception is logged and swallowed, so the method returns normally; slots
                // assigned before the failure keep their new IDs and later slots keep their old
                // ones.
                ExceptionLogger.Operationslog(ex, "Error occurred while setting Time tags" , "Datalogger Error");
            }
        }//End of SetTimeTags

        //here enabling and disabling start and end time tags
        private void StartAndEndTags_EnableDisable(Boolean truefalse)
        {
            // Only the start hour, minute and second and all six end combos with their buttons are
            // toggled; the start day, month and year controls are not touched here and keep their
            // current state in both modes.
            cbStart_hh.Enabled = truefalse;
            cbStart_min.Enabled = truefalse;
            cbStart_ss.Enabled = truefalse;
            cbEnd_DD.Enabled = truefalse;
            cbEnd_MM.Enabled = truefalse;
            cbEnd_YY.Enabled = truefalse;
            cbEnd_hh.Enabled  = truefalse;
            cbEnd_min.Enabled = truefalse;
            cbEnd_ss.Enabled  = truefalse;
            btnStartHH.Enabled = truefalse;
            btnStartMMM.Enabled = truefalse;
            btnStartSS.Enabled = truefalse;
            btnEndDD.Enabled = truefalse;
            btnEndMM.Enabled = truefalse;
            btnEndYY.Enabled = truefalse;
            btnEndHH.Enabled = truefalse;
            btnEndMMM.Enabled = truefalse;
            btnEndSS.Enabled = truefalse;
        }//End of StartAndEndTags_EnableDisable

        //By default we are selecting the first tag in the combo boxes
        private void AddDefaultTagsinStartEndTags()
        {
            // SelectedIndex 0 throws ArgumentOutOfRangeException on an empty combo, so this must
            // run after the combos have been filled from a non-empty _addTagList.
            cbDataLogger_FrequencyTag.SelectedIndex = 0 ;
            cbStart_DD.SelectedIndex = 0 ;
            cbStart_DD.SelectedIndex = 0;
            cbStart_MM.SelectedIndex = 0 ;
            cbStart_YY.SelectedIndex = 0 ;
            cbStart_hh.SelectedIndex = 0 ;
            cbStart_min.SelectedIndex = 0 ;
            cbStart_ss.SelectedIndex = 0 ;
            cbEnd_DD.SelectedIndex = 0 ;
            cbEnd_MM.SelectedIndex = 0 ;
            cbEnd_YY.SelectedIndex = 0 ;
            cbEnd_hh.SelectedIndex = 0 ;
            cbEnd_min.SelectedIndex = 0 ;
            cbEnd_ss.SelectedIndex = 0 ;
        }//End of AddDefaultTagsinStartEndTags

        //Returns Bytes written for a group
        private int GetGroupBytes(int pIndex)
        {
            // The size of a group is its header, the marshalled size of LoggerGroupInfo, plus 12
            // bytes for each logged tag; for example a 20-byte header with 3 tags gives 20 + 3 ×
            // 12 = 56.
            int _iReturnVal = 0;
            // Marshal.SizeOf returns the unmanaged, marshalled size of the structure, which
            // follows its layout attributes and can differ from its managed size.
            _iReturnVal += System.Runtime.InteropServices.Marshal.SizeOf(typeof(CommonConstants.LoggerGroupInfo));
            // LoggedTags is converted with Convert.ToInt16, so a count above 32767 throws
            // OverflowException; a count of 0 returns only the header size.
            for (int i = 0; i < Convert.ToInt16(_LogGrpinfo[pIndex].LoggedTags); i++)
                _iReturnVal += 12;
            return _iReturnVal;
        }//End of GetGroupBytes

        //To Find longest string
        private void GetLongestString()
        {
            // Measures each defined-tag entry in the list box font through a Graphics object
            // created from the list box.
            Graphics g = lbDataLogger_DefinedTags.CreateGraphics();
            int _iLen = 0;
            for (int i = 0; i < lbDataLogger_DefinedTags.Items.Count; i++)
            {
                // The measured width is rounded up to a whole pixel, so 87.3 becomes 88.
                _iLen = Convert.ToInt32(Math.Ceiling(g.MeasureString(lbDataLogger_DefinedTags.Items[i].ToString(), lbDataLogger_DefinedTags.Font).Width));
                // _iStrWidth is not reset here, so it starts from its earlier value and is
                // replaced only by an entry at least that wide; with no entries it keeps that
                // value.
                if (_iLen >= _iStrWidth)
                {
                    _iStrWidth = _iLen;
                }
            }
            // The Graphics object is released before the padding is added, once all entries have
            // been measured.
            g.Dispose();
            //10 is for extra pad
            _iStrWidth += 10;
        }//End of GetLongestString

        //Method shows the error message
        private void ShowErrorMessage(int pIndex)
        {
            // Codes 1 to 6 each show one resource message under the common data log error caption,
            // with the control as owner and an error icon; any other code shows nothing.
            switch (pIndex)
            {
                // Code 1 is shown when a tag is already present.
                case 1:
                    MessageBox.Show(this, _DataLoggerResMngr.GetString("strTagAlreadyPresent"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break; ;
                // Code 2 uses the resource string strAddThirtyItems.
                case 2:
                    MessageBox.Show(this, _DataLoggerResMngr.GetString("strAddThirtyItems"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break; ;
                // Code 3 uses the resource string strDataTypeDiff.
                case 3:
                    MessageBox.Show(this, _DataLoggerResMngr.GetString("strDataTypeDiff"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // Code 4 is the printing-tag counterpart of code 1, reporting a printing tag that
                // is already present.
                case 4:
                    MessageBox.Show(this, _DataLoggerResMngr.GetString("strPrintingTagAlreadyPresent"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // Codes 5 and 6 use the resource strings strSelectDefinedTags and
                // strSelectLoggedTags, tied to the defined-tag and logged-tag lists.
                case 5:
                    MessageBox.Show(this, _DataLoggerResMngr.GetString("strSelectDefinedTags"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case 6:
                    MessageBox.Show(this, _DataLoggerResMngr.GetString("strSelectLoggedTags"), _DataLoggerResMngr.GetString("strDatalogError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // An unknown code falls through silently, so callers get no message and no
                // exception.
                default:
                    break;
            }
        }//End of ShowErrorMessage
    }
}
