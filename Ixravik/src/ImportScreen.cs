using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    // ---------------------------------------------------------------------------------
    //This is the import screens class which imports the selected screens.
    // ---------------------------------------------------------------------------------

    public partial class ImportScreen : Form
    {
        /// <summary>
        /// List to hold screen list
        /// </summary>
        List<CommonConstants.ScreenInfo> ScreenList = null;

        /// <summary>
        /// Holds the screenlist's width and height
        /// </summary>
        int _screenlistScreenWidth, _screenlistScreenHeight;

        /// <summary>
        /// Keeps track of import selected PID
        /// </summary>
        int _importSelProjectID;

        /// <summary>
        /// Flag to check whether exported project language is compatible with current project language
        /// </summary>
        bool _blIsLangCompatible;

        /// <summary>
        /// delegate to draw all the shapes of the selected screens
        /// </summary>
        public delegate void ImportScreenListDrawShape(Graphics pG, int pScreenNumber, int ImportProjectID, Form pFormObject);
        public event ImportScreenListDrawShape _importScreenlistDrawShape;

        /// <summary>
        /// delegate to pass the listImportScreens and TemplateList
        /// </summary>
        public delegate void ImportScreenList(ArrayList listImportScreens, ArrayList templateImportList, int ImportProjectID,bool keepInternalTags,bool keepPLCTags, bool keepExpTags);
        public event ImportScreenList _importScreenlist;

        /// <summary>
        /// Creates a delegate for calling multiple functions for browsing each template that is associated with each and every 
        /// screen that is part of listImportScreens.Returns the Array list of all the associated templates.
        /// </summary>
        public delegate ArrayList GetAssociatedTemplateScreen(ArrayList listImportScreens, int ImportProjectID);
        public event GetAssociatedTemplateScreen _getAssociatedTemplateScreen;

        /// <summary>
        /// Method to import screen
        /// </summary>
        public ImportScreen()
        {
            // This constructor leaves ScreenList null, and Load reads ScreenList.Count, so a
            // dialog that is shown needs the other constructor.
            InitializeComponent();
        }

        /// <summary>
        /// The fields are set before InitializeComponent, so they are ready before Load runs.
        /// </summary>
        public ImportScreen(List<CommonConstants.ScreenInfo> _screenList, int ScreenWidth, int ScreenHeight, int ImportSelProjectID, Boolean pIsLangCompatible)
        {
            ScreenList              = _screenList;
            _screenlistScreenWidth  = ScreenWidth;
            _screenlistScreenHeight = ScreenHeight;
            _importSelProjectID     = ImportSelProjectID;
            _blIsLangCompatible = pIsLangCompatible;
            
            InitializeComponent();
        }

        /// <summary>
        /// This removes the template screens and adds the selected screen to the data grid view table.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImportScreen_Load(object sender, EventArgs e)
        {
            int iRowIndex = 0;
            // Clearing first keeps a repeated Load from listing screens twice.
            if (dataGridViewImportScreen.RowCount > 0)
                dataGridViewImportScreen.Rows.Clear();
            //to get the screenlist
            for (int iCount = 0; iCount < ScreenList.Count; iCount++)
            {
                // Only screens with btScrType 0 or 1 and a nonzero number are listed; the others
                // cannot be chosen for import.
                if ((ScreenList[iCount].btScrType == 0 || ScreenList[iCount].btScrType == 1) && ScreenList[iCount].usScrNumber != 0)
                {
                    //Added screen number and name to the datagridview
                    DataGridViewRow dgvRow = new DataGridViewRow();
                    dataGridViewImportScreen.Rows.Add(dgvRow);
                    dataGridViewImportScreen.Rows[iRowIndex].Cells["dgvScreenNumber"].Value = Convert.ToString(ScreenList[iCount].usScrNumber);
                    dataGridViewImportScreen.Rows[iRowIndex].Cells["dgvScreenName"].Value = Convert.ToString(ScreenList[iCount].strScrName);
                    // The Tag, not the cell text, is what import and preview read back as the
                    // screen number.
                    dataGridViewImportScreen.Rows[iRowIndex].Tag = ScreenList[iCount].usScrNumber;
                    // Rows are counted apart from iCount because skipped list entries add no row.
                    iRowIndex++;
                }
            }
            if (dataGridViewImportScreen.RowCount > 0)
            {
                dataGridViewImportScreen.Rows[0].Selected = true;
                // Called directly so the first screen is previewed when the dialog opens. The
                // handler never reads sender or e.
                dataGridViewImportScreen_SelectionChanged(null, null);

            }
            // Tag options can only be chosen when the languages of the two projects are
            // compatible.
            gbxbxTags.Enabled = _blIsLangCompatible;
            CenterToParent();
        }

        /// <summary>
        /// To close the import screen window.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This browses template associated with each selected screen, also keeps track of the user-selected screens to be imported.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            //The selected screens for import is kept in the list_ImporsScreens arraylist which contains all the common screens between the two projects
            ArrayList list_ImportScreens = new ArrayList();
            ArrayList templateImportList = new ArrayList();

            for (int iScreens = 0; iScreens < dataGridViewImportScreen.SelectedRows.Count; iScreens++)
            {
                list_ImportScreens.Add(dataGridViewImportScreen.SelectedRows[iScreens].Tag);
            }

            //This arraylist templateImportList contains the screen number of all the template that is associated with any of the selected screens is there in the list_ImportScreens
            //Its like the template that is accessed by selected screen number which in turn is used to select those template objects from the templateImportList for further processing
            templateImportList = _getAssociatedTemplateScreen(list_ImportScreens, _importSelProjectID);
            
            // The tag flags are read here, at import time. btnImport has DialogResult OK, so the
            // form closes after this handler returns.
            _importScreenlist(list_ImportScreens, templateImportList, _importSelProjectID,KeepInternalTags,KeepPLCTags,KeepExpTags);
        }

        private void dataGridViewImportScreen_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Selecting the row in the datagrid view, the appropriate screen will appear with its template.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewImportScreen_SelectionChanged(object sender, EventArgs e)
        {
            int BKColor=0;            
            // Dash of 1 then a gap of grid width minus 1, so each horizontal alphanumeric line is
            // drawn as one dot per grid column. With a width of 8 that is a dash of 1 and a gap of
            // 7, giving a dot every 8 pixels.
            float[] pattern = { 1F, ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width - 1 };
            Pen blackPen = new Pen(Color.Black);
            blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            blackPen.DashPattern = pattern;
            
            
            //Draw the selected screens
            if (dataGridViewImportScreen.SelectedRows.Count > 0)
            {
                // Runs from the last selected row to the first. Each pass replaces the preview
                // image, so the screen left showing is SelectedRows[0].
                for(int screen=dataGridViewImportScreen.SelectedRows.Count-1;screen>=0;screen--)
                {
                    // The bitmap takes its size from ProductDataInfo, while the grid lines below
                    // run to the width and height given to the constructor.
                    Bitmap bmpCurScreen = new Bitmap((int)ClassList.CommonConstants.ProductDataInfo.ScreenWidth, (int)ClassList.CommonConstants.ProductDataInfo.ScreenHeight);
                    Graphics gCurScreen = Graphics.FromImage(bmpCurScreen);

                    // Leaves the whole handler, not just this row, so the preview keeps whatever
                    // it showed before.
                    if (dataGridViewImportScreen.SelectedRows[screen].Tag == null)
                        return;

                    // Search the screen list for selected screen
                    for (int iCount = 0; iCount < ScreenList.Count; iCount++)
                    {
                        // The Tag holds usScrNumber, so it is converted back to UInt16 to compare.
                        // The border is drawn only for the first matching entry.
                        if (ScreenList[iCount].usScrNumber == Convert.ToUInt16(dataGridViewImportScreen.SelectedRows[screen].Tag))
                        {
                            gCurScreen.DrawRectangle(Pens.Black, ScreenList[iCount].sTopLeftX, ScreenList[iCount].sTopLeftY, ScreenList[iCount].sWidth, ScreenList[iCount].sHeight);
                            break;
                        }
                    }
                    // if Alphanumeric grid is selected then only show it.
                    if (ClassList.CommonConstants.ProductDataInfo.ShowAlphanumericGrid)
                    {
                        // Draws the grid lines for the selected screen in screen designer
                        for (int i = 0; i < _screenlistScreenHeight; i += ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                            gCurScreen.DrawLine(blackPen, 0, i, _screenlistScreenWidth, i);
                    }
                    // if touch grid is selected then only show it.
                    if (ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid)
                    {
                        for (int i = 0; i < _screenlistScreenHeight; i += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                            gCurScreen.DrawLine(Pens.Black, 0, i, _screenlistScreenWidth, i);
                        for (int i = 1; i < _screenlistScreenWidth; i += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                            gCurScreen.DrawLine(Pens.Black, i, 0, i, _screenlistScreenHeight);
                    }
                    // Shapes are drawn after the grids so they cover the grid lines. A handler
                    // must be attached, since the event is raised without a null check.
                    _importScreenlistDrawShape(gCurScreen, Convert.ToInt32(dataGridViewImportScreen.SelectedRows[screen].Tag), _importSelProjectID, this);

                    //Change the background color of the screen
                    for (int iCount = 0; iCount < ScreenList.Count; iCount++)
                    {
                        if (ScreenList[iCount].usScrNumber == Convert.ToUInt16(dataGridViewImportScreen.SelectedRows[screen].Tag))
                        {
                            // If no entry matches, BKColor keeps 0 or the value from an earlier
                            // row. It is used as a row index into ColorArray, whose columns 0 to 2
                            // are red, green and blue.
                            BKColor = ScreenList[iCount].btBGColor;
                            break;
                        }
                    }
                    // The background goes on the picture box, not into the bitmap. A new Bitmap is
                    // transparent where nothing is drawn, so this colour shows through.
                    pictureBxScreenPreview.BackColor = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[BKColor, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[BKColor, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[BKColor, 2]);

                    pictureBxScreenPreview.Image = bmpCurScreen;
                    pictureBxScreenPreview.BorderStyle = BorderStyle.FixedSingle;
                }
            }
        }
        /// <summary>
        /// The checkboxes start unchecked, matching the false defaults of the Keep properties, and
        /// each change is mirrored into them.
        /// </summary>
        private void chckbxInternalTags_CheckedChanged(object sender, EventArgs e)
        {
            if (chckbxInternalTags.Checked)
                KeepInternalTags = true;
            else
                KeepInternalTags = false;
        }

        private void chckbxPLCTags_CheckedChanged(object sender, EventArgs e)
        {
            if (chckbxPLCTags.Checked)
                KeepPLCTags = true;
            else
                KeepPLCTags = false;
        }

        private void chckbxExpansionTags_CheckedChanged(object sender, EventArgs e)
        {
            if (chckbxExpansionTags.Checked)
                KeepExpTags = true;
            else
                KeepExpTags = false;
        }

        /// <summary>
        /// Flag to check whether internal tags should also be exported to destination project.
        /// </summary>
        bool _keepInternalTags = false;
        public bool KeepInternalTags
        {
            get { return _keepInternalTags; }
            set { _keepInternalTags = value; }
        }

        /// <summary>
        /// Flag to check whether PLC tags should also be exported to destination project.
        /// </summary>
        bool _keepPLCTags = false;
        public bool KeepPLCTags
        {
            get { return _keepPLCTags; }
            set { _keepPLCTags = value; }
        }

        /// <summary>
        /// Flag to check whether Expansion tags should also be exported to destination project.
        /// </summary>
        bool _keepExpTags = false;
        public bool KeepExpTags
        {
            get { return _keepExpTags; }
            set { _keepExpTags = value; }
        }
    }
}
