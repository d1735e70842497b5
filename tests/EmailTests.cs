/*
 * Tests for the open project's e-mail, its e-mail tags and its contact groups, each run by opening
 * the matching main-window menu item with `MainWindowDriver.Item` and working the forms handed to
 * its callback. The callback receives each form the item's action opens, so a test can tell them
 * apart by type and fill the right one. Every test first calls `InProgramFolder`, which resets the
 * working folder, the product and the project's tag state. The contact-group tests read
 * `EmailGroupsMaster.xml` from the working folder before they start and write it back in
 * `finally`, so contacts saved by one test are not seen by another. Results are checked on the
 * main window's `ProjectEmail` and `ProjectEmailGroups`, or by reopening a dialog and reading its
 * controls.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The e-mail of the open project (E-mail>E-mail, E-mail>E-mail tags) and its contact groups (E-mail>Contact groups).
    public class EmailTests
    {
        [Fact]
        public void TheEmailAndAnInsertedTagAreKeptAndShownAgain()
        {
            // Resets the static state every test here relies on: working folder, unit table,
            // product ID, the IEC flag and the project's tags.
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9131;
            using (var main = new PrizmMDI())
            {
                Item(main, "E-mail>E-mail", f =>
                {
                    // The e-mail menu item's form holds the `UCEmail` control as its first child,
                    // and the fields are read from that control.
                    var email = (UCEmail)f.Controls[0];
                    // Each To entry has two columns, and the first holds the address that the
                    // later assertions compare.
                    Get<ListView>(email, "lvToContactList").Items.Add(new ListViewItem(new[] { "ops@plant.example", "0" }));
                    Get<TextBox>(email, "tbxSubject").Text = "Tank alarm";
                    // The trailing space stays in the body; the expected body below is this text
                    // followed by the inserted tag's token.
                    Get<RichTextBox>(email, "rtbxEmailBody").Text = "Level high ";
                    // This handler saves the form into `main.ProjectEmail`, which the
                    // `Assert.Single` below checks.
                    Run(email, "button7_Click");
                });
                Item(main, "E-mail>E-mail tags", f =>
                {
                    var tag = (EmailTagSelect)f;
                    // Picks the tag named Language, as the user's choice in the tag picker would.
                    tag._tagselectionGUI.SelectedTagName = "Language";
                    // These 4 digits and the 0 decimals entered next become the last two fields of
                    // the expected token `Language:0:4:0`.
                    Get<TextBox>(f, "tbxOnTextNoOfDigit").Text = "4";
                    Get<TextBox>(f, "tbxOffTextDigitAfterDecimal").Text = "0";
                    Click(f, "button3_Click");
                });
                // `Assert.Single` fails if no To contact or more than one was kept.
                Assert.Equal("ops@plant.example", Assert.Single(main.ProjectEmail.ListOfToContacts)._EmailContactFixedID);

                string[] shown = null;
                // The e-mail form is opened again, so its controls are refilled from the project's
                // stored e-mail rather than from the earlier form.
                Item(main, "E-mail>E-mail", f =>
                {
                    var email = (UCEmail)f.Controls[0];
                    shown = new[] { Get<ListView>(email, "lvToContactList").Items[0].Text, Get<TextBox>(email, "tbxSubject").Text, Get<RichTextBox>(email, "rtbxEmailBody").Text };
                });
                Assert.Equal(new[] { "ops@plant.example", "Tank alarm", "Level high $(Language:0:4:0)# " }, shown);
            }
        }

        [Fact]
        public void GroupMembersAreKeptOnOKAndDiscardedOnCancel()
        {
            InProgramFolder(545);
            // The contact book file is kept so that `finally` can restore it whatever the dialogs
            // wrote.
            string strBook = File.ReadAllText("EmailGroupsMaster.xml");
            try
            {
                using (var main = new PrizmMDI())
                {
                    // The contact goes into the form's data set and into the contact list view
                    // alike, with the address as the view entry's sub-item. With one group set and
                    // the new entry selected, the add button puts it in the current group.
                    System.Action<Form> addOperator = f =>
                    {
                        Get<System.Data.DataSet>(f, "_emailGlobalDS").Tables[0].Rows.Add("Operator", "ops@plant.example");
                        var book = Get<ListView>(f, "listView1");
                        book.Items.Add("Operator").SubItems.Add("ops@plant.example");
                        Get<NumericUpDown>(f, "nudNoOfGroups").Value = 1;
                        book.Items[book.Items.Count - 1].Selected = true;
                        Click(f, "btnSelectedAddContact_Click");
                    };
                    // Yes answers every message box raised during Cancel; no group row may remain
                    // afterwards.
                    Item(main, "E-mail>Contact groups", f => { addOperator(f); Click(f, "btnCancel_Click"); }, DialogResult.Yes);
                    Assert.Equal(0, main.ProjectEmailGroups.Rows.Count);

                    Item(main, "E-mail>Contact groups", f => { addOperator(f); Click(f, "btnOK_Click"); });
                    // A stored group row holds the group number as text, the group name, the
                    // contact name and the address.
                    Assert.Equal(new object[] { "1", "group1", "Operator", "ops@plant.example" }, main.ProjectEmailGroups.Rows[0].ItemArray);
                    string shown = null;
                    // The third opening lists group1's member in `listView2`, with the address in
                    // the second column.
                    Item(main, "E-mail>Contact groups", f => shown = Get<ListView>(f, "listView2").Items[0].SubItems[1].Text);
                    Assert.Equal("ops@plant.example", shown);
                }
            }
            finally { File.WriteAllText("EmailGroupsMaster.xml", strBook); }
        }

        // Three groups, group3's member added before group2's: group3 shows its member when picked again,
        // and opened again the groups are listed in their numbers' order, also in the e-mail's Select group.
        [Fact]
        public void EachGroupShowsItsMembersAndTheGroupsAreListedInTheirNumbersOrder()
        {
            InProgramFolder(545);
            string strBook = File.ReadAllText("EmailGroupsMaster.xml");
            // Joins the names of the current group's members, as listed in `listView2`.
            System.Func<Form, string> members = f => string.Join(",", Get<ListView>(f, "listView2").Items.Cast<ListViewItem>().Select(i => i.Text));
            try
            {
                using (var main = new PrizmMDI())
                {
                    string strShown = null;
                    Item(main, "E-mail>Contact groups", f =>
                    {
                        var book = Get<ListView>(f, "listView1");
                        foreach (string strName in new[] { "Op A", "Op B", "Op C" })
                        {
                            // `strName[3]` is the letter after "Op ", so the contacts get distinct
                            // addresses starting A, B and C.
                            Get<System.Data.DataSet>(f, "_emailGlobalDS").Tables[0].Rows.Add(strName, strName[3] + "@plant.example");
                            book.Items.Add(strName).SubItems.Add(strName[3] + "@plant.example");
                        }
                        Get<NumericUpDown>(f, "nudNoOfGroups").Value = 3;
                        // The first character is the zero-based group index and the rest is the
                        // contact name; for example, "2Op C" gives `'2' - '0' = 2`, the third
                        // group, which is filled before group2's member "1Op B".
                        foreach (string strAdd in new[] { "0Op A", "0Op B", "2Op C", "1Op B" })
                        {
                            Get<ComboBox>(f, "cmbxCurrentGroup").SelectedIndex = strAdd[0] - '0';
                            // Clears any earlier selection so that only the contact just found is
                            // added.
                            book.SelectedItems.Clear();
                            book.FindItemWithText(strAdd.Substring(1)).Selected = true;
                            Click(f, "btnSelectedAddContact_Click");
                        }
                        // Picking group3 again after the other adds must list only its own member.
                        Get<ComboBox>(f, "cmbxCurrentGroup").SelectedIndex = 2;
                        strShown = members(f);
                        Click(f, "btnOK_Click");
                    });
                    Assert.Equal("Op C", strShown);

                    Item(main, "E-mail>Contact groups", f =>
                    {
                        Get<ComboBox>(f, "cmbxCurrentGroup").SelectedIndex = 1;
                        // Group names from the combo, a space, then group2's members once group2
                        // is picked.
                        strShown = string.Join(",", Get<ComboBox>(f, "cmbxCurrentGroup").Items.Cast<string>()) + " " + members(f);
                    });
                    Assert.Equal("group1,group2,group3 Op B", strShown);

                    Item(main, "E-mail>E-mail", f =>
                    {
                        // `toolStripButton4_Click` opens the Select group form, which reaches this
                        // callback as its own form; its list box order is read there.
                        if (f is EmailSelectGroup) strShown = string.Join(",", Get<ListBox>(f, "lbxGroups").Items.Cast<string>());
                        else Call(f.Controls[0], "toolStripButton4_Click", f, System.EventArgs.Empty);
                    });
                    Assert.Equal("group1,group2,group3", strShown);
                }
            }
            finally { File.WriteAllText("EmailGroupsMaster.xml", strBook); }
        }

        // An OK of Contact groups with no contacts leaves none listed on the next opening (not the form's
        // designer sample rows), and a contact added then is listed after its OK.
        [Fact]
        public void AfterAnOkWithNoContactsNoneIsListedAndOneAddedThenIs()
        {
            InProgramFolder(545);
            string strBook = File.ReadAllText("EmailGroupsMaster.xml");
            System.Func<Form, string> contacts = f => string.Join(",", Get<ListView>(f, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text));
            try
            {
                using (var main = new PrizmMDI())
                {
                    // An OK with one group and no contacts is saved before the list is read on the
                    // next opening.
                    Item(main, "E-mail>Contact groups", f => { Get<NumericUpDown>(f, "nudNoOfGroups").Value = 1; Click(f, "btnOK_Click"); });
                    string strShown = null;
                    Item(main, "E-mail>Contact groups", f =>
                    {
                        // The callback sees the contact groups form first and then the add-contact
                        // dialog opened by `btnAddContact_Click`; the else branch fills that
                        // dialog's name and address and confirms it.
                        if (f is EmailContactGroup)
                        {
                            strShown = contacts(f);
                            Click(f, "btnAddContact_Click");
                            Click(f, "btnOK_Click");
                        }
                        else
                        {
                            Get<TextBox>(f, "tbxName").Text = "Operator";
                            Get<TextBox>(f, "tbxAddress").Text = "ops@plant.example";
                            Click(f, "btnOK_Click");
                        }
                    });
                    // An empty string means no contact at all was listed, not even the designer's
                    // sample rows.
                    Assert.Equal("", strShown);
                    Item(main, "E-mail>Contact groups", f => strShown = contacts(f));
                    Assert.Equal("Operator", strShown);
                }
            }
            finally { File.WriteAllText("EmailGroupsMaster.xml", strBook); }
        }

        // A contact in group1 and group2, removed from group2: group1 keeps it (the first row with its address was removed).
        [Fact]
        public void AContactRemovedFromItsSecondGroupStaysInTheFirst()
        {
            InProgramFolder(545);
            string strBook = File.ReadAllText("EmailGroupsMaster.xml");
            try
            {
                using (var main = new PrizmMDI())
                {
                    Item(main, "E-mail>Contact groups", f =>
                    {
                        Get<System.Data.DataSet>(f, "_emailGlobalDS").Tables[0].Rows.Add("Operator", "ops@plant.example");
                        var book = Get<ListView>(f, "listView1");
                        book.Items.Add("Operator").SubItems.Add("ops@plant.example");
                        Get<NumericUpDown>(f, "nudNoOfGroups").Value = 2;
                        // Picks the first and then the second group, adding the same contact to
                        // each.
                        for (int i = 0; i < 2; i++)
                        {
                            Get<ComboBox>(f, "cmbxCurrentGroup").SelectedIndex = i;
                            book.Items[book.Items.Count - 1].Selected = true;
                            Click(f, "btnSelectedAddContact_Click");
                        }
                        // The current group is still group2 (index 1), so its first member is the
                        // one removed.
                        Get<ListView>(f, "listView2").Items[0].Selected = true;
                        Click(f, "btnSelectedRemoveContact_Click");
                        Click(f, "btnOK_Click");
                    });
                    // Exactly one group row must be left, and it must belong to group1.
                    Assert.Equal("group1", Assert.Single(main.ProjectEmailGroups.Rows.Cast<System.Data.DataRow>())["emGpNm"]);
                }
            }
            finally { File.WriteAllText("EmailGroupsMaster.xml", strBook); }
        }

        // "Op" is added beside "Operator" (the duplicate check matched by prefix); a member removed and then Cancel
        // keeps it; a contact removed from the contact list leaves its groups, as its question says.
        [Fact]
        public void AMemberRemovedIsKeptOnCancelAndAContactRemovedLeavesItsGroups()
        {
            InProgramFolder(545);
            string strBook = File.ReadAllText("EmailGroupsMaster.xml");
            try
            {
                using (var main = new PrizmMDI())
                {
                    // Lists the member names of all stored group rows, in row order.
                    System.Func<string> members = () => string.Join(",", main.ProjectEmailGroups.Rows.Cast<System.Data.DataRow>().Select(r => r["emNm"]));
                    Item(main, "E-mail>Contact groups", f =>
                    {
                        var book = Get<ListView>(f, "listView1");
                        Get<NumericUpDown>(f, "nudNoOfGroups").Value = 1;
                        // "Op" is a prefix of "Operator", so both must be added for the expected
                        // "Operator,Op".
                        foreach (string strName in new[] { "Operator", "Op" })
                        {
                            Get<System.Data.DataSet>(f, "_emailGlobalDS").Tables[0].Rows.Add(strName, strName + "@plant.example");
                            book.Items.Add(strName).SubItems.Add(strName + "@plant.example");
                            // Clears the previous selection so that each pass adds only the newly
                            // added entry.
                            book.SelectedItems.Clear();
                            book.Items[book.Items.Count - 1].Selected = true;
                            Click(f, "btnSelectedAddContact_Click");
                        }
                        Click(f, "btnOK_Click");
                    });
                    Assert.Equal("Operator,Op", members());
                    Item(main, "E-mail>Contact groups", f =>
                    {
                        // The member is removed from the group and then Cancel is answered Yes, so
                        // the stored rows must stay as they were.
                        Get<ListView>(f, "listView2").Items[0].Selected = true;
                        Click(f, "btnSelectedRemoveContact_Click");
                        Click(f, "btnCancel_Click");
                    }, DialogResult.Yes);
                    Assert.Equal("Operator,Op", members());
                    Item(main, "E-mail>Contact groups", f =>
                    {
                        // Removing the contact from the contact list, with its question answered
                        // Yes, also removes its group rows, leaving only "Op".
                        Get<ListView>(f, "listView1").FindItemWithText("Operator").Selected = true;
                        Click(f, "btnRemoveContact_Click");
                        Click(f, "btnOK_Click");
                    }, DialogResult.Yes);
                    Assert.Equal("Op", members());
                }
            }
            finally { File.WriteAllText("EmailGroupsMaster.xml", strBook); }
        }

        // A tag picked for the To list is added to the empty list, and beside an entry whose name it begins
        // (the duplicate check matched by prefix, so "Tank1" was not added beside "Tank10").
        [Fact]
        public void APickedTagIsAddedToAnEmptyToListAndBesideATagItsNameBegins()
        {
            InProgramFolder(545);
            CommonConstants.SelectedProjectID = 9141;
            using (var main = new PrizmMDI())
            {
                // Each `toolStripButton5_Click` opens a tag picker, and the picks are dequeued in
                // order: "Tank10" for the first and "Tank1" for the second.
                var picks = new System.Collections.Generic.Queue<string>(new[] { "Tank10", "Tank1" });
                string[] shown = null;
                Item(main, "E-mail>E-mail", f =>
                {
                    // Returns right away so that the e-mail branch does not run for the picker
                    // form.
                    if (f is TagSelectionGUI) { ((TagSelectionGUI)f).SelectedTagName = picks.Dequeue(); return; }
                    var email = (UCEmail)f.Controls[0];
                    var to = Get<ListView>(email, "lvToContactList");
                    // Starts the To list empty, so the first pick tests the add into an empty
                    // list.
                    to.Items.Clear();
                    Call(email, "toolStripButton5_Click", email, System.EventArgs.Empty);
                    Call(email, "toolStripButton5_Click", email, System.EventArgs.Empty);
                    shown = to.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                });
                Assert.Equal(new[] { "Tank10", "Tank1" }, shown);
            }
        }

        // Editing a stored e-mail tag shows its data type and digits: a one-field (ASCII) tag lost both, and
        // an IEC unsigned double word became signed.
        [Theory]
        [InlineData(false, "", 2, "Level:7:12", 7, "12")]
        [InlineData(true, "DINT", 4, "Level:6:5:0", 6, "5")]
        public void AnEditedEmailTagShowsItsStoredDataTypeAndDigits(bool pblIEC, string pstrIECType, int piBytes, string pstrStored, int piType, string pstrDigits)
        {
            // For each row, the stored string's second field is the expected `DataType` and its
            // third field the expected digits text; for example, "Level:7:12" gives 7 and "12".
            InProgramFolder(545);
            // The IEC flag is static, so `finally` clears it; later tests would otherwise run in
            // IEC mode.
            CommonConstants.g_Support_IEC_Ladder = pblIEC;
            try
            {
                var tag = new CommonConstants.Prizm3TagStructure { _TagName = "Level", _TagAddress = "D0001", _NoOfBytes = (byte)piBytes, _StratonDataType = pstrIECType, _NodeID = pblIEC ? 1 : 0 };
                using (var f = new EmailTagSelect { EditExistingTag = true })
                {
                    f._tagselectionGUI.DefaultTagList = new System.Collections.ArrayList { tag };
                    f._tagselectionGUI.DefaultTagNamesList = new System.Collections.ArrayList { "Level" };
                    // With `EditExistingTag` set, the picker's selected name carries the whole
                    // stored token that the form parses when shown.
                    f._tagselectionGUI.SelectedTagName = pstrStored;
                    Show(f);
                    Assert.Equal(new object[] { piType, pstrDigits }, new object[] { f.DataType, Get<TextBox>(f, "tbxOnTextNoOfDigit").Text });
                }
            }
            finally { CommonConstants.g_Support_IEC_Ladder = false; }
        }

        // In IEC mode the ASCII entry of a double word tag is stored as ASCII and shown again as ASCII on edit
        // (it was stored as signed double word).
        [Fact]
        public void AnIECDoubleWordTagPickedAsASCIIIsKeptAsASCII()
        {
            InProgramFolder(545);
            CommonConstants.g_Support_IEC_Ladder = true;
            try
            {
                var tag = new CommonConstants.Prizm3TagStructure { _TagName = "Level", _TagAddress = "D0001", _NoOfBytes = 4, _StratonDataType = "DINT", _NodeID = 1 };
                string stored;
                using (var f = new EmailTagSelect())
                {
                    f._tagselectionGUI.DefaultTagList = new System.Collections.ArrayList { tag };
                    f._tagselectionGUI.DefaultTagNamesList = new System.Collections.ArrayList { "Level" };
                    f._tagselectionGUI.SelectedTagName = "Level";
                    Show(f);
                    // Index 2 is the data type entry that the later edit reads back as ASCII.
                    Get<ComboBox>(f, "cmbxDataType").SelectedIndex = 2;
                    Get<TextBox>(f, "tbxOnTextNoOfDigit").Text = "8";
                    Get<TextBox>(f, "tbxOffTextDigitAfterDecimal").Text = "0";
                    Click(f, "button3_Click");
                    stored = f._tagselectionGUI.SelectedTagName;
                }
                // The stored token is the tag name, data type 10, the 8 digits and the 0 decimals
                // entered above.
                Assert.Equal("Level:10:8:0", stored);
                using (var f = new EmailTagSelect { EditExistingTag = true })
                {
                    f._tagselectionGUI.DefaultTagList = new System.Collections.ArrayList { tag };
                    f._tagselectionGUI.DefaultTagNamesList = new System.Collections.ArrayList { "Level" };
                    // The token just stored is opened for editing, as a saved e-mail tag would be.
                    f._tagselectionGUI.SelectedTagName = stored;
                    Show(f);
                    // The combo text and `DataType` must both show the ASCII type that was kept.
                    Assert.Equal(new object[] { "ASCII", 10 }, new object[] { Get<ComboBox>(f, "cmbxDataType").Text, f.DataType });
                }
            }
            finally { CommonConstants.g_Support_IEC_Ladder = false; }
        }
    }
}
