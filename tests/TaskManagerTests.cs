/*
 * Exercises TaskManager's shared static task list. Each AddTask overload returns a task ID, and
 * GetTaskIDIndex turns that ID into a position in TaskManagerTasks, which the code, tag and field
 * reads go through. CopyTask returns a different ID, and ReadTask returns the ID of the task it
 * read, which is looked up the same way as an added one. WriteTask and ReadTask are checked in
 * pairs through a temporary file, one record after another, so every record must be read back with
 * exactly the size it was written with. Since all tests share the list, each test works only from
 * the IDs it gets back.
 */
using System.IO;
using ClassList;
using Xunit;

namespace Tests
{
    // The project's task list: tasks added as the task list controls (002) add them, their codes and ID lookups.
    public class TaskManagerTests
    {
        [Fact]
        public void AGlobalWriteTaskKeepsItsCodeTagsAndEnableControl()
        {
            // UCPowerOnTasklistCntrl: tag, number type, value, enable control, enable/done/error tags.
            int id = TaskManager.AddTask(TaskCode.WriteValueToTag, 12, (byte)NumberType.UNSIGNED, 345u, "Yes", 20, 21, 22);

            // -1 is what GetTaskIDIndex gives for an ID not in the list, so this shows the add
            // took effect before the index is used below.
            Assert.NotEqual(-1, TaskManager.GetTaskIDIndex(id));
            Assert.Equal(TaskCode.WriteValueToTag, TaskManager.GetTaskCode(id));
            Assert.Equal(12, TaskManager.GetTagID1(id));
            // Tag 21 is the second of the enable, done and error tags passed above, so the lookup
            // must search beyond tag ID 1.
            Assert.True(TaskManager.IsTaskContainTagID(21, id));
            // The unsigned value and enable control have no getter, so the task is read straight
            // from the list at the ID's index.
            var task = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(id)];
            Assert.Equal(345u, task.UnsignedNumber);
            Assert.Equal("Yes", task.EnableControl);
        }

        [Fact]
        public void EachTaskGetsANewIdAndUnknownIdsAreNotFound()
        {
            // Both tasks use tag 5, so the differing IDs come from the adds themselves, not from
            // their operands.
            int first = TaskManager.AddTask(TaskCode.TurnBitOn, 5);
            int second = TaskManager.AddTask(TaskCode.TurnBitOff, 5);

            Assert.NotEqual(first, second);
            Assert.Equal(TaskCode.TurnBitOn, TaskManager.GetTaskCode(first));
            Assert.Equal(TaskCode.TurnBitOff, TaskManager.GetTaskCode(second));
            // second + 1000 is taken as an ID no task has; the lookups then give -1 for the index
            // and the tag, and the enum's zero value for the code, rather than throwing.
            Assert.Equal(-1, TaskManager.GetTaskIDIndex(second + 1000));
            Assert.Equal((TaskCode)0, TaskManager.GetTaskCode(second + 1000));
            Assert.Equal(-1, TaskManager.GetTagID1(second + 1000));
        }

        [Fact]
        public void ACopiedTaskIsANewTaskWithTheSameOperands()
        {
            // Tags 7 and 8 are tag A and tag B, with a signed number type.
            int id = TaskManager.AddTask(TaskCode.AddTagBToTagA, 7, 8, (byte)NumberType.SIGNED);

            int copy = TaskManager.CopyTask(id);

            Assert.NotEqual(id, copy);
            Assert.Equal(TaskCode.AddTagBToTagA, TaskManager.GetTaskCode(copy));
            Assert.Equal(7, TaskManager.GetTagID1(copy));
            Assert.Equal(8, TaskManager.GetTagID2(copy));
        }

        [Fact]
        public void KeyTasksThatStartOrStopAGroupLoggerAreLoggingTasksOfThatGroupOnly()
        {
            // Group 2 goes in the first operand, and the key code in the byte after the 0.
            int start = TaskManager.AddTask(TaskCode.KeySpecificTask, 2, 0, (byte)KeyTaskCode.StartLoggerOfGroupNo);

            // The group passed to IsLoggingTask must match the task's group 2, so group 3 gives
            // false; this key code is also not counted as an external logging task.
            Assert.True(TaskManager.IsLoggingTask(2, start));
            Assert.False(TaskManager.IsLoggingTask(3, start));
            Assert.False(TaskManager.IsExternalLoggingTask(2, start));
        }

        [Fact]
        public void ATaskWrittenToAFileIsReadBackWithItsCodeAndTagAddresses()
        {
            // The records hold the tags' address bytes, which the screen writer fills in from the tag list.
            int id = TaskManager.AddTask(TaskCode.CopyTagBToTagA, 30, 31);
            var task = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(id)];
            // Distinct bytes for tag A and tag B let the read-back catch the two addresses being
            // swapped or cut short.
            task.TagADirectAddBytes = new byte[] { 1, 2, 3, 4, 5, 6 };
            task.TagBDirectAddBytes = new byte[] { 7, 8, 9, 10, 11, 12 };
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                    TaskManager.WriteTask(fs, id);
                // GetTotalSize must report exactly the bytes WriteTask put out, which here is the
                // whole file length.
                Assert.Equal(TaskManager.GetTotalSize(id), (int)new FileInfo(path).Length);

                int read;
                // The file is reopened at its start for reading.
                using (var fs = new FileStream(path, FileMode.Open))
                    read = TaskManager.ReadTask(fs);

                Assert.Equal(TaskCode.CopyTagBToTagA, TaskManager.GetTaskCode(read));
                var readTask = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(read)];
                Assert.Equal(task.TagADirectAddBytes, readTask.TagADirectAddBytes);
                Assert.Equal(task.TagBDirectAddBytes, readTask.TagBDirectAddBytes);
            }
            finally { File.Delete(path); }
        }
            [Fact]
        public void TasksOfEachLayoutReadBackInTheOrderWritten()
        {
            // One task for each record layout: a screen number, a signed value, a key code, a
            // delay with its byte and value, a single bit tag, and no operand at all.
            int[] ids =
            {
                TaskManager.AddTask(TaskCode.GoToScreen, (ushort)12),
                TaskManager.AddTask(TaskCode.WriteValueToTag, 5, (byte)NumberType.SIGNED, -40),
                TaskManager.AddTask(TaskCode.KeySpecificTask, (byte)KeyTaskCode.AcceptPassword),
                TaskManager.AddTask(TaskCode.Delay, (byte)1, 250u),
                TaskManager.AddTask(TaskCode.ToggleBit, 6),
                TaskManager.AddTask(TaskCode.GoToNextScreen),
            };
            string path = Path.GetTempFileName();
            try
            {
                // Records are written back to back into one file, so a record read with the wrong
                // size would shift every record after it.
                using (var fs = new FileStream(path, FileMode.Create))
                    foreach (int id in ids)
                        TaskManager.WriteTask(fs, id);

                using (var fs = new FileStream(path, FileMode.Open))
                    foreach (int id in ids)
                    {
                        // Each read is matched with the ID written at the same position; fields a
                        // layout does not use are compared too, so they must also come back equal.
                        var before = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(id)];
                        var after = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(TaskManager.ReadTask(fs))];
                        Assert.Equal(TaskManager.GetTaskCode(id), (TaskCode)after.TaskCode);
                        Assert.Equal(before.ScreenNumber, after.ScreenNumber);
                        Assert.Equal(before.SignedNumber, after.SignedNumber);
                        Assert.Equal(before.NumericKeyCode, after.NumericKeyCode);
                        Assert.Equal(before.DelayValue, after.DelayValue);
                    }
            }
            finally { File.Delete(path); }
        }

        // An add-constant task of number type REAL (FLOAT) reads back its value, and the task written after it
        // reads back whole.
        [Fact]
        public void ARealAddConstantTaskAndTheTaskAfterItReadBackTheSame()
        {
            // 2.5 is exact in a float, so the exact comparison below holds if the value survives
            // the round trip.
            int add = TaskManager.AddTask(TaskCode.AddaConstValueToTag, 5, (byte)NumberType.FLOAT, 2.5f);
            int next = TaskManager.AddTask(TaskCode.WriteValueToTag, 6, (byte)NumberType.SIGNED, -40);
            string path = Path.GetTempFileName();
            try
            {
                using (var fs = new FileStream(path, FileMode.Create))
                {
                    TaskManager.WriteTask(fs, add);
                    TaskManager.WriteTask(fs, next);
                }
                using (var fs = new FileStream(path, FileMode.Open))
                {
                    var readAdd = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(TaskManager.ReadTask(fs))];
                    var readNext = TaskManager.TaskManagerTasks[TaskManager.GetTaskIDIndex(TaskManager.ReadTask(fs))];
                    Assert.Equal(TaskCode.AddaConstValueToTag, (TaskCode)readAdd.TaskCode);
                    Assert.Equal(2.5f, readAdd.FloatNumber);
                    Assert.Equal(TaskCode.WriteValueToTag, (TaskCode)readNext.TaskCode);
                    Assert.Equal(-40, readNext.SignedNumber);
                    // Position equal to Length shows that the two reads used up exactly the bytes
                    // written, so the REAL record's size on read matches its size on write.
                    Assert.Equal(fs.Length, fs.Position);
                }
            }
            finally { File.Delete(path); }
        }
    }
}
