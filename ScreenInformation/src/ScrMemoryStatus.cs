using System;
using System.Resources;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.ComponentModel;
using ScreenInformation;
using ClassList;
namespace ScreenInformation
{
    /// <summary>
    ///  <c> ScrMemoryStatus </c> 
    /// <para>
    /// This class shows the memory status of the screen being edited.
    /// </para>
    /// </summary>
    public class ScrMemoryStatus : UITypeEditor
    {
        #region Private Members

        /// <summary>
        /// One instance is kept and reused for every edit, so the dialog keeps its state between
        /// openings of this editor.
        /// </summary>
        private ScreenMemoryStatus _SceenMemoryStatus = new ScreenMemoryStatus();
        private ResourceManager _resMng = new ResourceManager(typeof(EditScreenProperties));
        #endregion

        #region GetEditStyle

        /// <summary>
        /// <c>GetEditStyle</c>
        /// <para>
        /// This Method is Used to find the Editor Style.
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <returns>The EditorStyle is returned</returns>
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
        #endregion

        #region Edit Value

        /// <summary>
        /// <c>EditValue</c> 
        /// <para>
        /// This Method is Used to Since different controls have different methods of storing data, 
        /// to accommodate them all dynamically, 
        /// this uses an overridable method to save the information out of the screen editor.
        /// </para>
        /// <param name="context"><see cref="System.ComponentModel.ITypeDescriptorContext"/></param>
        /// <param name="context">The Current context of the Component</param>
        /// <param name="provider"><see cref="System.IServiceProvider"/></param>
        /// <param name="provider">The Service provider for datbase methods.</param>
        /// <param name="value">The Values for the class properties.</param>
        /// <returns>The Editor Values are returned</returns>
        /// </summary>
        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            // The dialog reads the shared memory-status record, so EditScreenPropertiesList must
            // be filled for the current screen before the grid opens this editor.
            _SceenMemoryStatus.ScreenMemStatus = EditScreenPropertiesList._editScrMemoryStatus;
            _SceenMemoryStatus.ScreenName = EditScreenPropertiesList._editScrName;
            // The dialog is shown directly, not through the editor service, and its result is not
            // checked; the total below is always recomputed.
            _SceenMemoryStatus.ShowDialog();

            // The grid value is the label plus the sum of the seven size fields, e.g. sizes 10,
            // 20, 5, 100, 40, 8 and 17 give "No.of Bytes - 200". The sum is taken in parentheses
            // so it is added as a number before being joined to the label.
            value = EditScreenPropertiesList._editScreenMemoryStatus + (EditScreenPropertiesList._editScrMemoryStatus._AfterHidingTaskSize + 
                EditScreenPropertiesList._editScrMemoryStatus._BeforeShowingTaskSize + 
                EditScreenPropertiesList._editScrMemoryStatus._BlockSize + 
                EditScreenPropertiesList._editScrMemoryStatus._ObjectsSize + 
                EditScreenPropertiesList._editScrMemoryStatus._ScreenBytes + 
                EditScreenPropertiesList._editScrMemoryStatus._ScreenKeysSize + 
                EditScreenPropertiesList._editScrMemoryStatus._WhileShowingTaskSize).ToString();

            return value;
        }

        #endregion
    }
}
