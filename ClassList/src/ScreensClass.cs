/*
 * Writes one screen of the project as a fixed-size HTML page, placing each of its text items,
 * data-entry and display fields, pictures and buttons in an absolutely positioned element.
 * StartHTMLPages runs first for a set of screens. It numbers them in list order in
 * CommonConstants._sequencialScreenMap and clears the tag bookkeeping. GenerateHTMLPages then uses
 * that map both for its own file name and for the targets of its Go to, Next and Previous buttons.
 * Each shape is handled by its _shapeID, and show/hide and flash settings become class and data-
 * attributes on a wrapping div. CommonConstants counters such as the image count and the tag maps
 * are shared state that carries over from one page to the next.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing;

namespace ClassList
{
    public partial class Screen
    {
        /// <summary>
        /// Starts a run of HTML pages: a page is named after its screen's place in pScreenNumbers (number order), which the
        /// Go to, Next and Previous links of the pages name, and the pages' tag files are numbered anew (GenerateTagsXML adds
        /// each screen's once).
        /// </summary>
        public static void StartHTMLPages(System.Collections.Generic.IList<ushort> pScreenNumbers)
        {
            // Clearing the map first means screens left out of pScreenNumbers are no longer found
            // by the ContainsKey checks in GenerateHTMLPages, so Go to, Next and Previous buttons
            // that point at them fall back to page 0.
            CommonConstants._sequencialScreenMap.Clear();
            CommonConstants._noOfTagsPerScreen.Clear();
            CommonConstants._noOfTagsPerXML.Clear();
            // Tag-file numbering restarts at zero for each run. CommonConstants._totalImageCnt is
            // not reset here, so image file names keep counting on from earlier runs.
            CommonConstants._totalXMLCnt = 0;
            // Pages are numbered from 1 in list order. For [5, 9, 12], screen 5 maps to 1, 9 to 2
            // and 12 to 3, giving h1.html, h2.html and h3.html. If a number appears twice, its
            // later position overwrites the earlier one.
            for (int i = 0; i < pScreenNumbers.Count; i++)
                CommonConstants._sequencialScreenMap[pScreenNumbers[i]] = i + 1;
        }

        /// <summary>
        /// Writes this screen's page to h&lt;n&gt;.html, where n is the screen's position from
        /// StartHTMLPages, and copies its pictures beside it as JPEG files. The local counters
        /// below number element ids within this page only and restart on every call. Image file
        /// names use the run-wide CommonConstants._totalImageCnt instead. If anything throws, the
        /// half-written page is deleted and the exception goes to the caller.
        /// </summary>
        public void GenerateHTMLPages(string strProjectPath)
        {
            // Pictures are saved into this folder and referenced from the page by bare file name,
            // so they resolve relative to the page.
            string strHtmlPath = strProjectPath + "\\HTML";
            StreamWriter streamWriter = null;
            // Image ids start at i2 on each page. The img tags are numbered with this counter,
            // while their files are named with the run-wide image count, so an id and its file
            // number can differ.
            int imageIndex = 2;
            // controlIndex is shared by all data fields and value buttons and is raised before
            // each use. Their ids (a bare number, plus h<n> and b<n> for the hidden companions)
            // therefore never repeat on one page.
            int controlIndex = 0;
            // visibilityIndex numbers the wrappers of shapes with show/hide animation (v1, v2,
            // ...). divIndex is raised for every wrapper, including those that take a v id, so d
            // ids can skip. For example: text gets d1, then an animated picture gets v1 and moves
            // divIndex to 3, and the next text gets d3.
            int visibilityIndex = 0;
            string visibilityClass = "Visibility";
            string flashClass = "Flash";
            // Reassigned for every shape by the switch in the loop, so a value never carries over
            // from one shape to the next.
            int flashSpeed = 0;
            int divIndex = 1;
            // Go to buttons (g1, g2, ...) and Next and Previous buttons (np<n>) are numbered by
            // their own counters, separately from the d and v ids.
            int gotoIndex = 1;
            int tagCount = 0;
            int nextIndex = 1;
            int prevIndex = 1;
            try
            {
                // The folder is created on demand, so a fresh project path needs no preparation.
                if (!Directory.Exists(strHtmlPath))
                    Directory.CreateDirectory(strHtmlPath);
                // The screen must have been listed in the last StartHTMLPages call, because its
                // number in that map names the file.
                string htmlFileName = strHtmlPath + "\\h" + CommonConstants._sequencialScreenMap[this.ScreenNumber] + ".html";
                // The false argument overwrites an existing page of the same name.
                // UTF8Encoding(false) writes no byte-order mark, matching the charset=UTF-8 meta
                // tag below.
                streamWriter = new StreamWriter(htmlFileName, false, new UTF8Encoding(false));
                // The Frameset doctype suits a page shown inside a frame: the NavigateToPage
                // script below loads pages into parent.frames[2] and reads parent.GSID.
                streamWriter.WriteLine("<!DOCTYPE HTML PUBLIC " + '"' + "-//W3C//DTD HTML 4.01 Frameset//EN" + '"' + " " + '"' + "http://www.w3.org/TR/html4/frameset.dtd" + '"' + ">");
                streamWriter.WriteLine("<html>");
                streamWriter.WriteLine("<head>");
                streamWriter.WriteLine("<meta http-equiv=" + '"' + "Content-Type" + '"' + " content=" + '"' + "text/html; charset=UTF-8" + '"' + "/>");
                streamWriter.WriteLine("<meta http-equiv=" + '"' + "X-UA-Compatible" + '"' + " content=" + '"' + "IE=edge,chrome=1" + '"' + "/>");
                streamWriter.WriteLine("<meta http-equiv=" + '"' + "Cache-control" + '"' + " content=" + '"' + "no-cache" + '"' + "/>");
                streamWriter.WriteLine("<meta http-equiv=" + '"' + "pragma" + '"' + " content=" + '"' + "no-cache" + '"' + "/>");
                streamWriter.WriteLine("<meta name=" + '"' + "viewport" + '"' + " content=" + '"' + "width=device-width, initial-scale=1.0" + '"' + "/>");
                streamWriter.WriteLine("<title>" + this.ScreenName + "</title>");
                // The tag count decides what the head gets. With no tags, the page carries its own
                // NavigateToPage script. Otherwise GenerateTagsXML runs and only the xmlName
                // variable is written.
                tagCount = this.GetTotalNoOfTags(strHtmlPath);
                if (tagCount == 0)
                {
                    // NavigateToPage takes the clicked button and clears parent.GObjReq. It then
                    // appends the parent's GSID as an SID query value to the button's name, so
                    // '/h2.html' becomes '/h2.html?SID=' plus the id, and loads that URL into the
                    // parent's third frame. It always returns true.
                    streamWriter.WriteLine("<script>");
                    streamWriter.WriteLine("function NavigateToPage(ObjLinkVar){");
                    streamWriter.WriteLine("if(ObjLinkVar != null){");
                    streamWriter.WriteLine("parent.GObjReq=null;");
                    streamWriter.Write("var url=ObjLinkVar.name+" + '"' + "?SID=" + '"');
                    streamWriter.WriteLine("+parent.GSID;");
                    streamWriter.WriteLine("parent.frames[2].location.href=url;");
                    streamWriter.WriteLine("}");
                    streamWriter.WriteLine("return(true);");
                    streamWriter.WriteLine("}");
                    streamWriter.WriteLine("</script>");
                }
                if (tagCount != 0)
                {
                    // GenerateTagsXML runs before the lookup, so this screen's entry in
                    // _noOfTagsPerScreen can be read right after. If the entry is still absent, no
                    // xmlName script is written.
                    this.GenerateTagsXML(strHtmlPath);
                    if (CommonConstants._noOfTagsPerScreen.ContainsKey(this.ScreenNumber))
                    {
                        streamWriter.WriteLine("<script>");
                        // Records this screen's tag count under the text of its _noOfTagsPerScreen
                        // value. StartHTMLPages clears this map at the start of a run.
                        CommonConstants._noOfTagsPerXML.Add(CommonConstants._noOfTagsPerScreen[this.ScreenNumber].ToString(), tagCount);
                        // The page's scripts see that value as a global xmlName string.
                        streamWriter.WriteLine("var xmlName=" + '"' + CommonConstants._noOfTagsPerScreen[this.ScreenNumber] + '"');
                        streamWriter.WriteLine("</script>");
                    }
                }
                streamWriter.WriteLine("</head>");
                // The right-click menu is suppressed. When the browser restores the page from its
                // back/forward cache (event.persisted), noBack() is called.
                streamWriter.Write("<body id=" + '"' + this.ScreenName + '"' + " oncontextmenu=" + '"' + "return false;" + '"' + " onpageshow=" + '"' + "if (event.persisted) noBack();" + '"');
                streamWriter.Write(" style=");
                streamWriter.Write('"');
                // The body and the container below both take the fixed WEB_SCREEN_WIDTH by
                // WEB_SCREEN_HEIGHT size, with zero margins, so a shape's pixel coordinates map
                // one to one onto the page.
                streamWriter.Write("width:" + CommonConstants.WEB_SCREEN_WIDTH + "px; height:" + CommonConstants.WEB_SCREEN_HEIGHT + "px; ");
                streamWriter.Write(" margin-left:0px;margin-top:0px;");
                streamWriter.Write('"');
                streamWriter.WriteLine(">");
                streamWriter.Write("<div id=" + '"' + "container" + '"');
                // The screen background is a palette entry. Row _ScreenBgColorIndex of ColorArray
                // supplies red, green and blue in columns 0, 1 and 2, and ColorTranslator.ToHtml
                // turns the Color into a CSS color string. Every indexed color further down uses
                // this same lookup.
                Color color = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)this._screenPrizm3._ScreenBgColorIndex, 2]);
                // position:relative makes the container the reference box for the absolutely
                // positioned shape divs, so each left/top value is measured from the container's
                // corner.
                streamWriter.Write(" style=" + '"' + "position:relative; ");
                streamWriter.Write(" width:" + CommonConstants.WEB_SCREEN_WIDTH + "px; ");
                streamWriter.Write(" height:" + CommonConstants.WEB_SCREEN_HEIGHT + "px; ");
                // The background color is written in both branches; bEnableWebserverBorder only
                // changes the border declaration written with it.
                if (!CommonConstants.bEnableWebserverBorder)
                    streamWriter.Write(" border-style:solid;border-width:0px;background-color:" + ColorTranslator.ToHtml(color) + ";");
                else
                    streamWriter.Write(" border-style:solid;border-width:px;background-color:" + ColorTranslator.ToHtml(color) + ";");
                streamWriter.Write(" margin-left:0px;margin-top:0px;");
                streamWriter.WriteLine('"' + ">");
                // Shapes are written in list order, so where two overlap, the later one is drawn
                // over the earlier one. A shape whose _shapeID matches none of the branches writes
                // nothing and moves no counter.
                for (int index = 0; index < this._screenShapes.Count; ++index)
                {
                    Shape objShape = (Shape)this._screenShapes[index];
                    // The values from here to the switch are worked out for every shape, but they
                    // are only written when ShowHideAnimation is set. data-anim is the flag's
                    // ToString text.
                    string showHideAnimation = objShape.ShowHideAnimation.ToString();
                    string tag;
                    // An IsTagRegOrBit result of 0 marks a bit tag; any other result is treated as
                    // a register tag. Bit tags are written with data-showBit (the ShowHideOnOff
                    // state), register tags with a low and high limit.
                    if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                        tag = "Bit";
                    else
                        tag = "Reg";
                    string show;
                    // Only 1 selects Within; every other value, including 0, gives OutSide.
                    if (objShape.ShowHideWithinOutSide == 1)
                        show = "Within";
                    else
                        show = "OutSide";
                    string fromValue = objShape.ShowHideLowLimit.ToString();
                    string toValue = objShape.ShowHideHighLimit.ToString();
                    // FlashScrollSpeed codes 128, 129 and 130 become flash levels 1, 2 and 3 for
                    // data-flash. Any other code, including 0, gives 0.
                    switch (objShape.FlashScrollSpeed)
                    {
                        case 128:
                            flashSpeed = 1;
                            break;
                        case 129:
                            flashSpeed = 2;
                            break;
                        case 130:
                            flashSpeed = 3;
                            break;
                        default:
                            flashSpeed = 0;
                            break;
                    }
                    // Plain text objects get no show/hide or flash wrapper and keep their natural
                    // size; only the left and top position is set.
                    if (objShape._shapeID == DrawingObjects.TEXTOBJECT)
                    {
                        TextObject textObject = (TextObject)this._screenShapes[index];
                        streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        streamWriter.Write("position:absolute; left: " + textObject.ShapeTL.X + "px; top: " + textObject.ShapeTL.Y + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // The inner element's id is obj plus the shape's own ObjectID, not a page
                        // counter, so it stays the same however the other shapes are numbered.
                        streamWriter.Write("<font id=" + '"' + "obj" + objShape.ObjectID.ToString() + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        // ShapeBorder 1 gives a solid border, 2 a double one, and any other value
                        // none.
                        if (textObject.ShapeBorder == 1)
                            streamWriter.Write(" border-style:solid;");
                        else if (textObject.ShapeBorder == 2)
                            streamWriter.Write(" border-style:double;");
                        else
                            streamWriter.Write(" border-style:none;");
                        streamWriter.Write(" border-color:Black;");
                        Color textColor = textObject.ShapeTextColor;
                        // Text objects hold a Color directly, so rgb() is built from its channels
                        // instead of going through the palette.
                        streamWriter.Write(" color:rgb(" + textColor.R.ToString() + "," + textColor.G.ToString() + "," + textColor.B.ToString() + ")");
                        streamWriter.Write('"');
                        streamWriter.Write(">");
                        streamWriter.WriteLine(textObject.TextObjectText);
                        streamWriter.WriteLine("</font>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.TEXTWIZARD)
                    {
                        TextWizard textWizard = (TextWizard)this._screenShapes[index];
                        // An animated text wizard gets a v id and both the Visibility and Flash
                        // classes. Without animation it gets a d id and only Flash. Either way it
                        // carries data-flash.
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + " " + flashClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + " " + flashClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low =" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        // With a border, the box shrinks to leave room for it: TL (10,20) and BR
                        // (110,50) give a 98 by 28 div. Without a border, the same shape gives 100
                        // by 31, one pixel taller than the corner difference.
                        if (textWizard.ComProp_Border == 1)
                            streamWriter.Write("position:absolute; left: " + textWizard.ShapeTL.X + "px; top: " + textWizard.ShapeTL.Y + "px; width:" + (textWizard.ShapeBR.X - textWizard.ShapeTL.X - 2) + "px; height:" + (textWizard.ShapeBR.Y - textWizard.ShapeTL.Y - 2) + "px;");
                        else
                            streamWriter.Write("position:absolute; left: " + textWizard.ShapeTL.X + "px; top: " + textWizard.ShapeTL.Y + "px; width:" + (textWizard.ShapeBR.X - textWizard.ShapeTL.X) + "px; height:" + (textWizard.ShapeBR.Y - textWizard.ShapeTL.Y + 1) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        streamWriter.Write("<label id=" + '"' + "obj" + objShape.ObjectID.ToString() + '"' + " wrap=" + '"' + "hard" + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        // display:table-cell with vertical-align:middle centres the label's text
                        // vertically within the fixed height.
                        streamWriter.Write(" display:table-cell;  vertical-align:middle;");
                        // With its 1px border, the label is one pixel shorter than its div: 98 by
                        // 27 for the example shape above. Without a border, it matches the div at
                        // 100 by 31.
                        if (textWizard.ComProp_Border == 1)
                        {
                            streamWriter.Write(" border-style:solid;");
                            streamWriter.Write(" border-width:1px;");
                            streamWriter.Write(" width:" + (textWizard.ShapeBR.X - textWizard.ShapeTL.X - 2) + "px;");
                            streamWriter.Write(" height:" + (textWizard.ShapeBR.Y - textWizard.ShapeTL.Y - 3) + "px;");
                        }
                        else
                        {
                            streamWriter.Write(" border-style:none;");
                            streamWriter.Write(" width:" + (textWizard.ShapeBR.X - textWizard.ShapeTL.X) + "px;");
                            streamWriter.Write(" height:" + (textWizard.ShapeBR.Y - textWizard.ShapeTL.Y + 1) + "px;");
                        }
                        // Border, text and background colors all come from palette indexes in
                        // CommonProperty, looked up in ColorArray as for the screen background.
                        streamWriter.Write(" border-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yBorderCol, 0], CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yBorderCol, 1], CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yBorderCol, 2])) + ";");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yTextCol, 0], CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yTextCol, 1], CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yTextCol, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yBgCol, 0], CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yBgCol, 1], CommonConstants.ProductDataInfo.ColorArray[(int)textWizard.CommonProperty._yBgCol, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.ShortArrayToString(textWizard.CharOfFaceName) + ";");
                        // Text wizards write _fFontWidth as a size in points, while the buttons
                        // further down write the same field in pixels.
                        streamWriter.Write(" font-size:" + textWizard.FontInformation._fFontWidth + "pt;");
                        // The underline and strike-out flags only produce text-decoration when
                        // each is exactly 0 or 1. With both 0, or any other byte values, nothing
                        // is written and the browser default applies.
                        if ((textWizard.FontInformation._fUnderline == (byte)1) & (textWizard.FontInformation._fStrikeOut == (byte)0))
                            streamWriter.Write(" text-decoration:underline;");
                        else if ((textWizard.FontInformation._fUnderline == (byte)0) & (textWizard.FontInformation._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through;");
                        else if ((textWizard.FontInformation._fUnderline == (byte)1) & (textWizard.FontInformation._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through underline;");
                        if (textWizard.FontInformation._fItalic == (byte)1)
                            streamWriter.Write(" font-style:italic;");
                        // _fWeight is written as a bare CSS font-weight number.
                        streamWriter.Write(" font-weight:" + textWizard.FontInformation._fWeight + ";");
                        streamWriter.Write(" text-align:center;");
                        // overflow:hidden clips text that does not fit the fixed box instead of
                        // letting the box grow.
                        streamWriter.WriteLine(" resize:none; line-height:100%; overflow:hidden;white-space:normal;padding-top:0px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // Only the TextChar entry for the current IndexSimLang is written, so the
                        // page shows a single language.
                        streamWriter.WriteLine(CommonConstants.IntArrayToString(textWizard.TextChar[textWizard.IndexSimLang]));
                        streamWriter.WriteLine("</label>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.DATAENTRYCOIL)
                    {
                        // A coil data entry becomes a text field showing the off text, followed by
                        // two hidden inputs that carry its address and its off/on texts.
                        CoilDataEntry coilDataEntry = (CoilDataEntry)this._screenShapes[index];
                        // Raised before use, so the first control on a page has id 1.
                        ++controlIndex;
                        // Data-entry wrappers take the Visibility class when animated but never
                        // Flash, and the non-animated wrapper has no class and no data-flash.
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low =" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        // The outer div's size depends on ShapeBorder: 1 takes 2 off the width and
                        // 3 off the height, 2 takes 6 and 7, and any other value keeps the full
                        // size. For TL (10,20) and BR (110,50) that is 98x27, 94x23 or 100x30.
                        if (coilDataEntry.ShapeBorder == 1)
                            streamWriter.Write("position:absolute; left: " + coilDataEntry.ShapeTL.X + "px; top: " + coilDataEntry.ShapeTL.Y + "px; width:" + (coilDataEntry.ShapeBR.X - coilDataEntry.ShapeTL.X - 2) + "px; height:" + (coilDataEntry.ShapeBR.Y - coilDataEntry.ShapeTL.Y - 3) + "px;");
                        else if (coilDataEntry.ShapeBorder == 2)
                            streamWriter.Write("position:absolute; left: " + coilDataEntry.ShapeTL.X + "px; top: " + coilDataEntry.ShapeTL.Y + "px; width:" + (coilDataEntry.ShapeBR.X - coilDataEntry.ShapeTL.X - 6) + "px; height:" + (coilDataEntry.ShapeBR.Y - coilDataEntry.ShapeTL.Y - 7) + "px;");
                        else
                            streamWriter.Write("position:absolute; left: " + coilDataEntry.ShapeTL.X + "px; top: " + coilDataEntry.ShapeTL.Y + "px; width:" + (coilDataEntry.ShapeBR.X - coilDataEntry.ShapeTL.X) + "px; height:" + (coilDataEntry.ShapeBR.Y - coilDataEntry.ShapeTL.Y) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // The field starts with the off text, decoded from its bytes as ASCII. Its
                        // name is the control number followed by bit, for example 3bit.
                        streamWriter.Write("<input type=" + '"' + "text" + '"' + " align=" + '"' + "right" + '"' + " value=" + '"' + new ASCIIEncoding().GetString(coilDataEntry.OffText) + '"' + " id=" + '"' + controlIndex + '"' + " name=" + '"' + controlIndex + "bit" + '"');
                        // Focus, blur and key press call page-script functions by name;
                        // GenerateHTMLPages does not write these functions itself.
                        streamWriter.Write(" onFocus=" + '"' + "OnFocusCntrl(this);" + '"' + " onBlur=" + '"' + "OnChangeCntrl(this);" + '"' + " onKeyPress =" + '"' + "return CoilDataEntryValidate(this,event);" + '"');
                        // maxlength is the larger of the two text sizes. When they are equal, the
                        // on size is used, which is the same number.
                        if (coilDataEntry.SizeOfOffText > coilDataEntry.SizeOfOnText)
                            streamWriter.Write(" maxlength=" + '"' + coilDataEntry.SizeOfOffText + '"');
                        else
                            streamWriter.Write(" maxlength=" + '"' + coilDataEntry.SizeOfOnText + '"');
                        streamWriter.Write(" style=" + '"');
                        // For borders 1 and 2 the input repeats the div's size. With no border it
                        // is one pixel narrower and two shorter than its div: 99x28 for the
                        // example shape.
                        if (coilDataEntry.ShapeBorder == 1)
                        {
                            streamWriter.Write(" border-style:solid;");
                            streamWriter.Write(" border-width:1px;");
                            streamWriter.Write(" width:" + (coilDataEntry.ShapeBR.X - coilDataEntry.ShapeTL.X - 2) + "px; height:" + (coilDataEntry.ShapeBR.Y - coilDataEntry.ShapeTL.Y - 3) + "px;");
                        }
                        else if (coilDataEntry.ShapeBorder == 2)
                        {
                            streamWriter.Write(" border-style:double;");
                            streamWriter.Write(" border-width:3px;");
                            streamWriter.Write(" width:" + (coilDataEntry.ShapeBR.X - coilDataEntry.ShapeTL.X - 6) + "px; height:" + (coilDataEntry.ShapeBR.Y - coilDataEntry.ShapeTL.Y - 7) + "px;");
                        }
                        else
                        {
                            streamWriter.Write(" border-style:none;");
                            streamWriter.Write(" width:" + (coilDataEntry.ShapeBR.X - coilDataEntry.ShapeTL.X - 1) + "px; height:" + (coilDataEntry.ShapeBR.Y - coilDataEntry.ShapeTL.Y - 2) + "px;");
                        }
                        streamWriter.Write(" border-color:Black;");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)coilDataEntry.ev3ScreenObject._FGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)coilDataEntry.ev3ScreenObject._FGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)coilDataEntry.ev3ScreenObject._FGColor, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)coilDataEntry.ev3ScreenObject._BGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)coilDataEntry.ev3ScreenObject._BGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)coilDataEntry.ev3ScreenObject._BGColor, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.strFontName + ";");
                        streamWriter.Write(" font-size:" + this.GetTrueTypeFontSize(coilDataEntry.ev3ScreenObject._Thickness) + "px;");
                        streamWriter.Write(" text-align:center;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine("/>");
                        // The hidden h value has the same address:a,b,c,d layout that the register
                        // entry writes with Length or NumberOfDigits, DecimalPoint, DataType and
                        // ByteOrder. Here the four positions hold the fixed numbers 1, 0, 4 and 0.
                        string addressValue = this.GetAddressString(objShape.ShapeIndirectAddressTag) + ":1" + ',' + "0" + ',' + "4" + ',' + Convert.ToInt32(0);
                        streamWriter.WriteLine("<input type=" + '"' + "hidden" + '"' + " id=" + '"' + "h" + controlIndex + '"' + " name=" + '"' + "h" + controlIndex + '"' + " value=" + '"' + addressValue + '"' + "/>");
                        // The b value keeps both texts joined by a colon, off text first, for
                        // example OFF:ON.
                        streamWriter.WriteLine("<input type=" + '"' + "hidden" + '"' + " id=" + '"' + "b" + controlIndex + '"' + " name=" + '"' + "b" + controlIndex + '"' + " value=" + '"' + new ASCIIEncoding().GetString(coilDataEntry.OffText) + ":" + new ASCIIEncoding().GetString(coilDataEntry.OnText) + '"' + "/>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.DISPLAYDATACOIL)
                    {
                        // A coil display uses the same sizing as a coil entry, but its field is
                        // read-only with no event handlers. It has no h address input; only the b
                        // input with the off:on texts follows it.
                        CoilDisplayData coilDisplayData = (CoilDisplayData)this._screenShapes[index];
                        ++controlIndex;
                        // Unlike the entry fields, display wrappers take both Visibility and Flash
                        // when animated, and Flash alone otherwise.
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + " " + flashClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + " " + flashClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low =" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        if (coilDisplayData.ShapeBorder == 1)
                            streamWriter.Write("position:absolute; left: " + coilDisplayData.ShapeTL.X + "px; top: " + coilDisplayData.ShapeTL.Y + "px; width:" + (coilDisplayData.ShapeBR.X - coilDisplayData.ShapeTL.X - 2) + "px; height:" + (coilDisplayData.ShapeBR.Y - coilDisplayData.ShapeTL.Y - 3) + "px;");
                        else if (coilDisplayData.ShapeBorder == 2)
                            streamWriter.Write("position:absolute; left: " + coilDisplayData.ShapeTL.X + "px; top: " + coilDisplayData.ShapeTL.Y + "px; width:" + (coilDisplayData.ShapeBR.X - coilDisplayData.ShapeTL.X - 6) + "px; height:" + (coilDisplayData.ShapeBR.Y - coilDisplayData.ShapeTL.Y - 7) + "px;");
                        else
                            streamWriter.Write("position:absolute; left: " + coilDisplayData.ShapeTL.X + "px; top: " + coilDisplayData.ShapeTL.Y + "px; width:" + (coilDisplayData.ShapeBR.X - coilDisplayData.ShapeTL.X) + "px; height:" + (coilDisplayData.ShapeBR.Y - coilDisplayData.ShapeTL.Y) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // readonly keeps the user from typing into the field, which starts out
                        // showing the off text.
                        streamWriter.Write("<input type=" + '"' + "text" + '"' + " readonly align=" + '"' + "right" + '"' + " value=" + '"' + new ASCIIEncoding().GetString(coilDisplayData.OffText) + '"' + " id=" + '"' + controlIndex + '"' + " name=" + '"' + controlIndex + "bit" + '"');
                        if (coilDisplayData.SizeOfOffText > coilDisplayData.SizeOfOnText)
                            streamWriter.Write(" maxlength=" + '"' + coilDisplayData.SizeOfOffText + '"');
                        else
                            streamWriter.Write(" maxlength=" + '"' + coilDisplayData.SizeOfOnText + '"');
                        streamWriter.Write(" style=" + '"');
                        if (coilDisplayData.ShapeBorder == 1)
                        {
                            streamWriter.Write(" border-style:solid;");
                            streamWriter.Write(" border-width:1px;");
                            streamWriter.Write(" width:" + (coilDisplayData.ShapeBR.X - coilDisplayData.ShapeTL.X - 2) + "px; height:" + (coilDisplayData.ShapeBR.Y - coilDisplayData.ShapeTL.Y - 3) + "px;");
                        }
                        else if (coilDisplayData.ShapeBorder == 2)
                        {
                            streamWriter.Write(" border-style:double;");
                            streamWriter.Write(" border-width:3px;");
                            streamWriter.Write(" width:" + (coilDisplayData.ShapeBR.X - coilDisplayData.ShapeTL.X - 6) + "px; height:" + (coilDisplayData.ShapeBR.Y - coilDisplayData.ShapeTL.Y - 7) + "px;");
                        }
                        else
                        {
                            streamWriter.Write("border-style:none;");
                            streamWriter.Write(" width:" + (coilDisplayData.ShapeBR.X - coilDisplayData.ShapeTL.X - 1) + "px; height:" + (coilDisplayData.ShapeBR.Y - coilDisplayData.ShapeTL.Y - 2) + "px;");
                        }
                        streamWriter.Write(" border-color:#000000;");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)coilDisplayData.ev3ScreenObject._FGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)coilDisplayData.ev3ScreenObject._FGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)coilDisplayData.ev3ScreenObject._FGColor, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)coilDisplayData.ev3ScreenObject._BGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)coilDisplayData.ev3ScreenObject._BGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)coilDisplayData.ev3ScreenObject._BGColor, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.strFontName + ";");
                        streamWriter.Write(" font-size:" + this.GetTrueTypeFontSize(coilDisplayData.ev3ScreenObject._Thickness) + "px;");
                        streamWriter.Write(" text-align:center;");
                        streamWriter.Write('"');
                        streamWriter.Write("/>");
                        streamWriter.WriteLine("<input type=" + '"' + "hidden" + '"' + " id=" + '"' + "b" + controlIndex + '"' + " name=" + '"' + "b" + controlIndex + '"' + " value=" + '"' + new ASCIIEncoding().GetString(coilDisplayData.OffText) + ":" + new ASCIIEncoding().GetString(coilDisplayData.OnText) + '"' + "/>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.DATAENTRYREGISTER)
                    {
                        // A register data entry becomes a numeric text field plus a hidden h input
                        // holding its address and format; it has no b input.
                        RegisterDataEntry registerDataEntry = (RegisterDataEntry)this._screenShapes[index];
                        ++controlIndex;
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low =" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        if (registerDataEntry.ShapeBorder == 1)
                            streamWriter.Write("position:absolute; left: " + registerDataEntry.ShapeTL.X + "px; top: " + registerDataEntry.ShapeTL.Y + "px; width:" + (registerDataEntry.ShapeBR.X - registerDataEntry.ShapeTL.X - 2) + "px; height:" + (registerDataEntry.ShapeBR.Y - registerDataEntry.ShapeTL.Y - 3) + "px;");
                        else if (registerDataEntry.ShapeBorder == 2)
                            streamWriter.Write("position:absolute; left: " + registerDataEntry.ShapeTL.X + "px; top: " + registerDataEntry.ShapeTL.Y + "px; width:" + (registerDataEntry.ShapeBR.X - registerDataEntry.ShapeTL.X - 6) + "px; height:" + (registerDataEntry.ShapeBR.Y - registerDataEntry.ShapeTL.Y - 7) + "px;");
                        else
                            streamWriter.Write("position:absolute; left: " + registerDataEntry.ShapeTL.X + "px; top: " + registerDataEntry.ShapeTL.Y + "px; width:" + (registerDataEntry.ShapeBR.X - registerDataEntry.ShapeTL.X) + "px; height:" + (registerDataEntry.ShapeBR.Y - registerDataEntry.ShapeTL.Y) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // The field starts at 0. Its name is the data type string from
                        // GetDataTypeString, not a control name.
                        streamWriter.Write("<input type=" + '"' + "text" + '"' + " align=" + '"' + "right" + '"' + " value=" + '"' + "0" + '"' + " id=" + '"' + controlIndex + '"');
                        streamWriter.Write(" onKeyUp=" + '"' + "return isNumberInRange(this,event);" + '"');
                        streamWriter.Write(" onKeyPress=" + '"' + "return DataEntryValidate(this,event);" + '"');
                        streamWriter.Write(" name=" + '"' + this.GetDataTypeString(registerDataEntry) + '"');
                        streamWriter.Write(" onFocus=" + '"' + "OnFocusCntrl(this);" + '"');
                        streamWriter.Write(" onBlur=" + '"' + "OnChangeCntrl(this);" + '"');
                        streamWriter.Write(" onselect = " + '"' + "onTextSelected(this);" + '"');
                        // For DataType 6 the limit uses Length; for all other types it uses
                        // NumberOfDigits. Two extra characters are allowed on top, so 5 digits
                        // give maxlength 7.
                        if (registerDataEntry.DataType == 6)
                            streamWriter.Write(" maxlength=" + '"' + (registerDataEntry.Length + 2) + '"');
                        else
                            streamWriter.Write(" maxlength=" + '"' + (registerDataEntry.NumberOfDigits + 2) + '"');
                        streamWriter.Write(" style=" + '"');
                        if (registerDataEntry.ShapeBorder == 1)
                        {
                            streamWriter.Write("border-style:solid;");
                            streamWriter.Write(" border-width:1px;");
                            streamWriter.Write(" width:" + (registerDataEntry.ShapeBR.X - registerDataEntry.ShapeTL.X - 2) + "px; height:" + (registerDataEntry.ShapeBR.Y - registerDataEntry.ShapeTL.Y - 3) + "px;");
                        }
                        else if (registerDataEntry.ShapeBorder == 2)
                        {
                            streamWriter.Write("border-style:double;");
                            streamWriter.Write(" border-width:3px;");
                            streamWriter.Write(" width:" + (registerDataEntry.ShapeBR.X - registerDataEntry.ShapeTL.X - 6) + "px; height:" + (registerDataEntry.ShapeBR.Y - registerDataEntry.ShapeTL.Y - 7) + "px;");
                        }
                        else
                        {
                            streamWriter.Write("border-style:none;");
                            streamWriter.Write(" width:" + (registerDataEntry.ShapeBR.X - registerDataEntry.ShapeTL.X - 1) + "px; height:" + (registerDataEntry.ShapeBR.Y - registerDataEntry.ShapeTL.Y - 2) + "px;");
                        }
                        streamWriter.Write(" border-color:Black;");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)registerDataEntry.ev3ScreenObject._FGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)registerDataEntry.ev3ScreenObject._FGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)registerDataEntry.ev3ScreenObject._FGColor, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)registerDataEntry.ev3ScreenObject._BGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)registerDataEntry.ev3ScreenObject._BGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)registerDataEntry.ev3ScreenObject._BGColor, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.strFontName + ";");
                        streamWriter.Write(" font-size:" + this.GetTrueTypeFontSize(registerDataEntry.ev3ScreenObject._Thickness) + "px;");
                        streamWriter.Write(" text-align:center;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine("/>");
                        // The h value is the address, a colon, and then four comma-separated
                        // numbers. These are Length or NumberOfDigits (by the same DataType 6 test
                        // as maxlength), DecimalPoint, DataType and ByteOrder as an integer.
                        string addressString = this.GetAddressString(objShape.ShapeIndirectAddressTag);
                        if (registerDataEntry.DataType == 6)
                            streamWriter.WriteLine("<input type=" + '"' + "hidden" + '"' + " id=" + '"' + "h" + controlIndex + '"' + " name=" + '"' + "h" + controlIndex + '"' + " value=" + '"' + (addressString + ":" + registerDataEntry.Length + ',' + registerDataEntry.DecimalPoint + ',' + registerDataEntry.DataType + ',' + Convert.ToInt32(registerDataEntry.ByteOrder)) + '"' + "/>");
                        else
                            streamWriter.WriteLine("<input type=" + '"' + "hidden" + '"' + " id=" + '"' + "h" + controlIndex + '"' + " name=" + '"' + "h" + controlIndex + '"' + " value=" + '"' + (addressString + ":" + registerDataEntry.NumberOfDigits + ',' + registerDataEntry.DecimalPoint + ',' + registerDataEntry.DataType + ',' + Convert.ToInt32(registerDataEntry.ByteOrder)) + '"' + "/>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.DISPLAYDATAREGISTER)
                    {
                        // A register display is a read-only field starting at 0, sized like the
                        // register entry, with no event handlers and no hidden h address input.
                        RegisterDisplayData registerDisplayData = (RegisterDisplayData)this._screenShapes[index];
                        ++controlIndex;
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + " " + flashClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + " " + flashClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low =" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        if (registerDisplayData.ShapeBorder == 1)
                            streamWriter.Write("position:absolute; left: " + registerDisplayData.ShapeTL.X + "px; top: " + registerDisplayData.ShapeTL.Y + "px; width:" + (registerDisplayData.ShapeBR.X - registerDisplayData.ShapeTL.X - 2) + "px; height:" + (registerDisplayData.ShapeBR.Y - registerDisplayData.ShapeTL.Y - 3) + "px;");
                        else if (registerDisplayData.ShapeBorder == 2)
                            streamWriter.Write("position:absolute; left: " + registerDisplayData.ShapeTL.X + "px; top: " + registerDisplayData.ShapeTL.Y + "px; width:" + (registerDisplayData.ShapeBR.X - registerDisplayData.ShapeTL.X - 6) + "px; height:" + (registerDisplayData.ShapeBR.Y - registerDisplayData.ShapeTL.Y - 7) + "px;");
                        else
                            streamWriter.Write("position:absolute; left: " + registerDisplayData.ShapeTL.X + "px; top: " + registerDisplayData.ShapeTL.Y + "px; width:" + (registerDisplayData.ShapeBR.X - registerDisplayData.ShapeTL.X) + "px; height:" + (registerDisplayData.ShapeBR.Y - registerDisplayData.ShapeTL.Y) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        streamWriter.Write("<input type=" + '"' + "text" + '"' + " readonly align=" + '"' + "right" + '"' + " value=" + '"' + "0" + '"' + " id=" + '"' + controlIndex + '"');
                        if (registerDisplayData.DataType == 6)
                            streamWriter.Write(" maxlength=" + '"' + (registerDisplayData.Length + 2) + '"');
                        else
                            streamWriter.Write(" maxlength=" + '"' + (registerDisplayData.NumberOfDigits + 2) + '"');
                        streamWriter.Write(" style=" + '"');
                        if (registerDisplayData.ShapeBorder == 1)
                        {
                            streamWriter.Write("border-style:solid;");
                            streamWriter.Write("border-width:1px;");
                            streamWriter.Write(" width:" + (registerDisplayData.ShapeBR.X - registerDisplayData.ShapeTL.X - 2) + "px; height:" + (registerDisplayData.ShapeBR.Y - registerDisplayData.ShapeTL.Y - 3) + "px;");
                        }
                        else if (registerDisplayData.ShapeBorder == 2)
                        {
                            streamWriter.Write("border-style:double;");
                            streamWriter.Write(" border-width:3px;");
                            streamWriter.Write(" width:" + (registerDisplayData.ShapeBR.X - registerDisplayData.ShapeTL.X - 6) + "px; height:" + (registerDisplayData.ShapeBR.Y - registerDisplayData.ShapeTL.Y - 7) + "px;");
                        }
                        else
                        {
                            streamWriter.Write("border-style:none;");
                            streamWriter.Write(" width:" + (registerDisplayData.ShapeBR.X - registerDisplayData.ShapeTL.X - 1) + "px; height:" + (registerDisplayData.ShapeBR.Y - registerDisplayData.ShapeTL.Y - 2) + "px;");
                        }
                        streamWriter.Write(" border-color:#000000;");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)registerDisplayData.ev3ScreenObject._FGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)registerDisplayData.ev3ScreenObject._FGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)registerDisplayData.ev3ScreenObject._FGColor, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)registerDisplayData.ev3ScreenObject._BGColor, 0], CommonConstants.ProductDataInfo.ColorArray[(int)registerDisplayData.ev3ScreenObject._BGColor, 1], CommonConstants.ProductDataInfo.ColorArray[(int)registerDisplayData.ev3ScreenObject._BGColor, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.strFontName + ";");
                        streamWriter.Write(" font-size:" + this.GetTrueTypeFontSize(registerDisplayData.ev3ScreenObject._Thickness) + "px;");
                        streamWriter.Write(" text-align:center;");
                        streamWriter.Write('"');
                        streamWriter.Write("/>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.ADVANCEDPICTURE)
                    {
                        // An advanced picture becomes a positioned div holding one img. With
                        // animation, the wrapper has Visibility but not Flash, yet still carries
                        // data-flash.
                        AdvancedPicture advancedPicture = (AdvancedPicture)this._screenShapes[index];
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low=" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash=" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        streamWriter.Write("position:absolute; left: " + advancedPicture.ShapeTL.X + "px; top: " + advancedPicture.ShapeTL.Y + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // Files are named from the run-wide image counter (i0.jpg, i1.jpg, ...),
                        // so pictures from different pages of one run do not share a file name. A
                        // picture used twice is written twice.
                        string imageFileName = "i" + CommonConstants._totalImageCnt + ".jpg";
                        // The file at ImageName is loaded and re-encoded as JPEG, whatever its
                        // original format. A missing or unreadable file throws, which ends this
                        // page through the catch below.
                        new Bitmap(advancedPicture.ImageName).Save(strHtmlPath + "\\" + imageFileName, ImageFormat.Jpeg);
                        streamWriter.Write("<img id=" + '"' + "i" + imageIndex + '"' + " src=" + '"' + imageFileName + '"' + " name=" + '"' + imageFileName + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        // The img is sized to the shape's full corner difference, so the picture
                        // fills its box even when its own pixel size differs.
                        streamWriter.Write(" width:" + (advancedPicture.ShapeBR.X - advancedPicture.ShapeTL.X) + "px;");
                        streamWriter.Write(" height:" + (advancedPicture.ShapeBR.Y - advancedPicture.ShapeTL.Y) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine("/>");
                        streamWriter.WriteLine("</div>");
                        // imageIndex restarts at 2 on every page while _totalImageCnt keeps
                        // counting. So the first picture on a later page can have id i2 but a file
                        // such as i5.jpg.
                        ++imageIndex;
                        ++CommonConstants._totalImageCnt;
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.BITMAP)
                    {
                        // Produces the same markup as an advanced picture, read from a Picture
                        // shape.
                        Picture picture = (Picture)this._screenShapes[index];
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low=" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash=" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        streamWriter.Write("position:absolute; left: " + picture.ShapeTL.X + "px; top: " + picture.ShapeTL.Y + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        string imageFileName = "i" + CommonConstants._totalImageCnt + ".jpg";
                        new Bitmap(picture.ImageName).Save(strHtmlPath + "\\" + imageFileName, ImageFormat.Jpeg);
                        streamWriter.Write("<img id=" + '"' + "i" + imageIndex + '"' + " src=" + '"' + imageFileName + '"' + " name=" + '"' + imageFileName + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        streamWriter.Write(" width:" + (picture.ShapeBR.X - picture.ShapeTL.X) + "px;");
                        streamWriter.Write(" height:" + (picture.ShapeBR.Y - picture.ShapeTL.Y) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine("/>");
                        streamWriter.WriteLine("</div>");
                        ++imageIndex;
                        ++CommonConstants._totalImageCnt;
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.GOTO)
                    {
                        // A Go to button becomes an input button that names its target page and
                        // calls NavigateToPage on click.
                        BitWizard bitWizard = (BitWizard)this._screenShapes[index];
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low=" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash=" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        // Button wrappers set only position and width; the height comes from the
                        // button inside.
                        streamWriter.Write("position:absolute; left: " + bitWizard.ShapeTL.X + "px; top: " + bitWizard.ShapeTL.Y + "px; width:" + (bitWizard.ShapeBR.X - bitWizard.ShapeTL.X) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // A target screen that is not in the map for the current run gives page 0,
                        // so the button links to /h0.html.
                        int pageIndex = 0;
                        if (CommonConstants._sequencialScreenMap.ContainsKey(bitWizard.ScreenNumber))
                            pageIndex = (int)CommonConstants._sequencialScreenMap[bitWizard.ScreenNumber];
                        // The link target sits in the name attribute as a root path such as
                        // /h2.html, which is what NavigateToPage reads. The label is the
                        // OnTextChar entry for the current IndexSimLang.
                        streamWriter.Write("<input type=" + '"' + "button" + '"' + " value=" + '"' + CommonConstants.UShortArrayToString(bitWizard.OnTextChar[(int)bitWizard.IndexSimLang]) + '"' + " id=" + '"' + "g" + gotoIndex + '"' + " name='/h" + pageIndex + ".html' onClick=" + '"' + "return NavigateToPage(this);" + '"');
                        streamWriter.Write(" style=" + '"');
                        streamWriter.Write("height: " + (bitWizard.ShapeBR.Y - bitWizard.ShapeTL.Y) + "px; width: " + (bitWizard.ShapeBR.X - bitWizard.ShapeTL.X) + "px;");
                        streamWriter.Write(" border:outset; border-color:#FFFFFF;");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.ShortArrayToString(bitWizard.OnTextCharOfFaceName) + ";");
                        streamWriter.Write(" font-size:" + bitWizard.OnTextFontInfo._fFontWidth + "px;");
                        if ((bitWizard.OnTextFontInfo._fUnderline == (byte)1) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)0))
                            streamWriter.Write(" text-decoration:underline;");
                        else if ((bitWizard.OnTextFontInfo._fUnderline == (byte)0) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through;");
                        else if ((bitWizard.OnTextFontInfo._fUnderline == (byte)1) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through underline;");
                        if (bitWizard.OnTextFontInfo._fItalic == (byte)1)
                            streamWriter.Write(" font-style:italic;");
                        streamWriter.Write(" font-weight:" + bitWizard.OnTextFontInfo._fWeight + ";");
                        streamWriter.Write('"');
                        streamWriter.WriteLine("/>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                        ++gotoIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.NEXT || objShape._shapeID == DrawingObjects.PREV)
                    {
                        // Next and Previous share this branch; only the lookup of the target
                        // screen and the id counter differ.
                        int buttonIndex = 0;
                        BitWizard bitWizard = (BitWizard)this._screenShapes[index];
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low=" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash=" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        streamWriter.Write("position:absolute; left: " + bitWizard.ShapeTL.X + "px; top: " + bitWizard.ShapeTL.Y + "px; width:" + (bitWizard.ShapeBR.X - bitWizard.ShapeTL.X) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        int pageIndex = 0;
                        if (objShape._shapeID == DrawingObjects.NEXT)
                        {
                            // GetNextWebScreenNo is given the screen number stored on the button.
                            // Its answer goes through the same map as Go to and falls back to page
                            // 0 when absent.
                            ushort nextWebScreenNo = this.GetNextWebScreenNo(bitWizard.ScreenNumber);
                            if (CommonConstants._sequencialScreenMap.ContainsKey(nextWebScreenNo))
                                pageIndex = (int)CommonConstants._sequencialScreenMap[nextWebScreenNo];
                            // Post-increment: the first Next button gets np1 and nextIndex becomes
                            // 2. Previous buttons count from their own 1 in the same way.
                            buttonIndex = nextIndex++;
                        }
                        else
                        {
                            ushort previousWebScreenNo = this.GetPreviousWebScreenNo(bitWizard.ScreenNumber);
                            if (CommonConstants._sequencialScreenMap.ContainsKey(previousWebScreenNo))
                                pageIndex = (int)CommonConstants._sequencialScreenMap[previousWebScreenNo];
                            buttonIndex = prevIndex++;
                        }
                        // The /h<n>.html name and the onClick follow the Go to pattern, so
                        // NavigateToPage handles both kinds of button.
                        streamWriter.Write("<input type=" + '"' + "button" + '"' + " value=" + '"' + CommonConstants.UShortArrayToString(bitWizard.OnTextChar[(int)bitWizard.IndexSimLang]) + '"' + " id=" + '"' + "np" + buttonIndex + '"' + " name='/h" + pageIndex + ".html' onClick=" + '"' + "return NavigateToPage(this);" + '"');
                        streamWriter.Write(" style=" + '"');
                        streamWriter.Write("height: " + (bitWizard.ShapeBR.Y - bitWizard.ShapeTL.Y) + "px; width: " + (bitWizard.ShapeBR.X - bitWizard.ShapeTL.X) + "px;");
                        streamWriter.Write(" border:outset; border-color:#FFFFFF;");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.ShortArrayToString(bitWizard.OnTextCharOfFaceName) + ";");
                        streamWriter.Write(" font-size:" + bitWizard.OnTextFontInfo._fFontWidth + "px;");
                        if ((bitWizard.OnTextFontInfo._fUnderline == (byte)1) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)0))
                            streamWriter.Write(" text-decoration:underline;");
                        else if ((bitWizard.OnTextFontInfo._fUnderline == (byte)0) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through;");
                        else if ((bitWizard.OnTextFontInfo._fUnderline == (byte)1) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through underline;");
                        if (bitWizard.OnTextFontInfo._fItalic == (byte)1)
                            streamWriter.Write(" font-style:italic;");
                        streamWriter.Write(" font-weight:" + bitWizard.OnTextFontInfo._fWeight + ";");
                        streamWriter.Write('"');
                        streamWriter.WriteLine("/>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                    else if (objShape._shapeID == DrawingObjects.SET || objShape._shapeID == DrawingObjects.RESET || (objShape._shapeID == DrawingObjects.TOGGLE || objShape._shapeID == DrawingObjects.WRITEVALUETOTAG) || (objShape._shapeID == DrawingObjects.ADDVALUETOTAG || objShape._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG || (objShape._shapeID == DrawingObjects.ADDTAGS || objShape._shapeID == DrawingObjects.SUBTRACTTAGS)) || objShape._shapeID == DrawingObjects.MOMENTARY)
                    {
                        // Set, Reset, Toggle, Momentary and the write, add and subtract tag
                        // buttons all become one input button named BitButton. Its data-
                        // attributes describe the action for OnSetButton: data-name is the numeric
                        // shape ID, and data-val starts at 0.
                        BitWizard bitWizard = (BitWizard)this._screenShapes[index];
                        ++controlIndex;
                        if (objShape.ShowHideAnimation)
                        {
                            ++visibilityIndex;
                            if (ProjectTagInformation.IsTagRegOrBit(CommonConstants.SelectedProjectID, objShape.ShowHideAnimationTagID) == 0)
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-showBit=" + '"' + objShape.ShowHideOnOff + '"' + " data-flash =" + '"' + flashSpeed + '"');
                            else
                                streamWriter.Write("<div id=" + '"' + "v" + visibilityIndex + '"' + " class =" + '"' + visibilityClass + '"' + " data-anim=" + '"' + showHideAnimation + '"' + " data-tag=" + '"' + tag + '"' + " data-show=" + '"' + show + '"' + " data-low=" + '"' + fromValue + '"' + " data-high=" + '"' + toValue + '"' + " data-flash=" + '"' + flashSpeed + '"');
                        }
                        else
                            streamWriter.Write("<div id=" + '"' + "d" + divIndex + '"' + " class=" + '"' + flashClass + '"' + " data-flash =" + '"' + flashSpeed + '"');
                        streamWriter.Write(" style=");
                        streamWriter.Write('"');
                        streamWriter.Write("position:absolute; left: " + bitWizard.ShapeTL.X + "px; top: " + bitWizard.ShapeTL.Y + "px; width:" + (bitWizard.ShapeBR.X - bitWizard.ShapeTL.X) + "px;");
                        streamWriter.Write('"');
                        streamWriter.WriteLine(">");
                        // Unlike the navigation buttons, these take a control number as their id,
                        // from the counter shared with the data fields.
                        streamWriter.Write("<input type=" + '"' + "button" + '"' + " value=" + '"' + CommonConstants.UShortArrayToString(bitWizard.OnTextChar[(int)bitWizard.IndexSimLang]) + '"' + " name= " + '"' + "BitButton" + '"' + " id=" + '"' + controlIndex + '"' + " onClick=" + '"' + "OnSetButton(this);" + '"');
                        streamWriter.Write(" data-name=" + '"' + objShape._shapeID + '"');
                        streamWriter.Write(" data-val=" + '"' + "0" + '"');
                        // Only the first entry of the shape's press-task list is read, so the
                        // shape needs at least one press task. GetTaskIDIndex turns that task ID
                        // into a position in TaskManagerTasks.
                        int taskIndex = TaskManager.GetTaskIDIndex(objShape.GetPressTaskIDList()[0]);
                        // data-IA is tag A's address, built by GetAddressString from the task's
                        // indirect address bytes, as for the data fields.
                        string addressString1 = this.GetAddressString(TaskManager.TaskManagerTasks[taskIndex].TagAIndirectAddBytes);
                        streamWriter.Write(" data-IA=" + '"' + addressString1 + '"');
                        // Tag-to-tag buttons also carry tag B as data-src-IA and use up a second
                        // control number, so the next control's id skips one. If this button has
                        // id 3, the next field gets 5.
                        if (objShape._shapeID == DrawingObjects.ADDTAGS || objShape._shapeID == DrawingObjects.SUBTRACTTAGS)
                        {
                            string addressString2 = this.GetAddressString(TaskManager.TaskManagerTasks[taskIndex].TagBIndirectAddBytes);
                            streamWriter.Write(" data-src-IA=" + '"' + addressString2 + '"');
                            ++controlIndex;
                        }
                        // Only the write, add-value and subtract-value buttons carry the task's
                        // constant from GetTaskValue; all other kinds write 0.
                        if (objShape._shapeID == DrawingObjects.WRITEVALUETOTAG || objShape._shapeID == DrawingObjects.SUBTRACTVALUEFROMTAG || objShape._shapeID == DrawingObjects.ADDVALUETOTAG)
                            streamWriter.Write(" data-Number=" + '"' + this.GetTaskValue(TaskManager.TaskManagerTasks[taskIndex]) + '"');
                        else
                            streamWriter.Write(" data-Number=" + '"' + "0" + '"');
                        streamWriter.Write(" style=" + '"');
                        streamWriter.Write("height: " + (bitWizard.ShapeBR.Y - bitWizard.ShapeTL.Y) + "px; width: " + (bitWizard.ShapeBR.X - bitWizard.ShapeTL.X) + "px;");
                        streamWriter.Write(" border:outset; border-color:#FFFFFF;");
                        streamWriter.Write(" color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoTxtColIndex, 2])) + ";");
                        streamWriter.Write(" background-color:" + ColorTranslator.ToHtml(Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 0], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 1], CommonConstants.ProductDataInfo.ColorArray[(int)bitWizard.OnTextInfo._txtinfoLblTxtBgColIndex, 2])) + ";");
                        streamWriter.Write(" font-family:" + CommonConstants.ShortArrayToString(bitWizard.OnTextCharOfFaceName) + ";");
                        streamWriter.Write(" font-size:" + bitWizard.OnTextFontInfo._fFontWidth + "px;");
                        if ((bitWizard.OnTextFontInfo._fUnderline == (byte)1) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)0))
                            streamWriter.Write(" text-decoration:underline;");
                        else if ((bitWizard.OnTextFontInfo._fUnderline == (byte)0) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through;");
                        else if ((bitWizard.OnTextFontInfo._fUnderline == (byte)1) & (bitWizard.OnTextFontInfo._fStrikeOut == (byte)1))
                            streamWriter.Write(" text-decoration:line-through underline;");
                        if (bitWizard.OnTextFontInfo._fItalic == (byte)1)
                            streamWriter.Write(" font-style:italic;");
                        streamWriter.Write(" font-weight:" + bitWizard.OnTextFontInfo._fWeight + ";");
                        streamWriter.Write('"');
                        streamWriter.WriteLine("/>");
                        streamWriter.WriteLine("</div>");
                        ++divIndex;
                    }
                }
                // Closes the container div opened before the loop.
                streamWriter.WriteLine("</div>");
                streamWriter.WriteLine("</body>");
                // The scripts come after the body, so the elements exist when they run. jQuery
                // must load before the inline ready handler, which uses $.
                streamWriter.Write("<script ");
                streamWriter.Write("type=" + '"' + "text/javascript" + '"');
                streamWriter.Write(" language=" + '"' + "javascript" + '"');
                streamWriter.Write(" src=" + '"' + "http://ajax.googleapis.com/ajax/libs/jquery/1.10.2/jquery.js" + '"');
                streamWriter.Write(">");
                streamWriter.WriteLine("</script>");
                streamWriter.Write("<script ");
                streamWriter.Write("type=" + '"' + "text/javascript" + '"');
                streamWriter.Write(" language=" + '"' + "javascript" + '"');
                streamWriter.Write(" src=" + '"' + "j3.js" + '"');
                streamWriter.Write(">");
                streamWriter.WriteLine("</script>");
                streamWriter.WriteLine("<script type=" + '"' + "text/javascript" + '"' + ">");
                // Every element with the Visibility class, meaning each animated wrapper, is
                // hidden once the document is ready, whatever its tag state.
                streamWriter.WriteLine("$(document).ready(function () {$(" + '"' + ".Visibility" + '"' + ").hide();});");
                streamWriter.WriteLine("</script>");
                streamWriter.WriteLine("</html>");
            }
            catch (Exception)
            {
                // streamWriter is still null if the failure came before or during opening the
                // file, and then there is no page to delete.
                if (streamWriter != null)
                {
                    // The path is taken from the underlying FileStream while the writer is still
                    // open, and the writer is closed before the delete so the file is no longer
                    // held open.
                    string partialFileName = ((FileStream)streamWriter.BaseStream).Name;
                    streamWriter.Close();
                    streamWriter = null;
                    File.Delete(partialFileName);
                }
                // throw; passes the same exception on with its stack trace. The finally block then
                // finds streamWriter null and closes nothing.
                throw;
            }
            finally
            {
                // Close flushes the buffered writer. Without it the end of the page would be lost.
                // A page interrupted by an exception is closed and removed in the catch, and the
                // exception is passed on to the caller.
                if (streamWriter != null)
                    streamWriter.Close();
                streamWriter = null;
            }
        }
    }
}
