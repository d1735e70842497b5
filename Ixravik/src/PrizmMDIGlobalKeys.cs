using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ClassList;

namespace Ixravik
{
    /// <summary>What the keys and tasks controls of the project are made from, and how they are shown.</summary>
    public partial class PrizmMDI
    {
        /// <summary>
        /// Shows the control of a menu item made afresh from the project's data, so it shows what
        /// the project holds now (its tags, what OK last handed over), not what was cancelled.
        /// </summary>
        private void ShowFresh(string pstrKey, string pstrTitle, Func<Control> pCreate)
        {
            ForgetKept(pstrKey);
            ShowControl(pstrKey, pstrTitle, pCreate);
        }

        /// <summary>The screen whose tasks the Tasks menu edits: the one the designer shows, else the project's first.</summary>
        private ClassList.Screen TasksScreen()
        {
            ClassList.Screen objScreen = ProjectScreens.Find(s => s.ScreenNumber == CommonConstants.iActiveScreenNumber);
            return objScreen ?? (ProjectScreens.Count > 0 ? ProjectScreens[0] : null);
        }

        /// <summary>Tasks > Screen tasks and Keys > Local keys: a control on a screen of the project, which must have one.</summary>
        private void ShowForScreen(string pstrKey, string pstrTitle, Func<Control> pCreate)
        {
            ClassList.Screen objScreen = TasksScreen();
            if (objScreen == null)
            {
                MessageBox.Show(this, "The project has no screen yet: make one in the screen designer first.", ApplicationData.StrProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowFresh(pstrKey, pstrTitle + objScreen.ScreenName, pCreate);
        }

        private void ForgetKept(string pstrKey)
        {
            object obj;
            if (_keptDialogs.TryGetValue(pstrKey, out obj))
            {
                _keptDialogs.Remove(pstrKey);
                IDisposable objDisposable = obj as IDisposable;
                if (objDisposable != null)
                    objDisposable.Dispose();
            }
        }

        /// <summary>Copies of the keys with their own task lists, for a dialog that may be cancelled.</summary>
        private static List<ClassList.GlobalKeys> CopyKeys(List<ClassList.GlobalKeys> plstKeys)
        {
            List<ClassList.GlobalKeys> lstCopy = new List<ClassList.GlobalKeys>();
            foreach (ClassList.GlobalKeys objKey in plstKeys)
            {
                ClassList.GlobalKeys objCopy = new ClassList.GlobalKeys();
                objCopy.FirstKeyNumber = objKey.FirstKeyNumber;
                objCopy.SecondKeyNumber = objKey.SecondKeyNumber;
                objCopy.KeyCode = objKey.KeyCode;
                objCopy.Bytes4Keys = objKey.Bytes4Keys;
                objCopy.PressTaskIDList = new List<int>(objKey.PressTaskIDList);
                objCopy.PressedTaskIDList = new List<int>(objKey.PressedTaskIDList);
                objCopy.ReleasedTaskIDList = new List<int>(objKey.ReleasedTaskIDList);
                lstCopy.Add(objCopy);
            }
            return lstCopy;
        }

        /// <summary>
        /// The project's tags as the task pages of the keys and tasks controls take them: registers,
        /// bits, and the unit's own (node 0) bits and two-byte registers, each with a list of the
        /// tag IDs at the same index.
        /// </summary>
        private sealed class ProjectTaskTags
        {
            public readonly ArrayList Registers = new ArrayList(), RegisterIDs = new ArrayList();
            public readonly ArrayList Bits = new ArrayList(), BitIDs = new ArrayList();
            public readonly ArrayList InternalBits = new ArrayList(), InternalBitIDs = new ArrayList();
            public readonly ArrayList InternalTwoByte = new ArrayList(), InternalTwoByteIDs = new ArrayList();

            public ProjectTaskTags()
            {
                foreach (CommonConstants.Prizm3TagStructure objTag in ProjectTagInformation.GetTagInformation(CommonConstants.SelectedProjectID, true, true))
                {
                    bool blBit = objTag._NoOfBytes == 0;
                    Add(blBit ? Bits : Registers, blBit ? BitIDs : RegisterIDs, objTag);
                    if (objTag._NodeID == 0 && blBit)
                        Add(InternalBits, InternalBitIDs, objTag);
                    else if (objTag._NodeID == 0 && objTag._NoOfBytes == 2)
                        Add(InternalTwoByte, InternalTwoByteIDs, objTag);
                }
            }

            /// <summary>Sets the tag lists of a keys or tasks dialog, under the property names they share.</summary>
            public void HandTo(Control pControl)
            {
                string[] arrNames = { "RegisterTagInformationList", "RegisterTagIDList", "BitTagInformationList", "BitTagIDList",
                    "InternalBitTagInformationList", "InternalBitTagIDList", "InternalTwoByteTagInformationList", "InternalTwoByteTagIDList" };
                ArrayList[] arrLists = { Registers, RegisterIDs, Bits, BitIDs, InternalBits, InternalBitIDs, InternalTwoByte, InternalTwoByteIDs };
                for (int i = 0; i < arrNames.Length; i++)
                {
                    PropertyInfo objProperty = pControl.GetType().GetProperty(arrNames[i]);
                    if (objProperty != null)
                        objProperty.SetValue(pControl, arrLists[i], null);
                }
            }

            private static void Add(ArrayList plstTags, ArrayList plstIDs, CommonConstants.Prizm3TagStructure pTag)
            {
                plstTags.Add(pTag);
                plstIDs.Add(pTag._TagTagID);
            }
        }
    }
}
