/*
 * Offers keypad task names as dropdown suggestions for a string property, using the pop-up list
 * when the active screen is a pop-up screen and the normal list otherwise. It also holds static
 * tag name and address arrays.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;


namespace ScreenInformation
{
    public class KeypadWithTagTaskConverter : System.ComponentModel.StringConverter
    {
        public override bool GetStandardValuesSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning false lets the user type a value that is not in the list.
        /// </summary>
        public override bool GetStandardValuesExclusive(System.ComponentModel.ITypeDescriptorContext context)
        {
            return false;
        }


        public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(System.ComponentModel.ITypeDescriptorContext context)
        {
            // The list is chosen on each call, so it follows whichever screen is active when the
            // dropdown opens.
            if (ClassList.CommonConstants.IsPopUpScreen(ClassList.CommonConstants.iActiveScreenNumber))
               return new System.ComponentModel.TypeConverter.StandardValuesCollection(KeypadList.KeyTaskPopUp);
            else
               return new System.ComponentModel.TypeConverter.StandardValuesCollection(KeypadList.KeyTask);
        }
     
    }

    class KeypadTagData
    {
        public KeypadTagData()
        {
        }
        /// <summary>
        /// Each array starts with one empty-string entry rather than being empty.
        /// </summary>
        static internal string[] _strArrayInterlockTagName = { "" };
        static internal string[] _strArrayInterlockTagAddress = { "" };

        static internal string[] _strArrayTagName = { "" };
        static internal string[] _strArrayTagAddress = { "" };

        static internal string _strSelectedTagString = "";
    }
}
