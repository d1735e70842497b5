using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>Importing screens (ImportScreen) and applying a template screen (ApplyTemplateScreen); builds together with both.</summary>
    public partial class PrizmMDI
    {
        /// <summary>Screens of the open project as the import dialogs list them.</summary>
        private List<CommonConstants.ScreenInfo> GetScreenInfoList()
        {
            List<CommonConstants.ScreenInfo> lstInfo = new List<CommonConstants.ScreenInfo>();
            foreach (ClassList.Screen objScreen in ProjectScreens)
            {
                CommonConstants.ScreenInfo objInfo = new CommonConstants.ScreenInfo();
                objInfo.strScrName = objScreen.ScreenName;
                objInfo.usScrNumber = objScreen.ScreenNumber;
                objInfo.sWidth = (ushort)CommonConstants.ProductDataInfo.ScreenWidth;
                objInfo.sHeight = (ushort)CommonConstants.ProductDataInfo.ScreenHeight;
                lstInfo.Add(objInfo);
            }
            return lstInfo;
        }

        private void DrawProjectScreen(Graphics pGraphics, int piScreenNumber, Form pForm)
        {
            ClassList.Screen objScreen = FindScreen(piScreenNumber);
            if (objScreen != null)
                objScreen.DrawShapes(pGraphics, pForm, false);
        }

        partial void OpenImportScreen(ref bool pblOpened)
        {
            pblOpened = true;
            using (ImportScreen frmImport = new ImportScreen(GetScreenInfoList(), (int)CommonConstants.ProductDataInfo.ScreenWidth,
                (int)CommonConstants.ProductDataInfo.ScreenHeight, CommonConstants.SelectedProjectID, true))
            {
                frmImport._importScreenlistDrawShape += (pG, piScreenNumber, piProjectID, pForm) => DrawProjectScreen(pG, piScreenNumber, pForm);
                frmImport._getAssociatedTemplateScreen += (alScreens, piProjectID) => new ArrayList();
                frmImport.ShowDialog(this);
            }
        }

        partial void OpenApplyTemplateScreen(ref bool pblOpened)
        {
            pblOpened = true;
            using (ApplyTemplateScreen frmTemplate = new ApplyTemplateScreen((int)CommonConstants.ProductDataInfo.ScreenWidth, (int)CommonConstants.ProductDataInfo.ScreenHeight))
            {
                frmTemplate._templateDrawShape += (pG, piScreenNumber, lstAssociated, pForm) => DrawProjectScreen(pG, piScreenNumber, pForm);
                frmTemplate.ShowDialog(this);
            }
        }
    }
}
