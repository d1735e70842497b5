/*
 * Lets the user build an ordered list of at most nine languages from the display names of the
 * installed input languages, and reports it to the host through events. The host sets
 * GetLanguageList and calls SetDefaultValues to refill the list boxes. Add and Delete then edit
 * the selected list, while a parallel list of slot numbers 1..n and the numbered labels follow it.
 * OK turns each chosen name into a culture LCID, stores the result and raises the list event, then
 * the text-update events. Cancel raises the list event with the stored list, and Flag is state
 * shared by these paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using ClassList;
using System.Globalization;
namespace ComponentList
{
    public partial class UCLanguageConfig : System.Windows.Forms.UserControl
    {
        #region Field Declarations
        /// <summary>
        /// Reads the message box texts and captions from the same resources the designer applies to
        /// this control.
        /// </summary>
        private ResourceManager _languageConfigResources = null;
        /// <summary>
        /// Holds the languages accepted by the last OK, with names and LCIDs; it is exposed as
        /// SelectedLangaugeList and handed to the list event by both OK and Cancel.
        /// </summary>
        private List<CommonConstants.LanguageInformation> _languageConfigSelLanguageLst = new List<CommonConstants.LanguageInformation>();
        /// <summary>
        /// Holds the starting list written through GetLanguageList; FillInformation appends its
        /// names to the selected list box, so it must be set before SetDefaultValues.
        /// </summary>
        private List<CommonConstants.LanguageInformation> _languageConfigLanguageLst = new List<CommonConstants.LanguageInformation>();
        /// <summary>
        /// Holds the display names of the installed input languages, rebuilt from scratch by each
        /// GetInstalledLanguageList call.
        /// </summary>
        private List<string> _languageConfigInstalledLanguageLst = new List<string>();
        /// <summary>
        /// Set true during SetDefaultValues and reset to false at the end of FillInformation; OK
        /// sets it true again before raising the list event, and Cancel passes its current value
        /// on. While true, the check handler lets names that are not installed stay checked.
        /// </summary>
        private bool Flag = false;
        private LanguageInformationList _languageInformationListHandler;
        private UpdateTextAfterLanguageChanged _updateTextAfterLanguageChangedHandler;
        private UpdateTextForLangauge _updateTextForLanguageHandler;
        /// <summary>
        /// Holds a snapshot of CommonConstants.LanguageIdList taken at the start of each OK click,
        /// compared position by position in IsLanguageChanged.
        /// </summary>
        private List<CommonConstants.LanguageInformation> _lstPrevLangList = new List<CommonConstants.LanguageInformation>();
        #endregion Field Declarations

        #region Delegate Declarations
        /// <summary>
        /// Receives the stored selection together with the current Flag value.
        /// </summary>
        public delegate void LanguageInformationList(List<CommonConstants.LanguageInformation> pLanguageList, bool Flag);
        /// <summary>
        /// Receives the array built by IsLanguageChanged, one entry per list position.
        /// </summary>
        public delegate void UpdateTextAfterLanguageChanged(bool[] plstLanguageFlags);
        public delegate void UpdateTextForLangauge();
        #endregion Delegate Declarations

        #region Event Declarations
        /// <summary>
        /// Each accessor reads the handler, builds the combined or reduced delegate and stores it
        /// with Interlocked.CompareExchange, repeating if another thread replaced the field in
        /// between, so concurrent subscriptions are not lost without a lock. A subscriber must be
        /// attached before OK or Cancel is clicked, because those handlers invoke the field without
        /// a null check.
        /// </summary>
        public event LanguageInformationList _langaugeConfigLanguageInfolist
        {
            add
            {
                LanguageInformationList pprivateMemberName;
                LanguageInformationList pchangedMemberName;
                do
                {
                    pprivateMemberName = _languageInformationListHandler;
                    pchangedMemberName = (LanguageInformationList)Delegate.Combine(pprivateMemberName, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _languageInformationListHandler, pchangedMemberName, pprivateMemberName) !=pprivateMemberName);
            }
            remove
            {
                LanguageInformationList pprivateMemberName;
                LanguageInformationList pchangedMemberName;
                do
                {
                    pprivateMemberName = _languageInformationListHandler;
                    pchangedMemberName = (LanguageInformationList)Delegate.Remove(pprivateMemberName, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _languageInformationListHandler, pchangedMemberName, pprivateMemberName) !=pprivateMemberName);
            }
        }

        /// <summary>
        /// Uses the same lock-free add and remove as above; OK raises this only when a subscriber
        /// exists and the stored selection is not empty.
        /// </summary>
        public event UpdateTextAfterLanguageChanged _updateTextAfterLanguageChanged
        {
            add
            {
                UpdateTextAfterLanguageChanged pprivateMemberName;
                UpdateTextAfterLanguageChanged pchangedMemberName;
                do
                {
                    pprivateMemberName = _updateTextAfterLanguageChangedHandler;
                    pchangedMemberName = (UpdateTextAfterLanguageChanged)Delegate.Combine(pprivateMemberName, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _updateTextAfterLanguageChangedHandler, pchangedMemberName, pprivateMemberName) !=pprivateMemberName);
            }
            remove
            {
                UpdateTextAfterLanguageChanged pprivateMemberName;
                UpdateTextAfterLanguageChanged pchangedMemberName;
                do
                {
                    pprivateMemberName = _updateTextAfterLanguageChangedHandler;
                    pchangedMemberName = (UpdateTextAfterLanguageChanged)Delegate.Remove(pprivateMemberName, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _updateTextAfterLanguageChangedHandler, pchangedMemberName, pprivateMemberName) !=pprivateMemberName);
            }
        }

        /// <summary>
        /// Uses the same lock-free pattern; it is raised with no arguments right after
        /// _updateTextAfterLanguageChanged, under the same conditions.
        /// </summary>
        public event UpdateTextForLangauge _UpadteTextForLanguage
        {
            add
            {
                UpdateTextForLangauge pprivateMemberName;
                UpdateTextForLangauge pchangedMemberName;
                do
                {
                    pprivateMemberName = _updateTextForLanguageHandler;
                    pchangedMemberName = (UpdateTextForLangauge)Delegate.Combine(pprivateMemberName, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _updateTextForLanguageHandler, pchangedMemberName, pprivateMemberName) !=pprivateMemberName);
            }
            remove
            {
                UpdateTextForLangauge pprivateMemberName;
                UpdateTextForLangauge pchangedMemberName;
                do
                {
                    pprivateMemberName = _updateTextForLanguageHandler;
                    pchangedMemberName = (UpdateTextForLangauge)Delegate.Remove(pprivateMemberName, value);
                }
                while (System.Threading.Interlocked.CompareExchange(ref _updateTextForLanguageHandler, pchangedMemberName, pprivateMemberName) !=pprivateMemberName);
            }
        }

        #endregion Event Declarations

        #region Properties
        /// <summary>
        /// Returns the field itself, so OK's Clear and refill change any list the caller got from
        /// here or passed in through the setter.
        /// </summary>
        public List<CommonConstants.LanguageInformation> SelectedLangaugeList
        {
            get
            {
                return _languageConfigSelLanguageLst;
            }
            set
            {
                _languageConfigSelLanguageLst = value;
            }
        }

        /// <summary>
        /// Write-only; it replaces the source list for FillInformation without touching the list
        /// boxes until SetDefaultValues runs.
        /// </summary>
        public List<CommonConstants.LanguageInformation> GetLanguageList
        {
            set
            {
                _languageConfigLanguageLst = value;
            }
        }
        #endregion Properties

        #region Code Behind Methods
        public UCLanguageConfig()
        {
             InitializeComponent();
             // Keyed on this type, so GetString looks up strings such as strMax9 in the control's
             // own resources.
             _languageConfigResources = new ResourceManager(typeof(UCLanguageConfig));
        }

        public void GetSupportedLanguagesList()
        {
            // Several input languages can share one culture, for example two keyboard layouts of
            // one language, so names already present are skipped. Setting Sorted also sorts the
            // items already added.
            foreach (InputLanguage inputLanguage in InputLanguage.InstalledInputLanguages)
            {
                if (!IsItemExists(inputLanguage.Culture.DisplayName))
                    lvLanguageConfig_SupportedLanguages.Items.Add(inputLanguage.Culture.DisplayName);
            }
            lvLanguageConfig_SupportedLanguages.Sorted = true;
        }

        /// <summary>
        /// Does a linear, case-sensitive comparison against every item of the supported list box;
        /// each item is cast to string, which holds because only display names are added to it.
        /// </summary>
        public bool IsItemExists(string strLangName)
        {
            string itemName = "";
            for (int index = 0; index < lvLanguageConfig_SupportedLanguages.Items.Count; index++)
            {
                itemName = (string)lvLanguageConfig_SupportedLanguages.Items[index];
                if (strLangName == itemName)
                    return true;
            }
            return false;
        }

        public void GetInstalledLanguageList()
        {
            _languageConfigInstalledLanguageLst.Clear();
            foreach (InputLanguage inputLanguage in InputLanguage.InstalledInputLanguages)
                _languageConfigInstalledLanguageLst.Add(inputLanguage.Culture.DisplayName);
        }

        /// <summary>
        /// Appends without clearing, so it relies on SetDefaultValues emptying the list boxes
        /// first. Index 0 becomes slot "1" with label1 shown, index 1 becomes slot "2", and so on,
        /// so the slot list and the selected list grow together, one entry each.
        /// </summary>
        public void FillInformation()
        {
            GetSupportedLanguagesList();
            for (int index = 0; index < _languageConfigLanguageLst.Count; index++)
            {
                int slotNumber = index + 1;
                lvLanguageConfig_SelectedLanguages.Items.Add(_languageConfigLanguageLst[index].LanguageName);
                lvLanguageConfig_S0001.Items.Add(slotNumber.ToString());
                EnableLabelS001(slotNumber);
            }
            Flag = false;
        }

        public void SetDefaultValues()
        {
            // Clears first because FillInformation only appends.
            lvLanguageConfig_SelectedLanguages.Items.Clear();
            lvLanguageConfig_SupportedLanguages.Items.Clear();
            lvLanguageConfig_S0001.Items.Clear();
            DisableLabelS001(0);
            Flag = true;
            GetInstalledLanguageList();
            FillInformation();
            // Both buttons stay disabled until a selection in one of the lists enables one.
            btnLanguageConfig_Add.Enabled = false;
            btnLanguageConfig_Delete.Enabled = false;
        }

        private void btnLanguageConfig_Delete_Click(object sender, EventArgs e)
        {
            if (lvLanguageConfig_SelectedLanguages.SelectedItems.Count > 0)
            {
                // Always removes the highest slot number, read from the count before RemoveAt
                // shortens the list, so slots stay 1..n whichever item is deleted. Example: items
                // A, B, C with B selected remove slot "3" and hide label3, leaving A and C in
                // slots 1 and 2.
                lvLanguageConfig_S0001.Items.Remove(lvLanguageConfig_SelectedLanguages.Items.Count.ToString());
                DisableLabelS001(lvLanguageConfig_SelectedLanguages.Items.Count);
                lvLanguageConfig_SelectedLanguages.Items.RemoveAt(lvLanguageConfig_SelectedLanguages.SelectedIndices[0]);
                btnLanguageConfig_Delete.Enabled = false;
            }
        }

        /// <summary>
        /// Refreshes the installed names, then looks for the item being checked among them. A name
        /// that is not installed is forced back to unchecked with an information message, unless
        /// Flag is true.
        /// </summary>
        private void lvLanguageConfig_SelectedLanguages_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            GetInstalledLanguageList();
            bool isInstalled = false;
            for (int index = 0; index < _languageConfigInstalledLanguageLst.Count; index++)
            {
                if (lvLanguageConfig_SelectedLanguages.Items[e.Index].ToString() == _languageConfigInstalledLanguageLst[index])
                {
                    isInstalled = true;
                    break;
                }
            }
            if (!isInstalled)
            {
                if (!Flag)
                {
                    e.NewValue = CheckState.Unchecked;
                    MessageBox.Show(_languageConfigResources.GetString("strInstallLanguage"), _languageConfigResources.GetString("strLanguageCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void btnLanguageConfig_Add_Click(object sender, EventArgs e)
        {
            GetInstalledLanguageList();
            bool canAdd = true;
            if (lvLanguageConfig_SupportedLanguages.SelectedItems.Count > 0)
            {
                // Allows up to nine entries: with 8 present, adding makes the count 9, so slot "9"
                // is added and label9 shown; with 9 present, the strMax9 message appears instead.
                if (lvLanguageConfig_SelectedLanguages.Items.Count < 9)
                {
                    for (int index = 0; index < lvLanguageConfig_SelectedLanguages.Items.Count; index++)
                    {
                        // Compares the trimmed selection with each existing entry; a match blocks
                        // the add and shows the already-added error.
                        if (lvLanguageConfig_SupportedLanguages.SelectedItem.ToString().Trim() == lvLanguageConfig_SelectedLanguages.Items[index].ToString())
                        {
                            canAdd = false;
                            MessageBox.Show(_languageConfigResources.GetString("strLanguageAdded"), _languageConfigResources.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    if (canAdd)
                    {
                        lvLanguageConfig_SelectedLanguages.Items.Add(lvLanguageConfig_SupportedLanguages.SelectedItem.ToString());
                        // Uses the new count, read after the name was appended, as the slot
                        // number.
                        lvLanguageConfig_S0001.Items.Add(lvLanguageConfig_SelectedLanguages.Items.Count.ToString());
                        EnableLabelS001(lvLanguageConfig_SelectedLanguages.Items.Count);
                    }
                }
                else
                {
                    MessageBox.Show(_languageConfigResources.GetString("strMax9"), _languageConfigResources.GetString("strLanguageCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void lvLanguageConfig_SelectedLanguages_MouseClick(object sender, MouseEventArgs e)
        {
            // Clearing the supported selection leaves only one list selected, so the button states
            // follow the list the user clicked.
            lvLanguageConfig_SupportedLanguages.ClearSelected();
        }

        private void lvLanguageConfig_SupportedLanguages_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void lvLanguageConfig_SupportedLanguages_SelectedValueChanged(object sender, EventArgs e)
        {
            // An empty selection leaves both buttons as they are.
            if (lvLanguageConfig_SupportedLanguages.SelectedItems.Count > 0)
            {
                btnLanguageConfig_Add.Enabled = true;
                btnLanguageConfig_Delete.Enabled = false;
            }
        }

        private void lvLanguageConfig_SelectedLanguages_SelectedValueChanged(object sender, EventArgs e)
        {
            // Add stays disabled whenever this list's selection changes; Delete is enabled only
            // while an item is selected.
            if (lvLanguageConfig_SelectedLanguages.SelectedItems.Count > 0)
            {
                btnLanguageConfig_Add.Enabled = false;
                btnLanguageConfig_Delete.Enabled = true;
            }
            else
            {
                btnLanguageConfig_Add.Enabled = false;
                btnLanguageConfig_Delete.Enabled = false;
            }
        }

        private void btnLanguageConfig_Cancel_Click(object sender, EventArgs e)
        {
            // Raises the list event with the selection stored by the last OK or given through
            // SelectedLangaugeList, not with the list box contents.
            _languageInformationListHandler.Invoke(_languageConfigSelLanguageLst, Flag);
        }

        private void btnLanguageConfig_OK_Click(object sender, EventArgs e)
        {
            // Taken before the selection is rebuilt, so IsLanguageChanged compares the new IDs
            // with the ones in effect before this click.
            _lstPrevLangList.Clear();
            foreach (CommonConstants.LanguageInformation previousLanguage in CommonConstants.LanguageIdList)
            {
                _lstPrevLangList.Add(previousLanguage);
            }
            // Cleared only once the selection is accepted: an empty selection leaves
            // SelectedLangaugeList as it was (what Cancel hands on) and does not call the host.
            if (lvLanguageConfig_SelectedLanguages.Items.Count == 0)
            {
                MessageBox.Show(_languageConfigResources.GetString("strdefaultlanguage"), _languageConfigResources.GetString("strInformationCaption"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                _languageConfigSelLanguageLst.Clear();
                for (int index = 0; index < lvLanguageConfig_SelectedLanguages.Items.Count; index++)
                {
                    // Each entry starts from its default; if no culture's display name matches the
                    // list box text, LanguageId keeps that default value. Otherwise, the first
                    // matching culture in GetCultures order supplies the LCID.
                    CommonConstants.LanguageInformation languageInfo = default(CommonConstants.LanguageInformation);
                    languageInfo.LanguageName = lvLanguageConfig_SelectedLanguages.Items[index].ToString();
                    foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.AllCultures))
                    {
                        if (culture.DisplayName == lvLanguageConfig_SelectedLanguages.Items[index].ToString())
                        {
                            languageInfo.LanguageId = culture.LCID;
                            break;
                        }
                    }
                    languageInfo.KeyboardLayout = false;
                    _languageConfigSelLanguageLst.Add(languageInfo);
                }
                // Setting Flag to true tells the list event subscriber that the selection was
                // accepted through OK.
                Flag = true;
                _languageInformationListHandler.Invoke(_languageConfigSelLanguageLst, Flag);
            }
            // Also runs when the list box was empty; it then works on the earlier selection, and
            // the text events fire if that earlier list has entries.
            bool[] languageFlags = IsLanguageChanged(_languageConfigSelLanguageLst);
            if (_languageConfigSelLanguageLst.Count > 0)
            {
                if (_updateTextAfterLanguageChangedHandler != null)
                    _updateTextAfterLanguageChangedHandler.Invoke(languageFlags);
                if (_updateTextForLanguageHandler != null)
                    _updateTextForLanguageHandler.Invoke();
            }
        }

        /// <summary>
        /// Makes the array as long as the longer of the previous and the new list. An entry is true
        /// only where both lists have that position and the language IDs match; other positions
        /// stay false. Example: previous IDs 1033, 1031 and new IDs 1033, 1036, 1040 give true,
        /// false, false.
        /// </summary>
        private bool[] IsLanguageChanged(List<CommonConstants.LanguageInformation> _planguageConfigSelLanguageLst)
        {
            bool[] languageFlags;
            if (!(_lstPrevLangList.Count > _planguageConfigSelLanguageLst.Count))
                languageFlags = new bool[_planguageConfigSelLanguageLst.Count];
            else
                languageFlags = new bool[_lstPrevLangList.Count];
            int index = 0;
            foreach (CommonConstants.LanguageInformation languageInfo in _planguageConfigSelLanguageLst)
            {
                if (_lstPrevLangList.Count > index)
                {
                    if (languageInfo.LanguageId == _lstPrevLangList[index].LanguageId)
                        languageFlags[index] = true;
                }
                index++;
            }
            return languageFlags;
        }

        private void UCLanguageConfig_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the label for slots 1 to 9, matching the slot number just added.
        /// </summary>
        private void EnableLabelS001(int i)
        {
            switch (i)
            {
                case 1:
                    label1.Visible = true;
                    break;
                case 2:
                    label2.Visible = true;
                    break;
                case 3:
                    label3.Visible = true;
                    break;
                case 4:
                    label4.Visible = true;
                    break;
                case 5:
                    label5.Visible = true;
                    break;
                case 6:
                    label6.Visible = true;
                    break;
                case 7:
                    label7.Visible = true;
                    break;
                case 8:
                    label8.Visible = true;
                    break;
                case 9:
                    label9.Visible = true;
                    break;
                default:
                    label9.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Hides the label for slots 1 to 9; any other value, such as the 0 passed by
        /// SetDefaultValues, hides all nine.
        /// </summary>
        private void DisableLabelS001(int i)
        {
            switch (i)
            {
                case 1:
                    label1.Visible = false;
                    break;
                case 2:
                    label2.Visible = false;
                    break;
                case 3:
                    label3.Visible = false;
                    break;
                case 4:
                    label4.Visible = false;
                    break;
                case 5:
                    label5.Visible = false;
                    break;
                case 6:
                    label6.Visible = false;
                    break;
                case 7:
                    label7.Visible = false;
                    break;
                case 8:
                    label8.Visible = false;
                    break;
                case 9:
                    label9.Visible = false;
                    break;
                default:
                    label1.Visible = false;
                    label2.Visible = false;
                    label3.Visible = false;
                    label4.Visible = false;
                    label5.Visible = false;
                    label6.Visible = false;
                    label7.Visible = false;
                    label8.Visible = false;
                    label9.Visible = false;
                    break;
            }
        }
        #endregion Code Behind Methods
    }
}
