/*
 * Supplies the property-grid plumbing for speedometer settings. String converters turn text
 * properties into drop-down lists drawn from static lists on AnalogMeterValue, and modal
 * UITypeEditors open custom dialogs for colors, tag names and color patches. Each color editor
 * keeps a color in a static field and paints it as the property's swatch. On edit, a color editor
 * shows a ColorDialog, stores the picked palette index as the property's string value, and turns
 * that index's row of CommonConstants.ProductDataInfo.ColorArray into a Color for the swatch.
 * Because those fields are static, one pick changes the swatch of every property bound to the same
 * editor type. The tag-name and color patch editors load data into their dialog before showing it
 * and read the result only after it closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;

using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

using System.ComponentModel.Design;


using ComponentList;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public partial class SpeedoMeterProperties : ICustomTypeDescriptor
    {
        #region Editors

        #region Boolean Converter
        /// <summary>
        /// Presents a string property as a fixed drop-down whose entries come from
        /// AnalogMeterValue._listOfBoolValues; the property stays a string, so the chosen entry is
        /// stored as its text.
        /// </summary>
        public class BoolConverter : StringConverter
        {
           
            public override bool GetStandardValuesSupported(
        ITypeDescriptorContext context)
            {
                //indicates that the GetStandardValues 
                //method should be called to get the collection filled with values
                return true;
            }
            public override bool GetStandardValuesExclusive(
        ITypeDescriptorContext context)
            {
                //don't want users entering their own strings
                return true;
            }
            /// <summary>
            /// A new collection is built from the static list on every call, so the drop-down shows
            /// whatever AnalogMeterValue._listOfBoolValues holds at the moment it opens.
            /// </summary>
            public override StandardValuesCollection
                                GetStandardValues(
        ITypeDescriptorContext context)
            {

                //called to get the collection values
                return new StandardValuesCollection(
                        AnalogMeterValue._listOfBoolValues);
            }
        }

        #endregion Boolean Converter

        #region SpeedoMeter List Convertor
        /// <summary>
        /// Same drop-down pattern as BoolConverter, but its entries come from
        /// AnalogMeterValue._speedolist, and typed text outside that list is refused.
        /// </summary>
        public class SpeedoMeterListConverter : StringConverter
        {
          public override bool GetStandardValuesSupported(
        ITypeDescriptorContext context)
            {
                //indicates that the GetStandardValues 
                //method should be called to get the collection filled with values
                return true;
            }
            public override bool GetStandardValuesExclusive(
        ITypeDescriptorContext context)
            {
                //don't want users entering their own strings
                return true;
            }
            /// <summary>
            /// Read again on every call, so changes to _speedolist show up the next time the list
            /// opens.
            /// </summary>
            public override StandardValuesCollection
                                GetStandardValues(
        ITypeDescriptorContext context)
            {

                //called to get the collection values
                return new StandardValuesCollection(
                        AnalogMeterValue._speedolist);
            }
        }
        #endregion SpeedoMeter List Convertor


        #region ColorEditor

        #region SpeedoMeter Back Ground Color Editor
        public partial class AnalogBGColorEditor : System.Drawing.Design.UITypeEditor
        {
            /// <summary>
            /// Swatch color for this editor. It is static, so every property and every instance
            /// using AnalogBGColorEditor shares it, and it lasts between edits. It stays White
            /// until EditValue replaces it with a palette row.
            /// </summary>
            static Color objCurrColor = Color.White;

            /// <summary>
            /// Row count of the palette array, computed once when an editor instance is created.
            /// </summary>
            int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            /// <summary>
            /// Draws the swatch from the static objCurrColor, not from e.Value, so it shows the
            /// last color picked through this editor type rather than a color derived from each
            /// property's own stored index.
            /// </summary>
            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        // SetPixel runs once per pixel, so a 20 by 14 swatch costs 280 calls
                        // before the bitmap is drawn back over the same bounds.
                        bmp.SetPixel(x, y, objCurrColor);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }
            /// <summary>
            /// Modal makes the property grid show an ellipsis button that calls EditValue, while
            /// GetPaintValueSupported adds the swatch beside the text.
            /// </summary>
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            /// <summary>
            /// Returns the new property value as a string holding a palette index. When the host
            /// supplies no editor service, the incoming value is returned unchanged and the swatch
            /// color is left as it was.
            /// </summary>
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                // The editor service is what shows the dialog inside the property grid; a null
                // result skips the whole edit.
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    // The dialog receives the palette row count, ColorEditorColor and the screen
                    // background editor's ColorEditorColor, and it gets the editor service before
                    // it is shown.
                    ColorDialog UpdatedColorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    UpdatedColorDialog.WindowFormEdService = edSvc;
                    // ShowDialog blocks until the dialog closes, so the lines below read its final
                    // selection.
                    edSvc.ShowDialog(UpdatedColorDialog);
                    // The index is turned into a decimal string, so index 7 yields "7". The
                    // dialog's result is not read, so whatever SelectedColorIndex holds after
                    // closing becomes the property value.
                    value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index

                    // Columns 0, 1 and 2 of the chosen row become red, green and blue with full
                    // alpha, so a row of (0, 128, 255) gives an opaque blue swatch. This line
                    // throws if the index is outside the palette rows or if a component lies
                    // outside 0 to 255.
                    objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

                }
                // Either the new index string or the untouched incoming value.
                return value;
            }

        }
        #endregion SpeedoMeter Back Ground Color Editor

        #region Analog Label BG Color Editor
        /// <summary>
        /// Color editor for label background properties. It follows the same flow as
        /// AnalogBGColorEditor and also exposes its swatch color through ColorEditorColor, so other
        /// code can read or seed it.
        /// </summary>
        public class AnalogLabelBGColorEditor : System.Drawing.Design.UITypeEditor
        {
            static Color objCurrColor = Color.White;
            /// <summary>
            /// Wraps the static field used by both the swatch and the dialog. Setting it changes
            /// the swatch of every property bound to this editor, and it is the color passed to the
            /// dialog on the next edit.
            /// </summary>
            public static Color ColorEditorColor
            {
                get { return objCurrColor; }
                set { objCurrColor = value; }
            }

            /// <summary>
            /// Palette row count, computed per editor instance.
            /// </summary>
            int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            /// <summary>
            /// Fills the whole swatch with the shared static color, so every property using this
            /// editor shows the same swatch whatever index it stores.
            /// </summary>
            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        bmp.SetPixel(x, y, objCurrColor);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }

            #region Current Code

            

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            /// <summary>
            /// Shows the dialog, returns the picked index as a string, then rebuilds the static
            /// swatch color from that palette row. Without an editor service, nothing changes.
            /// </summary>
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    ColorDialog UpdatedColorDialog = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    UpdatedColorDialog.WindowFormEdService = edSvc;

                    edSvc.ShowDialog(UpdatedColorDialog);

                    
                    // The property value is only the index text. The actual Color lives in
                    // objCurrColor, which is why PaintValue reads the field and not the value.
                    value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index



                    // The palette lookup runs only after ShowDialog returns. If the index is
                    // outside the palette it throws, and objCurrColor keeps its old color.
                    objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);
                }

                return value;
            }
            #endregion Current Code
        }
        #endregion Analog Label Color Editor

        #region SpeedoMeterTag Editors

        #region SpeedoMeter Name Editor
        /// <summary>
        /// Edits a tag-name property by opening TagSelectionGUI, pre-filled with the enclosing
        /// class's current selection and registered tag lists. It returns the name left selected
        /// when the dialog closes.
        /// </summary>
        public class SpeedoMeterTagListNameEditor : UITypeEditor
        {
            /// <summary>
            /// Kept as a field rather than a local so the update handler can reach the dialog that
            /// is open and refresh its lists. It is replaced by a new dialog on every edit.
            /// </summary>
            TagSelectionGUI _tagselectionGUI;

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            /// <summary>
            /// Without an editor service the dialog is never built and the incoming value comes
            /// back unchanged.
            /// </summary>
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    _tagselectionGUI = new TagSelectionGUI();
                    _tagselectionGUI.WindowFormEdService = edSvc;

                    // The current name and both tag lists are loaded before ShowDialog so the
                    // dialog opens on the existing state. While it is open, further list changes
                    // arrive only through the update event.
                    _tagselectionGUI.SelectedTagName = SelTagName;
                    _tagselectionGUI.DefaultTagList = RegTagList;
                    _tagselectionGUI.DefaultTagNamesList = RegTagNamesList;
                    // The handler is attached to each new dialog, so when that dialog raises its
                    // update event, the tag data is reloaded and the fresh lists are pushed back
                    // into it while it is still open.
                    _tagselectionGUI._evntUpdateList += new TagSelectionGUI.UpdateList(_tagselectionGUI__evntUpdateList);

                    // Blocks until the tag dialog closes.
                    edSvc.ShowDialog(_tagselectionGUI);
                    // Whatever name the dialog holds when it closes becomes the property value; if
                    // the user changed nothing, that is the name passed in.
                    value = _tagselectionGUI.SelectedTagName;

                }

                return value;
            }

            /// <summary>
            /// The tag objects are updated first and the lists are read back from
            /// SpeedoMeterProperties afterwards, so the open dialog receives whatever those lists
            /// hold after the update.
            /// </summary>
            private void _tagselectionGUI__evntUpdateList()
            {
                ClassList.TagSelectionDelegateClass.UpdateTagInfoObjects();
                _tagselectionGUI.DefaultTagList = SpeedoMeterProperties.RegTagList;
                _tagselectionGUI.DefaultTagNamesList = SpeedoMeterProperties.RegTagNamesList;

            }

        }
        #endregion SpeedoMeter Name Editor

        #region Address Editor
        /// <summary>
        /// Address drop-down fed from AnalogMeterValue._TagAddress. Because the list is not
        /// exclusive, the grid shows an editable combo, and an address typed outside the list is
        /// kept as entered.
        /// </summary>
        public class SpeedoMeterTagListAddressConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(
        ITypeDescriptorContext context)
            {
                //indicates that the GetStandardValues 
                //method should be called to get the collection filled with values
                return true;
            }
            public override bool GetStandardValuesExclusive(
        ITypeDescriptorContext context)
            {
                //users may also enter their own strings
                return false;
            }
            /// <summary>
            /// Built from the static list on each call, so newly added addresses appear the next
            /// time the list opens.
            /// </summary>
            public override StandardValuesCollection
                                GetStandardValues(
        ITypeDescriptorContext context)
            {

                //called to get the collection values
                return new StandardValuesCollection(
                        AnalogMeterValue._TagAddress);
            }
        }
        #endregion Address Editor
        #endregion SpeedoMeterTag Editors

        #region Label Control Color Editors

        #region Speedometer Color Editors

        #region Color Editor
        /// <summary>
        /// Color editor for the speedometer's main color properties. It uses the same
        /// index-and-swatch scheme as the label editors, and it passes the palette size from its
        /// per-instance field.
        /// </summary>
        public class SpeedoMeterColorEditor : System.Drawing.Design.UITypeEditor
        {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// Palette row count captured when the editor is constructed and passed to the dialog as
        /// its first argument.
        /// </summary>
        int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                // ColorEditorColor here is this class's own static property, so the dialog
                // receives the color last stored by this editor type together with the screen
                // background editor's color.
                ColorDialog UpdatedColorDialog = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                UpdatedColorDialog.WindowFormEdService = edSvc;

                edSvc.ShowDialog(UpdatedColorDialog);

                // The index string is produced first. The swatch color is then rebuilt from the
                // same palette row, and an index outside the rows throws before objCurrColor is
                // replaced.
                value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index
                
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                            , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                            , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }

            /// <summary>
            /// Declared after EditValue, but as a static initializer it is set to White before any
            /// member of the class runs. It holds the swatch color for every property using this
            /// editor.
            /// </summary>
            static Color objCurrColor = Color.White;
            public static Color ColorEditorColor
            {
                get { return objCurrColor; }
                set { objCurrColor = value; }
            }

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            /// <summary>
            /// Paints the shared static color, so the swatch tracks the last pick made through this
            /// editor type or the last value assigned to ColorEditorColor.
            /// </summary>
            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        bmp.SetPixel(x, y, objCurrColor);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }
        }
        #endregion Color Editor

        #region Needle Color Editor
        /// <summary>
        /// Needle color editor. It keeps its own static color, so needle picks do not change the
        /// swatches of the other speedometer color editors.
        /// </summary>
        public class SpeedoMeterNeedleColorEditor : System.Drawing.Design.UITypeEditor
        {
            /// <summary>
            /// Private and static, so outside code reaches it only through ColorEditorColor.
            /// </summary>
            private static Color objCurrColor = Color.White;
            public static Color ColorEditorColor
            {
                get { return objCurrColor; }
                set { objCurrColor = value; }
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    // The dialog is seeded with the needle color and the screen background color,
                    // and ShowDialog then blocks until it closes.
                    ColorDialog UpdatedColorDialog = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    UpdatedColorDialog.WindowFormEdService = edSvc;

                    edSvc.ShowDialog(UpdatedColorDialog);

                    // The returned text is the palette index. The needle swatch color is rebuilt
                    // from that row's first three entries as red, green and blue.
                    value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index
                    
                    objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

                }

                return value;
            }

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            /// <summary>
            /// Fills the swatch with the needle editor's static color rather than the property's
            /// own value.
            /// </summary>
            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        bmp.SetPixel(x, y, objCurrColor);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }
        }
        #endregion Needle Color Editor

        #region Right Arc Needle Color Editor
        /// <summary>
        /// Editor for the needle's right-arc color. It has the same flow as the needle editor but a
        /// separate static color, so a pick here changes only the swatches of properties bound to
        /// this type.
        /// </summary>
        public class SpeedoMeterNeedleColorRightArcEditor : System.Drawing.Design.UITypeEditor
        {
            /// <summary>
            /// Starts as White and is replaced by EditValue or by assigning ColorEditorColor.
            /// </summary>
            private static Color objCurrColor = Color.White;
            public static Color ColorEditorColor
            {
                get { return objCurrColor; }
                set { objCurrColor = value; }
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    // Seeds the dialog with the right-arc color; the lines after ShowDialog run
                    // only once the dialog has closed.
                    ColorDialog UpdatedColorDialog = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    UpdatedColorDialog.WindowFormEdService = edSvc;

                    edSvc.ShowDialog(UpdatedColorDialog);

                    value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index
                    
                    // An out-of-range index or component throws here, after value already holds
                    // the new index text but before the swatch color changes.
                    objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

                }

                return value;
            }

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        bmp.SetPixel(x, y, objCurrColor);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }
        }
        #endregion Right Arc Needle Color Editor

        #region Left Arc Needle Color Editor
        /// <summary>
        /// Editor for the needle's left-arc color. It works like the right-arc editor, with its own
        /// static color kept separate from it.
        /// </summary>
        public class SpeedoMeterNeedleColorLeftArcEditor : System.Drawing.Design.UITypeEditor
        {
            /// <summary>
            /// Shared by every property using this editor; White until a pick or an assignment
            /// through ColorEditorColor.
            /// </summary>
            private static Color objCurrColor = Color.White;
            public static Color ColorEditorColor
            {
                get { return objCurrColor; }
                set { objCurrColor = value; }
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    // The left-arc color and the screen background color go to the dialog, which
                    // then runs modally.
                    ColorDialog UpdatedColorDialog = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    UpdatedColorDialog.WindowFormEdService = edSvc;

                    edSvc.ShowDialog(UpdatedColorDialog);

                    value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index
                    
                    // The swatch is rebuilt from the chosen palette row, so the next PaintValue
                    // shows the new left-arc color.
                    objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

                }

                return value;
            }

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            /// <summary>
            /// Paints the left-arc editor's static color over the full bounds it is given.
            /// </summary>
            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        bmp.SetPixel(x, y, objCurrColor);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }
        }
        #endregion Left Arc Needle Color Editor

        #region PropertyEditors
        /// <summary>
        /// Edits the speedometer's color patch list through ColorPatchBrowser. It copies
        /// AnalogMeterValue's entries into the browser, shows it, and writes the browser's list
        /// back only when the browser reports OK.
        /// </summary>
        public class SpeedoMeterPropertiesEditor : System.Drawing.Design.UITypeEditor
        {

            /// <summary>
            /// One browser instance is shared by every use of this editor in the process. Its list
            /// is cleared and its editor service replaced at the start of each edit.
            /// </summary>
            static ColorPatchBrowser objColorPatchPropList = new ColorPatchBrowser();
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            /// <summary>
            /// After a confirmed edit it returns the patch count as a string. On any other close,
            /// or without an editor service, the incoming value is returned and AnalogMeterValue's
            /// list is left untouched.
            /// </summary>
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    objColorPatchPropList.WindowFormEdService = edSvc;
                    // Clearing is needed because the browser is static; without it, entries from
                    // the previous edit would be shown ahead of the current ones.
                    objColorPatchPropList.ColorPatchPropertiesList.Clear();


                    for (int i = 0; i < MeterValue.ColorPatchPropertiesList.Count; i++)
                    {
                        SpeedoMeterProperties c = new SpeedoMeterProperties();
                        // Entries are appended in index order, so the browser lists them in the
                        // same order as AnalogMeterValue's list.
                        objColorPatchPropList.ColorPatchPropertiesList.Add(AnalogMeterValue.ColorPatchPropertiesList[i]);
                    }

                    // The browser gets the meter's data type as a byte code looked up from its
                    // name by GetDataTypeIndex; an unrecognised name falls back to WORD.
                    objColorPatchPropList.DataType = GetDataTypeIndex(AnalogMeterValue.MeterDataType1);

                    // Blocks until the browser closes; its OK flag then decides whether the edit
                    // is kept.
                    edSvc.ShowDialog(objColorPatchPropList);

                    if (objColorPatchPropList.OK == true)
                    {
                        // The meter's list is cleared and refilled in browser order, so deletions,
                        // insertions and reordering made in the browser all carry over.
                        AnalogMeterValue.ColorPatchPropertiesList.Clear();
                        for (int i = 0; i < objColorPatchPropList.ColorPatchPropertiesList.Count; i++)
                            AnalogMeterValue.ColorPatchPropertiesList.Add(objColorPatchPropList.ColorPatchPropertiesList[i]);

                        // The grid shows the patch count as the property's text, so three patches
                        // give "3".
                        value = Convert.ToString(AnalogMeterValue.ColorPatchPropertiesList.Count);
                  }
                }
            
                return value;
            }

            /// <summary>
            /// Maps a data-type name to its byte code. It compares the name with the text
            /// TagList._DataType holds at each DataType's index, testing WORD, BOOL, FLOAT, DWORD
            /// and INT in that order. The first match wins, and no match, including null, leaves
            /// the WORD default.
            /// </summary>
            private byte GetDataTypeIndex(string pDataType)
            {
                // Default result for names not found in the table.
                byte DataTypeIndex = Convert.ToByte(DataType.WORD);
                // Each test converts the enum to its numeric value, uses that to index
                // TagList._DataType, and compares the text found there with pDataType by ordinal
                // equality. For example, a pDataType equal to the entry at FLOAT's index returns
                // FLOAT's code.
                if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.WORD))))
                    DataTypeIndex = Convert.ToByte(DataType.WORD);
                else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.BOOL))))
                    DataTypeIndex = Convert.ToByte(DataType.BOOL);
                else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.FLOAT))))
                    DataTypeIndex = Convert.ToByte(DataType.FLOAT);
                else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.DWORD))))
                    DataTypeIndex = Convert.ToByte(DataType.DWORD);
                else if (pDataType == Convert.ToString(TagList._DataType.GetValue(Convert.ToByte(DataType.INT))))
                    DataTypeIndex = Convert.ToByte(DataType.INT);

                return DataTypeIndex;
            }
        }
        #endregion PropertyEditors

        #region Fill Left Arc Color Editor
        /// <summary>
        /// Fill color editor for the left arc. Its static field has a name of its own, so it stays
        /// independent of the other arc editors.
        /// </summary>
        public class SpeedoMeterFillLeftArcColorEditor : System.Drawing.Design.UITypeEditor
        {
        /// <summary>
        /// Swatch color for left-arc fill properties; shared by all of them and White until
        /// changed.
        /// </summary>
        private static Color objCurrColorFillLeftArc = Color.White;
        public static Color ColorEditorColor
        {
            get { return objCurrColorFillLeftArc; }
            set { objCurrColorFillLeftArc = value; }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                // The dialog receives the current fill color and the screen background color, then
                // runs modally.
                ColorDialog UpdatedColorDialog = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                UpdatedColorDialog.WindowFormEdService = edSvc;

                edSvc.ShowDialog(UpdatedColorDialog);

                value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index
                
                // Rebuilds the fill swatch from the chosen palette row; the stored property value
                // remains only the index text.
                objCurrColorFillLeftArc = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                            , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                            , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Indicate that we do support custom painting
            return true;
        }

        /// <summary>
        /// Draws objCurrColorFillLeftArc, so the swatch reflects the last fill pick or assignment,
        /// not each property's own index.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {

            // Determine the bounds of the painting area
            Rectangle rect = e.Bounds;

            // Create a bitmap for the rectangle
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);

            // Set the bitmap to a solid color
            for (int x = 0; x < e.Bounds.Width; x++)
            {
                for (int y = 0; y < e.Bounds.Height; y++)
                {
                    bmp.SetPixel(x, y, objCurrColorFillLeftArc);
                }
            }

            // Draw the bitmap
            e.Graphics.DrawImage(bmp, rect);
        }
        }
        #endregion Fill Left Arc Color Editor

        #region Fill Right Arc Color Editor
        /// <summary>
        /// Fill color editor for the right arc. It mirrors the left-arc fill editor with a separate
        /// static color.
        /// </summary>
        public class SpeedoMeterFillRightArcColorEditor : System.Drawing.Design.UITypeEditor
        {
        /// <summary>
        /// Swatch color shared by all right-arc fill properties; White until a pick or an
        /// assignment through ColorEditorColor.
        /// </summary>
        private static Color objCurrColorFillRightArc = Color.White;
        public static Color ColorEditorColor
        {
            get { return objCurrColorFillRightArc; }
            set { objCurrColorFillRightArc = value; }
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                // Seeds the dialog with the right-arc fill color and the screen background color
                // before showing it.
                ColorDialog UpdatedColorDialog = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                UpdatedColorDialog.WindowFormEdService = edSvc;

                edSvc.ShowDialog(UpdatedColorDialog);

                value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index
                
                // Palette row components become red, green and blue of an opaque color; an index
                // beyond the rows throws and keeps the previous swatch.
                objCurrColorFillRightArc = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                            , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                            , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

            }

            return value;
        }

        public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
        {
            // Indicate that we do support custom painting
            return true;
        }

        /// <summary>
        /// Paints the right-arc fill swatch from the static field over the grid's bounds.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {

            // Determine the bounds of the painting area
            Rectangle rect = e.Bounds;

            // Create a bitmap for the rectangle
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);

            // Set the bitmap to a solid color
            for (int x = 0; x < e.Bounds.Width; x++)
            {
                for (int y = 0; y < e.Bounds.Height; y++)
                {
                    bmp.SetPixel(x, y, objCurrColorFillRightArc);
                }
            }

            // Draw the bitmap
            e.Graphics.DrawImage(bmp, rect);
        }
        }
        #endregion Fill Right Arc Color Editor

        #region LeftArcColorEditor
        /// <summary>
        /// Color editor for the left arc itself, separate from the left-arc fill and needle
        /// editors, each of which has its own static color.
        /// </summary>
        public class SpeedoMeterLeftArcColorEditor : System.Drawing.Design.UITypeEditor
        {
            /// <summary>
            /// Holds the left-arc swatch color for every property bound to this editor.
            /// </summary>
            private static Color objCurrColorLeftArc = Color.White;
            public static Color ColorEditorColor
            {
                get { return objCurrColorLeftArc; }
                set { objCurrColorLeftArc = value; }
            }

            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }

            int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
            public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
                    // Passes the current left-arc color and the screen background color to the
                    // dialog, which then blocks until it closes.
                    ColorDialog UpdatedColorDialog = new ColorDialog(_colorDlgColorSupportedValue, ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                    UpdatedColorDialog.WindowFormEdService = edSvc;

                    edSvc.ShowDialog(UpdatedColorDialog);

                    value = UpdatedColorDialog.SelectedColorIndex.ToString();//get the color index
                    
                    // Replaces the left-arc swatch color with the picked palette row, read as red,
                    // green and blue.
                    objCurrColorLeftArc = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 0]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 1]
                                                                , CommonConstants.ProductDataInfo.ColorArray[UpdatedColorDialog.SelectedColorIndex, 2]);

                }

                return value;
            }

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            /// <summary>
            /// Paints objCurrColorLeftArc, so all left-arc properties show the same swatch.
            /// </summary>
            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        bmp.SetPixel(x, y, objCurrColorLeftArc);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }
        }
        #endregion Left Arc Color Editor

        #region Right Arc Color Editor
        public partial class SpeedoMeterRightArcColorEditor : System.Drawing.Design.UITypeEditor
        {
            /// <summary>
            /// Reads and writes objCurrColorRightArc, the color this editor paints as its swatch;
            /// setting it changes the swatch of every property bound to this editor.
            /// </summary>
            public static Color ColorEditorColor
            {
                get { return objCurrColorRightArc; }
                set { objCurrColorRightArc = value; }
            }

            public override bool GetPaintValueSupported(System.ComponentModel.ITypeDescriptorContext context)
            {
                // Indicate that we do support custom painting
                return true;
            }

            /// <summary>
            /// Fills the full swatch with objCurrColorRightArc, so assigning ColorEditorColor
            /// changes how right-arc properties are drawn.
            /// </summary>
            public override void PaintValue(PaintValueEventArgs e)
            {

                // Determine the bounds of the painting area
                Rectangle rect = e.Bounds;

                // Create a bitmap for the rectangle
                Bitmap bmp = new Bitmap(rect.Width, rect.Height);

                // Set the bitmap to a solid color
                for (int x = 0; x < e.Bounds.Width; x++)
                {
                    for (int y = 0; y < e.Bounds.Height; y++)
                    {
                        bmp.SetPixel(x, y, objCurrColorRightArc);
                    }
                }

                // Draw the bitmap
                e.Graphics.DrawImage(bmp, rect);
            }

            /// <summary>
            /// Modal edit style makes the property grid show an ellipsis button for properties
            /// using this editor.
            /// </summary>
            public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
            {
                return UITypeEditorEditStyle.Modal;
            }
        }
        #endregion Right Arc Color Editor
        #endregion Speedometer Color Editors
        #endregion Label Control Color Editors

        #endregion ColorEditor

        #endregion Editors
    }
}
