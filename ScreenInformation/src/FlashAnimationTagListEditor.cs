/*
 * Provides a modal design-time editor for a flash animation's tag. It opens a tag selection dialog
 * filled with the current flash tag and the show/hide animation tag lists, then returns the chosen
 * tag. Unless IEC ladder support is on, the stored value has the form "address( name )": only the
 * name is shown in the dialog, and the address is added back to the chosen name afterwards.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

namespace ScreenInformation
{
    public class FlashAnimationTagListEditor : UITypeEditor
    {

        /// <summary>
        /// Created again on each edit; the update-list handler works on whichever dialog was
        /// created last.
        /// </summary>
        private ComponentList.TagSelectionGUI _tagselectionGUI;

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Modal style makes the property grid show an ellipsis button that calls EditValue.
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }//GetEditStyle
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            System.Windows.Forms.Design.IWindowsFormsEditorService editorService = provider.GetService(typeof(System.Windows.Forms.Design.IWindowsFormsEditorService)) as System.Windows.Forms.Design.IWindowsFormsEditorService;
            // Without the editor service, the incoming value is returned unchanged.
            if ((editorService != null))
            {
                _tagselectionGUI = new ComponentList.TagSelectionGUI();
                _tagselectionGUI.WindowFormEdService = editorService;
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    _tagselectionGUI.SelectedTagName = FlashAnimation.SelFlashTagName;
                else
                    _tagselectionGUI.SelectedTagName = getTagNameFromAnimation(FlashAnimation.SelFlashTagName);
                _tagselectionGUI.DefaultTagList = ShowHideAnimation.showhideAnimationTagList;
                _tagselectionGUI.DefaultTagNamesList = ShowHideAnimation.showhideAnimationTagNamesList;
                // Lets the dialog ask for fresh tag lists while it is still open.
                _tagselectionGUI._evntUpdateList += new ComponentList.TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);
                // Blocks until the dialog closes, so the selection read below is final.
                editorService.ShowDialog(_tagselectionGUI);
                if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    value = _tagselectionGUI.SelectedTagName;
                else
                    value = getTagNameForAnimation(_tagselectionGUI.SelectedTagName);
            }
            return value;
        }///EditValue

        private void _tagselectionGUI__evntUpdateList()
        {
            ClassList.TagSelectionDelegateClass.UpdateTagInfoObjects();
            // The lists are assigned again after the update call, so the dialog gets them as they
            // stand afterwards.
            _tagselectionGUI.DefaultTagList = ShowHideAnimation.showhideAnimationTagList;
            _tagselectionGUI.DefaultTagNamesList = ShowHideAnimation.showhideAnimationTagNamesList;
            
        }

        private string getTagNameFromAnimation(string pstrTagName)
        {
            string strTagtoshow = pstrTagName;
            int intTagnameStartIndex = pstrTagName.IndexOf('(');
            int intTagnameEndIndex = pstrTagName.LastIndexOf(')');
            // Example: "D100( Motor )" has '(' at 4 and ')' at 12, so Substring(5, 7) gives "
            // Motor ", trimmed to "Motor". Input without a matching pair is returned as given.
            if ((intTagnameStartIndex != -1) && (intTagnameEndIndex != -1) && (intTagnameEndIndex > intTagnameStartIndex))
            {
                int intAddrLength = intTagnameEndIndex - (intTagnameStartIndex + 1);
                intTagnameStartIndex = intTagnameStartIndex + 1;
                pstrTagName = pstrTagName.Substring(intTagnameStartIndex, intAddrLength);
                strTagtoshow = pstrTagName.Trim();
            }
            else
                strTagtoshow = pstrTagName;

            return strTagtoshow;
        }

        private string getTagNameForAnimation(string pstrTagnm)
        {
            string strTagTodisplay = pstrTagnm;
            // The loop does not stop at a match, so the last matching entry wins. If no entry
            // matches, the name is returned unchanged; with address "D100", "Motor" becomes "D100(
            // Motor )".
            for (int indx = 0; indx < ShowHideAnimation.showhideAnimationTagList.Count; indx++)
            {
                if (((ClassList.CommonConstants.Prizm3TagStructure)ShowHideAnimation.showhideAnimationTagList[indx])._TagName == pstrTagnm)
                {
                    strTagTodisplay = ((ClassList.CommonConstants.Prizm3TagStructure)ShowHideAnimation.showhideAnimationTagList[indx])._TagAddress + "( " + pstrTagnm + " )";
                }
            }
            return strTagTodisplay;
        }
    }///FlashAnimationTagListEditor
}
