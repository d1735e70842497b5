using System;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>
    /// The project settings page of the main window (NewProjectConfigure); builds together with
    /// NewProjectConfigure.
    /// </summary>
    public partial class PrizmMDI
    {
        /// <summary>Download options of the project (1 set, 0 clear), as the settings page gives them.</summary>
        public byte AccelerateScanTime;
        public byte DataLoggerEraseMemory;
        public byte TagNameDownload = 1;

        partial void ResetProjectConfiguration()
        {
            AccelerateScanTime = 0;
            DataLoggerEraseMemory = 0;
            TagNameDownload = 1;
            ApplicationData.ExplorerData = new SettingValue();
            ApplicationData.ProtocolDetails.SelProPortEthernet.AssignDefaultValue();
            ApplicationData.AccessLevelData.UserNamePassword[0] = new UserPassword();
        }

        partial void OpenProjectConfigure(ref bool pblOpened)
        {
            pblOpened = true;
            NewProjectConfigure frmConfigure = new NewProjectConfigure();
            frmConfigure.ProductID = GetSelectedProductID();
            frmConfigure.ProjectNodes = ProjectNodes;
            // Outside the new project wizard it shows the open project's properties (its Cancel keeps the ladder language).
            frmConfigure.ShowProperties = !ApplicationData.ClickNewFlag;
            frmConfigure._setAccelerateScanTime += delegate(byte pbtValue) { AccelerateScanTime = pbtValue; };
            frmConfigure._setDataLoggerEraseMemory += delegate(byte pbtValue) { DataLoggerEraseMemory = pbtValue; };
            frmConfigure._setTagNameDownload += delegate(byte pbtValue) { TagNameDownload = pbtValue; };
            frmConfigure._isAccelerateScanTime += delegate { return AccelerateScanTime != 0; };
            frmConfigure._isDataLoggerEraseMemory += delegate { return DataLoggerEraseMemory != 0; };
            frmConfigure._isTagNameDownload += delegate { return TagNameDownload != 0; };
            if (frmConfigure.ShowDialog(this) == DialogResult.OK)
            {
                // The page keeps its values in ApplicationData.NewProjectConfigureData.
                NewProjectData objData = ApplicationData.NewProjectConfigureData;
                ProjectAuthor = objData.strProjAuthor;
                ProjectPassword = objData.strProjPassword;
                ProjectDescription = objData.strProjectDescription;
                // Acknowledge all: every alarm is acknowledged by the one tag, as a project made with it has them
                // (the alarm panel reads that tag from the first alarm). Acknowledge selected: the alarms of
                // acknowledge-all are without acknowledge, as an alarm made so without its box ticked; they keep
                // the tag for acknowledge all chosen again.
                if (objData.bAutoAcknowledgementAll)
                    ProjectAlarms.ForEach(a => a.AutoAck = CommonConstants.AlarmAutoAknowledge.eForce);
                else
                    ProjectAlarms.FindAll(a => a.AutoAck == CommonConstants.AlarmAutoAknowledge.eForce).ForEach(a => a.AutoAck = CommonConstants.AlarmAutoAknowledge.eNone);
            }
            frmConfigure.Dispose();
        }
    }
}
