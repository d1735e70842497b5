/*
 * Exposes the task-editing control's state as plain get/set properties. It also supplies the
 * helpers that turn stored task entries and the wait-task input fields into display text and
 * numeric values. Task entries are read by index from TaskManager.TaskManagerTasks and matched
 * against the control's tag lists by ID or by name, and every tag list entry is cast to
 * CommonConstants.Prizm3TagStructure. The compatibility checks decide whether two tags may be
 * paired for a task by comparing tag types, byte counts or IEC data type names. The data-type
 * combo box handler resizes and resets the operand text box, and the constant getters read the
 * same combo text, so the box is parsed in the format the handler prepared it for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Windows.Forms; 
using Microsoft.VisualBasic;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

//Included for using classes
using ClassList;

namespace ComponentList
{
	public partial class TasksControl : System.Windows.Forms.UserControl
    {
        #region PUBLIC PROPERTIES

        /// <summary>
        /// Returns and replaces the list object itself, so callers that add or remove IDs change
        /// the control's own list. TempBeforeShowingTaskIDList reads and writes this same field.
        /// </summary>
        public System.Collections.Generic.List <int> BeforeShowingTaskIDList
        {
            get 
            {
                return _stlBeforeShowingTaskIDList;
            }
            set 
            {
                _stlBeforeShowingTaskIDList = value;
            }
        }

        /// <summary>
        /// Backed by the same field as TempWhileShowingTaskIDList, so assigning through either name
        /// replaces the list seen by both.
        /// </summary>
        public System.Collections.Generic.List <int> WhileShowingTaskIDList
        {
            get 
            {
                return _stlWhileShowingTaskIDList;
            }
            set 
            {
                _stlWhileShowingTaskIDList = value;
            }
        }

        /// <summary>
        /// Shares _stlAfterHidingTaskIDList with TempAfterHidingTaskIDList, so the two names never
        /// hold different lists.
        /// </summary>
        public System.Collections.Generic.List <int> AfterHidingTaskIDList
        {
            get 
            {
                return _stlAfterHidingTaskIDList;
            }
            set 
            {
                _stlAfterHidingTaskIDList = value;
            }
        }

        /// <summary>
        /// Reads and writes _stlBeforeShowingTaskIDList, the same field as BeforeShowingTaskIDList,
        /// so a list set here is exactly what BeforeShowingTaskIDList returns.
        /// </summary>
        public System.Collections.Generic.List<int> TempBeforeShowingTaskIDList
        {
            get
            {
                return _stlBeforeShowingTaskIDList;
            }
            set
            {
                _stlBeforeShowingTaskIDList = value;
            }
        }

        /// <summary>
        /// Same field as WhileShowingTaskIDList. There is no separate working copy behind this
        /// name.
        /// </summary>
        public System.Collections.Generic.List<int> TempWhileShowingTaskIDList
        {
            get
            {
                return _stlWhileShowingTaskIDList;
            }
            set
            {
                _stlWhileShowingTaskIDList = value;
            }
        }

        /// <summary>
        /// Same field as AfterHidingTaskIDList. Setting it here also replaces the list returned
        /// there.
        /// </summary>
        public System.Collections.Generic.List<int> TempAfterHidingTaskIDList
        {
            get
            {
                return _stlAfterHidingTaskIDList;
            }
            set
            {
                _stlAfterHidingTaskIDList = value;
            }
        }

        /// <summary>
        /// Screen numbers that GetGotoTaskInformation scans. Each entry is converted with
        /// Convert.ToUInt16 there, so entries must lie between 0 and 65535 or that scan throws
        /// OverflowException.
        /// </summary>
        public System.Collections.Generic.List<int> ScreenNumbersList
        {
            get
            {
                return _stlScreenNumbersList;
            }
            set
            {
                _stlScreenNumbersList = value;
            }
        }

        /// <summary>
        /// Returns and replaces the list reference directly, with no copying or null check.
        /// </summary>
        public System.Collections.Generic.List<string> ScreenNamesList
        {
            get
            {
                return _stlScreenNamesList;
            }
            set
            {
                _stlScreenNamesList = value;
            }
        }

        
        /// <summary>
        /// Stored in _stlOK with no side effects on get or set.
        /// </summary>
        public bool OK
        {
            get 
            {
                return _stlOK;
            }
            set 
            {
                _stlOK = value;
            }
        }

        /// <summary>
        /// Backed by _stlRegTagInformationList. The compatibility checks below read
        /// _stlRegRWBitTaskInfoList, _stlRegBitTaskInfoList and _stlRegPrizmPLCTaskInfoList
        /// instead, not this list.
        /// </summary>
        public System.Collections.ArrayList RegisterTagInformationList
        {
            get
            {
                return _stlRegTagInformationList;
            }
            set
            {
                _stlRegTagInformationList = value;
            }
        }

        /// <summary>
        /// Unlike the Temp task ID lists, this property has its own field,
        /// _tempRegTagInformationList, so it can hold a different list from
        /// RegisterTagInformationList.
        /// </summary>
        public System.Collections.ArrayList TempRegisterTagInformationList
        {
            get
            {
                return _tempRegTagInformationList;
            }
            set
            {
                _tempRegTagInformationList = value;
            }
        }

        /// <summary>
        /// GetBitTagAddress indexes this list with a position found in BitTagIDList, so the two are
        /// read as parallel lists: the ID at position i belongs to the tag at position i.
        /// </summary>
        public System.Collections.ArrayList BitTagInformationList
        {
            get 
            {
                return _stlBitTagInformationList;
            }
            set 
            {
                _stlBitTagInformationList =value;
            }
        }

        public System.Collections.ArrayList InternalBitTagInformationList
        {
            get
            {
                return _stlInternalBitTagInformationList;
            }
            set
            {
                _stlInternalBitTagInformationList = value;
            }
        }

        public System.Collections.ArrayList InternalBitTagIDList
        {
            get
            {
                return _stlInternalBitTagIDList;
            }
            set
            {
                _stlInternalBitTagIDList = value;
            }
        }

        public System.Collections.ArrayList InternalTwoByteTagInformationList
        {
            get
            {
                return _stlInternalTwoByteTagInformationList;
            }
            set
            {
                _stlInternalTwoByteTagInformationList = value;
            }
        }

        public System.Collections.ArrayList InternalTwoByteTagIDList
        {
            get
            {
                return _stlInternalTwoByteTagIDList;
            }
            set
            {
                _stlInternalTwoByteTagIDList = value;
            }
        }

        public System.Collections.ArrayList RegisterTagIDList
        {
            get
            {
                return _stlRegTagIDList;
            }
            set
            {
                _stlRegTagIDList = value;
            }
        }

        /// <summary>
        /// GetBitTagAddress converts each entry with Convert.ToInt32 and compares it with a task's
        /// Tag1. The matching position then indexes BitTagInformationList.
        /// </summary>
        public System.Collections.ArrayList BitTagIDList
        {
            get
            {
                return _stlBitTagIDList;
            }
            set
            {
                _stlBitTagIDList = value;
            }
        }
        

        public System.Collections.ArrayList BlockNameList
        {
            get
            {
                return _stlBlockNameList;
            }
            set
            {
                _stlBlockNameList = value;
            }
        }

         public System.Collections.ArrayList BlockDescList
        {
            get
            {
                return _stlBlockDescList;
            }
            set
            {
                _stlBlockDescList = value;
            }
        }

        /// <summary>
        /// Holds whatever editor service the caller assigns. Get and set only store and return it,
        /// with no null check.
        /// </summary>
        public System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService
        {
            get
            {
                return _stlWinFormEdService;
            }
            set
            {
                _stlWinFormEdService = value;
            }
        }

        /// <summary>
        /// Stored in iSelScreenNo without any range check.
        /// </summary>
        public int SelScreenNo
        {
            get 
            {
                return iSelScreenNo;
            }
            set 
            {
                iSelScreenNo = value;
            }
        }


        /// <summary>
        /// Stored in iProductID; the accessors do nothing else.
        /// </summary>
        public int SelProductID
        {
            get
            {
                return iProductID;
            }
            set
            {
                iProductID = value;
            }
        }

        #endregion

        #region Wait Task Functions


        /// <summary>
        /// Finds the bit tag whose ID in BitTagIDList equals the Tag1 of the task at pIndex in
        /// TaskManager.TaskManagerTasks. It returns that tag's _TagName from BitTagInformationList
        /// at the same position, whatever the tag's type.
        /// </summary>
        private string GetBitTagAddress(int pIndex)
        {
            string strBitNumber = "";
            int iBitTagIndex = 0;
                            
            
            //Find the tag details
           iBitTagIndex = 0;
           // Linear scan. After break, the variable holds the first matching position; if no ID
           // matches, the loop ends with it equal to Count.
           for (; iBitTagIndex < BitTagIDList.Count; iBitTagIndex++)
           {
               if (Convert.ToInt32(BitTagIDList[iBitTagIndex]) == TaskManager.TaskManagerTasks[pIndex].Tag1)
						break;
           }
           // An unknown Tag1 falls back to position 0, so it yields the first bit tag's name. For
           // example, with IDs [5, 9] and Tag1 9 the position is 1; with Tag1 7 the loop ends at 2
           // and position 0 is used.
           if (iBitTagIndex >= BitTagIDList.Count)
               iBitTagIndex = 0;
           
            if (!(BitTagInformationList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagAddress.Contains("_"))            
                    {
                        if ((BitTagInformationList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._BitNumber.ToString().Length==1)                        
                            strBitNumber = "_0" + (BitTagInformationList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
                        else
                            strBitNumber = "_" + (BitTagInformationList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
                    }

            if ((BitTagInformationList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG))
                return (BitTagInformationList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagName;
            else
                return (BitTagInformationList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagName;

        }

        
        /// <summary>
        /// Returns the ScreenNumber stored on the task at pTaskIndex, whether or not
        /// ScreenNumbersList contains that screen. Every list entry visited goes through
        /// Convert.ToUInt16, so a negative or too-large entry raises OverflowException before the
        /// value is returned.
        /// </summary>
        private UInt16 GetGotoTaskInformation(int pTaskIndex)
        {
            for (int iIndex = 0; iIndex < ScreenNumbersList.Count; iIndex++)
            {
                if (Convert.ToUInt16(ScreenNumbersList[iIndex]) == TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber)
                    break;
            }

            return TaskManager.TaskManagerTasks[pTaskIndex].ScreenNumber;
                             
        }
        /// <summary>
        /// Looks up pTagName by exact, case-sensitive equality against the _TagName of each entry
        /// in pTagInfoList. It returns the matching entry's _TagName, which for a found tag is the
        /// same text that was passed in.
        /// </summary>
        private string GetTagAddress(ArrayList pTagInfoList,string pTagName)
        {
            string strBitNumber = "";
            int iTagInfoIndex = 0;
            
            // The for-initializer resets the index declared above. Break leaves it on the first
            // match, so when names repeat, the earliest entry wins.
            for (iTagInfoIndex = 0; iTagInfoIndex < pTagInfoList.Count; iTagInfoIndex++)
            {
                if ((pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagName ==  pTagName)                
						break;                
            }

            if (!(pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagAddress.Contains("_"))
            {
                if ((pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._BitNumber.ToString().Length==1)                
                    strBitNumber = "_0" + (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
                else
                    strBitNumber = "_" + (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
            }

            if ((pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG))
                return (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagName;
            else
                return (pTagInfoList[iTagInfoIndex] as CommonConstants.Prizm3TagStructure)._TagName;

                       
        }

        /// <summary>
        /// Text of the DelayValue field of the task at pIndex, produced by Convert.ToString. pIndex
        /// must be a valid position in TaskManager.TaskManagerTasks.
        /// </summary>
        private string GetDelayValue(int pIndex)
        {
            return Convert.ToString(TaskManager.TaskManagerTasks[pIndex].DelayValue);
        }

        /// <summary>
        /// Maps the stored comparison code of a register wait task to its localized label from
        /// _stlResource; for example, the EQ code gives the text stored under strEqualTo. A code
        /// outside the six REG_TAG_OPERATIONTYPE cases leaves the result as string.Empty, and
        /// ResourceManager.GetString returns null for a key the resources lack.
        /// </summary>
        private string GetWaitRegOperationType(int pIndex)
        {
           string wRegOperationType = string.Empty;
           // Each case casts its enum member to byte so it can be compared with the task's
           // OperationType byte.
           switch(TaskManager.TaskManagerTasks[pIndex].OperationType)
           {
               case (byte)(CommonConstants.REG_TAG_OPERATIONTYPE.EQ) :
                   wRegOperationType = _stlResource.GetString("strEqualTo");
                   break;
               case (byte)(CommonConstants.REG_TAG_OPERATIONTYPE.NE) :                
                   wRegOperationType = _stlResource.GetString("strNotEqualTo");
                   break;
               case (byte)(CommonConstants.REG_TAG_OPERATIONTYPE.GT):                
                   wRegOperationType = _stlResource.GetString("strGreaterThan");                
                   break;
               case (byte)(CommonConstants.REG_TAG_OPERATIONTYPE.GTE):                
                   wRegOperationType = _stlResource.GetString("strGreaterThanEqualTo");
                   break;
               case (byte)(CommonConstants.REG_TAG_OPERATIONTYPE.LT):                
                   wRegOperationType = _stlResource.GetString("strLessThan");
                   break;
               case (byte)(CommonConstants.REG_TAG_OPERATIONTYPE.LTE):                
                   wRegOperationType = _stlResource.GetString("strLessThanEqualTo");
                   break;
           }

           return wRegOperationType;
        }

        /// <summary>
        /// Same search as GetBitTagAddress, but the ID is passed in directly. The lookup runs over
        /// _stlRegBitTaskIDList and _stlRegBitTaskInfoList, read as parallel lists, and returns the
        /// _TagName at the matched position for any tag type.
        /// </summary>
        private string GetRegBitTagAddress(int pTagID)
        {
            string strBitNumber = "";
            int iBitTagIndex = 0;

           
            //Find the tag details
           iBitTagIndex = 0;
           for (; iBitTagIndex < _stlRegBitTaskIDList.Count; iBitTagIndex++)
           {
               if (Convert.ToInt32(_stlRegBitTaskIDList[iBitTagIndex]) == pTagID)
						break;
           }
           // An ID not in the list falls back to position 0. For example, with IDs [3, 8] and
           // pTagID 8 the position is 1; with pTagID 4 the loop ends at 2 and position 0 is used.
           if (iBitTagIndex >= _stlRegBitTaskIDList.Count)
               iBitTagIndex = 0;
          
            if (!(_stlRegBitTaskInfoList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagAddress.Contains("_"))
            {
                if ((_stlRegBitTaskInfoList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._BitNumber.ToString().Length == 1)
                    strBitNumber = "_0" + (_stlRegBitTaskInfoList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
                else
                    strBitNumber = "_" + (_stlRegBitTaskInfoList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._BitNumber;
            }

            if ((_stlRegBitTaskInfoList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG))
                return (_stlRegBitTaskInfoList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagName;
            else
                return (_stlRegBitTaskInfoList[iBitTagIndex] as CommonConstants.Prizm3TagStructure)._TagName;
 
        }

        /// <summary>
        /// Localized label for a bit wait task's condition: the TRUE code maps to strCoilOn and the
        /// FALSE code to strCoilOff. Any other OperationType gives string.Empty.
        /// </summary>
        private string GetWaitBitOperationType(int pIndex)
        {
            string wRegOperationType = string.Empty;
            switch (TaskManager.TaskManagerTasks[pIndex].OperationType)
            {
                case (byte)(CommonConstants.COIL_TAG_OPERATIONTYPE.TRUE):
                    wRegOperationType = _stlResource.GetString("strCoilOn");
                    break;
                case (byte)(CommonConstants.COIL_TAG_OPERATIONTYPE.FALSE):
                    wRegOperationType = _stlResource.GetString("strCoilOff");
                    break;
            }

            return wRegOperationType;

        }

        /// <summary>
        /// Reads the operand text box as a signed 32-bit value only when the data type combo shows
        /// the Signed or BCD label; any other selection returns 0 without reading the box.
        /// Convert.ToInt32 throws FormatException on empty or non-numeric text and
        /// OverflowException outside the Int32 range.
        /// </summary>
        private Int32 GetSignedConstantValueForWaitTask()
        {
            Int32 wVal = 0;
            string currDataTypeSel = cmbTasksList_WaitDataType.Text;

            if (currDataTypeSel == _stlResource.GetString("strSigned"))
            {
                // Besides avoiding a FormatException, this writes back to the control. Calling the
                // getter therefore changes the visible text from a lone minus sign to 0.
                if (tbxTaskList_WaitOperandNumber.Text == "-") //To handle the special case where user will just enter -
                    tbxTaskList_WaitOperandNumber.Text = "0";

                wVal = Convert.ToInt32(tbxTaskList_WaitOperandNumber.Text);
            }
            else if (currDataTypeSel == _stlResource.GetString("strBCD"))
            {
                // BCD text is parsed as decimal here, so "1234" gives 1234.
                // GetUnsignedConstantValueForWaitTask parses the same text in base 16 and gives
                // 4660.
                wVal = Convert.ToInt32(tbxTaskList_WaitOperandNumber.Text);
            }

            return wVal;
        }

        /// <summary>
        /// Translates the combo box label into the byte code of the matching DataType member by
        /// comparing it with each localized label in turn. The comparison is exact, and a selection
        /// matching none of the five labels returns 0.
        /// </summary>
        private Byte GetDatatypeForWaitTask()
        {
            Byte wBytVal = 0;
            string currDataTypeSel = cmbTasksList_WaitDataType.Text;

            if (currDataTypeSel == _stlResource.GetString("strUnsigned"))
            {
                wBytVal = Convert.ToByte(DataType.UNSIGNED);
            }
            else if (currDataTypeSel == _stlResource.GetString("strHexadecimal"))
            {
                wBytVal = Convert.ToByte(DataType.HEXA);
            }
            else if (currDataTypeSel == _stlResource.GetString("strSigned"))
            {
                wBytVal = Convert.ToByte(DataType.SIGNED);
            }
            else if (currDataTypeSel == _stlResource.GetString("strBCD"))
            {
                wBytVal = Convert.ToByte(DataType.BCD);
            }
            else if (currDataTypeSel == _stlResource.GetString("strFloat"))
            {
                wBytVal = Convert.ToByte(DataType.FLOAT);
            }

            return wBytVal;
        }

        /// <summary>
        /// Parses the operand text as an unsigned 32-bit value in the base implied by the selected
        /// data type: Unsigned in base 10, Hexadecimal and BCD in base 16, Binary in base 2. Other
        /// selections, such as Signed or Float, return 0. Digits invalid for the base throw
        /// FormatException, and values above UInt32.MaxValue throw OverflowException.
        /// </summary>
        private UInt32 GetUnsignedConstantValueForWaitTask()
        {
            UInt32 wVal = 0;
            string currDataTypeSel = cmbTasksList_WaitDataType.Text;

            if (currDataTypeSel == _stlResource.GetString("strUnsigned"))
            {
                wVal = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text);
            }
            else if (currDataTypeSel == _stlResource.GetString("strHexadecimal"))
            {
                // Base-16 parse: "1A" gives 26 and "FFFFFFFF" gives 4294967295.
                wVal = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text, 16);
            }
            else if (currDataTypeSel == _stlResource.GetString("strBinary"))
            {
                // Base-2 parse: "101" gives 5. The combo handler limits the box to at most 16
                // digits for this type.
                wVal = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text, 2);
            }

            else if (currDataTypeSel == _stlResource.GetString("strBCD"))
            {
                // BCD digits are read as hex, so each decimal digit keeps its own nibble: "0025"
                // gives 0x25, which is 37.
                wVal = Convert.ToUInt32(tbxTaskList_WaitOperandNumber.Text, 16);
            }

            return wVal;
        }

        /// <summary>
        /// Looks up both tag IDs in _stlRegRWBitTaskInfoList and reports whether they belong to the
        /// same family. The pair passes when both sides are a write coil tag or a bit tag in any
        /// mix, or when both are write register tags. Any other combination, such as a register
        /// paired with a bit, returns false.
        /// </summary>
        private bool IsTagTypeSame(int piTagAId, int piTagBId )
        {
            Byte TagAType =0;
            bool TagAFound=false;
            Byte TagBType =0;
            bool TagBFound=false;

            // One pass fills both types and stops once both IDs have been seen. Passing the same
            // ID twice sets both types from one entry, and an ID that is never found leaves its
            // type at 0.
            for (int iIndex = 0; iIndex < _stlRegRWBitTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID== piTagAId)
                {
                    TagAType = (_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;
                    TagAFound =true;
                }
                if ((_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID== piTagBId)
                {
                    TagBType = (_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;
                    TagBFound =true;
                }

                if (TagAFound && TagBFound)
                    break;
            }

            // Coil-write and bit tags are interchangeable here: a TASK_COIL_TAG_W paired with a
            // TASK_BIT_TAG returns true.
            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) || (TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                  if ((TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) ||   (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                     return true;
            // Registers only match other write registers; TASK_REG_TAG_W paired with
            // TASK_COIL_TAG_W falls through to false.
            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)) && (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)))
                 return true;
            
            return false;
        }

        /// <summary>
        /// Applies the same family rules as IsTagTypeSame, but the two IDs come from different
        /// lists. The first is looked up in _stlRegRWBitTaskInfoList and the second in
        /// _stlRegBitTaskInfoList. Each search stops at the first entry with the ID, and an ID
        /// missing from its list leaves that type at 0.
        /// </summary>
        private bool IsCopyTagTypeSame(int piTagAId, int piTagBId)
        {
            Byte TagAType = 0;
            Byte TagBType = 0;
           
            int iIndex = 0;

            for (iIndex = 0; iIndex < _stlRegRWBitTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagAId)
                {
                    TagAType = (_stlRegRWBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;                   
                    break;
                }
             }

            for (iIndex = 0; iIndex < _stlRegBitTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagBId)
                {
                    TagBType = (_stlRegBitTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagType;
                    break;
                }
            }

            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) || (TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                if ((TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_COIL_TAG_W)) || (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_BIT_TAG)))
                    return true;
            if ((TagAType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)) && (TagBType == (byte)(CommonConstants.PRIZM3_TAGTYPE.TASK_REG_TAG_W)))
                return true;

            return false;
        }

        /// <summary>
        /// Decides whether two tags may be paired in a block copy. Tags with _NodeID 0 are treated
        /// as library tags and described by their _StratonDataType name, while every other tag is
        /// described by its _NoOfBytes. The pair passes when both describe the same width: 1, 2, 4
        /// or 8 bytes, or a type name from the group of that width.
        /// </summary>
        private bool IsTagTypeSameForBlockCopy(int piTagAId, int piTagBId)
        {
            // Without IEC ladder support, no width check is made and every pair is accepted.
            if(CommonConstants.g_Support_IEC_Ladder == false)
                return true;

            Byte TagAType = 0;
            bool TagAFound = false;
            Byte TagBType = 0;
            bool TagBFound = false;

            string DataTypeA = "";
            string DataTypeB = "";
            bool isLibrary1_A = false;
            bool isLibrary1_B = false;

            // Width groups used when both tags are library tags: BYTE/SINT/USINT for 1 byte,
            // WORD/INT/UINT for 2, DWORD/DINT/UDINT/REAL/TIME for 4, and LREAL for 8. The mixed
            // cases below repeat these groups as literal comparisons, so a change here must be
            // made there too.
            List <string> lstDataTypeBYTE, lstDataTypeWORD, lstDataTypeDWORD, lstDataTypeLWORD;  

            lstDataTypeBYTE = new List<string>(new string[]{"BYTE","SINT","USINT"});
            lstDataTypeWORD = new List<string>(new string[]{"WORD","INT","UINT"});
            lstDataTypeDWORD = new List<string>(new string[]{"DWORD","DINT","UDINT","REAL","TIME"});
            lstDataTypeLWORD = new List<string>(new string[]{"LREAL"});

            // Single pass over _stlRegPrizmPLCTaskInfoList that ends early once both IDs are
            // found. A tag that is not found keeps an empty type name and a byte count of 0.
            for (int iIndex = 0; iIndex < _stlRegPrizmPLCTaskInfoList.Count; iIndex++)
            {
                if ((_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagAId)
                {
                    // A library tag records its type name and leaves TagAType at 0. A non-library
                    // tag stores its _NoOfBytes value in TagAType.
                    if (CommonConstants.g_Support_IEC_Ladder && (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NodeID == 0)
                    {
                        isLibrary1_A = true;
                        DataTypeA = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._StratonDataType;
                    }
                    else
                        TagAType = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NoOfBytes;
                    TagAFound = true;
                }
                if ((_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._TagTagID == piTagBId)
                {
                    if (CommonConstants.g_Support_IEC_Ladder && (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NodeID == 0)
                    {                                               
                        isLibrary1_B = true;
                        DataTypeB = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._StratonDataType;
                    }
                    else
                    TagBType = (_stlRegPrizmPLCTaskInfoList[iIndex] as CommonConstants.Prizm3TagStructure)._NoOfBytes;
                    TagBFound = true;
                }

                if (TagAFound && TagBFound)
                    break;
            }

            int wByteCount;
            // Library tag A against plain tag B: B's byte count selects the group that A's type
            // name must belong to. For example, if A is INT and B has 2 bytes, case 2 matches and
            // the result is true; if B had 4 bytes, case 4 rejects INT and the method returns
            // false.
            if (isLibrary1_A && !isLibrary1_B)
            {
                wByteCount = TagBType;
                switch (wByteCount)
                {
                    case 1:
                        if (DataTypeA == "BYTE" || DataTypeA == "SINT" || DataTypeA == "USINT")
                            return true;
                        break;

                    case 2:
                        if (DataTypeA == "WORD" || DataTypeA == "INT" || DataTypeA == "UINT")
                            return true;
                        break;

                    case 4:
                        if (DataTypeA == "DWORD" || DataTypeA == "DINT" || DataTypeA == "UDINT" || DataTypeA == "REAL" || DataTypeA == "TIME")
                            return true;
                        break;

                    case 8:
                        if (DataTypeA == "LREAL") 
                            return true;
                        break;

                    default:
                        break;
                }                   
                
                // Byte counts other than 1, 2, 4 and 8 reach the default case and fail in this
                // branch.
                return false;
            }
            else if (!isLibrary1_A && isLibrary1_B)
            {
                // Mirror of the branch above with the roles swapped: A's byte count is checked
                // against B's type name.
                wByteCount = TagAType;
                switch (wByteCount)
                {
                    case 1:
                        if (DataTypeB == "BYTE" || DataTypeB == "SINT" || DataTypeB == "USINT")
                            return true;
                        break;

                    case 2:
                        if (DataTypeB == "WORD" || DataTypeB == "INT" || DataTypeB == "UINT")
                            return true;
                        break;

                    case 4:
                        if (DataTypeB == "DWORD" || DataTypeB == "DINT" || DataTypeB == "UDINT" || DataTypeB == "REAL" || DataTypeB == "TIME")
                            return true;
                        break;

                    case 8:
                        if (DataTypeB == "LREAL") 
                            return true;
                        break;

                    default:
                        break;
                }

                return false;
            }
            else if (isLibrary1_A && isLibrary1_B)
            {
                // Both are library tags: A's name picks a group, and B must be in the same one.
                // SINT with BYTE or REAL with DINT passes, but INT with DINT does not. A name in
                // no group, such as an empty string, falls through to false.
                if (lstDataTypeBYTE.Contains(DataTypeA))
                {
                    if (lstDataTypeBYTE.Contains(DataTypeB))
                        return true;
                }
                else if (lstDataTypeWORD.Contains(DataTypeA))
                {
                    if (lstDataTypeWORD.Contains(DataTypeB))
                        return true;
                }
                else if (lstDataTypeDWORD.Contains(DataTypeA))
                {
                    if (lstDataTypeDWORD.Contains(DataTypeB))
                        return true;
                }
                else if (lstDataTypeLWORD.Contains(DataTypeA))
                {
                    if (lstDataTypeLWORD.Contains(DataTypeB))
                        return true;
                }

                return false;
            }
            else
            {
                 // Neither is a library tag, so the raw byte counts must be equal: 2 and 2 pass, 2
                 // and 4 fail.
                 if (TagAType == TagBType)
                    return true;                
                
                return false;
            }
        }
        #endregion

        #region Block Copy SR Screen Events

        /// <summary>
        /// The edit button is enabled only while at least one block description row is selected, so
        /// it cannot be pressed without a selected row.
        /// </summary>
        private void lvTasksList_BlockDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvTasksList_BlockDesc.SelectedItems.Count > 0)
                btnTasksList_ExecuteEditBlock.Enabled = true;
            else
                btnTasksList_ExecuteEditBlock.Enabled = false;
        }

        /// <summary>
        /// Repeats the same check on click, keeping the button state in step even when a click does
        /// not change the selection.
        /// </summary>
        private void lvTasksList_BlockDesc_Click(object sender, EventArgs e)
        {
            if (lvTasksList_BlockDesc.SelectedItems.Count > 0)
                btnTasksList_ExecuteEditBlock.Enabled = true;
            else
                btnTasksList_ExecuteEditBlock.Enabled = false;
        }

        private void lvTasksList_BlockDesc_Leave(object sender, EventArgs e)
        {
        }

        #endregion


        /// <summary>
        /// Reconfigures the wait operand text box whenever the data type changes. It remembers the
        /// new label in strCurrWaitDataTypeSel and clears the box. It then sets the hint label,
        /// MaxLength and a starting value of "0" from the selected type and the value GetTypeOfTag
        /// returns for strTag. The values 4 and 1 get their own limits, and any other value takes
        /// the last branch. A selection matching no label leaves the box empty.
        /// </summary>
        private void cmbTasksList_WaitDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            strCurrWaitDataTypeSel = cmbTasksList_WaitDataType.Text;
            tbxTaskList_WaitOperandNumber.Text = "";
            Byte byTypeOfTag = 0;
            byTypeOfTag = this.GetTypeOfTag(strTag);
            // Unsigned limits follow the decimal digit count: 10 characters fit 4294967295, 3 fit
            // 255 and 5 fit 65535.
            if (strCurrWaitDataTypeSel == _stlResource.GetString("strUnsigned"))
            {
                if (byTypeOfTag == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strUnsignedValFor4ByteTag");
                    tbxTaskList_WaitOperandNumber.MaxLength = 10;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                else if (byTypeOfTag == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteUnsigned");
                    tbxTaskList_WaitOperandNumber.MaxLength = 3;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strUnsignedVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 5;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }


            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strSigned"))
            {
                // Signed limits: 4 characters fit -128 and 6 fit -32768, while the 4-byte case is
                // limited to 10 characters.
                if (byTypeOfTag == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strSignedValFor4ByteTag");
                    tbxTaskList_WaitOperandNumber.MaxLength = 10;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                else if (byTypeOfTag == 1)
                {

                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneBytesigned");
                    tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    tbxTaskList_WaitOperandNumber.Text = "0";

                }

                else
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strSignedVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 6;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }


            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strHexadecimal"))
            {
                // Hex limits are two characters per byte (8, 2 and 4). Upper casing is switched on
                // so typed letters appear as A to F.
                if (byTypeOfTag == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text =_stlResource.GetString("strHexadecimalValFor4ByteTag");
                    tbxTaskList_WaitOperandNumber.MaxLength = 8;
                    tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                else if (byTypeOfTag == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteHexadecimal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 2;
                    tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                else
                {
                    lblTaskList_WaitMaxValOperand.Text= _stlResource.GetString("strHexadecimalVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    tbxTaskList_WaitOperandNumber.CharacterCasing = CharacterCasing.Upper;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                

            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strBCD"))
            {
                // BCD uses the same lengths as hex because GetUnsignedConstantValueForWaitTask
                // parses BCD text in base 16.
                if (byTypeOfTag == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strBCDValFor4ByteTag");
                    tbxTaskList_WaitOperandNumber.Text = "0";
                    tbxTaskList_WaitOperandNumber.MaxLength = 8;
                }

                else if (byTypeOfTag == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strOneByteBCD");
                    tbxTaskList_WaitOperandNumber.MaxLength = 2;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                else
                {
                    lblTaskList_WaitMaxValOperand.Text = _stlResource.GetString("strBCDVal");
                    tbxTaskList_WaitOperandNumber.MaxLength = 4;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

              
            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strBinary"))
            {

                // Binary input allows 16 digits for the 4-byte and last branches and 8 for the
                // 1-byte branch. These hint texts are literals rather than resource strings.
                if (byTypeOfTag == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = "[Max 16 Bits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 16;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                else if (byTypeOfTag == 1)
                {
                    lblTaskList_WaitMaxValOperand.Text ="[8 Bits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 8;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                else
                {
                    lblTaskList_WaitMaxValOperand.Text ="[Max 16 Bits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 16;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }

                
            }
            else if (strCurrWaitDataTypeSel == _stlResource.GetString("strFloat"))
            {
                // Float accepts up to 9 characters whatever GetTypeOfTag returned, so both
                // branches set the same limit and hint.
                if (byTypeOfTag == 4)
                {
                    lblTaskList_WaitMaxValOperand.Text = "[Max 9 Digits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 9;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
                else
                {
                    lblTaskList_WaitMaxValOperand.Text = "[Max 9 Digits]";
                    tbxTaskList_WaitOperandNumber.MaxLength = 9;
                    tbxTaskList_WaitOperandNumber.Text = "0";
                }
            }
            
        }
   }
}
