/*
 * Finds one shape on the screen by its object id, then either reads indirect-address bytes or
 * counts from it, or writes tag ids into it. The shapes handled are XY plots, trends, speedometers
 * and single bargraphs. Every method walks _screenShapes in list order. A top-level entry whose
 * _shapeID is DrawingObjects.GROUP has its ShapesInGroup searched one level deep, and any other
 * entry is compared directly by ObjectID. The matched shape is cast to the concrete class the
 * method expects, so the id passed in must belong to that kind of shape. Grouped and ungrouped
 * matches stop the scan differently, so when an id occurs more than once, the shape that is read
 * or written depends on its position in the list.
 */
using System;
using System.Collections;
    namespace ClassList
    {
        public partial class Screen
        {
            #region Legacy XY Plot indirect addressing

            /// <summary>
            /// Stores piTagID as the Y high-limit tag of the matching XY plot and sets
            /// HighLimitTagType from _getTagType for the same id, so the tag and its type are
            /// always written as a pair. Every grouped match is updated. The first plain match is
            /// updated and ends the scan. Example: with entries [group{id 7}, plain id 7, plain id
            /// 7], the grouped shape and the first plain shape get the tag, and the second plain
            /// shape is never reached.
            /// </summary>
            public void SetxyPlotShapeHighLimitIndirectAddTagIDY(int piTagID, int piShapeID)
            {
                // Each top-level entry is cast to Shape before its _shapeID is read, so every
                // element of _screenShapes must be a Shape or an InvalidCastException is thrown.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    // Only direct members of a group are compared. A group nested inside this
                    // group is matched only by its own ObjectID, and its members are not searched.
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // The inner loop has no break, so all members with this id in this
                            // group are written, and the outer loop then goes on to later groups
                            // as well.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).HighLimitTagidY = piTagID;
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).HighLimitTagType = _getTagType(piTagID);

                            }
                        }
                    }
                    else
                    {
                        // Convert.ToUInt32 throws OverflowException for a negative piShapeID. It
                        // runs at every non-group entry, so a negative id fails at the first plain
                        // shape even when nothing would match. A list made only of groups never
                        // reaches it.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).HighLimitTagidY = piTagID;
                            ((XYTrend)_screenShapes[liShapeCt]).HighLimitTagType = _getTagType(piTagID);
                            // This break leaves the outer loop. Groups that come before this entry
                            // have already been written, and every entry after it is skipped.
                            break;
                        }
                    }
                }
            }


            /// <summary>
            /// Function to Get Indirect Add Bytes to write in standard XY Plot Object .
            /// </summary>
            /// <param name="piTagNo"></param>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetxyPlotShapeIndirectAddBytesX(int piTagNo, int piShapeID)
            {
                // A new six-byte array is the result when no shape carries piShapeID, so callers
                // always get an array rather than null. Its contents then come from no shape at
                // all.
                byte[] pbytearr = new byte[6];

                // The bytes come from XYTrend.GetIndirectAddBytesX on the matched shape, with
                // piTagNo passed through unchanged. This method does no range checking of its own
                // on the tag number.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // A grouped match returns at once. It therefore wins over any plain
                            // match found earlier in the scan, and no later entries are looked at.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // The group member is cast to XYTrend, so an id that belongs to a
                                // grouped shape of another class throws InvalidCastException here
                                // rather than returning the fallback.
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesX(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        // A plain match does not stop the scan. A later plain shape with the same
                        // id overwrites the result, and a later grouped match replaces it and
                        // returns. Example: entries [plain id 4, group{id 4}] yield the grouped
                        // shape's bytes, not the plain one's.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesX(piTagNo);
                        }
                    }
                }
                // Reached only when no grouped match was found. It holds the bytes of the last
                // plain match, or the six-byte fallback if there was none.
                return pbytearr;
            }


            /// <summary>
            /// Function to Get Indirect Add Bytes to write in standard XY Plot Object .
            /// </summary>
            /// <param name="piTagNo"></param>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetxyPlotShapeIndirectArrayAddBytesX(int piTagNo, int piShapeID)
            {
                // Same search and fallback as the scalar X reader. Here the bytes are built by the
                // shape's GetIndirectAddBytesArrayX for position piTagNo of the X array.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // The first grouped match ends the method. piTagNo is handed to
                                // XYTrend without any check against the number of tags the plot
                                // holds.
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesArrayX(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        // With duplicate plain ids, the last one in _screenShapes is the one whose
                        // array bytes are returned, unless a grouped match turns up after it.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesArrayX(piTagNo);

                        }
                    }
                }
                // Returns the last plain result or the untouched fallback array.
                return pbytearr;
            }



            /// <summary>
            /// Returns the indirect-address bytes for the X array's index, built by
            /// GetIndirectAddBytesArrayIndex. The writer in this file for the related field
            /// ArrayIndexTagID is SetxyPlotShapeIndirectAddArrayIndexTagIDX, which matches shapes
            /// by the same rules.
            /// </summary>
            public byte[] GetxyPlotShapeIndirectArrayIndex(int piTagNo, int piShapeID)
            {
                // Fallback when the id is not on this screen.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // A grouped match returns immediately, so a duplicate id inside a
                            // group takes priority over plain shapes listed before it.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesArrayIndex(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        // No break on a plain match, so later entries may still replace this
                        // result.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesArrayIndex(piTagNo);

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Reads the start bytes of the matching XY plot through GetIndirectAddBytesStartX. The
            /// start tag itself is stored in StratCoilTagID by SetxyPlotShapeIndirectAddStartTagIDX
            /// further down.
            /// </summary>
            public byte[] GetxyPlotShapeIndirectStartAddBytesX(int piTagNo, int piShapeID)
            {
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // The first grouped match returns; the plain branch below keeps
                            // scanning instead.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesStartX(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        // The matched shape must be an XYTrend, or the cast throws.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesStartX(piTagNo);

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Mirror of the start reader: the stop bytes come from GetIndirectAddBytesStopX, and
            /// the stop tag is written into StopCoilTagID by SetxyPlotShapeIndirectAddStopTagIDX.
            /// </summary>
            public byte[] GetxyPlotShapeIndirectStopAddBytesX(int piTagNo, int piShapeID)
            {
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Grouped matches return at once, as in every byte reader in this
                            // file.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesStopX(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        // A plain match is overwritten if another shape with the same id follows.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesStopX(piTagNo);

                        }
                    }
                }
                return pbytearr;
            }


            /// <summary>
            /// Funciton to set TagID for Indirect Address for XY Plot object Array
            /// </summary>
            /// <param name="piTagID"></param>
            /// <param name="piShapeID"></param>
            /// <param name="piBarNo"></param>
            public void SetxyPlotShapeIndirectAddArrayTagIDX(int piTagID, int piShapeID, int piBarNo)
            {
                // Writes piTagID into slot piBarNo of TagidArray_X on the matching XY plot.
                // piBarNo is used directly as the index, so it must be inside the range of that
                // shape's array.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // All grouped matches are written. The plain branch stops at its first
                            // match, so the same duplicate id behaves differently depending on
                            // whether it sits inside a group.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).TagidArray_X[piBarNo] = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // The plain-shape comparison goes through Convert.ToUInt32, so a negative
                        // piShapeID throws OverflowException here instead of simply not matching.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).TagidArray_X[piBarNo] = piTagID;
                            // Ends the scan after the first plain match, so later groups holding
                            // the same id are not written.
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Stores piTagID in the single field StratCoilTagID of the matching shape. Each call
            /// replaces the start tag set before it, whatever bar number is passed.
            /// </summary>
            public void SetxyPlotShapeIndirectAddStartTagIDX(int piTagID, int piShapeID, int piBarNo)
            {
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Every grouped member with this id is written, because the inner loop
                            // does not break.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).StratCoilTagID = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // Matching plain shape: write once, then stop the whole scan.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).StratCoilTagID = piTagID;
                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Same as the start writer, but the tag goes into StopCoilTagID. One stop tag is kept
            /// per shape, and a new call overwrites it.
            /// </summary>
            public void SetxyPlotShapeIndirectAddStopTagIDX(int piTagID, int piShapeID, int piBarNo)
            {
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // No break, so all grouped duplicates get the stop tag.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).StopCoilTagID = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // A negative piShapeID throws OverflowException at this conversion.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).StopCoilTagID = piTagID;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Function to GetIndirect Add Bytes For Array of Y values for Legacy XY Plot Object
            /// </summary>
            /// <param name="piTagNo"></param>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetxyPlotShapeIndirectArrayAddBytesY(int piTagNo, int piShapeID)
            {
                // Returns the bytes for the Y array of the matching legacy XY plot from
                // GetIndirectAddBytesArrayY. The fallback and the rules for ties are the same as
                // for the X array reader.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // First grouped match returns with the shape's Y array bytes.
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesArrayY(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // A plain match keeps scanning, so the result may still be replaced.
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesArrayY(piTagNo);

                        }
                    }
                }
                return pbytearr;
            }


            /// <summary>
            /// Function to set Indirect Add Tag Id for Y Array of Legacy XY Plot Object
            /// </summary>
            /// <param name="piTagID"></param>
            /// <param name="piShapeID"></param>
            /// <param name="piBarNo"></param>
            public void SetxyPlotShapeIndirectAddArrayTagIDY(int piTagID, int piShapeID, int piBarNo)
            {
                // Writes piTagID into TagidArray_Y at index piBarNo. This is the Y counterpart of
                // the X array writer, and the index must again be within that shape's array.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Grouped duplicates are all written.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).TagidArray_Y[piBarNo] = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // Plain matching uses the unsigned conversion, so negative ids throw here.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).TagidArray_Y[piBarNo] = piTagID;
                            // Stops after the first plain match.
                            break;
                        }
                    }
                }
            }


            /// <summary>
            /// Function to set indirect Add TagID for Legacy XY Plot Object
            /// </summary>
            /// <param name="piTagID"></param>
            /// <param name="piShapeID"></param>
            /// <param name="piBarNo"></param>
            public void SetxyPlotShapeIndirectAddTagIDX(int piTagID, int piShapeID, int piBarNo)
            {
                // Writes piTagID into Tagid at index piBarNo. This is the per-position X tag
                // table, as opposed to TagidArray_X used by the array writer.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Every grouped member with this id receives the tag.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).Tagid[piBarNo] = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // The first matching plain shape is written, and the break that follows
                        // ends the scan.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).Tagid[piBarNo] = piTagID;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Function to Get Indirect Address bytes for standard XY Plot Object Y axis 
            /// </summary>
            /// <param name="piTagNo"></param>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetxyPlotShapeIndirectAddBytesY(int piTagNo, int piShapeID)
            {
                // Reads the Y-axis bytes for tag position piTagNo from GetIndirectAddBytesY on the
                // matched plot, falling back to a new six-byte array when nothing matches.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // Returns on the first grouped match.
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesY(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // A later plain or grouped match can replace this value.
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesY(piTagNo);

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Function to set Indirect Address Tag ID for Y axis of standard XY Plot Object
            /// </summary>
            /// <param name="piTagID"></param>
            /// <param name="piShapeID"></param>
            /// <param name="piBarNo"></param>
            public void SetxyPlotShapeIndirectAddTagIDY(int piTagID, int piShapeID, int piBarNo)
            {
                // Writes piTagID into Tagid_Y at index piBarNo on the matching plot. This is the Y
                // counterpart of the Tagid writer above.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // No break, so every grouped duplicate is written.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).Tagid_Y[piBarNo] = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // Negative ids throw OverflowException in this conversion.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).Tagid_Y[piBarNo] = piTagID;
                            // Ends the search after the first plain match.
                            break;
                        }
                    }
                }
            }
            #endregion

            #region XY Plot Set Functions
            /// <summary>
            /// Function to return NoOfTags to a Particular XY Plot ObjectID
            /// </summary>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte GetNoOfTagsofXYPlot(int piShapeID)
            {
                // 0 is returned when no shape matches. Callers cannot tell that case apart from a
                // plot whose NoofTags is 0.
                byte pNoOfTags = 0;
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Unlike the byte readers, a grouped match neither returns nor breaks.
                            // The last grouped match wins, and a plain match found later overrides
                            // it.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pNoOfTags = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).NoofTags;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // The count is read straight from NoofTags on the XYTrend, with no
                            // conversion.
                            pNoOfTags = ((XYTrend)_screenShapes[liShapeCt]).NoofTags;
                            // The first plain match ends the scan, so groups after it are never
                            // examined.
                            break;
                        }
                    }
                }
                return pNoOfTags;
            }

            /// <summary>
            /// Stores piTagID in the single field ArrayIndexTagID of the matching XY plot. A new
            /// call replaces the value regardless of piBarNo.
            /// </summary>
            public void SetxyPlotShapeIndirectAddArrayIndexTagIDX(int piTagID, int piShapeID, int piBarNo)
            {
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // All grouped duplicates get the index tag.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).ArrayIndexTagID = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // A negative piShapeID throws OverflowException here.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt]).ArrayIndexTagID = piTagID;
                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Returns NoofPlotPoint_NEwStyle as an int, with 0 when nothing matches. The choice
            /// among duplicates follows the same rules as GetNoOfTagsofXYPlot: the last grouped
            /// match, unless a plain match comes after it.
            /// </summary>
            public int GetNoOfNewPointsofXYPlot(int piShapeID)
            {
                int pNoOfTags = 0;
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // No break or return, so later grouped matches overwrite this value.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pNoOfTags = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).NoofPlotPoint_NEwStyle;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // A plain match fixes the result and stops the scan.
                            pNoOfTags = ((XYTrend)_screenShapes[liShapeCt]).NoofPlotPoint_NEwStyle;
                            break;
                        }
                    }
                }
                return pNoOfTags;
            }
            /// <summary>
            /// Funftion to Get the number of points in Array with respect to the Reference line in XY Plot Shape Object.
            /// </summary>
            /// <param name="piShapeID"></param>
            /// <param name="k"></param>
            /// <returns></returns>
            public byte GetNoOfRpointsofRefLine(int piShapeID, int k)
            {
                // Starts at 0, the result when no shape matches.
                byte pNoOfTags = 0;
                int liTempNoRefLines;
                // The scan order decides which shape's ref-line table is consulted when the id is
                // duplicated.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                liTempNoRefLines = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).NoofRefLine;

                                // For a grouped shape, the count is read only when k is below
                                // NoofRefLine, and otherwise 0 is kept. The scan continues, so the
                                // last grouped match wins.
                                if (k < liTempNoRefLines)
                                    pNoOfTags = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).NoofPointinRefLinetemp[k];


                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // NoofRefLine bounds k: only the upper limit is tested, so k is
                            // expected to be non-negative.
                            liTempNoRefLines = ((XYTrend)_screenShapes[liShapeCt]).NoofRefLine;

                            // For a plain shape, a k at or beyond NoofRefLine returns 15 rather
                            // than the 0 a grouped shape leaves. Example: with NoofRefLine 3, k =
                            // 1 returns NoofPointinRefLinetemp[1], while k = 3 returns 15.
                            if (k < liTempNoRefLines)
                                pNoOfTags = ((XYTrend)_screenShapes[liShapeCt]).NoofPointinRefLinetemp[k];
                            else
                                pNoOfTags = 15;


                            // The first plain match ends the scan. A grouped match earlier in the
                            // list is overwritten by this result.
                            break;
                        }
                    }

                }
                // The value is a byte, so NoofPointinRefLinetemp supplies byte counts directly.
                return pNoOfTags;
            }
            /// <summary>
            /// Passes both piTagNo and RefLinenumber to GetIndirectAddBytesRefLineX, so the bytes
            /// depend on which reference line is meant as well as on the tag position.
            /// </summary>
            public byte[] GetxyPlotShapeIndirectAddBytesofReflineX(int piTagNo, int piShapeID, int RefLinenumber)
            {
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // First grouped match returns immediately.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesRefLineX(piTagNo, RefLinenumber);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        // The plain match does not stop the scan; a later duplicate replaces the
                        // bytes.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesRefLineX(piTagNo, RefLinenumber);
                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Writes piTagID into the jagged table _TempReflineTagid_X at
            /// [piBarNo][RefLinenumber]. The row is the bar number and the column is the reference
            /// line, and both must lie within the row and column that exist on that shape.
            /// </summary>
            public void SetxyPlotShapeIndirectAddTagIDRefLineX(int piTagID, int piShapeID, int piBarNo, int RefLinenumber)
            {
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Every grouped member with this id is written at the same
                            // [piBarNo][RefLinenumber] cell.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt])._TempReflineTagid_X[piBarNo][RefLinenumber] = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // Unsigned conversion of the id: negative values throw OverflowException.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt])._TempReflineTagid_X[piBarNo][RefLinenumber] = piTagID;
                            break;
                        }
                    }
                }
            }

            /// <summary>
            /// Y counterpart of the reference-line X reader, using GetIndirectAddBytesRefLineY with
            /// the same two arguments and the same six-byte fallback.
            /// </summary>
            public byte[] GetxyPlotShapeIndirectAddBytesofReflineY(int piTagNo, int piShapeID, int RefLinenumber)
            {
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Returns at the first grouped match.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesRefLineY(piTagNo, RefLinenumber);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        // Later matches can still replace this plain result.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesRefLineY(piTagNo, RefLinenumber);
                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Writes piTagID into _TempReflineTagid_Y at [piBarNo][RefLinenumber], laid out like
            /// the X table.
            /// </summary>
            public void SetxyPlotShapeIndirectAddTagIDRefLineY(int piTagID, int piShapeID, int piBarNo, int RefLinenumber)
            {
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // All grouped duplicates are written.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt])._TempReflineTagid_Y[piBarNo][RefLinenumber] = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // A negative id throws OverflowException in this conversion.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((XYTrend)_screenShapes[liShapeCt])._TempReflineTagid_Y[piBarNo][RefLinenumber] = piTagID;
                            break;
                        }
                    }
                }
            }
            /// <summary>
            /// Reads the control-feature bytes for reference line RefLinenumber through
            /// GetIndirectAddBytesRefLineControlfeature. The rules for ties and the fallback match
            /// the other reference-line readers.
            /// </summary>
            public byte[] GetxyPlotShapeIndirectAddBytesofReflinecontrolfeature(int piTagNo, int piShapeID, int RefLinenumber)
            {
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // First grouped match returns.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                pbytearr = ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytesRefLineControlfeature(piTagNo, RefLinenumber);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((XYTrend)_screenShapes[liShapeCt]).GetIndirectAddBytesRefLineControlfeature(piTagNo, RefLinenumber);
                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Stores piTagID only in column 0 of row RefLinenumber in
            /// _reference_line_control_feature_tagID. Each reference line therefore keeps one
            /// control-feature tag, and a second call for the same line replaces it. The row index
            /// here is RefLinenumber, whereas the reference-line X and Y writers use piBarNo for
            /// the row.
            /// </summary>
            public void SetxyPlotShapeIndirectAddTagIDRefLinecontrolfeature(int piTagID, int piShapeID, int piBarNo, int RefLinenumber)
            {
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Every grouped member with this id gets the tag in the same cell.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {

                                ((XYTrend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt])._reference_line_control_feature_tagID[RefLinenumber][0] = piTagID;


                            }
                        }
                    }
                    else
                    {
                        // The first plain match is written, and the break after it stops the scan.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {

                            ((XYTrend)_screenShapes[liShapeCt])._reference_line_control_feature_tagID[RefLinenumber][0] = piTagID;

                            break;
                        }
                    }
                }
            }


            /// <summary>
            /// Function to GetIndirectAddress Bytes For Trend ObjectID
            /// </summary>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetTrendShapeLowLimitIndirectAddBytes(int piShapeID)
            {
                // Casts the matched shape to Trend rather than XYTrend and calls
                // GetLowLimitIndirectAddBytes with no tag number. An XY plot id passed here
                // therefore throws InvalidCastException.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // First grouped match returns the trend's low-limit bytes.
                                pbytearr = ((Trend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetLowLimitIndirectAddBytes();
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // Plain match: keep scanning, so a later duplicate wins.
                            pbytearr = ((Trend)_screenShapes[liShapeCt]).GetLowLimitIndirectAddBytes();

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Function to Get Indirect Address of a Speedometer Meter
            /// </summary>
            /// <param name="pMeterNo"></param>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetSpeedometerIndirectAddBytes(int pMeterNo, int piShapeID)
            {
                // Same search pattern for a SpeedoMeter. pMeterNo is passed through to
                // GetIndirectAddressBytes unchanged.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // Returns on the first grouped speedometer with this id.
                                pbytearr = ((SpeedoMeter)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddressBytes(pMeterNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // A plain match can be replaced by a later entry with the same id.
                            pbytearr = ((SpeedoMeter)_screenShapes[liShapeCt]).GetIndirectAddressBytes(pMeterNo);
                        }
                    }
                }
                return pbytearr;
            }
            /// <summary>
            /// Function to GetIndirectAddress Bytes For Trend ObjectID
            /// </summary>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetTrendShapeHighLimitIndirectAddBytes(int piShapeID)
            {
                // High-limit counterpart of GetTrendShapeLowLimitIndirectAddBytes, with the same
                // Trend cast, tie rules and fallback.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // Returns at the first grouped match.
                                pbytearr = ((Trend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetHighLimitIndirectAddBytes();
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((Trend)_screenShapes[liShapeCt]).GetHighLimitIndirectAddBytes();

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Function to GetIndirect Add Bytes For a Trend tag
            /// </summary>
            /// <param name="piTagNo"></param>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetTrendShapeIndirectAddBytes(int piTagNo, int piShapeID)
            {
                // Reads the bytes for tag position piTagNo of a Trend through its
                // GetIndirectAddBytes.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // First grouped match returns.
                                pbytearr = ((Trend)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetIndirectAddBytes(piTagNo);
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // No break; a later duplicate plain id replaces this value.
                            pbytearr = ((Trend)_screenShapes[liShapeCt]).GetIndirectAddBytes(piTagNo);

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Function to GetIndirectAddress Bytes For BargraphObjectID
            /// </summary>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetSBShapeLowLimitIndirectAddBytes(int piShapeID)
            {
                // Casts the match to SingleBargraph and reads its low-limit bytes. An id that
                // belongs to any other class throws InvalidCastException.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // A grouped bargraph returns immediately.
                                pbytearr = ((SingleBargraph)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetLowLimitIndirectAddBytes();
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {

                        // The plain match keeps scanning, as in the other readers.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            pbytearr = ((SingleBargraph)_screenShapes[liShapeCt]).GetLowLimitIndirectAddBytes();

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Appends the ObjectID of every speedometer, at top level or directly inside a group,
            /// to the caller's list and returns that same list. The list is not cleared, so calling
            /// twice with one list adds each id twice. A null list throws only once a speedometer
            /// is found.
            /// </summary>
            public ArrayList GetspeedometerShapeIDList(ArrayList parrShapeIDList)
            {
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Group members are selected by their _shapeID, not by ObjectID, so
                            // every speedometer in every group is collected. Ids appear in list
                            // order.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]._shapeID == DrawingObjects.SPEEDOMETER)
                                parrShapeIDList.Add(((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID);

                        }
                    }
                    else
                    {
                        // Plain speedometers are added in the same pass, so grouped and ungrouped
                        // ids are interleaved in screen order.
                        if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.SPEEDOMETER)
                            parrShapeIDList.Add(((Shape)_screenShapes[liShapeCt]).ObjectID);
                    }
                }
                // Returns the instance that was passed in, not a copy.
                return parrShapeIDList;
            }

            /// <summary>
            /// Function to GetIndirectAddress Bytes For BargraphObjectID
            /// </summary>
            /// <param name="piShapeID"></param>
            /// <returns></returns>
            public byte[] GetSBShapeHighLimitIndirectAddBytes(int piShapeID)
            {
                // High-limit counterpart of GetSBShapeLowLimitIndirectAddBytes for a
                // SingleBargraph, with the same fallback and tie rules.
                byte[] pbytearr = new byte[6];

                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                // First grouped match returns.
                                pbytearr = ((SingleBargraph)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).GetHighLimitIndirectAddBytes();
                                return pbytearr;

                            }
                        }
                    }
                    else
                    {
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == piShapeID)
                        {
                            // Later duplicates replace this plain result.
                            pbytearr = ((SingleBargraph)_screenShapes[liShapeCt]).GetHighLimitIndirectAddBytes();

                        }
                    }
                }
                return pbytearr;
            }

            /// <summary>
            /// Function to set low limit indirect Add TagID of Bargraph Object
            /// </summary>
            /// <param name="piTagID"></param>
            /// <param name="piShapeID"></param>
            public void SetSBShapeLowLimitIndirectAddTagID(int piTagID, int piShapeID)
            {
                // Sets LowLimitTagid on the matching SingleBargraph. Only the id is stored: unlike
                // the XY plot high-limit writer, no tag type is looked up or saved.
                for (int liShapeCt = 0; liShapeCt < _screenShapes.Count; liShapeCt++)
                {
                    if (((Shape)_screenShapes[liShapeCt])._shapeID == DrawingObjects.GROUP)
                    {
                        for (int liGroupShapeCt = 0; liGroupShapeCt < ((Group)_screenShapes[liShapeCt]).ShapesInGroup.Count; liGroupShapeCt++)
                        {
                            // Every grouped bargraph with this id is written.
                            if (((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt].ObjectID == piShapeID)
                            {
                                ((SingleBargraph)((Group)_screenShapes[liShapeCt]).ShapesInGroup[liGroupShapeCt]).LowLimitTagid = piTagID;

                            }
                        }
                    }
                    else
                    {
                        // Unsigned conversion: a negative piShapeID throws OverflowException.
                        if (((Shape)_screenShapes[liShapeCt]).ObjectID == Convert.ToUInt32(piShapeID))
                        {
                            ((SingleBargraph)_screenShapes[liShapeCt]).LowLimitTagid = piTagID;
                            // Stops after the first plain match, so later groups with the same id
                            // keep their old low-limit tag.
                            break;
                        }
                    }
                }
            }
            #endregion
        }
    }
