/*
 * Writes each screen's tag list as an XML file for the generated web pages, and provides helpers
 * that the same generation step uses. GenerateTagsXML walks the screen's top-level shapes and
 * writes a <Tags> entry for each data field, each press-task operand and each show/hide animation.
 * Each entry's value is a placeholder of zeros sized from the field width. It also records the
 * file in CommonConstants and advances the shared XML counter there. GetTotalNoOfTags counts
 * entries with a similar switch and copies a script file when any exist. The other methods find
 * neighbouring screen numbers, gather image paths, map thickness to font size and format address
 * bytes.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;



namespace ClassList
{
    public partial class Screen
    {
        #region Constants
        #endregion

        #region Methods

        /// <summary>
        /// Returns the screen number after scrnumber in ascending order of the sequential screen
        /// map's keys. For keys {3, 1, 7} the sorted list is 1, 3, 7, so 3 gives 7, and 7, the
        /// last, gives itself. A number not in the map leaves the index at 0 and so gives the
        /// second key, or the only key if there is one. The map must hold at least one screen, or
        /// the final array read is out of range.
        /// </summary>
        public ushort GetNextWebScreenNo(int scrnumber)
        {
            ushort nScrNumber = 0;
            // The keys are copied and sorted so that the order is ascending whatever order the map
            // enumerates them in.
            ushort[] ScreenNumbersList = new ushort[CommonConstants._sequencialScreenMap.Count];
            CommonConstants._sequencialScreenMap.Keys.CopyTo(ScreenNumbersList, 0);
            Array.Sort(ScreenNumbersList);
            int nScrIndex = 0;
            for (int i = 0; i < ScreenNumbersList.Length; i++)
            {
                if (ScreenNumbersList[i] == scrnumber)
                {
                    nScrIndex = i;
                    break;
                }
            }
            // There is no wrap-around: at the end of the list the current number is returned, not
            // the first one.
            if ((nScrIndex + 1) < ScreenNumbersList.Length)
            {
                nScrNumber = ScreenNumbersList[nScrIndex + 1];
            }
            else
                nScrNumber = ScreenNumbersList[nScrIndex];

            return nScrNumber;
        }
        /// <summary>
        /// Mirror of GetNextWebScreenNo. With sorted keys 1, 3, 7, the number 3 gives 1, and 1
        /// gives itself because index -1 fails the test. An unknown number stays at index 0 and so
        /// returns the lowest key. An empty map makes the final read go out of range.
        /// </summary>
        public ushort GetPreviousWebScreenNo(int scrnumber)
        {
            ushort nScrNumber = 0;
            ushort[] ScreenNumbersList = new ushort[CommonConstants._sequencialScreenMap.Count];
            CommonConstants._sequencialScreenMap.Keys.CopyTo(ScreenNumbersList, 0);
            Array.Sort(ScreenNumbersList);
            int nScrIndex = 0;
            for (int i = 0; i < ScreenNumbersList.Length; i++)
            {
                if (ScreenNumbersList[i] == scrnumber)
                {
                    nScrIndex = i;
                    break;
                }
            }
            // The comparison against -1 is the same as nScrIndex > 0; the first screen returns
            // itself.
            if ((nScrIndex - 1) > -1)
            {
                nScrNumber = ScreenNumbersList[nScrIndex - 1];
            }
            else
                nScrNumber = ScreenNumbersList[nScrIndex];

            return nScrNumber;
        }
        /// <summary>
        /// Picks the stored field that matches the task's number type. Unsigned, hexadecimal,
        /// binary and BCD all read UnsignedNumber, FLOAT reads FloatNumber, and every other type
        /// falls to SignedNumber. A float holds integers exactly only up to 16,777,216 in
        /// magnitude, so larger integer values come back rounded.
        /// </summary>
        public float GetTaskValue(Task pTask)
        {
            float fRetTaskValue = 0;
            if (pTask.NumberType == Convert.ToByte(NumberType.UNSIGNED) ||
                    pTask.NumberType == Convert.ToByte(NumberType.HEXADECIMAL) ||
                    pTask.NumberType == Convert.ToByte(NumberType.BINARY) ||
                    pTask.NumberType == Convert.ToByte(NumberType.BCD))
            {
                fRetTaskValue = pTask.UnsignedNumber;
            }
            else if (pTask.NumberType == Convert.ToByte(NumberType.FLOAT))
            {
                fRetTaskValue = pTask.FloatNumber;
            }
            else
            {
                fRetTaskValue = pTask.SignedNumber;
            }
            return fRetTaskValue;
        }
        /// <summary>
        /// Writes the file "x" plus the current CommonConstants._totalXMLCnt plus ".xml" into
        /// dirPath; a count of 4 gives "x4.xml". The root element is "TH" plus the screen number.
        /// Two independent ID sequences run through the file. Data fields and task operands get
        /// plain numbers 1, 2, 3, and show/hide animations get "v1", "v2" and so on. The IDs
        /// therefore depend on the order of shapes in _screenShapes. Any exception is rethrown
        /// after the partial file is removed.
        /// </summary>
        public void GenerateTagsXML(string dirPath)
        {
            int intID = 0;
            int ishowhideID = 0;
            // The bare name is what gets recorded per screen; the full path below is only used to
            // open or delete the file.
            string strfileName = "x" + CommonConstants._totalXMLCnt + ".xml";
            string fileName = dirPath + "\\x" + CommonConstants._totalXMLCnt + ".xml";
            TextWriter tw = null;

            try
            {
                // StreamWriter with a path creates the file or overwrites an existing one of the
                // same name.
                tw = new StreamWriter(fileName);


                tw.WriteLine("<?xml version=" + '"' + "1.0" + '"' + " encoding=" + '"' + "UTF-8" + '"' + "?>");
                tw.WriteLine("<TH" + ScreenNumber + ">");

                // Only top-level shapes are visited; a GROUP shape falls to the default case, so
                // shapes inside groups produce no entries here.
                for (int i = 0; i < _screenShapes.Count; i++)
                {
                    Shape shape = (Shape)_screenShapes[i];
                    string value2WriteinXML = string.Empty;
                    switch (shape._shapeID)
                    {

                        // Data entry and display shapes always get one numbered entry, followed by
                        // a show/hide entry when that animation is enabled.
                        case DrawingObjects.DATAENTRYCOIL:
                        case DrawingObjects.DATAENTRYREGISTER:
                        case DrawingObjects.DISPLAYDATACOIL:
                        case DrawingObjects.DISPLAYDATAREGISTER:

                            intID = intID + 1;
                            tw.WriteLine("<Tags>");
                            tw.Write("<ID>");
                            tw.Write(intID.ToString());
                            tw.WriteLine("</ID>");

                            value2WriteinXML = string.Empty;

                            // DA and IA hold the direct and indirect address bytes as a decimal
                            // comma list, built by GetAddressString.
                            value2WriteinXML = GetAddressString(shape.ShapeDirectAddressTag);
                            tw.Write("<DA>");
                            tw.Write(value2WriteinXML);
                            tw.WriteLine("</DA>");

                            value2WriteinXML = string.Empty;

                            value2WriteinXML = GetAddressString(shape.ShapeIndirectAddressTag);
                            tw.Write("<IA>");
                            tw.Write(value2WriteinXML);
                            tw.WriteLine("</IA>");

                            value2WriteinXML = string.Empty;
                            // FT is four comma-separated values: width, decimal point, data type
                            // and byte order as an integer. Data type 6 takes its width from
                            // Length, and every other type from NumberOfDigits. For example
                            // NumberOfDigits 5, DecimalPoint 2, DataType 1 and a byte order of 0
                            // give "5,2,1,0".
                            tw.Write("<FT>");

                            if (shape._shapeID == DrawingObjects.DATAENTRYREGISTER)
                            {
                                if (((RegisterDataEntry)shape).DataType == 6)
                                {
                                    // The char ',' is concatenated onto a string, so it becomes
                                    // text. ByteOrder is written through Convert.ToInt32 as a
                                    // number, not as a name.
                                    value2WriteinXML = ((RegisterDataEntry)shape).Length.ToString() + ',' + ((RegisterDataEntry)shape).DecimalPoint.ToString() + ',' + ((RegisterDataEntry)shape).DataType.ToString() + ',' + Convert.ToInt32(((RegisterDataEntry)shape).ByteOrder);
                                    tw.Write(value2WriteinXML);
                                }
                                else
                                {
                                    value2WriteinXML = ((RegisterDataEntry)shape).NumberOfDigits.ToString() + ',' + ((RegisterDataEntry)shape).DecimalPoint.ToString() + ',' + ((RegisterDataEntry)shape).DataType.ToString() + ',' + Convert.ToInt32(((RegisterDataEntry)shape).ByteOrder);
                                    tw.Write(value2WriteinXML);
                                }
                            }
                            else if (shape._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                            {
                                if (((RegisterDisplayData)shape).DataType == 6)
                                {
                                    value2WriteinXML = ((RegisterDisplayData)shape).Length.ToString() + ',' + ((RegisterDisplayData)shape).DecimalPoint.ToString() + ',' + ((RegisterDisplayData)shape).DataType.ToString() + ',' + Convert.ToInt32(((RegisterDisplayData)shape).ByteOrder);
                                    tw.Write(value2WriteinXML);
                                }
                                else
                                {
                                    value2WriteinXML = ((RegisterDisplayData)shape).NumberOfDigits.ToString() + ',' + ((RegisterDisplayData)shape).DecimalPoint.ToString() + ',' + ((RegisterDisplayData)shape).DataType.ToString() + ',' + Convert.ToInt32(((RegisterDisplayData)shape).ByteOrder);
                                    tw.Write(value2WriteinXML);
                                }
                            }
                            else if ((shape._shapeID == DrawingObjects.DATAENTRYCOIL) ||
                                            (shape._shapeID == DrawingObjects.DISPLAYDATACOIL))
                            {
                                // Coils use a fixed format string with no per-shape settings.
                                value2WriteinXML = "1,0,4,0";
                                tw.Write(value2WriteinXML);
                            }

                            tw.WriteLine("</FT>");

                            // Val is a zero placeholder two characters longer than the width used
                            // in FT, so a width of 5 gives "0000000". Coils get a single "0".
                            value2WriteinXML = string.Empty;
                            if (shape._shapeID == DrawingObjects.DATAENTRYREGISTER)
                            {
                                if (((RegisterDataEntry)shape).DataType == 6)
                                {
                                    value2WriteinXML = GenerateValueString(((RegisterDataEntry)shape).Length);
                                }
                                else
                                {
                                    value2WriteinXML = GenerateValueString(((RegisterDataEntry)shape).NumberOfDigits);
                                }

                            }
                            else if (shape._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                            {
                                if (((RegisterDisplayData)shape).DataType == 6)
                                {
                                    value2WriteinXML = GenerateValueString(((RegisterDisplayData)shape).Length);
                                }
                                else
                                {
                                    value2WriteinXML = GenerateValueString(((RegisterDisplayData)shape).NumberOfDigits);
                                }
                            }
                            else if ((shape._shapeID == DrawingObjects.DATAENTRYCOIL) ||
                                        (shape._shapeID == DrawingObjects.DISPLAYDATACOIL))
                            {
                                value2WriteinXML = "0";
                            }
                            tw.Write("<Val>");
                            tw.Write(value2WriteinXML);
                            tw.WriteLine("</Val>");
                            tw.WriteLine("</Tags>");

                            // The show/hide entry always has six zero direct address bytes, and
                            // its indirect address comes from the animation tag. Its FT is
                            // "1,0,0,0" when IsTagRegOrBit returns 0 and "5,0,0,0" otherwise. Its
                            // Val is "0" for a bit tag and seven zeros otherwise.
                            if (shape.ShowHideAnimation == true)
                            {
                                ishowhideID = ishowhideID + 1;
                                tw.WriteLine("<Tags>");
                                tw.Write("<ID>");
                                tw.Write("v" + ishowhideID.ToString());
                                tw.WriteLine("</ID>");

                                value2WriteinXML = "0,0,0,0,0,0";
                                tw.Write("<DA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</DA>");

                                value2WriteinXML = string.Empty;

                                value2WriteinXML = GetAddressString(shape.ShowHideAnimationTagBytes);
                                tw.Write("<IA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</IA>");
                                tw.Write("<FT>");
                                if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, ((Shape)_screenShapes[i]).ShowHideAnimationTagID) == 0)
                                    value2WriteinXML = "1,0,0,0";
                                else
                                    value2WriteinXML = "5,0,0,0";

                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</FT>");

                                tw.Write("<Val>");
                                // Seven zeros is the same string GenerateValueString gives for a
                                // width of 5.
                                if (shape.ShowHideBitTag)
                                    value2WriteinXML = "0";
                                else
                                    value2WriteinXML = "0000000";

                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</Val>");

                                tw.WriteLine("</Tags>");
                            }

                            break;

                        // These shapes carry no tag of their own, so they write an entry only when
                        // show/hide animation is on.
                        case DrawingObjects.TEXTWIZARD:
                        case DrawingObjects.GOTO:
                        case DrawingObjects.ADVANCEDPICTURE:
                        case DrawingObjects.BITMAP:

                            value2WriteinXML = string.Empty;
                            if (shape.ShowHideAnimation == true)
                            {
                                ishowhideID = ishowhideID + 1;
                                tw.WriteLine("<Tags>");
                                tw.Write("<ID>");
                                tw.Write("v" + ishowhideID.ToString());
                                tw.WriteLine("</ID>");

                                value2WriteinXML = "0,0,0,0,0,0";
                                tw.Write("<DA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</DA>");

                                value2WriteinXML = string.Empty;

                                value2WriteinXML = GetAddressString(shape.ShowHideAnimationTagBytes);
                                tw.Write("<IA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</IA>");
                                tw.Write("<FT>");
                                if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, ((Shape)_screenShapes[i]).ShowHideAnimationTagID) == 0)
                                    value2WriteinXML = "1,0,0,0";
                                else
                                    value2WriteinXML = "5,0,0,0";

                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</FT>");

                                tw.Write("<Val>");
                                if (shape.ShowHideBitTag)
                                    value2WriteinXML = "0";
                                else
                                    value2WriteinXML = "0000000";

                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</Val>");

                                tw.WriteLine("</Tags>");
                            }
                            break;

                        // Press-task shapes write one numbered entry for operand A of the first
                        // task in their press task list. That task ID is turned into an index into
                        // TaskManager.TaskManagerTasks. An empty list makes taskIDList[0] throw,
                        // which sends control through the catch and finally below.
                        case DrawingObjects.SET:
                        case DrawingObjects.RESET:
                        case DrawingObjects.TOGGLE:
                        case DrawingObjects.WRITEVALUETOTAG:
                        case DrawingObjects.ADDVALUETOTAG:
                        case DrawingObjects.SUBTRACTVALUEFROMTAG:
                        case DrawingObjects.ADDTAGS:
                        case DrawingObjects.SUBTRACTTAGS:
                        case DrawingObjects.MOMENTARY:
                            value2WriteinXML = string.Empty;
                            intID = intID + 1;
                            tw.WriteLine("<Tags>");
                            tw.Write("<ID>");
                            tw.Write(intID.ToString());
                            tw.WriteLine("</ID>");

                            value2WriteinXML = string.Empty;
                            List<int> taskIDList = shape.GetPressTaskIDList();
                            int index = taskIDList[0];
                            int pressTaskID = TaskManager.GetTaskIDIndex(index);
                            value2WriteinXML = GetAddressString(TaskManager.TaskManagerTasks[pressTaskID].TagADirectAddBytes);
                            tw.Write("<DA>");
                            tw.Write(value2WriteinXML);
                            tw.WriteLine("</DA>");
                            value2WriteinXML = string.Empty;
                            value2WriteinXML = GetAddressString(TaskManager.TaskManagerTasks[pressTaskID].TagAIndirectAddBytes);
                            tw.Write("<IA>");
                            tw.Write(value2WriteinXML);
                            tw.WriteLine("</IA>");
                            value2WriteinXML = string.Empty;
                            tw.Write("<FT>");
                            // Task operands always use FT "5,0,0,0" and a seven-zero Val, which is
                            // GenerateValueString(5).
                            value2WriteinXML = "5,0,0,0";
                            tw.Write(value2WriteinXML);
                            tw.WriteLine("</FT>");
                            string byteStr = string.Empty;
                            tw.Write("<Val>");
                            byteStr = GenerateValueString((byte)5);
                            tw.Write(byteStr);
                            tw.WriteLine("</Val>");
                            tw.WriteLine("</Tags>");
                            // Two-operand tasks add a second numbered entry for operand B of the
                            // same first press task, so ADDTAGS with show/hide writes three
                            // entries in all.
                            if (shape._shapeID == DrawingObjects.ADDTAGS || shape._shapeID == DrawingObjects.SUBTRACTTAGS)
                            {
                                value2WriteinXML = string.Empty;
                                intID = intID + 1;
                                tw.WriteLine("<Tags>");
                                tw.Write("<ID>");
                                tw.Write(intID.ToString());
                                tw.WriteLine("</ID>");

                                value2WriteinXML = string.Empty;
                                taskIDList = shape.GetPressTaskIDList();
                                index = taskIDList[0];
                                pressTaskID = TaskManager.GetTaskIDIndex(index);
                                value2WriteinXML = GetAddressString(TaskManager.TaskManagerTasks[pressTaskID].TagBDirectAddBytes);
                                tw.Write("<DA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</DA>");
                                value2WriteinXML = string.Empty;
                                value2WriteinXML = GetAddressString(TaskManager.TaskManagerTasks[pressTaskID].TagBIndirectAddBytes);
                                tw.Write("<IA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</IA>");
                                value2WriteinXML = string.Empty;
                                tw.Write("<FT>");
                                value2WriteinXML = "5,0,0,0";
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</FT>");
                                tw.Write("<Val>");
                                byteStr = GenerateValueString((byte)5);
                                tw.Write(byteStr);
                                tw.WriteLine("</Val>");
                                tw.WriteLine("</Tags>");
                            }
                            if (shape.ShowHideAnimation == true)
                            {
                                ishowhideID = ishowhideID + 1;
                                tw.WriteLine("<Tags>");
                                tw.Write("<ID>");
                                tw.Write("v" + ishowhideID.ToString());
                                tw.WriteLine("</ID>");

                                value2WriteinXML = "0,0,0,0,0,0";
                                tw.Write("<DA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</DA>");

                                value2WriteinXML = string.Empty;

                                value2WriteinXML = GetAddressString(shape.ShowHideAnimationTagBytes);
                                tw.Write("<IA>");
                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</IA>");
                                tw.Write("<FT>");
                                if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, ((Shape)_screenShapes[i]).ShowHideAnimationTagID) == 0)
                                    value2WriteinXML = "1,0,0,0";
                                else
                                    value2WriteinXML = "5,0,0,0";

                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</FT>");

                                tw.Write("<Val>");
                                if (shape.ShowHideBitTag)
                                    value2WriteinXML = "0";
                                else
                                    value2WriteinXML = "0000000";

                                tw.Write(value2WriteinXML);
                                tw.WriteLine("</Val>");

                                tw.WriteLine("</Tags>");
                            }
                            break;
                        // Navigation and popup shapes write nothing, so they neither add entries
                        // nor advance either ID counter.
                        case DrawingObjects.NEXT:
                        case DrawingObjects.PREV:
                        case DrawingObjects.GOTOPOPUPSCREEN:
                        case DrawingObjects.HIDEPOPUPSCREEN:
                            break;
                        default:
                           
                            break;

                    }
                }

                // The closing tag repeats the ScreenNumber used in the opening tag so that the two
                // match.
                tw.WriteLine("</TH" + ScreenNumber + ">");
            }
            catch (Exception)
            {
                // Zeroing both counters makes the finally block take its delete branch, so a
                // failed screen is neither recorded nor counted; the bare throw keeps the original
                // stack trace.
                intID = 0;
                ishowhideID = 0;
                throw;
            }
            finally
            {
                if (tw != null)
                {
                    // The file is kept only if at least one tag was written. The counter advances
                    // only then, so a screen with no tags frees its name "xN.xml" for the next
                    // screen. A failure partway deletes the file and the exception is passed on
                    // to the caller.
                    if (intID > 0 || ishowhideID > 0)
                    {
                        // Maps this screen's number to its bare file name in the shared table.
                        CommonConstants._noOfTagsPerScreen.Add(ScreenNumber, strfileName);
                        tw.Close();
                        tw = null;
                        // Advancing only after a kept file means the file names of kept screens
                        // run without gaps.
                        CommonConstants._totalXMLCnt++;
                    }
                    else
                    {
                        tw.Close();
                        tw = null;
                        File.Delete(fileName);
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Joins the bytes as decimal text with commas and no spaces: {0, 12, 255} gives
        /// "0,12,255", and an empty array gives an empty string. A null array throws when Length is
        /// read.
        /// </summary>
        public string GetAddressString(byte[] buff)
        {
            string strAddLocs = string.Empty;
            for (int i = 0; i < buff.Length; i++)
            {
                if (i != 0)
                    strAddLocs += ",";
                strAddLocs += buff[i].ToString();
            }
            return strAddLocs;
        }
        /// <summary>
        /// Returns the number of &lt;Tags&gt; entries, counted without writing any XML. A data
        /// field counts 1, plus 1 with show/hide. Text wizard, goto and advanced picture count 1
        /// only with show/hide. A press task counts 1, plus 1 for ADDTAGS or SUBTRACTTAGS, plus 1
        /// with show/hide. HTMLDir is used only to place j3.js there when the count is above zero.
        /// </summary>
        public int GetTotalNoOfTags(string HTMLDir)
        {
            int totcountNoTrans = 0;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                Shape shape = (Shape)_screenShapes[i];
                switch (shape._shapeID)
                {

                    case DrawingObjects.DATAENTRYCOIL:
                    case DrawingObjects.DATAENTRYREGISTER:
                    case DrawingObjects.DISPLAYDATACOIL:
                    case DrawingObjects.DISPLAYDATAREGISTER:
                        if (shape.ShowHideAnimation == true)
                        {
                            totcountNoTrans = totcountNoTrans + 1;
                        }
                        totcountNoTrans = totcountNoTrans + 1;
                        break;

                    case DrawingObjects.TEXTWIZARD:
                    case DrawingObjects.GOTO:
                    case DrawingObjects.ADVANCEDPICTURE:
                        if (shape.ShowHideAnimation == true)
                        {
                            totcountNoTrans = totcountNoTrans + 1;
                        }
                        break;

                    case DrawingObjects.SET:
                    case DrawingObjects.RESET:
                    case DrawingObjects.TOGGLE:
                    case DrawingObjects.WRITEVALUETOTAG:
                    case DrawingObjects.ADDVALUETOTAG:
                    case DrawingObjects.SUBTRACTVALUEFROMTAG:
                    case DrawingObjects.ADDTAGS:
                    case DrawingObjects.SUBTRACTTAGS:
                    case DrawingObjects.MOMENTARY:
                        if (shape.ShowHideAnimation == true)
                        {
                            totcountNoTrans = totcountNoTrans + 1;
                        }
                        totcountNoTrans = totcountNoTrans + 1;
                        if (shape._shapeID == DrawingObjects.ADDTAGS || shape._shapeID == DrawingObjects.SUBTRACTTAGS)
                        {
                            totcountNoTrans = totcountNoTrans + 1;
                        }
                        break;
                    case DrawingObjects.NEXT:
                    case DrawingObjects.PREV:
                    case DrawingObjects.GOTOPOPUPSCREEN:
                    case DrawingObjects.HIDEPOPUPSCREEN:
                        break;
                    default:
                        break;
                }
            }
            // The script copy happens only for screens that have at least one entry, so
            // directories for screens without tags don't get it.
            if (totcountNoTrans > 0)
            {
                // The source path is built from the process's current directory, not the
                // executable's folder, so a changed working directory changes where j3.js is
                // looked for.
                string strCurrentPath = System.IO.Directory.GetCurrentDirectory() + @"\Temp\j3.js";
                // An existing j3.js is left alone; the overwrite flag only matters if the file
                // appears between the check and the copy.
                if (!File.Exists(HTMLDir + @"\j3.js")) File.Copy(strCurrentPath, HTMLDir + @"\j3.js", true);
            }
            return totcountNoTrans;
        }

        /// <summary>
        /// Builds a string of noOfDigits + 2 zeros: 5 gives "0000000" and 0 gives "00".
        /// Convert.ToByte throws OverflowException when noOfDigits is above 253, because the sum no
        /// longer fits in a byte.
        /// </summary>
        public string GenerateValueString(byte noOfDigits)
        {
            string value4Tags = string.Empty;
            byte len2Append = Convert.ToByte(noOfDigits + 2);
            for (int i = 0; i < len2Append; i++)
            {
                value4Tags += "0";
            }
            return value4Tags;
        }
        /// <summary>
        /// Returns the shape's DataType in text form, with no mapping to a name.
        /// </summary>
        public string GetDataTypeString(RegisterDataEntry _rdeShape)
        {
            string value2Send = string.Empty;
            value2Send = _rdeShape.DataType.ToString();
            return value2Send;
        }
        /// <summary>
        /// Maps thickness 4 to 13 onto point sizes; 8 gives 30, for example. Any other value,
        /// including 0 or negative numbers, falls back to 12, the same as 4.
        /// </summary>
        public int GetTrueTypeFontSize(int thickness)
        {
            int size = 0;
            switch (thickness)
            {
                case 4: size = 12; break;
                case 5: size = 14; break;
                case 6: size = 18; break;
                case 7: size = 22; break;
                case 8: size = 30; break;
                case 9: size = 42; break;
                case 10: size = 50; break;
                case 11: size = 62; break;
                case 12: size = 72; break;
                case 13: size = 90; break;
                default: size = 12; break;
            }
            return size;
        }
        /// <summary>
        /// Appends to the caller's list the image path of every shape on the screen, going one
        /// level into groups. A group inside a group is passed on as a shape that
        /// PrepareUsedImageListForObject does not match, so its images are not collected. Nothing
        /// is removed or de-duplicated, so an image used twice appears twice.
        /// </summary>
        public void PrepareUsedImageList(ArrayList pImageList)
        {
            for (int iSelectedIndex = 0; iSelectedIndex < _screenShapes.Count; iSelectedIndex++)
            {
                if (((Shape)_screenShapes[iSelectedIndex])._shapeID == DrawingObjects.GROUP)
                {
                    for (int j = 0; j < ((Group)_screenShapes[iSelectedIndex]).ShapesInGroup.Count; j++)
                        PrepareUsedImageListForObject(((Group)_screenShapes[iSelectedIndex]).ShapesInGroup[j], pImageList);
                }
                else
                {
                    PrepareUsedImageListForObject(((Shape)_screenShapes[iSelectedIndex]), pImageList);
                }

            }
        }
        /// <summary>
        /// Adds the images that this one shape draws. A bit wizard contributes only when drawn from
        /// the picture library or user images, adding its on image and also its off image when
        /// FBTag is set. Word buttons and lamps contribute one path per state, up to btNoOfStates.
        /// User-defined states use TextFileName and library states use TextPicFileName. An advanced
        /// picture always adds ImageNameXML.
        /// </summary>
        public void PrepareUsedImageListForObject(Shape pObject, ArrayList pImageList)
        {
            string strlIconName = "";
            if (IsBitWizardObject(pObject._shapeID))
            {
                if (((BitWizard)pObject).ButtonStyle == Convert.ToByte(WizardDrawStyle.FROMPICTURELIBRARY) ||
                    ((BitWizard)pObject).ButtonStyle == Convert.ToByte(WizardDrawStyle.USERDEFINEDIMAGES))
                {
                    strlIconName = GetProperImagePath(((BitWizard)pObject).FileName);
                    pImageList.Add(strlIconName);
                    if (((BitWizard)pObject).FBTag)
                    {
                        strlIconName = GetProperImagePath(((BitWizard)pObject).FileNameOff);
                        pImageList.Add(strlIconName);
                    }
                }
            }
            else if (pObject._shapeID == DrawingObjects.WORDBUTTON ||
            pObject._shapeID == DrawingObjects.WORDLAMP)
            {
                for (int iWizardIndex = 0; iWizardIndex < ((WordWizard)pObject).ComProp.btNoOfStates; iWizardIndex++)
                    if (((WordWizard)pObject).ButtonStyle[iWizardIndex] == Convert.ToByte(WizardDrawStyle.USERDEFINEDIMAGES))
                    {
                        strlIconName = GetProperImagePath(((WordWizard)pObject).TextFileName[iWizardIndex]);
                        pImageList.Add(strlIconName);
                    }
                    else if (((WordWizard)pObject).ButtonStyle[iWizardIndex] == Convert.ToByte(WizardDrawStyle.FROMPICTURELIBRARY))
                    {
                        strlIconName = GetProperImagePath(((WordWizard)pObject).TextPicFileName[iWizardIndex]);
                        pImageList.Add(strlIconName);
                    }
            }
            else if (pObject._shapeID == DrawingObjects.ADVANCEDPICTURE)
            {
                strlIconName = GetProperImagePath(((AdvancedPicture)pObject).ImageNameXML);
                pImageList.Add(strlIconName);
            }
        }

        /// <summary>
        /// Replaces each pair of consecutive backslashes with one, scanning left to right. A run of
        /// three becomes two and a run of four becomes two. Paths without a doubled backslash come
        /// back unchanged. A null path throws on Contains.
        /// </summary>
        public string GetProperImagePath(string pImagePath)
        {
            if (pImagePath.Contains(@"\\"))
            {
                string img_Path = pImagePath.Replace(@"\\", @"\");
                pImagePath = img_Path;
            }
            return pImagePath;
        }

        #endregion
    }
}
