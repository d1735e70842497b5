/*
 * Opens a modal task-list dialog from the property grid for the screen being edited. EditValue
 * copies the screen names, screen numbers, three task ID lists, tag information, tag IDs and block
 * names from the static EditScreenPropertiesList fields into one shared ScreenTasksList dialog,
 * then shows it. When the dialog reports OK, only the three task ID lists are copied back. The
 * grid text is then rebuilt from their counts. While the dialog is open, its update event makes
 * the handler reload the tag lists from the same static fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Resources;
using ClassList;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
    /// <summary>
    /// This class provides as modal dialogbox to select the registers, bits, Internal Bits and
    /// Internal Two byte tags. This class shows the Tags userinterface. This class Will set
    /// initial values when the editor is loaded.
    /// </summary>
    public class TaskListEditor : UITypeEditor
    {
        #region Private Member Section
        /// <summary>
        /// Static, so every TaskListEditor and every EditValue call reuses this one dialog object.
        /// Its lists therefore still hold the previous edit's contents until they are cleared
        /// below.
        /// </summary>
        static ScreenTasksList objTasksList = new ScreenTasksList();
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
            // Modal makes the grid show an ellipsis button that calls EditValue.
            return UITypeEditorEditStyle.Modal;
        }
        #endregion

        #region EditValue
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
            // Without an editor service no dialog is shown, and the incoming value is returned
            // unchanged.
            IWindowsFormsEditorService svcForm = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (svcForm != null)
            {
                objTasksList.WindowFormEdService = svcForm;
                // Every list is emptied before it is refilled, because the shared dialog keeps its
                // entries from the last call. Without this, each later edit would append
                // duplicates.
                objTasksList.ScreenNumbersList.Clear();
                objTasksList.ScreenNamesList.Clear();
                objTasksList.BeforeShowingTaskIDList.Clear();
                objTasksList.WhileShowingTaskIDList.Clear();
                objTasksList.AfterHidingTaskIDList.Clear();
                objTasksList.RegisterTagInformationList.Clear();
                objTasksList.BitTagInformationList.Clear();
                objTasksList.InternalBitTagInformationList.Clear();
                objTasksList.InternalTwoByteTagInformationList.Clear();
                objTasksList.RegisterTagIDList.Clear();
                objTasksList.BitTagIDList.Clear();
                objTasksList.InternalBitTagIDList.Clear();
                objTasksList.InternalTwoByteTagIDList.Clear();
                objTasksList.BlockNameList.Clear();
                objTasksList.BlockDescList.Clear();
                objTasksList.TempRegisterTagInformationList.Clear();

                // Lets the dialog ask for a fresh copy of the tag lists while it is open; see
                // objTasksList__evntUpdateTagList.
                objTasksList._evntUpdateTagList += new ScreenTasksList.UpdateTagList(objTasksList__evntUpdateTagList);

                // The loops below rebuild each dialog list element by element from its matching
                // static list, keeping the source order.
                for (int i = 0; i < EditScreenPropertiesList._editScrScreenNamesList.Count; i++)
                    objTasksList.ScreenNamesList.Add(EditScreenPropertiesList._editScrScreenNamesList[i].ToString());

                // The source is already a List of int, so Convert.ToInt32 leaves each value as it
                // is.
                for (int i = 0; i < EditScreenPropertiesList._editScrScreenNumbersList.Count; i++)
                    objTasksList.ScreenNumbersList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrScreenNumbersList[i]));

                for (int i = 0; i < EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Count; i++)
                    objTasksList.BeforeShowingTaskIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrBeforeShowingTaskIDList[i]));

                for (int i = 0; i < EditScreenPropertiesList._editScrWhileShowingTaskIDList.Count; i++)
                    objTasksList.WhileShowingTaskIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrWhileShowingTaskIDList[i]));

                for (int i = 0; i < EditScreenPropertiesList._editScrAfterHidingTaskIDList.Count; i++)
                    objTasksList.AfterHidingTaskIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrAfterHidingTaskIDList[i]));

                // Elements of the ArrayList are cast to Prizm3TagStructure, so any element of
                // another type throws InvalidCastException here.
                for (int i = 0; i < EditScreenPropertiesList._editScrRegisterTagInformationList.Count; i++)
                    objTasksList.RegisterTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrRegisterTagInformationList[i]);

                // The same register tag source fills TempRegisterTagInformationList, so it opens
                // equal to RegisterTagInformationList.
                for (int i = 0; i < EditScreenPropertiesList._editScrRegisterTagInformationList.Count; i++)
                    objTasksList.TempRegisterTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrRegisterTagInformationList[i]);

                for (int i = 0; i < EditScreenPropertiesList._editScrBitTagInformationList.Count; i++)
                    objTasksList.BitTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrBitTagInformationList[i]);

                for (int i = 0; i < EditScreenPropertiesList._editScrInternalBitTagInformationList.Count; i++)
                    objTasksList.InternalBitTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrInternalBitTagInformationList[i]);

                for (int i = 0; i < EditScreenPropertiesList._editScrInternalTwoByteTagInformationList.Count; i++)
                    objTasksList.InternalTwoByteTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrInternalTwoByteTagInformationList[i]);

                // Tag IDs are held in an untyped ArrayList, so each element passes through
                // Convert.ToInt32, which throws if it cannot be converted.
                for (int i = 0; i < EditScreenPropertiesList._editScrRegisterTagIDList.Count; i++)
                    objTasksList.RegisterTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrRegisterTagIDList[i]));

                for (int i = 0; i < EditScreenPropertiesList._editScrBitTagIDList.Count; i++)
                    objTasksList.BitTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrBitTagIDList[i]));

                for (int i = 0; i < EditScreenPropertiesList._editScrInternalBitTagIDList.Count; i++)
                    objTasksList.InternalBitTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrInternalBitTagIDList[i]));

                for (int i = 0; i < EditScreenPropertiesList._editScrInternalTwoByteTagIDList.Count; i++)
                    objTasksList.InternalTwoByteTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrInternalTwoByteTagIDList[i]));

                // Block names and descriptions are turned to strings with ToString, so a null
                // element here would throw.
                for (int i = 0; i < EditScreenPropertiesList._editScrBlockNameList.Count; i++)
                    objTasksList.BlockNameList.Add(EditScreenPropertiesList._editScrBlockNameList[i].ToString());

                for (int i = 0; i < EditScreenPropertiesList._editScrBlockDescList.Count; i++)
                    objTasksList.BlockDescList.Add(EditScreenPropertiesList._editScrBlockDescList[i].ToString());

                // With active screen 5 named Main, the title reads "Tasks-List of Screens[ 5 :Main
                // ]".
                objTasksList.Text = "Tasks-List of Screens[ " + CommonConstants.iActiveScreenNumber.ToString() + " :" + EditScreenPropertiesList._editScrName + " ]";
                // Blocks until the dialog closes; the OK flag and the dialog's task lists are read
                // only after that.
                svcForm.ShowDialog(objTasksList);

                // On cancel the shared task lists are left as they were, so the count below
                // reflects the earlier values.
                if (objTasksList.OK)//dialog box result OK
                {

                    // The lists are cleared first so that the loops below replace the shared task
                    // IDs rather than appending to them.
                    EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Clear();
                    EditScreenPropertiesList._editScrWhileShowingTaskIDList.Clear();
                    EditScreenPropertiesList._editScrAfterHidingTaskIDList.Clear();

                    for (int i = 0; i < objTasksList.BeforeShowingTaskIDList.Count; i++)
                        EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Add(Convert.ToInt32(objTasksList.BeforeShowingTaskIDList[i]));

                    for (int i = 0; i < objTasksList.WhileShowingTaskIDList.Count; i++)
                        EditScreenPropertiesList._editScrWhileShowingTaskIDList.Add(Convert.ToInt32(objTasksList.WhileShowingTaskIDList[i]));

                    for (int i = 0; i < objTasksList.AfterHidingTaskIDList.Count; i++)
                        EditScreenPropertiesList._editScrAfterHidingTaskIDList.Add(Convert.ToInt32(objTasksList.AfterHidingTaskIDList[i]));
                }
                // Runs after both OK and cancel: it adds the three shared task list counts and
                // appends the suffix. For example, 1 before-showing, 2 while-showing and 0
                // after-hiding IDs give "3 Tasks".
                value = Convert.ToString((EditScreenPropertiesList._editScrBeforeShowingTaskIDList.Count + EditScreenPropertiesList._editScrWhileShowingTaskIDList.Count + EditScreenPropertiesList._editScrAfterHidingTaskIDList.Count)) + EditScreenPropertiesList._editScrTasksListValue;
            }
            // This string becomes the property's new value in the grid.
            return value;
        }
        #endregion
        /// <summary>
        /// Handles the dialog's update event by reloading the four tag information lists and the
        /// four tag ID lists from the static fields. It leaves the screen, task, block and
        /// temporary register lists as they are.
        /// </summary>
        void objTasksList__evntUpdateTagList()
        {
            // Clearing first makes each reload replace the lists, so repeated events do not add
            // duplicates.
            objTasksList.RegisterTagInformationList.Clear();
            objTasksList.BitTagInformationList.Clear();
            objTasksList.InternalBitTagInformationList.Clear();
            objTasksList.InternalTwoByteTagInformationList.Clear();
            objTasksList.RegisterTagIDList.Clear();
            objTasksList.BitTagIDList.Clear();
            objTasksList.InternalBitTagIDList.Clear();
            objTasksList.InternalTwoByteTagIDList.Clear();

            for (int i = 0; i < EditScreenPropertiesList._editScrRegisterTagInformationList.Count; i++)
                objTasksList.RegisterTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrRegisterTagInformationList[i]);

            for (int i = 0; i < EditScreenPropertiesList._editScrBitTagInformationList.Count; i++)
                objTasksList.BitTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrBitTagInformationList[i]);

            for (int i = 0; i < EditScreenPropertiesList._editScrInternalBitTagInformationList.Count; i++)
                objTasksList.InternalBitTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrInternalBitTagInformationList[i]);

            for (int i = 0; i < EditScreenPropertiesList._editScrInternalTwoByteTagInformationList.Count; i++)
                objTasksList.InternalTwoByteTagInformationList.Add((CommonConstants.Prizm3TagStructure)EditScreenPropertiesList._editScrInternalTwoByteTagInformationList[i]);

            for (int i = 0; i < EditScreenPropertiesList._editScrRegisterTagIDList.Count; i++)
                objTasksList.RegisterTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrRegisterTagIDList[i]));

            for (int i = 0; i < EditScreenPropertiesList._editScrBitTagIDList.Count; i++)
                objTasksList.BitTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrBitTagIDList[i]));

            for (int i = 0; i < EditScreenPropertiesList._editScrInternalBitTagIDList.Count; i++)
                objTasksList.InternalBitTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrInternalBitTagIDList[i]));

            for (int i = 0; i < EditScreenPropertiesList._editScrInternalTwoByteTagIDList.Count; i++)
                objTasksList.InternalTwoByteTagIDList.Add(Convert.ToInt32(EditScreenPropertiesList._editScrInternalTwoByteTagIDList[i]));

            // Called only after every tag list has been refilled, so the dialog updates its
            // controls from the new data.
            objTasksList.UpdateEnableControlTagInfo();
        }
    }
}
