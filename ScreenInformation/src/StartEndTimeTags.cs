/*
 * Lets the user choose which tags supply the start and end DD, MM, YY, hh, mm and ss fields, and
 * stores their tag IDs in the twelve slots of TagList._hisTrendStartEndTagIndex. Slots 0–5 belong
 * to the start group and 6–11 to the end group. On Load, LoadTagLists fills twelve combo boxes
 * from the shared TagList arrays and preselects each entry whose ID is already stored. Entry text
 * is either the bare tag name or "address(name)", depending on
 * ClassList.CommonConstants.g_Support_IEC_Ladder. Each "..." button opens a modal TagSelectionGUI,
 * converts between the two text forms on the way in and out, and sets its combo from the result.
 * Only the OK handler writes IDs back to the shared array.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.IO;

namespace ScreenInformation
{
    /// <summary>
    /// This class defines the Start / End time tag settings dialog functionality.
    /// </summary>
    public partial class StartEndTimeTag : Form
    {
        /// <summary>
        /// The picker currently opened from one of the "..." buttons. It is kept in a field so that
        /// _tagselectionGUI__evntUpdateList can replace that picker's lists while it is still
        /// showing. Each button click assigns a fresh instance.
        /// </summary>
        ComponentList.TagSelectionGUI _tagselectionGUI;
        /// <summary>
        /// Tag structures copied from TagList._trendTagBrowserList by LoadTagLists, including the
        /// RTC tags that the start combos leave out. Every picker is seeded from this list. Index i
        /// here pairs with index i in TagADefaulTagNameList.
        /// </summary>
        System.Collections.ArrayList TagADefaulTagList = new System.Collections.ArrayList();
        /// <summary>
        /// Tag names parallel to TagADefaulTagList. Both lists are cleared and rebuilt together on
        /// every LoadTagLists call.
        /// </summary>
        System.Collections.ArrayList TagADefaulTagNameList = new System.Collections.ArrayList();
        /// <summary>
        /// Class Constructor
        /// </summary>
        public StartEndTimeTag()
        {
            // Besides building the controls, this wires Load, HelpRequested and every button click
            // to the handlers in this class.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the combos when the form first loads, so the shared TagList arrays are read at
        /// that moment rather than when the form is constructed.
        /// </summary>
        private void StartEndTimeTag_Load(object sender, EventArgs e)
        {
            LoadTagLists();
        }

        /// <summary>
        /// Rebuilds both mirror lists and all twelve combos from the shared TagList arrays, then
        /// preselects each combo from the ID stored in its slot. Everything is cleared first, so
        /// repeated calls leave neither duplicate items nor stale selections. It runs on Load and
        /// again whenever the picker raises its update event. On that second path, combo picks not
        /// yet committed by OK are replaced by the stored selection.
        /// </summary>
        private void LoadTagLists()
        {
            TagADefaulTagList.Clear();
            TagADefaulTagNameList.Clear();
            cmbEndDDTag.Items.Clear();
            cmbEndMMTag.Items.Clear();
            cmbEndYYTag.Items.Clear();
            cmbEndHHTag.Items.Clear();
            cmbEndMinTag.Items.Clear();
            cmbEndSSTag.Items.Clear();
            cmbStartDDTag.Items.Clear();
            cmbStartMMTag.Items.Clear();
            cmbStartYYTag.Items.Clear();
            cmbStartHHTag.Items.Clear();
            cmbStartMinTag.Items.Clear();
            cmbStartSSTag.Items.Clear();
            // The mode flag picks the item text: bare tag names here, "address(name)" in the else
            // branch. btnOK_Click and every "..." handler test the same flag and build the same
            // text. If the formats ever differ, OK will match nothing and the combos cannot be
            // reselected.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                // The loop bound comes from _trendListTagNameList, but _trendListTagList and
                // _trendTagBrowserList are indexed with the same i. The three arrays are therefore
                // treated as parallel, and each must be at least as long as the name list.
                for (int i = 0; i < TagList._trendListTagNameList.Length; i++)
                {
                    // End combos receive every tag, unfiltered.
                    cmbEndDDTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    cmbEndHHTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    cmbEndMinTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    cmbEndMMTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    cmbEndSSTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    cmbEndYYTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    // The mirror lists are filled in this same loop, so they hold every tag in the
                    // order the combos list them.
                    TagADefaulTagList.Add(TagList._trendTagBrowserList[i]);
                    TagADefaulTagNameList.Add(TagList._trendListTagNameList[i]);
                    // Start combos skip the six RTC tags that IsTagtoFilter recognises. The check
                    // is repeated for each combo with identical arguments, so all six start combos
                    // end up with the same items.
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartDDTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartHHTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartMinTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartMMTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartSSTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartYYTag.Items.Add(TagList._trendListTagNameList[i].ToString());
                }
                // Second pass, restoring earlier choices. For every tag, each of the twelve slots
                // is compared with the tag's _TagTagID, and a match selects that tag's name in the
                // slot's combo. If two tags share an ID, the later one in the list wins. A combo
                // can only select text that is among its items, so an RTC tag stored in a start
                // slot cannot be shown in its start combo.
                if (TagList._trendListTagNameList.Length > 0)
                {
                    for (int i = 0; i < TagList._trendListTagNameList.Length; i++)
                    {
                        // Slot mapping: 0 StartDD, 1 StartMM, 2 StartYY, 3 StartHH, 4 StartMin, 5
                        // StartSS, 6 EndDD, 7 EndMM, 8 EndYY, 9 EndHH, 10 EndMin, 11 EndSS.
                        // btnOK_Click writes the slots with the same mapping. The _TagName used
                        // here must equal the _trendListTagNameList text added above for the same
                        // tag.
                        if (TagList._hisTrendStartEndTagIndex[0] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartDDTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[1] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartMMTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[2] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartYYTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[3] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartHHTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[4] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartMinTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[5] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartSSTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[6] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndDDTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[7] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndMMTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[8] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndYYTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[9] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndHHTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[10] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndMinTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                        if (TagList._hisTrendStartEndTagIndex[11] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndSSTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName);
                    }
                }
            }
            else
            {
                // Non-IEC mode shows each item as the address followed by the name in parentheses;
                // address "A1" with name "Tank" gives "A1(Tank)". getTagNameFromAnimation and
                // getTagNameForAnimation convert between this form and the bare name.
                for (int i = 0; i < TagList._trendListTagNameList.Length; i++)
                {
                    cmbEndDDTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    cmbEndHHTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    cmbEndMinTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    cmbEndMMTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    cmbEndSSTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    cmbEndYYTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    // As in the IEC branch, the mirror lists get every tag, while only the start
                    // combos below are filtered.
                    TagADefaulTagList.Add(TagList._trendTagBrowserList[i]);
                    TagADefaulTagNameList.Add(TagList._trendListTagNameList[i]);
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartDDTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartHHTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartMinTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartMMTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartSSTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                    if (!IsTagtoFilter(TagList._trendListTagNameList[i].ToString(), TagList._trendListTagList[i].ToString()))
                        cmbStartYYTag.Items.Add(TagList._trendListTagList[i].ToString() + "(" + TagList._trendListTagNameList[i].ToString() + ")");
                }
                if (TagList._trendListTagNameList.Length > 0)
                {
                    for (int i = 0; i < TagList._trendListTagNameList.Length; i++)
                    {
                        // Same restore as the IEC branch, but the text is built as _TagAddress +
                        // "(" + _TagName + ")" from the tag structure. For the same tag, that must
                        // equal the text built from _trendListTagList and _trendListTagNameList in
                        // the first loop.
                        if (TagList._hisTrendStartEndTagIndex[0] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartDDTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[1] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartMMTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[2] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartYYTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[3] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartHHTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[4] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartMinTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[5] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbStartSSTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[6] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndDDTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[7] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndMMTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[8] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndYYTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[9] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndHHTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[10] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndMinTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");
                        if (TagList._hisTrendStartEndTagIndex[11] == ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID)
                            cmbEndSSTag.SelectedItem = (((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" + ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")");

                    }
                }
            }
            
        }

        /// <summary>
        /// This method handles the OK button "Click" event. It closes the current form after updating the
        /// tag IDs of the selected start and end time tags.
        /// </summary> 
        /// <param name="sender"> Source Object.</param>
        /// <param name="e">Event Arguments.</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The result is set to OK before the slots are written. The shared TagList array is
            // the only place the dialog's choice is stored.
            DialogResult = DialogResult.OK;
            string pstrTagName = "";
            // For each tag, rebuilds the display text in the format LoadTagLists used and compares
            // it with every combo's selected text. A match copies that tag's ID into the combo's
            // slot. A combo with nothing selected gives Convert.ToString(null), which is "", and
            // matches no non-empty text, so its slot keeps its previous value.
            for (int i = 0; i < TagList._trendTagBrowserList.Count; i++)
            {
                // Must match the item format chosen in LoadTagLists for the same mode flag.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                {
                    pstrTagName = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName;
                }
                else
                {
                    pstrTagName = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagAddress + "(" +
                                      ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagName + ")";
                }
                // String.Equals here is an ordinal, case-sensitive comparison, so any difference
                // from the LoadTagLists text leaves the slot unchanged. If two tags produce the
                // same text, the later tag's ID is the one kept.
                if (System.Convert.ToString(cmbStartDDTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[0] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbStartMMTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[1] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbStartYYTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[2] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbStartHHTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[3] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbStartMinTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[4] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbStartSSTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[5] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbEndDDTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[6] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbEndMMTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[7] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbEndYYTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[8] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbEndHHTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[9] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbEndMinTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[10] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
                if (System.Convert.ToString(cmbEndSSTag.SelectedItem).Equals(pstrTagName))
                    TagList._hisTrendStartEndTagIndex[11] = ((ClassList.CommonConstants.Prizm3TagStructure)TagList._trendTagBrowserList[i])._TagTagID;
            }
            Close();
        }

        /// <summary>
        /// This method handles the Cancel button "Click" event. It closes the current form.
        /// </summary> 
        /// <param name="sender"> Source Object.</param>
        /// <param name="e">Event Arguments.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching TagList._hisTrendStartEndTagIndex, so every pick made in the
            // combos is discarded. The designer also makes this the form's CancelButton, so
            // pressing Esc reaches this handler too.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// This method handles the Help button "Click" event. It opens the Help window.
        /// </summary> 
        /// <param name="sender"> Source Object.</param>
        /// <param name="e">Event Arguments.</param>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Reuses the HelpRequested handler. That handler reads neither argument, so the nulls
            // are never used.
            StartEndTimeTag_HelpRequested(null, null);
        }

        /// <summary>
        /// This method handles the form's "HelpRequested" event. It opens the historical trend help topic.
        /// </summary> 
        /// <param name="sender"> Source Object.</param>
        /// <param name="hlpevent">Event Arguments.</param>
        private void StartEndTimeTag_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The relative path is resolved against the process's current directory. If Help.chm
            // is not there, nothing happens and no message is shown.
            if (File.Exists("Help.chm"))
                System.Windows.Forms.Help.ShowHelp(this, "Help.chm", "historicaltrend.html");
        }

        /// <summary>
        /// Returns true only when both the name and the address match one of the six pairs below.
        /// For example, ("RTC Day", "S0010") returns true, but "RTC Day" at any other address
        /// returns false. LoadTagLists uses it to keep these tags out of the start combos only.
        /// </summary>
        private bool IsTagtoFilter(string pstrTagName, string pstrTagAddr)
        {
            if ((pstrTagName == "RTC Day") && (pstrTagAddr == "S0010"))
                return true;
            else if ((pstrTagName == "RTC Month") && (pstrTagAddr == "S0011"))
                return true;
            else if ((pstrTagName == "RTC Year") && (pstrTagAddr == "S0012"))
                return true;
            else if ((pstrTagName == "RTC Hour") && (pstrTagAddr == "S0013"))
                return true;
            else if ((pstrTagName == "RTC Min") && (pstrTagAddr == "S0014"))
                return true;
            else if ((pstrTagName == "RTC Sec") && (pstrTagAddr == "S0015"))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Copy of the picker's DefaultTagList, taken after each picker closes.
        /// getTagNameForAnimation searches it to turn a bare name back into "address(name)". It is
        /// empty until the first picker has been shown, and each click replaces it rather than
        /// appending.
        /// </summary>
        ArrayList _TempTagList = new ArrayList();
        ArrayList _TempTagNameList = new ArrayList();

        /// <summary>
        /// Opens a modal tag picker for cmbStartDDTag. The picker is seeded with the combo's
        /// current choice as a bare name, in both modes, and with its own lists holding the mirror
        /// lists' elements. When ShowDialog returns, the picker's list is copied into _TempTagList
        /// and SelectedTagName is mapped back to combo text. The other eleven "..." handlers follow
        /// these same steps for their own combo.
        /// </summary>
        private void btnStartDD_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // In non-IEC mode the combo text "A1(Tank)" is reduced to "Tank", since
            // SelectedTagName is always passed as a bare name.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbStartDDTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbStartDDTag.SelectedItem));
            // Tags and names are added with the same index, keeping each pair aligned as in the
            // mirror lists.
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            // Each click creates a new picker, so the update handler is subscribed exactly once to
            // each instance.
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            // Blocks until the picker closes. While it is open, its update event may run
            // _tagselectionGUI__evntUpdateList, which rebuilds every combo on this form.
            _tagselectionGUI.ShowDialog();
            // Taken after the picker closes, so it includes any list the update handler pushed
            // into the picker.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            // The picker returns a bare name; non-IEC mode maps it back to "address(name)" through
            // _TempTagList. Text that is not among the combo's items cannot be selected, so an RTC
            // tag chosen for a start combo does not appear there.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbStartDDTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbStartDDTag.SelectedItem = (str.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbStartMMTag, whose choice is saved to slot 1
        /// on OK.
        /// </summary>
        private void btnStartMM_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            // DefaultTagList of the new picker is emptied in place, while DefaultTagNamesList is
            // given a fresh list before it is filled.
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbStartMMTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbStartMMTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbStartMMTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbStartMMTag.SelectedItem = (str.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbStartYYTag, which is saved to slot 2.
        /// </summary>
        private void btnStartYY_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbStartYYTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbStartYYTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            // Replacing _TempTagList on every click means getTagNameForAnimation always searches
            // the list of the picker that just closed.
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbStartYYTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbStartYYTag.SelectedItem = (str.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbStartHHTag, which is saved to slot 3.
        /// </summary>
        private void btnStarthh_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            // Convert.ToString turns a missing selection into "", so an empty combo sends an empty
            // name to the picker.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbStartHHTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbStartHHTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbStartHHTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbStartHHTag.SelectedItem = (str.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbStartMinTag, which is saved to slot 4.
        /// </summary>
        private void btnStartmmm_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbStartMinTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbStartMinTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            // The combo is set only after this modal call returns, so the picker's last choice
            // wins over any reselection made by the update handler.
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbStartMinTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbStartMinTag.SelectedItem = (str.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbStartSSTag, which is saved to slot 5.
        /// </summary>
        private void btnStartss_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbStartSSTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbStartSSTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbStartSSTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbStartSSTag.SelectedItem = (str.ToString());
            }
        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbEndDDTag, which is saved to slot 6. End
        /// combos contain every tag, so a name picked here that maps to an item can always be
        /// selected, RTC tags included.
        /// </summary>
        private void btnEndDD_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbEndDDTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbEndDDTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbEndDDTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbEndDDTag.SelectedItem = (str.ToString());
            }
        }

        /// <summary>
        /// Runs when the open picker raises _evntUpdateList. It calls
        /// ClassList.TagSelectionDelegateClass.UpdateTagInfoObjects, rebuilds the mirror lists and
        /// all combos through LoadTagLists, then gives the picker fresh copies of the mirror lists.
        /// LoadTagLists must run before the copies are taken, or the picker would receive the
        /// previous lists. It reaches the picker through the _tagselectionGUI field, which the
        /// clicked handler has just assigned.
        /// </summary>
        private void _tagselectionGUI__evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoObjects();
            LoadTagLists();
            _tagselectionGUI.DefaultTagList = new ArrayList(TagADefaulTagList);
            _tagselectionGUI.DefaultTagNamesList = new ArrayList(TagADefaulTagNameList);
        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbEndMMTag, which is saved to slot 7.
        /// </summary>
        private void btnEndMM_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbEndMMTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbEndMMTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbEndMMTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbEndMMTag.SelectedItem = (str.ToString());
            }

        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbEndYYTag, which is saved to slot 8.
        /// </summary>
        private void btnEndYY_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbEndYYTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbEndYYTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbEndYYTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                // The lookup returns the name unchanged when no tag in _TempTagList carries it.
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbEndYYTag.SelectedItem = (str.ToString());
            }

        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbEndHHTag, which is saved to slot 9.
        /// </summary>
        private void btnEndhh_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbEndHHTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbEndHHTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbEndHHTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbEndHHTag.SelectedItem = (str.ToString());
            }

        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbEndMinTag, which is saved to slot 10.
        /// </summary>
        private void btnEndmmm_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbEndMinTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbEndMinTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbEndMinTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbEndMinTag.SelectedItem = (str.ToString());
            }

        }

        /// <summary>
        /// Same flow as btnStartDD_Click, applied to cmbEndSSTag, which is saved to slot 11.
        /// </summary>
        private void btnEndss_Click(object sender, EventArgs e)
        {
            _tagselectionGUI = new ComponentList.TagSelectionGUI();
            _tagselectionGUI.DefaultTagList.Clear();
            _tagselectionGUI.DefaultTagNamesList = new ArrayList();
            _tagselectionGUI.DefaultTagNamesList.Clear();
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                _tagselectionGUI.SelectedTagName = System.Convert.ToString(cmbEndSSTag.SelectedItem);
            else
                _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(System.Convert.ToString(cmbEndSSTag.SelectedItem));
            for (int i = 0; i < TagADefaulTagList.Count; i++)
            {
                _tagselectionGUI.DefaultTagList.Add(TagADefaulTagList[i]);
                _tagselectionGUI.DefaultTagNamesList.Add(TagADefaulTagNameList[i]);
            }
            _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
            _tagselectionGUI.ShowDialog();
            _TempTagList = new ArrayList(_tagselectionGUI.DefaultTagList);
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                cmbEndSSTag.SelectedItem = (_tagselectionGUI.SelectedTagName);
            else
            {
                String str = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
                cmbEndSSTag.SelectedItem = (str.ToString());
            }

        }

        /// <summary>
        /// Turns a bare tag name back into "address(name)" by finding the tag with that _TagName in
        /// _TempTagList. For example, a tag named "Tank" at address "A1" gives "A1(Tank)". If
        /// several tags share the name, the last one wins. If none matches, or _TempTagList is
        /// still empty, the name is returned unchanged.
        /// </summary>
        private string getTagNameForAnimation(string pstrTagnm)
        {
            String pTagName = pstrTagnm;
            for (int i = 0; i < _TempTagList.Count; i++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagName == pstrTagnm)
                    pTagName = ((ClassList.CommonConstants.Prizm3TagStructure)_TempTagList[i])._TagAddress + "(" + pstrTagnm + ")";
            }
            return pTagName;
        }

        /// <summary>
        /// Extracts the trimmed text between the first '(' and the last ')'. For "A1(Tank)",
        /// StartIndex is 2 and LastIndex is 7, so size = 7 - (2 + 1) = 4 and Substring(3, 4) gives
        /// "Tank". Nested brackets are kept: "A(B(C))" yields "B(C)".
        /// </summary>
        private string getTagNameFromAnimation(string pstrTagName)
        {
            string pstTagName = pstrTagName;
            int StartIndex = pstrTagName.IndexOf('(');
            int LastIndex = pstrTagName.LastIndexOf(')');
            // Text lacking either bracket, including "", or with the last ')' before the first '('
            // is returned as is.
            if ((StartIndex != -1) && (LastIndex != -1) && (LastIndex > StartIndex))
            {
                // size counts only the characters strictly between the brackets, hence the + 1;
                // for "A1()" it is 0, giving an empty name.
                int size = LastIndex - (StartIndex + 1);
                StartIndex = StartIndex + 1;
                pstrTagName = pstrTagName.Substring(StartIndex, size);
                pstTagName = pstrTagName.Trim();
            }
            else
                pstTagName = pstrTagName;
            return pstTagName;
        }
    }
}
