using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ClassList
{
    /// <summary>
    /// A key of a screen (or of the whole project): its key number(s) and the IDs of the tasks run
    /// when it is pressed, while it is held pressed, and when it is released.
    /// </summary>
    [Serializable]
    public class GlobalKeys
    {
        private List<int> _keysPressTaskIDList = new List<int>();
        private List<int> _keysPressedTaskIDList = new List<int>();
        private List<int> _keysReleasedTaskIDList = new List<int>();

        public byte FirstKeyNumber { get; set; }
        public byte SecondKeyNumber { get; set; }
        /// <summary>Key the task was made for, where the task itself is not a key task.</summary>
        public KeyTaskCode KeyCode { get; set; }
        /// <summary>Bytes of the key's record after its 4-byte head (see SetGlobalKeyByteSize).</summary>
        public int Bytes4Keys { get; set; }

        public List<int> PressTaskIDList { get { return _keysPressTaskIDList; } set { _keysPressTaskIDList = value; NoOfPressTasks = Convert.ToUInt16(value.Count); } }
        public List<int> PressedTaskIDList { get { return _keysPressedTaskIDList; } set { _keysPressedTaskIDList = value; NoOfPressedTasks = Convert.ToUInt16(value.Count); } }
        public List<int> ReleasedTaskIDList { get { return _keysReleasedTaskIDList; } set { _keysReleasedTaskIDList = value; NoOfReleasedTasks = Convert.ToUInt16(value.Count); } }
        /// <summary>Task counts of the three lists, as the key record stores them.</summary>
        public ushort NoOfPressTasks { get; set; }
        public ushort NoOfPressedTasks { get; set; }
        public ushort NoOfReleasedTasks { get; set; }

        /// <summary>Sets the three task counts to the lengths of the task lists.</summary>
        private void CountTasks()
        {
            NoOfPressTasks = Convert.ToUInt16(_keysPressTaskIDList.Count);
            NoOfPressedTasks = Convert.ToUInt16(_keysPressedTaskIDList.Count);
            NoOfReleasedTasks = Convert.ToUInt16(_keysReleasedTaskIDList.Count);
        }

        public GlobalKeys()
        {
        }

        /// <summary>A key that runs the task pTaskCode (with no operands) on press.</summary>
        public GlobalKeys(TaskCode pTaskCode, byte pKeyNumber)
        {
            FirstKeyNumber = pKeyNumber;
            _keysPressTaskIDList.Add(TaskManager.AddTask(pTaskCode));
            CountTasks();
        }

        /// <summary>A key that runs the key specific task pKeyTaskCode on press.</summary>
        public GlobalKeys(TaskCode pTaskCode, KeyTaskCode pKeyTaskCode, byte pKeyNumber)
        {
            FirstKeyNumber = pKeyNumber;
            KeyCode = pKeyTaskCode;
            _keysPressTaskIDList.Add(TaskManager.AddTask(pTaskCode, (byte)pKeyTaskCode));
            CountTasks();
        }

        /// <summary>A key that runs two key specific tasks on press, in this order.</summary>
        public GlobalKeys(TaskCode pTaskCode, KeyTaskCode pKeyTaskCode, byte pKeyNumber, KeyTaskCode pSecondKeyTaskCode)
            : this(pTaskCode, pKeyTaskCode, pKeyNumber)
        {
            _keysPressTaskIDList.Add(TaskManager.AddTask(pTaskCode, (byte)pSecondKeyTaskCode));
            CountTasks();
        }

        /// <summary>Key pKeyCode at pKeyNumber that switches to screen pScreenNumber.</summary>
        public GlobalKeys(TaskCode pTaskCode, ushort pScreenNumber, KeyTaskCode pKeyCode, byte pKeyNumber)
        {
            FirstKeyNumber = pKeyNumber;
            KeyCode = pKeyCode;
            _keysPressTaskIDList.Add(TaskManager.AddTask(pTaskCode, pScreenNumber, (ushort)0, (ushort)0));
            CountTasks();
        }

        /// <summary>Key pKeyCode at pKeyNumber that writes pValue of type pNumberType to tag pTagID.</summary>
        public GlobalKeys(TaskCode pTaskCode, int pTagID, byte pNumberType, uint pValue, KeyTaskCode pKeyCode, byte pKeyNumber)
        {
            FirstKeyNumber = pKeyNumber;
            KeyCode = pKeyCode;
            _keysPressTaskIDList.Add(TaskManager.AddTask(pTaskCode, pTagID, pNumberType, pValue));
            CountTasks();
        }

        /// <summary>A copy of the key; its tasks are copied too.</summary>
        public GlobalKeys(GlobalKeys pKey)
        {
            FirstKeyNumber = pKey.FirstKeyNumber;
            SecondKeyNumber = pKey.SecondKeyNumber;
            KeyCode = pKey.KeyCode;
            Bytes4Keys = pKey.Bytes4Keys;
            foreach (int id in pKey._keysPressTaskIDList) _keysPressTaskIDList.Add(TaskManager.CopyTask(id));
            foreach (int id in pKey._keysPressedTaskIDList) _keysPressedTaskIDList.Add(TaskManager.CopyTask(id));
            foreach (int id in pKey._keysReleasedTaskIDList) _keysReleasedTaskIDList.Add(TaskManager.CopyTask(id));
            CountTasks();
        }

        /// <summary>Bytes4Keys: the three task counts and the records of all the key's tasks.</summary>
        public void SetGlobalKeyByteSize()
        {
            int bytes = 3;
            foreach (int id in _keysPressTaskIDList) bytes += TaskManager.GetTotalSize(id);
            foreach (int id in _keysPressedTaskIDList) bytes += TaskManager.GetTotalSize(id);
            foreach (int id in _keysReleasedTaskIDList) bytes += TaskManager.GetTotalSize(id);
            Bytes4Keys = bytes;
        }

        /// <summary>
        /// The key's record: first and second key number, Bytes4Keys (2 bytes), the three task
        /// counts, then the press, pressed and released task records.
        /// </summary>
        public void WriteKeys(FileStream pFileStream)
        {
            SetGlobalKeyByteSize();
            pFileStream.WriteByte(FirstKeyNumber);
            pFileStream.WriteByte(SecondKeyNumber);
            pFileStream.Write(BitConverter.GetBytes(Convert.ToUInt16(Bytes4Keys)), 0, 2);
            pFileStream.WriteByte(Convert.ToByte(_keysPressTaskIDList.Count));
            pFileStream.WriteByte(Convert.ToByte(_keysPressedTaskIDList.Count));
            pFileStream.WriteByte(Convert.ToByte(_keysReleasedTaskIDList.Count));
            foreach (int id in _keysPressTaskIDList) TaskManager.WriteTask(pFileStream, id);
            foreach (int id in _keysPressedTaskIDList) TaskManager.WriteTask(pFileStream, id);
            foreach (int id in _keysReleasedTaskIDList) TaskManager.WriteTask(pFileStream, id);
        }

        public void ReadKeys(FileStream pFileStream)
        {
            FirstKeyNumber = Convert.ToByte(pFileStream.ReadByte());
            SecondKeyNumber = Convert.ToByte(pFileStream.ReadByte());
            byte[] size = new byte[2];
            pFileStream.Read(size, 0, 2);
            Bytes4Keys = BitConverter.ToUInt16(size, 0);
            int press = pFileStream.ReadByte(), pressed = pFileStream.ReadByte(), released = pFileStream.ReadByte();
            _keysPressTaskIDList.Clear();
            _keysPressedTaskIDList.Clear();
            _keysReleasedTaskIDList.Clear();
            for (int i = 0; i < press; i++) _keysPressTaskIDList.Add(TaskManager.ReadTask(pFileStream));
            for (int i = 0; i < pressed; i++) _keysPressedTaskIDList.Add(TaskManager.ReadTask(pFileStream));
            for (int i = 0; i < released; i++) _keysReleasedTaskIDList.Add(TaskManager.ReadTask(pFileStream));
            CountTasks();
        }

        private static void EnsureColumns(DataTable pTable)
        {
            foreach (string column in new string[] { "FirstKey", "SecondKey", "Press", "Pressed", "Released" })
                if (!pTable.Columns.Contains(column))
                    pTable.Columns.Add(column, typeof(string));
        }

        /// <summary>Fills pRow with the key and its tasks and adds it to table pTableName.</summary>
        public void WriteKeysXML(FileStream pFileStream, DataSet pKeysTask, DataRow pRow, string pTableName, string pPath)
        {
            EnsureColumns(pKeysTask.Tables[pTableName]);
            pRow["FirstKey"] = FirstKeyNumber.ToString();
            pRow["SecondKey"] = SecondKeyNumber.ToString();
            pRow["Press"] = TaskManager.TaskListToString(_keysPressTaskIDList);
            pRow["Pressed"] = TaskManager.TaskListToString(_keysPressedTaskIDList);
            pRow["Released"] = TaskManager.TaskListToString(_keysReleasedTaskIDList);
            pKeysTask.Tables[pTableName].Rows.Add(pRow);
        }

        public void ReadKeysXML(FileStream pFileStream, DataSet pKeysTask, DataRow pRow)
        {
            FirstKeyNumber = Convert.ToByte(pRow["FirstKey"]);
            SecondKeyNumber = Convert.ToByte(pRow["SecondKey"]);
            _keysPressTaskIDList = TaskManager.TaskListFromString(Convert.ToString(pRow["Press"]));
            _keysPressedTaskIDList = TaskManager.TaskListFromString(Convert.ToString(pRow["Pressed"]));
            _keysReleasedTaskIDList = TaskManager.TaskListFromString(Convert.ToString(pRow["Released"]));
            CountTasks();
        }
    }
}
