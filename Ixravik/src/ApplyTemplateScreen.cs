/*
 * A dialog for picking which screens are associated with each clipped base screen, with a live
 * preview. The caller sets ScreenInformation and subscribes both events before the form loads.
 * Load then adds one grid row per CLIPPED_BASE screen, ticks the associated screens in check box
 * columns 1 to 10, and makes editable only the columns that belong to BASE screens. Every preview
 * refresh draws grid lines onto a fresh bitmap, hands the bitmap's Graphics to _templateDrawShape
 * together with _previewassociatedlist, and shows the result in the picture box. OK converts the
 * ticks in each row into AssociatedScreenInfo objects, raises _associatedTemplateScreenList with
 * them and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using Ixravik.Properties;

namespace Ixravik
{
    public partial class ApplyTemplateScreen : Form
    {
        #region Private Variables

        // Delegates when Template Is selected
        public delegate void AssociatedScreensList(List<ClassList.CommonConstants.AssociatedScreenInfo> pAssoScreeninfoList);
        /// <summary>
        /// Raised only by the OK handler, with the list SetAssociateTemplateScreens builds. It must
        /// have a subscriber, because invoking a null event throws NullReferenceException.
        /// </summary>
        public event AssociatedScreensList _associatedTemplateScreenList;
        /// <summary>
        /// SetAssociateTemplateScreens appends to this list through the
        /// AsociatedTemplateScreenInfoList property and returns this same list. Nothing here ever
        /// clears it.
        /// </summary>
        List<ClassList.CommonConstants.AssociatedScreenInfo> _asociatedTemplateScreenInfolist = new List<ClassList.CommonConstants.AssociatedScreenInfo>();

        // Delegate to Draw Template        
        public delegate void TemplateDrawShape(Graphics pG, int pScreenNumber, List<uint> previewAssociatedList, Form pFormObject);
        /// <summary>
        /// Invoked on every preview refresh with the bitmap's Graphics, the screen number, the
        /// associated screen numbers and a null form. Like the other event, it must have a
        /// subscriber before Load runs.
        /// </summary>
        public event TemplateDrawShape _templateDrawShape;

        // Screen Information.
        private List<ClassList.CommonConstants.ScreenInfo> _templateScreenInfolist;

        // Screen List.
        private List<int> _associatedScreenInfolist;

        // Screen List Screen Width.
        int _screenlistScreenWidth;

        // Screen List Screen Height.
        int _screenlistScreenHeight;

        // For Preview
        List<uint> _previewassociatedlist;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplyTemplateScreen()
        {
            // Set Component.
            InitializeComponent();
            // This constructor does not attach the grid's row and click handlers and leaves both
            // preview sizes at 0. Only the two-argument constructor sets the bitmap size and wires
            // those handlers.
            _templateScreenInfolist = new List<ClassList.CommonConstants.ScreenInfo>();
            _associatedScreenInfolist = new List<int>();
            _previewassociatedlist = new List<uint>();
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ApplyTemplateScreen(int ScreenWidth, int ScreenHeight)
        {
            // Set Component.
            InitializeComponent();
            _templateScreenInfolist = new List<ClassList.CommonConstants.ScreenInfo>();
            _associatedScreenInfolist = new List<int>();
            _previewassociatedlist = new List<uint>();
            // The preview bitmap is always this size, whatever size the picture box is given
            // later.
            _screenlistScreenHeight = ScreenHeight;
            _screenlistScreenWidth = ScreenWidth;


            // CellStateChanged and CellValueChanged have empty handlers. The preview reacts only
            // to CurrentCellChanged, RowEnter and CellContentClick.
            dgApplyTemplateSettings_ScreenList.CellStateChanged += new DataGridViewCellStateChangedEventHandler(dgApplyTemplateSettings_ScreenList_CellStateChanged);
            dgApplyTemplateSettings_ScreenList.CellValueChanged += new DataGridViewCellEventHandler(dgApplyTemplateSettings_ScreenList_CellValueChanged);
            dgApplyTemplateSettings_ScreenList.CurrentCellChanged += new EventHandler(dgApplyTemplateSettings_ScreenList_CurrentCellChanged);

            dgApplyTemplateSettings_ScreenList.RowEnter += new DataGridViewCellEventHandler(dgApplyTemplateSettings_ScreenList_RowEnter);
            dgApplyTemplateSettings_ScreenList.CellContentClick += new DataGridViewCellEventHandler(dgApplyTemplateSettings_ScreenList_CellContentClick);
        }


        /// <summary>
        /// ApplyTemplateScreen Form Loadev
        /// Load Template Screen List
        /// </summary>
        private void ApplyTemplateScreen_Load(object sender, EventArgs e)
        {
            // This assumes ScreenInformation is already set. The list must hold at least one
            // entry, because the preview code reads entry 0 without checking.
            LoadInformation();

        }

        /// <summary>
        /// Load Data To Screen List.
        /// </summary>
        private void LoadInformation()
        {
            DataGridViewRow dgRow;
            int i;
            // Only CLIPPED_BASE screens become rows. Column 0 holds the screen number, column 11
            // holds the name, and columns 1 to 10 are check boxes.
            for (i = 0; i < _templateScreenInfolist.Count; i++)
            {
                if (_templateScreenInfolist[i].btScrType == Convert.ToByte(ClassList.ScreenType.CLIPPED_BASE))
                {
                    dgRow = new DataGridViewRow();
                    int rowIndex = dgApplyTemplateSettings_ScreenList.Rows.Add(dgRow);
                    dgApplyTemplateSettings_ScreenList.Rows[rowIndex].Cells[0].Value = _templateScreenInfolist[i].usScrNumber;
                    dgApplyTemplateSettings_ScreenList.Rows[rowIndex].Cells[11].Value = _templateScreenInfolist[i].strScrName;
                    // Column 0's designer column is not read-only, so the number and name cells
                    // are locked cell by cell here.
                    dgApplyTemplateSettings_ScreenList.Rows[rowIndex].Cells[0].ReadOnly = true;
                    dgApplyTemplateSettings_ScreenList.Rows[rowIndex].Cells[11].ReadOnly = true;
                    for (int j = 0; j < _templateScreenInfolist[i].lstAssociatedScreenList.Count; j++)
                    {
                        // An associated screen number n ticks column n + 1 - 64991. For example,
                        // 64991 ticks column 1 and 64995 ticks column 5.
                        dgApplyTemplateSettings_ScreenList[(_templateScreenInfolist[i].lstAssociatedScreenList[j] + 1) - 64991, rowIndex].Value = true;
                    }
                }
            }
            // Block Base Templated Screen associated
            for (int i1 = 0; i1 < _templateScreenInfolist.Count; i1++)
            {
                // Every check box column is read-only in the designer. Only a column whose number
                // matches a BASE screen is unlocked, in every row, using the same mapping: screen
                // 64993 unlocks column 3.
                if (_templateScreenInfolist[i1].btScrType == Convert.ToByte(ClassList.ScreenType.BASE))
                {
                    int ScrNo = _templateScreenInfolist[i1].usScrNumber + 1 - 64991;
                    for (int j = 0; j < dgApplyTemplateSettings_ScreenList.Rows.Count; j++)
                    {
                                         
                        dgApplyTemplateSettings_ScreenList.Rows[j].Cells[ScrNo].ReadOnly = false;
                   
                        
                    }
                }
            }
     
            
            // For Preview
            for (i = 0; i < _templateScreenInfolist[0].lstAssociatedScreenList.Count; i++)
            {
                _previewassociatedlist.Add(Convert.ToUInt32(_templateScreenInfolist[0].lstAssociatedScreenList[i]));
            }
            // If the box was unchecked, this raises CheckedChanged, which draws a preview as well.
            // The drawing below then replaces that image.
            chxApplyTemplateScreen_Preview.Checked = true;
            int bgClr = 0;

            // Drawing Grid Logic.
            float[] dashValues = { 1, ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width - 1 };
            System.Drawing.Pen blackPen = new System.Drawing.Pen(Color.White);
            blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            blackPen.DashPattern = dashValues;

            // Each refresh draws onto a new bitmap of the constructor's size, which then becomes
            // the picture box image.
            Bitmap bmp = new Bitmap(_screenlistScreenWidth, _screenlistScreenHeight);
            Graphics _drawGraphics = Graphics.FromImage(bmp);

            // The picture box takes the screen's own sHeight and sWidth. These may differ from the
            // bitmap's size.
            pbxApplyTemplateScreen_Preview.Height = Convert.ToInt32(_templateScreenInfolist[0].sHeight);
            pbxApplyTemplateScreen_Preview.Width = Convert.ToInt32(_templateScreenInfolist[0].sWidth);

            // Rows are spaced by the alphanumeric grid height, starting at y = 0. A height of 480
            // with a grid of 16 gives 30 lines, at 0, 16, … 464.
            for (int ii = 0; ii < _screenlistScreenHeight; ii += ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                _drawGraphics.DrawLine(blackPen, 0, ii, (int)_screenlistScreenWidth, ii);

            // The screen is painted after the grid lines, so its shapes are drawn on top of them.
            _templateDrawShape(_drawGraphics, _templateScreenInfolist[0].usScrNumber, _previewassociatedlist, null);

            bgClr = _templateScreenInfolist[0].btBGColor;
            // bgClr selects a row of ColorArray, whose columns 0, 1 and 2 supply red, green and
            // blue.
            pbxApplyTemplateScreen_Preview.BackColor = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 2]);
            pbxApplyTemplateScreen_Preview.Image = bmp;
            pbxApplyTemplateScreen_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Rebuilds the shared preview list from the ticked cells of the row being entered, then
        /// redraws that row's screen.
        /// </summary>
        private void dgApplyTemplateSettings_ScreenList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            _previewassociatedlist.Clear();
            // With 12 columns the loop covers columns 1 to 10 and skips the number and name
            // columns.
            for (int j = 1; j < dgApplyTemplateSettings_ScreenList.ColumnCount - 1; j++)
            {
                if (dgApplyTemplateSettings_ScreenList[(j), e.RowIndex].Value != null)
                {
                    // The screen number comes from the column header text: header "3" gives 3 - 1
                    // + 64991 = 64993. This reverses the mapping Load uses, and it needs each
                    // header to parse as an integer.
                    if (Convert.ToBoolean(dgApplyTemplateSettings_ScreenList[(j), e.RowIndex].Value))
                        _previewassociatedlist.Add(Convert.ToUInt32(dgApplyTemplateSettings_ScreenList[(j), e.RowIndex].OwningColumn.HeaderText) - 1 + 64991);
                }
            }
            int bgClr = 0;

            // Drawing Grid Logic.
            float[] dashValues = { 1, ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width - 1 };
            System.Drawing.Pen blackPen = new System.Drawing.Pen(Color.White);
            blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            blackPen.DashPattern = dashValues;
            // The row's number is matched against ScreenInformation. If no entry matches, entry 0
            // is used.
            int templateposition = 0;
            for (int j = 0; j < _templateScreenInfolist.Count; j++)
            {
                if (dgApplyTemplateSettings_ScreenList[0, e.RowIndex].Value != null)
                {
                    if (Convert.ToUInt16(dgApplyTemplateSettings_ScreenList[(0), e.RowIndex].Value) == _templateScreenInfolist[j].usScrNumber)
                    {
                        templateposition = j;
                        break;
                    }
                }
            }

            Bitmap bmp = new Bitmap(_screenlistScreenWidth, _screenlistScreenHeight);
            Graphics _drawGraphics = Graphics.FromImage(bmp);

            pbxApplyTemplateScreen_Preview.Height = Convert.ToInt32(_templateScreenInfolist[templateposition].sHeight);
            pbxApplyTemplateScreen_Preview.Width = Convert.ToInt32(_templateScreenInfolist[templateposition].sWidth);


            for (int ii = 0; ii < _screenlistScreenHeight; ii += ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                _drawGraphics.DrawLine(blackPen, 0, ii, (int)_screenlistScreenWidth, ii);

            // Show Grid if required
            if (ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid)
            {
                for (int ii = 0; ii < _screenlistScreenHeight; ii += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                    _drawGraphics.DrawLine(System.Drawing.Pens.Black, 0, ii, (int)_screenlistScreenWidth, ii);

                for (int ii = 1; ii < _screenlistScreenWidth; ii += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                    _drawGraphics.DrawLine(System.Drawing.Pens.Black, ii, 0, ii, (int)_screenlistScreenHeight);
            }

            _templateDrawShape(_drawGraphics, _templateScreenInfolist[templateposition].usScrNumber, _previewassociatedlist, null);

            bgClr = _templateScreenInfolist[templateposition].btBGColor;
            pbxApplyTemplateScreen_Preview.BackColor = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 2]);
            pbxApplyTemplateScreen_Preview.Image = bmp;
            pbxApplyTemplateScreen_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;


        }

        /// <summary>
        /// Redraws the preview as soon as a check box is clicked, before the grid commits the new
        /// value.
        /// </summary>
        private void dgApplyTemplateSettings_ScreenList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int bgClr = 0;

            // Drawing Grid Logic.
            float[] dashValues = { 1, ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width - 1 };
            System.Drawing.Pen blackPen = new System.Drawing.Pen(Color.White);
            blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
            blackPen.DashPattern = dashValues;

            // Commit is the context passed to GetEditedFormattedValue below.
            DataGridViewDataErrorContexts ctx = DataGridViewDataErrorContexts.Commit;
            int templatecount = 0;
            for (int j = 0; j < _templateScreenInfolist.Count; j++)
            {
                // The current row's screen number picks which ScreenInformation entry to draw,
                // defaulting to 0 if none matches.
                if (Convert.ToUInt16(dgApplyTemplateSettings_ScreenList[(0), dgApplyTemplateSettings_ScreenList.CurrentRow.Index].Value) == _templateScreenInfolist[j].usScrNumber)
                {
                    templatecount = j;
                    break;
                }
            }
            Bitmap bmp = new Bitmap(_screenlistScreenWidth, _screenlistScreenHeight);
            Graphics _drawGraphics = Graphics.FromImage(bmp);
            if (dgApplyTemplateSettings_ScreenList.ColumnCount > 1)
            {

                pbxApplyTemplateScreen_Preview.Height = Convert.ToInt32(_templateScreenInfolist[templatecount].sHeight);
                pbxApplyTemplateScreen_Preview.Width = Convert.ToInt32(_templateScreenInfolist[templatecount].sWidth);
                for (int ii = 0; ii < _screenlistScreenHeight; ii += ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                    _drawGraphics.DrawLine(blackPen, 0, ii, (int)_screenlistScreenWidth, ii);

                // Show Grid if required
                if (ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid)
                {
                    for (int ii = 0; ii < _screenlistScreenHeight; ii += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                        _drawGraphics.DrawLine(System.Drawing.Pens.Black, 0, ii, (int)_screenlistScreenWidth, ii);

                    for (int ii = 1; ii < _screenlistScreenWidth; ii += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                        _drawGraphics.DrawLine(System.Drawing.Pens.Black, ii, 0, ii, (int)_screenlistScreenHeight);
                }
                // Only the check box columns 1 to 10 change the preview list. Clicks on the number
                // or name cells redraw with the list as it stands.
                if (e.RowIndex >= 0 && e.ColumnIndex > 0 && e.ColumnIndex < 11)
                {
                    _previewassociatedlist.Clear();
                    // A clicked check box's Value still holds the old state during
                    // CellContentClick. GetEditedFormattedValue returns the state the click
                    // produces.
                    if (Convert.ToBoolean(dgApplyTemplateSettings_ScreenList[e.ColumnIndex, e.RowIndex].GetEditedFormattedValue(e.RowIndex, ctx)))
                    {
                        // The number is taken from the current cell's column header, mapped as in
                        // RowEnter: header "7" gives 64997.
                        _previewassociatedlist.Add(Convert.ToUInt32(dgApplyTemplateSettings_ScreenList[dgApplyTemplateSettings_ScreenList.CurrentCell.ColumnIndex, dgApplyTemplateSettings_ScreenList.CurrentRow.Index].OwningColumn.HeaderText) - 1 + 64991);
                    }
                    else
                    {
                        _previewassociatedlist.Remove(Convert.ToUInt32(dgApplyTemplateSettings_ScreenList[dgApplyTemplateSettings_ScreenList.CurrentCell.ColumnIndex, dgApplyTemplateSettings_ScreenList.CurrentRow.Index].OwningColumn.HeaderText) - 1 + 64991);

                    }
                }
                if (e.RowIndex >= 0 && e.ColumnIndex > 0 && e.ColumnIndex < 11)
                {
                    // The other ticked columns are read from their committed Value. The clicked
                    // column is skipped because its Value is stale, so the list reflects the
                    // clicked state plus all other ticks in the row.
                    for (int j = 1; j < dgApplyTemplateSettings_ScreenList.ColumnCount - 1; j++)
                    {
                        if (j != e.ColumnIndex && dgApplyTemplateSettings_ScreenList[(j), e.RowIndex].Value != null)
                        {
                            if (Convert.ToBoolean(dgApplyTemplateSettings_ScreenList[(j), e.RowIndex].Value))
                                _previewassociatedlist.Add(Convert.ToUInt32(dgApplyTemplateSettings_ScreenList[(j), e.RowIndex].OwningColumn.HeaderText) - 1 + 64991);
                        }
                    }
                }
                _templateDrawShape(_drawGraphics, _templateScreenInfolist[templatecount].usScrNumber, _previewassociatedlist, null);

                bgClr = _templateScreenInfolist[templatecount].btBGColor;
                pbxApplyTemplateScreen_Preview.BackColor = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 2]);
                pbxApplyTemplateScreen_Preview.Image = bmp;
                pbxApplyTemplateScreen_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }
        /// <summary>
        /// When Control check changed.
        /// </summary>
        private void dgApplyTemplateSettings_ScreenList_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {

        }

        /// <summary>
        /// To Set Associate Screenlist
        /// </summary>
        private List<ClassList.CommonConstants.AssociatedScreenInfo> SetAssociateTemplateScreens()
        {
            // Builds one AssociatedScreenInfo per grid row. The grid is the only source here, so
            // ticks the user changed are included and the original lists in ScreenInformation are
            // not consulted.
            for (int j = 0; j < dgApplyTemplateSettings_ScreenList.Rows.Count; j++)
            {
                ClassList.CommonConstants.AssociatedScreenInfo objAssoScreenInfo = new ClassList.CommonConstants.AssociatedScreenInfo(0);
                // _associatedScreenInfolist is scratch space reused for each row, so it is cleared
                // before that row's ticks are collected.
                _associatedScreenInfolist.Clear();
                objAssoScreenInfo.AssoTemplateNames.Clear();
                for (int i = 1; i < dgApplyTemplateSettings_ScreenList.Rows[j].Cells.Count - 1; i++)
                {
                    // An unticked cell whose Value is null converts to false, so it is skipped.
                    if (Convert.ToBoolean(dgApplyTemplateSettings_ScreenList[i, j].Value))
                    {
                        // Uses the same header-to-number mapping as the preview code: header "1"
                        // gives 64991.
                        _associatedScreenInfolist.Add(Convert.ToInt32(dgApplyTemplateSettings_ScreenList[i, j].OwningColumn.HeaderText) - 1 + 64991);
                    }
                }
                objAssoScreenInfo.BaseScreenNo = Convert.ToUInt32(dgApplyTemplateSettings_ScreenList.Rows[j].Cells[0].Value);
                for (int i = 0; i < _associatedScreenInfolist.Count; i++)
                {
                    objAssoScreenInfo.AssoTemplateList.Add(_associatedScreenInfolist[i]);
                    // Each associated number is looked up in ScreenInformation to find its name.
                    // If the number has no entry, no name is added, and AssoTemplateNames can end
                    // up shorter than AssoTemplateList.
                    for (int k = 0; k < this.ScreenInformation.Count; k++)
                    {
                        if (_associatedScreenInfolist[i] == this.ScreenInformation[k].usScrNumber)
                        {
                            objAssoScreenInfo.AssoTemplateNames.Add(this.ScreenInformation[k].strScrName);
                            break;
                        }
                    }
                }
                // Appended to the field-backed list, so repeated calls add the rows again to the
                // same returned list.
                AsociatedTemplateScreenInfoList.Add(objAssoScreenInfo);
            }
            return AsociatedTemplateScreenInfoList;
        }

        #region Properties

        /// <summary>
        /// To Get or Set Screen Information From ScreenDetailInfo.
        /// </summary>
        public List<ClassList.CommonConstants.ScreenInfo> ScreenInformation
        {
            // The setter stores the caller's list reference. Load and the preview handlers read
            // from that list directly.
            get { return _templateScreenInfolist; }
            set { _templateScreenInfolist = value; }
        }

        private List<ClassList.CommonConstants.AssociatedScreenInfo> AsociatedTemplateScreenInfoList
        {
            get { return _asociatedTemplateScreenInfolist; }
            set { _asociatedTemplateScreenInfolist = value; }
        }

        #endregion

        #region Events

        /// <summary>
        /// The event is raised synchronously before the form closes, so the subscriber receives the
        /// list while the dialog still exists.
        /// </summary>
        private void btnApplyTemplateScreen_OK_Click(object sender, EventArgs e)
        {
            // Set Associated Screen Informations.
            _associatedTemplateScreenList(SetAssociateTemplateScreens());

            Close();
        }

        /// <summary>
        /// This button is also the form's CancelButton with DialogResult.Cancel, so Esc reaches the
        /// same result.
        /// </summary>
        private void btnApplyTemplateScreen_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgApplyTemplateSettings_ScreenList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Empties the shared preview list. RowEnter and CellContentClick rebuild it before they
        /// draw.
        /// </summary>
        private void dgApplyTemplateSettings_ScreenList_CurrentCellChanged(object sender, EventArgs e)
        {
            _previewassociatedlist.Clear();
        }

        private void pbxApplyTemplateScreen_Preview_Click(object sender, EventArgs e)
        {
    
        }

        /// <summary>
        /// Unchecking only removes the image. Checking draws a fresh preview from the current
        /// contents of _previewassociatedlist, without re-reading the grid.
        /// </summary>
        private void chxApplyTemplateScreen_Preview_CheckedChanged(object sender, EventArgs e)
        {
            if (chxApplyTemplateScreen_Preview.Checked == false)
                pbxApplyTemplateScreen_Preview.Image = null;
            else
            {
                int bgClr = 0;

                float[] dashValues = { 1, ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Width - 1 };
                System.Drawing.Pen blackPen = new System.Drawing.Pen(Color.White);
                blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
                blackPen.DashPattern = dashValues;
                int templatecount = 0;
                for (int j = 0; j < _templateScreenInfolist.Count; j++)
                {
                    // Without a current row in the grid, entry 0 is used.
                    if (dgApplyTemplateSettings_ScreenList.CurrentRow != null && Convert.ToUInt16(dgApplyTemplateSettings_ScreenList[(0), dgApplyTemplateSettings_ScreenList.CurrentRow.Index].Value) == _templateScreenInfolist[j].usScrNumber)
                    {
                        templatecount = j;
                        break;
                    }
                }
                Bitmap bmp = new Bitmap(_screenlistScreenWidth, _screenlistScreenHeight);
                Graphics _drawGraphics = Graphics.FromImage(bmp);

                 // Size and background always come from entry 0, while the shapes come from the
                 // current row's entry chosen by templatecount.
                 pbxApplyTemplateScreen_Preview.Height = Convert.ToInt32(_templateScreenInfolist[0].sHeight);
                pbxApplyTemplateScreen_Preview.Width = Convert.ToInt32(_templateScreenInfolist[0].sWidth);
                for (int ii = 0; ii < _screenlistScreenHeight; ii += ClassList.CommonConstants.ProductDataInfo.SzAlphanumericGridSize.Height)
                    _drawGraphics.DrawLine(blackPen, 0, ii, (int)_screenlistScreenWidth, ii);

                // Show Grid if required
                if (ClassList.CommonConstants.ProductDataInfo.ShowTouchGrid)
                {
                    for (int ii = 0; ii < _screenlistScreenHeight; ii += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Height)
                        _drawGraphics.DrawLine(System.Drawing.Pens.Black, 0, ii, (int)_screenlistScreenWidth, ii);

                    for (int ii = 1; ii < _screenlistScreenWidth; ii += ClassList.CommonConstants.ProductDataInfo.SzTouchGridSize.Width)
                        _drawGraphics.DrawLine(System.Drawing.Pens.Black, ii, 0, ii, (int)_screenlistScreenHeight);
                }

                _templateDrawShape(_drawGraphics, _templateScreenInfolist[templatecount].usScrNumber, _previewassociatedlist, null);

                bgClr = _templateScreenInfolist[0].btBGColor;
                pbxApplyTemplateScreen_Preview.BackColor = System.Drawing.Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 0], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 1], ClassList.CommonConstants.ProductDataInfo.ColorArray[bgClr, 2]);
                pbxApplyTemplateScreen_Preview.Image = bmp;
                pbxApplyTemplateScreen_Preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        /// <summary>
        /// The Help button shares the F1 path. The handler ignores its arguments, so nulls are
        /// passed.
        /// </summary>
        private void btnApplyTemplateScreen_Help_Click(object sender, EventArgs e)
        {
            ApplyTemplateScreen_HelpRequested(null, null);
        }

        private void ApplyTemplateScreen_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The relative path resolves against the process's current directory. If the file is
            // not there, nothing is shown and no message appears.
            if (System.IO.File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "applytemplatescreen.html");
        }

        #endregion
    }
}
