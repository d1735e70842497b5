/*
 * Drives the state browsers of word buttons and word lamps through a modal editor service of the
 * tests' own, which runs a scripted set of clicks or edits once the dialog is shown and idle. Some
 * tests call the button state editor directly on WordWizardList's static state lists. Others draw
 * a lamp, a button or a text in a shown ScreenMDI with mouse events, then open the browser from
 * the property grid's row. Results are read back from the static lists, the drawn shapes or the
 * grid. Tests that replace the static LanguageIdList restore it in finally, and each test closes
 * the designer it showed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ScreenInformation;
using Xunit;

namespace Tests
{
    // The states of a word button edited in StatePropertiesBrowser from the grid's state list property.
    public class StatePropertiesBrowserTests
    {
        /// <summary>
        /// The editors call GetService on this provider and show their browser through the
        /// IWindowsFormsEditorService it returns, so the test controls what happens inside the
        /// modal dialog.
        /// </summary>
        class EditorService : IWindowsFormsEditorService, IServiceProvider
        {
            /// <summary>
            /// Run once on the open dialog; it must end by closing the dialog (OK or Cancel), or
            /// ShowDialog never returns and the test hangs.
            /// </summary>
            public Action<Form> User;
            /// <summary>
            /// Answers only for the editor service type; any other service request gets null.
            /// </summary>
            public object GetService(Type t) { return t == typeof(IWindowsFormsEditorService) ? this : null; }
            public DialogResult ShowDialog(Form dialog)
            {
                // Idle fires again and again inside the modal loop, so the done flag limits User
                // to a single run; the Visible check waits until the dialog is actually on screen.
                bool done = false;
                EventHandler act = (s, e) => { if (dialog.Visible && !done) { done = true; User(dialog); } };
                // The handler has to be attached before ShowDialog, because ShowDialog blocks
                // until the dialog closes and the script runs inside its message loop.
                System.Windows.Forms.Application.Idle += act;
                // Removing the handler in finally keeps it from firing into later dialogs or
                // tests, even when the dialog or the script throws.
                try { return dialog.ShowDialog(); }
                finally { System.Windows.Forms.Application.Idle -= act; }
            }
            /// <summary>
            /// The browsers are modal dialogs, so the drop-down members are never used and do
            /// nothing.
            /// </summary>
            public void CloseDropDown() { }
            public void DropDownControl(Control control) { }
        }

        /// <summary>
        /// Calls a private instance event handler by name with a null sender and empty EventArgs,
        /// as a click would; a misspelt name makes GetMethod return null and the Invoke throws.
        /// </summary>
        static void Click(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Opens the word button state editor with a current value of "1" and clicks the named
        /// dialog buttons in the order given; it returns whatever EditValue hands back, which the
        /// tests read as the resulting number of states.
        /// </summary>
        static object Edit(params string[] buttons)
        {
            var service = new EditorService
            {
                User = dlg => { foreach (var b in buttons) Click(dlg, b); }
            };
            // The grid's editor opens in the designer, which answers the browser's request when it closes.
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            // The designer has to be shown, not just built, for the browser's request to be
            // answered; it is closed in finally even when EditValue throws.
            mdi.Show();
            try { return new WordButtonStatePropertiesEditor().EditValue(null, service, "1"); }
            finally { mdi.Close(); }
        }

        [Fact]
        public void AnAddedStateFollowsTheLastRangeAndIsKeptOnOk()
        {
            // The static list is the browser's working set, so each test seeds it; one state
            // covering 0 to 10 here.
            WordWizardList.WordButtonStatePropertiesList = new List<WordButtonStateProperties> { new WordButtonStateProperties(0, 10, true) };

            object value = Edit("btnCustCollEdForm_AddState_Click", "btnCustCollEdForm_OK_Click");

            // After Add State and OK the editor returns the new count as text, "1" becoming "2".
            Assert.Equal("2", value);
            Assert.Equal(2, WordWizardList.WordButtonStatePropertiesList.Count);
            // The added state starts one past the previous state's HighLimit of 10, as a single
            // value, so its low and high limits are both 11.
            Assert.Equal(11, WordWizardList.WordButtonStatePropertiesList[1].LowLimit);
            Assert.Equal(11, WordWizardList.WordButtonStatePropertiesList[1].HighLimit);
        }

        // A drawn word button's browser opened from its grid (the grid entry's EditValue, which the
        // grid's button runs), Add State, OK: the button has three states.
        [Fact]
        public void AStateAddedInADrawnWordButtonsBrowserReachesTheButton()
        {
            DialogDriver.NoProjectTags();
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                // The designer must be on screen before the menu handlers and mouse events can
                // create a screen and draw on it.
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiWordButton_Click");
                // The protected OnMouse* methods are reached through Control by reflection; the
                // press at 40,40 and the move and release at 190,160 drag out the word button on
                // the first MDI child.
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 160, 0) });
                // The drawn button is the only shape on the active screen, so it sits at index 0.
                var button = (ClassList.WordWizard)mdi.GetScreenData(ClassList.CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                // The grid's selected row can sit at any depth, so the walk goes up to the root
                // before searching.
                GridItem root = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // The search goes two levels down (categories, then their properties); Single
                // throws when the browser row is missing or appears twice.
                GridItem states = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.PropertyDescriptor.Name == "WordButtonStatePropertiesBrowser");
                var service = new EditorService { User = dlg => { Click(dlg, "btnCustCollEdForm_AddState_Click"); Click(dlg, "btnCustCollEdForm_OK_Click"); } };

                // EditValue is looked up on the grid item's runtime type and given the service, as
                // the grid's button does, so the browser opens through EditorService.
                states.GetType().GetMethod("EditValue").Invoke(states, new object[] { service });

                // One state was added in the browser, so the count reached the drawn button's own
                // properties and not only the static list.
                Assert.Equal(3, button.ComProp.btNoOfStates);
            }
            finally { mdi.Close(); }
        }

        // A word lamp drawn in a new screen of the designer (Draw > Display Objects > Word Lamp, a drag).
        static ClassList.WordWizard DrawWordLamp(ScreenMDI mdi)
        {
            // Same drawing steps as the word button test: a new screen, the lamp tool, then a drag
            // from 40,40 to 190,160.
            DialogDriver.NoProjectTags();
            mdi.Show();
            DialogDriver.Run(mdi, "msmiNew_Click");
            DialogDriver.Run(mdi, "msmiWordLamp_Click");
            foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 160, 0) });
            // The lamp is the first shape of the active screen; later shapes drawn by a caller
            // come after it.
            return (ClassList.WordWizard)mdi.GetScreenData(ClassList.CommonConstants.iActiveScreenNumber).ScreenShapes[0];
        }

        // The selected lamp's state browser, opened from its grid row; each state's text is shown (DisplayText Yes)
        // and set, then OK.
        static void EditLampStates(ScreenMDI mdi, params string[] texts)
        {
            GridItem root = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            // Looks the lamp's browser row up the same way as the word button's, two levels below
            // the grid's root, so the lamp must be the selected object.
            GridItem states = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.PropertyDescriptor.Name == "WordLampStatePropertiesBrowser");
            var service = new EditorService { User = dlg =>
            {
                // Text i goes to state i of the static list, so passing more texts than the lamp
                // has states throws inside the dialog.
                for (int i = 0; i < texts.Length; i++)
                {
                    // Setting DisplayText to Yes comes before StateText so that the state's text
                    // is shown and kept.
                    WordWizardList.WordLampStatePropertiesList[i].DisplayText = "Yes";
                    WordWizardList.WordLampStatePropertiesList[i].StateText = texts[i];
                }
                Click(dlg, "btnCustCollEdForm_OK_Click");
            } };
            states.GetType().GetMethod("EditValue").Invoke(states, new object[] { service });
        }

        static string StateText(ClassList.WordWizard lamp, int state)
        {
            // Reads the text of one state in the language at the lamp's IndexSimLang, turning the
            // stored ushort characters back into a string.
            return ClassList.CommonConstants.UShortArrayToString(lamp.TextChar[state][lamp.IndexSimLang]);
        }

        // In a drawn word lamp's state browser, DisplayText Yes shows the state's text colour and font; the
        // colour set there (12) reaches the lamp on OK.
        [Fact]
        public void AWordLampStatesTextColourIsShownWithItsTextAndKept()
        {
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                var lamp = DrawWordLamp(mdi);
                GridItem root = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties").SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                GridItem states = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Single(i => i.PropertyDescriptor.Name == "WordLampStatePropertiesBrowser");
                string[] shown = null;
                var service = new EditorService { User = dlg =>
                {
                    var state = WordWizardList.WordLampStatePropertiesList[0];
                    state.DisplayText = "Yes";
                    // Only properties that are browsable both by attribute and by descriptor count
                    // as shown; DisplayText was set first so that this set reflects the Yes case.
                    var props = TypeDescriptor.GetProperties(state, new Attribute[] { BrowsableAttribute.Yes }).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable);
                    shown = props.Select(p => p.Name).ToArray();
                    // The null-conditional keeps a missing colour row from throwing inside the
                    // dialog; the Contains assert below then reports it.
                    props.SingleOrDefault(p => p.Name == "StateTextColor")?.SetValue(state, "12");
                    Click(dlg, "btnCustCollEdForm_OK_Click");
                } };
                states.GetType().GetMethod("EditValue").Invoke(states, new object[] { service });

                Assert.Contains("StateTextColor", shown);
                Assert.Contains("StateFont", shown);
                // Colour 12 set on state 0 in the browser has reached the lamp's first TextColor
                // entry after OK.
                Assert.Equal(12, lamp.TextColor[0]);
            }
            finally { mdi.Close(); }
        }

        // A new word lamp's states start apart, as the browser's Add State adds them.
        [Fact]
        public void ANewWordLampsStatesStartApart()
        {
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                var lamp = DrawWordLamp(mdi);

                // State 0 covers the value 0 and state 1 the value 1, so the two ranges do not
                // overlap.
                Assert.Equal(new ushort[] { 0, 1 }, lamp.LowLimit.Take(2));
                Assert.Equal(new ushort[] { 0, 1 }, lamp.HighLimit.Take(2));
                // Both states start with the same default caption.
                Assert.Equal(new[] { "Word Lamp", "Word Lamp" }, new[] { StateText(lamp, 0), StateText(lamp, 1) });
            }
            finally { mdi.Close(); }
        }

        // State 1's text set in the lamp's browser ("Low"), then changed in a second edit of the same
        // selected lamp ("Idle"), the number of states unchanged. The designer reloads the grid's object after an
        // edit only while a screen is selected in its explorer; with none (the explorer built anew), the grid keeps
        // the object, and Mono's grid raises PropertyValueChanged only for a value other than the one it shows.
        [Fact]
        public void ASecondEditOfTheSameLampsStatesReachesTheLamp()
        {
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                var lamp = DrawWordLamp(mdi);
                // Clearing the explorer's selection puts the designer in the case where it keeps
                // the grid's object after an edit, the case the second edit depends on.
                DialogDriver.Get<TreeView>(mdi, "tvScreenMDi_ScrExplorer").SelectedNode = null;

                EditLampStates(mdi, "Low");
                EditLampStates(mdi, "Idle");

                // Index 0 is the first state, whose text was set in both edits; only the later
                // "Idle" must remain.
                Assert.Equal("Idle", StateText(lamp, 0));
            }
            finally { mdi.Close(); }
        }

        // Screen > Duplicate: the copy of a word lamp shows its state texts, not the default caption.
        [Fact]
        public void ADuplicatedScreensWordLampShowsItsStateTexts()
        {
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                DrawWordLamp(mdi);
                EditLampStates(mdi, "Low", "High");

                // The new screen from msmiNew_Click was number 1, so the duplicate becomes screen
                // 2 and the active one, as the next assert checks.
                DialogDriver.Run(mdi, "msmiDuplicate_Click");

                var copy = (ClassList.WordWizard)mdi.GetScreenData(ClassList.CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                Assert.Equal(2, ClassList.CommonConstants.iActiveScreenNumber);
                // Both texts set in the browser were copied, in state order.
                Assert.Equal(new[] { "Low", "High" }, new[] { StateText(copy, 0), StateText(copy, 1) });
            }
            finally { mdi.Close(); }
        }

        // Screen > Duplicate of a screen with a word lamp and a word button: the copies show, before any
        // click, what their sources show ("Word Lamp", "Word Button"), not names of their own.
        [Fact]
        public void ADuplicatedScreensWordLampAndWordButtonShowWhatTheirSourcesShow()
        {
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                DrawWordLamp(mdi);
                DialogDriver.Run(mdi, "msmiWordButton_Click");
                // The button is dragged from 240,40 to 390,160, to the right of the lamp, so the
                // two shapes do not overlap and the lamp stays first.
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 240 : 390, step == "OnMouseDown" ? 40 : 160, 0) });

                DialogDriver.Run(mdi, "msmiDuplicate_Click");

                var copies = mdi.GetScreenData(ClassList.CommonConstants.iActiveScreenNumber).ScreenShapes.ToArray();
                // The private DisplayText of each copy is called by reflection, in drawing order:
                // the lamp first, then the button.
                Assert.Equal(new[] { "Word Lamp", "Word Button" }, copies.Select(c => (string)c.GetType().GetMethod("DisplayText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, null)));
            }
            finally { mdi.Close(); }
        }

        // A multilingual text drawn while the project had one language, a second one added (the main
        // application shows the designer again), the designer switched to it: the text shows there what its grid shows.
        [Fact]
        public void AMultilingualTextDrawnBeforeASecondLanguageShowsInItWhatItsGridShows()
        {
            // LanguageIdList is static and shared with other tests, so it is saved here and
            // restored in finally.
            var languages = ClassList.CommonConstants.LanguageIdList;
            var english = new ClassList.CommonConstants.LanguageInformation { LanguageId = 9, LanguageName = "English" };
            // With only one language while drawing, the text is created before a second language
            // exists.
            ClassList.CommonConstants.LanguageIdList = new List<ClassList.CommonConstants.LanguageInformation> { english };
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                DialogDriver.NoProjectTags();
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiMultilingual_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 80, 0) });
                var text = (ClassList.TextWizard)mdi.GetScreenData(ClassList.CommonConstants.iActiveScreenNumber).ScreenShapes[0];
                // The second language is added only after the text is drawn, and ShowScreenMDI is
                // then called as the main application does when it shows the designer again.
                ClassList.CommonConstants.LanguageIdList = new List<ClassList.CommonConstants.LanguageInformation> { english,
                    new ClassList.CommonConstants.LanguageInformation { LanguageId = 7, LanguageName = "German" } };
                mdi.ShowScreenMDI();

                // Index 1 is German, the language added after drawing.
                DialogDriver.Get<ToolStripComboBox>(mdi, "tsbCmbx_Language").SelectedIndex = 1;

                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                // The grid's Text must match the text's second-language entry, index 1 of
                // TextChar.
                Assert.Equal(((TextWizardProperties)grid.SelectedObject).Text, ClassList.CommonConstants.IntArrayToString(text.TextChar[1]));
            }
            finally
            {
                mdi.Close();
                ClassList.CommonConstants.LanguageIdList = languages;
            }
        }

        // With the designer's language switched to the project's second one, a multilingual text and a word
        // lamp show that language's texts, and texts typed in the grid or the lamp's browser there leave the first one's.
        [Fact]
        public void InTheSecondLanguageTheGridShowsAndEditsThatLanguagesTexts()
        {
            var languages = ClassList.CommonConstants.LanguageIdList;
            ClassList.CommonConstants.LanguageIdList = new List<ClassList.CommonConstants.LanguageInformation> {
                new ClassList.CommonConstants.LanguageInformation { LanguageId = 9, LanguageName = "English" },
                new ClassList.CommonConstants.LanguageInformation { LanguageId = 7, LanguageName = "German" } };
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                // The lamp comes first and the multilingual text second, drawn at 240 so they do
                // not overlap; the text is therefore at index 1.
                var lamp = DrawWordLamp(mdi);
                DialogDriver.Run(mdi, "msmiMultilingual_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 240 : 390, step == "OnMouseDown" ? 40 : 80, 0) });
                var text = (ClassList.TextWizard)mdi.GetScreenData(ClassList.CommonConstants.iActiveScreenNumber).ScreenShapes[1];
                // The second language's text is set straight on the shape, as character codes of
                // "Hallo", so the grid's reading of it can be checked.
                text.TextChar[1] = new int[] { 'H', 'a', 'l', 'l', 'o' };
                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");

                DialogDriver.Get<ToolStripComboBox>(mdi, "tsbCmbx_Language").SelectedIndex = 1;
                Assert.Equal("Hallo", ((TextWizardProperties)grid.SelectedObject).Text);
                ((TextWizardProperties)grid.SelectedObject).Text = "Servus";
                // The grid's change handler is called by hand after setting Text, as the grid does
                // when a value changes.
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi, new object[] { null, null });
                // Moves the designer's selection back to the lamp, whose browser row
                // EditLampStates looks for in the grid.
                DialogDriver.Run(mdi, "tsbPrev_Click");
                EditLampStates(mdi, "Aus");

                // Each shape keeps one text per language: the first keeps its default, the second
                // holds the value typed while German was chosen.
                Assert.Equal(new[] { "Sample Text", "Servus" }, text.TextChar.Select(ClassList.CommonConstants.IntArrayToString));
                // TextChar[0] holds state 0's texts per language; only the German one was changed
                // by the browser.
                Assert.Equal(new[] { "Word Lamp", "Aus" }, lamp.TextChar[0].Take(2).Select(ClassList.CommonConstants.UShortArrayToString));
            }
            finally
            {
                mdi.Close();
                ClassList.CommonConstants.LanguageIdList = languages;
            }
        }

        // After the screen's memory is counted (which draws each language's picture), a multilingual text's
        // Text typed in the grid in the first language lands in the first language and the second keeps its text.
        [Fact]
        public void AfterTheMemoryCountTheGridEditsTheFirstLanguagesText()
        {
            var languages = ClassList.CommonConstants.LanguageIdList;
            ClassList.CommonConstants.LanguageIdList = new List<ClassList.CommonConstants.LanguageInformation> {
                new ClassList.CommonConstants.LanguageInformation { LanguageId = 9, LanguageName = "English" },
                new ClassList.CommonConstants.LanguageInformation { LanguageId = 7, LanguageName = "German" } };
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            try
            {
                DialogDriver.NoProjectTags();
                mdi.Show();
                DialogDriver.Run(mdi, "msmiNew_Click");
                DialogDriver.Run(mdi, "msmiMultilingual_Click");
                foreach (var step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi.MdiChildren[0], new object[] { new MouseEventArgs(MouseButtons.Left, 1, step == "OnMouseDown" ? 40 : 190, step == "OnMouseDown" ? 40 : 80, 0) });
                var screen = mdi.GetScreenData(ClassList.CommonConstants.iActiveScreenNumber);
                var text = (ClassList.TextWizard)screen.ScreenShapes[0];
                // Counting the screen's memory for the current product draws each language's
                // picture of the text before the grid is used.
                screen.GetScreenMemoryStatus((short)ClassList.CommonConstants.ProductDataInfo.iProductID);
                // After the step back the grid still holds the text, as the cast on the next line
                // requires.
                DialogDriver.Run(mdi, "tsbPrev_Click");

                var grid = DialogDriver.Get<PropertyGrid>(mdi, "pGridScreenMDI_Properties");
                ((TextWizardProperties)grid.SelectedObject).Text = "Eins";
                typeof(ScreenMDI).GetMethod("pGridScreenMDI_Properties_PropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mdi, new object[] { null, null });

                // The designer was never switched to German, so "Eins" goes into the first
                // language and the second keeps its default.
                Assert.Equal(new[] { "Eins", "Sample Text" }, text.TextChar.Select(ClassList.CommonConstants.IntArrayToString));
            }
            finally
            {
                mdi.Close();
                ClassList.CommonConstants.LanguageIdList = languages;
            }
        }

        [Fact]
        public void CancelKeepsTheStates()
        {
            WordWizardList.WordButtonStatePropertiesList = new List<WordButtonStateProperties> { new WordButtonStateProperties(0, 10, true) };

            object value = Edit("btnCustCollEdForm_AddState_Click", "btnCustCollEdForm_Cancel_Click");

            // Cancel leaves the editor's returned value as passed in and adds no state to the
            // list.
            Assert.Equal("1", value);
            Assert.Single(WordWizardList.WordButtonStatePropertiesList);
        }

        // With states [5,10] and [30,35], state 2's LowLimit lowered to 2 in the browser's grid reaches over
        // state 1 and is refused: state 2 keeps 30.
        [Fact]
        public void ALowLimitReachingOverThePreviousStateIsRefused()
        {
            WordWizardList.WordButtonStatePropertiesList = new List<WordButtonStateProperties> { new WordButtonStateProperties(5, 10, true), new WordButtonStateProperties(30, 35, true) };
            var service = new EditorService { User = dlg =>
            {
                var tree = DialogDriver.Get<TreeView>(dlg, "tvCustCollEdForm_StateList");
                // Selecting the second node makes state 2 (30 to 35) the grid's object.
                tree.SelectedNode = tree.Nodes[1];
                var grid = DialogDriver.Get<PropertyGrid>(dlg, "pGridStateProperties");
                ((WordButtonStateProperties)grid.SelectedObject).LowLimit = 2;
                grid.Refresh();
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                // The lambda is declared first as null so that it can call itself; it lists every
                // grid item below the root, at any depth.
                Func<GridItem, IEnumerable<GridItem>> all = null;
                all = g => new[] { g }.Concat(g.GridItems.Cast<GridItem>().SelectMany(c => all(c)));
                // Category rows have no PropertyDescriptor, hence the null check before matching
                // the name.
                GridItem low = all(root).Single(i => i.PropertyDescriptor != null && i.PropertyDescriptor.Name == "LowLimit");
                // The refusal shows a modal message box that would block the handler's call; the
                // timer closes every open form whose type is named MessageBoxForm every 50
                // milliseconds until it is disposed.
                var timer = new Timer { Interval = 50 };
                timer.Tick += delegate
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToList())
                        f.Close();
                };
                timer.Start();
                try { dlg.GetType().GetMethod("pGridStateProperties_PropertyValueChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { grid, new PropertyValueChangedEventArgs(low, (ushort)30) }); }
                finally { timer.Dispose(); }
                Click(dlg, "btnCustCollEdForm_OK_Click");
            } };
            var mdi = new ScreenMDI(ClassList.ProjectType.C1240);
            mdi.Show();
            try { new WordButtonStatePropertiesEditor().EditValue(null, service, "2"); }
            finally { mdi.Close(); }

            // The browser restored 30, the value from before the change, because the new LowLimit
            // of 2 fell inside state 1's range of 5 to 10.
            Assert.Equal(30, WordWizardList.WordButtonStatePropertiesList[1].LowLimit);
        }
    }
}
