/*
 * Declares four delegate types nested in UCGlobalKeys720: a callback taking a cancel-click flag,
 * two predicates taking an int group number, and a callback receiving a list of GlobalKeys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ClassList;

namespace ComponentList
{
     public partial class UCGlobalKeys720 : UserControl    
     {  
        #region Delegate Declarations
        public delegate void CancelGlobalKeysList(bool IsCancelClick);
        public delegate bool IsLoggingModeKeyTask(int piGroupNo);
        public delegate bool IsPrintingTagsPresentforGroup(int piGroupNo);
        public delegate void UCGlobalKeysList(List<GlobalKeys> pGlobalKeysList);
        #endregion Delegate Declarations
    }
}
