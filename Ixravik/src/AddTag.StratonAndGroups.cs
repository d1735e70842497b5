/*
 * Creates typed variables through K5.DBSrv for a one-letter tag prefix, maps the same prefixes to
 * byte widths, works out memory totals for auto-added tags, and drives the enabled, visible and
 * key-filter behaviour of the AddTag form's controls. AddTagInStratonVMDB reads the tag name and
 * string length from the shared _addTagTagStructure field, and the client and project handles from
 * ClassList.CommonConstants. The event handlers only toggle controls, so their effect depends on
 * which handler fires last. The radio-button handlers rely on each other: some only disable
 * controls, and the Local handler is the one that re-enables the block type controls.
 */
using ClassList;
using ComponentList;
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Ixravik
{
    public partial class AddTag : Form
    {
        /// <summary>
        /// Result codes for auto-add tag checks. The members take the default values 0 to 5 in
        /// declared order, so reordering them changes any integer value that is stored or compared
        /// elsewhere.
        /// </summary>
        public enum AddTagAutoAddTagErrorWarning
        {
            OUT_OF_RANGE,
            TAG_ADD_ALLREADY_PRESENT,
            TAG_NAME_AUTO_GENRATED,
            TAG_ADDERESS_NOTVALID,
            TAG_USEDFOR_4BYTETAG,
            NONE
        }

        /// <summary>
        /// Delegate signatures nested in the form class, so outside code names them through AddTag.
        /// Each one fixes only a parameter list, and the instance supplied decides the behaviour.
        /// </summary>
        public delegate void TagAddTag(ClassList.CommonConstants.Prizm3TagStructure pTagStructure,
                                        ClassList.CommonConstants.Prizm3BlockStructure pBlockStructure,
                                        bool pblUndefinedTag, int piUndefinedTagID);
        public delegate void UpdateTagName_Controls(string strOld, string strNew);

        /// <summary>
        /// The list is passed by ref, so a handler may fill the caller's list or replace it
        /// outright.
        /// </summary>
        public delegate void GetLadderScreenName(ref ArrayList objList);
        /// <summary>
        /// Takes the list by ref and also returns an ArrayList, so the caller may use either the
        /// returned list or the updated argument.
        /// </summary>
        public delegate System.Collections.ArrayList Gettaginfo(ref System.Collections.ArrayList Taginfo);

        public delegate bool IsTagUsed(int TagID);

        public delegate bool IsArrayElementTagUsed(ClassList.CommonConstants.Prizm3TagStructure pTagStructure);

        public delegate void UpdateArrayElementTags(ClassList.CommonConstants.Prizm3TagStructure pTagStructure);

        public delegate bool IsTagUsedInDataLogger(int piTagId);

        public delegate bool AddTagIsTagNamePresent(string pstrTagName);

        public delegate bool AddTagIsTagAddPresent(string pstrTagAddress, ClassList.CommonConstants.Prizm3TagStructure pTagStructure);

        public delegate void AddTagUpdateTagInformation(ClassList.CommonConstants.Prizm3TagStructure pTagStructure,
                                                                string pstrPreviousTagAddress, string pstrPrevTagName);

        public delegate int AddTagGetNextSTTagAddress(string pPrefix);

        public delegate void DeleteTag(string _tagaddress, string _tagname);

        public delegate void AddTagGroup(string pstrGrpName);

        public delegate void ImportLogixTags();

        public delegate ClassList.SortableBindingList<ClassList.stTagGroup> _getTagGroups();

        /// <summary>
        /// Creates one variable named _addTagTagStructure._TagName in group GroupName. The type
        /// name is chosen from the lowercase prefix: a BOOL, b SINT, c USINT, d BYTE, e INT, f
        /// UINT, g WORD, h DINT, i UDINT, j DWORD, k LINT, l REAL, m LREAL, n TIME, o STRING. It
        /// returns true only when CreateVar yields a non-zero handle. A prefix outside a to o
        /// creates nothing and returns false.
        /// </summary>
        private bool AddTagInStratonVMDB(string pstrPrefix, byte btStratonBlockType, string InitialValue, string GroupName, String strDim)
        {
            bool IsSuccess = false;

            // The group is looked up once before branching, so every branch creates the variable
            // in the same group and reuses this handle for SetVarInitValue.
            UInt32 uiGroup = K5.DBSrv.FindGroup(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, GroupName);
            // Lowercasing lets "A" and "a" reach the same branch. A null prefix throws
            // NullReferenceException here, after FindGroup has already run.
            pstrPrefix = pstrPrefix.ToLower();

            // A fixed property identifier passed to every SetProperty call below. That call stores
            // the raw strDim text on the new variable alongside the numeric element count.
            UInt32 Deminsion = 3;

            // Element count handed to CreateVar. It stays 0 when strDim is null or empty, or when
            // it splits into a number of parts other than 2 or 3, for example "1,2,3,4".
            UInt32 Dim = 0;

            if (strDim != null)
            {
                if (strDim.Length > 0)
                {
                    if (strDim.Contains(","))
                    {
                        // The dimensions are multiplied into a flat element count, for example
                        // "2,3" gives 2 * 3 = 6 and "2,3,4" gives 24.
                        string[] DimArray = strDim.Split(',');
                        if (DimArray.Length == 2)
                        {
                            UInt32 val1, val2;

                            // Convert.ToUInt32 allows surrounding whitespace, so "2, 3" parses. A
                            // non-numeric part such as "x" throws FormatException, and a negative
                            // part such as "-1" throws OverflowException, before any variable is
                            // created.
                            val1 = Convert.ToUInt32(DimArray[0]);
                            val2 = Convert.ToUInt32(DimArray[1]);

                            Dim = val1 * val2;
                        }
                        else if (DimArray.Length == 3)
                        {
                            UInt32 val1, val2, val3;

                            val1 = Convert.ToUInt32(DimArray[0]);
                            val2 = Convert.ToUInt32(DimArray[1]);
                            val3 = Convert.ToUInt32(DimArray[2]);

                            Dim = val1 * val2 * val3;
                        }

                    }
                    else
                    {
                        // A single value with no comma is taken as the count directly, so "5"
                        // gives Dim = 5.
                        Dim = Convert.ToUInt32(strDim);
                    }

                }
            }

            UInt32 Variable;
            UInt32 Status;
            if (pstrPrefix == "a")
            {
                // The type handle is looked up by name on each call. The two zero arguments after
                // Dim are fixed in every branch except STRING, which passes a length instead.
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "BOOL"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    // The initial value and the dimension property are written only after a
                    // non-zero handle comes back. IsSuccess then becomes true whatever
                    // SetVarInitValue or SetProperty report.
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "b")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "SINT"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "c")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "USINT"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "d")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "BYTE"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }
            }
            else if (pstrPrefix == "e")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "INT"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "f")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "UINT"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }
            }
            else if (pstrPrefix == "g")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "WORD"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }
            }
            else if (pstrPrefix == "h")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "DINT"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "i")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "UDINT"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }
            }
            else if (pstrPrefix == "j")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "DWORD"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "k")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "LINT"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "l")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "REAL"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }

            }
            else if (pstrPrefix == "m")
            {
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "LREAL"), Dim, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }
            }
            else if (pstrPrefix == "n")
            {
                // This branch passes 0 as the count, so a TIME variable is created with count 0
                // whatever strDim holds, while strDim is still written as a property below.
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "TIME"), 0, 0, 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }
            }
            else if (pstrPrefix == "o")
            {
                // STRING passes _addTagTagStructure._StratonDataTypeStringLength, converted to
                // UInt32, as the extra size argument. If that value cannot be converted, Convert
                // throws before CreateVar runs.
                Variable = K5.DBSrv.CreateVar(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, uint.MaxValue, K5.DBSrv.FindType(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, "STRING"), Dim, Convert.ToUInt32(_addTagTagStructure._StratonDataTypeStringLength), 0, _addTagTagStructure._TagName);
                if (Variable != 0)
                {
                    Status = K5.DBSrv.SetVarInitValue(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, uiGroup, Variable, InitialValue);
                    K5.DBSrv.SetProperty(ClassList.CommonConstants.g_hDBClient, ClassList.CommonConstants.g_hDBProject, Variable, Deminsion, strDim);
                    IsSuccess = true;
                }
            }

            // False here means either an unmatched prefix or a zero handle from CreateVar. The
            // caller cannot tell these two cases apart.
            return IsSuccess;
        }

        /// <summary>
        /// Maps the same prefix letters to a byte width: a 0; b, c, d 1; e, f, g 2; h, i, j, l, n,
        /// o 4; k, m 8. The method is static and reads no form state. Any other prefix also yields
        /// 0, the same as "a", and a null prefix throws NullReferenceException.
        /// </summary>
        internal static byte GetStratonTagByte(string pstrPrefix)
        {
            byte btByte = 0;
            pstrPrefix = pstrPrefix.ToLower();
            if (pstrPrefix == "a")
            {
                btByte = 0;
            }
            else if (pstrPrefix == "b")
            {
                btByte = 1;
            }
            else if (pstrPrefix == "c")
            {
                btByte = 1;
            }
            else if (pstrPrefix == "d")
            {
                btByte = 1;
            }
            else if (pstrPrefix == "e")
            {
                btByte = 2;
            }
            else if (pstrPrefix == "f")
            {
                btByte = 2;
            }
            else if (pstrPrefix == "g")
            {
                btByte = 2;
            }
            else if (pstrPrefix == "h")
            {
                btByte = 4;
            }
            else if (pstrPrefix == "i")
            {
                btByte = 4;
            }
            else if (pstrPrefix == "j")
            {
                btByte = 4;
            }
            else if (pstrPrefix == "k")
            {
                btByte = 8;
            }
            else if (pstrPrefix == "l")
            {
                btByte = 4;
            }
            else if (pstrPrefix == "m")
            {
                btByte = 8;
            }
            else if (pstrPrefix == "n")
            {
                btByte = 4;
            }
            else if (pstrPrefix == "o")
            {
                btByte = 4;
            }
            return btByte;
        }

        /// <summary>
        /// Enables or disables the initial value controls from the Retentive radio button rather
        /// than from the sender, so they are disabled whenever Retentive is checked, whichever
        /// control raised the event.
        /// </summary>
        private void chkBxRetainVariable_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnAddTag_Retentive.Checked == true)
            {
                this.lblInitalValue.Enabled = false;
                this.txtBxInitalValue.Enabled = false;
            }
            else
            {
                this.lblInitalValue.Enabled = true;
                this.txtBxInitalValue.Enabled = true;
            }
        }

        /// <summary>
        /// Only disables the block type controls when Global becomes checked. Re-enabling is left
        /// to the Local handler, because CheckedChanged fires on both the button being unchecked
        /// and the one being checked.
        /// </summary>
        private void rbtnAddTag_Global_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnAddTag_Global.Checked == true)
            {
                this.lblBlockType.Enabled = false;
                this.cmbBxBlockType.Enabled = false;
            }
        }

        /// <summary>
        /// Checking Retentive disables both the initial value and block type controls. Unchecking
        /// it restores only the initial value controls, leaving block type to the Local handler.
        /// </summary>
        private void rbtnAddTag_Retentive_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnAddTag_Retentive.Checked == true)
            {
                this.lblInitalValue.Enabled = false;
                this.txtBxInitalValue.Enabled = false;
                this.lblBlockType.Enabled = false;
                this.cmbBxBlockType.Enabled = false;
            }
            else
            {
                this.lblInitalValue.Enabled = true;
                this.txtBxInitalValue.Enabled = true;
            }
        }

        /// <summary>
        /// The block type controls are enabled exactly while Local is checked, which undoes the
        /// disabling done by the Global and Retentive handlers.
        /// </summary>
        private void rbtnAddTag_Local_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbtnAddTag_Local.Checked == true)
            {
                this.lblBlockType.Enabled = true;
                this.cmbBxBlockType.Enabled = true;
            }
            else
            {
                this.lblBlockType.Enabled = false;
                this.cmbBxBlockType.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the total bytes for AutoaddTag_No tags of one data type into AutoaddTagtotalsize.
        /// </summary>
        public void getAutoaddTagmemory(string _tagDatatype, int AutoaddTag_No, ref int AutoaddTagtotalsize)
        {
            // _flag is incremented on every call, including calls with an unrecognised type.
            _flag++;
            int Tagsize = 0;
            // The comparisons are exact and case-sensitive, so "int" or a null type matches no
            // branch and leaves Tagsize at 0.
            if (Convert.ToString(_tagDatatype) == "BOOL" || Convert.ToString(_tagDatatype) == "BYTE" || Convert.ToString(_tagDatatype) == "SINT" || Convert.ToString(_tagDatatype) == "USINT")
            {
                Tagsize += 1;
            }
            else if (Convert.ToString(_tagDatatype) == "INT" || Convert.ToString(_tagDatatype) == "UINT" || Convert.ToString(_tagDatatype) == "WORD")
            {
                Tagsize += 2;
            }
            else if (Convert.ToString(_tagDatatype) == "LREAL" || Convert.ToString(_tagDatatype) == "LINT")
            {
                Tagsize += 8;
            }
            else if (Convert.ToString(_tagDatatype) == "DINT" || Convert.ToString(_tagDatatype) == "DWORD" || Convert.ToString(_tagDatatype) == "UDINT" || Convert.ToString(_tagDatatype) == "TIME" || Convert.ToString(_tagDatatype) == "REAL")
            {
                Tagsize += 4;
            }
            else if (Convert.ToString(_tagDatatype) == "STRING")
            {
                // STRING is counted at 262 bytes per tag regardless of the configured string
                // length.
                Tagsize += 262;
            }


            // The ref total is overwritten, not added to. For example, "INT" with 10 tags gives 2
            // * 10 = 20, and "STRING" with 3 tags gives 786.
            AutoaddTagtotalsize = Tagsize * AutoaddTag_No;

        }

        public int GetTagtotalSize(ref int Tagtotalsize, ArrayList Totaltag)
        {

            Tagtotalsize = 0;

            return Tagtotalsize;
        }

        private void txtBxStringLength_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises the global g_Logix flag for the length of the import delegate call and lowers it
        /// once that call returns.
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            ClassList.CommonConstants.g_Logix = true;
            _importLogixTags();
            ClassList.CommonConstants.g_Logix = false;

        }

        private void txtBxInitalValue_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Filtering is applied only when g_Support_IEC_Ladder is set. Otherwise every key reaches
        /// the tag name box.
        /// </summary>
        private void tbxAddTag_TagName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ClassList.CommonConstants.g_Support_IEC_Ladder == true)
            {
                bool flag = true;
                // Rejects printable ASCII punctuation and space: 32 to 47, 58 to 64, 91 to 94, the
                // backtick 96, and 123 to 127. Letters, digits, underscore (95) and control keys
                // below 32, such as backspace 8, pass through.
                if ((e.KeyChar >= 32 && e.KeyChar <= 47) || (e.KeyChar >= 58 && e.KeyChar <= 64) || (e.KeyChar >= 91 && e.KeyChar <= 94) || (e.KeyChar >= 123 && e.KeyChar <= 127) || e.KeyChar == 96)
                {
                    flag = false;
                }

                string InStr = new string(e.KeyChar, 1);
                // Removes any character above 0x7F. If the one-character string changes, the key
                // was non-ASCII: for example, é leaves an empty string, which differs from the
                // input, so the key is rejected.
                string OutStr = System.Text.RegularExpressions.Regex.Replace(InStr, @"[^\u0000-\u007F]", string.Empty);
                if (OutStr != InStr)
                    flag = false;

                if (flag == false)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// The flag works in reverse: it starts true, meaning reject, and each allowed key clears
        /// it. Setting Handled to true stops the key from entering the box.
        /// </summary>
        private void txtBxInitalValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For STRING the handler returns without touching Handled, so every key is accepted.
            if (cmbAddTag_RegisterCoilType.Text == "STRING")
            {
                return;
            }
            else
            {
                bool flag = true;
                if (cmbAddTag_RegisterCoilType.Text == "DINT")
                {
                    // DINT accepts digits, backspace (8) and minus (45).
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45)
                    {
                        flag = false;
                    }
                }
                else if (cmbAddTag_RegisterCoilType.Text == "REAL")
                {
                    // REAL additionally accepts the period (46), so "-1.5" can be typed.
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8 || e.KeyChar == 45 || e.KeyChar == 46)
                    {
                        flag = false;
                    }
                }
                else
                {
                    // All other types accept only digits and backspace. For example, on UINT a
                    // minus key leaves the flag true and is rejected.
                    if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8)
                    {
                        flag = false;
                    }
                }
                // Runs after the branches above, re-allowing minus for SINT and INT, which fell
                // into the digits-only branch.
                if (cmbAddTag_RegisterCoilType.Text == "SINT" || cmbAddTag_RegisterCoilType.Text == "INT")
                {
                    if (e.KeyChar == 45)
                    {
                        flag = false;
                    }
                }


                if (flag == true)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
        }


        /// <summary>
        /// The dangling else binds to the inner if. The bit-in-register option is enabled for the
        /// Reg tag type with either data block register type, disabled for other non-Bit tag types,
        /// and left as it was for Bit.
        /// </summary>
        private void EnableDisableControlsForSiemens_Profinet_EtherDriver(string pRegTagType)
        {
            if ((pRegTagType == "Data Block Word[DBx.DBWy]" || pRegTagType == "Data Block Byte[DBx.DBBy]") && _addTagTagType == "Reg")
                rbtnAddTag_CoilOrBitAddRegister.Enabled = true;
            else
                if (_addTagTagType != "Bit")
                rbtnAddTag_CoilOrBitAddRegister.Enabled = false;

            // The match is on lowercased text, and "byte" is tested first. A data block byte type
            // selects index 0 and hides the low and high byte choice, while text matching none of
            // the three leaves the selection unchanged.
            if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("byte"))
            {
                cmbAddTag_Bytes.SelectedIndex = 0;
                this.rbtnAddTag_LowByte.Visible = false;
                this.rbtnAddTag_HighByte.Visible = false;
                gbxAddTag_LowHighByte.Visible = false;
            }
            else if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("even addresses"))
                cmbAddTag_Bytes.SelectedIndex = 1;
            else if (cmbAddTag_RegisterCoilType.Text.ToLower().Contains("double word"))
                cmbAddTag_Bytes.SelectedIndex = 2;
            // The byte count combo and the auto-add check box are switched off on every call,
            // whichever branch ran.
            cmbAddTag_Bytes.Enabled = false;
            cbxAddTag_AutoAdd.Checked = false;
        }
        private void cbxTagGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private string GetTagGroupName(int pGroupID)
        {
            return "";

        }
        private void FillTagGroupList()
        {
        }
        private void chckbxTagGroup_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void TagGroup_AddGroup()
        {
        }

        /// <summary>
        /// Being static, these flags are shared by every AddTag instance and keep their values
        /// after a form closes.
        /// </summary>
        private static bool IsMWAutoadd = false;
        private static bool IsXWAutoadd = false;
        private static bool IsYWAutoadd = false;
    }
}
