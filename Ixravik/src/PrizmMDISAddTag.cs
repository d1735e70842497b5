using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>The system tag dialog (SAddTag); builds together with SAddTag and PrizmMDIAddTag.cs.</summary>
    public partial class PrizmMDI
    {
        /// <summary>
        /// An IEC variable the dialog made in the IEC database (name, type, initial value, retained or
        /// not) is kept as an IEC tag of the unit, as the add tag dialog keeps one: its address the
        /// prefix of its type in the unit's ranges file and the next free number of that prefix.
        /// </summary>
        private void AddProjectStTag(StCommonConstant.StTagInfo pInfo)
        {
            DataSet dsRanges = new DataSet();
            dsRanges.ReadXml(CommonConstants.GetDeviceRangesXMLFileName(GetSelectedProductID()));
            DataRow[] drType = dsRanges.Tables["RegisterInformation"].Select("Name1='" + pInfo.strStTagDataType.Replace("'", "''") + "'");
            if (drType.Length == 0)
                return;
            CommonConstants.Prizm3TagStructure objTag = new CommonConstants.Prizm3TagStructure();
            objTag._TagName = pInfo.strStTagName;
            objTag._NodeName = UnitNodeName();
            objTag._strPrefix = drType[0]["Prefix"].ToString();
            objTag._TagValue = CommonFunctions.AddTagGetNextSTTagAddress(objTag._strPrefix);
            objTag._TagAddress = objTag._strPrefix + objTag._TagValue.ToString().PadLeft(drType[0]["MaxRange"].ToString().Length, '0');
            objTag._TagType = (byte)(drType[0]["Type"].ToString() == "Bit" ? 49 : 50);
            objTag._NoOfBytes = AddTag.GetStratonTagByte(objTag._strPrefix);
            objTag._TagBy = 1;
            objTag._StratonDataType = pInfo.strStTagDataType;
            objTag._StratonInitialValue = pInfo.intInitValue;
            // btStTagRETGlobal 0 is a retained variable (block type 1), 1 a global one (block type 0).
            objTag._StratonBlockType = (byte)(pInfo.btStTagRETGlobal == 0 ? 1 : 0);
            objTag._Dimension = "0";
            objTag._StructureName = "0";
            objTag._StructureObjName = "0";
            AddProjectTag(objTag);
        }

        partial void OpenSAddTag(ref bool pblOpened)
        {
            pblOpened = true;
            using (SAddTag frmTag = new SAddTag())
            {
                ArrayList alNames, alProtocols, alModels;
                GetNodeLists(out alNames, out alProtocols, out alModels);
                frmTag.NodeName = alNames;
                frmTag.Protocol = alProtocols;
                frmTag.ModelName = alModels;
                frmTag.AddTagProjectType = ProjectKind;
                SAddTag.AddTagIsTagAddPresent dlgAddressPresent = (pstrAddress, pTag) => IsTagAddressPresent(pstrAddress, pTag);
                SAddTag.AddTagIsTagNamePresent dlgNamePresent = IsTagNamePresent;
                frmTag._addTagData += (pTag, pBlock, pblUndefined, piUndefinedID) => AddProjectTag(pTag);
                frmTag._addTagIsTagAddPresent += dlgAddressPresent;
                frmTag._addTagIsTagNamePresent += dlgNamePresent;
                frmTag._addTagUpdateInformation += (pTag, pstrPrevAddress, pstrPrevName) => UpdateProjectTag(pTag, pstrPrevAddress);
                frmTag._stTagAddTag += AddProjectStTag;
                // A single tag the dialog adds is checked against the project through GlobalStaticProcedures.
                GlobalStaticProcedures.IsTagAddPresent += dlgAddressPresent;
                GlobalStaticProcedures.IsTagNamePresent += dlgNamePresent;
                try
                {
                    frmTag.ShowDialog(this);
                }
                finally
                {
                    GlobalStaticProcedures.IsTagAddPresent -= dlgAddressPresent;
                    GlobalStaticProcedures.IsTagNamePresent -= dlgNamePresent;
                }
            }
        }
    }
}
