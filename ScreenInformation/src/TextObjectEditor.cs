/*
 * Edits a text property in a single-line text box dropped below the property grid cell. The box is
 * filled with the current value and shown through the editor service, and its text after it closes
 * becomes the new value.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace ScreenInformation
{
    public class TextObjectEditor : UITypeEditor
    {
        /// <summary>
        /// Static, so each new editor replaces the one box that every instance then shares.
        /// </summary>
        private static TextBox objTextBox;

        public TextObjectEditor()
        {
            objTextBox = new TextBox();
            objTextBox.Multiline = false;
            objTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            objTextBox.AcceptsReturn = false;
            objTextBox.AcceptsTab = false;
            objTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            objTextBox.ShortcutsEnabled = true;
            objTextBox.WordWrap = true;

            Size size = new Size(objTextBox.Size.Height, objTextBox.Size.Width);
            size.Height = 30;
            objTextBox.Size = size;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a context, a provider or an editor service, the base editor decides, and it
            // returns the value unchanged.
            if (context != null && provider != null)
            {
                IWindowsFormsEditorService svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (svc != null)
                {
                    objTextBox.Text = value.ToString();
                    svc.DropDownControl(objTextBox);

                    return objTextBox.Text;
                }
            }
            return base.EditValue(context, provider, value);
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // A non-null context gives the drop-down style, which matches EditValue since that
            // also needs a context to show the box.
            if (context != null)
                return UITypeEditorEditStyle.DropDown;

            return base.GetEditStyle(context);
        }
    }
}
