/*
 * Drives the user data form in two modes. In add mode, through NewUserDialog, the project already
 * has the user admin. In edit mode, the form holds a stored normal user. Each test fills the text
 * boxes, runs the OK handler, and reads OnOkCancel and userformdataproperty to see whether the
 * user was taken and with which values.
 */
using System.Collections;
using System.Windows.Forms;
using Ixravik;
using Xunit;
using static Tests.DialogDriver;

namespace Tests
{
    // A new user of the project as the main window adds one (PrizmMDI.ShowAddUser).
    public class UserDataFormTests
    {
        /// <summary>
        /// AddEditSelectionFlag set to true opens the form for adding. UserNameList holds the names
        /// already taken, and UserID is the ID the new user is expected to get.
        /// </summary>
        static UserDataForm NewUserDialog()
        {
            var frm = new UserDataForm();
            frm.ValidUser = "admin";
            frm.AddEditSelectionFlag = true;
            frm.UserNameList = new ArrayList { "admin" };
            frm.UserID = 1;
            Show(frm);
            return frm;
        }

        [Fact]
        public void ANewUserIsHandedBackWithItsNameAndRights()
        {
            using (var frm = NewUserDialog())
            {
                // The password boxes show masks.
                foreach (string box in new[] { "tbxUserInfo_ChangePass", "tbxUserInfo_Password", "tbxUserInfo_ReenterPass" })
                    Assert.Equal('*', Get<TextBox>(frm, box).PasswordChar);
                Get<TextBox>(frm, "tbxUserInfo_Name").Text = "Operator";
                Get<TextBox>(frm, "tbxUserInfo_Password").Text = "1234";
                Get<TextBox>(frm, "tbxUserInfo_ReenterPass").Text = "1234";
                Get<CheckBox>(frm, "cbxUserInfo_PermToDownload").Checked = true;

                // Asked whether to add more users, the user answers No.
                Run(frm, "btnUserInfo_OK_Click", DialogResult.No);

                // OnOkCancel true shows that the entry was accepted. The typed name, password and
                // download right come back in userformdataproperty, together with the ID set
                // before Show.
                Assert.True(frm.OnOkCancel);
                Assert.Equal("Operator", frm.userformdataproperty._userName);
                Assert.Equal("1234", frm.userformdataproperty._userPassword);
                Assert.True(frm.userformdataproperty._userPermToDownload);
                Assert.Equal(1, frm.userformdataproperty._userID);
            }
        }

        [Fact]
        public void ANameTheProjectHasIsRefused()
        {
            using (var frm = NewUserDialog())
            {
                Get<TextBox>(frm, "tbxUserInfo_Name").Text = "admin";
                Get<TextBox>(frm, "tbxUserInfo_Password").Text = "1234";
                Get<TextBox>(frm, "tbxUserInfo_ReenterPass").Text = "1234";

                // admin is already in UserNameList, so OK raises at least one message and leaves
                // the form open with OnOkCancel false.
                Assert.NotEmpty(Run(frm, "btnUserInfo_OK_Click", DialogResult.No));

                Assert.False(frm.OnOkCancel);
                Assert.True(frm.Visible);
            }
        }

        // The administrator edits a normal user (type 1) to whom configure rights were given: the stored rights are
        // shown and handed back as they are when only the description is changed.
        [Fact]
        public void AnEditedUserKeepsItsStoredConfigureAndExecuteRights()
        {
            using (var frm = new UserDataForm())
            {
                frm.ValidUser = "admin";
                frm.AdminUser = true;
                // AddEditSelectionFlag set to false opens the form on SelectedUserName, with the
                // stored values given in userformdataproperty.
                frm.AddEditSelectionFlag = false;
                frm.UserNameList = new ArrayList { "admin", "Operator" };
                frm.SelectedUserName = "Operator";
                frm.userformdataproperty = new ClassList.CommonConstants.UserData
                {
                    _userID = 1, _userName = "Operator", _userPassword = "pw1", _userDescription = "", _userEmail = "",
                    _userTelephone = "***************", _userSecretQuestion = "", _userAnswer = "", _userAccessLevel = 1,
                    _userType = 1, _userConfigure = true, _userExecute = true,
                };
                // An empty handler gives the edit event a subscriber.
                frm._editsetUser += delegate { };
                Show(frm);
                Assert.True(Get<CheckBox>(frm, "cbxUserInfo_Configure").Checked);

                Get<TextBox>(frm, "tbxUserInfo_Description").Text = "Night shift";
                Run(frm, "btnUserInfo_OK_Click");

                Assert.True(frm.OnOkCancel);
                // The type and the configure and execute rights come back unchanged from the
                // stored record.
                Assert.Equal(1, frm.userformdataproperty._userType);
                Assert.True(frm.userformdataproperty._userConfigure);
                Assert.True(frm.userformdataproperty._userExecute);
            }
        }
    }
}
