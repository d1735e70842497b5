/*
 * Declares delegate types nested in the partial UCLocalKeys control: one passes a list of
 * ClassList.GlobalKeys, one passes a cancel flag, and two answer yes or no for a group number.
 */
namespace ComponentList
{

    public partial class UCLocalKeys : System.Windows.Forms.UserControl
    {
        //--------------------------Delegate for updating Function Keys-----------
        public delegate void UCLocalKeysList(System.Collections.Generic.List<ClassList.GlobalKeys> pGlobalKeysList);

        //-----------------------cancel for local key list--------------------------
        public delegate void CancelLocalKeysList(bool IsCancelClick);

        /// <summary>
        /// Takes a group number and returns a bool computed by whatever method the holder binds.
        /// </summary>
        public delegate bool IsLoggingModeKeyTask(int piGroupNo);
        /// <summary>
        /// Same shape as the delegate above, kept as a separate type per question.
        /// </summary>
        public delegate bool IsPrintingTagsPresentforGroup(int piGroupNo);
    }

}
