using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ClassList;
using Rectangle = System.Drawing.Rectangle;
using static ClassList.CommonConstants;

namespace Ixravik
{
    public partial class Gwy_ControlWord : Form
    {
        private GwyMapping_PLCInfo m_objGwy_PLCInfo = null;        // Gateway PLC data.
        private List<NodeInfo> m_objListNodes = new List<NodeInfo>();   // Nodes.
        private List<GwyContolWordInfo> m_objListGwy_CWInfo;            // Gateway Control word information.

        /// <summary>
        /// Current cell, recorded on CellEnter. The overlay handlers and the context menu act on
        /// this row.
        /// </summary>
        private int m_rowIndexGrid = 0;                                 // Row index of the grid.
        private int m_colIndexGrid = 0;                                 // column index of the grid.

        public bool m_b_RetValue;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Gwy_ControlWord(GwyMapping_PLCInfo objGwy_PLCInfo, List<GwyContolWordInfo> objListGwy_CWInfo)
        {
            m_objGwy_PLCInfo = objGwy_PLCInfo;               // Gateway mapping PLC data.
            m_objListGwy_CWInfo = objListGwy_CWInfo;        // Gateway Control word information.

            InitializeComponent();
        }

        /// <summary>
        /// Load handler.
        /// </summary>
        private void Gwy_ControlWord_Load(object sender, EventArgs e)
        {
            // The overlay controls stay hidden until a cell is entered, and
            // ShowHideMappingControls then places them.
            txtGridView.Visible = false;
            cbGridView.Visible = false;
            btGridView.Visible = false;

            string strBock = "";
            int iStadAdd = 0;
            int iStopAdd = 0;
            string strPLCName = "";

            gridViewControl.AllowUserToResizeRows = false;      // Do not allow to resize the rows.
            gridViewControl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            int i = 0;
            // Source nodes are added before destination nodes. The combo box lists nodes in this
            // same order, and GetProtoColIndex returns indexes into this list, so all three must
            // keep the order.
            for (i = 0; i < m_objGwy_PLCInfo.listNodes_Source.Count; i++)
            {
                m_objListNodes.Add(m_objGwy_PLCInfo.listNodes_Source[i]);
            }

            for (i = 0; i < m_objGwy_PLCInfo.listNodes_Dest.Count; i++)
            {
                m_objListNodes.Add(m_objGwy_PLCInfo.listNodes_Dest[i]);
            }

            // Load the grid with data.
            for (i = 0; i < m_objListGwy_CWInfo.Count; i++)
            {
                gridViewControl.Rows.Add();
                // Each block covers sixteen mappings, numbered from 1. For example, row 0 shows
                // "Block( 1-16 )" and row 2 shows "Block( 33-48 )".
                iStadAdd = (i * 16) + 1;
                iStopAdd = iStadAdd + 15;
                strBock = "Block( " + iStadAdd.ToString() + "-" +  iStopAdd.ToString() + " )";
                gridViewControl.Rows[i].Cells[0].Value = strBock;

                // The control word address is present.
                if (m_objListGwy_CWInfo[i].strAddress.Length > 0)
                {
                    strPLCName = GetProtocolName(m_objListGwy_CWInfo[i].iComPort, 
                                m_objListGwy_CWInfo[i].iPlc_Code, m_objListGwy_CWInfo[i].iNodeAddress);
                    gridViewControl.Rows[i].Cells[1].Value = strPLCName;
                    gridViewControl.Rows[i].Cells[2].Value = m_objListGwy_CWInfo[i].strAddress;
                }
            }
            CenterToParent();
        }

        /// <summary>
        /// To Get the Protocol Name and used to display the PLC column.
        /// </summary>
        public string GetProtocolName(int Port, int code, int NodeAdd)
        {
            string strTemp = "";
            for (int i = 0; i < m_objListNodes.Count; i++)
            {
                // Port check.
                if (m_objListNodes[i]._btPort == Port)
                {
                    // PLC Code check.
                    if (m_objListNodes[i]._btPLCCode == code)
                    {
                        // PLC node address check.
                        if (m_objListNodes[i]._usAddress == NodeAdd)
                        {
                            strTemp = m_objListNodes[i]._strProtocol + " : "+ m_objListNodes[i]._strName;
                            break;
                        }
                    }
                }
            }
            return strTemp;
        }

        /// <summary>
        /// To get the collumn index of the NodeInfo List which represet the info displayed in the
        /// PLC column.
        /// </summary>
        public int GetProtoColIndex(string strName)
        {
            string strTemp = "";
            int iPos = 0;
            for (int i = 0; i < m_objListNodes.Count; i++)
            {
                // The text is rebuilt through GetProtocolName, so the first node with equal port,
                // code and address decides the match, even when several nodes share them.
                strTemp = GetProtocolName(m_objListNodes[i]._btPort, m_objListNodes[i]._btPLCCode, m_objListNodes[i]._usAddress);
                if (strTemp == strName)
                {
                    iPos = i;
                    break;
                }
            }
            return iPos;
        }

        //##############################################################################
        // function   : void btnOk_Click(object sender, EventArgs e)
        // parameters : object, sender
        //              EventArgs, e
        // returns    : void
        // description: To handle Ok button click event.
        //##############################################################################  
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Edits are written into the list handed in as they are made; the caller reads
            // m_b_RetValue to keep them.
            m_b_RetValue = true;
            Close();
        }

        //##############################################################################
        // function   : void btCancel_Click(object sender, EventArgs e)
        // parameters : object, sender
        //              EventArgs, e
        // returns    : void
        // description: To handle the Cancel button click event.
        //##############################################################################  
        private void btCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        //##############################################################################
        // function   : void btHelp_Click(object sender, EventArgs e)
        // parameters : object, sender
        //              EventArgs, e
        // returns    : void
        // description: To handle the Help button click event.
        //##############################################################################  
        private void btHelp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// To set the parameters of gridview.
        /// </summary>
        public void ShowHideMappingControls()
        {
            string strValue = "";
            Rectangle rectGrid;

            // When last row is not added.
            if (gridViewControl.Rows[m_rowIndexGrid].Cells[0].Value == null)
            {
                cbGridView.Visible = false;
                btGridView.Visible = false;
                txtGridView.Visible = false;
            }
            // Column 2.
            else if (m_colIndexGrid == 1)
            {
                strValue = "";
                cbGridView.DropDownStyle = ComboBoxStyle.DropDownList;
                cbGridView.Visible = true;
                btGridView.Visible = false;
                txtGridView.Visible = false;
               
                // The cell rectangle is relative to the grid, so the grid's Left and Top are added
                // to place the overlay on the form.
                rectGrid = gridViewControl.GetCellDisplayRectangle(m_colIndexGrid, m_rowIndexGrid, true);

                // Position the CombioBox.
                cbGridView.SetBounds(gridViewControl.Left + rectGrid.X, gridViewControl.Top + rectGrid.Y,
                                    rectGrid.Width, rectGrid.Height + 1);
                cbGridView.BringToFront();

                cbGridView.Items.Clear();

                // Fill the Combobox.
                for (int i = 0; i < m_objListNodes.Count; i++)
                {
                    strValue = m_objListNodes[i]._strProtocol + " : " +m_objListNodes[i]._strName;
                    cbGridView.Items.Add(strValue);
                }

                // Display Items in the Combobox.
                if (cbGridView.Items.Count > 0)
                {
                    // Setting SelectedItem or SelectedIndex raises SelectedIndexChanged.
                    // Re-selecting the stored text leaves the address alone because the handler
                    // sees no change. An empty cell takes the first node, and that is written into
                    // the cell.
                    if (gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value != null)
                    {
                        if (gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value.ToString().Length > 0)
                            cbGridView.SelectedItem = gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value;
                        else
                            cbGridView.SelectedIndex = 0;
                    }
                    else
                    {
                        cbGridView.SelectedIndex = 0;
                    }
                }
            }
            // Column 3.
            else if (m_colIndexGrid == 2)
            {
                bool flag = false;
                // When the PLC is selected in second column.
                if (gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value != null)
                {
                    // whne PLC is not empty.
                    if (gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value.ToString().Length > 0)
                    {
                        cbGridView.DropDownStyle = ComboBoxStyle.DropDownList;
                        btGridView.Visible = true;
                        cbGridView.Visible = false;
                        txtGridView.Visible = false;

                        int iRight = 0;
                        int iTop = 0;

                        rectGrid = gridViewControl.GetCellDisplayRectangle(m_colIndexGrid, m_rowIndexGrid, true);
                        // The button is aligned to the right edge of the address cell.
                        iRight = rectGrid.Right - btGridView.Width;
                        iTop = rectGrid.Top;

                        btGridView.SetBounds(gridViewControl.Left + iRight, 
                            gridViewControl.Top + iTop, btGridView.Width, btGridView.Height);
                        btGridView.BringToFront();
                        flag = true;
                    }
                }
                // With no PLC chosen, all overlays stay hidden for the address column.
                if (flag == false)
                {
                    cbGridView.Visible = false;
                    btGridView.Visible = false;
                    txtGridView.Visible = false;
                }
            }
            // Invalid column index.
            else
            {
                cbGridView.Visible = false;
                btGridView.Visible = false;
                txtGridView.Visible = false;
            }
        }

        /// <summary>
        /// To handle the Cell enter action.
        /// </summary>
        private void gridViewControl_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // CellEnter can fire before the grid is shown. Indexes are taken only while it is
            // visible, so the overlays are not positioned too early.
            if (gridViewControl.Visible)
            {
                m_rowIndexGrid = e.RowIndex;
                m_colIndexGrid = e.ColumnIndex;
                ShowHideMappingControls();
            }
        }

        /// <summary>
        /// To handle the column width changed event.
        /// </summary>
        private void gridViewControl_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Column resizing and scrolling move the cells, so the overlay is placed again over
            // the current cell.
            ShowHideMappingControls();
        }  

        /// <summary>
        /// To handle the scroll event.
        /// </summary>
        private void gridViewControl_Scroll(object sender, ScrollEventArgs e)
        {
            ShowHideMappingControls();
        }

        /// <summary>
        /// To handle the data changed event of the combo box.
        /// </summary>
        private void cbGridView_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strItem = "";
            string strRoot = "";

            // Get the previous PLC.
            if (gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value != null)
            {
                // The previous PLC text is read before the cell is overwritten below, because the
                // two are compared afterwards.
                strRoot = gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value.ToString();
            }

            // New selection.
            strItem = cbGridView.SelectedItem.ToString();

            gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value = strItem;

            // When the previous item is present.
            if (strRoot.Length > 0)
            {
                // When the previous item exists and the new selected is different from that.
                if (strRoot != strItem)
                {
                    // Reset the value.
                    gridViewControl.Rows[m_rowIndexGrid].Cells[2].Value = "";

                    // The entry is read, edited and stored back, so the cleared fields reach the
                    // shared list even if the element is a value type.
                    GwyContolWordInfo objCWInfo = m_objListGwy_CWInfo[m_rowIndexGrid];
                    objCWInfo.strAddress = "";
                    objCWInfo.strPrefix = "";
                    objCWInfo.strSuffix = "";
                    // Writing back to the same index keeps the list aligned with the grid row,
                    // where row i is always block i.
                    m_objListGwy_CWInfo[m_rowIndexGrid] = objCWInfo;
                }
            }
        }

        /// <summary>
        /// To handle the grid view button click event.
        /// </summary>
        private void btGridView_Click(object sender, EventArgs e)
        {
            int index = 0;
            int ireg = 0;
            Point point;
            point = new Point();
            // The picker position is the form's location plus the button's location inside the
            // form.
            point.X = this.Bounds.Location.X + btGridView.Bounds.Location.X;
            point.Y = this.Bounds.Location.Y + btGridView.Bounds.Location.Y;

            List<GwyRegCoilInfo> objListReadWrite = new List<GwyRegCoilInfo>();

            // When the PLC is present in the grid.
            if (gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value != null)
            {
                // When PLC is present in the grid.
                if (gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value.ToString().Length > 0)
                {
                    // Get the column of the NodeInfo.
                    index = GetProtoColIndex(gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value.ToString()); 
 
                    GwyContolWordInfo objGwyCWinfo = m_objListGwy_CWInfo[m_rowIndexGrid];

                    // The node's port, code and address are stored on every picker open, even when
                    // the picker is cancelled afterwards.
                    objGwyCWinfo.iComPort = m_objListNodes[index]._btPort;
                    objGwyCWinfo.iPlc_Code = m_objListNodes[index]._btPLCCode;
                    objGwyCWinfo.iNodeAddress = m_objListNodes[index]._usAddress;

                    // _btRegLength holds a digit character, so subtracting '0' gives its number;
                    // for example '2' gives 2.
                    ireg = m_objListNodes[index]._btRegLength - (byte)'0' ;

                    // Source
                    if (objGwyCWinfo.iComPort == 1)
                    {
                        for (int i = 0; i < m_objGwy_PLCInfo.listRegCoil_Source.Count; i++)
                        {
                            if (m_objGwy_PLCInfo.listRegCoil_Source[i].strType == "Reg")
                            {
                                if (m_objGwy_PLCInfo.listRegCoil_Source[i].strRWType == "ReadWrite")
                                {
                                    objListReadWrite.Add(m_objGwy_PLCInfo.listRegCoil_Source[i]);
                                }
                            }
                        }
                    }
                    // Dest.
                    else if (objGwyCWinfo.iComPort == 2)
                    {
                        for (int i = 0; i < m_objGwy_PLCInfo.listRegCoil_Dest.Count; i++)
                        {
                            if (m_objGwy_PLCInfo.listRegCoil_Dest[i].strType == "Reg")
                            {
                                if (m_objGwy_PLCInfo.listRegCoil_Dest[i].strRWType == "ReadWrite")
                                {
                                    objListReadWrite.Add(m_objGwy_PLCInfo.listRegCoil_Dest[i]);
                                }
                            }
                        }
                    }

                    // Data type 3: word.
                    GwyAddressUI objGwyAddressUI = new GwyAddressUI(point, 3, ireg,
                        objGwyCWinfo.iPlc_Code, objListReadWrite, objGwyCWinfo.strAddress, objGwyCWinfo.strPrefix,
                        objGwyCWinfo.strSuffix);
                    objGwyAddressUI.ShowDialog();
                    if (objGwyAddressUI.bRetValue == true)
                    {
                        objGwyCWinfo.strAddress = objGwyAddressUI.strAddress;
                        objGwyCWinfo.strPrefix = objGwyAddressUI.strPrefix;
                        objGwyCWinfo.strSuffix = objGwyAddressUI.strSuffix;
                        gridViewControl.Rows[m_rowIndexGrid].Cells[2].Value = objGwyAddressUI.strAddress;

                        // The edited copy is stored back only when the picker was confirmed, so a
                        // cancelled picker leaves the list entry untouched.
                        m_objListGwy_CWInfo[m_rowIndexGrid] = objGwyCWinfo;
                    }
                }
            }
        }

        /// <summary>
        /// Handling of context menu item selection event.
        /// </summary>
        private void removeControlWordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A row index of -1 means a header was entered and no block row is current.
            if (m_rowIndexGrid < 0)
            {
                return;
            }

            // When address is present.
            if (gridViewControl.Rows[m_rowIndexGrid].Cells[2].Value != null)
            {
                // When address length is greater than 0.
                if (gridViewControl.Rows[m_rowIndexGrid].Cells[2].Value.ToString().Length > 0)
                {
                    gridViewControl.Rows[m_rowIndexGrid].Cells[2].Value = "";

                    GwyContolWordInfo objCWInfo = m_objListGwy_CWInfo[m_rowIndexGrid];
                    objCWInfo.strAddress = "";
                    objCWInfo.strPrefix = "";
                    objCWInfo.strSuffix = "";
                    m_objListGwy_CWInfo[m_rowIndexGrid] = objCWInfo;

                    // The PLC cell is cleared last, so the next pick in the PLC column counts as a
                    // first choice and does not reset anything.
                    gridViewControl.Rows[m_rowIndexGrid].Cells[1].Value = "";
                }
            }
        }
    }


}
