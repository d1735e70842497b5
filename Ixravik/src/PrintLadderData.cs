/*
 * Shows a dialog that lists ladder blocks or screens, lets the user select some, and previews or
 * prints them through one shared PrintDocument. Load fills the list box from the print-info list
 * handed to the constructor; in IEC mode it first rebuilds that list, adding an extra entry for
 * each coded SFC step action and transition. Preview and Print copy the selected entries into a
 * second list by matching list-box strings, then run the document. PrintPage prints one page per
 * call and keeps its position in fields between calls: in IEC mode an editor control cuts each
 * entry into a grid of folios, otherwise a bitmap of each screen is cut into page-sized slices.
 * Those fields are reset after the last page, so a later preview or print starts over.
 */
using System;
using System.IO;
using System.Collections;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Resources;
using System.Text;
using ClassList;
using Rectangle = System.Drawing.Rectangle;
using Ixravik;


namespace Ixravik
{
    /// <summary>
    /// All print progress lives in instance fields that persist between PrintPage calls and are
    /// reset only after the final page of a run.
    /// </summary>
    public class PrintLadderData : System.Windows.Forms.Form 
    {
        // Declare and instantiate class variables
        //
        ResourceManager _printLadderDataResource = new ResourceManager(typeof(Ixravik.PrintLadderData));
        /// <summary>
        /// Every entry the dialog can offer, as LadderBlockPrintInfo items; this is the same
        /// ArrayList the caller passed in, so the IEC rebuild in Load changes the caller's list
        /// too.
        /// </summary>
        private System.Collections.ArrayList _objArrayListPrintInfo;
        /// <summary>
        /// Subset picked in the list box, rebuilt by UpdateSelected_PrintInfoList before each
        /// preview or print; PrintPage walks it by m_BlockIndex in IEC mode or by _ScreenCount in
        /// screen mode.
        /// </summary>
        private System.Collections.ArrayList _objArrayListSelectedPrintInfo;
        private PrintDocument _objPrintDoc;
        /// <summary>
        /// Left pixel column of the next bitmap slice in screen mode; goes back to 0 when a row of
        /// slices ends.
        /// </summary>
        private int _ImageStartX = 0;
        private int _intProjectID;
        private PrizmMDI _objParent;
        /// <summary>
        /// Index into the selected list of the screen being printed in screen mode.
        /// </summary>
        private int _ScreenCount;
        /// <summary>
        /// Top pixel row of the next bitmap slice; advances by the strip height after each strip.
        /// </summary>
        private int _ImageStartY;
        private int _BmpHeight;
        private int _BmpWidth;
        /// <summary>
        /// True when the next page must render a new screen bitmap; false while slices of the
        /// cached objBmp remain to print.
        /// </summary>
        private bool _bScreenFinished;
        /// <summary>
        /// ScreenNumber of the cached bitmap, passed to the parent's page-height and empty-page
        /// queries.
        /// </summary>
        private int _CurrentScreenNumber;
        /// <summary>
        /// Full-size rendering of the current screen, cut into slices page by page and disposed
        /// after the last screen.
        /// </summary>
        private Image objBmp = null;

        /// <summary>
        /// Next page's number. In IEC mode a value of 1 means the next page is the first folio of
        /// an entry, which triggers editor setup; in screen mode it is the number drawn in the
        /// footer.
        /// </summary>
        private int _PageNumber = 0;
        /// <summary>
        /// Folio count of the current IEC entry (across times down); the entry ends once
        /// _PageNumber reaches it.
        /// </summary>
        private int _pages = 0;
        private int _pageTotalX = 0;
        private int _pageTotalY = 0;
        /// <summary>
        /// Zero-based column and row of the next folio to print, stepped across first, then down.
        /// </summary>
        private int _pageCountX = 0;
        private int _pageCountY = 0;

        /// <summary>
        /// Index of the IEC entry being printed; wraps to 0 after the last entry.
        /// </summary>
        private int m_BlockIndex = 0;
        /// <summary>
        /// Footer page number in IEC mode, counting across all entries and reset in BeginPrint.
        /// </summary>
        private int _PageCount = 0;

        /// <summary>
        /// Editor control for a whole block, created on the first folio of that block and destroyed
        /// after its last folio.
        /// </summary>
        private W5.Edit m_Ctrl = null;
        /// <summary>
        /// Editor control for a step action or transition entry, filled from the entry's stored
        /// code text instead of a program file.
        /// </summary>
        private W5.Edit m_CtrlQ = null;

        private int _QPageNumber = 0;
        private int _Qpages = 0;
        private int _QpageTotalX = 0;
        private int _QpageTotalY = 0;
        private int _QpageCountX = 0;
        private int _QpageCountY = 0;
        /// <summary>
        /// Printable area in device pixels computed by GetBounds; its width and height are handed
        /// to the editor's SetPrinter.
        /// </summary>
        public Rectangle Bounds;
        /// <summary>
        /// Physical offsets of the printable area in device pixels, set by GetBounds, which falls
        /// back to 120 when the device reports 0.
        /// </summary>
        int m_HardMarginLeft = 0;
        int m_HardMarginTop = 0;
        /// <summary>
        /// Device resolution in dots per inch, read in GetBounds and passed to SetPrinter.
        /// </summary>
        int _dpiX = 0;
        int _dpiY = 0;
        private System.Windows.Forms.ListBox lbBlocks;
        private System.Windows.Forms.Button Preview;
        private System.Windows.Forms.Button Print;
        private System.Windows.Forms.Button cancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private CheckBox checkBox1;
        private Button buttonSettings;
        private System.ComponentModel.IContainer components = null;

        #region DLLINTERNALS

        /// <summary>
        /// Win32 GetDeviceCaps, used by GetBounds to read resolution, size and offsets from the
        /// printer's HDC.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps")]
        private static extern int GetDeviceCaps
            (
                IntPtr hdc,
                int capindex
                );

        /// <summary>
        /// Win32 DestroyWindow, used to remove each editor window once its entry has been scanned
        /// or printed.
        /// </summary>
        [DllImportAttribute("user32.dll", EntryPoint = "DestroyWindow", SetLastError = true)]
        public static extern bool DestroyWindow(IntPtr hWnd);

        #endregion
        #region CTOR_DTOR
        /// <summary>
        /// Keeps a reference to the caller's list rather than a copy and sets the page-tracking
        /// fields to their start values; _PageNumber starts at 1 so the first IEC page sets up an
        /// editor.
        /// </summary>
        public PrintLadderData(System.Collections.ArrayList objArrayListPrintInfo, int intProjectID,  PrizmMDI objParent)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            _objArrayListPrintInfo = objArrayListPrintInfo;
            _objArrayListSelectedPrintInfo = new System.Collections.ArrayList();
            _intProjectID = intProjectID;
            _objParent = objParent;
            _ScreenCount = 0;
            _ImageStartY = 0;
            _BmpHeight = 0;
            _BmpWidth = 0;
            // Starting true makes the first screen-mode page render a bitmap.
            _bScreenFinished = true;
            _CurrentScreenNumber = 0;
            _PageNumber = 1;
            _pages = 0;
        }
         /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are disposed only on an explicit Dispose call, not from the
            // finalizer path.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
	#endregion	
        /// <summary>
        /// Cancel button Event Handler
        /// </summary>
        /// <param name="sender">Cancel button object</param>
        /// <param name="e">EventArgs object</param>
        private void cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Load event Handler
        /// </summary>
        /// <param name="sender">PrintLadderData object</param>
        /// <param name="e">EventArgs object</param>
        private void PrintLadderData_Load(object sender, System.EventArgs e)
        {
            // Creates the PrintDocument on load and wires its three events; the same document
            // serves both preview and print.
            CenterToParent();
            _objPrintDoc = new PrintDocument();
            _objPrintDoc.DocumentName = "Ladder Printing";
            // Add Event Handlers
            //
            _objPrintDoc.BeginPrint += new PrintEventHandler(this.PrintDoc_BeginPrint);
            _objPrintDoc.EndPrint += new PrintEventHandler(this.PrintDoc_EndPrint);
            _objPrintDoc.PrintPage += new PrintPageEventHandler(this.PrintDoc_PrintPage);
            // Print and Preview stay disabled until lbBlocks_SelectedIndexChanged sees a selected
            // item.
            Print.Enabled = false;
            Preview.Enabled = false;

            // IEC mode rebuilds the print-info list so that SFC step actions and transitions
            // become separate printable entries.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                buttonSettings.Visible = true;
                // The entries are copied aside first, because the list is cleared and refilled
                // below while they are read.
                ArrayList objTemp = new ArrayList();

                for (int i = 0; i < _objArrayListPrintInfo.Count; i++)
                {
                    CommonConstants.LadderBlockPrintInfo objBlock = (CommonConstants.LadderBlockPrintInfo)_objArrayListPrintInfo[i];
                    objTemp.Add(objBlock);
                }
                _objArrayListPrintInfo.Clear();
                // Each copied entry goes back into the list, followed directly by any step and
                // transition entries found for it, so those entries sit right after their block.
                for (int i = 0; i < objTemp.Count; i++)
                {
                    CommonConstants.LadderBlockPrintInfo objBlock1 = (CommonConstants.LadderBlockPrintInfo)objTemp[i];
                    // Resets the qualifier fields so a plain block entry is never taken for a step
                    // action or transition entry.
                    objBlock1.bQualifier = false;
                    objBlock1.Lang = 0;
                    objBlock1.strCode = "";
                    objBlock1.strQualifier = "";
                    _objArrayListPrintInfo.Add(objBlock1);

                    // Types 4 and 5 get an SFC editor, whose chart is loaded only to find steps
                    // and transitions that carry code.
                    if (objBlock1.IECBlockType == 4 || objBlock1.IECBlockType == 5)
                    {
                        m_Ctrl = new W5.EditSFC();
                        int charw = 150;
                        charw = CommonConstants.g_Print_CellW_SFC;
                        // Creates the editor's window with this form as parent; it exists only for
                        // this scan and is destroyed at its end.
                        bool bOK = m_Ctrl.CreateWnd(0x50010000, 0, 0, 100, 100, this.Handle, 5000);

                        m_Ctrl.SetCellWidth(charw);

                        // Block ID
                        uint nID = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objBlock1.BlockName);
                        m_Ctrl.SetID(nID);


                        // File path
                        StringBuilder sb = new StringBuilder(261);
                        // The 261-character buffer receives the file path of the program whose ID
                        // FindProgram returned, and Load opens that file.
                        K5.DBSrv.GetProgramPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, nID, sb);


                        m_Ctrl.Load(sb.ToString());

                        // Scans the chart's grid: the outer bound comes from GetWidth and the
                        // inner from GetHeight, and each cell is passed to IsStep and IsTrans as
                        // (y, x).
                        int x1 = m_Ctrl.GetWidth();
                        int y1 = m_Ctrl.GetHeight();

                        for (int y = 0; y < x1; y++)
                        {
                            for (int x = 0; x < y1; x++)
                            {
                                int ID = 0;
                                int lang = 0;
                                string str = "";
                                // One new entry per cell, carrying the block's name and type; it
                                // is added once for each non-empty code section found below.
                                CommonConstants.LadderBlockPrintInfo o = new CommonConstants.LadderBlockPrintInfo();
                                o.BlockName = objBlock1.BlockName;
                                o.IECBlockType = objBlock1.IECBlockType;

                                // A positive IsStep result is the step ID; only a cell with no
                                // step is tested as a transition.
                                if (m_Ctrl.IsStep(y, x) > 0)
                                {
                                    ID = m_Ctrl.IsStep(y, x);

                                    // P1
                                    str = m_Ctrl.GetStepCode_P1(ID);
                                    if (str.Length > 0)
                                    {
                                        // The language comes from a marker in the code text: one
                                        // marker gives 0, the other gives 1, and anything else
                                        // gives 2; PrintPage maps 0, 1 and 2 to the LD, FBD and ST
                                        // editors.
                                        if (str.Contains("#info=LDEDIT"))
                                            lang = 0;
                                        else if (str.Contains("#info=WSED1EDT"))
                                            lang = 1;
                                        else
                                            lang = 2;

                                        o.bQualifier = true;
                                        // Label such as "Step3 ( P1 )" for step ID 3; it is both
                                        // the list-box text and the key
                                        // UpdateSelected_PrintInfoList matches on.
                                        o.strQualifier = "Step" + ID.ToString() + " ( P1 )";
                                        o.Lang = lang;
                                        o.strCode = str;
                                        _objArrayListPrintInfo.Add(o);
                                    }

                                    // N
                                    str = m_Ctrl.GetStepCode_N(ID);
                                    // The N section is handled the same way and labelled with "( N
                                    // )".
                                    if (str.Length > 0)
                                    {
                                        if (str.Contains("#info=LDEDIT"))
                                            lang = 0;
                                        else if (str.Contains("#info=WSED1EDT"))
                                            lang = 1;
                                        else
                                            lang = 2;

                                        o.bQualifier = true;
                                        o.strQualifier = "Step" + ID.ToString() + " ( N )";
                                        o.Lang = lang;
                                        o.strCode = str;
                                        _objArrayListPrintInfo.Add(o);
                                    }

                                    // P0
                                    str = m_Ctrl.GetStepCode_P0(ID);
                                    // The P0 section is handled the same way and labelled with "(
                                    // P0 )".
                                    if (str.Length > 0)
                                    {
                                        if (str.Contains("#info=LDEDIT"))
                                            lang = 0;
                                        else if (str.Contains("#info=WSED1EDT"))
                                            lang = 1;
                                        else
                                            lang = 2;

                                        o.bQualifier = true;
                                        o.strQualifier = "Step" + ID.ToString() + " ( P0 )";
                                        o.Lang = lang;
                                        o.strCode = str;
                                        _objArrayListPrintInfo.Add(o);
                                    }
                                }
                                else if (m_Ctrl.IsTrans(y, x) > 0)
                                {
                                    // A transition has one code section, labelled with the
                                    // transition ID and "( P1 )".
                                    ID = m_Ctrl.IsTrans(y, x);

                                    // Trans
                                    str = m_Ctrl.GetTransCode(ID);
                                    if (str.Length > 0)
                                    {
                                        if (str.Contains("#info=LDEDIT"))
                                            lang = 0;
                                        else if (str.Contains("#info=WSED1EDT"))
                                            lang = 1;
                                        else
                                            lang = 2;

                                        o.bQualifier = true;
                                        o.strQualifier = "Transition" + ID.ToString() + " ( P1 )";
                                        o.Lang = lang;
                                        o.strCode = str;
                                        _objArrayListPrintInfo.Add(o);
                                    }

                                }
                            }
                        }

                        // Destroys the scan editor's window; PrintPage creates its own editors
                        // later.
                        DestroyWindow(m_Ctrl.GetHandle());
                    }   //if (objBlock.IECBlockType == 4 || objBlock.IECBlockType == 5)
                }   //for (int i = 0; i < objTemp.Count; i++)

                // Fills the list box from the rebuilt list: qualifier entries show their label,
                // the others their block name.
                for (int i = 0; i < _objArrayListPrintInfo.Count; i++)
                {
                    CommonConstants.LadderBlockPrintInfo objBlock = (CommonConstants.LadderBlockPrintInfo)_objArrayListPrintInfo[i];
                    if (objBlock.bQualifier)
                    {
                        lbBlocks.Items.Add(objBlock.strQualifier);
                    }
                    else
                    {
                        //다형에서 IEC기본블록 표시하지 않기
                        if (ClassList.CommonConstants.g_Support_IEC_Ladder == true && ClassList.CommonConstants.List_DefBlockNames.Contains(objBlock.BlockName) == true)
                            continue;

                        // Names in List_DefBlockNames never reach the list box, so
                        // UpdateSelected_PrintInfoList can never select them for printing.
                        lbBlocks.Items.Add(objBlock.BlockName);
                    }                    
                }
            }
            else
            {
                // Without IEC support every entry is listed by block name and the settings button
                // stays hidden.
                buttonSettings.Visible = false;

                for (int i = 0; i < _objArrayListPrintInfo.Count; i++)
                {
                    CommonConstants.LadderBlockPrintInfo objBlock = (CommonConstants.LadderBlockPrintInfo)_objArrayListPrintInfo[i];
                    lbBlocks.Items.Add(objBlock.BlockName);
                }
            }

            // Starts footer numbering at 0 so the first printed page shows 1.
            _PageCount = 0;
        }

        #region PrintDoc_BeginPrint
        /// <summary>
        /// Begin Print Event Handler 
        /// </summary>
        /// <param name="sender">PrintDoc Event Object</param>
        /// <param name="e">PrintEventArgs Object</param>
        private void PrintDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Restarts footer numbering for each preview or print run.
            _PageCount = 0;
        }
	#endregion

	#region PrintDoc_EndPrint
        /// <summary>
        /// EndPrint Event Handler 
        /// </summary>
        /// <param name="sender">PrintDoc Event Object</param>
        /// <param name="e">PrintEvenArgs Object</param>
        private void PrintDoc_EndPrint(object sender, PrintEventArgs e)
        {
            // Disposes the shared PrintDocument at the end of every run; the next Preview or Print
            // click passes the same object again.
            _objPrintDoc.Dispose();
        }
	#endregion

	#region PrintDoc_PrintPage
        /// <summary>
        /// PrintPage Event Handler
        /// </summary>
        /// <param name="sender">PrintDoc Event Object</param>
        /// <param name="e">PrintPageEvent object</param>
        private void PrintDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // IEC mode prints one folio of one entry per call, advancing _pageCountX, _pageCountY
            // and m_BlockIndex; screen mode prints one bitmap slice per call.
            if (ClassList.CommonConstants.g_Support_IEC_Ladder)
            {
                int printersConst_Left = 30;
                int printersConst_Top = 10;
                int printersConst_CharHeight = 10;
                int printersConst_FontSize = 10;
                System.Drawing.Font fontPrint = new Font("MS Sans Serif", printersConst_FontSize);

                // Line height is the font's height on this page's Graphics plus 6 units of
                // padding; header and footer rows use it as their height.
                printersConst_CharHeight = (int)fontPrint.GetHeight(e.Graphics) + 6;
                //********************************************************************
                // Get block information when first page printing.
                //********************************************************************
                string printData = "";
                CommonConstants.LadderBlockPrintInfo objData;
                // With no entry at m_BlockIndex the method returns with HasMorePages left false,
                // which ends the run.
                if (m_BlockIndex >= 0 && m_BlockIndex < _objArrayListSelectedPrintInfo.Count)
                {
                    objData = (CommonConstants.LadderBlockPrintInfo)_objArrayListSelectedPrintInfo[m_BlockIndex];
                    printData = objData.BlockName;
                }
                else
                    return;

                int textHeight = printersConst_CharHeight;
                int lineHeight = printersConst_CharHeight;
                // Header is inset 30 left and right and 10 from the top; the body fills down to a
                // one-line footer. Example: 850 by 1100 page bounds and a line height of 22 give
                // header (30,10,790,22), body (30,32,790,1036) and footer (30,1068,790,22).
                Rectangle rectHeader = new Rectangle(e.PageBounds.X + printersConst_Left, e.PageBounds.Y + printersConst_Top, e.PageBounds.Width - 2 * printersConst_Left, textHeight);
                Rectangle rectBody = new Rectangle(rectHeader.X, rectHeader.Bottom, rectHeader.Width, e.PageBounds.Height - 2 * printersConst_Top - textHeight - lineHeight);
                Rectangle rectFooter = new Rectangle(rectHeader.X, rectBody.Bottom, rectHeader.Width, lineHeight);
                System.Drawing.Font fontHeaderFooter = new Font("MS Sans Serif", printersConst_FontSize);

                // Because the header is exactly one line tall, this works out to the header's top
                // edge, e.g. 10 + 11 - 11 = 10.
                int textVerticalCenter = (rectHeader.Y + rectHeader.Height / 2) - printersConst_CharHeight / 2;

                System.Drawing.Pen penBlack = new Pen(System.Drawing.Color.Black, 1);

                e.Graphics.DrawRectangle(penBlack, rectBody);
                e.Graphics.DrawRectangle(penBlack, rectHeader);
                e.Graphics.DrawRectangle(penBlack, rectFooter);

                // Footer number counts every page of the run across all entries.
                _PageCount++;
                DisplayPageNumber(e.Graphics, rectFooter, _PageCount, fontPrint);


                //**********************************************************************
                // Get editor address when first page printing                                  
                //**********************************************************************
                UInt32 nProgID = 0;

                // Setup runs only on the first folio of an entry; later pages reuse the editor and
                // the folio counts kept in fields.
                if (_PageNumber == 1)
                {
                    // quafilier
                    if (objData.bQualifier)
                    {
                        // The default cell width of 50 stays for ST, which gets no configured
                        // width here.
                        int charw = 50;

                        // Lang set during the Load scan picks the editor: 0 LD, 1 FBD, 2 ST.
                        if (objData.Lang == 0)
                        {
                            m_CtrlQ = new W5.EditLD();
                            charw = CommonConstants.g_Print_CellW_LD;
                        }
                        else if (objData.Lang == 1)
                        {
                            m_CtrlQ = new W5.EditFBD();
                            charw = CommonConstants.g_Print_CellW_FBD;
                        }
                        else if (objData.Lang == 2)
                        {
                            m_CtrlQ = new W5.EditST();
                        }

                        // This window uses id 5001, unlike the 5000 used for whole-block editors.
                        bool bOK = m_CtrlQ.CreateWnd(0x50010000, 0, 0, 100, 100, this.Handle, 5001);

                        m_CtrlQ.SetCellWidth(charw);

                        nProgID = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objData.BlockName);
                        // The stored code text is loaded directly; the owning block's program path
                        // and ID are still supplied.
                        m_CtrlQ.SetText(objData.strCode);

                        StringBuilder sb = new StringBuilder(261);
                        K5.DBSrv.GetProgramPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, nProgID, sb);

                        m_CtrlQ.SetProjectPath(sb.ToString());
                        m_CtrlQ.SetID(nProgID);


                        int rw = 0;
                        int rh = 0;

                        e.Graphics.DrawString(objData.strQualifier, new System.Drawing.Font("MS Sans Serif", printersConst_FontSize), new SolidBrush(Color.Black), rectHeader.X + 4, textVerticalCenter);
                        // GetBounds measures the printer so SetPrinter can give the editor the
                        // printable size; the editor then reports how many folios across and down
                        // the content needs.
                        GetBounds(e, printersConst_CharHeight);
                        m_CtrlQ.SetPrinter(_dpiX, _dpiY, Bounds.Width, Bounds.Height);
                        rw = m_CtrlQ.GetNbHorzFolioEx();
                        rh = m_CtrlQ.GetNbVertFolioEx();
                        // Example: 2 folios across and 3 down give _pages 6.
                        _pages = rw * rh;
                        _pageTotalY = rh;
                        _pageTotalX = rw;
                    }
                    else
                    {
                        int charw = 50;

                        // IECBlockType picks the editor: 0 LD, 1 FBD, 2 or 3 ST, 4 or 5 SFC; LD,
                        // FBD and SFC get their configured cell widths.
                        if (objData.IECBlockType == 0)
                        {
                            m_Ctrl = new W5.EditLD();
                            charw = CommonConstants.g_Print_CellW_LD;
                        }
                        else if (objData.IECBlockType == 1)
                        {
                            m_Ctrl = new W5.EditFBD();
                            charw = CommonConstants.g_Print_CellW_FBD;
                        }
                        else if (objData.IECBlockType == 2 || objData.IECBlockType == 3)
                        {
                            m_Ctrl = new W5.EditST();
                        }
                        else if (objData.IECBlockType == 4 || objData.IECBlockType == 5)
                        {
                            m_Ctrl = new W5.EditSFC();
                            charw = CommonConstants.g_Print_CellW_SFC;
                        }

                        bool bOK = m_Ctrl.CreateWnd(0x50010000, 0, 0, 100, 100, this.Handle, 5000);

                        m_Ctrl.SetCellWidth(charw);

                        // Block ID
                        nProgID = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objData.BlockName);
                        m_Ctrl.SetID(nProgID);

                        // File path
                        StringBuilder sb = new StringBuilder(261);
                        K5.DBSrv.GetProgramPath(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, nProgID, sb);

                        // A whole block is loaded from its program file, unlike qualifier entries,
                        // which use stored text.
                        m_Ctrl.Load(sb.ToString());
                        int rw = 0;
                        int rh = 0;

                        // The header shows the block name here and the qualifier label in the
                        // other branch.
                        e.Graphics.DrawString(printData, new System.Drawing.Font("MS Sans Serif", printersConst_FontSize), new SolidBrush(Color.Black), rectHeader.X + 4, textVerticalCenter);

                        GetBounds(e, printersConst_CharHeight);

                        m_Ctrl.SetPrinter(_dpiX, _dpiY, Bounds.Width, Bounds.Height);
                        rw = m_Ctrl.GetNbHorzFolioEx();
                        rh = m_Ctrl.GetNbVertFolioEx();
                        _pages = rw * rh;
                        _pageTotalY = rh;
                        _pageTotalX = rw;
                    }
                }
                //Page 설정까지의 여백
                int PageSetupLeftBlank = 0, PageSetupTopBlank = 0;
                // Hard margins of 120 or more add half their value as extra offset, smaller ones
                // their full value. Example: 200 gives 100, so the folio starts at 200 +
                // rectBody.X + 100; 80 gives 80 + rectBody.X + 80.
                if (m_HardMarginLeft >= 120)
                    PageSetupLeftBlank = m_HardMarginLeft / 2;
                else if (m_HardMarginLeft < 120)
                    PageSetupLeftBlank = m_HardMarginLeft;

                if (m_HardMarginTop >= 120)
                    PageSetupTopBlank = m_HardMarginTop / 2;
                else if (m_HardMarginTop < 120)
                    PageSetupTopBlank = m_HardMarginTop;

                // Draws folio (_pageCountX, _pageCountY) straight onto the printer's HDC at the
                // body's top-left plus those offsets.
                if (objData.bQualifier)
                {
                    m_CtrlQ.PrintFolioEx(_pageCountX, _pageCountY, e.Graphics.GetHdc(), m_HardMarginLeft + rectBody.X + PageSetupLeftBlank, m_HardMarginTop + rectBody.Y + PageSetupTopBlank);
                }
                else
                {
                    m_Ctrl.PrintFolioEx(_pageCountX, _pageCountY, e.Graphics.GetHdc(), m_HardMarginLeft + rectBody.X + PageSetupLeftBlank, m_HardMarginTop + rectBody.Y + PageSetupTopBlank);
                }

                //*********************************************************************
                // Content printing end
                //*********************************************************************
                if (_PageNumber >= _pages)
                {
                    _PageNumber = 1;
                    _pageTotalX = 0;
                    _pageTotalY = 0;
                    _pageCountX = 0;
                    _pageCountY = 0;
                    _pages = 0;

                    if (objData.bQualifier)
                        DestroyWindow(m_CtrlQ.GetHandle());
                    else
                        DestroyWindow(m_Ctrl.GetHandle());

                    m_Ctrl = null;
                    m_CtrlQ = null;

                    m_BlockIndex++;
                    if (m_BlockIndex < _objArrayListSelectedPrintInfo.Count)
                    {
                        //다음 블록 출력 시도.
                        e.HasMorePages = true;
                    }
                    else
                    {
                        //모든 데이터 출력호가으로 출력종료.
                        e.HasMorePages = false;
                        m_BlockIndex = 0;
                    }
                }
                else
                {
                    // Folios go across, then down. With 2 across and 3 down the pages print (0,0),
                    // (1,0), (0,1), (1,1), (0,2), (1,2); on the sixth page _PageNumber reaches 6
                    // and the entry ends.
                    e.HasMorePages = true;
                    _PageNumber++;
                    if (_pageCountX < _pageTotalX)
                    {
                        _pageCountX++;
                    }
                    if (_pageCountX >= _pageTotalX)
                    {
                        _pageCountX = 0;
                        _pageCountY++;
                    }
                }
            }
            else
            {
                //********************************************************************
                // Printing Ladder Screen Information 
                //********************************************************************
                int printersConst_Left = 0;
                int printersConst_Top = 0;
                int printersConst_CharHeight = 10;
                int printersConst_FontSize = 10;
                System.Drawing.Font fontPrint = new Font("MS Sans Serif", printersConst_FontSize);

                printersConst_CharHeight = (int)fontPrint.GetHeight(e.Graphics) + 6;

                Rectangle rect_PrintArea = new Rectangle();
                // Header runs across the top and footer sits 45 above the page bottom, both 45
                // narrower than the page, with the body between them.
                Rectangle rectHeader = new Rectangle(e.PageBounds.X + printersConst_Left, e.PageBounds.Y + printersConst_Top, e.PageBounds.Width - 2 * printersConst_Left - 45, printersConst_CharHeight); //화면
                Rectangle rectBody = new Rectangle(e.PageBounds.X + printersConst_Left, e.PageBounds.Y + printersConst_Top + printersConst_CharHeight, e.PageBounds.Width - 3 * printersConst_Left - 45, e.PageBounds.Height - 2 * printersConst_Top - 45 - printersConst_CharHeight * 2); //본분
                Rectangle rectFooter = new Rectangle(e.PageBounds.X + printersConst_Left, e.PageBounds.Bottom - 2 * printersConst_Top - printersConst_CharHeight - 45, e.PageBounds.Width - 2 * printersConst_Left - 45, printersConst_CharHeight); //페이지

                System.Drawing.Pen penBlack = new Pen(System.Drawing.Color.Black, 1);

                e.Graphics.DrawRectangle(penBlack, rectHeader);
                e.Graphics.DrawRectangle(penBlack, rectBody);
                e.Graphics.DrawRectangle(penBlack, rectFooter);


                // A 100 by 100 bitmap exists only to read its Graphics resolution; width and
                // height are the page bounds minus 60, scaled by that resolution over 96. Example:
                // page width 850 at 96 dpi gives 790, at 120 dpi 987.
                Image theImage = new Bitmap(100, 100);
                Graphics g = Graphics.FromImage(theImage);
                int width1 = (int)((e.PageBounds.Width - 60) * (g.DpiX / 96.0)) - 3 * printersConst_Left;
                int height1 = (int)((e.PageBounds.Height - 60) * (g.DpiY / 96.0)) - 3 * printersConst_Top;

                // Replaces the body with the scaled size, keeping its origin and taking two line
                // heights off its height; the frame drawn above uses the unscaled body.
                rectBody = new Rectangle(e.PageBounds.X + printersConst_Left, e.PageBounds.Y + printersConst_Top + printersConst_CharHeight, width1 - 2 * printersConst_Left, height1 - 2 * printersConst_Top - printersConst_CharHeight * 2);

                int printerHeight = 0;
                int printerWidth = 0;

                // A new screen bitmap is rendered only after the previous screen finished;
                // otherwise the cached objBmp is sliced further.
                if (_bScreenFinished == true)
                {
                    CommonConstants.LadderBlockPrintInfo objData = (CommonConstants.LadderBlockPrintInfo)_objArrayListSelectedPrintInfo[_ScreenCount];
                    int textVerticalCenter = (rectHeader.Y + rectHeader.Height / 2) - printersConst_CharHeight / 2;
                    e.Graphics.DrawString(objData.BlockName, new System.Drawing.Font("MS Sans Serif", printersConst_FontSize), new SolidBrush(System.Drawing.Color.Black), rectHeader.X + 4, textVerticalCenter);
                    Image objLadPrintBmp = null;
                    // The bitmap is PrintWidth + 4 wide and PrintHeight tall, filled white before
                    // the parent draws the screen's objects into it.
                    objLadPrintBmp = new Bitmap(objData.PrintWidth + 4, objData.PrintHeight);
                    Graphics grap = Graphics.FromImage(objLadPrintBmp);
                    SolidBrush b_brush = new SolidBrush(Color.White);
                    grap.FillRectangle(b_brush, 0, 0, objLadPrintBmp.Width, objLadPrintBmp.Height);
                    _objParent.LadderScreenDrawObjects(_intProjectID, grap, objData.ScreenNumber, null);
                    // Also saved to LadderPrintData.bmp in the current working directory.
                    objLadPrintBmp.Save("LadderPrintData.bmp");
                    _BmpHeight = objLadPrintBmp.Height;
                    _BmpWidth = objLadPrintBmp.Width;
                    objBmp = objLadPrintBmp;
                    _CurrentScreenNumber = objData.ScreenNumber;
                }

                // Without a cached bitmap nothing more is drawn and HasMorePages stays false.
                if (_BmpHeight > 0)
                {
                    // Slice size: body height less one line, and body width less one line and 8
                    // more.
                    printerHeight = rectBody.Height - printersConst_CharHeight;
                    printerWidth = rectBody.Width - printersConst_CharHeight - 8;

                    // Tall screens are cut into horizontal strips; a screen that fits in height
                    // takes the else branch and prints as one strip.
                    if (_BmpHeight > printerHeight)
                    {
                        int NewY = 0;
                        int TotalY = _ImageStartY + printerHeight;
                        Point CurrentPoint = new Point(0, TotalY - 1);
                        NewY = printerHeight;
                        // The parent gets the point on the last row of the proposed strip and may
                        // change printerHeight through ref; the strip drawn and the step of
                        // _ImageStartY both use the returned height.
                        _objParent.GetLAdderNewPageHeight(_CurrentScreenNumber, CurrentPoint, ref printerHeight);

                        GraphicsUnit gu = GraphicsUnit.Pixel;

                        rect_PrintArea.X = _ImageStartX;
                        rect_PrintArea.Y = _ImageStartY;
                        rect_PrintArea.Width = printerWidth;
                        rect_PrintArea.Height = printerHeight;

                        Image objTempBmp = null;

                        Rectangle destRect = new Rectangle();
                        destRect.X = 0;
                        destRect.Y = 0;
                        destRect.Width = (int)rect_PrintArea.Width;
                        destRect.Height = (int)rect_PrintArea.Height;

                        objTempBmp = new Bitmap((int)rect_PrintArea.Width, (int)rect_PrintArea.Height);
                        Graphics grap = Graphics.FromImage(objTempBmp);
                        SolidBrush b_brush = new SolidBrush(Color.White);
                        grap.FillRectangle(b_brush, 0, 0, objTempBmp.Width, objTempBmp.Height);
                        // Copies the strip's source rectangle from objBmp into a white bitmap the
                        // size of the slice, so areas past the bitmap's edge print white.
                        grap.DrawImage(objBmp, destRect, rect_PrintArea, gu);
                        objTempBmp.Save("tempData.bmp");
                        // Drawn at the body's corner offset by 2 and 1; tempData.bmp is
                        // overwritten for every slice.
                        e.Graphics.DrawImage(objTempBmp, rectBody.X + 2, rectBody.Y + 1, destRect, gu);
                        // When the screen is wider than a slice, the next slice moves right by one
                        // width. Example: width 1800, slice 1000: X 0, then 1000, still within the
                        // width, so the same strip continues on the next page; then X 2000 exceeds
                        // 1800 and resets to 0.
                        if (_BmpWidth > printerWidth)
                        {
                            _ImageStartX += printerWidth;
                            if (_ImageStartX > _BmpWidth)
                            {
                                _ImageStartX = 0;
                            }
                            else
                            {
                                Rectangle temp_CheckRectangle = new Rectangle();
                                temp_CheckRectangle.X = _ImageStartX;
                                temp_CheckRectangle.Y = _ImageStartY;
                                temp_CheckRectangle.Width = printerWidth;
                                temp_CheckRectangle.Height = printerHeight;
                                // A non-empty slice to the right ends this page with more to come;
                                // an empty one is skipped by going back to column 0.
                                if (_objParent.IsPageEmpty(_CurrentScreenNumber, temp_CheckRectangle) == true)
                                {
                                    _ImageStartX = 0;
                                }
                                else
                                {
                                    _bScreenFinished = false;
                                    e.HasMorePages = true;
                                    DisplayPageNumber(e.Graphics, rectFooter, _PageNumber, fontPrint);
                                    _PageNumber++;
                                    return;
                                }
                            }
                        }

                        // Next strip starts lower. Example: height 2500, strip 1000: strips at 0,
                        // 1000 and 2000, after which 3000 reaches the height and the screen is
                        // finished.
                        _ImageStartY += printerHeight;
                        // The empty branch lets a finished screen fall through to the completion
                        // code after the else below.
                        if (_ImageStartY >= _BmpHeight)
                        {
                        }
                        else
                        {
                            _bScreenFinished = false;
                            e.HasMorePages = true;
                            DisplayPageNumber(e.Graphics, rectFooter, _PageNumber, fontPrint);
                            _PageNumber++;
                            return;
                        }
                    }
                    else
                    {
                        // A short screen prints as one strip of full height starting at row 0,
                        // still sliced horizontally if wider than a slice.
                        GraphicsUnit gu = GraphicsUnit.Pixel;

                        rect_PrintArea.X = _ImageStartX;
                        rect_PrintArea.Y = 0;
                        rect_PrintArea.Width = printerWidth;
                        rect_PrintArea.Height = objBmp.Height;
                        Image objTempBmp = null;

                        Rectangle destRect = new Rectangle();
                        destRect.X = 0;
                        destRect.Y = 0;
                        destRect.Width = (int)rect_PrintArea.Width;
                        destRect.Height = (int)rect_PrintArea.Height;

                        objTempBmp = new Bitmap((int)rect_PrintArea.Width, (int)rect_PrintArea.Height);
                        Graphics grap = Graphics.FromImage(objTempBmp);
                        SolidBrush b_brush = new SolidBrush(Color.White);
                        grap.FillRectangle(b_brush, 0, 0, objTempBmp.Width, objTempBmp.Height);

                        grap.DrawImage(objBmp, destRect, rect_PrintArea, gu);
                        objTempBmp.Save("tempData.bmp");
                        e.Graphics.DrawImage(objTempBmp, rectBody.X + 2, rectBody.Y + 1, destRect, gu);
                        if (_BmpWidth > printerWidth)
                        {
                            _ImageStartX += printerWidth;
                            if (_ImageStartX > _BmpWidth)
                            {
                                _ImageStartX = 0;
                            }
                            else
                            {
                                Rectangle temp_CheckRectangle = new Rectangle();
                                temp_CheckRectangle.X = _ImageStartX;
                                temp_CheckRectangle.Y = _ImageStartY;
                                temp_CheckRectangle.Width = printerWidth;
                                temp_CheckRectangle.Height = printerHeight;
                                // The empty-page test here uses _ImageStartY and the unadjusted
                                // slice height from above.
                                if (_objParent.IsPageEmpty(_CurrentScreenNumber, temp_CheckRectangle) == true)
                                {
                                    _ImageStartX = 0;
                                }
                                else
                                {
                                    _bScreenFinished = false;
                                    e.HasMorePages = true;
                                    DisplayPageNumber(e.Graphics, rectFooter, _PageNumber, fontPrint);
                                    _PageNumber++;
                                    return;
                                }
                            }
                        }
                    }

                    // The screen is done: clear its sizes and mark the next page to render the
                    // next screen.
                    _ImageStartY = 0;
                    _BmpHeight = 0;
                    _BmpWidth = 0;

                    _bScreenFinished = true;
                    _ScreenCount++;
                    // After the last selected screen every position field returns to its start so
                    // a later run starts over, and the cached bitmap is disposed.
                    if (_ScreenCount == _objArrayListSelectedPrintInfo.Count)
                    {
                        e.HasMorePages = false;
                        DisplayPageNumber(e.Graphics, rectFooter, _PageNumber, fontPrint);
                        _ScreenCount = 0;
                        _ImageStartY = 0;
                        _BmpHeight = 0;
                        _BmpWidth = 0;

                        _bScreenFinished = true;
                        _CurrentScreenNumber = 0;
                        _PageNumber = 1;
                        objBmp.Dispose();
                    }
                    else
                    {
                        // Otherwise the next page begins the next screen with a fresh bitmap.
                        e.HasMorePages = true;
                        DisplayPageNumber(e.Graphics, rectFooter, _PageNumber, fontPrint);
                        _PageNumber++;
                    }
                }
            }
        }
	#endregion

	#region DisplayPageNumber
	/// <summary>
	/// Draws "Page : N" centred both ways in the given rectangle.
	/// </summary>
	public void DisplayPageNumber(Graphics g, Rectangle objRect, int PageNumber, System.Drawing.Font objFont)
	{
        StringFormat objStringFormat = new System.Drawing.StringFormat();
        objStringFormat.Alignment = StringAlignment.Center;
        objStringFormat.LineAlignment = StringAlignment.Center;
        string strPage = "Page : " + PageNumber.ToString();
        g.DrawString(strPage, objFont, new SolidBrush(System.Drawing.Color.Black), objRect, objStringFormat);
	}
	#endregion

        /// <summary>
        /// Preview button Event Handler
        /// </summary>
        /// <param name="sender">Preview button Object</param>
        /// <param name="e">EventArgs object</param>
        private void Preview_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The selection is copied into the selected list first; with nothing selected no
                // preview opens.
                UpdateSelected_PrintInfoList();

                if (_objArrayListSelectedPrintInfo.Count == 0)
                {
                    MessageBox.Show("No block is selected for printing. Hence cannot start printing.");
                    return;
                }

                // The preview dialog runs the whole PrintPage sequence to build its pages.
                PrintPreviewDialog objDialog = new PrintPreviewDialog();
                objDialog.Document = _objPrintDoc;
                objDialog.ShowDialog();
            }
            catch(Exception exc)
            {
                // Exceptions during preview are logged rather than shown to the user.
                ExceptionLogger.Operationslog(exc,"Error occurred in Ladder print process","Print Ladder");
            }
        }

        /// <summary>
        /// Used to check if a block is slected in the Listbox
        /// </summary>
        /// <param name="strBlockName">Block name</param>
        /// <returns>True if block is selected else false</returns>
        public bool IsBlockSelected(string strBlockName)
        {
            // Compares by exact string, so every entry whose label equals a selected item counts
            // as selected.
            for(int i=0;i<lbBlocks.SelectedItems.Count;i++)
            {
                string strListElement = (string)lbBlocks.SelectedItems[i];
                if (strListElement.Equals(strBlockName))
                    return true;
            }
            return false;
        }
        
        /// <summary>
        /// Updates the print info list.
        /// </summary>
        public void UpdateSelected_PrintInfoList()
        {
            // Rebuilt from scratch each time; entries keep their order from the full list, not the
            // order they were selected in.
            _objArrayListSelectedPrintInfo.Clear();
            for (int i = 0; i < _objArrayListPrintInfo.Count; i++)
            {
                CommonConstants.LadderBlockPrintInfo objBlock = 
                    (CommonConstants.LadderBlockPrintInfo)_objArrayListPrintInfo[i];

                // In IEC mode qualifier entries are matched by label and the others by block name,
                // mirroring how Load filled the list box.
                if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
                {
                    if (objBlock.bQualifier == true)
                    {
                        if (IsBlockSelected(objBlock.strQualifier))
                        {
                            _objArrayListSelectedPrintInfo.Add(objBlock);
                        }
                    }
                    else
                    {
                        if (IsBlockSelected(objBlock.BlockName))
                        {
                            _objArrayListSelectedPrintInfo.Add(objBlock);
                        }
                    }
                }
                else
                {
                    if (IsBlockSelected(objBlock.BlockName))
                    {
                        _objArrayListSelectedPrintInfo.Add(objBlock);
                    }
                }
            }
        }

	    #region PrinterSettings
        /// <summary>
        /// Print button Event Hanlder
        /// </summary>
        /// <param name="sender">Print Button object</param>
        /// <param name="e">EventArgs object</param>
            private void Print_Click(object sender, System.EventArgs e)
        {
            // Same selection step as preview; the print dialog decides whether the run starts.
            UpdateSelected_PrintInfoList();

            if (_objArrayListSelectedPrintInfo.Count == 0)
            {
                MessageBox.Show("No block is selected for printing. Hence cannot start printing.");
                return;
            }

            PrintDialog objPrintDlg = new PrintDialog();
            objPrintDlg.Document = _objPrintDoc;
            // The page range start is set to 1 before the dialog opens.
            objPrintDlg.PrinterSettings.FromPage = 1;
            if (objPrintDlg.ShowDialog(this) == DialogResult.OK)
                objPrintDlg.Document.Print();
        }
        #endregion 
        /// <summary>
        /// Enables Print and Preview when any item is selected; the condition includes the
        /// selected-item count, so every pass of the loop gives the same result, and with an empty
        /// print-info list the buttons are left unchanged.
        /// </summary>
        private void lbBlocks_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The selected list is cleared here; Preview or Print rebuilds it.
            _objArrayListSelectedPrintInfo.Clear();
            for (int i = 0; i < _objArrayListPrintInfo.Count; i++)
            {
                CommonConstants.LadderBlockPrintInfo objBlock = (CommonConstants.LadderBlockPrintInfo)_objArrayListPrintInfo[i];
                if (IsBlockSelected(objBlock.BlockName) || lbBlocks.SelectedItems.Count > 0)
                {
                    Print.Enabled = true;
                    Preview.Enabled = true;
                }
                else
                {
                    Print.Enabled = false;
                    Preview.Enabled = false;
                }
            }
            // The select-all checkbox is disabled once every item is selected; otherwise it is
            // enabled and unchecked.
            if (lbBlocks.SelectedItems.Count == lbBlocks.Items.Count)
            {
                checkBox1.Enabled = false;
                
            }
            else
            {
                checkBox1.Enabled = true;
                checkBox1.Checked = false;
            }

        }

        /// <summary>
        /// Checking selects each item in turn by assigning it as SelectedItem; unchecking changes
        /// nothing here.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
             string strBlock = "";
             if (checkBox1.Checked)
             {
                 for (int i = 0; i < lbBlocks.Items.Count; i++)
                 {
                     strBlock = (string)lbBlocks.Items[i];
                     lbBlocks.SelectedItem = strBlock;
                 }
             }
             
        }

        /// <summary>
        /// Assigns -1 to SelectedIndex once per item, which leaves no item selected.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lbBlocks.Items.Count; i++)
            {
                lbBlocks.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Get Bounds.
        /// </summary>
        /// <param name="e">Printer object of type PrintPageEventArgs</param>
        public void GetBounds(PrintPageEventArgs e, int CharHeight)
        {
            // Reads the printer's pixel size, physical offsets and resolution from the page's HDC,
            // and stores Bounds as the size minus twice the offsets.
            IntPtr hdc = e.Graphics.GetHdc();


            // A fixed 150 comes off width and height only when the device reports both offsets as
            // 0.
            int MarginLeft = 150;
            int MarginTop = 150;

            //( width - XMarginLeft - XMarginRight ) x ( height - YMarginTop - YMarginBottom )

            int W = GetDeviceCaps(hdc, 8);        // Width in pixels
            int H = GetDeviceCaps(hdc, 10);        // Height in pixels

            m_HardMarginLeft = GetDeviceCaps(hdc, 112);    // PHYSICALOFFSETX
            m_HardMarginTop = GetDeviceCaps(hdc, 113);    // PHYSICALOFFSETY
            // Example: W 4800, H 6600 and offsets 100, 100 give Bounds 4600 by 6400; with both
            // offsets 0, W becomes 4650, the offsets fall back to 120, and Bounds.Width is 4650 -
            // 240 = 4410.
            if (m_HardMarginLeft == 0 && m_HardMarginTop == 0)
            {
                W -= MarginLeft;
                H -= MarginTop;
            }

            if (m_HardMarginLeft == 0)
                m_HardMarginLeft = 120;

            if (m_HardMarginTop == 0)
                m_HardMarginTop = 120;

            _dpiX = GetDeviceCaps(hdc, 88);    // LOGPIXELSX
            _dpiY = GetDeviceCaps(hdc, 90);    // LOGPIXELSY

            Bounds.X = m_HardMarginLeft;
            Bounds.Y = m_HardMarginTop;
            Bounds.Width = W - m_HardMarginLeft * 2;
            Bounds.Height = H - m_HardMarginTop * 2;

            // Releases the HDC so the Graphics object can be drawn on again.
            e.Graphics.ReleaseHdc(hdc);

            // Writes the line height, offsets, resolution and adjusted size to PrintDPI.txt in the
            // working directory, overwriting it on each call.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(@"PrintDPI.txt");
            sw.WriteLine(CharHeight.ToString());
            sw.WriteLine(m_HardMarginLeft.ToString() + "," + m_HardMarginTop.ToString());
            sw.WriteLine(_dpiX.ToString() + "," + _dpiY.ToString());
            sw.WriteLine(W.ToString() + "," + H.ToString());
            sw.Close();
        }

        /// <summary>
        /// Opens the IEC print settings dialog modally; its button is visible only in IEC mode.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            IECPrintSettings dlg = new IECPrintSettings();
            dlg.ShowDialog();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintLadderData));
            this.lbBlocks = new System.Windows.Forms.ListBox();
            this.Preview = new System.Windows.Forms.Button();
            this.Print = new System.Windows.Forms.Button();
            this.cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbBlocks
            // 
            this.lbBlocks.FormattingEnabled = true;
            resources.ApplyResources(this.lbBlocks, "lbBlocks");
            this.lbBlocks.Name = "lbBlocks";
            this.lbBlocks.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbBlocks.SelectedIndexChanged += new System.EventHandler(this.lbBlocks_SelectedIndexChanged);
            // 
            // Preview
            // 
            resources.ApplyResources(this.Preview, "Preview");
            this.Preview.Name = "Preview";
            this.Preview.UseVisualStyleBackColor = true;
            this.Preview.Click += new System.EventHandler(this.Preview_Click);
            // 
            // Print
            // 
            resources.ApplyResources(this.Print, "Print");
            this.Print.Name = "Print";
            this.Print.UseVisualStyleBackColor = true;
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // cancel
            // 
            resources.ApplyResources(this.cancel, "cancel");
            this.cancel.Name = "cancel";
            this.cancel.UseVisualStyleBackColor = true;
            this.cancel.Click += new System.EventHandler(this.cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonSettings);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.lbBlocks);
            this.groupBox1.Controls.Add(this.cancel);
            this.groupBox1.Controls.Add(this.Preview);
            this.groupBox1.Controls.Add(this.Print);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // buttonSettings
            // 
            resources.ApplyResources(this.buttonSettings, "buttonSettings");
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.button1_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // PrintLadderData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintLadderData";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.PrintLadderData_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
