/*
 * Implements the selection side of the screen editor's MDI form: it checks selected drawing
 * objects for forbidden overlaps, steps a single selection through the object list, and sets the
 * enabled or checked state of toolbar and menu items. _screenMDISelectedObjList holds indices into
 * _screenMDIObjectList, and almost every method reads both lists, so the index list must stay in
 * step with the object list whenever objects are added or removed. The tag helpers translate
 * between tag IDs, names and addresses in _screenMDIRegTagInformation and fall back to the first
 * entry when nothing matches. The remaining handlers pass screen-form events on to the matching
 * menu click handlers with null arguments, or hand the project ID and active screen number to the
 * default delegates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Resources;
using VB = Microsoft.VisualBasic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ClassList;
namespace ScreenInformation
{
    public partial class ScreenMDI : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true, after showing a stop-icon error box, as soon as any selected object breaks
        /// an overlap rule against any other object on the screen; returns false only when every
        /// selected object has been checked against every object. Objects whose
        /// IsShapeTypeisNotAllowedOverlappedobjects reports true may not intersect each other.
        /// Between such an object and an ordinary one, a hit counts only when the ordinary object
        /// lies above it by _shapeZLevel. Groups are checked member by member.
        /// </summary>
        private bool IsObjectOverlapping()
        {
            // ilp1 walks the selection, ilp2 walks all objects, and ilp3 walks group members in
            // the group branches.
            int ilp1 = default(int),

            ilp2 = default(int),
            ilp3 = default(int);
            System.Drawing.Rectangle olgRect, olgTemp;
            // Each selected entry is converted with Convert.ToInt32 to an index into
            // _screenMDIObjectList, so the entries must be valid indices into that list.
            for (ilp1 = 0; ilp1 <= (_screenMDISelectedObjList.Count - 1); ilp1++)
            {
                // Every object is a candidate, including other selected ones, so two selected
                // objects are also tested against each other.
                for (ilp2 = 0; ilp2 < _screenMDIObjectList.Count; ilp2++)
                {
                    // Skips the pair where the candidate is the selected object itself, which
                    // would always intersect its own bounds.
                    if ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])] != (Shape)_screenMDIObjectList[ilp2])
                    {
                        // First rule: both objects are no-overlap types, so any intersection is an
                        // error whatever their z-levels.
                        if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).IsShapeTypeisNotAllowedOverlappedobjects() &&
                            ((Shape)_screenMDIObjectList[ilp2]).IsShapeTypeisNotAllowedOverlappedobjects())
                        {
                            // The bounds start at ShapeTL, with width and height taken as the
                            // absolute difference from ShapeBR; for example, TL (10,20) and BR
                            // (60,50) give Rectangle(10,20,50,30).
                            olgRect = new System.Drawing.Rectangle(((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.X, ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.Y, Math.Abs((((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeBR.X - ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.X)), Math.Abs((((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeBR.Y - ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.Y)));
                            olgTemp = new System.Drawing.Rectangle(((Shape)_screenMDIObjectList[ilp2]).ShapeTL.X, ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.Y, Math.Abs(((Shape)_screenMDIObjectList[ilp2]).ShapeBR.X - ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.X), Math.Abs(((Shape)_screenMDIObjectList[ilp2]).ShapeBR.Y - ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.Y));
                            // Rectangle.IntersectsWith needs a real shared area, so two rectangles
                            // that only touch along an edge, such as (0,0,10,10) and (10,0,10,10),
                            // are not reported.
                            if (olgRect.IntersectsWith(olgTemp) || olgTemp.IntersectsWith(olgRect))
                            {
                                // The message and caption come from _screenMDIResource under the
                                // keys NotAllowedOverlap and strError, and the method returns at
                                // the first hit, so only one box is shown per call.
                                MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return true;
                            }
                        }
                        else if (!((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).IsShapeTypeisNotAllowedOverlappedobjects() && ((Shape)_screenMDIObjectList[ilp2]).IsShapeTypeisNotAllowedOverlappedobjects())
                        {
                            // Second rule: the selected object is ordinary and the candidate is a
                            // no-overlap type, so the pair fails only when the selected object
                            // sits above it, for example at z 5 over z 3; at z 2 over z 3 the pair
                            // is allowed.
                            if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])])._shapeZLevel > ((Shape)_screenMDIObjectList[ilp2])._shapeZLevel)
                            {
                                olgRect = new System.Drawing.Rectangle(((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.X, ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.Y, Math.Abs((((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeBR.X - ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.X)), Math.Abs((((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeBR.Y - ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.Y)));
                                olgTemp = new System.Drawing.Rectangle(((Shape)_screenMDIObjectList[ilp2]).ShapeTL.X, ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.Y, Math.Abs(((Shape)_screenMDIObjectList[ilp2]).ShapeBR.X - ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.X), Math.Abs(((Shape)_screenMDIObjectList[ilp2]).ShapeBR.Y - ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.Y));
                                if (olgRect.IntersectsWith(olgTemp) || olgTemp.IntersectsWith(olgRect))
                                {
                                    MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return true;
                                }

                            }
                        }
                        else if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).IsShapeTypeisNotAllowedOverlappedobjects()
                        && !((Shape)_screenMDIObjectList[ilp2]).IsShapeTypeisNotAllowedOverlappedobjects())
                        {
                            // Third rule, mirroring the second: the selected object is the
                            // no-overlap type, so the pair fails only when the ordinary candidate
                            // has the higher z-level and would cover it.
                            if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])])._shapeZLevel < ((Shape)_screenMDIObjectList[ilp2])._shapeZLevel)
                            {
                                olgRect = new System.Drawing.Rectangle(((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.X, ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.Y, Math.Abs((((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeBR.X - ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.X)), Math.Abs((((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeBR.Y - ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapeTL.Y)));
                                olgTemp = new System.Drawing.Rectangle(((Shape)_screenMDIObjectList[ilp2]).ShapeTL.X, ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.Y, Math.Abs(((Shape)_screenMDIObjectList[ilp2]).ShapeBR.X - ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.X), Math.Abs(((Shape)_screenMDIObjectList[ilp2]).ShapeBR.Y - ((Shape)_screenMDIObjectList[ilp2]).ShapeTL.Y));
                                if (olgRect.IntersectsWith(olgTemp) || olgTemp.IntersectsWith(olgRect))
                                {
                                    MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return true;
                                }

                            }
                        }
                        else if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])])._shapeID == DrawingObjects.shGroup && ((Shape)_screenMDIObjectList[ilp2])._shapeID == DrawingObjects.shGroup)
                        {
                            // Both objects are groups. The pairing of their members depends on
                            // which groups report containing no-overlap members; when neither
                            // does, no check is made.
                            if (((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).isNotAllowedOverlappingObjectsPresent() &&
                                ((Group)_screenMDIObjectList[ilp2]).isNotAllowedOverlappingObjectsPresent())
                            {
                                // Both groups contain no-overlap members, so any intersecting pair
                                // of members fails, whatever the member types or z-levels. Each
                                // member's Rectangle() supplies its bounds.
                                for (ilp3 = 0; ilp3 < ((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup.Count; ilp3++)
                                {
                                    for (int ilp4 = 0; ilp4 < ((Group)_screenMDIObjectList[ilp2]).ShapesInGroup.Count; ilp4++)
                                    {
                                        if (((Shape)((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup[ilp3]).Rectangle()
                                        .IntersectsWith(((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp4]).Rectangle()))
                                        {
                                            MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                            return true;
                                        }
                                    }
                                }

                            }
                            else if (!((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).isNotAllowedOverlappingObjectsPresent() &&
                                ((Group)_screenMDIObjectList[ilp2]).isNotAllowedOverlappingObjectsPresent())
                            {
                                // Only the candidate group holds no-overlap members, so a member
                                // pair fails when the selected group's member has the higher
                                // z-level and the two intersect.
                                for (ilp3 = 0; ilp3 < ((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup.Count; ilp3++)
                                {
                                    for (int ilp4 = 0; ilp4 < ((Group)_screenMDIObjectList[ilp2]).ShapesInGroup.Count; ilp4++)
                                    {
                                        if (((Shape)((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup[ilp3])._shapeZLevel > ((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp4])._shapeZLevel)
                                        {
                                            if (((Shape)((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup[ilp3]).Rectangle()
                                .IntersectsWith(((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp4]).Rectangle()))
                                            {
                                                MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                return true;
                                            }
                                        }
                                    }
                                }

                            }
                            else if (((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).isNotAllowedOverlappingObjectsPresent() &&
                                !((Group)_screenMDIObjectList[ilp2]).isNotAllowedOverlappingObjectsPresent())
                            {
                                // Only the selected group holds no-overlap members, so a member
                                // pair fails when the candidate group's member has the higher
                                // z-level and the two intersect.
                                for (ilp3 = 0; ilp3 < ((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup.Count; ilp3++)
                                {
                                    for (int ilp4 = 0; ilp4 < ((Group)_screenMDIObjectList[ilp2]).ShapesInGroup.Count; ilp4++)
                                    {
                                        if (((Shape)((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup[ilp3])._shapeZLevel < ((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp4])._shapeZLevel)
                                        {
                                            if (((Shape)((Group)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).ShapesInGroup[ilp3]).Rectangle()
                                .IntersectsWith(((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp4]).Rectangle()))
                                            {
                                                MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                return true;
                                            }
                                        }
                                    }

                                }
                            }

                        }
                        else if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).IsShapeTypeisNotAllowedOverlappedobjects() && ((Shape)_screenMDIObjectList[ilp2])._shapeID == DrawingObjects.shGroup)
                        {
                            // A selected no-overlap shape against a group that contains no-overlap
                            // members: intersecting a no-overlap member always fails, and
                            // intersecting an ordinary member fails only when that member lies
                            // above the shape.
                            if (((Group)_screenMDIObjectList[ilp2]).isNotAllowedOverlappingObjectsPresent())
                            {
                                for (ilp3 = 0; ilp3 < ((Group)_screenMDIObjectList[ilp2]).ShapesInGroup.Count; ilp3++)
                                {
                                    if (((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3])
                                                .IsShapeTypeisNotAllowedOverlappedobjects())
                                    {
                                        if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).Rectangle()
                                .IntersectsWith(((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3]).Rectangle()))
                                        {
                                            MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                            return true;
                                        }
                                    }
                                    else if (!((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3])
                                            .IsShapeTypeisNotAllowedOverlappedobjects())
                                    {
                                        // An ordinary member counts only when it has a higher
                                        // z-level than the selected shape; a member at an equal or
                                        // lower z-level is ignored.
                                        if (((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3])._shapeZLevel > ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])])._shapeZLevel)
                                        {
                                            if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).Rectangle()
                                .IntersectsWith(((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3]).Rectangle()))
                                            {
                                                MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                return true;
                                            }
                                        }
                                    }

                                }

                            }
                            else
                            {
                                // The group holds only ordinary members, so the selected
                                // no-overlap shape fails against any member above it that it
                                // intersects.
                                for (ilp3 = 0; ilp3 < ((Group)_screenMDIObjectList[ilp2]).ShapesInGroup.Count; ilp3++)
                                {
                                    if (((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3])._shapeZLevel > ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])])._shapeZLevel)
                                    {
                                        if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).Rectangle()
                                .IntersectsWith(((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3]).Rectangle()))
                                        {
                                            MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                            return true;
                                        }
                                    }
                                }

                            }
                        }
                        else if (!((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).IsShapeTypeisNotAllowedOverlappedobjects() && ((Shape)_screenMDIObjectList[ilp2])._shapeID == DrawingObjects.shGroup)
                        {
                            // A selected ordinary shape against a group: only a no-overlap member
                            // lying below the shape can fail, and a group without such members is
                            // never checked here.
                            if (((Group)_screenMDIObjectList[ilp2]).isNotAllowedOverlappingObjectsPresent())
                            {
                                for (ilp3 = 0; ilp3 < ((Group)_screenMDIObjectList[ilp2]).ShapesInGroup.Count; ilp3++)
                                {
                                    if (((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3])
                                                .IsShapeTypeisNotAllowedOverlappedobjects())
                                    {
                                        // Example: a member at z 2 under a selected shape at z 4
                                        // that intersects it fails; a member at z 6 does not.
                                        if (((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3])._shapeZLevel < ((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])])._shapeZLevel)
                                        {
                                            if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[ilp1])]).Rectangle()
                                .IntersectsWith(((Shape)((Group)_screenMDIObjectList[ilp2]).ShapesInGroup[ilp3]).Rectangle()))
                                            {
                                                MessageBox.Show(this, (_screenMDIResource.GetString("NotAllowedOverlap")), (_screenMDIResource.GetString("strError")), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                                return true;
                                            }
                                        }
                                    }
                                }
                            }
                        }


                    }
                }
            }


            // Reached only when no pair broke a rule; no message is shown in that case.
            return false;

        }


        #region "Private Subroutines & Functions"

        //when invoked from editor getSelected Screen Background Color Index
        private byte GetSelectedScreenBackgroundColorIndex()
        {
            // Looks up the list index of the active screen and returns its background colour byte,
            // so the active screen number must have an entry in _screenMDIScreenInfoList.
            int ScreenIndex = GetScreenIndex(Convert.ToUInt16(ClassList.CommonConstants.iActiveScreenNumber));
            return _screenMDIScreenInfoList[ScreenIndex].btBGColor;
        }

        /// <summary>
        /// The language drop-down is enabled only when at least one object is selected and none of
        /// the selected shapes reports IsShapeNotContainsLanguage; a single object without language
        /// turns it off for the whole selection.
        /// </summary>
        private void EnableDisableLanguageDropDownList()
        {
            bool lblnEnableLanguageDropdown = true;

            if (_screenMDISelectedObjList.Count == 0)
                //none selected
                lblnEnableLanguageDropdown = false;
            else
            {
                for (int i = 0; i < _screenMDISelectedObjList.Count; i++)
                {
                    if (((Shape)_screenMDIObjectList[Convert.ToInt32(_screenMDISelectedObjList[i])]).IsShapeNotContainsLanguage())
                        lblnEnableLanguageDropdown = false;
                }
            }

            this.tsbCmbx_Language.Enabled = lblnEnableLanguageDropdown;
        }



        /// <summary>
        /// Returns 0 for every call without reading the selection.
        /// </summary>
        private int GetSelectedObjectLanguageIndex()
        {
            return default(int);
        }
        /// <summary>
        /// Appends 32 entries built from the strState resource text, a space and the numbers 1 to
        /// 32, then selects the first entry. Each call appends another 32 entries, so it is meant
        /// to run once per combo box.
        /// </summary>
        private void FillStateCombobox()
        {
            int ilp1;
            for (ilp1 = 1; ilp1 <= 32; ilp1++)
                tsCmbx_State.Items.Add((_screenMDIResource.GetString("strState") + " " + ilp1.ToString()));
            tsCmbx_State.SelectedIndex = 0;
        }
        /// <summary>
        /// Sets the previous and next state buttons from the combo box position: both are off when
        /// the combo is empty, Prev is off at the first entry, and Next is off at the last entry.
        /// </summary>
        private void EnableDisablePrevStateNextStateButton()
        {
            if ((this.tsCmbx_State.Items.Count == 0))
            {
                tsbPrevState.Enabled = false;
                tsbNextState.Enabled = false;
            }
            else if ((this.tsCmbx_State.SelectedIndex == 0))
            {
                // Checked before the last-entry test, so with a single item the first entry wins
                // and Next stays enabled.
                tsbPrevState.Enabled = false;
                tsbNextState.Enabled = true;
            }
            else if ((this.tsCmbx_State.SelectedIndex == (this.tsCmbx_State.Items.Count - 1)))
            {
                tsbPrevState.Enabled = true;
                tsbNextState.Enabled = false;
            }
            else
            {
                tsbPrevState.Enabled = true;
                tsbNextState.Enabled = true;
            }
        }

        //return Tag Name defined
        private string GetHistoricalTagMinMaxName(Int32 pTagID)
        {
            // Returns the name of the tag whose _TagTagID equals pTagID. An ID of -1, or an ID
            // with no match, both yield the first entry's name, so _screenMDIRegTagInformation
            // must not be empty.
            Int32 ilp1;
            if (pTagID == -1)
                return ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[0])._TagName;
            else
            {
                ilp1 = 0;
                for (ilp1 = 0; ilp1 < _screenMDIRegTagInformation.Count; ilp1++)
                {
                    if (pTagID == ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[ilp1])._TagTagID)
                    {
                        break;
                    }
                }
                // The loop leaves ilp1 equal to Count when no entry matched, which selects the
                // fallback.
                if ((ilp1 >= _screenMDIRegTagInformation.Count))
                    return ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[0])._TagName;
                else
                    return ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[ilp1])._TagName;
            }
        }

        //return Tag Address Defined
        private string GetHistoricalTagMinMaxAddress(Int32 pTagID)
        {
            // Same linear search as the name lookup, returning _TagAddress; an unknown ID falls
            // back to entry 0. There is no special case for -1, which gets the fallback only if no
            // entry carries that ID.
            Int32 ilp1;

            ilp1 = 0;
            for (ilp1 = 0; ilp1 < _screenMDIRegTagInformation.Count; ilp1++)
            {
                if (pTagID == ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[ilp1])._TagTagID)
                {
                    break;
                }
            }
            if ((ilp1 >= _screenMDIRegTagInformation.Count))
                return ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[0])._TagAddress;
            return ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[ilp1])._TagAddress;
        }

        //return TAG ID by Name and Address
        private int GetHistoricalTagMinMaxID(string pTagNameAddress)
        {
            // Maps a display string back to a tag ID by matching its address. Any text from the
            // first '(' onward is cut off first, so "40001(Level)" is searched as "40001"; the
            // comparison is an exact, case-sensitive string match against _TagAddress.
            Int32 ilp1;
            ilp1 = pTagNameAddress.IndexOf('(');
            if ((ilp1 != -1))
                pTagNameAddress = pTagNameAddress.Substring(0, pTagNameAddress.IndexOf('('));

            ilp1 = 0;

            for (ilp1 = 0; ilp1 < _screenMDIRegTagInformation.Count; ilp1++)
            {
                if (pTagNameAddress == ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[ilp1])._TagAddress)
                {
                    break;
                }
            }
            // No match leaves ilp1 equal to Count and returns the first entry's ID, so an unknown
            // address and the first tag give the same result.
            if (ilp1 == _screenMDIRegTagInformation.Count)
                return ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[0])._TagTagID;
            else
                return ((ClassList.CommonConstants.Prizm3TagStructure)_screenMDIRegTagInformation[ilp1])._TagTagID;
        }

        /// <summary>
        /// With more than one object and nothing selected, selects index 0, or index 1 when object
        /// 0 is the external display object. With exactly one selected that is not the last object,
        /// advances that index by one. With several objects selected, nothing changes.
        /// </summary>
        private void SelectNextObject()
        {
            if ((_screenMDIObjectList.Count > 1 && _screenMDISelectedObjList.Count == 0))
            {
                if ((!((Shape)_screenMDIObjectList[0])._shapeID.Equals(DrawingObjects.shExternalDisplay)))
                    _screenMDISelectedObjList.Add(0);
                else
                    _screenMDISelectedObjList.Add(1);
            }
            else if ((this._screenMDISelectedObjList.Count == 1 && (Convert.ToInt32(_screenMDISelectedObjList[0]) < _screenMDIObjectList.Count - 1)))
            {
                _screenMDISelectedObjList[0] = Convert.ToInt32(_screenMDISelectedObjList[0]) + 1;
            }
        }
        /// <summary>
        /// Steps a single selection back by one. Since the selection count is 1 here, the test is
        /// index &gt;= 1, so index 3 becomes 2 while index 0 stays put and never goes negative.
        /// </summary>
        private void SelectPreviousObject()
        {
            if ((this._screenMDISelectedObjList.Count == 1 && (Convert.ToInt32(_screenMDISelectedObjList[0]) >= _screenMDISelectedObjList.Count)))
            {
                _screenMDISelectedObjList[0] = Convert.ToInt32(_screenMDISelectedObjList[0]) - 1;
            }
        }

        /// <summary>
        /// Sets the Next and Prev object buttons from the selection. e_ExternalDisplay is 1 on a
        /// SCREENINFO-type screen, which raises the object counts needed and moves the first
        /// steppable index from 0 to 1. Both buttons are off when _screenObjects is empty or
        /// nothing matches.
        /// </summary>
        private void EnableDisableNextPreviousObjectButtons()
        {
            int e_ExternalDisplay = 0;
            int ScreenIndex = GetScreenIndex(Convert.ToInt32(ClassList.CommonConstants.iActiveScreenNumber));
            if ((ScreenIndex != -1 && _screenMDIScreenInfoList[ScreenIndex].btScrType == Convert.ToByte(ClassList.ScreenType.SCREENINFO)))
                e_ExternalDisplay = 1;
            if ((_screenObjects.Count == 0))
            {
                tsbNext.Enabled = false;
                tsbPrev.Enabled = false;
            }
            else if ((_screenObjects.Count > 0))
            {
                    // Example with e_ExternalDisplay 1 and 5 objects: index 4 enables only Prev,
                    // index 1 enables only Next, indices 2 and 3 enable both, and index 0 enables
                    // only Next.
                    if ((this._screenMDIObjectList.Count > (2 + e_ExternalDisplay) && this._screenMDISelectedObjList.Count == 1))
                {
                    if ((Convert.ToInt32(_screenMDISelectedObjList[0]) > 0))
                    {
                        if ((Convert.ToInt32(_screenMDISelectedObjList[0]) == (_screenMDIObjectList.Count - 1)))
                        {
                            this.tsbNext.Enabled = false;
                            this.tsbPrev.Enabled = true;
                        }
                        else if ((Convert.ToInt32(_screenMDISelectedObjList[0]) == e_ExternalDisplay))
                        {
                            tsbNext.Enabled = true;
                            tsbPrev.Enabled = false;
                        }
                        else
                        {
                            tsbNext.Enabled = true;
                            tsbPrev.Enabled = true;
                        }
                    }
                    else if ((Convert.ToInt32(_screenMDISelectedObjList[0]) == 0))
                    {
                        tsbNext.Enabled = true;
                        tsbPrev.Enabled = false;
                    }
                    else if ((Convert.ToInt32(_screenMDISelectedObjList[0]) == (_screenMDIObjectList.Count - 1)))
                    {
                        tsbNext.Enabled = false;
                        tsbPrev.Enabled = true;
                    }
                    else
                    {
                        tsbNext.Enabled = false;
                        tsbPrev.Enabled = false;
                    }
                }
                else if ((this._screenMDIObjectList.Count > (1 + e_ExternalDisplay)) && this._screenMDISelectedObjList.Count == 1)
                {
                    // With too few objects for the branch above but more than 1 +
                    // e_ExternalDisplay, index 0 gets Next only, the last index gets Prev only,
                    // and every other index gets Next only.
                    if ((Convert.ToInt32(_screenMDISelectedObjList[0])) == 0)
                    {
                        tsbNext.Enabled = true;
                        tsbPrev.Enabled = false;
                    }
                    else if ((Convert.ToInt32(_screenMDISelectedObjList[0])) == (_screenMDIObjectList.Count - 1))
                    {
                        tsbNext.Enabled = false;
                        tsbPrev.Enabled = true;
                    }
                    else
                    {
                        tsbNext.Enabled = true;
                        tsbPrev.Enabled = false;
                    }
                }
                    else if ((this._screenMDIObjectList.Count > (1 + e_ExternalDisplay)) && this._screenMDISelectedObjList.Count == 0)
                    {
                        // No selection but enough objects: only Next is enabled, matching
                        // SelectNextObject, which picks a first object when nothing is selected.
                        tsbNext.Enabled = true;
                        tsbPrev.Enabled = false;
                    }
                    else
                    {
                        tsbNext.Enabled = false;
                        tsbPrev.Enabled = false;
                    }
                }
            }
        
        //Function to check if screen is used as screen navigation button in any other screens

        private bool IsScreenUsedAsAssociatedScreen(int piScreenNumber)
        {
            // Returns true when any screen lists piScreenNumber as the first entry of its
            // lstAssociatedScreenList. Later entries are not compared, and screens with a null or
            // empty list are skipped.
            for (int i = 0; i < _screenMDIScreenInfoList.Count; i++)
            {
                if (_screenMDIScreenInfoList[i].lstAssociatedScreenList != null && (_screenMDIScreenInfoList[i].lstAssociatedScreenList.Count > 0))
                    if (Convert.ToInt32(_screenMDIScreenInfoList[i].lstAssociatedScreenList[0]) == piScreenNumber)
                        return true;
            }
            return false;
        }

        private void ScreenMDIZoom_In_Out_EnableDisable()
        {
            // Zoom out stays available while the current zoom text is numerically above the first,
            // smallest item. Both the text and the first item must parse as integers.
            if (Convert.ToInt32(tsbZoomFactor.Text) > Convert.ToInt32(tsbZoomFactor.Items[0]))
                tsbZoomOut.Enabled = true;
            else
                tsbZoomOut.Enabled = false;

            // Zoom in is disabled when _indexofzoom points at the last combo item, so _indexofzoom
            // must be kept in step with tsbZoomFactor.
            if (_indexofzoom == (this.tsbZoomFactor.Items.Count - 1))
                tsbZoomIn.Enabled = false;
            else
                tsbZoomIn.Enabled = true;

            // Mirrors the toolbar zoom percentage into the menu combo, whose items run 50, 75,
            // 100, 150, 200, 300, 400 at indices 0 to 6; any other value selects index 2.
            switch (Convert.ToInt32(tsbZoomFactor.SelectedItem))
            {
                case 50:
                    msmiZoomToComboBox.SelectedIndex = 0;
                    break;
                case 75:
                    msmiZoomToComboBox.SelectedIndex = 1;
                    break;
                case 100:
                    msmiZoomToComboBox.SelectedIndex = 2;
                    break;
                case 150:
                    msmiZoomToComboBox.SelectedIndex = 3;
                    break;
                case 200:
                    msmiZoomToComboBox.SelectedIndex = 4;
                    break;
                case 300:
                    msmiZoomToComboBox.SelectedIndex = 5;
                    break;
                case 400:
                    msmiZoomToComboBox.SelectedIndex = 6;
                    break;
                default:
                    msmiZoomToComboBox.SelectedIndex = 2;
                    break;
            }
        }

        /// <summary>
        /// The menu check mark is always the inverse of CommonConstants.IsOverlappingChecked:
        /// checked when that flag is false, unchecked when it is true.
        /// </summary>
        private void EnableDisableShowErrorDialogToolStripMenuItem()
        {
            if (ClassList.CommonConstants.IsOverlappingChecked)
                msmiShowErrorDialogToolStripMenuItem.Checked = false;
            else
                msmiShowErrorDialogToolStripMenuItem.Checked = true;
        }

        #endregion "Private Subroutines & Functions"

        //keep screenObjectCount of screenObject list 
        private int screenForm__screenObjeCount()
        {
            // The count includes any external display entry in the object list.
            return _screenMDIObjectList.Count;
        }

        /// <summary>
        /// Each forwarder below runs the menu handler with null sender and arguments, so those
        /// handlers must not read either parameter.
        /// </summary>
        private void pScreenForm__screenFormSelectAll(object sender, System.EventArgs e)
        {
            msmiSelectAll_Click(null, null);
        }

        private void pScreenForm__screenFormDrawMultilingualText(object sender, System.EventArgs e)
        {
            msmiMultilingual_Click(null, null);
        }

        private void pScreenForm__screenFormFormSizeChanged(object sender, System.EventArgs e)
        {
        }

        private void pScreenForm__screenFormFlipHorizontal(object sender, System.EventArgs e)
        {
            msmiFlipHorizontal_Click(null, null);
        }


        private void pScreenForm__screenFormFlipVertical(object sender, System.EventArgs e)
        {
            msmiFlipVertical_Click(null, null);
        }

        private void pScreenForm__screenFormPlaceHorizontal(object sender, System.EventArgs e)
        {
            msmiPlaceEqualHorizontal_Click(null, null);
        }

        private void pScreenForm__screenFormPlaceVertical(object sender, System.EventArgs e)
        {
            msmiPlaceEqualVertical_Click(null, null);
        }

        private void pScreenForm__screenFormMoveToFront(object sender, System.EventArgs e)
        {
            msmiBringToFront_Click(null, null);
        }

        private void pScreenForm__screenFormSendToBack(object sender, System.EventArgs e)
        {
            msmiSendToBack_Click(null, null);
        }

        private void pScreenForm__screenFormMakeEqualWidth(object sender, System.EventArgs e)
        {
            msmiMakeEqualWidth_Click(null, null);
        }

        private void pScreenForm__screenFormMakeEqualHeight(object sender, System.EventArgs e)
        {
            msmiMakeEqualHeight_Click(null, null);
        }

        private void pScreenForm__screenFormBreakGroup(object sender, System.EventArgs e)
        {
            msmiBreakGroup_Click(null, null);
        }

        private void pScreenForm__screenFormMakeGroup(object sender, System.EventArgs e)
        {
            msmiMakeGroup_Click(null, null);
        }

        private void pScreenForm__screenFormAlignBottom(object sender, System.EventArgs e)
        {
            msmiAlignToBottom_Click(null, null);
        }


        private void pScreenForm__screenFormAlignTop(object sender, System.EventArgs e)
        {
            msmiAlignToTop_Click(null, null);
        }

        private void pScreenForm__screenFormAlignRight(object sender, System.EventArgs e)
        {
            msmiAlignToRight_Click(null, null);
        }

        private void pScreenForm__screenFormAlignLeft(object sender, System.EventArgs e)
        {
            msmiAlignToLeft_Click(null, null);
        }


        private void pScreenForm__screenFormAlignHorizontal(object sender, System.EventArgs e)
        {
            msmiAlignMiddleHorizontal_Click(null, null);
        }


        private void pScreenForm__screenFormAlignVertical(object sender, System.EventArgs e)
        {
            msmiAlignMiddleVertical_Click(null, null);
        }

        private void pScreenForm__screenFormDelete(object sender, System.EventArgs e)
        {
            msmiDelete_Click(null, null);
        }

        /// <summary>
        /// Unlike the other forwarders, paste calls RefreshProperties once the paste handler
        /// returns.
        /// </summary>
        private void pScreenForm__screenFormPaste(object sender, System.EventArgs e)
        {
            msmiPaste_Click(null, null);
            RefreshProperties();
        }

        private void pScreenForm__screenFormCopy(object sender, System.EventArgs e)
        {
            msmiCopy_Click(null, null);
        }

        private void pScreenForm__screenFormCut(object sender, System.EventArgs e)
        {
            msmiCut_Click(null, null);
            // Cut also calls RefreshProperties after its handler, as paste does.
            RefreshProperties();
        }

        private void pScreenForm__screenFormDeactivate(object sender, System.EventArgs e)
        {
        }

        private void pScreenForm_MouseLeave(object sender, System.EventArgs e)
        {
            // This method is used to make ScreenMousePositionX and Y lables invisible
            ssLblScreenMDI_ScreenXcoordinate.Visible = false;
            // The cursor coordinate labels are always hidden when the mouse leaves the screen
            // form.
            ssLblScreenMDI_ScreenYcoordinate.Visible = false;

            // Object position and size labels stay visible only with exactly one object selected;
            // for none or several they are hidden.
            if (_screenMDISelectedObjList.Count != 1)
            {
                ssLblScreenMDI_ObjectTLX.Visible = false;
                ssLblScreenMDI_ObjectTLY.Visible = false;
                ssLblScreenMDI_ObjectWidth.Visible = false;
                ssLblScreenMDI_ObjectHeight.Visible = false;
            }
        }

        private void pScreenForm_MouseClick(object sender, System.EventArgs e)
        {
        }

        void pScreenForm__screenFormUseAsDefault()
        {
            // Passes the project ID and active screen number to the _screenMDIUseAsDefault
            // delegate, which must be assigned before this runs.
            _screenMDIUseAsDefault.Invoke(_screenMDIProjectID,ClassList.CommonConstants.iActiveScreenNumber );
        }

        void pScreenForm__screenFormRestoreDefault()
        {
            // Same arguments as use-as-default, but sent to _screenMDIRestoreDefault, which must
            // likewise be assigned.
            _screenMDIRestoreDefault.Invoke(_screenMDIProjectID,ClassList.CommonConstants.iActiveScreenNumber );
        }
    }

}
