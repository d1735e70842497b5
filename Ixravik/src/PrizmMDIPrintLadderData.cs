using System;
using System.Collections;
using ClassList;

namespace Ixravik
{
    /// <summary>Printing the ladder programs of the project (PrintLadderData); builds together with PrintLadderData.</summary>
    public partial class PrizmMDI
    {
        partial void OpenPrintLadderData(ref bool pblOpened)
        {
            pblOpened = true;
            // One entry per ladder screen of the project, in screen order.
            ArrayList alPrintInfo = new ArrayList();
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                if (!CommonConstants.IsLadderScreen(objScreen.ScreenNumber))
                    continue;
                CommonConstants.LadderBlockPrintInfo objInfo = new CommonConstants.LadderBlockPrintInfo();
                objInfo.BlockName = objScreen.ScreenName;
                objInfo.ScreenNumber = objScreen.ScreenNumber;
                objInfo.PrintWidth = (int)CommonConstants.ProductDataInfo.ScreenWidth;
                objInfo.PrintHeight = (int)CommonConstants.ProductDataInfo.ScreenHeight;
                // The language of its program in the IEC database (PrintLadderData's IEC mode draws by it).
                uint hProgram = K5.DBSrv.FindProgram(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, objScreen.ScreenName);
                uint dwSection = 0, dwLanguage = 0, hParent = 0;
                if (hProgram != 0 && K5.DBSrv.GetProgramDesc(CommonConstants.g_hDBClient, CommonConstants.g_hDBProject, hProgram, ref dwSection, ref dwLanguage, ref hParent) != IntPtr.Zero)
                    objInfo.IECBlockType = dwLanguage == LD_LANGUAGE ? (int)IECBlockType.LADDER : dwLanguage == FBD_LANGUAGE ? (int)IECBlockType.FBD
                        : dwLanguage == SFC_LANGUAGE ? (hParent != 0 ? (int)IECBlockType.SFC_SUB : (int)IECBlockType.SFC_MAIN) : (int)IECBlockType.ST;
                alPrintInfo.Add(objInfo);
            }
            using (PrintLadderData frmPrint = new PrintLadderData(alPrintInfo, CommonConstants.SelectedProjectID, this))
                frmPrint.ShowDialog(this);
        }
    }
}
