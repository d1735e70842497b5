/*
 * Collects the numeric tag IDs that the shapes on one screen refer to, and maps the screen's
 * selected shapes to their shape types. GetIndirectTagIDList walks _screenShapes once, plus the
 * members of each group one level down. It adds IDs into a caller-supplied ArrayList, skipping -1
 * and any ID already present, so the list keeps first-seen order. Each shape is cast by its
 * _shapeID, so the stored object must really be of the type that its ID names. BlockListBytes and
 * GetSelObjShapeIDList read the screen's stored block bytes and its selection indices without
 * changing them.
 */
using System;
using System.Linq;
using System.Collections;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Appends every tag ID used by this screen's shapes to parrTagID and returns that same
        /// list. Existing entries are kept and act as already seen, so one list can be passed
        /// through several screens and gather the IDs of all of them without repeats. For each
        /// shape the result holds, in order, its direct or indirect ID first and then the extra IDs
        /// for its type. If the screen has no shapes, the list comes back untouched, even when it
        /// is null.
        /// </summary>
        public ArrayList GetIndirectTagIDList(ArrayList parrTagID)
        {
            // Scratch value reused for every candidate ID, so each read is checked and added
            // before the next read overwrites it.
            int tagID;
            // Group shapes are handled by walking their members; every other shape goes to the
            // else branch. The two branches repeat the same per-type rules, so a change to one
            // usually needs the same change in the other.
            for (int screenShapeNo = 0; screenShapeNo < this._screenShapes.Count; screenShapeNo++)
            {
                // Members of a group are handled by their own _shapeID only, with no further
                // descent. A group nested inside a group therefore contributes just its indirect
                // tag ID, not the tags of its own members.
                if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.GROUP)
                {
                    for (int cnt = 0; cnt < ((Group)this._screenShapes[screenShapeNo]).ShapesInGroup.Count; cnt++)
                    {
                        // Inside a group a data entry register and a keypad with tag take their
                        // direct tag ID, as at top level.
                        if (((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.DATAENTRYREGISTER
                            || ((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.KEYPADWITHTAG)
                            tagID = ((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt].ShapeDirectAddressTagID;
                        else
                            tagID = ((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt].ShapeIdirectAddressTagID;
                        // -1 marks an unset tag and is never added. Contains compares boxed ints
                        // by value, so a repeat is dropped. Example: starting from [5], a line
                        // with indirect ID 5 and endpoint IDs 7, -1, 7, 9 leaves [5, 7, 9]. Each
                        // Contains is a linear scan, so the cost grows with the list size times
                        // the number of candidates.
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);

                        // Lines carry four more IDs, one per endpoint coordinate, added after the
                        // member's own indirect ID. The cast to Line throws if the object is not
                        // really a Line.
                        if (((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.LINE)
                        {
                            tagID = ((Line)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LineStartXIndirectAddressTagID;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((Line)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LineStartYIndirectAddressTagID;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((Line)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LineEndXIndirectAddressTagID;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((Line)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LineEndYIndirectAddressTagID;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }

                        // Only the first NoofBars entries of Tagid are read. Tagid must hold at
                        // least that many entries, or the index throws.
                        if (((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                        {
                            for (int tagCnt = 0; tagCnt < ((BarGraph)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).NoofBars; tagCnt++)
                            {
                                tagID = ((BarGraph)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).Tagid[tagCnt];
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                        }

                        // Historical trends go through this Trend branch too, which needs
                        // HistoricalTrend to be castable to Trend. They get the low limit, high
                        // limit, span and pen tags here, then their own extra IDs below.
                        if (((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.TREND || ((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.HISTORICALTRENDS)
                        {
                            tagID = ((Trend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LowLimitTagid;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((Trend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).HighLimitTagid;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((Trend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).SpanTagid;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            // The pen tags are bounded by NoofTags, not by the length of Tagid, so
                            // later array slots are ignored.
                            for (int tagCnt = 0; tagCnt < ((Trend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).NoofTags; tagCnt++)
                            {
                                tagID = ((Trend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).Tagid[tagCnt];
                                //v2.0.24 - changes for preventing a tag to be repeated
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }

                            //v2.1.11
                            if (((Trend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt])._shapeID == DrawingObjects.HISTORICALTRENDS)
                            {
                                // A fixed twelve entries of StarEndTagid are read whatever
                                // NoofTags is, so that array must have at least twelve slots.
                                for (int i = 0; i < 12; i++)
                                {
                                    tagID = ((HistoricalTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).StarEndTagid[i];
                                    if (tagID != -1 && !parrTagID.Contains(tagID))
                                        parrTagID.Add(tagID);
                                }
                            }
                            //End v2.1.11
                        }
                        //v2.1.6 - to import XY Trend
                        if (((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.XYTREND)
                        {
                            // Inside a group the X and Y limits, pen tags, plot-point tags, the
                            // array index tag and the start and stop coil tags are collected as
                            // for a top-level XY trend.
                            tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LowLimitTagid;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LowLimitTagidY;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).HighLimitTagidY;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            // In a group the high Y limit is added before the high X limit, the
                            // reverse of the top-level branch. When both are new, the same trend
                            // therefore puts them into the list in a different order.
                            tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).HighLimitTagid;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            // X and Y pen tags are added in pairs per index (X0, Y0, X1, Y1 ...),
                            // so Tagid_Y must be at least NoofTags long as well.
                            for (int tagCnt = 0; tagCnt < ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).NoofTags; tagCnt++)
                            {
                                tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).Tagid[tagCnt];
                                //v2.0.24 - changes for preventing a tag to be repeated
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                                tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).Tagid_Y[tagCnt];
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                            // Plot-point tags use their own count, NoofPlotPoint_NEwStyle,
                            // independent of NoofTags, and again alternate X then Y.
                            for (int tagCnt = 0; tagCnt < ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).NoofPlotPoint_NEwStyle; tagCnt++)
                            {
                                tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).TagidArray_X[tagCnt];
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                                tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).TagidArray_Y[tagCnt];
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                            tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt])._arrayIndex_tagID;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).StratCoilTagID;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).StopCoilTagID;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            // For each of NoofRefLine reference lines, the number of points comes
                            // from NoofPointinRefLinetemp for that line. The X and Y rows of the
                            // jagged arrays must each be at least that long.
                            for (int iCounter = 0; iCounter < ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).NoofRefLine; iCounter++)
                            {
                                for (int pointCount = 0; pointCount < ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).NoofPointinRefLinetemp[iCounter]; pointCount++)
                                {
                                    // The stored point value is turned into an int with
                                    // Convert.ToInt32 before the -1 check. A value that cannot
                                    // convert throws and stops the whole walk, leaving the list
                                    // partly filled.
                                    tagID = Convert.ToInt32(((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt])._TempReflineTagid_X[iCounter][pointCount]);
                                    //v2.0.24 - changes for preventing a tag to be repeated
                                    if (tagID != -1 && !parrTagID.Contains(tagID))
                                        parrTagID.Add(tagID);
                                }
                                for (int pointCount = 0; pointCount < ((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).NoofPointinRefLinetemp[iCounter]; pointCount++)
                                {
                                    tagID = Convert.ToInt32(((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt])._tempReflineTagid_Y[iCounter][pointCount]);
                                    //v2.0.24 - changes for preventing a tag to be repeated
                                    if (tagID != -1 && !parrTagID.Contains(tagID))
                                        parrTagID.Add(tagID);
                                }
                                // Only column 0 of each control-feature row is read, once per
                                // reference line, after that line's X and Y points.
                                tagID = Convert.ToInt32(((XYTrend)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt])._reference_line_control_feature_tagID[iCounter][0]);
                                //v2.0.24 - changes for preventing a tag to be repeated
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                        }
                        //End v2.1.6

                        //v3.0.2
                        if (((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]._shapeID == DrawingObjects.SINGLEBARGRAPH)
                        {
                            // Single bar graphs add just their low and high limit tags, after the
                            // member's own indirect ID.
                            tagID = ((SingleBargraph)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).LowLimitTagid;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((SingleBargraph)((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt]).HighLimitTagid;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                        //End v3.0.2
                      
                        //v3.0.5
                        if (CommonConstants.g_Support_IEC_Ladder)
                        {
                            // Colour tags are collected only when the global g_Support_IEC_Ladder
                            // flag is set and the member has ColorAnimation. Inside a group the
                            // fill tag is added before the line tag.
                            if (((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt].ColorAnimation)
                            {
                                tagID = ((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt].TagIdFillColorTag;
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                                tagID = ((Group)this._screenShapes[screenShapeNo]).ShapesInGroup[cnt].TagIdLineColorTag;
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                        }
                        //End v3.0.5
                    }
                }
                else
                {

                    // A keypad with tag is read like a data entry register, through its direct
                    // tag ID, here and inside a group. Every other shape falls back to the
                    // indirect tag ID.
                    if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.DATAENTRYREGISTER
                        || ((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.KEYPADWITHTAG) //v2.1.8 - KEYPAD new style added
                        tagID = ((Shape)this._screenShapes[screenShapeNo]).ShapeDirectAddressTagID;
                    else
                        tagID = ((Shape)this._screenShapes[screenShapeNo]).ShapeIdirectAddressTagID;
                    // A top-level shape starts with its direct or indirect ID under the same -1
                    // and duplicate rule; its type-specific IDs follow.
                    if (tagID != -1 && !parrTagID.Contains(tagID))
                        parrTagID.Add(tagID);

                    if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.LINE)
                    {
                        tagID = ((Line)this._screenShapes[screenShapeNo]).LineStartXIndirectAddressTagID;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((Line)this._screenShapes[screenShapeNo]).LineStartYIndirectAddressTagID;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((Line)this._screenShapes[screenShapeNo]).LineEndXIndirectAddressTagID;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((Line)this._screenShapes[screenShapeNo]).LineEndYIndirectAddressTagID;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                    }
                    if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.MULTIPLEBARGRAPH)
                    {
                        for (int cnt = 0; cnt < ((BarGraph)this._screenShapes[screenShapeNo]).NoofBars; cnt++)
                        {
                            tagID = ((BarGraph)this._screenShapes[screenShapeNo]).Tagid[cnt];
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                    }
                    // Speedometers are only handled at top level. A speedometer inside a group
                    // adds only its indirect ID. The loop length comes from ListOfMeters, so Tagid
                    // must be at least as long as that array.
                    if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.SPEEDOMETER)
                    {
                        for (int cnt = 0; cnt < ((SpeedoMeter)this._screenShapes[screenShapeNo]).ListOfMeters.Length; cnt++)
                        {
                            tagID = ((SpeedoMeter)this._screenShapes[screenShapeNo]).Tagid[cnt];
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                    }

                    // Same trend rule as in groups: limits and span first, then NoofTags pen tags,
                    // then the twelve historical entries when the shape is a historical trend.
                    if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.TREND || ((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.HISTORICALTRENDS)
                    {
                        tagID = ((Trend)this._screenShapes[screenShapeNo]).LowLimitTagid;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((Trend)this._screenShapes[screenShapeNo]).HighLimitTagid;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((Trend)this._screenShapes[screenShapeNo]).SpanTagid;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        for (int cnt = 0; cnt < ((Trend)this._screenShapes[screenShapeNo]).NoofTags; cnt++)
                        {
                            tagID = ((Trend)this._screenShapes[screenShapeNo]).Tagid[cnt];
                            //v2.0.24 - changes for preventing a tag to be repeated
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                        //v2.1.11
                        if (((Trend)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.HISTORICALTRENDS)
                        {
                            for (int i = 0; i < 12; i++)
                            {
                                tagID = ((HistoricalTrend)this._screenShapes[screenShapeNo]).StarEndTagid[i];
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                        }
                        //End v2.1.11
                    }
                    //v2.1.6 - to import XY Trend
                    if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.XYTREND)
                    {
                        // At top level the limits go in as low X, low Y, high X, high Y.
                        tagID = ((XYTrend)this._screenShapes[screenShapeNo]).LowLimitTagid;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((XYTrend)this._screenShapes[screenShapeNo]).LowLimitTagidY;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((XYTrend)this._screenShapes[screenShapeNo]).HighLimitTagid;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((XYTrend)this._screenShapes[screenShapeNo]).HighLimitTagidY;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        for (int cnt = 0; cnt < ((XYTrend)this._screenShapes[screenShapeNo]).NoofTags; cnt++)
                        {
                            tagID = ((XYTrend)this._screenShapes[screenShapeNo]).Tagid[cnt];
                            //v2.0.24 - changes for preventing a tag to be repeated
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((XYTrend)this._screenShapes[screenShapeNo]).Tagid_Y[cnt];
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                        for (int cnt = 0; cnt < ((XYTrend)this._screenShapes[screenShapeNo]).NoofPlotPoint_NEwStyle; cnt++)
                        {
                            tagID = ((XYTrend)this._screenShapes[screenShapeNo]).TagidArray_X[cnt];
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((XYTrend)this._screenShapes[screenShapeNo]).TagidArray_Y[cnt];
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                        tagID = ((XYTrend)this._screenShapes[screenShapeNo])._arrayIndex_tagID;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((XYTrend)this._screenShapes[screenShapeNo]).StratCoilTagID;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((XYTrend)this._screenShapes[screenShapeNo]).StopCoilTagID;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        // Reference-line tags follow the grouped rule: X points, then Y points,
                        // then control-feature column 0, for each line in turn.
                        for (int iCounter = 0; iCounter < ((XYTrend)this._screenShapes[screenShapeNo]).NoofRefLine; iCounter++)
                        {
                            for (int pointCount = 0; pointCount < ((XYTrend)this._screenShapes[screenShapeNo]).NoofPointinRefLinetemp[iCounter]; pointCount++)
                            {
                                tagID = Convert.ToInt32(((XYTrend)this._screenShapes[screenShapeNo])._TempReflineTagid_X[iCounter][pointCount]);
                                //v2.0.24 - changes for preventing a tag to be repeated
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                            for (int pointCount = 0; pointCount < ((XYTrend)this._screenShapes[screenShapeNo]).NoofPointinRefLinetemp[iCounter]; pointCount++)
                            {
                                tagID = Convert.ToInt32(((XYTrend)this._screenShapes[screenShapeNo])._tempReflineTagid_Y[iCounter][pointCount]);
                                //v2.0.24 - changes for preventing a tag to be repeated
                                if (tagID != -1 && !parrTagID.Contains(tagID))
                                    parrTagID.Add(tagID);
                            }
                            tagID = Convert.ToInt32(((XYTrend)this._screenShapes[screenShapeNo])._reference_line_control_feature_tagID[iCounter][0]);
                            //v2.0.24 - changes for preventing a tag to be repeated
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                    }
                    //End v2.1.6

                    //v3.0.2
                    if (((Shape)this._screenShapes[screenShapeNo])._shapeID == DrawingObjects.SINGLEBARGRAPH)
                    {
                        tagID = ((SingleBargraph)this._screenShapes[screenShapeNo]).LowLimitTagid;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                        tagID = ((SingleBargraph)this._screenShapes[screenShapeNo]).HighLimitTagid;
                        if (tagID != -1 && !parrTagID.Contains(tagID))
                            parrTagID.Add(tagID);
                    }
                    //End v3.0.2

                    //v3.0.5
                    if (CommonConstants.g_Support_IEC_Ladder)
                    {
                        // At top level the line colour tag is added before the fill colour tag,
                        // the opposite of the grouped order.
                        if (((Shape)this._screenShapes[screenShapeNo]).ColorAnimation)
                        {
                            tagID = ((Shape)this._screenShapes[screenShapeNo]).TagIdLineColorTag;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                            tagID = ((Shape)this._screenShapes[screenShapeNo]).TagIdFillColorTag;
                            if (tagID != -1 && !parrTagID.Contains(tagID))
                                parrTagID.Add(tagID);
                        }
                    }
                    //End v3.0.5
                }
            }
            // The same list object that came in is returned, already changed. Callers that keep
            // the argument do not need the return value.
            return parrTagID;
        }
        /// <summary>
        /// Returns the stored block array itself, so a caller that writes into it changes the
        /// screen's copy too.
        /// </summary>
        public byte[] BlockListBytes
        {
            get { return _screenBlockList; }
        }
        /// <summary>
        /// Builds a new list of shape-type IDs, one per entry in _screenSelectedShapes, in
        /// selection order, with duplicates kept. Each selection entry is an index into
        /// _screenShapes.
        /// </summary>
        public ArrayList GetSelObjShapeIDList()
        {
            ArrayList objSelObjShapeIDList = new ArrayList();
            // Example: selection [2, 0], where shape 2 is a group and shape 0 a line, gives
            // [GROUP, LINE]. An index outside _screenShapes throws from the ArrayList indexer.
            for (int i = 0; i < _screenSelectedShapes.Count; i++)
                objSelObjShapeIDList.Add(((Shape)_screenShapes[Convert.ToInt32(_screenSelectedShapes[i])])._shapeID);
            return objSelObjShapeIDList;
        }
    }
}
