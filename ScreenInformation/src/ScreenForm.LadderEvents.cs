/*
 * Declares the callback hooks through which the ladder screen form hands work to code outside it,
 * such as rung line changes, operand lookup, find and replace, and tag handling. Each hook is a
 * public event paired with its own delegate type. Almost every delegate returns an int status and
 * passes any further results back through out parameters. The form owns no ladder or tag data
 * here, so every result comes from whatever handler has subscribed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ComponentList;
using ClassList;

namespace ScreenInformation
{
    public partial class ScreenForm : Form
    {
        #region Events

        /// <summary>
        /// Each event stays null until a handler subscribes, so any code that raises one must check
        /// for null first. If several handlers subscribe, the caller sees only the last handler's
        /// return value and out values.
        /// </summary>
        public event ScreenFormDeleteRungLine _screenFormDeleteRungLine ;

        public delegate int ScreenFormDeleteRungLine() ;

        public event ScreenFormGetLadderScreenInfo _screenFormGetLadderScreenInfo ;

        public delegate int ScreenFormGetLadderScreenInfo() ;

        public event ScreenFormInsertDelete _screenFormInsertDelete ;

        public delegate int ScreenFormInsertDelete(int iCaller) ;

        public event ScreenFormCopyRungLine _screenFormCopyRungLine ;

        /// <summary>
        /// A handler must assign the out list before it returns, because C# requires every out
        /// parameter to be set.
        /// </summary>
        public delegate int ScreenFormCopyRungLine(out clsNetworkInformationList pNetworkInformationList) ;

        public event ScreenFormRefreshCommunicationTagList _screenFormRefreshCommunicationTagList ;

        public delegate int ScreenFormRefreshCommunicationTagList() ;

        public event ScreenFormIsPointInObject _screenFormIsPointInObject ;

        /// <summary>
        /// The result comes back in two parts: the int status is the return value, and the hit is
        /// reported through lngCaller.
        /// </summary>
        public delegate int ScreenFormIsPointInObject(System.Drawing.Point pPoint, out int lngCaller) ;

        public event ScreenFormIsPointInOperandAddress _screenFormIsPointInOperandAddress ;

        /// <summary>
        /// This extends the point test with an out operand index, a long, which is the same type
        /// GetOperandInfo takes as input.
        /// </summary>
        public delegate int ScreenFormIsPointInOperandAddress(System.Drawing.Point pPoint, out long pOperandIndex, out int lngCaller) ;

        public event ScreenFormUpdateOperandAddress _screenFormUpdateOperandAddress ;

        public delegate int ScreenFormUpdateOperandAddress(string pstNewOperandName) ;

        public event GetOperandInfo _getOperandInfo ;

        public delegate int GetOperandInfo(long pOperandIndex, out clsOperandInformation pOperandInformation) ;

        public event GetOperandRectList _getOperandRectList ;

        public delegate int GetOperandRectList(clsOperandInformation pOperandInformation, out List<RectangleF> prectOperandrect_List) ;

        public event IsOperandSupportedForInstruction _isOperandSupportedForInstruction;

        /// <summary>
        /// The support answer comes back through iSupported, separate from the returned int. A
        /// caller must therefore read both values.
        /// </summary>
        public delegate int IsOperandSupportedForInstruction(
            string psTag_Name,
            string psTag_Data_Type,
            string psTag_Address,
            string psTag_Comments,
            string psInstructionName,
            out int iSupported);

        public event ScreenFormProcessShortCut _screenFormProcessShortCut ;

        public delegate int ScreenFormProcessShortCut(out clsOperandInformation pOperandInformation) ;

        public event ScreenFormFindString _screenFormFindString ;

        public delegate int ScreenFormFindString() ;

        public event GetMatching_OperandInfoList _getMatching_OperandInfoList ;

        public delegate int GetMatching_OperandInfoList(string pstOld_Name, out List<clsOperandInformation> pOperandInformation_List) ;

        public event ReplaceString _replaceString ;

        public delegate int ReplaceString(out int pintLength, out int pintErrorCount, out string pstError_List) ;

        public event AddNewTag _addNewTag ;

        /// <summary>
        /// This is the only delegate here that returns long instead of int, so a handler cannot be
        /// shared with the int-returning hooks.
        /// </summary>
        public delegate long AddNewTag(string pstTagName, string pstTag_Data_Type, string pstTag_Comments) ;

        public event IsAddressValid _isAddressValid ;

        public delegate int IsAddressValid(string pstTagName, out int pintAddressMatched) ;

        public event IsTagNameDefined _isTagNameDefined ;

        /// <summary>
        /// Whether the tag exists comes back through the out bool, not through the return value.
        /// </summary>
        public delegate int IsTagNameDefined(string pstTag_Name, out bool pblnTagExists) ;

        public event ReplaceTagName _replaceTagName ;

        public delegate int ReplaceTagName(clsOperandInformation pOperandInformation, string pstNew_Tag_Name) ;

        public event GetOperandAddressList _getOperandAddressList ;

        public delegate int GetOperandAddressList(string pstOperand_Name, out string pstOperand_Address) ;

        public event GetOperandNameList _getOperandNameList ;

        public delegate int GetOperandNameList(string pstOperand_Address, out string pstOperand_Name) ;

        public event GetInstructionList _getInstructionList ;

        /// <summary>
        /// The caller supplies and keeps owning the list, and a handler works on that same
        /// instance. GetAddressList below follows the same pattern.
        /// </summary>
        public delegate int GetInstructionList(List<string> pInstruction_List) ;

        public event GetAddressList _getAddressList ;

        public delegate int GetAddressList(List<string> pAddress_List) ;

        public event ShowFindinstruction _showFindinstruction ;

        public delegate int ShowFindinstruction(out int pintFind_instruction_Status) ;

        public event UnSelectAll _unSelectAll ;

        public delegate int UnSelectAll() ;

        public event InsertContact _insertContact ;

        public delegate int InsertContact(int piInstructionPosition, string pstTagName_Address, string pstContact_Data_Type) ;

        public event GetCurrentProjectPath _getCurrentProjectPath ;

        public delegate int GetCurrentProjectPath(out string pstProject_File_Folder) ;

        public event RefreshErrorListBox _refreshErrorListBox ;

        public delegate int RefreshErrorListBox() ;

        public event AddstTag _addstTag ;

        /// <summary>
        /// Unlike AddNewTag, this hook takes no comments string and returns an int.
        /// </summary>
        public delegate int AddstTag(string string_Tag_Name, string string_Data_Type) ;

        #endregion Events
    }
}
