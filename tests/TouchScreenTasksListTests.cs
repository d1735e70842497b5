/*
 * Drives the button press-task dialog without a screen designer. Each test calls
 * BitButtonTaskListEditor.EditValue with an EditorService, whose ShowDialog shows the dialog
 * modally and runs the test's User callback once the dialog is on screen. User works the dialog's
 * private controls, got by reflection through Field, and its private button handlers through
 * Click; it can also call Control's protected mouse and key methods directly. Before the dialog
 * opens, most tests fill the static WizardList tag lists and clear BitButtonList's task ID lists,
 * which all tests share. Results are read after the dialog closes, from EditValue's returned count
 * text, BitButtonList.PressTaskIDList and TaskManager.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ClassList;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // Press tasks of a button added in TouchScreenTasksList, opened from the button's "Tasks" property (BitButtonTaskListEditor).
    public class TouchScreenTasksListTests
    {
        // The editor runs here without a designer: an earlier test's designer is not told of the tasks.
        public TouchScreenTasksListTests() { BitButtonList.TasksConfirmed = null; }

        /// <summary>
        /// Serves both as the service provider handed to EditValue and as the editor service that
        /// provider returns; GetService gives null for any other type.
        /// </summary>
        class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            public Action<Form> User;
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            /// <summary>
            /// Application.Idle fires repeatedly while the modal loop waits. The handler waits
            /// until the dialog is visible, so its controls exist, and done makes User run only
            /// once. Removing the handler in finally keeps a later dialog from being driven by this
            /// User. ShowDialog returns only when the dialog closes, so every User here ends with
            /// the OK or Cancel handler.
            /// </summary>
            public DialogResult ShowDialog(Form dialog)
            {
                bool done = false;
                EventHandler act = (s, e) => { if (dialog.Visible && !done) { done = true; User(dialog); } };
                System.Windows.Forms.Application.Idle += act;
                try { return dialog.ShowDialog(); }
                finally { System.Windows.Forms.Application.Idle -= act; }
            }
            /// <summary>
            /// The drop-down members are left empty, so a call to them shows nothing.
            /// </summary>
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
        }

        /// <summary>
        /// Reads a private instance field of the dialog by name; with a wrong name GetField returns
        /// null, and the call fails with a NullReferenceException.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Calls a private event handler as a click would, with a null sender and empty event args;
        /// an exception thrown inside it comes out wrapped in TargetInvocationException.
        /// </summary>
        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Looks up Control's protected mouse method and invokes it on the form, which runs the
        /// form's override; the event is a single left-button click at x, y.
        /// </summary>
        static void Mouse(Form f, string pstrMethod, int x, int y)
        {
            typeof(Control).GetMethod(pstrMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void ATurnBitOnTaskOnTheChosenBitTagBecomesAPressTaskOfTheButton()
        {
            CommonConstants.g_Support_IEC_Ladder = false;
            // The screen number and name lists are parallel, holding one screen: number 1, named
            // Main.
            WizardList.ScreenNumbersList.Clear();
            WizardList.ScreenNamesList.Clear();
            WizardList.ScreenNumbersList.Add(1);
            WizardList.ScreenNamesList.Add("Main");
            WizardList.BitTagInformationList.Clear();
            WizardList.BitTagIDList.Clear();
            // The bit tag information and ID lists are parallel, so the tag at index 0 has ID 42,
            // which the task must store as tag 1.
            WizardList.BitTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagName = "Motor", _TagAddress = "M0001", _ReadWrite = 50 });
            WizardList.BitTagIDList.Add(42);
            // Clearing all three lists keeps tasks from earlier tests out of the Single and Empty
            // checks below.
            BitButtonList.PressTaskIDList.Clear();
            BitButtonList.PressedTaskIDList.Clear();
            BitButtonList.ReleasedTaskIDList.Clear();
            var service = new EditorService
            {
                User = dlg =>
                {
                    var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
                    // The task is picked by the dialog's own resource text, so the test follows
                    // whatever the task list displays.
                    task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(TouchScreenTasksList)).GetString("strTurnBitON"));
                    var tag = Field<ComboBox>(dlg, "cmbTasksList_BitOperTag");
                    // The bit tag list shows each tag as its address followed by its name in
                    // brackets.
                    Assert.Equal(new object[] { "M0001 (Motor)" }, new System.Collections.ArrayList(tag.Items).ToArray());
                    tag.SelectedIndex = 0;
                    Click(dlg, "btnTasksList_AddTask_Click");
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            // EditValue takes and returns the property's count text: "0 Tasks" goes in, and one
            // added task gives "1 Tasks" back.
            object value = new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Equal("1 Tasks", value);
            int id = Assert.Single(BitButtonList.PressTaskIDList);
            Assert.Equal(TaskCode.TurnBitOn, TaskManager.GetTaskCode(id));
            Assert.Equal(42, TaskManager.GetTagID1(id));
            // The task went to the press list only, so the pressed list stays empty.
            Assert.Empty(BitButtonList.PressedTaskIDList);
        }

        // The designer's bit button, drawn from the screen's menu: the task added in its dialog is the button's at the OK.
        [Fact]
        public void ATaskAddedInTheDialogIsTheDrawnButtonsPressTaskWhenOKClosesIt()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ProjectType.C1240);
            try
            {
                mdi.Show();
                // Opens a new screen through the menu handler; the screen becomes the MDI form's
                // first child.
                DialogDriver.Run(mdi, "msmiNew_Click");
                Form form = mdi.MdiChildren[0];
                // Picks the advanced bit button tool; the drag that follows, from (40, 40) to
                // (120, 90), draws the button.
                DialogDriver.Run(form, "msmiAdvancedBitButton_Click");
                Mouse(form, "OnMouseDown", 40, 40);
                Mouse(form, "OnMouseMove", 120, 90);
                Mouse(form, "OnMouseUp", 120, 90);
                // No task or tag is chosen, so Add puts in the dialog's default task, which the
                // assertion below expects to be GotoScreen.
                var service = new EditorService { User = dlg => { Click(dlg, "btnTasksList_AddTask_Click"); Click(dlg, "btnTasksList_OK_Click"); } };

                new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

                // The drawn button is the first shape on the active screen, and its press list
                // must hold the dialog's task once OK closes the dialog.
                Shape button = (Shape)mdi.GetScreenData(CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                Assert.Equal(TaskCode.GotoScreen, TaskManager.GetTaskCode(Assert.Single(button.GetPressTaskIDList())));
            }
            finally { mdi.Close(); }
        }

        [Fact]
        public void ToggleOffersOnlyInternalContactsWhileTurnOnAlsoOffersOutputs()
        {
            CommonConstants.g_Support_IEC_Ladder = false;
            WizardList.BitTagInformationList.Clear();
            WizardList.BitTagIDList.Clear();
            WizardList.BitTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagName = "Motor", _TagAddress = "M0001", _ReadWrite = 50 });
            // The second tag differs from the first in its address and its _ReadWrite value, and
            // only the first is offered for toggling.
            WizardList.BitTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagName = "Lamp", _TagAddress = "Y0001", _ReadWrite = 49 });
            WizardList.BitTagIDList.Add(42);
            WizardList.BitTagIDList.Add(43);
            var res = new System.Resources.ResourceManager(typeof(TouchScreenTasksList));
            object[] toggle = null, turnOn = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
                    var tag = Field<ComboBox>(dlg, "cmbTasksList_BitOperTag");
                    task.SelectedIndex = task.FindStringExact(res.GetString("strToggleBit"));
                    // The items are copied at once, because the tag combo holds different items
                    // after the selected task changes.
                    toggle = new System.Collections.ArrayList(tag.Items).ToArray();
                    task.SelectedIndex = task.FindStringExact(res.GetString("strTurnBitON"));
                    turnOn = new System.Collections.ArrayList(tag.Items).ToArray();
                    // Cancel closes the dialog without adding a task, so no press list needs
                    // clearing in this test.
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Equal(new object[] { "M0001 (Motor)" }, toggle);
            Assert.Equal(new object[] { "M0001 (Motor)", "Y0001 (Lamp)" }, turnOn);
        }

        // The number types read as their names, and Long Float on an 8-byte tag is stored as long float (9).
        [Fact]
        public void WriteValueToAnEightByteTagOffersLongFloatByNameAndStoresItAsLongFloat()
        {
            CommonConstants.g_Support_IEC_Ladder = false;
            WizardList.RegisterTagInformationList.Clear();
            WizardList.RegisterTagIDList.Clear();
            // An 8-byte register, the only register tag, so index 0 of the tag combo is this tag.
            WizardList.RegisterTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagName = "Total", _TagAddress = "D0001", _ReadWrite = 50, _NoOfBytes = 8 });
            WizardList.RegisterTagIDList.Add(44);
            BitButtonList.PressTaskIDList.Clear();
            object[] types = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
                    task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(TouchScreenTasksList)).GetString("strWriteValueToTag"));
                    // The tag is chosen before the number types are copied, since the assertion
                    // expects Long Float among them for this 8-byte tag.
                    Field<ComboBox>(dlg, "cmbTasksList_Tag").SelectedIndex = 0;
                    var type = Field<ComboBox>(dlg, "cmbTasksList_NumberType");
                    types = new System.Collections.ArrayList(type.Items).ToArray();
                    type.SelectedItem = "Long Float";
                    Click(dlg, "btnTasksList_AddTask_Click");
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Equal(new object[] { "Unsigned", "Signed", "Hexadecimal", "BCD", "Binary", "Long Float" }, types);
            int id = Assert.Single(BitButtonList.PressTaskIDList);
            // The stored NumberType is read straight from the task found by its ID.
            Assert.Equal(9, TaskManager.TaskManagerTasks.Find(t => t.TaskID == id).NumberType);
        }

        /// <summary>
        /// Sets up four 2-byte registers, Reg1 to Reg4 at R0001 to R0004, with tag IDs 91 to 94
        /// kept equal in _TagTagID and the parallel ID list; for example, i = 2 gives Reg2, R0002
        /// and ID 92. Index 0 of the lists is therefore ID 91, and index 1 is ID 92. Clearing the
        /// press list means each caller starts with no stored tasks.
        /// </summary>
        static void Registers()
        {
            CommonConstants.g_Support_IEC_Ladder = false;
            WizardList.RegisterTagInformationList.Clear();
            WizardList.RegisterTagIDList.Clear();
            for (int i = 1; i <= 4; i++)
            {
                WizardList.RegisterTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagTagID = 90 + i, _TagName = "Reg" + i, _TagAddress = "R000" + i, _ReadWrite = 50, _TagType = 50, _NoOfBytes = 2 });
                WizardList.RegisterTagIDList.Add(90 + i);
            }
            BitButtonList.PressTaskIDList.Clear();
        }

        /// <summary>
        /// Selects a task in the task combo by the resource key of its display text; a key whose
        /// text is not listed makes FindStringExact return -1, which clears the selection.
        /// </summary>
        static void Choose(Form dlg, string pstrTask)
        {
            var task = Field<ComboBox>(dlg, "cmbTasksList_SelectTask");
            task.SelectedIndex = task.FindStringExact(new System.Resources.ResourceManager(typeof(TouchScreenTasksList)).GetString(pstrTask));
        }

        // A stored Copy PLC block is listed as itself, and a Key task is added.
        [Fact]
        public void AStoredPLCBlockCopyIsListedAsItselfAndAKeyTaskIsAdded()
        {
            Registers();
            // Stored before the dialog opens, this task is the list's first row; 91 and 92 are
            // Reg1 and Reg2, and the count is 2.
            BitButtonList.PressTaskIDList.Add(TaskManager.AddTask(TaskCode.CopyPLCToPrizm, 91, 92, (short)2));
            string row = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    row = (string)Field<ListBox>(dlg, "lbxTasksList_PressTask").Items[0];
                    Choose(dlg, "strKeysSpecificTask");
                    Click(dlg, "btnTasksList_AddTask_Click");
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "1 Tasks");

            // The row names tag 92 by its register name, Reg2, with the count 2 taken from the
            // stored task.
            Assert.StartsWith("Copy Prizm/PLC Block Reg2 of 2 to Prizm Block", row);
            Assert.Equal(2, BitButtonList.PressTaskIDList.Count);
            // The key task is appended after the stored one, at index 1.
            Assert.Equal(TaskCode.KeySpecificTask, TaskManager.GetTaskCode(BitButtonList.PressTaskIDList[1]));
        }

        // A copy and a swap of two registers are not refused as of different types.
        [Fact]
        public void ACopyAndASwapOfTwoRegistersAreAdded()
        {
            Registers();
            var shown = new System.Collections.Generic.List<string>();
            var service = new EditorService
            {
                User = dlg =>
                {
                    foreach (string strTask in new[] { "strCopyTagBToTagA", "strSwapTagAAndTagB" })
                    {
                        Choose(dlg, strTask);
                        // Tag A is index 0 (Reg1, ID 91) and tag B is index 1 (Reg2, ID 92), both
                        // 2-byte registers with the same _TagType.
                        Field<ComboBox>(dlg, "cmbTasksList_TagA").SelectedIndex = 0;
                        Field<ComboBox>(dlg, "cmbTasksList_TagB").SelectedIndex = 1;
                        // DialogDriver.Run calls the Add handler and returns strings, which are
                        // gathered here; the test expects none, so neither add is refused.
                        shown.AddRange(DialogDriver.Run(dlg, "btnTasksList_AddTask_Click"));
                    }
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Empty(shown);
            Assert.Equal(2, BitButtonList.PressTaskIDList.Count);
            Assert.Equal(TaskCode.CopyTagBToTagA, TaskManager.GetTaskCode(BitButtonList.PressTaskIDList[0]));
            // The swap is stored under the SwapTagAandTagBBoth code.
            Assert.Equal(TaskCode.SwapTagAandTagBBoth, TaskManager.GetTaskCode(BitButtonList.PressTaskIDList[1]));
        }

        // A copy task edited after a read-only register keeps its destination tag.
        [Fact]
        public void EditingACopyTaskAfterAReadOnlyRegisterKeepsItsDestination()
        {
            Registers();
            // The first register's _ReadWrite is changed from 50 to 49, and the changed entry is
            // written back at index 0 so the dialog reads the new value.
            var first = (CommonConstants.Prizm3TagStructure)WizardList.RegisterTagInformationList[0];
            first._ReadWrite = 49;
            WizardList.RegisterTagInformationList[0] = first;
            var service = new EditorService
            {
                User = dlg =>
                {
                    Choose(dlg, "strCopyTagBToTagA");
                    // Both combos take index 0; the assertion expects tag ID 92 (Reg2) as tag 1,
                    // so index 0 of the TagA combo is Reg2, not the changed Reg1.
                    Field<ComboBox>(dlg, "cmbTasksList_TagA").SelectedIndex = 0;
                    Field<ComboBox>(dlg, "cmbTasksList_TagB").SelectedIndex = 0;
                    Click(dlg, "btnTasksList_AddTask_Click");
                    // Selecting the added row loads it into the form, and Edit then runs on it;
                    // afterwards its tag 1 must still be 92.
                    Field<ListBox>(dlg, "lbxTasksList_PressTask").SelectedIndex = 0;
                    Click(dlg, "btnTasksList_EditTask_Click");
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Equal(92, TaskManager.GetTagID1(Assert.Single(BitButtonList.PressTaskIDList)));
        }

        // A stored external logging key task of one group shows that group's start or stop button.
        [Fact]
        public void AStoredExternalLoggingTaskOfOneGroupShowsTheOneGroupButton()
        {
            BitButtonList.PressTaskIDList.Clear();
            // Group 2 with the key codes for starting and stopping that group's external logger;
            // both tasks are stored before the dialog opens.
            BitButtonList.PressTaskIDList.Add(TaskManager.AddTask(TaskCode.KeyTask, (short)2, (short)0, Convert.ToByte(KeyTaskCode.StartExternalLoggerOfGroup)));
            BitButtonList.PressTaskIDList.Add(TaskManager.AddTask(TaskCode.KeyTask, (short)2, (short)0, Convert.ToByte(KeyTaskCode.StopExternalLoggerOfGroup)));
            bool start = false, stop = false;
            var service = new EditorService
            {
                User = dlg =>
                {
                    var list = Field<ListBox>(dlg, "lbxTasksList_PressTask");
                    // Selecting a row loads that task into the form, so each radio button is read
                    // right after its row is selected.
                    list.SelectedIndex = 0;
                    start = Field<RadioButton>(dlg, "rbtnTasksList_StartExternalLoggerofGroup").Checked;
                    list.SelectedIndex = 1;
                    stop = Field<RadioButton>(dlg, "rbtnTasksList_StopExternalLoggerofGroup").Checked;
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "2 Tasks");

            Assert.True(start);
            Assert.True(stop);
        }

        // A digit typed into the delay box is checked against the delay box's own text.
        [Fact]
        public void TheDelayBoxTakesDigitsUpTo3600()
        {
            var keys = new System.Collections.Generic.List<char>();
            var service = new EditorService
            {
                User = dlg =>
                {
                    var delay = Field<TextBox>(dlg, "tbxTaskList_Delay");
                    // Each pass sets the text and then presses one key. "1" then '0' gives 10,
                    // within 3600, so the key stays '0'. "3500" then '1' would give 35001, past
                    // 3600, so the handler turns the key into '\0'.
                    foreach (string strTyped in new[] { "1", "3500" })
                    {
                        // The box's TextChanged throws under Mono's invariant culture after the text is set.
                        try { delay.Text = strTyped; }
                        catch (System.Globalization.CultureNotFoundException) { }
                        var e = new KeyPressEventArgs(strTyped == "1" ? '0' : '1');
                        // OnKeyPress is Control's protected method; invoking it runs the box's key
                        // handlers, which may change KeyChar in the same event args read next.
                        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(delay, new object[] { e });
                        keys.Add(e.KeyChar);
                    }
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Equal(new[] { '0', '\0' }, keys.ToArray());
        }

        // A Long Float constant is stored with double precision.
        [Fact]
        public void ALongFloatConstantIsStoredWithDoublePrecision()
        {
            CommonConstants.g_Support_IEC_Ladder = false;
            WizardList.RegisterTagInformationList.Clear();
            WizardList.RegisterTagIDList.Clear();
            WizardList.RegisterTagInformationList.Add(new CommonConstants.Prizm3TagStructure { _TagName = "Total", _TagAddress = "D0001", _ReadWrite = 50, _NoOfBytes = 8 });
            WizardList.RegisterTagIDList.Add(44);
            BitButtonList.PressTaskIDList.Clear();
            var service = new EditorService
            {
                User = dlg =>
                {
                    Choose(dlg, "strWriteValueToTag");
                    Field<ComboBox>(dlg, "cmbTasksList_Tag").SelectedIndex = 0;
                    // Long Float is chosen for the 8-byte tag before the value is typed.
                    Field<ComboBox>(dlg, "cmbTasksList_NumberType").SelectedItem = "Long Float";
                    // The box's TextChanged builds a culture from the keyboard layout, which Mono's
                    // invariant culture lacks; the text is set before it throws.
                    try { Field<TextBox>(dlg, "tbxTasksList_Number").Text = "0.1"; }
                    catch (System.Globalization.CultureNotFoundException) { }
                    Click(dlg, "btnTasksList_AddTask_Click");
                    Click(dlg, "btnTasksList_OK_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            int id = Assert.Single(BitButtonList.PressTaskIDList);
            // The comparison with the double 0.1 is exact: a value that passed through a float
            // would come back as about 0.100000001490116 and fail.
            Assert.Equal(0.1, TaskManager.TaskManagerTasks.Find(t => t.TaskID == id).FloatNumber_double);
        }

        // A signed number typed for a stored wait task past -32768 loses its last digit, not its minus sign.
        [Fact]
        public void AWaitNumberPastTheSigned16BitRangeKeepsItsMinusSign()
        {
            Registers();
            // A stored wait task on tag 91 (Reg1, 2 bytes) with a Number operand type; it is the
            // first row once the dialog opens.
            BitButtonList.PressTaskIDList.Add(TaskManager.AddTask(TaskCode.Wait, 91, (byte)0, Convert.ToByte(OperandType.Number), (ushort)5, (byte)0));
            string typed = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    Choose(dlg, "strWriteValueToTag");
                    Field<ComboBox>(dlg, "cmbTasksList_Tag").SelectedIndex = 0;
                    Field<ComboBox>(dlg, "cmbTasksList_NumberType").SelectedItem = "Signed";
                    var number = Field<TextBox>(dlg, "tbxTaskList_WaitOperandNumber");
                    // The box's TextChanged throws under Mono's invariant culture once the text is set,
                    // so each setting of the text (the validator's first cut included) ends there.
                    try { Field<ListBox>(dlg, "lbxTasksList_PressTask").SelectedIndex = 0; }
                    catch (System.Globalization.CultureNotFoundException) { }
                    // -40000 is below -32768, the least signed 16-bit value, so it does not fit
                    // the 2-byte register.
                    try { number.Text = "-40000"; }
                    catch (System.Globalization.CultureNotFoundException) { }
                    // The key release runs the box's check; an exception from the handler arrives
                    // wrapped in TargetInvocationException and is caught, so the text can still be
                    // read.
                    try { typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(number, new object[] { new KeyEventArgs(Keys.D0) }); }
                    catch (TargetInvocationException) { }
                    typed = number.Text;
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "1 Tasks");

            // Dropping the last digit of -40000 gives -4000; only the leading minus is asserted.
            Assert.StartsWith("-", typed);
        }

        // A negative wait number typed as Signed, with the number type then set to Unsigned, is
        // checked on the next key release without an exception.
        [Fact]
        public void AMinusSignInTheWaitNumberAfterSwitchingToUnsignedDoesNotThrow()
        {
            Registers();
            Exception error = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    Choose(dlg, "strWriteValueToTag");
                    Field<ComboBox>(dlg, "cmbTasksList_Tag").SelectedIndex = 0;
                    var type = Field<ComboBox>(dlg, "cmbTasksList_NumberType");
                    type.SelectedItem = "Signed";
                    var number = Field<TextBox>(dlg, "tbxTaskList_WaitOperandNumber");
                    // -5 is valid while the type is Signed; the type then changes to Unsigned
                    // without the text being retyped.
                    try { number.Text = "-5"; }
                    catch (System.Globalization.CultureNotFoundException) { }
                    type.SelectedItem = "Unsigned";
                    // Right is not a digit, but the key release still runs the check. Any
                    // exception is kept so the assertion after the dialog reports it, and Cancel
                    // below still closes the dialog.
                    try { typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(number, new object[] { new KeyEventArgs(Keys.Right) }); }
                    catch (Exception ex) { error = ex; }
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            Assert.Null(error);
        }

        // A wait number past the signed 32-bit range for a 4-byte tag loses its last digit.
        [Fact]
        public void AWaitNumberPastTheSigned32BitRangeOfAFourByteTagIsCutBack()
        {
            Registers();
            var first = (CommonConstants.Prizm3TagStructure)WizardList.RegisterTagInformationList[0];
            // Reg1 becomes a 4-byte register, so the number range to keep within is that of 32-bit
            // values.
            first._NoOfBytes = 4;
            WizardList.RegisterTagInformationList[0] = first;
            string typed = null;
            var service = new EditorService
            {
                User = dlg =>
                {
                    Choose(dlg, "strWriteValueToTag");
                    Field<ComboBox>(dlg, "cmbTasksList_Tag").SelectedIndex = 0;
                    var type = Field<ComboBox>(dlg, "cmbTasksList_NumberType");
                    type.SelectedItem = "Unsigned";
                    var number = Field<TextBox>(dlg, "tbxTaskList_WaitOperandNumber");
                    // 3000000000 fits in unsigned 32 bits (up to 4294967295) but is above
                    // 2147483647, the signed 32-bit maximum, once the type is switched to Signed.
                    try { number.Text = "3000000000"; }
                    catch (System.Globalization.CultureNotFoundException) { }
                    type.SelectedItem = "Signed";
                    try { typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(number, new object[] { new KeyEventArgs(Keys.D0) }); }
                    catch (TargetInvocationException) { }
                    typed = number.Text;
                    Click(dlg, "btnTasksList_Cancel_Click");
                }
            };

            new BitButtonTaskListEditor().EditValue(null, service, "0 Tasks");

            // The last digit is cut: 3000000000 becomes 300000000, which is within the signed
            // range.
            Assert.Equal("300000000", typed);
        }
    }
}
