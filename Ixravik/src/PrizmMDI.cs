using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace Ixravik
{
    /// <summary>
    /// The main window: the MDI parent of the project's forms. It holds the open project's
    /// screens and answers the dialogs' questions about the project (product, expansion modules,
    /// SFC programs, ladder screens to print).
    /// </summary>
    public partial class PrizmMDI : Form
    {
        /// <summary>Folder of the program and of its data files.</summary>
        public string strPrizmPath = System.Windows.Forms.Application.StartupPath;

        /// <summary>Forms that follow the size of the main window.</summary>
        public List<Form> ListResizeForm = new List<Form>();

        /// <summary>Screens of the open project (ladder blocks included), by screen number.</summary>
        public List<ClassList.Screen> ProjectScreens = new List<ClassList.Screen>();

        /// <summary>Tasks imported from other projects, last import last.</summary>
        public List<CommonConstants.ImportTaskInfo> ImportedTasks = new List<CommonConstants.ImportTaskInfo>();

        // K5 program languages and sections: the programs of the tasks are PRG (as AddTag lists
        // them), user-defined function blocks (NewProgram block type 6) have a section of their own.
        private const uint SFC_LANGUAGE = 1;
        private const uint ST_LANGUAGE = 2;
        private const uint FBD_LANGUAGE = 4;
        private const uint LD_LANGUAGE = 8;
        private const uint SECTION_TASK = (uint)K5.DB_OBJ_TYPE.PRG;
        private const uint SECTION_UDFB = 16;

        /// <summary>K5 language of a program of the given IEC block type (NewProgram.IECBlockType).</summary>
        private static uint ProgramLanguage(int piIECBlockType)
        {
            switch ((IECBlockType)piIECBlockType)
            {
                case IECBlockType.LADDER: return LD_LANGUAGE;
                case IECBlockType.FBD: return FBD_LANGUAGE;
                case IECBlockType.SFC_MAIN:
                case IECBlockType.SFC_SUB: return SFC_LANGUAGE;
                default: return ST_LANGUAGE;
            }
        }

        /// <summary>K5 section of a program of the given block type (NewProgram.BlockType).</summary>
        private static uint ProgramSection(int piBlockType)
        {
            return piBlockType == 6 ? SECTION_UDFB : SECTION_TASK;
        }

        public PrizmMDI()
        {
            IsMdiContainer = true;
            Text = System.Windows.Forms.Application.ProductName;
            WindowState = FormWindowState.Maximized;
            Resize += new EventHandler(PrizmMDI_Resize);
            ApplicationData.MdiParentMain = this;
            ApplicationData.MDIProjectManagerInstance = new ProjectManager();
            BuildMainMenu();
            Shown += new EventHandler(PrizmMDI_Shown);
        }

        private void PrizmMDI_Resize(object sender, EventArgs e)
        {
            foreach (Form frm in ListResizeForm)
            {
                if (!frm.IsDisposed && frm.MdiParent == this)
                    frm.Size = ClientSize;
            }
        }

        /// <summary>Product id of the unit the open project is made for.</summary>
        public int GetSelectedProductID()
        {
            return CommonConstants.ProductDataInfo.iProductID;
        }

        /// <summary>Product id stored with the selected project.</summary>
        public int GetSelectedProject_ProductID()
        {
            return CommonConstants.ProductDataInfo.iProductID;
        }

        /// <summary>
        /// Describes an expansion module of the catalogue (CommonConstants.IOExpansionFile):
        /// the module is looked up by product id, or by its number in the slot list. Returns the
        /// module's name and description; pstrImagePath gets the path of its picture.
        /// </summary>
        public string ReadModuleInfo(int piUnit, int piColumns, int piSlot, int piModule, ref string pstrImagePath)
        {
            string strInfo = string.Empty;
            string strCatalogue = CommonConstants.IOExpansionFile;
            if (string.IsNullOrEmpty(strCatalogue) || !File.Exists(strCatalogue))
                return strInfo;

            DataSet dsCatalog = new DataSet();
            dsCatalog.ReadXml(strCatalogue);
            DataTable dtSlot = dsCatalog.Tables["Slot_One"];
            if (dtSlot == null)
                return strInfo;

            foreach (DataRow row in dtSlot.Rows)
            {
                bool blMatch = false;
                if (dtSlot.Columns.Contains("ExpProduct_ID") && row["ExpProduct_ID"].ToString() == piModule.ToString())
                    blMatch = true;
                else if (dtSlot.Columns.Contains("Module_No") && row["Module_No"].ToString() == piModule.ToString())
                    blMatch = true;
                if (!blMatch)
                    continue;

                string strName = dtSlot.Columns.Contains("Module_Name") ? row["Module_Name"].ToString() : row[1].ToString();
                strInfo = strName;
                // The first columns describe the module (name, inputs, outputs, ...): up to
                // piColumns of them follow the name, one a line.
                int iShown = 0;
                foreach (DataColumn col in dtSlot.Columns)
                {
                    if (iShown >= piColumns)
                        break;
                    if (col.ColumnName == "Module_Name" || col.ColumnName == "Module_No" || col.ColumnName == "ExpProduct_ID" || col.ColumnName == "Image")
                        continue;
                    if (row[col].ToString() == strName)
                        continue;
                    strInfo += Environment.NewLine + col.ColumnName.Replace('_', ' ') + ": " + row[col].ToString();
                    iShown++;
                }
                if (dtSlot.Columns.Contains("Image") && row["Image"].ToString() != string.Empty)
                    pstrImagePath = Path.Combine(strPrizmPath, row["Image"].ToString());
                else
                    pstrImagePath = Path.Combine(Path.Combine(strPrizmPath, "Images"), strName + ".bmp");
                break;
            }
            return strInfo;
        }

        /// <summary>
        /// Takes the tasks chosen in the import dialog into the open project: the counts tell
        /// how many of each kind the source project holds, the flags which kinds to take.
        /// </summary>
        public void ImportProjectTasks(CommonConstants.ImportTaskInfo pobjImportTaskInfo)
        {
            if (pobjImportTaskInfo == null)
                return;
            if (!pobjImportTaskInfo.bImportGTasks)
                pobjImportTaskInfo.CountGlobalTasks = 0;
            if (!pobjImportTaskInfo.bImportPWOnTasks)
                pobjImportTaskInfo.CountPowerOnTasks = 0;
            if (!pobjImportTaskInfo.bImportScrAfterHTasks)
                pobjImportTaskInfo.CountScreenTasksAH = 0;
            if (!pobjImportTaskInfo.bImportScrBeforeSHTasks)
                pobjImportTaskInfo.CountScreenTasksBSH = 0;
            if (!pobjImportTaskInfo.bImportScrWhileSHTasks)
                pobjImportTaskInfo.CountScreenTasksWSH = 0;
            ImportTasksFromProject(pobjImportTaskInfo);
            ImportedTasks.Add(pobjImportTaskInfo);
        }

        /// <summary>Number of child SFC programs of the named SFC program.</summary>
        public int GetSFC_ChildNumber(string pstrParentName)
        {
            int iChildren = 0;
            uint hParent = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, pstrParentName);
            if (hParent == 0)
                return 0;
            foreach (uint section in new uint[] { SECTION_TASK, SECTION_UDFB })
            {
                foreach (uint hProgram in GetPrograms(section))
                {
                    uint dwSection = 0, dwLanguage = 0, hProgParent = 0;
                    K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hProgram, ref dwSection, ref dwLanguage, ref hProgParent);
                    if (hProgParent == hParent)
                        iChildren++;
                }
            }
            return iChildren;
        }

        /// <summary>
        /// Names of the SFC programs that can take a child of the given block type (block type 6
        /// is a user-defined function block, the others the programs of the tasks).
        /// </summary>
        public ArrayList GetSFCBlockList(int piBlockType)
        {
            ArrayList alNames = new ArrayList();
            uint section = ProgramSection(piBlockType);
            foreach (uint hProgram in GetPrograms(section))
            {
                uint dwSection = 0, dwLanguage = 0, hParent = 0;
                IntPtr pName = K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hProgram, ref dwSection, ref dwLanguage, ref hParent);
                if (dwLanguage == SFC_LANGUAGE && pName != IntPtr.Zero)
                    alNames.Add(Marshal.PtrToStringAnsi(pName));
            }
            return alNames;
        }

        private uint[] GetPrograms(uint section)
        {
            uint count = K5.DBSrv.GetNbProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, section);
            uint[] handles = new uint[count];
            if (count > 0)
                K5.DBSrv.GetPrograms(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, section, handles);
            return handles;
        }

        private ClassList.Screen FindScreen(int piScreenNumber)
        {
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                if (objScreen.ScreenNumber == piScreenNumber)
                    return objScreen;
            }
            return null;
        }

        /// <summary>Draws the objects of a ladder screen of the project onto pGraphics.</summary>
        public void LadderScreenDrawObjects(int piProjectID, Graphics pGraphics, int piScreenNumber, Form pFormObject)
        {
            ClassList.Screen objScreen = FindScreen(piScreenNumber);
            if (objScreen == null)
                return;
            // Without a form (printing) every object of the screen is drawn.
            objScreen.DrawShapes(pGraphics, pFormObject, false);
        }

        /// <summary>
        /// A printed page ends at pCurrentPoint.Y; when an object of the screen crosses that line
        /// the page is shortened (piPageHeight) so that the object starts the next page.
        /// </summary>
        public void GetLAdderNewPageHeight(int piScreenNumber, Point pCurrentPoint, ref int piPageHeight)
        {
            ClassList.Screen objScreen = FindScreen(piScreenNumber);
            if (objScreen == null || objScreen.ScreenShapes == null)
                return;
            int iPageTop = pCurrentPoint.Y - piPageHeight + 1;
            int iNewBottom = pCurrentPoint.Y;
            foreach (Shape objShape in objScreen.ScreenShapes)
            {
                Rectangle rect = objShape.GetShapeRect();
                if (rect.Top <= iNewBottom && rect.Bottom > iNewBottom && rect.Top > iPageTop)
                    iNewBottom = rect.Top - 1;
            }
            piPageHeight = iNewBottom - iPageTop + 1;
        }

        /// <summary>True when no object of the screen lies in prectArea.</summary>
        public bool IsPageEmpty(int piScreenNumber, Rectangle prectArea)
        {
            ClassList.Screen objScreen = FindScreen(piScreenNumber);
            if (objScreen == null || objScreen.ScreenShapes == null)
                return true;
            foreach (Shape objShape in objScreen.ScreenShapes)
            {
                if (objShape.GetShapeRect().IntersectsWith(prectArea))
                    return false;
            }
            return true;
        }
    }
}
