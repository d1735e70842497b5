using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
public class PlcSettings : Form
{
	public byte SpecialPlcData1
	{
		get
		{
			return _plcSettingsSpecialPlcData1;
		}
		set
		{
			_plcSettingsSpecialPlcData1 = value;
		}
	}

	public byte SpecialPlcData2
	{
		get
		{
			return _plcSettingsSpecialPlcData2;
		}
		set
		{
			_plcSettingsSpecialPlcData2 = value;
		}
	}

	public byte SpecialPlcData3
	{
		get
		{
			return _plcSettingsSpecialPlcData3;
		}
		set
		{
			_plcSettingsSpecialPlcData3 = value;
		}
	}

	public CommonConstants.Prizm3BlockStructure BlockStructure
	{
		get
		{
			return _plcSettingsBlockStructure;
		}
		set
		{
			_plcSettingsBlockStructure = value;
		}
	}

	public CommonConstants.Prizm3TagStructure TagStructure
	{
		get
		{
			return _plcSettingsTagStructure;
		}
		set
		{
			_plcSettingsTagStructure = value;
		}
	}

	public string NodePort
	{
		set
		{
			_plcSettingsNodePort = value;
		}
	}

	public string NodeName
	{
		get
		{
			return _plcSettingsNodeName;
		}
		set
		{
			_plcSettingsNodeName = value;
		}
	}

	public string ModelName
	{
		get
		{
			return _plcSettingsModelName;
		}
		set
		{
			_plcSettingsModelName = value;
		}
	}

	public string ProtoCallName
	{
		get
		{
			return _plcSettingsProtoCallName;
		}
		set
		{
			_plcSettingsProtoCallName = value;
		}
	}

	public byte NodePLCCode
	{
		get
		{
			return _plcSettPLCCode;
		}
		set
		{
			_plcSettPLCCode = value;
		}
	}

	public byte NodePLCModel
	{
		get
		{
			return _plcSettPLCModel;
		}
		set
		{
			_plcSettPLCModel = value;
		}
	}

	public byte Port
	{
		get
		{
			return _plcSettingsbtPort;
		}
		set
		{
			_plcSettingsbtPort = value;
		}
	}

	public UInt16 NodeAddress
	{
		get
		{
			return _plcSettingsusNodeAddress;
		}
		set
		{
			_plcSettingsusNodeAddress = value;
		}
	}

	public byte FloatFormat
	{
		get
		{
			return _plcSettingsFloatFormat;
		}
		set
		{
			_plcSettingsFloatFormat = value;
		}
	}

	/// <summary>
	/// Integer Format
	/// </summary>
	public byte IntFormat
	{
		get
		{
			return _plcSettingsIntFormat;
		}
		set
		{
			_plcSettingsIntFormat = value;
		}
	}

	public byte IntFourFormat
	{
		get
		{
			return _plcSettingsFourIntFormat;
		}
		set
		{
			_plcSettingsFourIntFormat = value;
		}
	}

	public bool EditFlag
	{
		set
		{
			_plcSettEditFlag = value;
		}
		get
		{
			return _plcSettEditFlag;
		}
	}

	private void Form1_Load(System.Object sender, System.EventArgs e)
	{
		byte[] bytes = new byte[2];

		//'--------------setting port number in headder and flexilogics name to constant varibale----------
		if (Port == Convert.ToByte(1))
			gbxPlcSpecificSetting_BroadcastSettingForCom1.Text = "Broadcast Settings For Com1";
		else if (Port == Convert.ToByte(2))
			gbxPlcSpecificSetting_BroadcastSettingForCom1.Text = "Broadcast Settings For Com2";
		//'------------------------End-------------------------

		//'--------------FlexiLogics related settings (if type=187)--------------
		if (NodePLCCode == 187) {
			gbxPlcSpecificSetting_ModbusCommand.Text = "FlexiLogics Command";
			cbxPlcSpecificSetting_ModbusCommand_Force.Text = "Force FlexiLogics command 15 and 16" + "\n" + " for single point writes.";
			gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Text = "FlexiLogics Register Start Address";
			AddFlexiLogicsRegisterData();
		} else {

			//' -------------- Tcpip type settings in cmbplcnoderegtype-------------
			if (NodePLCCode == 132) {
				AddModbusTCPRegisterData();
			} else {
				AddModbusRegisterData();
			}
		}
		//'-----------------Modbus type settings in cmbplcnoderegtype-------------

		//'-------------getting broadcast settings-------------
		_plcSettObjBroadcastSettings = _getBroadcastSettings(Port);
		_plclstBroadcastForceCmdFlags = _getBroadcastForceCommandFlags(Port);
		//'-------------------end------------------------

		//'------------------default settings-------------
		cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.SelectedIndex = 0;
		if (NodePLCCode == 187) {
			//Flexi_Logics
			cmbPlcSetting_DefltComRegisterType.SelectedIndex = 5;
		} else {
			if (((SpecialPlcData1 & 0x7)) <= 3 & ((SpecialPlcData1 & 0x7)) != 0) {
				cmbPlcSetting_DefltComRegisterType.SelectedIndex = Convert.ToInt32(((SpecialPlcData1 & 0x7)) - 1);
			} else {
				cmbPlcSetting_DefltComRegisterType.SelectedIndex = 3;
			}
		}
		//'------------------End-----------------
		if (NodePLCCode == 132) {
			cmbxTagsize.Items.Add("8 Words");
		}
		int iSpecialPlcData1Value = Convert.ToInt32(SpecialPlcData1 << 2);
		if (((iSpecialPlcData1Value >> 5) & 0x7) <= 4) {
			cmbxTagsize.SelectedIndex = Convert.ToInt32(iSpecialPlcData1Value >> 5 & 0x7);
		} else {
			cmbxTagsize.SelectedIndex = 0;
		}

		nudPlcSettings_TagAddressValue.Minimum = 1;
		nudPlcSettings_TagAddressValue.Maximum = 65535;
		//'------------------------
		//'flexiLogics
		//'------------------------
		bytes[0] = SpecialPlcData2;
		bytes[1] = SpecialPlcData3;
		if (NodePLCCode == 187) {
			nudPlcSettings_TagAddressValue.Value = 19;
		} else {
			if (0 < Convert.ToDecimal(ClassList.CommonConstants.RawDeserialize(bytes, typeof(UInt16)))) {
				if (Convert.ToDecimal(ClassList.CommonConstants.RawDeserialize(bytes, typeof(UInt16))) <= 65535) {
					nudPlcSettings_TagAddressValue.Value = Convert.ToDecimal(ClassList.CommonConstants.RawDeserialize(bytes, typeof(UInt16)));
				}
			}

		}

		if (FloatFormat == Convert.ToByte(0)) {
			rbtnPlcSpecificSetting_4ByteFormat_HighWLowW.Checked = true;
		} else if (FloatFormat == Convert.ToByte(1)) {
			rbtnPlcSpecificSetting_4ByteFormat_LowWHighW.Checked = true;
		}

		if (FloatFormatfor8byte == Convert.ToByte(0)) {
			rbtnPlcSpecificSetting_8ByteFormat_HighWLowW.Checked = true;
		} else if (FloatFormatfor8byte == Convert.ToByte(1)) {
			rbtnPlcSpecificSetting_8ByteFormat_LowWHighW.Checked = true;
		}

		if (IntFormat == Convert.ToByte(0)) {
			rbtnPlcSpecificSetting_2ByteFormat_HighBLowB.Checked = true;
		} else if (IntFormat == Convert.ToByte(1)) {
			rbtnPlcSpecificSetting_2ByteFormat_LowBHighB.Checked = true;
		}

		//'For CompactLogix only first address(0) should be available
		if (NodePLCCode == 9) {
			if (NodePLCModel == 3 || NodePLCModel == 5) {
				gbxPlcSetting_DfltComReg.Enabled = false;
			}
		}

		if (IntFourFormat == Convert.ToByte(0)) {
			rbtnPlcSpecificSetting_4IntFormat_HighWLowW.Checked = true;
		} else if (IntFourFormat == Convert.ToByte(1)) {
			rbtnPlcSpecificSetting_4IntFormat_LowWHighW.Checked = true;
		}

		if (NodeAddress == Convert.ToByte(0)) {
			gbxPlcSpecificSetting_BroadcastSettingForCom1.Enabled = true; // enabling broadcast settings for nodeadress 0
			cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Enabled = true;
			if (_plclstBroadcastForceCmdFlags[0] == false) {
				cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.CheckState = CheckState.Unchecked;
			} else if (_plclstBroadcastForceCmdFlags[0] == true) {
				cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.CheckState = CheckState.Checked;
			}
			BroadcastCheckUncheckSettings();
		} else {
			gbxPlcSpecificSetting_BroadcastSettingForCom1.Enabled = false;
			cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Enabled = false;
			if (_plclstBroadcastForceCmdFlags[0] == false) {
				cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.CheckState = CheckState.Unchecked;
			} else if (_plclstBroadcastForceCmdFlags[0] == true) {
				cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.CheckState = CheckState.Checked;
			}
			BroadcastCheckUncheckSettings();
		}

		tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Text = _plcSettObjBroadcastSettings._usBroadcastEnableBit.ToString();
		if (_plcSettObjBroadcastSettings._usModbusTagStartAddr == 0)
			tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Text = "1";
		else
			tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Text = _plcSettObjBroadcastSettings._usModbusTagStartAddr.ToString();
		tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Text = _plcSettObjBroadcastSettings._usPrizmTagStartAddr.ToString();
		if (_plcSettObjBroadcastSettings._btTypeNoOfRegister == Convert.ToByte(0)) {
			rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Select();
			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Text = _plcSettObjBroadcastSettings._usNoOfRegisterData.ToString();
		} else {
			rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Select();
			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Text = _plcSettObjBroadcastSettings._usNoOfRegisterData.ToString();
		}

		cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.SelectedIndex = Convert.ToInt32(_plcSettObjBroadcastSettings._btModbusTagType);

		// Force as the node keeps it: bit 6 of special data 1 (GetSpecialPLCData1Value).
		cbxPlcSpecificSetting_ModbusCommand_Force.Checked = ((SpecialPlcData1 >> 6) & 1) == 1;
		//IEC 61131_3 Ladder
		if (CommonConstants.g_Support_IEC_Ladder && (NodePLCCode == 9) && CommonConstants.ProductsupportLREL(CommonConstants.ProductDataInfo.iProductID)) {
			groupBox1.Visible = true;
		} else {
			groupBox1.Visible = false;
		}

	}

	private void AddModbusRegisterData()
	{
		cmbPlcSetting_DefltComRegisterType.Items.Clear();
		_plcSettingsDsModMaster.ReadXml("ModbusUnitMaster.xml");
		DataRow row;
		foreach (DataRow row_loopVariable in _plcSettingsDsModMaster.Tables["RegisterInformation"].Select("ModelNo = 1 ")) {
			row = row_loopVariable;
			cmbPlcSetting_DefltComRegisterType.Items.Add(row["Name1"].ToString());
		}
	}

	private void AddModbusTCPRegisterData()
	{
		cmbPlcSetting_DefltComRegisterType.Items.Clear();
		_plcSettingsDsModMaster.ReadXml("ModbusTCPClient.xml");
		DataRow row;
		foreach (DataRow row_loopVariable in _plcSettingsDsModMaster.Tables["RegisterInformation"].Select("ModelNo = 1 ")) {
			row = row_loopVariable;
			cmbPlcSetting_DefltComRegisterType.Items.Add(row["Name1"].ToString());
		}
	}

	private void AddFlexiLogicsRegisterData()
	{
		cmbPlcSetting_DefltComRegisterType.Items.Clear();
		cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Items.Clear();
		_plcSettingsDsModMaster.ReadXml("FlexiLogics.xml");
		DataRow row;
		string strRegName;
		foreach (DataRow row_loopVariable in _plcSettingsDsModMaster.Tables["RegisterInformation"].Select("ModelNo = 1 ")) {
			row = row_loopVariable;
			strRegName = row["Name1"].ToString();
			if (strRegName == "Counter Registers" | strRegName == "Data Registers" | strRegName == "Index Register ( I )" | strRegName == "Index Register ( J )" | strRegName == "Index Register ( K )" | strRegName == "System Coils" | strRegName == "System Registers") {
			} else {
				cmbPlcSetting_DefltComRegisterType.Items.Add(row["Name1"].ToString());
				cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Items.Add(row["Name1"].ToString());
			}
		}
	}

	private void AddTagInformation()
	{
		try {
			string strType = "";
			string strType1 = "";
			string strType2 = "";
			string strBlockSize = "";
			string strMinRange = "";
			string strMaxRange = "";
			string strPrefix = "";
			string strSuffix = "";
			DataRow[] arrDataRows;
			int iModelNo = 1;

			iModelNo = _plcSettPLCModel;

			if (_plcSettPLCCode == 187) {
				arrDataRows = _plcSettingsDsModMaster.Tables["RegisterInformation"].Select("Name1='" + cmbPlcSetting_DefltComRegisterType.Text.Trim() + "' and ModelNo = '" + iModelNo + "'");
			} else {
				arrDataRows = _plcSettingsDsModMaster.Tables["RegisterInformation"].Select("Name1='" + cmbPlcSetting_DefltComRegisterType.Text.Trim() + "' and ModelNo = " + iModelNo);
			}

			// A register type the node's model lacks gives no tag (its address stays unset).
			if (arrDataRows.Length == 0)
				return;
			foreach (DataRow row in arrDataRows) {
				strType = row["Type"].ToString();
				strType1 = row["Type1"].ToString();
				strType2 = row["Type2"].ToString();
				strBlockSize = row["BlockSize"].ToString();
				strMinRange = row["MinRange"].ToString();
				strMaxRange = row["MaxRange"].ToString();
				strPrefix = row["Prefix"].ToString();
				if (_plcSettingsDsModMaster.Tables["RegisterInformation"].Columns.Contains("Suffix")) {
					strSuffix = row["Suffix"].ToString();
				} else {
					strSuffix = "";
				}
			}

			_plcSettingsTagStructure._BitNumber = 0;
			_plcSettingsTagStructure._TagBy = 1;
			_plcSettingsTagStructure._TagType = GetTagType(strType, false);
			_plcSettingsTagStructure._ReadWrite = GetReadWriteByte(strType1);
			_plcSettingsTagStructure._TagSize = Convert.ToUInt16(strBlockSize);
			_plcSettingsBlockStructure._BlockBlockSize = Convert.ToByte(strBlockSize);

			_plcSettingsTagStructure._NodeName = NodeName;
			_plcSettingsTagStructure._RegMinRange = Convert.ToInt32(strMinRange);
			_plcSettingsTagStructure._RegMaxRange = Convert.ToInt32(strMaxRange);
			_plcSettingsTagStructure._TagValue = Convert.ToInt32(nudPlcSettings_TagAddressValue.Value);
			_plcSettingsTagStructure._TagAddress = strPrefix + GetNumStringValue(_plcSettingsTagStructure._TagValue, strMinRange);
			_plcSettingsTagStructure._IsTagSystem = false;
			_plcSettingsTagStructure._StructureName = _plcSettingsTagStructure._StructureObjName = "0";   // no structure, as Add tag gives a tag
			_plcSettingsTagStructure._TagName = _plcSettingsResource.GetString("strPlcTag") + _plcSettingsTagStructure._TagAddress + _plcSettingsResource.GetString("strfor") + _plcSettingsNodePort + " " + _plcSettingsNodeName;

			//For Displaying Prefix & Suffix
			_plcSettingsTagStructure._strPrefix = strPrefix.ToString().Trim();
			_plcSettingsTagStructure._strSuffix = strSuffix.ToString().Trim();

			_plcSettingsBlockStructure._BlockPrefix = _plcSettingsTagStructure._strPrefix;
			_plcSettingsBlockStructure._BlockSuffix = _plcSettingsTagStructure._strSuffix;

			if (_plcSettingsTagStructure._TagType == 49) {
				_plcSettingsBlockStructure._BlockBlockTypes = 49;
			} else if (_plcSettingsTagStructure._TagType == 50) {
				_plcSettingsTagStructure._NoOfBytes = 2;
				_plcSettingsBlockStructure._BlockBlockTypes = 50;
			}
		} catch (Exception ex) {
			ClassList.ExceptionLogger.Operationslog(ex);
		}
	}

	private byte GetTagType(string pstrTagType, bool pblBitAddressReg)
	{
		byte btTagType = 0;

		if (pstrTagType == "Coil")
			btTagType = 49;
		else if (pstrTagType == "Reg" && !pblBitAddressReg)
			btTagType = 50;
		else if (pstrTagType == "Reg" && pblBitAddressReg)
			btTagType = 51;
		else if (pstrTagType == "BitAddressReg")
			btTagType = 51;

		return btTagType;
	}

	private byte GetReadWriteByte(string pstrReadWriteByte)
	{
		byte btReadWriteByte = 0;

		if (pstrReadWriteByte == "ReadOnly")
			btReadWriteByte = 48;
		else if (pstrReadWriteByte == "WriteOnly")
			btReadWriteByte = 49;
		else if (pstrReadWriteByte == "ReadWrite")
			btReadWriteByte = 50;

		return btReadWriteByte;
	}

	private string GetNumStringValue(int piNumber, string pstrMinValue)
	{
		string strReturnValue = "";

		if (piNumber.ToString().Length < 2)
			strReturnValue = pstrMinValue.Substring(0, (pstrMinValue.Length - 1)) + piNumber;
		else if (piNumber.ToString().Length < 3)
			strReturnValue = pstrMinValue.Substring(0, (pstrMinValue.Length - 2)) + piNumber;
		else if (piNumber.ToString().Length < 4)
			strReturnValue = pstrMinValue.Substring(0, (pstrMinValue.Length - 3)) + piNumber;
		else if (piNumber.ToString().Length < 5)
			strReturnValue = pstrMinValue.Substring(0, (pstrMinValue.Length - 4)) + piNumber;
		else
			strReturnValue = piNumber.ToString();

		return strReturnValue;
	}

	private void btnPlcSpecificSetting_Cancel_Click(System.Object sender, System.EventArgs e)
	{
		DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.Close();
	}

	private void btnPlcSpecificSetting_Ok_Click(System.Object sender, System.EventArgs e)
	{
		byte[] bytes = CommonConstants.RawSerialize(Convert.ToUInt16(nudPlcSettings_TagAddressValue.Value));
		_plcSettingsSpecialPlcData2 = Convert.ToByte(bytes.GetValue(0));
		_plcSettingsSpecialPlcData3 = Convert.ToByte(bytes.GetValue(1));

		SpecialPlcData1 = GetSpecialPLCData1Value();
		SpecialPlcData2 = _plcSettingsSpecialPlcData2;
		SpecialPlcData3 = _plcSettingsSpecialPlcData3;
		_setSpecialPLCData(SpecialPlcData1, SpecialPlcData2, SpecialPlcData3, FloatFormat, IntFormat, IntFourFormat, FloatFormatfor8byte);
		if (NodePLCCode == 9) {//AB ControlLogix
			if (NodePLCModel != 3 && NodePLCModel != 5) {
				AddTagInformation();

			}
		} else {
			AddTagInformation();

		}
		if (!CommonConstants.g_Support_IEC_Ladder) {
			SetBroadcastSettings();
		}

		DialogResult = System.Windows.Forms.DialogResult.OK;
		if (_plcSettingsblDlgClose) {
			Close();
		} else {
			return;
		}
		_plcSettingsblDlgClose = false;
	}

	private byte GetSpecialPLCData1Value()
	{
		byte iSpecialPLCData1Value = Convert.ToByte(0);
		byte iTempValue = Convert.ToByte(0);

		//Set last bit ( Broadcast Flag ) of SSpecialPLCData1
		iTempValue = Convert.ToByte(_plcSettBroadcastFlag);
		iSpecialPLCData1Value = Convert.ToByte(iTempValue << 7);

		//Set last second bit ( Force Command ) of SSpecialPLCData1
		iTempValue = Convert.ToByte(_plcSettForceCommandFlag);
		iSpecialPLCData1Value = Convert.ToByte(iSpecialPLCData1Value | Convert.ToByte(iTempValue << 6));

		//Set bit 5, 4 and 3 ( Tag Size ) of SSpecialPLCData1
		iTempValue = _plcSettTagSize;
		iSpecialPLCData1Value = Convert.ToByte(iSpecialPLCData1Value | Convert.ToByte(iTempValue << 3));

		//Set bit 2, 1 and 0 ( Modbus Register Type ) of SSpecialPLCData1
		iTempValue = _plcSettModbusRegType;
		iSpecialPLCData1Value = Convert.ToByte(iSpecialPLCData1Value | Convert.ToByte(iTempValue & 7));

		return iSpecialPLCData1Value;
	}

	private void SetBroadcastSettings()
	{
		if (NodeAddress == Convert.ToInt16(0) && cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Checked) {
			FillBroadcastSettingsStructure();
			_plclstBroadcastForceCmdFlags.Clear();

			if (_plcSettBroadcastFlag == 1)
				_plclstBroadcastForceCmdFlags.Add(true);
			else
				_plclstBroadcastForceCmdFlags.Add(false);

			if (_plcSettForceCommandFlag == 1)
				_plclstBroadcastForceCmdFlags.Add(true);
			else
				_plclstBroadcastForceCmdFlags.Add(false);

			_setBroadcastSettings(_plcSettObjBroadcastSettings, _plclstBroadcastForceCmdFlags);
		}
	}

	private void FillBroadcastSettingsStructure()
	{

		PlcSettingsValidatingEvents();

		_plcSettObjBroadcastSettings._usBroadcastEnableBit = _plcSettusBroadcastEnableBit;
		_plcSettObjBroadcastSettings._btTypeNoOfRegister = _plcSettbtNoOfRegister;
		_plcSettObjBroadcastSettings._btAdjustingbyte1 = Convert.ToByte(0);
		if (_plcSettObjBroadcastSettings._btTypeNoOfRegister == 0)
			_plcSettObjBroadcastSettings._usNoOfRegisterData = _plcSettCountOfNoOfRegister;
		else
			_plcSettObjBroadcastSettings._usNoOfRegisterData = _plcSettAddressOfDataReg;
		_plcSettObjBroadcastSettings._btModbusTagType = _plcSettbtModbusTagType;
		_plcSettObjBroadcastSettings._btAdjustingbyte2 = Convert.ToByte(0);
		_plcSettObjBroadcastSettings._usModbusTagStartAddr = _plcSettusModbusTagStartAddr;
		_plcSettObjBroadcastSettings._usPrizmTagStartAddr = _plcSettusPrizmTagStartAddr;

	}

	private void PlcSettingsValidatingEvents()
	{
		tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_Validating(null, null);
		tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add_Validating(null, null);
		tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_Validating(null, null);
		tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_Validating(null, null);
		tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D_Validating(null, null);
	}

	private void cmbPlcSetting_DefltComRegisterType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{
		DefltComRegisterType = true;
		_plcSettModbusRegType = Convert.ToByte(cmbPlcSetting_DefltComRegisterType.SelectedIndex + 1);
		if (cmbPlcSetting_DefltComRegisterType.SelectedIndex == 0 | cmbPlcSetting_DefltComRegisterType.SelectedIndex == 1) {
			cmbxTagsize.Enabled = false;
		} else {
			cmbxTagsize.Enabled = true;
		}
		ShowRegisterRange("RegisterInformation", "Name2", "Name1", cmbPlcSetting_DefltComRegisterType.SelectedItem.ToString(), _plcSettingsModelName);
	}

	private void cmbxTagsize_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{
		_plcSettTagSize = Convert.ToByte(cmbxTagsize.SelectedIndex);
	}

	private void ShowRegisterRange(string strTableName, string strSearchColName, string strCondColname, string strColValue, string pstrModel)
	{
		DataRow[] arrDataRows;
		int iModelNo = 0;
		int iPlcCode = 0;
		DataSet _dsXMLFile = new DataSet();

		//'------------------------< strXMLFileName >----------------------------------
		strXMLFileName = GetXMLFileName("PLCTypes", "FileName", "PLCName", _plcSettingsProtoCallName, ref _addTagPlcCode);
		_dsXMLFile.ReadXml(strXMLFileName);
		//'--------------------------< End >-------------------------------------------

		if (pstrModel == "" | pstrModel == "0" | pstrModel == "-") {
			arrDataRows = _dsXMLFile.Tables[strTableName].Select(strCondColname + "='" + strColValue + "'");
		} else {
			arrDataRows = _dsXMLFile.Tables["ModelInformation"].Select("ModelName='" + pstrModel + "'");
			if (arrDataRows.Length > 0) {
				iModelNo = Convert.ToInt32(arrDataRows[0].ItemArray.GetValue(0).ToString());
			}
			arrDataRows = _dsXMLFile.Tables[strTableName].Select(strCondColname + "='" + strColValue + "' and ModelNo='" + iModelNo.ToString() + "'");
		}

		foreach (DataRow row in arrDataRows) {
			if (DefltComRegisterType) {
				lblPlcSetting_DefltComRegister_Lim.Text = row[strSearchColName].ToString().Substring(1);
				nudPlcSettings_TagAddressValue.Minimum = Convert.ToInt32(row["MinRange"].ToString());
				nudPlcSettings_TagAddressValue.Maximum = Convert.ToInt32(row["MaxRange"].ToString());

			} else {
				lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim.Text = row[strSearchColName].ToString().Substring(1);
			}
		}
	}

	private string GetXMLFileName(string strTableName, string strSearchColName, string strCondColName, string strColValue, ref int piPlcCode)
	{
		DataSet _dsXMLFile = new DataSet();
		_dsXMLFile.ReadXml("ModelInformation.xml");
		string strRtnValue = "";
		DataRow[] arrDataRows = _dsXMLFile.Tables[strTableName].Select(strCondColName + "='" + strColValue + "'");

		foreach (DataRow row in arrDataRows) {
			strRtnValue = row[strSearchColName].ToString();
			piPlcCode = Convert.ToInt32(row["PLCCode"]);
		}

		return strRtnValue;
	}

	private void rbtnPlcSpecificSetting_4ByteFormat_HighWLowW_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_4ByteFormat_HighWLowW.Checked) {
			_plcSettingsFloatFormat = 0;
		} else {
			_plcSettingsFloatFormat = 1;
		}
	}

	private void rbtnPlcSpecificSetting_4ByteFormat_LowWHighW_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_4ByteFormat_LowWHighW.Checked) {
			_plcSettingsFloatFormat = 1;
		} else {
			_plcSettingsFloatFormat = 0;
		}
	}

	private void rbtnPlcSpecificSetting_2ByteFormat_HighBLowB_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_2ByteFormat_HighBLowB.Checked)
			_plcSettingsIntFormat = 0;
		else
			_plcSettingsIntFormat = 1;
	}

	private void rbtnPlcSpecificSetting_2ByteFormat_LowBHighB_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_2ByteFormat_LowBHighB.Checked)
			_plcSettingsIntFormat = 1;
		else
			_plcSettingsIntFormat = 0;
	}

	private void nudPlcSettings_TagAddressValue_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		if (nudPlcSettings_TagAddressValue.Text == string.Empty) {
			nudPlcSettings_TagAddressValue.Text = Convert.ToUInt16(1).ToString();
		}
		nudPlcSettings_TagAddressValue.Value = Convert.ToUInt16(nudPlcSettings_TagAddressValue.Value);
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{

	}
	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		string strBroadcastEnableBitValue = "";
		strBroadcastEnableBitValue = tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Text.ToString().Trim();

		if (!(e.KeyChar == 8)) {
			int IntVal = 0;
			e.Handled = !int.TryParse(e.KeyChar.ToString(), out IntVal);
		}

		if (strBroadcastEnableBitValue.Length > 1) {
			if (!(e.KeyChar == 8))
				e.Handled = true;
		}

	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		UInt16 usBroadcastEnableBitValue = 0;
		string strBroadcastEnableBitValue = "";

		strBroadcastEnableBitValue = tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Text.ToString().Trim();

		if (strBroadcastEnableBitValue != "" & strBroadcastEnableBitValue != null
				& strBroadcastEnableBitValue.Length < 3 //'If Text is greater than 99 leaves focus & shows the msg
				) {
			usBroadcastEnableBitValue = Convert.ToUInt16(tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Text.ToString().Trim());

		} else {
			MessageBox.Show(_plcSettingsResource.GetString("strForCom1Limit"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			_plcSettingsblDlgClose = false;
			tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Focus();
		}

		if (usBroadcastEnableBitValue >= 0 & usBroadcastEnableBitValue <= 99) {
			_plcSettusBroadcastEnableBit = usBroadcastEnableBitValue;

		} else {//'for empty value
			_plcSettusBroadcastEnableBit = Convert.ToUInt16(0);
		}
		tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Text = _plcSettusBroadcastEnableBit.ToString();
	}

	private void cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type_SelectedIndexChanged(System.Object sender, System.EventArgs e)
	{

		DefltComRegisterType = false;
		ShowRegisterRange("RegisterInformation", "Name2", "Name1", cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.SelectedItem.ToString(), _plcSettingsModelName);
		_plcSettbtModbusTagType = Convert.ToByte(cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.SelectedIndex);

	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{

	}
	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		string strTextBoxValue = "";
		strTextBoxValue = tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Text.ToString().Trim();
		if (!(e.KeyChar == 8)) {
			int IntVal = 0;
			e.Handled = !int.TryParse(e.KeyChar.ToString(), out IntVal);
		}
		if (strTextBoxValue.Length > 4) {
			if (!(e.KeyChar == 8))
				e.Handled = true;
		}
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		UInt16 usTagStartAddr = 0;
		string strstrTagStartAddr = "";
		strstrTagStartAddr = tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Text.ToString().Trim();

		if (strstrTagStartAddr != "" & strstrTagStartAddr != null
				& strstrTagStartAddr.Length < 6 //'If Text is greater than 65535 leaves focus & shows the msg
				) {
			if (Convert.ToUInt32(tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Text.ToString().Trim()) > 65535) {

			} else {
				usTagStartAddr = Convert.ToUInt16(tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Text.ToString().Trim());
			}
		} else {
			MessageBox.Show(_plcSettingsResource.GetString("strAddressLimit"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			_plcSettingsblDlgClose = false;
			tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Focus();
		}

		if (usTagStartAddr >= 1 & usTagStartAddr <= 65535)
			_plcSettusModbusTagStartAddr = usTagStartAddr;
		else//'for empty value
			_plcSettusModbusTagStartAddr = Convert.ToUInt16(1);
		tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Text = _plcSettusModbusTagStartAddr.ToString();
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
	{

		string strTextBoxValue = "";
		strTextBoxValue = tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Text.ToString().Trim();
		if (!(e.KeyChar == 8)) {
			int IntVal = 0;
			e.Handled = !int.TryParse(e.KeyChar.ToString(), out IntVal);
		}
		if (strTextBoxValue.Length > 2) {
			if (!(e.KeyChar == 8))
				e.Handled = true;
		}
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		UInt16 usPrizmTagStartAddrMaxLimit = 0;
		string strPrizmTagStartAddrMaxLimit = "";
		strPrizmTagStartAddrMaxLimit = tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Text.ToString().Trim();

		if (strPrizmTagStartAddrMaxLimit != "" & strPrizmTagStartAddrMaxLimit != null
				& strPrizmTagStartAddrMaxLimit.Length < 4 //'If Text is greater than 999 leaves focus & shows the msg
				) {
			usPrizmTagStartAddrMaxLimit = Convert.ToUInt16(tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Text.ToString().Trim());

		} else {
			MessageBox.Show(_plcSettingsResource.GetString("strDLimit"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			_plcSettingsblDlgClose = false;
			tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Focus();
		}

		if (usPrizmTagStartAddrMaxLimit >= 0 & usPrizmTagStartAddrMaxLimit <= 999) {
			_plcSettusPrizmTagStartAddr = usPrizmTagStartAddrMaxLimit;

		} else {//'for empty value
			_plcSettusPrizmTagStartAddr = Convert.ToUInt16(0);
		}
		tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Text = _plcSettusPrizmTagStartAddr.ToString();
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{

	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		string strNoOfRegsFixedValue = "";
		strNoOfRegsFixedValue = tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Text.ToString().Trim();


		if (!(e.KeyChar == 8)) {
			int IntVal = 0;
			e.Handled = !int.TryParse(e.KeyChar.ToString(), out IntVal);
		}
		if (strNoOfRegsFixedValue.Length > 1) {
			if (!(e.KeyChar == 8))
				e.Handled = true;
		}

	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		UInt16 usNoOfRegsFixed = 0;
		string strNoOfRegsFixed = "";
		strNoOfRegsFixed = tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Text.ToString().Trim();

		if (strNoOfRegsFixed != "" & strNoOfRegsFixed != null
				& strNoOfRegsFixed.Length < 3 //'If Text is greater than 99 leaves focus & shows the msg
				) {
			usNoOfRegsFixed = Convert.ToUInt16(tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Text.ToString().Trim());
		} else {
			MessageBox.Show(_plcSettingsResource.GetString("strFixedLimit"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			_plcSettingsblDlgClose = false;
			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Focus();
		}
		if (usNoOfRegsFixed >= 0 & usNoOfRegsFixed <= 99) {
			_plcSettCountOfNoOfRegister = usNoOfRegsFixed;

		} else {//'for empty value
			_plcSettCountOfNoOfRegister = Convert.ToUInt16(0);
		}
		tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Text = _plcSettCountOfNoOfRegister.ToString();
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
	{
	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_KeyPress(Object sender, System.Windows.Forms.KeyPressEventArgs e)
	{
		string strTextBoxValue = "";
		strTextBoxValue = tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Text.ToString().Trim();
		if (!(e.KeyChar == 8)) {
			int IntVal = 0;
			e.Handled = !int.TryParse(e.KeyChar.ToString(), out IntVal);
		}
		if (strTextBoxValue.Length > 2) {
			if (!(e.KeyChar == 8))
				e.Handled = true;
		}

	}

	private void tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
	{
		UInt16 usNoOfRegsFromTag = 0;
		string strNoOfRegsFromTag = "";
		strNoOfRegsFromTag = tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Text.ToString().Trim();

		if (strNoOfRegsFromTag != "" & strNoOfRegsFromTag != null
				& strNoOfRegsFromTag.Length < 4 //'If Text is greater than 999 leaves focus & shows the msg
				) {
			usNoOfRegsFromTag = Convert.ToUInt16(tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Text.ToString().Trim());
		} else {
			MessageBox.Show(_plcSettingsResource.GetString("strFromTag"), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			_plcSettAddressOfDataReg = Convert.ToUInt16(0);
			_plcSettingsblDlgClose = false;
			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Focus();
		}
		if (usNoOfRegsFromTag >= 0 & usNoOfRegsFromTag <= 999) {
			_plcSettAddressOfDataReg = usNoOfRegsFromTag;
		} else {//'for empty value
			_plcSettAddressOfDataReg = Convert.ToUInt16(0);
		}
		tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Text = _plcSettAddressOfDataReg.ToString();

	}

	private void rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Checked) {

			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Enabled = false;
			lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim.Enabled = false;
			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Enabled = true;
			_plcSettbtNoOfRegister = Convert.ToByte(0);
		}
	}
	private void rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Checked) {
			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Enabled = false;
			tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Enabled = true;
			lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim.Enabled = true;
			_plcSettbtNoOfRegister = Convert.ToByte(1);
		}
	}

	private void cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (NodeAddress == Convert.ToUInt16(0)) {
			//'-----------if the Node Address textbox = 0 enabling all the broadcast setting groupbox-----------
			if (cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Checked) {
				_plcSettBroadcastFlag = 1;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Enabled = true;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Enabled = true;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Enabled = true;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Enabled = true;
				//'-----------------------------------end-----------------------

			} else if (cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Checked == false) {
				_plcSettBroadcastFlag = 0;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Enabled = false;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Enabled = false;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Enabled = false;
				gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Enabled = false;


			}
		}
	}

	private void cbxPlcSpecificSetting_ModbusCommand_Force_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (cbxPlcSpecificSetting_ModbusCommand_Force.Checked)
			_plcSettForceCommandFlag = 1;
		else
			_plcSettForceCommandFlag = 0;
	}

	private void BroadcastCheckUncheckSettings()
	{

		if (cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Checked) {
			//'-----------if the Node Address textboX = 0 enabling all the broadcast setting groupbox-----------
			_plcSettBroadcastFlag = 1;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Enabled = true;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Enabled = true;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Enabled = true;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Enabled = true;
			//'-----------------------------------end-----------------------

		} else if (cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Checked == false) {
			_plcSettBroadcastFlag = 0;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Enabled = false;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Enabled = false;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Enabled = false;
			gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Enabled = false;
		}
	}

	private void PlcSettings_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
	{
		PlcSettingsValidatingEvents();

		if (_plcSettingsblDlgClose == false) {
			e.Cancel = true;
		}
		_plcSettingsblDlgClose = true;
	}

	private void btnPlcSpecificSetting_Help_Click(System.Object sender, System.EventArgs e)
	{
		btnPlcSpecificSetting_Help_HelpRequested(null, null);
	}

	private void btnPlcSpecificSetting_Help_HelpRequested(System.Object sender, System.Windows.Forms.HelpEventArgs hlpevent)
	{
		Help.ShowHelp(this, "Help.chm", "modbusmaster.htm");
	}

	private void rbtnPlcSpecificSetting_4IntFormat_HighWLowW_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_4IntFormat_HighWLowW.Checked)
			_plcSettingsFourIntFormat = 0;
		else
			_plcSettingsFourIntFormat = 1;
	}

	private void rbtnPlcSpecificSetting_4IntFormat_LowWHighW_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_4IntFormat_LowWHighW.Checked)
			_plcSettingsFourIntFormat = 1;
		else
			_plcSettingsFourIntFormat = 0;
	}

	private void rbtnPlcSpecificSetting_8ByteFormat_HighWLowW_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_8ByteFormat_HighWLowW.Checked) {
			_plcSettingsLongFloatFormat = 0;
		} else {
			_plcSettingsLongFloatFormat = 1;
		}

	}

	private void rbtnPlcSpecificSetting_8ByteFormat_LowWHighW_CheckedChanged(System.Object sender, System.EventArgs e)
	{
		if (rbtnPlcSpecificSetting_8ByteFormat_LowWHighW.Checked) {
			_plcSettingsLongFloatFormat = 1;
		} else {
			_plcSettingsLongFloatFormat = 0;
		}
	}

	public byte FloatFormatfor8byte {
		get { return _plcSettingsLongFloatFormat; }
		set { _plcSettingsLongFloatFormat = value; }
	}


	#region "Windows Form Designer generated code "

	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null) {
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components = null;
	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.
	//Do not modify it using the code editor.

	private void InitializeComponent()
	{
		//'----for resources locale settings----
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlcSettings));
		this.cmbPlcSetting_DefltComRegisterType = new System.Windows.Forms.ComboBox();
		this.lblPlcSetting_DefltComRegister_Type = new System.Windows.Forms.Label();
		this.lblPlcSetting_DefltComRegister_add = new System.Windows.Forms.Label();
		this.lblPlcSetting_DefltComRegister_Lim = new System.Windows.Forms.Label();
		this.cbxPlcSpecificSetting_ModbusCommand_Force = new System.Windows.Forms.CheckBox();
		this.lblPlcSpecificSetting_ModbusCommand_Note = new System.Windows.Forms.Label();
		this.gbxPlcSpecificSetting_ModbusCommand = new System.Windows.Forms.GroupBox();
		this.rbtnPlcSpecificSetting_2ByteFormat_LowBHighB = new System.Windows.Forms.RadioButton();
		this.gbxPlcSetting_DfltComReg = new System.Windows.Forms.GroupBox();
		this.cmbxTagsize = new System.Windows.Forms.ComboBox();
		this.lblTagsize = new System.Windows.Forms.Label();
		this.lblPlcSetting_DefltComRegister_Note = new System.Windows.Forms.Label();
		this.nudPlcSettings_TagAddressValue = new System.Windows.Forms.NumericUpDown();
		this.gbxPlcSpecificSetting_2ByteFormat = new System.Windows.Forms.GroupBox();
		this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB = new System.Windows.Forms.RadioButton();
		this.rbtnPlcSpecificSetting_4ByteFormat_LowWHighW = new System.Windows.Forms.RadioButton();
		this.gbxPlcSpecificSetting_4ByteFormat = new System.Windows.Forms.GroupBox();
		this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW = new System.Windows.Forms.RadioButton();
		this.cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode = new System.Windows.Forms.CheckBox();
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit = new System.Windows.Forms.TextBox();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim = new System.Windows.Forms.Label();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s = new System.Windows.Forms.Label();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit = new System.Windows.Forms.GroupBox();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type = new System.Windows.Forms.Label();
		this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type = new System.Windows.Forms.ComboBox();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add = new System.Windows.Forms.Label();
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add = new System.Windows.Forms.TextBox();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim = new System.Windows.Forms.Label();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd = new System.Windows.Forms.GroupBox();
		this.label11 = new System.Windows.Forms.Label();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D = new System.Windows.Forms.Label();
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D = new System.Windows.Forms.TextBox();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim = new System.Windows.Forms.Label();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd = new System.Windows.Forms.GroupBox();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim = new System.Windows.Forms.Label();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs = new System.Windows.Forms.GroupBox();
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag = new System.Windows.Forms.RadioButton();
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed = new System.Windows.Forms.RadioButton();
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed = new System.Windows.Forms.TextBox();
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag = new System.Windows.Forms.TextBox();
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D = new System.Windows.Forms.Label();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1 = new System.Windows.Forms.GroupBox();
		this.btnPlcSpecificSetting_Ok = new System.Windows.Forms.Button();
		this.btnPlcSpecificSetting_Help = new System.Windows.Forms.Button();
		this.btnPlcSpecificSetting_Cancel = new System.Windows.Forms.Button();
		this.gbxPlcSpecificSetting_4IntFormat = new System.Windows.Forms.GroupBox();
		this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW = new System.Windows.Forms.RadioButton();
		this.rbtnPlcSpecificSetting_4IntFormat_LowWHighW = new System.Windows.Forms.RadioButton();
		this.groupBox1 = new System.Windows.Forms.GroupBox();
		this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW = new System.Windows.Forms.RadioButton();
		this.rbtnPlcSpecificSetting_8ByteFormat_LowWHighW = new System.Windows.Forms.RadioButton();
		this.gbxPlcSpecificSetting_ModbusCommand.SuspendLayout();
		this.gbxPlcSetting_DfltComReg.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.nudPlcSettings_TagAddressValue).BeginInit();
		this.gbxPlcSpecificSetting_2ByteFormat.SuspendLayout();
		this.gbxPlcSpecificSetting_4ByteFormat.SuspendLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.SuspendLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.SuspendLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.SuspendLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.SuspendLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.SuspendLayout();
		this.gbxPlcSpecificSetting_4IntFormat.SuspendLayout();
		this.groupBox1.SuspendLayout();
		this.SuspendLayout();
		//
		//cmbPlcSetting_DefltComRegisterType
		//
		this.cmbPlcSetting_DefltComRegisterType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbPlcSetting_DefltComRegisterType.FormattingEnabled = true;
		this.cmbPlcSetting_DefltComRegisterType.Items.AddRange(new object[] {
			resources.GetString("cmbPlcSetting_DefltComRegisterType.Items"),
			resources.GetString("cmbPlcSetting_DefltComRegisterType.Items1"),
			resources.GetString("cmbPlcSetting_DefltComRegisterType.Items2"),
			resources.GetString("cmbPlcSetting_DefltComRegisterType.Items3")
		});
		resources.ApplyResources(this.cmbPlcSetting_DefltComRegisterType, "cmbPlcSetting_DefltComRegisterType");
		this.cmbPlcSetting_DefltComRegisterType.Name = "cmbPlcSetting_DefltComRegisterType";
		this.cmbPlcSetting_DefltComRegisterType.SelectedIndexChanged += new System.EventHandler(this.cmbPlcSetting_DefltComRegisterType_SelectedIndexChanged);
		//
		//lblPlcSetting_DefltComRegister_Type
		//
		resources.ApplyResources(this.lblPlcSetting_DefltComRegister_Type, "lblPlcSetting_DefltComRegister_Type");
		this.lblPlcSetting_DefltComRegister_Type.Name = "lblPlcSetting_DefltComRegister_Type";
		//
		//lblPlcSetting_DefltComRegister_add
		//
		resources.ApplyResources(this.lblPlcSetting_DefltComRegister_add, "lblPlcSetting_DefltComRegister_add");
		this.lblPlcSetting_DefltComRegister_add.Name = "lblPlcSetting_DefltComRegister_add";
		//
		//lblPlcSetting_DefltComRegister_Lim
		//
		resources.ApplyResources(this.lblPlcSetting_DefltComRegister_Lim, "lblPlcSetting_DefltComRegister_Lim");
		this.lblPlcSetting_DefltComRegister_Lim.Name = "lblPlcSetting_DefltComRegister_Lim";
		//
		//cbxPlcSpecificSetting_ModbusCommand_Force
		//
		resources.ApplyResources(this.cbxPlcSpecificSetting_ModbusCommand_Force, "cbxPlcSpecificSetting_ModbusCommand_Force");
		this.cbxPlcSpecificSetting_ModbusCommand_Force.Name = "cbxPlcSpecificSetting_ModbusCommand_Force";
		this.cbxPlcSpecificSetting_ModbusCommand_Force.UseVisualStyleBackColor = true;
		this.cbxPlcSpecificSetting_ModbusCommand_Force.CheckedChanged += new System.EventHandler(this.cbxPlcSpecificSetting_ModbusCommand_Force_CheckedChanged);
		//
		//lblPlcSpecificSetting_ModbusCommand_Note
		//
		this.lblPlcSpecificSetting_ModbusCommand_Note.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		resources.ApplyResources(this.lblPlcSpecificSetting_ModbusCommand_Note, "lblPlcSpecificSetting_ModbusCommand_Note");
		this.lblPlcSpecificSetting_ModbusCommand_Note.Name = "lblPlcSpecificSetting_ModbusCommand_Note";
		//
		//gbxPlcSpecificSetting_ModbusCommand
		//
		this.gbxPlcSpecificSetting_ModbusCommand.Controls.Add(this.lblPlcSpecificSetting_ModbusCommand_Note);
		this.gbxPlcSpecificSetting_ModbusCommand.Controls.Add(this.cbxPlcSpecificSetting_ModbusCommand_Force);
		resources.ApplyResources(this.gbxPlcSpecificSetting_ModbusCommand, "gbxPlcSpecificSetting_ModbusCommand");
		this.gbxPlcSpecificSetting_ModbusCommand.Name = "gbxPlcSpecificSetting_ModbusCommand";
		this.gbxPlcSpecificSetting_ModbusCommand.TabStop = false;
		//
		//rbtnPlcSpecificSetting_2ByteFormat_LowBHighB
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_2ByteFormat_LowBHighB, "rbtnPlcSpecificSetting_2ByteFormat_LowBHighB");
		this.rbtnPlcSpecificSetting_2ByteFormat_LowBHighB.Name = "rbtnPlcSpecificSetting_2ByteFormat_LowBHighB";
		this.rbtnPlcSpecificSetting_2ByteFormat_LowBHighB.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_2ByteFormat_LowBHighB.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_2ByteFormat_LowBHighB_CheckedChanged);
		//
		//gbxPlcSetting_DfltComReg
		//
		this.gbxPlcSetting_DfltComReg.Controls.Add(this.cmbxTagsize);
		this.gbxPlcSetting_DfltComReg.Controls.Add(this.lblTagsize);
		this.gbxPlcSetting_DfltComReg.Controls.Add(this.lblPlcSetting_DefltComRegister_Note);
		this.gbxPlcSetting_DfltComReg.Controls.Add(this.nudPlcSettings_TagAddressValue);
		this.gbxPlcSetting_DfltComReg.Controls.Add(this.cmbPlcSetting_DefltComRegisterType);
		this.gbxPlcSetting_DfltComReg.Controls.Add(this.lblPlcSetting_DefltComRegister_Type);
		this.gbxPlcSetting_DfltComReg.Controls.Add(this.lblPlcSetting_DefltComRegister_add);
		this.gbxPlcSetting_DfltComReg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		resources.ApplyResources(this.gbxPlcSetting_DfltComReg, "gbxPlcSetting_DfltComReg");
		this.gbxPlcSetting_DfltComReg.Name = "gbxPlcSetting_DfltComReg";
		this.gbxPlcSetting_DfltComReg.TabStop = false;
		//
		//cmbxTagsize
		//
		this.cmbxTagsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbxTagsize.FormattingEnabled = true;
		this.cmbxTagsize.Items.AddRange(new object[] {
			resources.GetString("cmbxTagsize.Items"),
			resources.GetString("cmbxTagsize.Items1"),
			resources.GetString("cmbxTagsize.Items2"),
			resources.GetString("cmbxTagsize.Items3")
		});
		resources.ApplyResources(this.cmbxTagsize, "cmbxTagsize");
		this.cmbxTagsize.Name = "cmbxTagsize";
		this.cmbxTagsize.SelectedIndexChanged += new System.EventHandler(this.cmbxTagsize_SelectedIndexChanged);
		//
		//lblTagsize
		//
		resources.ApplyResources(this.lblTagsize, "lblTagsize");
		this.lblTagsize.Name = "lblTagsize";
		//
		//lblPlcSetting_DefltComRegister_Note
		//
		this.lblPlcSetting_DefltComRegister_Note.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		resources.ApplyResources(this.lblPlcSetting_DefltComRegister_Note, "lblPlcSetting_DefltComRegister_Note");
		this.lblPlcSetting_DefltComRegister_Note.Name = "lblPlcSetting_DefltComRegister_Note";
		//
		//nudPlcSettings_TagAddressValue
		//
		resources.ApplyResources(this.nudPlcSettings_TagAddressValue, "nudPlcSettings_TagAddressValue");
		this.nudPlcSettings_TagAddressValue.Name = "nudPlcSettings_TagAddressValue";
		this.nudPlcSettings_TagAddressValue.Validating += new System.ComponentModel.CancelEventHandler(this.nudPlcSettings_TagAddressValue_Validating);
		//
		//gbxPlcSpecificSetting_2ByteFormat
		//
		this.gbxPlcSpecificSetting_2ByteFormat.Controls.Add(this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB);
		this.gbxPlcSpecificSetting_2ByteFormat.Controls.Add(this.rbtnPlcSpecificSetting_2ByteFormat_LowBHighB);
		resources.ApplyResources(this.gbxPlcSpecificSetting_2ByteFormat, "gbxPlcSpecificSetting_2ByteFormat");
		this.gbxPlcSpecificSetting_2ByteFormat.Name = "gbxPlcSpecificSetting_2ByteFormat";
		this.gbxPlcSpecificSetting_2ByteFormat.TabStop = false;
		//
		//rbtnPlcSpecificSetting_2ByteFormat_HighBLowB
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB, "rbtnPlcSpecificSetting_2ByteFormat_HighBLowB");
		this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB.Checked = true;
		this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB.Name = "rbtnPlcSpecificSetting_2ByteFormat_HighBLowB";
		this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB.TabStop = true;
		this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_2ByteFormat_HighBLowB_CheckedChanged);
		//
		//rbtnPlcSpecificSetting_4ByteFormat_LowWHighW
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_4ByteFormat_LowWHighW, "rbtnPlcSpecificSetting_4ByteFormat_LowWHighW");
		this.rbtnPlcSpecificSetting_4ByteFormat_LowWHighW.Name = "rbtnPlcSpecificSetting_4ByteFormat_LowWHighW";
		this.rbtnPlcSpecificSetting_4ByteFormat_LowWHighW.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_4ByteFormat_LowWHighW.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_4ByteFormat_LowWHighW_CheckedChanged);
		//
		//gbxPlcSpecificSetting_4ByteFormat
		//
		this.gbxPlcSpecificSetting_4ByteFormat.Controls.Add(this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW);
		this.gbxPlcSpecificSetting_4ByteFormat.Controls.Add(this.rbtnPlcSpecificSetting_4ByteFormat_LowWHighW);
		resources.ApplyResources(this.gbxPlcSpecificSetting_4ByteFormat, "gbxPlcSpecificSetting_4ByteFormat");
		this.gbxPlcSpecificSetting_4ByteFormat.Name = "gbxPlcSpecificSetting_4ByteFormat";
		this.gbxPlcSpecificSetting_4ByteFormat.TabStop = false;
		//
		//rbtnPlcSpecificSetting_4ByteFormat_HighWLowW
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW, "rbtnPlcSpecificSetting_4ByteFormat_HighWLowW");
		this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW.Checked = true;
		this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW.Name = "rbtnPlcSpecificSetting_4ByteFormat_HighWLowW";
		this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW.TabStop = true;
		this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_4ByteFormat_HighWLowW_CheckedChanged);
		//
		//cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode
		//
		resources.ApplyResources(this.cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode, "cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode");
		this.cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.Name = "cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode";
		this.cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.UseVisualStyleBackColor = true;
		this.cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode.CheckedChanged += new System.EventHandler(this.cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode_CheckedChanged);
		//
		//tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit
		//
		resources.ApplyResources(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit, "tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit");
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Name = "tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit";
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_KeyDown);
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_KeyPress);
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim, "lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim";
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s, "lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s";
		//
		//gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit
		//
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Controls.Add(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit);
		resources.ApplyResources(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit, "gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit");
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.Name = "gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit";
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.TabStop = false;
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type, "lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type";
		//
		//cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type
		//
		this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.FormattingEnabled = true;
		this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Items.AddRange(new object[] {
			resources.GetString("cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Items"),
			resources.GetString("cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Items1"),
			resources.GetString("cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Items2"),
			resources.GetString("cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Items3")
		});
		resources.ApplyResources(this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type, "cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type");
		this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.Name = "cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type";
		this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type.SelectedIndexChanged += new System.EventHandler(this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type_SelectedIndexChanged);
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add, "lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add";
		//
		//tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add
		//
		resources.ApplyResources(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add, "tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add");
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.Name = "tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add";
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add_KeyDown);
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add_KeyPress);
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim, "lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim";
		//
		//gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd
		//
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Controls.Add(this.cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Controls.Add(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim);
		resources.ApplyResources(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd, "gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd");
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.Name = "gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd";
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.TabStop = false;
		//
		//label11
		//
		resources.ApplyResources(this.label11, "label11");
		this.label11.Name = "label11";
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D, "lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D";
		//
		//tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D
		//
		resources.ApplyResources(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D, "tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D");
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.Name = "tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D";
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D_KeyDown);
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D_KeyPress);
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim, "lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim";
		//
		//gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd
		//
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Controls.Add(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D);
		resources.ApplyResources(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd, "gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd");
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.Name = "gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd";
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.TabStop = false;
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim, "lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim";
		//
		//gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs
		//
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Controls.Add(this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Controls.Add(this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Controls.Add(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Controls.Add(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Controls.Add(this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D);
		resources.ApplyResources(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs, "gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs");
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.Name = "gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs";
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.TabStop = false;
		//
		//rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag, "rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag");
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Name = "rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag";
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_CheckedChanged);
		//
		//rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed, "rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed");
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Name = "rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed";
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.TabStop = true;
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_CheckedChanged);
		//
		//tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed
		//
		resources.ApplyResources(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed, "tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed");
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.Name = "tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed";
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_KeyDown);
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed_KeyPress);
		//
		//tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag
		//
		resources.ApplyResources(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag, "tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag");
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.Name = "tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag";
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_KeyDown);
		this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag_KeyPress);
		//
		//lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D
		//
		resources.ApplyResources(this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D, "lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D");
		this.lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D.Name = "lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D";
		//
		//gbxPlcSpecificSetting_BroadcastSettingForCom1
		//
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.Controls.Add(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.Controls.Add(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.Controls.Add(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.Controls.Add(this.cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.Controls.Add(this.label11);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.Controls.Add(this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd);
		resources.ApplyResources(this.gbxPlcSpecificSetting_BroadcastSettingForCom1, "gbxPlcSpecificSetting_BroadcastSettingForCom1");
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.Name = "gbxPlcSpecificSetting_BroadcastSettingForCom1";
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.TabStop = false;
		//
		//btnPlcSpecificSetting_Ok
		//
		this.btnPlcSpecificSetting_Ok.AllowDrop = true;
		resources.ApplyResources(this.btnPlcSpecificSetting_Ok, "btnPlcSpecificSetting_Ok");
		this.btnPlcSpecificSetting_Ok.Name = "btnPlcSpecificSetting_Ok";
		this.btnPlcSpecificSetting_Ok.UseVisualStyleBackColor = true;
		this.btnPlcSpecificSetting_Ok.Click += new System.EventHandler(this.btnPlcSpecificSetting_Ok_Click);
		//
		//btnPlcSpecificSetting_Help
		//
		resources.ApplyResources(this.btnPlcSpecificSetting_Help, "btnPlcSpecificSetting_Help");
		this.btnPlcSpecificSetting_Help.Name = "btnPlcSpecificSetting_Help";
		this.btnPlcSpecificSetting_Help.UseVisualStyleBackColor = true;
		this.btnPlcSpecificSetting_Help.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.btnPlcSpecificSetting_Help_HelpRequested);
		this.btnPlcSpecificSetting_Help.Click += new System.EventHandler(this.btnPlcSpecificSetting_Help_Click);
		//
		//btnPlcSpecificSetting_Cancel
		//
		this.btnPlcSpecificSetting_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		resources.ApplyResources(this.btnPlcSpecificSetting_Cancel, "btnPlcSpecificSetting_Cancel");
		this.btnPlcSpecificSetting_Cancel.Name = "btnPlcSpecificSetting_Cancel";
		this.btnPlcSpecificSetting_Cancel.UseVisualStyleBackColor = true;
		this.btnPlcSpecificSetting_Cancel.Click += new System.EventHandler(this.btnPlcSpecificSetting_Cancel_Click);
		//
		//gbxPlcSpecificSetting_4IntFormat
		//
		this.gbxPlcSpecificSetting_4IntFormat.Controls.Add(this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW);
		this.gbxPlcSpecificSetting_4IntFormat.Controls.Add(this.rbtnPlcSpecificSetting_4IntFormat_LowWHighW);
		resources.ApplyResources(this.gbxPlcSpecificSetting_4IntFormat, "gbxPlcSpecificSetting_4IntFormat");
		this.gbxPlcSpecificSetting_4IntFormat.Name = "gbxPlcSpecificSetting_4IntFormat";
		this.gbxPlcSpecificSetting_4IntFormat.TabStop = false;
		//
		//rbtnPlcSpecificSetting_4IntFormat_HighWLowW
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW, "rbtnPlcSpecificSetting_4IntFormat_HighWLowW");
		this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW.Checked = true;
		this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW.Name = "rbtnPlcSpecificSetting_4IntFormat_HighWLowW";
		this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW.TabStop = true;
		this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_4IntFormat_HighWLowW_CheckedChanged);
		//
		//rbtnPlcSpecificSetting_4IntFormat_LowWHighW
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_4IntFormat_LowWHighW, "rbtnPlcSpecificSetting_4IntFormat_LowWHighW");
		this.rbtnPlcSpecificSetting_4IntFormat_LowWHighW.Name = "rbtnPlcSpecificSetting_4IntFormat_LowWHighW";
		this.rbtnPlcSpecificSetting_4IntFormat_LowWHighW.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_4IntFormat_LowWHighW.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_4IntFormat_LowWHighW_CheckedChanged);
		//
		//groupBox1
		//
		this.groupBox1.Controls.Add(this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW);
		this.groupBox1.Controls.Add(this.rbtnPlcSpecificSetting_8ByteFormat_LowWHighW);
		resources.ApplyResources(this.groupBox1, "groupBox1");
		this.groupBox1.Name = "groupBox1";
		this.groupBox1.TabStop = false;
		//
		//rbtnPlcSpecificSetting_8ByteFormat_HighWLowW
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW, "rbtnPlcSpecificSetting_8ByteFormat_HighWLowW");
		this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW.Checked = true;
		this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW.Name = "rbtnPlcSpecificSetting_8ByteFormat_HighWLowW";
		this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW.TabStop = true;
		this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_8ByteFormat_HighWLowW_CheckedChanged);
		//
		//rbtnPlcSpecificSetting_8ByteFormat_LowWHighW
		//
		resources.ApplyResources(this.rbtnPlcSpecificSetting_8ByteFormat_LowWHighW, "rbtnPlcSpecificSetting_8ByteFormat_LowWHighW");
		this.rbtnPlcSpecificSetting_8ByteFormat_LowWHighW.Name = "rbtnPlcSpecificSetting_8ByteFormat_LowWHighW";
		this.rbtnPlcSpecificSetting_8ByteFormat_LowWHighW.UseVisualStyleBackColor = true;
		this.rbtnPlcSpecificSetting_8ByteFormat_LowWHighW.CheckedChanged += new System.EventHandler(this.rbtnPlcSpecificSetting_8ByteFormat_LowWHighW_CheckedChanged);
		//
		//PlcSettings
		//
		resources.ApplyResources(this, "$this");
		this.AcceptButton = this.btnPlcSpecificSetting_Ok;
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.Control;
		this.CancelButton = this.btnPlcSpecificSetting_Cancel;
		this.Controls.Add(this.groupBox1);
		this.Controls.Add(this.gbxPlcSpecificSetting_4IntFormat);
		this.Controls.Add(this.btnPlcSpecificSetting_Cancel);
		this.Controls.Add(this.btnPlcSpecificSetting_Help);
		this.Controls.Add(this.btnPlcSpecificSetting_Ok);
		this.Controls.Add(this.gbxPlcSpecificSetting_4ByteFormat);
		this.Controls.Add(this.lblPlcSetting_DefltComRegister_Lim);
		this.Controls.Add(this.gbxPlcSpecificSetting_2ByteFormat);
		this.Controls.Add(this.gbxPlcSpecificSetting_BroadcastSettingForCom1);
		this.Controls.Add(this.gbxPlcSetting_DfltComReg);
		this.Controls.Add(this.gbxPlcSpecificSetting_ModbusCommand);
		this.ForeColor = System.Drawing.SystemColors.ControlText;
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "PlcSettings";
		this.ShowInTaskbar = false;
		this.Load += new System.EventHandler(this.Form1_Load);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PlcSettings_FormClosing);
		this.gbxPlcSpecificSetting_ModbusCommand.ResumeLayout(false);
		this.gbxPlcSpecificSetting_ModbusCommand.PerformLayout();
		this.gbxPlcSetting_DfltComReg.ResumeLayout(false);
		this.gbxPlcSetting_DfltComReg.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.nudPlcSettings_TagAddressValue).EndInit();
		this.gbxPlcSpecificSetting_2ByteFormat.ResumeLayout(false);
		this.gbxPlcSpecificSetting_2ByteFormat.PerformLayout();
		this.gbxPlcSpecificSetting_4ByteFormat.ResumeLayout(false);
		this.gbxPlcSpecificSetting_4ByteFormat.PerformLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.ResumeLayout(false);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit.PerformLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.ResumeLayout(false);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd.PerformLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.ResumeLayout(false);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd.PerformLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.ResumeLayout(false);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs.PerformLayout();
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.ResumeLayout(false);
		this.gbxPlcSpecificSetting_BroadcastSettingForCom1.PerformLayout();
		this.gbxPlcSpecificSetting_4IntFormat.ResumeLayout(false);
		this.gbxPlcSpecificSetting_4IntFormat.PerformLayout();
		this.groupBox1.ResumeLayout(false);
		this.groupBox1.PerformLayout();
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	#endregion

	private bool _plcSettingsblDlgClose = true;
	private System.Data.DataSet _plcSettingsDsModMaster = new DataSet("ModbusMaster");
	private byte _plcSettingsSpecialPlcData1;
	private byte _plcSettingsSpecialPlcData2;
	private byte _plcSettingsSpecialPlcData3;
	private CommonConstants.Prizm3TagStructure _plcSettingsTagStructure;
	private CommonConstants.Prizm3BlockStructure _plcSettingsBlockStructure;
	private string _plcSettingsNodePort;
	private string _plcSettingsNodeName;
	private string _plcSettingsModelName;
	private string _plcSettingsProtoCallName;
	private System.Resources.ResourceManager _plcSettingsResource;
	private byte _plcSettingsbtPort = Convert.ToByte(1);
	private UInt16 _plcSettingsusNodeAddress = Convert.ToUInt16(1);
	private byte _plcSettingsFloatFormat;
	private byte _plcSettingsLongFloatFormat;
	private byte _plcSettingsIntFormat;
	private byte _plcSettPLCCode;
	private byte _plcSettPLCModel;
	private UInt16 _plcSettusBroadcastEnableBit;
	private byte _plcSettbtNoOfRegister;
	private byte _plcSettbtModbusTagType;
	private UInt16 _plcSettusModbusTagStartAddr;
	private UInt16 _plcSettusPrizmTagStartAddr;
	private UInt16 _plcSettCountOfNoOfRegister;
	private UInt16 _plcSettAddressOfDataReg;
	private int _plcSettForceCommandFlag;
	private int _plcSettBroadcastFlag;
	private byte _plcSettModbusRegType;
	private List<bool> _plclstBroadcastForceCmdFlags;
	private byte _plcSettTagSize;
	private CommonConstants.BroadcastSettings _plcSettObjBroadcastSettings;
	private byte _plcSettingsFourIntFormat;
	bool _plcSettEditFlag = false;

	private DataSet _addTagDataSet;
	private string model;
	#region Declaration for Delegate
	public delegate void _plcSettsetBroadCastSettings(CommonConstants.BroadcastSettings pobjBroadcastSettings, List<bool> plstFlags);
	public event _plcSettsetBroadCastSettings _setBroadcastSettings;

	public delegate CommonConstants.BroadcastSettings GetBroadCastSettings(byte pbtPort);
	public event GetBroadCastSettings _getBroadcastSettings;

	public delegate void SetSpecialPLCData(byte pSpecialPLCData1, byte pSpecialPLCData2, byte pSpecialPLCData3, byte pFloatFormat, byte pIntFormat, byte IntFourFormat, byte pFloatFormatfor8byte);
	public event SetSpecialPLCData _setSpecialPLCData;

	public delegate List<bool> GetBroadcastForceCommandFlags(byte pbtPort);
	public event GetBroadcastForceCommandFlags _getBroadcastForceCommandFlags;
	#endregion
	private int _addTagPlcCode;

	private string strXMLFileName;
	bool DefltComRegisterType = false;
	#region DefaultConstructor
	public PlcSettings()
	{
		InitializeComponent();

		//'--Initialization in constructor
		_plcSettingsTagStructure = new CommonConstants.Prizm3TagStructure();
		_plcSettingsBlockStructure = new CommonConstants.Prizm3BlockStructure();
		_plcSettingsResource = new System.Resources.ResourceManager(typeof(PlcSettings));
		_plcSettObjBroadcastSettings = new CommonConstants.BroadcastSettings();
		_plclstBroadcastForceCmdFlags = new List<bool>();
	}

	~PlcSettings()
	{
		_plclstBroadcastForceCmdFlags.Clear();
		_plclstBroadcastForceCmdFlags = null;
	}
	#endregion
	private GroupBox gbxPlcSpecificSetting_BroadcastSettingForCom1;
	private ComboBox cmbPlcSetting_DefltComRegisterType;
	private Label lblPlcSetting_DefltComRegister_Type;
	private Label lblPlcSetting_DefltComRegister_add;
	private Label lblPlcSetting_DefltComRegister_Lim;
	private CheckBox cbxPlcSpecificSetting_ModbusCommand_Force;
	private Label lblPlcSpecificSetting_ModbusCommand_Note;
	private GroupBox gbxPlcSpecificSetting_ModbusCommand;
	private RadioButton rbtnPlcSpecificSetting_2ByteFormat_HighBLowB;
	private RadioButton rbtnPlcSpecificSetting_2ByteFormat_LowBHighB;
	private GroupBox gbxPlcSetting_DfltComReg;
	private GroupBox gbxPlcSpecificSetting_2ByteFormat;
	private RadioButton rbtnPlcSpecificSetting_4ByteFormat_LowWHighW;
	private RadioButton rbtnPlcSpecificSetting_4ByteFormat_HighWLowW;
	private GroupBox gbxPlcSpecificSetting_4ByteFormat;
	private CheckBox cbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastNode;
	private TextBox tbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_lim;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit_s;
	private GroupBox gbxPlcSpecificSetting_BroadcastSettingForCom1_BroadcastEblBit;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type;
	private ComboBox cmbPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Type;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add;
	private TextBox tbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_Add;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd_lim;
	private GroupBox gbxPlcSpecificSetting_BroadcastSettingForCom1_modbusRegStartAdd;
	private Label label11;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D;
	private TextBox tbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_D;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd_Lim;
	private GroupBox gbxPlcSpecificSetting_BroadcastSettingForCom1_PzmRegStartAdd;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_lim;
	private GroupBox gbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs;
	private TextBox tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag;
	private Label lblPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_D;
	private RadioButton rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_FromTag;
	private RadioButton rbtnPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed;
	private TextBox tbxPlcSpecificSetting_BroadcastSettingForCom1_NoOfRegs_Fixed;
	private Button btnPlcSpecificSetting_Ok;
	private Button btnPlcSpecificSetting_Help;
	private Button btnPlcSpecificSetting_Cancel;
	private Label lblPlcSetting_DefltComRegister_Note;
	private NumericUpDown nudPlcSettings_TagAddressValue;
	private GroupBox gbxPlcSpecificSetting_4IntFormat;
	private RadioButton rbtnPlcSpecificSetting_4IntFormat_HighWLowW;
	private RadioButton rbtnPlcSpecificSetting_4IntFormat_LowWHighW;
	private ComboBox cmbxTagsize;
	private Label lblTagsize;
	private GroupBox groupBox1;
	private RadioButton rbtnPlcSpecificSetting_8ByteFormat_HighWLowW;
	private RadioButton rbtnPlcSpecificSetting_8ByteFormat_LowWHighW;
}
}
