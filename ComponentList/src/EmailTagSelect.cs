/*
 * Lets the user pick a tag and a data type code, and builds a string of the form
 * name:code:field[:field] that is handed back through _tagselectionGUI.SelectedTagName. When
 * editing, Load first parses that same property: the part before the first colon selects the tag,
 * the code after it re-selects the data type entry, and the trailing parts refill the text boxes.
 * Selecting a tag rebuilds the data type list, from the tag's IEC type string or otherwise from
 * its byte count, and stores caseOfDataType. Selecting a data type turns caseOfDataType and the
 * list index into DataType. The OK handler joins the name, DataType and one or two text box
 * values.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using ClassList;

namespace ComponentList
{
    public partial class EmailTagSelect : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared with the caller in both directions: it supplies DefaultTagNamesList and
        /// DefaultTagList, which must be index-aligned, and SelectedTagName carries the existing
        /// tag string in and the built result out.
        /// </summary>
        public TagSelectionGUI _tagselectionGUI = new TagSelectionGUI();
        public int NumberOfDigits = 0;
        public int DigitsAfterDecimal = 0;
        /// <summary>
        /// Code written into the result string; set only by comboBox3_SelectedIndexChanged, which
        /// each data type selection raises.
        /// </summary>
        public int DataType = 0;
        /// <summary>
        /// Must be set before the form is shown, since only Load reads it.
        /// </summary>
        public bool EditExistingTag = false;
        /// <summary>
        /// Marks which set of data type entries the tag-name handler loaded; the data type handler
        /// matches it to pick the code range.
        /// </summary>
        int caseOfDataType;

        public EmailTagSelect()
        {
            InitializeComponent();
        }


        /*declaring event handlers*/
        #region Event Handlers

        private void EmailTagSelect_Load(object sender, EventArgs e)
        {
            // A one-element default keeps the TempData.Length > 1 test below false when no tag is
            // being edited, so no data type is restored.
            string[] TempData = new string[1];
            
            /*condition checks if a tag is beeing edited*/
            if (EditExistingTag == true)
            {
                /*splitting of the string particle form current tagname and storing in string variable*/
                string TempSelectedTagName = _tagselectionGUI.SelectedTagName.Remove(0, _tagselectionGUI.SelectedTagName.IndexOf(":"));
                /*splitting of the current tagname*/
                _tagselectionGUI.SelectedTagName = _tagselectionGUI.SelectedTagName.Remove(_tagselectionGUI.SelectedTagName.IndexOf(":"));
                // The leading colon gives an empty first element: ":8:5:2" splits into ["", "8",
                // "5", "2"], length 4. The data type code is always at index 1.
                TempData = TempSelectedTagName.Split(':');
                // Both trailing fields are shown only when there are four or more parts. A
                // one-field result such as "Tank1:11:5" splits into ["", "11", "5"] and fills only
                // the first text box.
                if (TempData.Length > 3)
                {
                    // With more than four parts only the last two are used, so for ":8:1:5:2" the
                    // boxes get "5" and "2".
                    tbxOnTextNoOfDigit.Text = TempData[TempData.Length - 2];
                    tbxOffTextDigitAfterDecimal.Text = TempData[TempData.Length - 1];
                }
                else if (TempData.Length == 3)
                    tbxOnTextNoOfDigit.Text = TempData[2];
                if (CommonConstants.g_Support_IEC_Ladder == true)
                     cmbxTagAddress.Text = " - ";
            }
            
            // Stays -1 if the parsed name is not in the list, in which case nothing is selected
            // and the data type list stays empty.
            int ItemIDSelected = -1;
            /*reaading the tag names and addresses into the 2 dropdowns*/
            cmbxTagName.Items.Clear();
            // Both combos are filled in the same order, so an index in one names the same tag in
            // the other; the index syncing in the two combo handlers depends on this. Under IEC
            // support the address combo is disabled and gets no items.
            for (int Count = 0; Count < _tagselectionGUI.DefaultTagNamesList.Count; Count++)
            {
                 
                    cmbxTagName.Items.Add(_tagselectionGUI.DefaultTagNamesList[Count]);

                    if (CommonConstants.g_Support_IEC_Ladder == true)
                        cmbxTagAddress.Enabled = false;
                    else
                        cmbxTagAddress.Items.Add(((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[Count])._TagAddress);//Tag Address of the tag selected 
                    // Each pass adds exactly one item after the Clear, so Items.Count - 1 equals
                    // Count; if a name occurs twice, the last match wins.
                    if (_tagselectionGUI.SelectedTagName == _tagselectionGUI.DefaultTagNamesList[Count].ToString())
                        ItemIDSelected = cmbxTagName.Items.Count - 1;
                 
            }
            if (ItemIDSelected >= 0)
            {
                // This raises comboBox1_SelectedIndexChanged, which clears and refills the data
                // type list at index 0, so the restore below has to come after it.
                cmbxTagName.SelectedIndex = ItemIDSelected;
                // The condition is false only for a NodeID 0 tag under IEC support, which then
                // keeps the first data type entry.
                if ((((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._NodeID == 0 && CommonConstants.g_Support_IEC_Ladder == false) || (((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._NodeID != 0))
                {
                    cmbxTagAddress.Text= ((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._TagAddress;
                    /*when an existing tag is selected*/
                    if (TempData.Length > 1)
                        if (CommonConstants.g_Support_IEC_Ladder == false)
                        {
                            // Codes 3, 6 and 9 are the signed entries at index 1, and 4, 7 and 10
                            // are index 2 (ASCII, or Float for 4-byte tags). Codes 2, 5, 8 and 1
                            // keep index 0. Each assignment raises comboBox3_SelectedIndexChanged,
                            // which rewrites DataType.
                            if (TempData[1] == "3" || TempData[1] == "6" || TempData[1] == "9")
                            {
                                cmbxDataType.SelectedIndex = 1;
                            }
                            if (TempData[1] == "4" || TempData[1] == "7" || TempData[1] == "10")
                            {
                                cmbxDataType.SelectedIndex = 2;
                            }
                            if (TempData[1] == "11")
                            {
                                cmbxDataType.SelectedIndex = 3;
                            }
                        }
                        else if (CommonConstants.g_Support_IEC_Ladder == true)
                        {
                            // Under IEC support the signed entries are codes 3, 5 and 7 at index
                            // 1, and the double word ASCII entry is code 10 at index 2.
                            if (TempData[1] == "3" || TempData[1] == "5" || TempData[1] == "7")
                            {
                                cmbxDataType.SelectedIndex = 1;
                            }
                            if (TempData[1] == "10")
                            {
                                cmbxDataType.SelectedIndex = 2;
                            }
                            if (TempData[1] == "11")
                            {
                                cmbxDataType.SelectedIndex = 3;
                            }

                        }
                }
            } 
        }



        private void button1_Click(object sender, EventArgs e)
        {
            // Kept so the combo is reselected only when the selection dialog changed the name.
            string TempSelectedTag = _tagselectionGUI.SelectedTagName;
            _tagselectionGUI.ShowDialog();
            if (TempSelectedTag != _tagselectionGUI.SelectedTagName)
            {
                int ItemIDSelected = -1;
                // The position in DefaultTagNamesList is used directly as the combo index because
                // Load built the combo in that order; a name not found leaves the combo unchanged.
                for (int Count = 0; Count < _tagselectionGUI.DefaultTagNamesList.Count; Count++)
                {
                    if (_tagselectionGUI.SelectedTagName == _tagselectionGUI.DefaultTagNamesList[Count].ToString())
                        ItemIDSelected = Count;
                }
                if (ItemIDSelected >= 0)
                    cmbxTagName.SelectedIndex = ItemIDSelected;
            }

        }




        private void button2_Click(object sender, EventArgs e)
        {
            _tagselectionGUI.ShowDialog();
        }

        /*Event - When the OK button is clicked*/
        private void button3_Click(object sender, EventArgs e)
        {
            // The result has the form name:code:first[:second]; for tag "Tank1", code 8 and boxes
            // "5" and "2" it is "Tank1:8:5:2", the shape Load parses back.
            string Result = ""; //to store the string comprising of tag name, datatype, number of digits & digits after decimal
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {

                string TempField="";
                // Code 9 is String, whose text boxes are hidden, but the hidden first box's text
                // is still appended, so an empty box gives "Name:9:".
                if (DataType != 9)
                    TempField = tbxOnTextNoOfDigit.Text + ":" + tbxOffTextDigitAfterDecimal.Text;
                else
                    TempField = tbxOnTextNoOfDigit.Text;

                Result = _tagselectionGUI.SelectedTagName + ":" + DataType + ":" + TempField;
                _tagselectionGUI.SelectedTagName = Result;
            }
            else
            {

                string TempField = "";
                // Codes 4, 7 and 11 are the ASCII entries of the 1-, 2- and 4-byte lists, which
                // carry only the first field.
                if (((DataType == 4) || (DataType == 7) || (DataType == 11)))
                    TempField = tbxOnTextNoOfDigit.Text;
                else
                    TempField = tbxOnTextNoOfDigit.Text + ":" + tbxOffTextDigitAfterDecimal.Text;

                Result = _tagselectionGUI.SelectedTagName + ":" + DataType + ":" + TempField;


                _tagselectionGUI.SelectedTagName = Result;
            }
            // Setting DialogResult ends ShowDialog for the caller; the caller reads the built
            // string from SelectedTagName.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();

            
        }

        /*Event - When the Cancel button is clicked*/
        private void button4_Click(object sender, EventArgs e)
        {
            // SelectedTagName then keeps the plain name last written by the tag-name handler,
            // without any code or fields.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();

        }

        /*Event - On selecting an item in the tag name combo box*/
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Replaces any earlier value with the bare name; the code and fields are added only by
            // the OK handler.
            _tagselectionGUI.SelectedTagName = cmbxTagName.Text;

            // Resets to the numeric layout before the type branches below hide parts of it. The
            // visible boxes serve either as digit fields or as On/Off text fields, depending on
            // which labels are shown.
            lblNumberOfDigits.Visible = true;
            lblDigitAfterDecimal.Visible = true;
            lblOffText.Visible = false;
            lblOnText.Visible = false;
            textBox1.Visible = true;
            textBox2.Visible = true;
            tbxOffTextDigitAfterDecimal.Visible = true;
            tbxOnTextNoOfDigit.Visible = true;

            // Keeps the address combo on the same tag. Under IEC support its list is empty, so
            // this step is skipped.
            if (cmbxTagAddress.Items.Count > 0 && cmbxTagName.Items.Count > 0)
                cmbxTagAddress.SelectedIndex = cmbxTagName.SelectedIndex;

            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                // Under IEC support the entries depend on the tag's IEC type string; a type not
                // listed below leaves the previous data type list and caseOfDataType in place.
                string TempDataType = ((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._StratonDataType;
                lblNumberOfDigits.Visible = true;
                lblDigitAfterDecimal.Visible = true;
                lblOffText.Visible = false;
                lblOnText.Visible = false;
                if (TempDataType == "BYTE" || TempDataType == "SINT" || TempDataType == "USINT" || TempDataType == "BOOL ARR" || TempDataType == "SINT ARR" || TempDataType == "USINT ARR" || TempDataType == "BYTE ARR")
                {
                    cmbxDataType.Items.Clear();
                    cmbxDataType.Items.Add("Unsigned Byte");
                    cmbxDataType.Items.Add("Signed Byte");
                    // caseOfDataType is set before SelectedIndex because that assignment raises
                    // comboBox3_SelectedIndexChanged, which reads it to compute DataType.
                    caseOfDataType = 23;
                    cmbxDataType.SelectedIndex = 0;
                }
                else if (TempDataType == "INT" || TempDataType == "UINT" || TempDataType == "WORD" || TempDataType == "INT ARR" || TempDataType == "UINT ARR" || TempDataType == "WORD ARR")
                {
                    cmbxDataType.Items.Clear();
                    cmbxDataType.Items.Add("Unsigned Word");
                    cmbxDataType.Items.Add("Signed Word");
                    caseOfDataType = 45;
                    cmbxDataType.SelectedIndex = 0;
                }
                else if (TempDataType == "DINT" || TempDataType == "UDINT" || TempDataType == "DWORD" || TempDataType == "TIME" || TempDataType == "DINT ARR" || TempDataType == "RAEL ARR" || TempDataType == "UDINT ARR" || TempDataType == "DWORD ARR")
                {
                    cmbxDataType.Items.Clear();
                    cmbxDataType.Items.Add("Unsigned Double Word");
                    cmbxDataType.Items.Add("Signed Double Word");
                    cmbxDataType.Items.Add("ASCII");
                    caseOfDataType = 67;
                    cmbxDataType.SelectedIndex = 0;
                }
                else if (TempDataType == "REAL" || TempDataType == "REAL ARR")
                {
                    cmbxDataType.Items.Clear();
                    cmbxDataType.Items.Add("Real");
                    caseOfDataType = 8;
                    cmbxDataType.SelectedIndex = 0;
                }
                else if (TempDataType == "STRING")
                {
                    cmbxDataType.Items.Clear();
                    cmbxDataType.Items.Add("String");
                    caseOfDataType = 9;
                    cmbxDataType.SelectedIndex = 0;
                    // A String tag has no numeric fields, so both label pairs and all text boxes
                    // are hidden.
                    lblNumberOfDigits.Visible = false;
                    lblDigitAfterDecimal.Visible = false;
                    lblOffText.Visible = false;
                    lblOnText.Visible = false;
                    textBox1.Visible = false;
                    textBox2.Visible = false;
                    tbxOffTextDigitAfterDecimal.Visible = false;
                    tbxOnTextNoOfDigit.Visible = false;
                }
                else if (TempDataType == "BOOL")
                {
                    cmbxDataType.Items.Clear();
                    cmbxDataType.Items.Add("Bool");
                    caseOfDataType = 1;
                    cmbxDataType.SelectedIndex = 0;
                    // For Bool the text boxes stay visible, relabelled as On Text and Off Text.
                    lblNumberOfDigits.Visible = false;
                    lblDigitAfterDecimal.Visible = false;
                    lblOffText.Visible = true;
                    lblOnText.Visible = true;
                }
             }
             else
             {
                 // Without IEC support the entries depend on the tag's byte count: 1, 2 and 4 give
                 // byte, word and double word lists, 0 gives Bool, and any other count leaves the
                 // list as it was.
                 if (((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._NoOfBytes == 1)
                 {
                     cmbxDataType.Items.Clear();
                     cmbxDataType.Items.Add("Unsigned Byte");
                     cmbxDataType.Items.Add("Signed Byte");
                     cmbxDataType.Items.Add("ASCII");
                     caseOfDataType = 234;
                     cmbxDataType.SelectedIndex = 0;

                 }
                 else if (((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._NoOfBytes == 2)
                 {
                     cmbxDataType.Items.Clear();
                     cmbxDataType.Items.Add("Unsigned Word");
                     cmbxDataType.Items.Add("Signed Word");
                     cmbxDataType.Items.Add("ASCII");
                     caseOfDataType = 567;
                     cmbxDataType.SelectedIndex = 0;

                 }
                 else if (((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._NoOfBytes == 4)
                 {
                     cmbxDataType.Items.Clear();
                     cmbxDataType.Items.Add("Unsigned Double Word");
                     cmbxDataType.Items.Add("Signed Double Word");
                     cmbxDataType.Items.Add("Float");
                     cmbxDataType.Items.Add("ASCII");
                     caseOfDataType = 8910;
                     cmbxDataType.SelectedIndex = 0;
                 }
                 else if (((CommonConstants.Prizm3TagStructure)_tagselectionGUI.DefaultTagList[cmbxTagName.SelectedIndex])._NoOfBytes == 0)
                 {
                     lblNumberOfDigits.Visible = false;
                     lblDigitAfterDecimal.Visible = false;
                     lblOffText.Visible = true;
                     lblOnText.Visible = true;
                     caseOfDataType = 1;
                     cmbxDataType.Items.Clear();
                     cmbxDataType.Items.Add("Bool");
                     cmbxDataType.SelectedIndex = 0;
                 }
             }

             
        }


        /*Event - On selecting an item in the data type combo box*/
        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CommonConstants.g_Support_IEC_Ladder == true)
            {
                // IEC codes are 2–7 for unsigned/signed byte, word and double word, and 10 for the
                // double word's ASCII entry. Bool, Real and String use their own caseOfDataType (1,
                // 8, 9) directly as the code. For example, caseOfDataType 45 at index 1 gives 5.
                if ((caseOfDataType == 23))
                    if (cmbxDataType.SelectedIndex == 0)
                        DataType = 2;
                    else
                        DataType = 3;
                if ((caseOfDataType == 45))
                    if (cmbxDataType.SelectedIndex == 0)
                        DataType = 4;
                    else
                        DataType = 5;
                if ((caseOfDataType == 67))
                    if (cmbxDataType.SelectedIndex == 0)
                        DataType = 6;
                    else if (cmbxDataType.SelectedIndex == 1)
                        DataType = 7;
                    else
                        DataType = 10;
                if ((caseOfDataType == 1 || caseOfDataType == 8 || caseOfDataType == 9))
                    DataType = caseOfDataType;

            }
            else
            {
                // Codes run from 2 to 11 across the 1-, 2- and 4-byte lists, with 1 for Bool; for
                // example, a 4-byte tag at index 2 (Float) gives 10. These are the codes Load maps
                // back to indices.
                if ((caseOfDataType == 234))
                    if (cmbxDataType.SelectedIndex == 0)
                        DataType = 2;
                    else if (cmbxDataType.SelectedIndex == 1)
                        DataType = 3;
                    else if (cmbxDataType.SelectedIndex == 2)
                        DataType = 4;
                if ((caseOfDataType == 567))
                    if (cmbxDataType.SelectedIndex == 0)
                        DataType = 5;
                    else if (cmbxDataType.SelectedIndex == 1)
                        DataType = 6;
                    else if (cmbxDataType.SelectedIndex == 2)
                        DataType = 7;
                if ((caseOfDataType == 8910))
                    if (cmbxDataType.SelectedIndex == 0)
                        DataType = 8;
                    else if (cmbxDataType.SelectedIndex == 1)
                        DataType = 9;
                    else if (cmbxDataType.SelectedIndex == 2)
                        DataType = 10;
                    else if (cmbxDataType.SelectedIndex == 3)
                        DataType = 11;
                if ((caseOfDataType == 1))
                    if (cmbxDataType.SelectedIndex == 0)
                        DataType = 1;
            }
        }

        /*Event - On selecting an item in the tag address combo box*/
        private void cmbxTagAddress_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirrors the name handler's sync in the other direction. It applies only without IEC
            // support, where both lists are filled in the same order.
            if (CommonConstants.g_Support_IEC_Ladder == false)
                if (cmbxTagAddress.Items.Count > 0 && cmbxTagName.Items.Count > 0)
                    cmbxTagName.SelectedIndex = cmbxTagAddress.SelectedIndex;
        }


        #endregion Event Handlers

    }//end class

}//end namespace
