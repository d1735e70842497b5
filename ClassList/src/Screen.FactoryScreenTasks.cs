/*
 * Binds the shapes of a factory screen to tags and tasks. Most methods walk `_screenShapes` in
 * list order and pick shapes by `_shapeID`; bit buttons are also picked by the name from
 * `GetFactoryScreenObjectName`. A picked shape either gets a task through a `BitWizard`
 * `SetTaskId` variant, or gets the tag id written into both `ShapeDirectAddressTagID` and
 * `ShapeIdirectAddressTagID`. A direct id of -1 marks a shape as unbound, and many methods return
 * after the first bind. So repeated calls with different tags fill the unbound shapes one after
 * another. `SetTasksToDisplayResltScreen` queues a single write or bit task per screen, and the
 * last two methods build fixed text and a data-entry object for product-specific mode screens.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ClassList
{
    public partial class Screen
    {

        #region Methods
        /// <summary>
        /// Tags other than "SW0125" go through the general branch, and "SW0125" binds only
        /// data-entry registers on screen "FHWT-1". Each shape has a single `_shapeID`, so at most
        /// one type block acts on it per pass. Buttons whose names belong to the dedicated methods
        /// below are skipped here, so those methods can give them their own tags. A bind on a
        /// display-text or an "SW0006" data-entry shape returns at once and ends the call for every
        /// later shape.
        /// </summary>
        public void SetFactoryScreenTasks(int pTagId, string pTagName, string pScreenName,int pProductId)
        {
            // Holds the current button's factory name, read again for each shape that needs it.
            string lsObjectName;

            // The casts need every entry to be a `Shape`, and bit buttons, goto objects and bit
            // lamps to be `BitWizard`; any other entry throws `InvalidCastException` when its
            // branch is reached.
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                // A tag name other than "SW0125" takes this branch; "SW0125" takes the narrow
                // branch at the end of the loop.
                if (pTagName != "SW0125")
                {
                    // Bit buttons get a task only when their factory name is not handled by
                    // another method in this class.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        // "Confirm" buttons are left for `SetFactoryScreenTasksForConfirmObj`, so
                        // they can receive a separate tag.
                        if (lsObjectName != "Confirm")
                        {
                            // The excluded names cover the parity, data-bit and stop-bit buttons
                            // of the serial methods and the three beeper buttons, plus "Screen
                            // Saver On" and "Valid". Every other button name gets this call's tag
                            // through the six-argument `SetTaskId`.
                            if (lsObjectName != "None" && lsObjectName != "Odd" && lsObjectName != "Even" && lsObjectName != "DBit-7" &&
                                lsObjectName != "DBit-8" && lsObjectName != "SBit-1" && lsObjectName != "SBit-2" && lsObjectName != "Screen Saver On"
                                && lsObjectName != "Beeper is On" && lsObjectName != "Valid Key Beeper On"  
                                && lsObjectName != "InvalidKey Beeper On" && lsObjectName != "Valid")
                            {
                                ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName,pProductId);
                            }
                        }
                    }

                    // Goto objects have no name filter and no -1 check, so every goto shape on the
                    // screen receives this tag's task on each call.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTO))
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName,pProductId);
                    }

                    // Bit lamps are bound by address only, whatever their factory name.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITLAMP))
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();

                        // -1 marks an unbound shape, so the first call to reach a lamp binds it
                        // and later calls with other tags leave it unchanged.
                        if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                        {
                            ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                            ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                        }
                    }

                    // Display-text registers take one tag each: the first unbound one found gets
                    // this tag.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT))
                    {
                        if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                        {
                            ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                            ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                            // This return leaves the whole method, not just this shape. For shapes
                            // [display text, bit button], binding the text at index 0 means the
                            // button at index 1 never gets `SetTaskId` in this call.
                            return;
                        }
                    }

                    // Data-entry registers are bound only for the three tag names tested below;
                    // any other tag leaves them untouched.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER))
                    {
                        // "SW0006" binds only the first unbound data-entry register and then stops
                        // the method, like the display-text case.
                        if (pTagName == "SW0006")
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        // "SW0122" binds without returning, so every still-unbound data-entry
                        // register on the screen gets this tag in one pass.
                        if (pTagName == "SW0122")
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;

                            }
                        }
                        // "SW0121" behaves like "SW0122": all unbound data-entry registers are
                        // bound and the loop goes on.
                        if (pTagName == "SW0121")
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;

                            }
                        }
                    }
                    // Single bar graphs are bound only for "SW0122" or "SW0121", and every unbound
                    // one is bound because there is no return.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.SINGLEBARGRAPH))
                    {
                        if (pTagName == "SW0122")
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;

                            }
                        }
                        else if (pTagName == "SW0121")
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                            }
                        }
                    }
                }
                else if (pTagName == "SW0125")
                {
                    // For "SW0125", data-entry registers are bound only on the screen named
                    // "FHWT-1", and every unbound one on that screen gets the tag.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER))
                    {
                        if (pScreenName == "FHWT-1")
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gives `pTagId` to every bit button named "Confirm", the buttons that
        /// `SetFactoryScreenTasks` skips. It calls the same six-argument `SetTaskId` and does not
        /// touch any address fields.
        /// </summary>
        public void SetFactoryScreenTasksForConfirmObj(int pTagId, string pTagName, string pScreenName,int pProductId)
        {
            string lsObjectName;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                {
                    lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                    if (lsObjectName == "Confirm")
                        ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName,pProductId);
                }
            }
        }

        /// <summary>
        /// Gives the parity tag to buttons named "None", "Odd" or "Even" through
        /// `SetTaskIdOfSerialPortObjects`, which takes no product id. The same call also binds the
        /// first unbound display-text register and then returns.
        /// </summary>
        public void SetFactoryScreenTasksForParity(int pTagId, string pTagName, string pScreenName)
        {
            string lsObjectName;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                {
                    lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();

                    if (lsObjectName == "None" || lsObjectName == "Odd" || lsObjectName == "Even")
                        ((BitWizard)_screenShapes[i]).SetTaskIdOfSerialPortObjects(pTagId,pTagName,(int)((Shape)_screenShapes[i])._shapeID,lsObjectName, pScreenName);
                }

                // Because of the return below, a parity button that comes after the first unbound
                // display text in `_screenShapes` gets no task in this call. For [button "Odd",
                // display text, button "Even"], only "Odd" is assigned.
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT))
                {
                    if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                    {
                        ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                        ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Data-bit version of the parity method. Buttons named "DBit-7" or "DBit-8" get the tag
        /// through `SetTaskIdOfSerialPortObjects`, and the first unbound display text is bound
        /// before returning.
        /// </summary>
        public void SetFactoryScreenTasksForDBits(int pTagId, string pTagName, string pScreenName)
        {
            string lsObjectName;

            //Display Data Bits
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                {
                    lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();

                    // Only these two names match; the names are compared exactly, so a change in
                    // the button name means the button gets no task.
                    if (lsObjectName == "DBit-7" || lsObjectName == "DBit-8")
                        ((BitWizard)_screenShapes[i]).SetTaskIdOfSerialPortObjects(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName);
                }

                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT))
                {
                    if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                    {
                        ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                        ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                        // Ends the method, so data-bit buttons listed after the bound display text
                        // are not reached in this call.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Stop-bit version of the parity method. Buttons named "SBit-1" or "SBit-2" get the
        /// serial-port task, and the first unbound display text is bound before returning.
        /// </summary>
        public void SetFactoryScreenTasksForSBits(int pTagId, string pTagName, string pScreenName)
        {
            string lsObjectName;

            //Stop Bits
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                {
                    lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();

                    if (lsObjectName == "SBit-1" || lsObjectName == "SBit-2")
                        ((BitWizard)_screenShapes[i]).SetTaskIdOfSerialPortObjects(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName);
                }

                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT))
                {
                    if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                    {
                        ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                        ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                        // Returning here leaves later stop-bit buttons in the list without a task
                        // for this call.
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Handles two tags. "SW0006" binds the first unbound data-entry register and returns.
        /// "S00008" sets tasks on bit buttons and binds the first unbound one it meets, then
        /// returns. Any other tag name changes nothing.
        /// </summary>
        public void SetFactoryScreenTasksForScreenSaver(int pTagId, string pTagName, string pScreenName, int pProductId)
        {
            string lsObjectName;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                // The data-entry test comes first in an else-if chain, so a shape is checked as a
                // bit button only if it is not a data-entry register.
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER))
                {
                    if (pTagName == "SW0006")
                    {
                        if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                        {
                            ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                            ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                            return;
                        }
                    }
                }
                else if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                {
                    // Only "S00008" acts on buttons; other tags pass over every bit button.
                    if (pTagName == "S00008")
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        // The excluded names here are only "Confirm" and the serial buttons, so
                        // beeper and "Screen Saver On" buttons do get `SetTaskId` in this method.
                        if (lsObjectName != "Confirm")
                        {
                            if (lsObjectName != "None" && lsObjectName != "Odd" && lsObjectName != "Even" && lsObjectName != "DBit-7" &&
                                 lsObjectName != "DBit-8" && lsObjectName != "SBit-1" && lsObjectName != "SBit-2")
                            {
                                ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName, pProductId);
                            }
                        }

                        // This address check sits outside the name filters, so any unbound bit
                        // button, including one named "Confirm", receives `pTagId` here.
                        if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                        {
                            ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                            ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                            // Stops at the first button bound by address. Buttons after it get no
                            // `SetTaskId` from this call.
                            return;
                        }
                    }
                }
            }
        }
        //For Ethernet
        public void SetFactoryScreenTasksForEthernet(int pTagId, string pTagName, string pTagHighLow, string pScreenName, int pProductId)
        {
            // Acts only on screens "Ethernet Settings" and "Ethernet_Test"; any other screen name
            // leaves every shape unchanged. For "SW0028" to "SW0033", `pTagHighLow` selects the
            // "Low" or "High" half with case-sensitive `Contains`. It is only read once the tag
            // name matches, because `&&` short-circuits. Each matching call binds the first
            // unbound data-entry register and returns. So calls in order "SW0028 Low", "SW0028
            // High" bind registers at list positions 0 and 1.
            string lsObjectName;
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                // The screen name does not change inside the loop, so every shape takes the same
                // branch.
                if (pScreenName == "Ethernet Settings")
                {
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();

                        // Every button named "DHCP Enable" gets the "S00042" task; there is no
                        // return, so all such buttons are covered in one pass.
                        if (lsObjectName == "DHCP Enable" && (pTagName == "S00042"))
                            ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName, pProductId);

                    }

                    // All the tag tests below apply to data-entry registers only.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER))
                    {
                        // A `pTagHighLow` value that contains both "Low" and "High" matches this
                        // block first, and the return stops the "High" block from running.
                        if (pTagName == "SW0028" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        // Reached for "High" only when no unbound register was found for "Low", or
                        // when "Low" did not match.
                        if (pTagName == "SW0028" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0029" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0029" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0030" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0030" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0031" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0031" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0032" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0032" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0033" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0033" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        // "SW0034" ignores `pTagHighLow` and binds the first unbound data-entry
                        // register whatever the half.
                        if (pTagName == "SW0034")
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                    }
                }
                else if (pScreenName == "Ethernet_Test")
                {
                    // The test screen has no DHCP button handling and accepts only the "SW0028"
                    // and "SW0029" halves; other tags leave it unchanged.
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DATAENTRYREGISTER))
                    {
                        // Same first-unbound-then-return rule as on "Ethernet Settings", so the
                        // call order decides which register gets which half.
                        if (pTagName == "SW0028" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                        if (pTagName == "SW0028" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }

                        if (pTagName == "SW0029" && (pTagHighLow.Contains("Low")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }

                        if (pTagName == "SW0029" && (pTagHighLow.Contains("High")))
                        {
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                return;
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Binds the first display-text register in the list to `pTagId`, and `pTagName` and
        /// `pScreenName` are not read. Unlike the other methods there is no -1 check, so a shape
        /// that is already bound is overwritten.
        /// </summary>
        public void SetFactoryScreenTasksToDisplayConflictMsg(int pTagId, string pTagName, string pScreenName)
        {
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.DISPLAYDATAREGISTERTEXT))
                {
                    ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                    ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                    // Only the first display-text shape is changed; later ones keep their
                    // bindings.
                    break;
                }
            }
        }

        /// <summary>
        /// Picks one button name from the tag: "S00009" gives "Beeper is On", "S00016" gives "Valid
        /// Key Beeper On", "S00017" gives "InvalidKey Beeper On", and "S00042" gives "DHCP Enable".
        /// Each button with that name gets `SetTaskId`. The loop stops after the first one that was
        /// still unbound and got its address set. Other tag names change nothing.
        /// </summary>
        public void SetFactoryScreenTasksForBeeper(int pTagId, string pTagName, string pScreenName, int pProductId)
        {
            string lsObjectName;
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                {
                    // The tag name is tested again for each shape, but it does not change, so the
                    // same branch runs for every bit button.
                    if (pTagName == "S00009")
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        if (lsObjectName != "Confirm")
                        {
                            if (lsObjectName == "Beeper is On")
                            {
                                ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName,pProductId);
                                // A matching button that is already bound keeps its address, and
                                // the loop goes on, so a later button with the same name still
                                // gets `SetTaskId`.
                                if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                                {
                                    ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                    ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                    // Stops the loop once an unbound button is bound. Same-named
                                    // buttons after it get no task in this call.
                                    break;
                                }
                            }
                        }
                    }
                    else if (pTagName == "S00016")
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        if (lsObjectName != "Confirm")
                        {
                            // Exact, case-sensitive comparison, so the spacing in the button name
                            // must match this string.
                            if (lsObjectName == "Valid Key Beeper On")
                            {
                                ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName, pProductId);
                                if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                                {
                                    ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                    ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                    break;
                                }
                            }
                        }
                    }
                    else if (pTagName == "S00017")
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        if (lsObjectName != "Confirm")
                        {
                            // This name has no space between "Invalid" and "Key", unlike the
                            // valid-key name above.
                            if (lsObjectName == "InvalidKey Beeper On")
                            {
                                ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName, pProductId);
                                if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                                {
                                    ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                    ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                    break;
                                }
                            }
                        }
                    }
                    else if (pTagName == "S00042")
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        if (lsObjectName != "Confirm")
                        {
                            // The same "DHCP Enable" button is also assigned by
                            // `SetFactoryScreenTasksForEthernet`, which does not stop after the
                            // first bind.
                            if (lsObjectName == "DHCP Enable")
                            {
                                ((BitWizard)_screenShapes[i]).SetTaskId(pTagId, pTagName, (int)((Shape)_screenShapes[i])._shapeID, lsObjectName, pScreenName, pProductId);
                                if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                                {
                                    ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                    ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Overload with no tag. Every bit button except "Confirm" passes its factory name, factory
        /// label and the screen name to the three-argument `SetTaskId`, so no tag id or address
        /// field is involved.
        /// </summary>
        public void SetFactoryScreenTasks(string pScreenName, int pProductId)
        {
            string lsObjectName,lsObjectLabel;

            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                {
                    lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                    // The label is read as well as the name, because this `SetTaskId` overload
                    // takes both.
                    lsObjectLabel = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectLabel();
                    if (lsObjectName != "Confirm")
                        ((BitWizard)_screenShapes[i]).SetTaskId(lsObjectName, lsObjectLabel, pScreenName);
                }

                if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.GOTO))
                {
                    lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                    lsObjectLabel = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectLabel();
                }
            }
        }

        /// <summary>
        /// Sets the task counters on `_screenPrizm3` by screen name and works out the value to
        /// write. It then queues at most one task into `_screenWSTaskIDList`. The list must be
        /// empty for a task to be added, so repeated calls for one screen do not stack tasks.
        /// </summary>
        public void SetTasksToDisplayResltScreen(int pTagId, string pTagName, string pScreenName)
        {
            // Stays 0 when no branch below sets it, so "Serial Port 1" with a tag other than
            // "SW0117" writes 0.
            uint liTagvalue = 0;
            string lsStringObjectValue;

           // Both system-information screens parse "99" as hexadecimal, which gives 153.
           if (pScreenName == "System Information" || pScreenName == "System Information 2")
            {
                // Assignment, not increment, so the count stays at 1 however many times this runs.
                _screenPrizm3._TotalWSTasks = 1;
                lsStringObjectValue = "99";
                liTagvalue = System.Convert.ToUInt32(lsStringObjectValue, 16);
            }
            if (pScreenName == "Display Result2")
            {
                _screenPrizm3._TotalWSTasks = 1;
                // `ToUInt32(187)` converts the int literal, so the value is 187 (0xBB in
                // hexadecimal).
                liTagvalue = System.Convert.ToUInt32(187);
            }
            if (pScreenName == "Display Result1")
            {
                _screenPrizm3._TotalWSTasks = 1;
                liTagvalue = System.Convert.ToUInt32(187);
            }
            if (pScreenName == "System Information")
            {
                _screenPrizm3._TotalWSTasks = 1;
                lsStringObjectValue = "99";
                liTagvalue = System.Convert.ToUInt32(lsStringObjectValue, 16);
            }
            // Battery Status sets both counters, but its queued task turns a bit off, so no value
            // is computed.
            if (pScreenName == "Battery Status")
            {
                _screenPrizm3._TotalWSTasks = 1;
                _screenPrizm3._TotalAHTasks = 1;
            }
            // Only the counter is set here; the queued task below turns a bit on.
            if (pScreenName == "SystemSetupMenu-2")
            {
                _screenPrizm3._TotalWSTasks = 1;
            }
            if (pScreenName == "Serial Port 1")
            {
                _screenPrizm3._TotalWSTasks = 1;
                // Parses "44" as hexadecimal, giving 68.
                if (pTagName == "SW0117")
                {
                    lsStringObjectValue = "44";
                    liTagvalue = System.Convert.ToUInt32(lsStringObjectValue, 16);
                }
            }
            if (pScreenName == "Serial Port 2")
            {
                _screenPrizm3._TotalWSTasks = 1;
                // Both tag tests give "AA" as hexadecimal, which is 170; any other tag leaves the
                // value at 0.
                if (pTagName == "SW00118")
                {
                    lsStringObjectValue = "AA";
                    liTagvalue = System.Convert.ToUInt32(lsStringObjectValue, 16);
                }
                else if (pTagName == "SW0117")
                {
                    lsStringObjectValue = "AA";
                    liTagvalue = System.Convert.ToUInt32(lsStringObjectValue, 16);
                }
            }
            if (pScreenName == "Ethernet Settings")
            {
                _screenPrizm3._TotalWSTasks = 1;
                if (pTagName == "SW0117")
                {
                    // Parses "EE" as hexadecimal, giving 238.
                    lsStringObjectValue = "EE";
                    liTagvalue = System.Convert.ToUInt32(lsStringObjectValue, 16);
                }
            }

            // Only the first matching screen name queues a task. The display-result screens pass
            // byte 0 to `AddTask`, and the system-information, serial and ethernet screens pass 2.
            // Battery Status queues `TurnBitOff` and "SystemSetupMenu-2" queues `TurnBitOn`. Any
            // other screen name, or a list that already holds an entry, adds nothing.
            if (_screenWSTaskIDList.Count == 0 &&
                                (pScreenName == "Display Result1" || pScreenName == "Display Result2"))
                _screenWSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag,pTagId, System.Convert.ToByte(0), liTagvalue));
            else if (_screenWSTaskIDList.Count == 0 &&
            (pScreenName == "System Information" || pScreenName == "System Information 2"))
                _screenWSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, pTagId, System.Convert.ToByte(2), liTagvalue));
            else if (_screenWSTaskIDList.Count == 0 &&
            pScreenName == "Battery Status")
                _screenWSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOff,pTagId));
            else if (_screenWSTaskIDList.Count == 0 && pScreenName == "SystemSetupMenu-2")
                _screenWSTaskIDList.Add(TaskManager.AddTask(TaskCode.TurnBitOn, pTagId));
            else if (_screenWSTaskIDList.Count == 0 && pScreenName == "Serial Port 1")
                _screenWSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, pTagId, System.Convert.ToByte(2), liTagvalue));
            else if (_screenWSTaskIDList.Count == 0 && pScreenName == "Serial Port 2")
                _screenWSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, pTagId, System.Convert.ToByte(2), liTagvalue));
            else if (_screenWSTaskIDList.Count == 0 && pScreenName == "Ethernet Settings")
                _screenWSTaskIDList.Add(TaskManager.AddTask(TaskCode.WriteValueToTag, pTagId, System.Convert.ToByte(2), liTagvalue));
            
        }

        /// <summary>
        /// Acts on two addresses and binds every match, since there is no early exit. For "S00009",
        /// buttons named "System Setup Menu" get `SetTaskIdForBatteryMenu`. For "S00010", unbound
        /// lamps named "Battery Failed" get `pTagId` as both address ids. Other addresses change
        /// nothing.
        /// </summary>
        public void SetTaskForBatteryMenu(int pTagId, string pTagAddress, string pScreenName, int pProductId)
        {
            string lsObjectName;
            for (int i = 0; i < _screenShapes.Count; i++)
            {
                if (pTagAddress == "S00009")//Sys Setup Menu(empty object)
                {
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITBUTTON))
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();
                        // Only this exact name is matched; other buttons on the screen are left
                        // for other methods.
                        if (lsObjectName == "System Setup Menu")
                            ((BitWizard)_screenShapes[i]).SetTaskIdForBatteryMenu(pTagId, pTagAddress, lsObjectName, pScreenName, pProductId);
                    }
                }
                else if (pTagAddress == "S00010")//Battery Failed(empty object)
                {
                    if ((((Shape)_screenShapes[i])._shapeID == DrawingObjects.BITLAMP))
                    {
                        lsObjectName = ((BitWizard)_screenShapes[i]).GetFactoryScreenObjectName();

                        // Only a lamp with this name is bound; other lamps are left alone.
                        if (lsObjectName == "Battery Failed")
                        {
                            // An already bound lamp keeps its earlier tag.
                            if (((Shape)_screenShapes[i]).ShapeDirectAddressTagID == -1)
                            {
                                ((Shape)_screenShapes[i]).ShapeDirectAddressTagID = pTagId;
                                ((Shape)_screenShapes[i]).ShapeIdirectAddressTagID = pTagId;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the fixed key-legend texts of the mode-selection screen. The 4030 check comes
        /// first, so a product that passes both checks gets the 4030 layout. A product that passes
        /// neither gets no objects.
        /// </summary>
        public void AddModeSelectionMenuOnScreenFP(int piProductId, int piScreenNo)//for Mode Selection Screen
        {
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                // The 4030 branch does not reset `_objZLevel`. The three texts continue from its
                // current value, each one higher than the last, and the value is not advanced
                // after the last text.
                SetPropertiesOfTextObject4030(1, 0, 3, 0, 109, 23, 1, 7, "F1:FHWT MODE", _objZLevel, true);
                _objZLevel++;

                SetPropertiesOfTextObject4030(1, 0, 3, 0, 127, 41, 1, 25, "F2:SYSTEM MODE", _objZLevel, true);
                _objZLevel++;

                SetPropertiesOfTextObject4030(1, 0, 3, 0, 73, 60, 1, 44, "F3:EXIT", _objZLevel, true);
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId))
            {
                // The 4020 branch starts again at z-level 1, so its two texts get levels 1 and 2.
                _objZLevel = 1;
                SetPropertiesOfTextObject4020(96, 16, 0, 0, "F1:FHWT MODE", _objZLevel);
                _objZLevel++;

                SetPropertiesOfTextObject4020(96, 32, 0, 16, "F3:EXIT", _objZLevel);
            }
            return;
        }

        /// <summary>
        /// Builds the FHWT mode screen. On 4030-compatible products it adds five texts and a
        /// data-entry register; on 4020-compatible products it adds four texts only. Any other
        /// product gets nothing. The 4030 check runs first.
        /// </summary>
        public void AddFHWTModeOnScreenFP(int piProductId, int piScreenNo)//for FHWT Mode Screen
        {
            if (CommonConstants.IsProductCompatibleWith4030(piProductId))
            {
                // With the reset to 1, the five texts get z-levels 1 to 5; the increment after the
                // fourth text leaves `_objZLevel` at 5 for the fifth.
                _objZLevel = 1;
                SetPropertiesOfTextObject4030(1, 0, 0, 0, 86, 10, 32, 2, "FHWT MODE", _objZLevel, true);
                _objZLevel++;

                SetPropertiesOfTextObject4030(1, 0, 0, 0, 89, 23, 5, 15, "Serial Number:", _objZLevel, true);
                _objZLevel++;

                SetPropertiesOfTextObject4030(1, 0, 0, 0, 43, 60, 1, 52, "F1:NEXT", _objZLevel, true);
                _objZLevel++;

                SetPropertiesOfTextObject4030(1, 0, 0, 0, 124, 60, 82, 52, "F2:PREV", _objZLevel, true);
                _objZLevel++;

                SetPropertiesOfTextObject4030(1, 0, 0, 0, 84, 50, 42, 42, "F3:EXIT", _objZLevel, true);

                // An off-screen `Graphics` sized from the screen's corner fields; it is used only
                // to draw the new data-entry object.
                Graphics mGraphics = CommonConstants.CreateMemoryDC(this.Prizm3ScreenStructure._TopLeftX, this.Prizm3ScreenStructure._TopLeftY,
                    this.Prizm3ScreenStructure._BottomRightX, this.Prizm3ScreenStructure._BottomRightY);
                // The register is added to `_screenShapes` before it is set up. The list holds the
                // same object, so the settings below apply to the stored shape.
                RegisterDataEntry rdeObject = new RegisterDataEntry();
                _screenShapes.Add(rdeObject);
                // Records that the screen now holds a data-entry object, since this shape is added
                // directly and not through the loops above.
                this._screenIsDataEntryObjectPresent = true;
                ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.DATAENTRYREGISTER;
                rdeObject.ShapeBorder = 0;
                rdeObject.ShapeFont = 0;
                rdeObject.ShapeTextColor = Color.Black;
                rdeObject.DataType = 0;
                rdeObject.Keypad = false;
                rdeObject.ObjectNumber = 1;
                rdeObject.ScreenName = "Numeric Keypad";
                rdeObject.ScreenNumber = 64951;
                rdeObject.PopUpScreenNumber = 65001;
                // 4294967295 is `uint.MaxValue`, so the limits span the full unsigned 32-bit range
                // from 0.
                rdeObject.HighLimit = 4294967295d;
                rdeObject.LowLimit = 0d;
                // The display is limited to 6 digits, although the high limit allows larger
                // values.
                rdeObject.NumberOfDigits = 6;
                rdeObject._shapeID = DrawingObjects.DATAENTRYREGISTER;
                rdeObject.SetTextColor(Color.Black);
                // The corners (69,25) and (117,33) give a box 48 units wide and 8 high.
                rdeObject.SetBottomRight(117, 33);
                rdeObject.SetTopLeft(69, 25);
                // Reads the popup screen number, screen number and object number set above, so it
                // must run after those assignments.
                rdeObject.SetTasksForFactoryScreenObject(rdeObject.PopUpScreenNumber,rdeObject.ScreenNumber, rdeObject.ObjectNumber);
                rdeObject.SetTotalSize();
                // `_objZLevel` is still 5 here, so the register takes z-level 5, the same as the
                // "F3:EXIT" text, and the field moves on to 6.
                rdeObject._shapeZLevel = _objZLevel++;
                // Draws the finished object into the memory `Graphics` made above.
                rdeObject.Draw(mGraphics);
            }
            else if (CommonConstants.IsProductCompatibleWith4020(piProductId))
            {
                // The 4020 layout resets the z-level to 1, and its four texts get levels 1 to 4.
                _objZLevel = 1;
                SetPropertiesOfTextObject4020(48, 16, 0, 0, "FHWT", _objZLevel);
                _objZLevel++;

                SetPropertiesOfTextObject4020(84, 32, 0, 16, "F1:NEXT", _objZLevel);
                _objZLevel++;

                SetPropertiesOfTextObject4020(192, 32, 108, 16, "F2:PREV", _objZLevel);
                _objZLevel++;

                SetPropertiesOfTextObject4020(192, 16, 108, 0, "F3:EXIT", _objZLevel);
            }
            return;
        }
        #endregion
    }
}
