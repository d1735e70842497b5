/*
 * Sets up the default password-screen key bindings for several keypad layouts, and builds the
 * drawing objects of one password screen from an XML file. Each key method appends GlobalKeys
 * entries to _screenScreenKeys, each pairing the key-specific task code and a password action with
 * a byte key number. It then copies the list's full count into _screenPrizm3._TotalKeys. Entries
 * are appended, never replaced, so the stored total also counts anything already in the list. The
 * layout method reads rows from PasswordScreen.XML, turns each known object type into a shape,
 * appends it to _screenShapes and draws it into a memory graphics surface. Any exception there is
 * logged and not rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data;


namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Chooses between two key numberings by product identifier. Both branches add the same 13
        /// actions (ten digits, clear, abort, accept); only the key numbers differ. For example,
        /// digit Six goes to key 7 in the first branch and to key 9 in the second.
        /// </summary>
        public void CreateDefaultScreenKeyTaskForFP_4020PasswordScreen()
        {
            // FP4020, PRIZM32 and PRIZMDT share the first numbering, and every other product falls
            // to the else branch.
            if ((CommonConstants.ProductIdentifier == (short)ProductIdentifier.FP4020) || (CommonConstants.ProductIdentifier == (short)ProductIdentifier.PRIZM32) || (CommonConstants.ProductIdentifier == (short)ProductIdentifier.PRIZMDT))
            {
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyOne, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyTwo, (byte)2));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyThree, (byte)3));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFour, (byte)4));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFive, (byte)5));
                // The digit run skips key 6, which is given to ClearPassword below, so Six through
                // Zero use keys 7 to 11.
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySix, (byte)7));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySeven, (byte)8));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyEight, (byte)9));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyNine, (byte)10));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyZero, (byte)11));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.ClearPassword, (byte)6));
                // Abort takes key 18 here, well above the 1–12 range that the other keys of this
                // branch use.
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.Abort, (byte)18));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptPassword, (byte)12));
                // The total is the whole list's count, so it is 13 only when the list started
                // empty. Convert.ToInt16 throws OverflowException above 32767.
                _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
            }
            else
            {
                // Every digit is shifted up from the first branch. One to Five use keys 2–6, and
                // Six to Zero use keys 9–13.
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyOne, (byte)2));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyTwo, (byte)3));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyThree, (byte)4));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFour, (byte)5));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFive, (byte)6));
                // No entry in this branch uses key 7, and key 8 is taken by ClearPassword below.
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySix, (byte)9));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySeven, (byte)10));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyEight, (byte)11));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyNine, (byte)12));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyZero, (byte)13));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.ClearPassword, (byte)8));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.Abort, (byte)15));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptPassword, (byte)14));
                _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
            }
        }

        /// <summary>
        /// Adds the same 13 actions with no product check. One is on key 11, Two through Zero run
        /// from 14 to 22, and Clear, Abort and Accept use 5, 10 and 23. Keys 12 and 13 get no
        /// binding.
        /// </summary>
        public void CreateDefaultScreenKeyTaskForPrizm_710PasswordScreen()
        {
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyOne, (byte)11));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyTwo, (byte)14));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyThree, (byte)15));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFour, (byte)16));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFive, (byte)17));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySix, (byte)18));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySeven, (byte)19));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyEight, (byte)20));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyNine, (byte)21));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyZero, (byte)22));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.ClearPassword, (byte)5));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.Abort, (byte)10));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptPassword, (byte)23));
            _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
        }

        /// <summary>
        /// The ten digit keys are the same for every product, and only the clear and accept keys
        /// depend on PRIZM32I. Both paths add 13 entries.
        /// </summary>
        public void CreateDefaultScreenKeyTaskForFP_4030PasswordScreen()
        {
            // The digit numbers rise by one down each column of a 1-4-7 / 2-5-8 / 3-6-9 grid. 1, 4
            // and 7 use 9, 10 and 11; 2, 5 and 8 use 15, 16 and 17; 3, 6 and 9 use 4, 5 and 6.
            // Zero is on 3.
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyOne, (byte)9));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyTwo, (byte)15));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyThree, (byte)4));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFour, (byte)10));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFive, (byte)16));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySix, (byte)5));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySeven, (byte)11));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyEight, (byte)17));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyNine, (byte)6));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyZero, (byte)3));
            // PRIZM32I moves Clear to key 8 and Accept to 13. Abort stays on key 1 in both paths.
            if (CommonConstants.ProductIdentifier == (short)ProductIdentifier.PRIZM32I)
            {
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.ClearPassword, (byte)8));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.Abort, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptPassword, (byte)13));
            }
            else
            {
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.ClearPassword, (byte)12));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.Abort, (byte)1));
                _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptPassword, (byte)18));
                
            }
            // The count covers every entry in the list, not only the 13 added by this call.
            _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
        }

        /// <summary>
        /// Adds 12 entries and no Abort binding. Digits Zero to Four step by 4 from key 5 (5, 9,
        /// 13, 17, 21), and Five to Nine step by 4 from key 2 (2, 6, 10, 14, 18). Clear is on 20
        /// and Accept on 3.
        /// </summary>
        public void CreateScreenKeyTaskFor_FP5121()
        {
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyZero, (byte)5));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyOne, (byte)9));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyTwo, (byte)13));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyThree, (byte)17));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFour, (byte)21));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyFive, (byte)2));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySix, (byte)6));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeySeven, (byte)10));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyEight, (byte)14));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.NumericKeyNine, (byte)18));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.ClearPassword, (byte)20));
            _screenScreenKeys.Add(new GlobalKeys(TaskCode.KeySpecificTask, KeyTaskCode.AcceptPassword, (byte)3));
            // With an empty list beforehand this stores 12, one fewer than the other layouts,
            // because no Abort key is added.
            _screenPrizm3._TotalKeys = Convert.ToInt16(_screenScreenKeys.Count);
        }

        public void AddObjectsOn_5121PswScreen(int iProductID, TagManager objTagMgr)
        {
            // Every shape below draws into this memory graphics object, which is sized from the
            // screen structure's corner coordinates.
            Graphics g = CommonConstants.CreateMemoryDC(Prizm3ScreenStructure._TopLeftX, Prizm3ScreenStructure._TopLeftY, Prizm3ScreenStructure._BottomRightX, Prizm3ScreenStructure._BottomRightY);
            try
            {
                DataSet _Objtables = new DataSet();
                // The file name is relative, so it is resolved against the process's current
                // directory. A missing or malformed file throws, and the catch below logs it.
                _Objtables.ReadXml("PasswordScreen.XML");

                string strObjectName = "Object5121S0";
                // DataTableCollection returns null for a missing table name. The Select call on
                // the next line then throws, and nothing is added.
                DataTable dtbl = _Objtables.Tables[strObjectName];
                // Select with no filter returns every row of the table.
                DataRow[] dr = dtbl.Select();
                int intObjType, intTLX, intTLY, intBRX, intBRY, intBGClr, intFGClr, intThickness, intZlevel;
                String objText;
                foreach (DataRow drow in dr)
                {
                    // Each cell goes through ToString and then Convert.ToInt32. An empty or
                    // non-numeric cell throws FormatException, which ends the loop and keeps the
                    // shapes already added from earlier rows.
                    intObjType = Convert.ToInt32(drow["ObjType"].ToString());
                    objText = drow["Text"].ToString();
                    // This value is used only for text objects, where it becomes the font number.
                    intThickness = Convert.ToInt32(drow["Thickness"].ToString());
                    intFGClr = Convert.ToInt32(drow["FGClr"].ToString());
                    intBGClr = Convert.ToInt32(drow["BGClr"].ToString());
                    intTLX = Convert.ToInt32(drow["TLX"].ToString());
                    intTLY = Convert.ToInt32(drow["TLY"].ToString());
                    intBRX = Convert.ToInt32(drow["BRX"].ToString());
                    intBRY = Convert.ToInt32(drow["BRY"].ToString());
                    intZlevel = Convert.ToInt32(drow["ZLvl"].ToString());
                    Point BottomRight = new Point(intBRX, intBRY);
                    Point TopLeft = new Point(intTLX, intTLY);

                    // Type 10 makes a rectangle, 12 a rounded rectangle, 45 a password edit field
                    // and 1 a text object. Rows with any other type are read but produce nothing.
                    if (intObjType == 10)
                    {
                        Rectangle rectangle = new Rectangle();
                        _screenShapes.Add(rectangle);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.RECTANGLE;
                        rectangle.SetBottomRight(BottomRight.X, BottomRight.Y);
                        rectangle.SetTopLeft(TopLeft.X, TopLeft.Y);
                        // The rectangle gets its colours through SetColorValues with background
                        // first. The other shapes assign byte properties instead.
                        rectangle.SetColorValues(intBGClr, intFGClr);
                        rectangle._shapeZLevel = intZlevel;
                        rectangle.Draw(g);
                        // Only the rectangle and rounded rectangle call getDrawData after drawing.
                        // The password field and text object do not.
                        rectangle.getDrawData();
                    }
                    else if (intObjType == 12)
                    {
                        RoundRect roundrect = new RoundRect();
                        _screenShapes.Add(roundrect);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.ROUNDRECT;
                        roundrect.SetBottomRight(BottomRight.X, BottomRight.Y);
                        roundrect.SetTopLeft(TopLeft.X, TopLeft.Y);
                        // The int colour is cast to byte. In the default unchecked context a value
                        // of 300 becomes 44 (300 − 256).
                        roundrect.ShapeFgColor = (byte)intFGClr;
                        roundrect.ShapeBgColor = (byte)intBGClr;
                        roundrect._shapeZLevel = intZlevel;
                        roundrect.Draw(g);
                        roundrect.getDrawData();
                    }
                    else if (45 == intObjType)
                    {
                        // Held through a Shape reference, so only members visible on Shape are set
                        // here.
                        Shape btnShape = new EditPassword();
                        _screenShapes.Add(btnShape);
                        ((Shape)_screenShapes[_screenShapes.Count - 1])._shapeID = DrawingObjects.EDITPASSWORD;
                        btnShape.SetBottomRight(BottomRight.X, BottomRight.Y);
                        btnShape.SetTopLeft(TopLeft.X, TopLeft.Y);
                        btnShape.ShapeFgColor = (byte)intFGClr;
                        btnShape.ShapeBgColor = (byte)intBGClr;
                        btnShape._shapeZLevel = intZlevel;
                        btnShape.Draw(g);
                    }
                    else if (intObjType == 1)
                    {
                        // Unlike the other three cases, no _shapeID is assigned to the text object
                        // here.
                        TextObject txtobj = new TextObject();
                        txtobj.TextObjectText = objText;
                        _screenShapes.Add(txtobj);
                        // The Thickness column is reused as the font number, cast to byte.
                        txtobj.ShapeFont = (byte)intThickness;
                        txtobj.SetBottomRight(BottomRight.X, BottomRight.Y);
                        txtobj.SetTopLeft(TopLeft.X, TopLeft.Y);
                        txtobj.ShapeFgColor = (byte)intFGClr;
                        txtobj.ShapeBgColor = (byte)intBGClr;
                        txtobj._shapeZLevel = intZlevel;
                        txtobj.Draw(g);
                    }
                } // foreach (DataRow drow in dr)
                // Setting the reference to null only drops it for the rest of the method. It is
                // not needed for the shapes already added.
                _Objtables = null;
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller gets no signal. Shapes added
                // before the failure stay in _screenShapes.
                ExceptionLogger.Operationslog(ex);
            }
        }

    } // class screens
} // namespace classlist
