/*
 * Exposes a navigation button's appearance, animation and tag settings to a property grid and
 * supplies the modal editors that paint and pick its colors and fill patterns. Color properties
 * come in pairs: a string that holds a palette index, converted with List.GetLineColor and
 * CommonConstants.GetColorIndex, and a hidden Color value. Each accessor also copies the color
 * into a static ColorEditorColor on the matching editor class, so that editor's PaintValue draws
 * the right swatch. The tag address and tag name setters search the parallel arrays
 * NavigationList.EBTCoilTagAddress and EBTCoilTagName to keep the pair in step. The
 * ICustomTypeDescriptor members hand the grid the class's own metadata, with property lists passed
 * through HideShowProperties first.
 */
using System;
using System.Collections;
using System.Resources;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Reflection;
using System.Drawing.Design;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using ClassList;
using ComponentList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public partial class NavigationButtonProperties : System.ComponentModel.ICustomTypeDescriptor
    {
        /// <summary>
        /// These statics are shared by every instance. SelEBTagName receives each name assigned
        /// through EBTagName.
        /// </summary>
        public static string SelTagName = "";
        public static string SelEBTagName = "";
        public static ArrayList RegTagList = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();

        #region Enable bit property

        /// <summary>
        /// Grid-facing form of the top-right color. It holds a palette index as text, and
        /// _nButtonsTopRightColorValue holds the matching Color.
        /// </summary>
        [Editor(typeof(NavButtonPropTopRightColorEditor), typeof(UITypeEditor))]
        [Category("Appearance - Feedback Tag On")]
        [GlobalizedCategoryDescriptor("dsconTextTopRightColor")]
        public string TopRightColor
        {
            get
            {
                // The getter seeds the editor's static swatch color first, then rebuilds the index
                // string from the Color. That way the text follows changes made through
                // TopRightColorValue, which writes only the Color field.
                NavButtonPropTopRightColorEditor.ColorEditorColor = _nButtonsTopRightColorValue;
                _nButtonsTopRightColor = CommonConstants.GetColorIndex(_nButtonsTopRightColorValue).ToString();
                return _nButtonsTopRightColor;
            }
            set
            {
                // The setter turns the index string into a Color and pushes it to the editor. It
                // stores the string as given, and the next get replaces it with whatever index
                // GetColorIndex reports for that Color.
                _nButtonsTopRightColorValue = List.GetLineColor(value);
                NavButtonPropTopRightColorEditor.ColorEditorColor = _nButtonsTopRightColorValue;
                _nButtonsTopRightColor = value;
            }
        }

        /// <summary>
        /// This property is hidden from the grid and exposes the Color directly. Reading or writing
        /// it also updates NavButtonPropBottomLeftColorEditor.ColorEditorColor, which is static, so
        /// the swatch shows the color of whichever instance touched it last.
        /// </summary>
        [Browsable(false)]
        public Color BottomLeftColorValue
        {
            get
            {
                NavButtonPropBottomLeftColorEditor.ColorEditorColor = _nButtonsBottomLeftColorValue;
                return _nButtonsBottomLeftColorValue;
            }
            set
            {
                NavButtonPropBottomLeftColorEditor.ColorEditorColor = value;
                _nButtonsBottomLeftColorValue = value;
            }
        }

        /// <summary>
        /// Hidden Color counterpart of TopRightColor. Setting it changes only the Color field and
        /// the editor swatch, and the string field catches up on the next TopRightColor get.
        /// </summary>
        [Browsable(false)]
        public Color TopRightColorValue
        {
            get
            {
                NavButtonPropTopRightColorEditor.ColorEditorColor = _nButtonsTopRightColorValue;
                return _nButtonsTopRightColorValue;
            }
            set
            {
                NavButtonPropTopRightColorEditor.ColorEditorColor = value;
                _nButtonsTopRightColorValue = value;
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid query the whole property list again after this
        /// value changes, so HideShowProperties gets another chance to filter it.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscOnTextFrameAlignment")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter(typeof(FrameAlignment))]
        [Category("Appearance - Feedback Tag On")]
        public string FrameAlignment
        {
            get { return _nButtonsFrameAlignment; }
            set { _nButtonsFrameAlignment = value; }
        }

        /// <summary>
        /// Border color follows the same index-string and Color pairing as TopRightColor, with
        /// NavButtonPropBorderColorEditor supplying the swatch and the dialog.
        /// </summary>
        [Category("Button Properties")]
        [GlobalizedCategoryDescriptor("dscBorderColor")]
        [Editor(typeof(NavButtonPropBorderColorEditor), typeof(UITypeEditor))]
        public string BorderColor
        {
            get
            {
                NavButtonPropBorderColorEditor.ColorEditorColor = _nButtonsBorderColorValue;
                // The index text is rebuilt from _nButtonsBorderColorValue on every read, so a
                // change made through BorderColorValue shows up here.
                _nButtonsBorderColor = CommonConstants.GetColorIndex(_nButtonsBorderColorValue).ToString();
                return _nButtonsBorderColor;
            }
            set
            {
                _nButtonsBorderColorValue = List.GetLineColor(value);
                NavButtonPropBorderColorEditor.ColorEditorColor = _nButtonsBorderColorValue;
                _nButtonsBorderColor = value;
            }
        }

        /// <summary>
        /// Hidden Color form of the border color. Setting it updates the editor swatch and the
        /// Color field but leaves the index string until BorderColor is next read.
        /// </summary>
        [Browsable(false)]
        public Color BorderColorValue
        {
            get
            {
                NavButtonPropBorderColorEditor.ColorEditorColor = _nButtonsBorderColorValue;
                return _nButtonsBorderColorValue;
            }
            set
            {
                NavButtonPropBorderColorEditor.ColorEditorColor = value;
                _nButtonsBorderColorValue = value;
            }
        }

        /// <summary>
        /// The Dummy properties have getters only, so the grid shows them as read-only entries
        /// under the feedback-on category. Each one returns its backing field unchanged.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBackGroundColor
        {
            get
            {
                return _nButtonsBgColor;
            }
        }

        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTextColor
        {
            get
            {
                return _nButtonsTextColor;
            }
        }

        /// <summary>
        /// The pattern is typed object, so the grid shows whatever value _nButtonsPattern holds,
        /// converted to text.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public object DummyOnTextPattern
        {
            get
            {
                return _nButtonsPattern;
            }
        }

        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextPatternColor
        {
            get
            {
                return _nButtonsPatternColor;
            }
        }

        /// <summary>
        /// The border style is shown through its RectBorderStyle type rather than as a string.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public RectBorderStyle DummyOnTextBorderStyle
        {
            get
            {
                return _nButtonsBorder3DStyle;
            }
        }

        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTopLeftcolor
        {
            get
            {
                return _nButtonsTopLeftColor;
            }
        }

        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBottomRightcolor
        {
            get
            {
                return _nButtonsBottomRightColor;
            }
        }

        /// <summary>
        /// This mirrors the string field that the TopRightColor getter rewrites on each read, so it
        /// shows the index as of the last access to that property.
        /// </summary>
        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextTopRightcolor
        {
            get
            {
                return _nButtonsTopRightColor;
            }
        }

        [Category("Appearance - Feedback Tag On")]
        public string DummyOnTextBottomLeftcolor
        {
            get
            {
                return _nButtonsBottomLeftColor;
            }
        }

        #endregion

        #region Disable bit property declaration

        /// <summary>
        /// The feedback-off group uses the same read-only shape, reading the _nbPropOffText fields
        /// instead of the _nButtons fields.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBackGroundColor
        {
            get
            {
                return _nbPropOffTextBgColor;
            }
        }

        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTextColor
        {
            get
            {
                return _nbPropOffTextColor;
            }
        }

        /// <summary>
        /// Like the on-state pattern, this is object-typed and shown as the stored value's text.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public object DummyOffTextPattern
        {
            get
            {
                return _nbPropOffTextPattern;
            }
        }

        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextPatternColor
        {
            get
            {
                return _nbPropOffTextPatternColor;
            }
        }

        /// <summary>
        /// Read-only off-state border style, shown through its RectBorderStyle type.
        /// </summary>
        [Category("Appearance - Feedback Tag Off")]
        public RectBorderStyle DummyOffTextBorderStyle
        {
            get
            {
                return _nbPropOffTextBorder3DStyle;
            }
        }

        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTopLeftcolor
        {
            get
            {
                return _nbPropOffTextTopLeftColor;
            }
        }

        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBottomRightcolor
        {
            get
            {
                return _nbPropOffTextBottomRightColor;
            }
        }

        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextTopRightcolor
        {
            get
            {
                return _nbPropOffTextTopRightColor;
            }
        }

        [Category("Appearance - Feedback Tag Off")]
        public string DummyOffTextBottomLeftcolor
        {
            get
            {
                return _nbPropOffTextBottomLeftColor;
            }
        }

        #endregion

        #region Others
        /// <summary>
        /// This acts as a command rather than a stored value. The getter returns _ChangeColor and
        /// the setter always sets it back to an empty string, so the grid cell reads empty after
        /// every assignment.
        /// </summary>
        [Editor(typeof(SimpleNavigationColorChangeEditor), typeof(UITypeEditor))]
        [Category("Appearance")]
        [GlobalizedCategoryDescriptor("dscChange_Color")]
        [MergableProperty(false)]
        public string Change_Color
        {
            get { return _ChangeColor; }
            set
            {
                // File.Exists returns false for null, empty or missing paths, so any of these
                // leads to the message box instead of a stored path.
                if (System.IO.File.Exists(value))
                {
                    // An existing path goes to the simulated-on slot only when Simulation is
                    // exactly "On". Any other value, including a different letter case, stores it
                    // in the off slot.
                    if (Simulation == "On") { Change_Color_1 = value; }
                                       
                        else { Change_Color_Off = value; }
                    }
                else MessageBox.Show("Please click the button to edit bitmap");
                // This runs on both branches, after the path has been handed on or rejected.
                _ChangeColor = "";
            }
        }
        /// <summary>
        /// Hidden holder for the "On" path. Both this setter and Change_Color_Off write the same
        /// static SimpleNavigationColorChangeEditor.Color_C, so the editor sees whichever path was
        /// set last.
        /// </summary>
        [Browsable(false)]
        public string Change_Color_1
        {
            get { return _ChangeColor_1; }
            set
            {
                _ChangeColor_1 = value;
                SimpleNavigationColorChangeEditor.Color_C = _ChangeColor_1;
            }
        }
        /// <summary>
        /// Hidden holder for the off-state path. It shares the editor's static Color_C with
        /// Change_Color_1.
        /// </summary>
        [Browsable(false)]
        public string Change_Color_Off
        {
            get { return _ChangeColor_off; }
            set
            {
                _ChangeColor_off = value;
                SimpleNavigationColorChangeEditor.Color_C = _ChangeColor_off;
            }
        }
        /// <summary>
        /// A change to the animation choice asks the grid to requery all properties, which lets the
        /// visible set change with it.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _EnableTaskSetBitPropShowHideSelect;
            }
            set
            {
                _EnableTaskSetBitPropShowHideSelect = value;
            }
        }

        /// <summary>
        /// The value is stored as a string, but BoolConverter makes the grid offer a true and false
        /// choice and hand back its text.
        /// </summary>
        [TypeConverter(typeof(BoolConverter))]
        [Category("Animation")]
        [GlobalizedCategoryDescriptor("dscShowHide")]
        [RefreshProperties(RefreshProperties.All)]
        public string ShowHideSelect
        {
            get { return _SetBitPropShowHide; }
            set { _SetBitPropShowHide = value; }

        }
        /// <summary>
        /// Stored as a string with a BoolConverter dropdown. The full refresh lets dependent tag
        /// properties appear or disappear when it changes.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscEnableTaskBit")]
        [TypeConverter(typeof(BoolConverter))]
        [Category("Button Properties")]
        [RefreshProperties(RefreshProperties.All)]
        public string EnableTaskBit
        {
            get { return _enableBit; }
            set { _enableBit = value; }
        }

        /// <summary>
        /// The address is chosen through NavigationList's address converter. The setter finds the
        /// address's position in EBTCoilTagAddress and uses that index to pick the tag name from
        /// EBTCoilTagName, treating the two arrays as parallel.
        /// </summary>
        [MergableProperty(false)]
        [TypeConverter(typeof(NavigationButtonEnableBitTagListAddressConverter))]
        [GlobalizedCategoryDescriptor("dscTagAddress")]
        [Category("Button Properties")]
        public string EBTagAddress
        {
            get
            {
                return _setBitEbTagAddress;
            }
            set
            {
                // count holds the first matching index, or stays -1 if there is no match. val
                // counts every match. For addresses {"A","B","A"} and the value "A", count is 0
                // and val is 2.
                int count = -1;
                int val = 0;
                for (int i = 0; i < NavigationList.EBTCoilTagAddress.Length; i++)
                {
                    if (NavigationList.EBTCoilTagAddress.GetValue(i).ToString() == value)
                    {
                        count = i;
                        break;
                    }
                }
                // The address is stored even when it isn't in the list. In that case _nbTagIndex
                // becomes -1.
                _setBitEbTagAddress = value;
                _nbTagIndex = count;
                for (int i = 0; i < NavigationList.EBTCoilTagAddress.Length; i++)
                {
                    if (NavigationList.EBTCoilTagAddress.GetValue(i).ToString() == value)
                    {
                        val++;
                    }
                }
                // More than one match only raises an information box from the resource manager.
                // The first match still decides the index and the name.
                if (val > 1) { MessageBox.Show(_NavButtonResMngr.GetString("strSameTagaddressInfo"), _NavButtonResMngr.GetString("strInformation"), MessageBoxButtons.OK, MessageBoxIcon.Information); }
                // When nothing matched, the existing tag name is left unchanged.
                if (count == -1)
                {                    
                }
                else
                    _setBitEbTagName = NavigationList.EBTCoilTagName.GetValue(count).ToString();
            }

        }

        /// <summary>
        /// Reverse lookup of EBTagAddress. The name is chosen with
        /// NavigationButtonEBTagListNameEditor, and the matching address is copied from the
        /// parallel array.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscTagName")]
        [MergableProperty(false)]
        [Editor(typeof(NavigationButtonEBTagListNameEditor), typeof(UITypeEditor))]
        [Category("Button Properties")]
        public string EBTagName
        {
            get
            {
                return _setBitEbTagName;
            }
            set
            {
                // The search stops at the first equal name, so when names repeat, the earliest
                // address is used. This setter runs no duplicate check and does not touch
                // _nbTagIndex.
                int count = -1;
                for (int i = 0; i < NavigationList.EBTCoilTagName.Length; i++)
                {
                    if (NavigationList.EBTCoilTagName.GetValue(i).ToString() == value)
                    {
                        count = i;
                        break;
                    }
                }
                // An unknown name keeps the previous address but is still stored below.
                if (count == -1)
                {
                }
                else
                    _setBitEbTagAddress = NavigationList.EBTCoilTagAddress.GetValue(count).ToString();

                // The name is stored and published to the static SelEBTagName whether or not it
                // matched.
                _setBitEbTagName = value;
                SelEBTagName = _setBitEbTagName;
            }
        }

        #endregion

        #region ICustomTypeDescriptor explicit member implementation

        /// <summary>
        /// Each descriptor member passes true for noCustomTypeDesc, which makes TypeDescriptor read
        /// this class's metadata directly instead of calling back into these methods and recursing.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        // Explicit implementation
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        /// <summary>
        /// Every property descriptor is resolved against this instance, so the grid reads and
        /// writes the properties declared here.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// The standard property list, already filtered by the grid's attributes, goes through
        /// HideShowProperties before the grid sees it.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        /// <summary>
        /// The parameterless overload filters the same way, so both lookup paths show the same set.
        /// </summary>
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return HideShowProperties(TypeDescriptor.GetProperties(this, true));
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }
        #endregion
    }

    #region Latched Navigation button text color editor

    /// <summary>
    /// Modal palette editor for a text color. PaintValue fills the grid's swatch from the static
    /// objCurrColor, and EditValue opens the product ColorDialog and returns the picked palette
    /// index as a string.
    /// </summary>
    public class NavButtonPropTextColorEditor : UITypeEditor
    {
        /// <summary>
        /// The number of rows in ColorArray, which is the size of the palette.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// Static and shared by every property that uses this editor. It starts white until a
        /// property accessor or EditValue sets it.
        /// </summary>
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary> 
        /// This used to tell the Designer that you will paint the value 
        /// </summary> 
        /// <param name="context"></param> 
        /// <returns></returns> 
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary> 
        /// This is where you paint the value of the property in the small block 
        /// </summary>  
        /// <param name="e"></param> 
        public override void PaintValue(PaintValueEventArgs e)
        {
            // The bitmap is filled one SetPixel call per pixel. A 20 by 13 swatch takes 260 calls,
            // and then the bitmap is drawn into the same bounds.
            Rectangle currRectLoc = e.Bounds;
            Bitmap colorBitmap = new Bitmap(currRectLoc.Width, currRectLoc.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    colorBitmap.SetPixel(x, y, objCurrColor);
            e.Graphics.DrawImage(colorBitmap, currRectLoc);
        }


        /// <summary> 
        /// this tells the designer that I want to show a modal dialog 
        /// </summary> 
        /// <param name="context"></param> 
        /// <returns></returns> 
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary> 
        /// This is the function that does all the work.  It is passed the properties intial value. 
        /// </summary>
        /// <param name="context"></param> 
        /// <param name="provider"></param> 
        /// <param name="value"></param> 
        /// <returns></returns> 
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //calling this service will let you do all the work of showing a 
            //dialog 
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            //showDialog() will block till the user completes the dialog. 
            if (edSvc != null) // should never be null 
            {
                // The dialog receives the palette size, the current swatch color, and the color
                // currently held by ScreenBGColorEditor. ShowDialog blocks until the user closes
                // it.
                ColorDialog popup = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                popup.WindowFormEdService = edSvc;
                edSvc.ShowDialog(popup);
                // The result is the index as text, which matches the string color properties.
                // objCurrColor is rebuilt from columns 0, 1 and 2 of that palette row, so index 3
                // gives FromArgb(ColorArray[3,0], ColorArray[3,1], ColorArray[3,2]).
                value = popup.SelectedColorIndex.ToString();
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 2]);
            }
            // Without an editor service, the incoming value comes back unchanged and the swatch
            // color stays as it was.
            return value;
        }
    }
    #endregion

    #region Latched Navigation button text BGcolor editor

    /// <summary>
    /// Same editor shape for a text background color. It keeps its own static swatch color,
    /// separate from the text color editor's.
    /// </summary>
    public class NavButtonPropTextBGColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary> 
        /// This used to tell the Designer that you will paint the value 
        /// </summary> 
        /// <param name="context"></param> 
        /// <returns></returns> 
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary> 
        /// This is where you paint the value of the property in the small block 
        /// </summary>  
        /// <param name="e"></param> 
        public override void PaintValue(PaintValueEventArgs e)
        {
            // The swatch is painted pixel by pixel from this editor's own objCurrColor.
            Rectangle currRectLoc = e.Bounds;
            Bitmap colorBitmap = new Bitmap(currRectLoc.Width, currRectLoc.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    colorBitmap.SetPixel(x, y, objCurrColor);
            e.Graphics.DrawImage(colorBitmap, currRectLoc);
        }

        /// <summary> 
        /// this tells the designer that I want to show a modal dialog 
        /// </summary> 
        /// <param name="context"></param> 
        /// <returns></returns> 
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary> 
        /// This is the function that does all the work.  It is passed the properties intial value. 
        /// </summary>
        /// <param name="context"></param> 
        /// <param name="provider"></param> 
        /// <param name="value"></param> 
        /// <returns></returns> 
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //calling this service will let you do all the work of showing a 
            //dialog 
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            //showDialog() will block till the user completes the dialog. 
            if (edSvc != null) // should never be null 
            {
                // The dialog is seeded with this editor's color and the screen background color.
                // The chosen index then sets both the returned text and the swatch.
                ColorDialog popup = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                popup.WindowFormEdService = edSvc;
                edSvc.ShowDialog(popup);
                value = popup.SelectedColorIndex.ToString();
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
    #endregion

    #region Latched Navigation button text pattern color editor

    /// <summary>
    /// Same palette editor shape for the pattern color, again with an independent static swatch
    /// color.
    /// </summary>
    public class NavButtonPropPatternColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary> 
        /// This used to tell the Designer that you will paint the value 
        /// </summary> 
        /// <param name="context"></param> 
        /// <returns></returns> 
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary> 
        /// This is where you paint the value of the property in the small block 
        /// </summary>  
        /// <param name="e"></param> 
        public override void PaintValue(PaintValueEventArgs e)
        {            
            // The swatch shows the last pattern color set through ColorEditorColor or picked in
            // EditValue.
            Rectangle currRectLoc = e.Bounds;
            Bitmap colorBitmap = new Bitmap(currRectLoc.Width, currRectLoc.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    colorBitmap.SetPixel(x, y, objCurrColor);
            e.Graphics.DrawImage(colorBitmap, currRectLoc);
        }

        /// <summary> 
        /// this tells the designer that I want to show a modal dialog 
        /// </summary> 
        /// <param name="context"></param> 
        /// <returns></returns> 
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary> 
        /// This is the function that does all the work.  It is passed the properties intial value. 
        /// </summary>
        /// <param name="context"></param> 
        /// <param name="provider"></param> 
        /// <param name="value"></param> 
        /// <returns></returns> 
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //calling this service will let you do all the work of showing a 
            //dialog 
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            //showDialog() will block till the user completes the dialog. 
            if (edSvc != null) // should never be null 
            {
                // This follows the same flow as the other color editors: show the dialog, return
                // the index text, and rebuild objCurrColor from that palette row.
                ColorDialog popup = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                popup.WindowFormEdService = edSvc;
                edSvc.ShowDialog(popup);
                value = popup.SelectedColorIndex.ToString();
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 2]);
            }
            return value;
        }
    }

    #endregion

    #region Latched Navigation button pattern editor
    /// <summary>
    /// Pattern editor. The stored value is a code from 0 to 7. PaintValue maps the code to a
    /// HatchStyle number for drawing, and EditValue maps the dialog's HatchStyle number back to a
    /// code.
    /// </summary>
    public class NavButtonPropPatternEditor : UITypeEditor
    {
        /// <summary>
        /// Starts at 0, which PaintValue draws as a plain white fill. The value is static, so it is
        /// shared by every property that uses this editor.
        /// </summary>
        private static object objBrushValue = 0;

        public static object BrushValue
        {
            get
            {
                return objBrushValue;
            }
            set
            {
                objBrushValue = value;
            }
        }

        /// <summary>
        /// This used to tell the Designer that you will paint the value 
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// This is where you paint the value of the property in the small block 
        /// </summary>
        /// <param name="e"></param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            //draw line inside the property grids rectangle;            
            Rectangle currRectLoc = e.Bounds;
            // The black outline is drawn first and the fill then covers the same rectangle.
            e.Graphics.DrawRectangle(Pens.Transparent, currRectLoc);
            e.Graphics.DrawRectangle(Pens.Black, currRectLoc);
            // Convert.ToByte accepts a number or numeric text such as "3". A value that can't
            // convert to a byte throws here.
            if (System.Convert.ToByte(objBrushValue) == 0)
                e.Graphics.FillRectangle(new SolidBrush(Color.White), currRectLoc);
            else
            {
                // The forward table is 1 to 14, 2 to 16, 3 to 7, 4 to 12, 5 to 25, 6 to 24 and 7
                // to 48. Any other nonzero code leaves currHatch at 0. For example, code 4 draws
                // hatch style 12.
                int currHatch = 0;
                if (System.Convert.ToInt32(objBrushValue) == 0)
                    currHatch = 0;
                else if (System.Convert.ToInt32(objBrushValue) == 1)
                    currHatch = 14;
                else if (System.Convert.ToInt32(objBrushValue) == 2)
                    currHatch = 16;
                else if (System.Convert.ToInt32(objBrushValue) == 3)
                    currHatch = 7;
                else if (System.Convert.ToInt32(objBrushValue) == 4)
                    currHatch = 12;
                else if (System.Convert.ToInt32(objBrushValue) == 5)
                    currHatch = 25;
                else if (System.Convert.ToInt32(objBrushValue) == 6)
                    currHatch = 24;
                else if (System.Convert.ToInt32(objBrushValue) == 7)
                    currHatch = 48;

                // The hatch is drawn black on white so it matches the plain white fill used for
                // code 0.
                e.Graphics.FillRectangle(new HatchBrush((System.Drawing.Drawing2D.HatchStyle)(int)Convert.ToByte(currHatch), Color.Black, Color.White), currRectLoc);
            }
        }

        /// <summary>
        /// this tells the designer that I want to show a modal dialog 
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary>
        /// This is the function that does all the work.  It is passed the properties intial value. 
        /// </summary>
        /// <param name="context"></param>
        /// <param name="provider"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //calling this service will let you do all the work of showing a 
            //dialog 
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            //showDialog() will block till the user completes the dialog. 
            if (edSvc != null) // should never be null 
            {
                // The dialog is opened with the current stored code. Its answer, SelectedPattern,
                // is compared to HatchStyle numbers below.
                PatternDialog popup = new PatternDialog(objBrushValue);
                popup.WindowFormEdService = edSvc;
                edSvc.ShowDialog(popup);

                // The reverse table is 0 to "0", 14 to "1", 16 to "2", 7 to "3", 12 to "4", 25 to
                // "5", 24 to "6" and 48 to "7". For example, 25 becomes "5". A number outside the
                // table is returned as the dialog gave it.
                value = popup.SelectedPattern;
                // Holds the raw HatchStyle number until it is replaced by the mapped code below.
                objBrushValue = popup.SelectedPattern;
                if (System.Convert.ToInt32(value) == 0)
                    value = "0";
                if (System.Convert.ToInt32(value) == 14)
                    value = "1";
                else if (System.Convert.ToInt32(value) == 16)
                    value = "2";
                else if (System.Convert.ToInt32(value) == 7)
                    value = "3";
                else if (System.Convert.ToInt32(value) == 12)
                    value = "4";
                else if (System.Convert.ToInt32(value) == 25)
                    value = "5";
                else if (System.Convert.ToInt32(value) == 24)
                    value = "6";
                else if (System.Convert.ToInt32(value) == 48)
                    value = "7";

                // The mapped code replaces the raw number, so the next PaintValue can run it
                // through the forward table.
                objBrushValue = value;
            }
            return value;
        }

    }
    #endregion

    /// <summary>
    /// This class used to declare the Navigation button top left color editor
    /// </summary>
    #region Latched Navigation button top left color editor
    public class NavButtonPropTopLeftColorEditor : UITypeEditor
    {
        /// <summary>
        /// The number of palette rows, taken from the first dimension of ColorArray, as in the
        /// other color editors.
        /// </summary>
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);
        /// <summary>
        /// The static swatch color for the top-left color. It is shared across instances and starts
        /// white.
        /// </summary>
        private static Color objCurrColor = Color.White;

        public static Color ColorEditorColor
        {
            get { return objCurrColor; }
            set { objCurrColor = value; }
        }

        /// <summary>
        /// This used to tell the Designer that you will paint the value 
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// This is where you paint the value of the property in the small block 
        /// </summary>
        /// <param name="e"></param>
        public override void PaintValue(PaintValueEventArgs e)
        {
            // The top-left swatch is filled pixel by pixel from objCurrColor, then drawn into the
            // grid's bounds.
            Rectangle currRectLoc = e.Bounds;
            Bitmap colorBitmap = new Bitmap(currRectLoc.Width, currRectLoc.Height);

            for (int x = 0; x < e.Bounds.Width; x++)
                for (int y = 0; y < e.Bounds.Height; y++)
                    colorBitmap.SetPixel(x, y, objCurrColor);
            e.Graphics.DrawImage(colorBitmap, currRectLoc);
        }

        /// <summary> 
        /// this tells the designer that I want to show a modal dialog 
        /// </summary> 
        /// <param name="context"></param> 
        /// <returns></returns> 
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        /// <summary> 
        /// This is the function that does all the work.  It is passed the properties intial value. 
        /// </summary>
        /// <param name="context"></param> 
        /// <param name="provider"></param> 
        /// <param name="value"></param> 
        /// <returns></returns> 
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            //calling this service will let you do all the work of showing a 
            //dialog 
            IWindowsFormsEditorService edSvc = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            //showDialog() will block till the user completes the dialog. 
            if (edSvc != null) // should never be null 
            {
                // The dialog shows the palette with the current top-left color and the screen
                // background color. The chosen index updates both the returned string and the
                // swatch color.
                ColorDialog popup = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), ColorEditorColor, ScreenBGColorEditor.ColorEditorColor);
                popup.WindowFormEdService = edSvc;
                edSvc.ShowDialog(popup);
                value = popup.SelectedColorIndex.ToString();
                objCurrColor = System.Drawing.Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[popup.SelectedColorIndex, 2]);
            }
            return value;
        }
    }
    #endregion
}
