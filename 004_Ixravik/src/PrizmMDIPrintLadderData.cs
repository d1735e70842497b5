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
                alPrintInfo.Add(objInfo);
            }
            using (PrintLadderData frmPrint = new PrintLadderData(alPrintInfo, CommonConstants.SelectedProjectID, this))
                frmPrint.ShowDialog(this);
        }
    }
}
