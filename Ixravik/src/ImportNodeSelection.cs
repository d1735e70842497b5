/*
 * Lets the user pick one name from a supplied list or choose to add a new node, and returns the
 * choice in selectedProtocolName. Callers set NodeList before showing the form, because Load
 * copies it into the list box and selects the first entry. OK reads the list only when the
 * select-existing option is checked; Cancel clears the result and sets the shared cancel flag.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Ixravik
{
    public partial class ImportNodeSelection : Form
    {
        /// <summary>
        /// Holds string copies of the names; the NodeList setter appends to it, so assigning twice
        /// keeps both lists.
        /// </summary>
        private ArrayList _importnodeList = new ArrayList();
        public string selectedProtocolName = "";

        public ImportNodeSelection()
        {
            InitializeComponent();
        }

        private void ImportNodeSelection_Load(object sender, EventArgs e)
        {
            CenterToParent();
            // Reset on each load so a cancel from an earlier showing does not carry over.
            ClassList.CommonConstants._isCancelClick = false;
            rbtnSelectExisting_Node.Checked = true;

            if (ClassList.CommonConstants.ProductDataInfo.iProductID == 1234)
                rbtnAddNew_Node.Enabled = false;
            else rbtnAddNew_Node.Enabled = true;

            for (int i = 0; i < _importnodeList.Count; i++)
                lstBoxImportNodeSelection.Items.Add(_importnodeList[i].ToString());

            if (lstBoxImportNodeSelection.Items.Count > 0)
                lstBoxImportNodeSelection.SelectedIndex = 0;
        }

        public ArrayList NodeList
        {
            get
            {
                return _importnodeList;
            }
            set
            {
                for (int i = 0; i < value.Count; i++)
                    _importnodeList.Add(value[i].ToString());
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (rbtnSelectExisting_Node.Checked)
            {
                // If no item is selected, Text is empty, so the result is an empty string.
                string selected_NodeName = lstBoxImportNodeSelection.Text.ToString();
                selectedProtocolName = selected_NodeName;
            }
            else selectedProtocolName = "";
        }

        private void rbtnAddNew_Node_CheckedChanged(object sender, EventArgs e)
        {
            lstBoxImportNodeSelection.Enabled = false;
            grpbnodeselection.Enabled = false;
            selectedProtocolName = "";
        }

        private void rbtnSelectExisting_Node_CheckedChanged(object sender, EventArgs e)
        {
            lstBoxImportNodeSelection.Enabled = true;
            grpbnodeselection.Enabled = true;
            selectedProtocolName = lstBoxImportNodeSelection.Text.ToString();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            selectedProtocolName = "";
            // Pressing Escape also reaches this handler, because btnCancel is the form's
            // CancelButton.
            ClassList.CommonConstants._isCancelClick = true;
            this.Close();
        }

    }
}
