/*
 * Runs the main window's user menus through Menu, whose callback receives each form that opens:
 * either the user management form or the user data form opened from it. Users are added with
 * NewUser or edited through the management list, and the tests then read ProjectUsers. A fresh
 * project holds one user at index 0, so added users follow it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;
using static Tests.MainWindowDriver;

namespace Tests
{
    // The users of the project as the main window keeps them (PrizmMDI.ShowUserManagement, ShowAddUser).
    public class UserManagementTests
    {
        /// <summary>
        /// Fills in the name and the same password twice, then clicks OK. The dialog answer passed
        /// to Menu answers the question about adding more users.
        /// </summary>
        static void NewUser(Form pForm, string pstrName)
        {
            Get<TextBox>(pForm, "tbxUserInfo_Name").Text = pstrName;
            Get<TextBox>(pForm, "tbxUserInfo_Password").Text = "pw1";
            Get<TextBox>(pForm, "tbxUserInfo_ReenterPass").Text = "pw1";
            Click(pForm, "btnUserInfo_OK_Click");
        }

        static List<string> Names(PrizmMDI pMain)
        {
            return pMain.ProjectUsers.Select(u => u._userName).ToList();
        }

        [Fact]
        public void AUserAddedInUserManagementIsListedAtTheNextOpening()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                bool blAddEnabled = false;
                // The administrator adds an operator; asked whether to add more, No.
                Menu(main, "ShowUserManagement", f =>
                {
                    if (f is UserManagementForm)
                    {
                        // The Add button's state is read before it is clicked, to check that the
                        // administrator may add users.
                        blAddEnabled = Get<Button>(f, "btnUserMgmt_Add").Enabled;
                        Click(f, "btnUserMgmt_Add_Click");
                    }
                    else
                        NewUser(f, "Operator");
                }, DialogResult.No);
                Assert.True(blAddEnabled);
                // The operator follows the existing user and gets ID 1.
                Assert.Equal(2, main.ProjectUsers.Count);
                Assert.Equal("Operator", main.ProjectUsers[1]._userName);
                Assert.Equal(1, main.ProjectUsers[1]._userID);

                List<string> rows = null;
                // A second opening of the management form must list the users in ProjectUsers
                // order.
                Menu(main, "ShowUserManagement", f =>
                    rows = Get<ListView>(f, "lvUserMgmt_DisplayUserInfo").Items.Cast<ListViewItem>().Select(i => i.Text).ToList());
                Assert.Equal(Names(main), rows);
            }
        }

        [Fact]
        public void AnEditedUserKeepsItsNameAndTakesTheChanges()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                Menu(main, "ShowAddUser", f => NewUser(f, "Operator"), DialogResult.No);
                var messages = Menu(main, "ShowUserManagement", f =>
                {
                    if (f is UserManagementForm)
                    {
                        var list = Get<ListView>(f, "lvUserMgmt_DisplayUserInfo");
                        // The operator's row is made the FocusedItem, which is the row the edit
                        // acts on.
                        list.FocusedItem = list.Items.Cast<ListViewItem>().First(i => i.Text == "Operator");
                        Click(f, "btnUserMgmt_Edit_Click");
                    }
                    else
                    {
                        Get<TextBox>(f, "tbxUserInfo_Description").Text = "Night shift";
                        Click(f, "btnUserInfo_OK_Click");
                    }
                });
                Assert.Equal(1, messages.Count);   // edited successfully, no duplicate-name warning
                // The name is unchanged, so the list still holds the first user and Operator in
                // that order, and only the description has changed.
                Assert.Equal(new[] { main.ProjectUsers[0]._userName, "Operator" }, Names(main));
                Assert.Equal("Night shift", main.ProjectUsers[1]._userDescription);
            }
        }

        [Fact]
        public void EachUserAddedBeforeTheDialogClosesIsKept()
        {
            InProgramFolder();
            using (var main = new PrizmMDI())
            {
                // Asked after each user whether to add more: Yes, so the dialog stays open.
                Menu(main, "ShowAddUser", f => { NewUser(f, "Alpha"); NewUser(f, "Beta"); }, DialogResult.Yes);
                Assert.Equal(new[] { "Alpha", "Beta" }, Names(main).Skip(1));
                // IDs run 0, 1, 2: each user added while the dialog stays open gets the next ID.
                Assert.Equal(new[] { 0, 1, 2 }, main.ProjectUsers.Select(u => u._userID));
            }
        }
    }
}
