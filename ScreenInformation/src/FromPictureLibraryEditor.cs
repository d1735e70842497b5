using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// Modal editor that opens the picture library and returns the chosen on or off image file
    /// name. The mode is chosen from the text of the property context.
    /// </summary>
    public class FromPictureLibraryEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Static and shared by all properties using this editor. It holds the last file name
        /// accepted in any branch.
        /// </summary>
        private static string strFileName = string.Empty;
        public static string FileName
        {
            get
            {
                return strFileName;
            }
            set
            {
                strFileName = value;
            }
        }//public static string FileName

        private static string _bFeedBackTagValue = "";
        public static string FeedBackTagValue { get { return _bFeedBackTagValue; } set { _bFeedBackTagValue = value; } }
        /// <summary> 
        /// Get Edit Style
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }//public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)

        /// <summary> 
        /// Edit Value event, when the editor used  the UI style is modal,   
        /// when the editor is invoked, the current object to be edited is passed as value parameter. 
        /// It returns the edited value using the return statement
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {

            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                PictureLibrary frmP = new PictureLibrary();
                // The branches are tested in order, and the first match wins. The exact lamp
                // markers come before the case-insensitive "on", "off" and "file" substring tests,
                // because those broader tests would otherwise catch lamp properties. Text
                // containing both "on" and "off" takes the OFF button branch.
                if (context.ToString().Contains("FromPictureLibraryON") || context.ToString().Contains("Lamp File Name"))//For Lamp File Name control
                {
                    frmP.UserDefine = false;
                    
                    frmP.IsONProperty = true;
                    frmP.LampStyle = true;
                    frmP.Requirement = false;
                    // Lamp pictures are loaded before the preset file name is assigned, so the
                    // library opens with the shared NavigationList default selected.
                    frmP.GetOnLampPicture();
                    frmP.FileNameOn = NavigationList._navigationListFileNameOn;
                    
                    frmP.ShowDialog();

                    // On Cancel or any result other than OK, both the value and strFileName keep
                    // their previous contents.
                    if (frmP.DialogResult == DialogResult.OK)
                    {
                        strFileName = frmP.FileNameOn;                       
                        value = strFileName;
                    }//if (frmP.DialogResult == DialogResult.OK)
                }
                else if (context.ToString().Contains("FromPictureLibraryOFF"))//For Lamp File Name control
                {
                    frmP.UserDefine = false;
                    
                    frmP.IsONProperty = false;
                    frmP.Requirement = false;
                    frmP.LampStyle = true;
                    // OFF lamp mode uses FileNameOff and the shared off default, not the on
                    // fields.
                    frmP.GetOffLampPicture();
                    frmP.FileNameOff = NavigationList._navigationListFileNameOff;
                    
                    frmP.ShowDialog();

                    if (frmP.DialogResult == DialogResult.OK)
                    {
                        strFileName = frmP.FileNameOff;                       
                        value = strFileName;
                    }//if (frmP.DialogResult == DialogResult.OK)
                }
                else if (context.ToString().ToLower().Contains("on") && !context.ToString().ToLower().Contains("off"))
                {
                    frmP.UserDefine = false;
                    
                    frmP.IsONProperty = true;
                    frmP.LampStyle = false;
                    // Button branches set Requirement to true; the lamp branches and the "file"
                    // fallback set it to false.
                    frmP.Requirement = true;
                    frmP.GetOnButtonPicture();
                    frmP.FileNameOn = NavigationList._navigationListFileNameOn;
                    
                    frmP.ShowDialog();

                    if (frmP.DialogResult == DialogResult.OK)
                    {
                        strFileName = frmP.FileNameOn;                       
                        value = strFileName;
                    }//if (frmP.DialogResult == DialogResult.OK)
                }
                else if (context.ToString().ToLower().Contains("off"))
                {
                    frmP.UserDefine = false;
                    
                    frmP.IsONProperty = false;
                    frmP.LampStyle = false;
                    frmP.Requirement = true;
                    frmP.GetOffButtonPicture();
                    frmP.FileNameOff = NavigationList._navigationListFileNameOff;
                    
                    frmP.ShowDialog();

                    if (frmP.DialogResult == DialogResult.OK)
                    {
                        strFileName = frmP.FileNameOff;                       
                        value = strFileName;
                    }//if (frmP.DialogResult == DialogResult.OK)
                }
                else if (context.ToString().ToLower().Contains("file"))
                {
                    // Fallback for any remaining "file" property: it uses ON button pictures with
                    // Requirement off. If no test matches, the form is never shown and the value
                    // is returned unchanged.
                    frmP.UserDefine = false;
                    
                    frmP.LampStyle = false;
                    frmP.IsONProperty = true;
                    frmP.Requirement = false;
                    frmP.GetOnButtonPicture();
                    frmP.FileNameOn = NavigationList._navigationListFileNameOn;
                    
                    frmP.ShowDialog();

                    if (frmP.DialogResult == DialogResult.OK)
                    {
                        strFileName = frmP.FileNameOn;
                        value = strFileName;
                    }//if (frmP.DialogResult == DialogResult.OK)
                }               

            }//if (edSvc != null)

            return value;
        }//public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    }//class FromPictureLibraryEditor : System.Drawing.Design.UITypeEditor
}
