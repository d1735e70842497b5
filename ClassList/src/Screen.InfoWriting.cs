/*
 * Computes the header fields of a screen and writes the screen as binary data, one Screen instance
 * at a time. FillScreenInformation writes the screen's pictures to a per-screen .obj file under
 * the project's Screens folder and copies the bitmap addresses gathered during that write into the
 * screen's own lists. It then fills the size and count fields of _screenPrizm3;
 * FillScreenInformationXML fills the same counts but sets the task, key and block sizes to zero.
 * WriteScreenInfo and WriteScreenObjInfo serialize the header and then write the associated
 * screens, block list, data entries and objects, in that order. WriteScreenObjInfo also appends
 * the .obj file and overwrites recorded 4-byte slots with picture offsets measured from the
 * screen's start, so it relies on FillScreenInformation having run for the same screen number.
 * Lists in CommonConstants carry addresses between these steps; they are cleared at the start of
 * FillScreenInformation and at the end of WriteScreenObjInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

namespace ClassList
{
    public partial class Screen
    {
        //Fill Prizm3ScreenHeader
        public void FillScreenInformation(short pProductID, bool pCreateBinary)
        {
            // Recomputes this screen's header for product pProductID, in a fixed order. The
            // picture bytes go to disk first because their file length is part of _ScreenBytes.
            // The address lists are copied before anything else can clear them. _ScreenBytes is
            // summed last from the sizes set in between. Shared state is also changed: the
            // font-usage arrays and alarm font flags in CommonConstants are set while shapes are
            // counted.
            Int32 intFileSize = 0;
            // isDownloading stays true until the last line of this method and is not reset when an
            // exception escapes, so a failure in between leaves it true.
            CommonConstants.isDownloading = true;
            DirtyFlag = true;
            // The two global lists are emptied before WritePictureBytes so that, after it returns,
            // they hold only entries added for this screen. The per-screen lists are emptied too,
            // because the loops below append to them rather than replace them.
            CommonConstants.BitMapAddressData.Clear();
            CommonConstants.BitMapAddressDataCoil.Clear();
            BitMapAddressDataSCRN.Clear();
            BitMapAddressDataCoilSCRN.Clear();

            // Example: with screenobjfilename "scr" and ScreenNumber 5 the file is
            // ApplicationPath\XProjectData\Screens\scr5.obj. WriteScreenObjInfo builds the same
            // path, so both must keep this format in step.
            string strFileName = CommonConstants.ApplicationPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + screenobjfilename + ScreenNumber.ToString() + ".obj";

            // FileStream cannot create missing folders, so the Screens folder is created first;
            // Directory.CreateDirectory also creates any missing parent folders.
            if (!Directory.Exists(Directory.GetParent(strFileName).FullName)) Directory.CreateDirectory(Directory.GetParent(strFileName).FullName);
			// FileMode.Create truncates an existing file, so the previous picture data for this
			// screen number is replaced rather than appended to.
			FileStream screenPicWriter = new FileStream(strFileName, FileMode.Create);
            WritePictureBytes(screenPicWriter);

			// The length is read before Close; it counts every picture byte written for this
			// screen and is added into _ScreenBytes at the end. Convert.ToInt32 throws an
			// OverflowException for files of 2 GB or more.
			intFileSize = System.Convert.ToInt32(screenPicWriter.Length);
            screenPicWriter.Close();

			Int32 intCtr = 0;
			int intAddress;
			// Each entry is converted to int and copied, so the screen keeps its addresses even
			// after WriteScreenObjInfo clears the global lists. The i-th copied entry is later
			// paired with the i-th position in CommonConstants.BitMapObjectAddress.
			for(intCtr = 0; intCtr<CommonConstants.BitMapAddressData.Count; intCtr++)
			{
				intAddress = System.Convert.ToInt32(CommonConstants.BitMapAddressData[intCtr]);
				BitMapAddressDataSCRN.Add(intAddress);
			}
			// Same copy for the coil list, which WriteScreenObjInfo pairs with
			// BitMapObjectAddressCoil.
			for(intCtr = 0; intCtr<CommonConstants.BitMapAddressDataCoil.Count; intCtr++)
			{
				intAddress = System.Convert.ToInt32(CommonConstants.BitMapAddressDataCoil[intCtr]);
				BitMapAddressDataCoilSCRN.Add(intAddress);
			}

			int intScreenTasks     = 0;	
            int tempTasks = 0;
            _screenPrizm3._AllObjectSize = GetScreenObjectSize();

            _screenPrizm3._TotalKeys        = 16;

            // Bit Triggered Tasks Size
            tempTasks = 0;
            // Each task ID is looked up in TaskManager and its total size is summed; for example,
            // IDs whose sizes are 10 and 24 give 34, and an empty list gives 0. Convert.ToInt16
            // throws an OverflowException when the sum exceeds 32767. The word and advance task
            // loops below follow the same rule.
            for (int i = 0; i < _screenBSTaskIDList.Count; i++) tempTasks += TaskManager.GetTotalSize(Convert.ToInt32(_screenBSTaskIDList[i]));
            _screenPrizm3._BSTasksSize      = Convert.ToInt16(tempTasks);

            // Word Triggered Tasks Size
            tempTasks = 0;
            for (int i = 0; i < _screenWSTaskIDList.Count; i++) tempTasks += TaskManager.GetTotalSize(Convert.ToInt32(_screenWSTaskIDList[i]));
            _screenPrizm3._WSTasksSize = Convert.ToInt16(tempTasks);

            // Advance Tasks Size
            tempTasks = 0;
            for (int i = 0; i < _screenAHTaskIDList.Count; i++) tempTasks += TaskManager.GetTotalSize(Convert.ToInt32(_screenAHTaskIDList[i]));
            _screenPrizm3._AHTasksSize = Convert.ToInt16(tempTasks);

            // Progressive Screen Keys Size
            intScreenTasks = 0;
            // Products fall into three groups: Prizm_6C, Prizm or keypad-only; a listed set of
            // models or any touchscreen-capable product; and all others. The same grouping is
            // repeated for _TotalKeys below and twice in FillScreenInformationXML, so a product
            // added to one list has to be added to every copy.
            if (pProductID == (ushort)ProductCode.Prizm_6C       || pProductID == (ushort)ProductCode.Prizm ||
                CommonConstants.IsProductSupportsKeypadOnly(pProductID))
            {
                // SetGlobalKeyByteSize is called on each screen key before its Bytes4Keys is read,
                // and each key adds Bytes4Keys plus 4. Example: two keys with Bytes4Keys 6 and 10
                // give (6 + 4) + (10 + 4) = 24. GetTotalScreenKeysSize is not added in this
                // branch.
                _screenPrizm3._NoOfLocalFunctionKeys = Convert.ToUInt16(_screenScreenKeys.Count);
                for (int i = 0; i < _screenScreenKeys.Count; i++)
                {
                    _screenScreenKeys[i].SetGlobalKeyByteSize();
                    intScreenTasks += _screenScreenKeys[i].Bytes4Keys + 4;
                }
                // The background colour index is set to 1 only in this branch, and only for
                // products other than Ixravik_1L and Prizm; otherwise _ScreenBgColorIndex keeps
                // its earlier value.
                if (pProductID != (ushort)ProductCode.Ixravik_1L && pProductID != (ushort)ProductCode.Prizm)
                    _screenPrizm3._ScreenBgColorIndex = 1;



            }
            else if (pProductID == (ushort)ProductCode.Prizm_5  || pProductID == (ushort)ProductCode.Prizm_6 || pProductID == (ushort)ProductCode.Prizm_6L  || pProductID == (ushort)ProductCode.Prizm_6A || pProductID == (ushort)ProductCode.Prizm_F940 || pProductID == (ushort)ProductCode.Prizm_C73 || 
                     pProductID == (ushort)ProductCode.Prizm_C75  || pProductID == (ushort)ProductCode.Prizm_C77 || pProductID == (ushort)ProductCode.Prizm_F930 || pProductID == (ushort)ProductCode.Prizm_F940C || pProductID == (ushort)ProductCode.Prizm_C4_P2 || pProductID == (ushort)ProductCode.Prizm_C4_P3 || pProductID == (ushort)ProductCode.Prizm_C4_I3 ||
                     pProductID == (ushort)ProductCode.Prizm_6_12V_Compact_Application_Series  ||  pProductID == (ushort)ProductCode.Prizm_6_24V_Compact_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_Standard_Application_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_General_Purpose_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_General_Purpose_Series || CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) || CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID))

            {
                // For touchscreen-capable products the same per-key sum is first stored on its own
                // in _BytesForLocalFunctionKeys, and then GetTotalScreenKeysSize is added on top.
                // Example: a local sum of 24 and a GetTotalScreenKeysSize of 40 give
                // _BytesForLocalFunctionKeys 24 and _ScreenKeysSize 64. Convert.ToUInt16 throws if
                // the local sum exceeds 65535.
                _screenPrizm3._NoOfLocalFunctionKeys = Convert.ToUInt16(_screenScreenKeys.Count);
                for (int i = 0; i < _screenScreenKeys.Count; i++)
                {
                    _screenScreenKeys[i].SetGlobalKeyByteSize();
                    intScreenTasks += _screenScreenKeys[i].Bytes4Keys+ 4;
                }
                _screenPrizm3._BytesForLocalFunctionKeys = Convert.ToUInt16(intScreenTasks);
                intScreenTasks += GetTotalScreenKeysSize();
            }
            else 
            {
                // All other products use only GetTotalScreenKeysSize; _NoOfLocalFunctionKeys and
                // _BytesForLocalFunctionKeys keep their earlier values.
                intScreenTasks = GetTotalScreenKeysSize();
            }
            _screenPrizm3._ScreenKeysSize = intScreenTasks;

            // Total Associated Screens
            _screenPrizm3._TotalAssociatedScreens = Convert.ToByte(_screenArrAssScreenNo.Count);

            // Total Keys Screen
            if (pProductID == (ushort)ProductCode.Prizm_6C ||
                pProductID == (ushort)ProductCode.Prizm ||
                 CommonConstants.IsProductSupportsKeypadOnly(pProductID))
            {
                // Keypad products count only the screen's own keys; for example, 5 screen keys
                // give 5, whatever GetTotalNumberOfKeys would return.
                _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
            }
            else if (pProductID == (ushort)ProductCode.Prizm_5  || pProductID == (ushort)ProductCode.Prizm_6 || pProductID == (ushort)ProductCode.Prizm_6L  || pProductID == (ushort)ProductCode.Prizm_6A || pProductID == (ushort)ProductCode.Prizm_F940 || pProductID == (ushort)ProductCode.Prizm_C73 || 
                     pProductID == (ushort)ProductCode.Prizm_C75 || pProductID == (ushort)ProductCode.Prizm_C77 || pProductID == (ushort)ProductCode.Prizm_F930 || pProductID == (ushort)ProductCode.Prizm_F940C || pProductID == (ushort)ProductCode.Prizm_C4_P2 || pProductID == (ushort)ProductCode.Prizm_C4_P3 || pProductID == (ushort)ProductCode.Prizm_C4_I3 ||
                     pProductID == (ushort)ProductCode.Prizm_6_12V_Compact_Application_Series  ||  pProductID == (ushort)ProductCode.Prizm_6_24V_Compact_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_Standard_Application_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_General_Purpose_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_General_Purpose_Series || CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) || CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID))
            {
                // Touchscreen-capable products add the screen keys to GetTotalNumberOfKeys; for
                // example, 5 keys and 12 give 17. In the else branch, GetTotalNumberOfKeys is used
                // alone.
                _screenPrizm3._TotalKeys = Convert.ToInt16(Convert.ToInt16(_screenScreenKeys.Count) + GetTotalNumberOfKeys());
            }
            else _screenPrizm3._TotalKeys = GetTotalNumberOfKeys();
            

            // Total Data Entry Fields
            _screenPrizm3._DataEntries = GetNumberOfDataEntries();

            // Get Number Of Reserved Objects
			// The actual shapes in screen object list.  When groups are present, the shape size and group size equals
			// the amount of shapes in the group minus the number of group shapes.

			int intScreenReservesObjectSize = 0;
			// Each top-level shape counts once, except an ordinary group (not polygon or
			// polyline), which counts its members instead; for example, a plain shape plus a group
			// of three gives 4. While counting, register data-entry and display shapes with
			// _Thickness above 3 set a flag in one of three CommonConstants font arrays. DataType
			// picks the array: 6 or 7 the ASCII array, 2 the hex array, any other value the
			// unsigned array. Flags are only set to 1 here and never cleared, so they add up
			// across all screens processed.
			for (int i = 0; i < _screenShapes.Count; i++)
			{
				if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
				{
				    if (!((Group) _screenShapes[i]).IsPolyGonGroup && !((Group) _screenShapes[i]).IsPolyLineGroup)
					{
                        // shapeInGroup receives the members in order, so index j in it matches
                        // member j of the group.
                        ArrayList shapeInGroup = new ArrayList();
                        if (((Group)_screenShapes[i]).ShapesInGroup != null)
						{
                            for(int j = 0; j < ((Group)_screenShapes[i]).ShapesInGroup.Count; j++)
							{
                                shapeInGroup.Add(((Group)_screenShapes[i]).ShapesInGroup[j]);

                                ////Here the object have to set the parameters from extension control
                                Shape.EV3Shape ev3ShapeInsideGroup = ((Shape)shapeInGroup[shapeInGroup.Count - 1]).ev3ScreenObject;
                                ((Shape)shapeInGroup[shapeInGroup.Count - 1]).ev3ScreenObject = ev3ShapeInsideGroup;
								// For a grouped register shape the array index is _Thickness minus
								// 4; for example, a hex display register with _Thickness 6 sets
								// WindowsHexFontsUsedInApplication[2]. The cast to
								// RegisterDataEntry or RegisterDisplayData happens only after
								// _shapeID has matched.
								if(((Shape)shapeInGroup[j]).ev3ScreenObject._Thickness > 3)
								{
									if(((Shape)shapeInGroup[j])._shapeID == DrawingObjects.DATAENTRYREGISTER)
									{
										if( ((RegisterDataEntry)shapeInGroup[j]).DataType == 6 || ((RegisterDataEntry)shapeInGroup[j]).DataType == 7)
										{
											CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)shapeInGroup[j]).ev3ScreenObject._Thickness - 4] = 1;
										}
										else if( ((RegisterDataEntry)shapeInGroup[j]).DataType == 2)
										{
											CommonConstants.WindowsHexFontsUsedInApplication[((Shape)shapeInGroup[j]).ev3ScreenObject._Thickness - 4] = 1;
										}
										else
										{
											CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)shapeInGroup[j]).ev3ScreenObject._Thickness - 4] = 1;
										}
									}
									if(((Shape)shapeInGroup[j])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
									{
										if( ((RegisterDisplayData)shapeInGroup[j]).DataType == 6 || ((RegisterDisplayData)shapeInGroup[j]).DataType == 7)
										{
											CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)shapeInGroup[j]).ev3ScreenObject._Thickness - 4] = 1;
										}
										else if( ((RegisterDisplayData)shapeInGroup[j]).DataType == 2)
										{
											CommonConstants.WindowsHexFontsUsedInApplication[((Shape)shapeInGroup[j]).ev3ScreenObject._Thickness - 4] = 1;
										}
										else
										{
											CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)shapeInGroup[j]).ev3ScreenObject._Thickness - 4] = 1;
										}
									}
								}
							}
						}
                        // The group adds the number of its members, not one for itself; for
                        // example, a group of three adds 3.
                        intScreenReservesObjectSize += ((Group)_screenShapes[i]).ShapesInGroup.Count;
					}
					else
					{
						if(((Shape)_screenShapes[i]).ev3ScreenObject._Thickness > 3)
						{
							if(((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
							{
								if( ((RegisterDataEntry)_screenShapes[i]).DataType == 6 || ((RegisterDataEntry)_screenShapes[i]).DataType == 7)
								{
									CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 3] = 1;
								}
								else if( ((RegisterDataEntry)_screenShapes[i]).DataType == 2)
								{
									CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 3] = 1;
								}
								else
								{
									CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 3]= 1;
								}
							}
							if(((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
							{
								if( ((RegisterDisplayData)_screenShapes[i]).DataType == 6 || ((RegisterDisplayData)_screenShapes[i]).DataType == 7)
								{
									CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 3] = 1;
								}
								else if( ((RegisterDisplayData)_screenShapes[i]).DataType == 2)
								{
									CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 3] = 1;
								}
								else
								{
									CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 3]= 1;
								}
							}
						}
						// A polygon or polyline group counts as a single object.
						intScreenReservesObjectSize++;
					}
				}
				else
				{
					// For an ungrouped register shape the array index is _Thickness minus 4, so
					// _Thickness 4 maps to index 0 and _Thickness 7 to index 3.
					if(((Shape)_screenShapes[i]).ev3ScreenObject._Thickness > 3)
					{
						if(((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER)
						{
							if( ((RegisterDataEntry)_screenShapes[i]).DataType == 6 || ((RegisterDataEntry)_screenShapes[i]).DataType == 7)
							{
								CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 4] = 1;
							}
							else if( ((RegisterDataEntry)_screenShapes[i]).DataType == 2)
							{
								CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 4] = 1;
							}
							else
							{
								CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 4] = 1;
							}
						}
						if(((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
						{
							if( ((RegisterDisplayData)_screenShapes[i]).DataType == 6 || ((RegisterDisplayData)_screenShapes[i]).DataType == 7)
							{
								CommonConstants.WindowsASCIIFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 4] = 1;
							}
							else if( ((RegisterDisplayData)_screenShapes[i]).DataType == 2)
							{
								CommonConstants.WindowsHexFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 4] = 1;
							}
							else
							{
								CommonConstants.WindowsUnsignedFontsUsedInApplication[((Shape)_screenShapes[i]).ev3ScreenObject._Thickness - 4]= 1;
							}
						}
					}
					// Each alarm shape turns on one global font flag according to its _Thickness:
					// 0 sets blFiveBySeven, 1 sets blTenByFourteen and 3 sets blSevenByFourteen;
					// any other value sets none. These flags are only set to true here.
					if(((Shape)_screenShapes[i])._shapeID == DrawingObjects.ALARM)
					{
						if(!CommonConstants.blFiveBySeven || !CommonConstants.blTenByFourteen || !CommonConstants.blSevenByFourteen)
						{
							if(((Shape)_screenShapes[i]).ev3ScreenObject._Thickness==0)
								CommonConstants.blFiveBySeven = true;
							else if(((Shape)_screenShapes[i]).ev3ScreenObject._Thickness==1)
								CommonConstants.blTenByFourteen = true;
							else if(((Shape)_screenShapes[i]).ev3ScreenObject._Thickness==3)
								CommonConstants.blSevenByFourteen = true;
						}
					}
					intScreenReservesObjectSize++;
				}
			}
			// The object count is split across two bytes. The low 8 bits go to _LBNoOfObjects, and
			// the rest is added to the top two bits (mask 0xC0) of _HBNoOfObectAndScreenType,
			// which are kept. Example: 300 objects give 300 & 0xFF = 44 and 300 >> 8 = 1, so a
			// byte of 0x80 becomes 0x81. The count has to stay below 16384 for the high part to
			// fit in the lower six bits, and Convert.ToByte throws if the sum passes 255.
			_screenPrizm3._LBNoOfObjects = Convert.ToByte(intScreenReservesObjectSize & 0xFF);
            _screenPrizm3._HBNoOfObectAndScreenType = Convert.ToByte((intScreenReservesObjectSize >> 8) + (_screenPrizm3._HBNoOfObectAndScreenType & 0xC0));

            // Screen Blocks Size
            _screenPrizm3._ScreenBlocksSize = GetScreenBlockSize();

            // Total Screen Objects...
            _screenTotalObjects             = Convert.ToUInt16(intScreenReservesObjectSize);
            // Marshal.SizeOf gives the unmanaged size of the header structure. That size less 4 is
            // added to each section size and to the picture file length measured at the start.
            // Every addend is set earlier in this method, so moving this sum above any of those
            // steps would use stale values.
            _screenPrizm3._ScreenBytes      = Marshal.SizeOf(_screenPrizm3) - 4 +
                                              _screenPrizm3._AllObjectSize +
                                              _screenPrizm3._ScreenKeysSize + 
                                              _screenPrizm3._BSTasksSize +
                                              _screenPrizm3._WSTasksSize + 
                                              _screenPrizm3._AHTasksSize + 
                                              _screenPrizm3._ScreenBlocksSize +
											  intFileSize;
            
            // Two bytes are added for each associated screen; for example, 3 associated screens
            // add 6.
            for (int i = 0; i < _screenPrizm3._TotalAssociatedScreens; i++)
                _screenPrizm3._ScreenBytes += 2;
            CommonConstants.isDownloading = false;
		}

        /// <summary>
        /// Fills the same counts as FillScreenInformation without writing any file. It sets the
        /// object size, key counts, data entry count, associated screen count and object count. The
        /// task sizes, _ScreenKeysSize and _ScreenBlocksSize are set to 0, and _ScreenBytes is not
        /// touched. No font or alarm flags are set, and the bitmap address lists are not used.
        /// </summary>
        public void FillScreenInformationXML(short pProductID)
        {
            int intScreenReservesObjectSize = 0;
            int intScreenTasks = 0;
            _screenPrizm3._TotalKeys = 16;
            _screenPrizm3._BSTasksSize = 0;
            _screenPrizm3._WSTasksSize = 0;
            _screenPrizm3._AHTasksSize = 0;
            // Progressive Screen Keys Size
           _screenPrizm3._AllObjectSize = GetScreenObjectSize();
            // Same product grouping as in FillScreenInformation. SetGlobalKeyByteSize is still
            // called on each screen key, but the key sizes are not summed into the header here.
            if (pProductID == (ushort)ProductCode.Prizm_6C ||
                pProductID == (ushort)ProductCode.Prizm ||
                 CommonConstants.IsProductSupportsKeypadOnly(pProductID))
            {
                _screenPrizm3._NoOfLocalFunctionKeys = Convert.ToUInt16(_screenScreenKeys.Count);
                for (int i = 0; i < _screenScreenKeys.Count; i++)
                {
                    _screenScreenKeys[i].SetGlobalKeyByteSize();
                }
                if (pProductID != (ushort)ProductCode.Ixravik_1L && pProductID != (ushort)ProductCode.Prizm)
                    _screenPrizm3._ScreenBgColorIndex = 1;
                
            }
            else if (pProductID == (ushort)ProductCode.Prizm_5 || pProductID == (ushort)ProductCode.Prizm_6 || pProductID == (ushort)ProductCode.Prizm_6L || pProductID == (ushort)ProductCode.Prizm_6A || pProductID == (ushort)ProductCode.Prizm_F940 || pProductID == (ushort)ProductCode.Prizm_C73 ||
                     pProductID == (ushort)ProductCode.Prizm_C75 || pProductID == (ushort)ProductCode.Prizm_C77 || pProductID == (ushort)ProductCode.Prizm_F930 || pProductID == (ushort)ProductCode.Prizm_F940C || pProductID == (ushort)ProductCode.Prizm_C4_P2 || pProductID == (ushort)ProductCode.Prizm_C4_P3 || pProductID == (ushort)ProductCode.Prizm_C4_I3 ||
                     pProductID == (ushort)ProductCode.Prizm_6_12V_Compact_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_Compact_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_Standard_Application_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_General_Purpose_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_General_Purpose_Series || CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) || CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID))
            {
                _screenPrizm3._NoOfLocalFunctionKeys = Convert.ToUInt16(_screenScreenKeys.Count);
                for (int i = 0; i < _screenScreenKeys.Count; i++)
                {
                    _screenScreenKeys[i].SetGlobalKeyByteSize();
                }
                _screenPrizm3._BytesForLocalFunctionKeys = Convert.ToUInt16(intScreenTasks);
                intScreenTasks += GetTotalScreenKeysSize();
                intScreenTasks = 0;
                _screenPrizm3._BytesForLocalFunctionKeys = 0;
            }
            else 
            {
                intScreenTasks = GetTotalScreenKeysSize();
                intScreenTasks = 0;
            }
            _screenPrizm3._ScreenKeysSize = 0;

            // Total Associated Screens
            _screenPrizm3._TotalAssociatedScreens = Convert.ToByte(_screenArrAssScreenNo.Count);

            // Total Keys Screen
            if (pProductID == (ushort)ProductCode.Prizm_6C ||
                pProductID == (ushort)ProductCode.Prizm ||
                 CommonConstants.IsProductSupportsKeypadOnly(pProductID))
            {
                _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
            }
            else if (pProductID == (ushort)ProductCode.Prizm_5 || pProductID == (ushort)ProductCode.Prizm_6 || pProductID == (ushort)ProductCode.Prizm_6L || pProductID == (ushort)ProductCode.Prizm_6A || pProductID == (ushort)ProductCode.Prizm_F940 || pProductID == (ushort)ProductCode.Prizm_C73 ||
                     pProductID == (ushort)ProductCode.Prizm_C75 || pProductID == (ushort)ProductCode.Prizm_C77 || pProductID == (ushort)ProductCode.Prizm_F930 || pProductID == (ushort)ProductCode.Prizm_F940C || pProductID == (ushort)ProductCode.Prizm_C4_P2 || pProductID == (ushort)ProductCode.Prizm_C4_P3 || pProductID == (ushort)ProductCode.Prizm_C4_I3 ||
                     pProductID == (ushort)ProductCode.Prizm_6_12V_Compact_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_Compact_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_Standard_Application_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_Standard_Application_Series || pProductID == (ushort)ProductCode.Prizm_6_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_6_24V_General_Purpose_Series ||
                     pProductID == (ushort)ProductCode.Prizm_7_12V_General_Purpose_Series || pProductID == (ushort)ProductCode.Prizm_7_24V_General_Purpose_Series || CommonConstants.IsProductSupportsTouchscreenOnly(pProductID) || CommonConstants.IsProductSupportsKeypadAndTouchscreen(pProductID))
            {
                _screenPrizm3._TotalKeys = Convert.ToInt16(Convert.ToInt16(_screenScreenKeys.Count) + GetTotalNumberOfKeys());
            }
            else _screenPrizm3._TotalKeys = GetTotalNumberOfKeys();

            // Total Data Entry Fields
            _screenPrizm3._DataEntries = GetNumberOfDataEntries();

            // Get Number Of Reserved Objects
            // The actual shapes in screen object list.  When groups are present, the shape size and group size equals
            // the amount of shapes in the group minus the number of group shapes.

            for (int i = 0; i < _screenShapes.Count; i++)
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    // Counted as in FillScreenInformation: an ordinary group adds its member
                    // count, and a polygon or polyline group or any other shape adds 1.
                    if (!((Group)_screenShapes[i]).IsPolyGonGroup && !((Group)_screenShapes[i]).IsPolyLineGroup)
                        intScreenReservesObjectSize += ((Group)_screenShapes[i]).ShapesInGroup.Count;
                    else
                        intScreenReservesObjectSize += 1;
                }
                else
                    intScreenReservesObjectSize += 1;

            // Same packing as in FillScreenInformation: the low byte goes to _LBNoOfObjects, and
            // the higher bits are added under the preserved 0xC0 bits.
            _screenPrizm3._LBNoOfObjects = Convert.ToByte(intScreenReservesObjectSize & 0xFF);
            _screenPrizm3._HBNoOfObectAndScreenType = Convert.ToByte((intScreenReservesObjectSize >> 8) + (_screenPrizm3._HBNoOfObectAndScreenType & 0xC0));

            // Screen Blocks Size
            _screenPrizm3._ScreenBlocksSize = 0;

            // Total Screen Objects...
            _screenTotalObjects = Convert.ToUInt16(intScreenReservesObjectSize);
        }

        /// <summary>
        /// Returns indexes into _screenShapes, in shape order, for shapes that IsAddButtonIndex
        /// accepts and whose type is not excluded. For a group, each accepted member adds the
        /// group's own index i rather than a position within the group, and then the group itself
        /// is tested. One index can therefore appear several times; for example, a group whose two
        /// members both pass gives i, i before its own test.
        /// </summary>
        private int[] GetUniqueButtonIndices()
        {
            int[] buttonIndices;
            ArrayList uniqueButtonIndices = new ArrayList();

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.GROUP)
                {
                    for (int j = 0; j < ((Group)_screenShapes[i]).ShapesInGroup.Count; j++)
                    {
                        // Group members are skipped when they are bitmaps, advanced pictures, text
                        // wizards, bit lamps, trends or historical trends.
                        if (IsAddButtonIndex(((Group)_screenShapes[i]).ShapesInGroup[j]))
                            if (((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID != DrawingObjects.BITMAP &&
                                ((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID != DrawingObjects.ADVANCEDPICTURE &&
                                ((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID != DrawingObjects.TEXTWIZARD &&
                                ((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID != DrawingObjects.BITLAMP &&
                                ((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID != DrawingObjects.TREND &&
                                ((Group)_screenShapes[i]).ShapesInGroup[j]._shapeID != DrawingObjects.HISTORICALTRENDS)
                            {
                                uniqueButtonIndices.Add(i);
                            }
                    }
                }
                // Top-level shapes are skipped for bitmaps, advanced pictures, text wizards,
                // trends and historical trends; bit lamps are not in this list.
                if (IsAddButtonIndex((Shape)_screenShapes[i]))
                    if (((Shape)_screenShapes[i])._shapeID != DrawingObjects.BITMAP &&
                        ((Shape)_screenShapes[i])._shapeID != DrawingObjects.ADVANCEDPICTURE &&
                        ((Shape)_screenShapes[i])._shapeID != DrawingObjects.TEXTWIZARD &&
                        ((Shape)_screenShapes[i])._shapeID != DrawingObjects.TREND &&
                        ((Shape)_screenShapes[i])._shapeID != DrawingObjects.HISTORICALTRENDS)
                        uniqueButtonIndices.Add(i);
            }

            // ArrayList.CopyTo unboxes each stored int into the array, and an empty list gives an
            // empty array.
            buttonIndices = new int[uniqueButtonIndices.Count];
            uniqueButtonIndices.CopyTo(buttonIndices, 0);
            uniqueButtonIndices.Clear();
            uniqueButtonIndices = null;
            return buttonIndices;
        }

        //Save Screens
        public void WriteScreenInfo(FileStream pFileStream,short pProductID)
        {
            // Writes one screen to pFileStream in this layout: the serialized header, the
            // associated screen numbers if there are any, the block list, the data entry objects
            // and then the screen objects. Before serializing, three parts of
            // _screenPrizm3._Reserved are filled. The last element gets _screenBookmarks, elements
            // 0 and 1 get a keypad-with-tag marker and object number, and elements 2 and 3 get the
            // access level. It appends no picture data and patches no addresses.
            System.Text.ASCIIEncoding encodingTitle = new System.Text.ASCIIEncoding();
            Shape.EV3Shape shape = new Shape.EV3Shape();

            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] byteScreen = new byte[Marshal.SizeOf(_screenPrizm3)];
            byte[] byteData   = new byte[Marshal.SizeOf(shape)];

			_screenPrizm3._Reserved[_screenPrizm3._Reserved.Length - 1] = _screenBookmarks;

            // Only screens whose _BasePopupType is 1 get the marker, and the first KEYPADWITHTAG
            // shape among the top-level shapes wins. If none is found, elements 0 and 1 keep their
            // earlier values.
            if (Prizm3ScreenStructure._BasePopupType == 1)
            {
                bool keypadWithTag = false;
                byte ObjectNumber = 0;
                for (int i = 0; i < _screenShapes.Count; i++)
                {
                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPADWITHTAG)
                    {
                        keypadWithTag = true;
                        ObjectNumber = ((Shape)_screenShapes[i]).ev3ScreenObject._ObjectNumber;
                        break;
                    }
                }
                if (keypadWithTag == true)
                {
                    _screenPrizm3._Reserved[0] = 1;
                    _screenPrizm3._Reserved[1] = ObjectNumber;
                }

            }

            byte[] byteScreenAccessLevel = new byte[2];
            // The access level goes through Convert.ToUInt16, which throws for values below 0 or
            // above 65535. Its two serialized bytes fill elements 2 and 3 in the order
            // RawSerialize returns them.
            byteScreenAccessLevel = CommonConstants.RawSerialize(Convert.ToUInt16(_accessLevelScreen));
            _screenPrizm3._Reserved[2] = byteScreenAccessLevel[0];
            _screenPrizm3._Reserved[3] = byteScreenAccessLevel[1];


            // Byte 13 is adjusted in the serialized copy, so the change reaches the file while the
            // structure keeps its value. For IsColorReverse products the byte goes through
            // ReverseByte first. Then, if the first dimension of ColorArray has length 2, a value
            // of 1 becomes 100. The reversal runs before this test, so the test sees the reversed
            // byte.
            byteScreen = CommonConstants.RawSerialize(Prizm3ScreenStructure);
            if (CommonConstants.ProductDataInfo.IsColorReverse)
                byteScreen[13] = CommonConstants.ReverseByte(byteScreen[13]);

            if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
            {
                if (byteScreen[13] == 1)
                    byteScreen[13] = 100;
            }

           
            // The order of the writes from here on defines the layout of the screen in the file.
            pFileStream.Write(byteScreen, 0, byteScreen.Length);

            // Associated screen numbers are written only when the count set by
            // FillScreenInformation or FillScreenInformationXML is above zero.
            if (_screenPrizm3._TotalAssociatedScreens > 0)
                WriteAssociatedScreenNumbers(pFileStream);

            WriteScreenBlockList(pFileStream);
            WriteDataEntryObjects(pFileStream,pProductID);
            WriteScreenObjects(pFileStream,pProductID);
        }

        //Save Screen Object
        public void WriteScreenObjInfo(FileStream pFileStream, short pProductID)
        {
            // Writes the screen in the same layout and with the same reserved-byte handling as
            // WriteScreenInfo. It then appends the picture bytes saved by FillScreenInformation
            // and rewrites the picture addresses inside the objects. intTmpAddress1 holds the
            // position where this screen starts, so the rewritten addresses are relative to the
            // screen rather than to the start of the file.
            int intTmpAddress1 = (int)pFileStream.Position;
            System.Text.ASCIIEncoding encodingTitle = new System.Text.ASCIIEncoding();
            Shape.EV3Shape shape = new Shape.EV3Shape();

            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] byteScreen = new byte[Marshal.SizeOf(_screenPrizm3)];
            byte[] byteData = new byte[Marshal.SizeOf(shape)];
            byte[] byteScreenAccessLevel = new byte[2];
            _screenPrizm3._Reserved[_screenPrizm3._Reserved.Length - 1] = _screenBookmarks;

            if (Prizm3ScreenStructure._BasePopupType == 1)
            {
                bool keypadWithTag = false;
                byte ObjectNumber = 0;
                for (int i = 0; i < _screenShapes.Count; i++)
                {
                    if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPADWITHTAG)
                    {
                        keypadWithTag = true;
                        ObjectNumber = ((Shape)_screenShapes[i]).ev3ScreenObject._ObjectNumber;
                        break;
                    }
                }
                if (keypadWithTag == true)
                {
                    _screenPrizm3._Reserved[0] = 1;
                    _screenPrizm3._Reserved[1] = ObjectNumber;
                }

            }
            byteScreenAccessLevel = CommonConstants.RawSerialize(Convert.ToUInt16(_accessLevelScreen));
            _screenPrizm3._Reserved[2] = byteScreenAccessLevel[0];
            _screenPrizm3._Reserved[3] = byteScreenAccessLevel[1];

            byteScreen = CommonConstants.RawSerialize(Prizm3ScreenStructure);
            if (CommonConstants.ProductDataInfo.IsColorReverse)
                byteScreen[13] = CommonConstants.ReverseByte(byteScreen[13]);

            if (CommonConstants.ProductDataInfo.ColorArray.GetLength(0) == 2)
            {
                if (byteScreen[13] == 1)
                    byteScreen[13] = 100;
            }

            pFileStream.Write(byteScreen, 0, byteScreen.Length);

            if (_screenPrizm3._TotalAssociatedScreens > 0)
                WriteAssociatedScreenNumbers(pFileStream);

            WriteScreenBlockList(pFileStream);

            // The object address list is emptied just before the data entry and object writes, so
            // afterwards it holds only positions added while this screen was written.
            CommonConstants.BitMapObjectAddress.Clear();
            WriteDataEntryObjects(pFileStream, pProductID);
            WriteScreenObjects(pFileStream, pProductID);

            // FileSize is taken as the offset at which the appended picture bytes begin, because
            // they are written directly after the objects.
            Int32 FileSize = (Int32)pFileStream.Length;
            string strFileName = CommonConstants.ApplicationPath + @"\" + CommonConstants.XProjectData + @"\Screens\" + screenobjfilename + ScreenNumber.ToString() + ".obj";
            FileStream screenPicWriter;
            byte[] pictureBytes;
            // When the .obj file exists, its whole content is copied onto pFileStream behind the
            // objects.
            if (File.Exists(strFileName))
            {
                screenPicWriter = new FileStream(strFileName, FileMode.Open);
                pictureBytes = new byte[screenPicWriter.Length];
                screenPicWriter.Read(pictureBytes, 0, (int)screenPicWriter.Length);
                pFileStream.Write(pictureBytes, 0, (int)screenPicWriter.Length);
                screenPicWriter.Close();
            }

           int intPicCounter;
			// The i-th recorded object position is paired with the i-th stored address, and the
			// loop stops at the shorter of the two lists. At each position, 4 bytes are
			// overwritten with the stored address plus FileSize minus the screen start. Example: a
			// screen start of 1000, FileSize 1500 and a stored address of 20 give 20 + 1500 - 1000
			// = 520, the picture's offset from the screen start.
			for (intPicCounter = 0; intPicCounter < CommonConstants.BitMapObjectAddress.Count && intPicCounter < BitMapAddressDataSCRN.Count; intPicCounter++)
			{
				pFileStream.Seek(Convert.ToInt64(CommonConstants.BitMapObjectAddress[intPicCounter]),SeekOrigin.Begin);
                pFileStream.Write(CommonConstants.RawSerialize(Convert.ToInt32(BitMapAddressDataSCRN[intPicCounter]) + FileSize - intTmpAddress1), 0, 4);
			}
			
			// The coil lists are patched the same way, each position paired with the coil address
			// of the same index.
			for (intPicCounter = 0; intPicCounter < CommonConstants.BitMapObjectAddressCoil.Count && intPicCounter < BitMapAddressDataCoilSCRN.Count; intPicCounter++)
			{
                pFileStream.Seek(Convert.ToInt64(CommonConstants.BitMapObjectAddressCoil[intPicCounter]), SeekOrigin.Begin);
                pFileStream.Write(CommonConstants.RawSerialize(Convert.ToInt32(BitMapAddressDataCoilSCRN[intPicCounter]) + FileSize - intTmpAddress1), 0, 4);
			}
			// All four global lists are emptied so that the next screen starts with none of this
			// screen's entries.
			CommonConstants.BitMapAddressData.Clear();
			CommonConstants.BitMapObjectAddress.Clear();
			CommonConstants.BitMapAddressDataCoil.Clear();
			CommonConstants.BitMapObjectAddressCoil.Clear();
            // The patches moved the position back into data already written, so it is returned to
            // the end for any later writes to the stream.
            pFileStream.Seek(pFileStream.Length, SeekOrigin.Begin);
        }


        //Check keypad with tag object available in the screen.
        public bool IsKeypadWithTagObject_Defined()
        {
            // Looks only at top-level shapes, so a KEYPADWITHTAG inside a group is not seen; it
            // returns at the first match.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPADWITHTAG)
                {
                    return true;
                }
            }
            return false;
        }

        public int GetTotalPictureBytes()
        {
            int length = 0;
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITLAMP ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTO ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTOPOPUPSCREEN ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HIDEPOPUPSCREEN ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SET ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.RESET ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.MOMENTARY ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TOGGLE ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDON ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.HOLDOFF ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WRITEVALUETOTAG ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDVALUETOTAG ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADDTAGS ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SUBTRACTTAGS ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PRINT ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.MULTIPLEBARGRAPH ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.SINGLEBARGRAPH ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATE ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TIME ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATACOIL ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTER ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDBUTTON ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.WORDLAMP ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITMAP ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ADVANCEDPICTURE ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.KEYPAD ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.TREND ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.XYTREND ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.NEXT_ALARM ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.PREV_ALARM ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALARM ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ACKNOWLEDGE_ALL_ALARMS ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PLCBLOCKTOPRIZMBLOCK ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.COPY_PRIZMBLOCKTOPLCBLOCK ||
                    ((Shape)_screenShapes[i])._shapeID == DrawingObjects.ALARM)
                {
                }

            }
            return length;
        }


    }
}
