/*
 * Exposes a bit lamp's settings to a property grid, grouped into on text, off text, lamp,
 * animation, colour-change and button categories, and implements ICustomTypeDescriptor so the
 * grid's property list first passes through HideShowProperties. Most colours come in pairs: a
 * visible string holding a colour index, which is edited through a custom UITypeEditor, and a
 * hidden System.Drawing.Color. Both members of a pair read and write the same Color field and copy
 * it into the editor type's static ColorEditorColor. Image path setters keep only files that
 * exist, and the picture library pair fills in its counterpart from a resource-named folder. Tag
 * address and tag name are kept in step through BitLampList's parallel arrays, which the two
 * converters at the end also offer as drop-down lists.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Resources;
using System.Drawing;
using System.Drawing.Design;

using ClassList;
using System.Diagnostics;
using System.IO;
using ScreenInformation;
using System.Reflection;
using System.Security.Permissions;
using ComponentList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    public partial class BitLampProperties : ICustomTypeDescriptor
    {
        #region On Text Attribute(s)

        /// <summary>
        /// Property which sets/gets the On State bottom right color of the text
        /// </summary>
        [Editor(typeof(BitLampOnTextBottomRightColorEditor),
    typeof(UITypeEditor)), Category("On Text Properties"),
  GlobalizedCategoryDescriptor("dscOnTextBottomRightColor")]
        public string OnTextBottomRightColor
        {

            // The string is rebuilt from the Color field on every read by
            // CommonConstants.GetColorIndex, so the Color field is what counts; whatever string
            // the setter stored is overwritten here. Reading also copies the colour into the
            // editor's static ColorEditorColor, which is a single value per editor type shared by
            // every instance, so the last object whose property was read wins.
            get
            {
                
                BitLampOnTextBottomRightColorEditor.ColorEditorColor = _bwOnTextBottomRightColorValue;
                _bwOnTextBottomRightColor = CommonConstants.GetColorIndex(_bwOnTextBottomRightColorValue).ToString();
                return _bwOnTextBottomRightColor;
            }

            set
            {
                // List.GetLineColor turns the incoming index string into a Color. The setter keeps
                // both that Color and the raw string, and it updates the editor's shared static
                // colour.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampOnTextBottomRightColorEditor.ColorEditorColor = _objColorValue;
                _bwOnTextBottomRightColorValue = _objColorValue;
                _bwOnTextBottomRightColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the On State top left color of the text
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OnTextTopLeftColorValue
        {

            // This hidden Color view is not shown in the grid (Browsable false) and is meant for
            // code. It still refreshes the top-left editor's shared colour on every get and set,
            // so reading it has a side effect on what that editor holds.
            get
            {

                BitLampOnTextTopLeftColorEditor.ColorEditorColor = _bwOnTextTopLeftColorValue;

                return _bwOnTextTopLeftColorValue;
            }

            set
            {
                BitLampOnTextTopLeftColorEditor.ColorEditorColor = value;
                _bwOnTextTopLeftColorValue = value;

            }
        }

        /// <summary>
        /// Property which sets/gets the Bottom Right Color of the text
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OnTextBottomRightColorValue
        {

            // Reads the same _bwOnTextBottomRightColorValue field as the string property
            // OnTextBottomRightColor, so a change through either property shows up in the other.
            get
            {
                BitLampOnTextBottomRightColorEditor.ColorEditorColor = _bwOnTextBottomRightColorValue;

                return _bwOnTextBottomRightColorValue;
            }

            set
            {
                BitLampOnTextBottomRightColorEditor.ColorEditorColor = value;
                _bwOnTextBottomRightColorValue = value;

            }

        }

        /// <summary>
        /// Property which sets/gets the On State text frame width of the text
        /// </summary>
        [Category("On Text Properties"),
        GlobalizedCategoryDescriptor("dscOnTextFrameWidth")]
        public byte OnTextFrameWidth
        {

            // The stored width is whatever the setter last accepted, which is a number from 0 to
            // 16.
            get
            {
                return _bwOnTextFrameWidth;

            }
            set
            {
                // Out-of-range widths are reset to 0 rather than clamped: 16 is stored as 16, but
                // 17 becomes 0.
                if (value > 16 || value < 0)
                    value = 0;
                _bwOnTextFrameWidth = value;

            }
        }

        /// <summary>
        /// Property which sets/gets the Bottom Left Color of the text
        /// </summary>
        [Editor(typeof
       (BitLampOnTextBottomLeftColorEditor),
       typeof(UITypeEditor)), Category("On Text Properties"),
    GlobalizedCategoryDescriptor("dscOnTextBottomLeftColor")]
        public string OnTextBottomLeftColor
        {

            get
            {
                // The string is recomputed from _bwOnTextBottomLeftColorValue, which is the field
                // OnTextBottomLeftColorValue also writes, so the two stay consistent.
                BitLampOnTextBottomLeftColorEditor.ColorEditorColor = _bwOnTextBottomLeftColorValue;
                _bwOnTextBottomLeftColor = CommonConstants.GetColorIndex(_bwOnTextBottomLeftColorValue).ToString();
                return _bwOnTextBottomLeftColor;
            }

            set
            {
                // Converts the index string through List.GetLineColor and stores the Color, the
                // string and the editor's shared colour together.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampOnTextBottomLeftColorEditor.ColorEditorColor = _objColorValue;
                _bwOnTextBottomLeftColorValue = _objColorValue;
                _bwOnTextBottomLeftColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the OnTextTopRightColor
        /// </summary>
        [Editor(typeof(BitLampOnTextTopRightColorEditor),
       typeof(UITypeEditor)), Category("On Text Properties"),
    GlobalizedCategoryDescriptor("dscOnTextTopRightColor")]
        public string OnTextTopRightColor
        {
            get
            {

                // Same pattern as the other string colour getters: the index string is derived
                // from the Color field, and the top-right editor's static colour is updated as a
                // side effect.
                BitLampOnTextTopRightColorEditor.ColorEditorColor = _bwOnTextTopRightColorValue;
                _bwOnTextTopRightColor = CommonConstants.GetColorIndex(_bwOnTextTopRightColorValue).ToString();
                return _bwOnTextTopRightColor;
            }

            set
            {
                // The parsed colour goes to the hidden Color field that OnTextTopRightColorValue
                // exposes.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampOnTextTopRightColorEditor.ColorEditorColor = _objColorValue;
                _bwOnTextTopRightColorValue = _objColorValue;
                _bwOnTextTopRightColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the OnTextBottomLeftColorValue
        /// </summary>
        [Browsable(false)]
        public Color OnTextBottomLeftColorValue
        {

            // This is the Color view of the on-state bottom-left text colour. It shares its field
            // with OnTextBottomLeftColor.
            get
            {

                BitLampOnTextBottomLeftColorEditor.ColorEditorColor = _bwOnTextBottomLeftColorValue;

                return _bwOnTextBottomLeftColorValue;
            }

            set
            {
                BitLampOnTextBottomLeftColorEditor.ColorEditorColor = value;
                _bwOnTextBottomLeftColorValue = value;

            }
        }

        /// <summary>
        /// property which sets/gets the OnTextTopRightcolorValue
        /// </summary>
        [Browsable(false)]
        public Color OnTextTopRightColorValue
        {

            // This is the Color view of the on-state top-right text colour. It shares its field
            // with OnTextTopRightColor.
            get
            {

                BitLampOnTextTopRightColorEditor.ColorEditorColor = _bwOnTextTopRightColorValue;

                return _bwOnTextTopRightColorValue;
            }

            set
            {
                BitLampOnTextTopRightColorEditor.ColorEditorColor = value;
                _bwOnTextTopRightColorValue = value;

            }
        }

        /// <summary>
        /// property which sets/gets the On state text frame alignment
        /// </summary>
        [Category("On Text Properties"),
        GlobalizedCategoryDescriptor("dscOnTextFrameAlignment"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(FrameAlignment))]
        public string OnTextFrameAlignment
        {

            // The alignment is kept as plain text. The FrameAlignment converter supplies the
            // grid's choices, and RefreshProperties.All makes the grid re-query every row after a
            // change.
            get
            {
                return _bwOnTextFrameAlignment;
            }

            set
            {
                _bwOnTextFrameAlignment = value;
            }
        }

        #endregion

        #region Off Text Attribute(s)

        /// <summary>
        /// Property which sets/gets the OffTextTopLeftColor
        /// </summary>
        [Editor(typeof(BitLampOffTextTopLeftColorEditor),
       typeof(UITypeEditor)), Category("Off Text Properties"),
    GlobalizedCategoryDescriptor("dscOffTextTopLeftColor")]
        public string OffTextTopLeftColor
        {
            // The off-state colours follow the same scheme as the on-state ones, but use their own
            // fields and editor types.
            get
            {

                BitLampOffTextTopLeftColorEditor.ColorEditorColor = _bwOffTextTopLeftColorValue;
                _bwOffTextTopLeftColor = CommonConstants.GetColorIndex(_bwOffTextTopLeftColorValue).ToString();
                return _bwOffTextTopLeftColor;
            }

            set
            {
                // List.GetLineColor parses the index string, and the result is stored both as a
                // Color and in the off top-left editor's static colour.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampOffTextTopLeftColorEditor.ColorEditorColor = _objColorValue;
                _bwOffTextTopLeftColorValue = _objColorValue;
                _bwOffTextTopLeftColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextBottomRightColor
        /// </summary>
        [Editor(typeof(BitLampOffTextBottomRightColorEditor),
       typeof(UITypeEditor)), Category("Off Text Properties"),
  GlobalizedCategoryDescriptor("dscOffTextBottomRightColor")]
        public string OffTextBottomRightColor
        {

            get
            {

                // Recomputes the displayed index from _bwOffTextBottomRightColorValue on every
                // read.
                BitLampOffTextBottomRightColorEditor.ColorEditorColor = _bwOffTextBottomRightColorValue;
                _bwOffTextBottomRightColor = CommonConstants.GetColorIndex(_bwOffTextBottomRightColorValue).ToString();
                return _bwOffTextBottomRightColor;
            }

            set
            {
                // Keeps the parsed Color, the raw string and the editor's shared colour in step.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampOffTextBottomRightColorEditor.ColorEditorColor = _objColorValue;
                _bwOffTextBottomRightColorValue = _objColorValue;
                _bwOffTextBottomRightColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextTopLeftColorValue
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextTopLeftColorValue
        {

            // Hidden Color accessor over the same field that OffTextTopLeftColor reads.
            get
            {

                BitLampOffTextTopLeftColorEditor.ColorEditorColor = _bwOffTextTopLeftColorValue;

                return _bwOffTextTopLeftColorValue;
            }

            set
            {
                BitLampOffTextTopLeftColorEditor.ColorEditorColor = value;
                _bwOffTextTopLeftColorValue = value;

            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextBottomRightColorValue
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color OffTextBottomRightColorValue
        {

            // Hidden Color accessor over the same field that OffTextBottomRightColor reads.
            get
            {

                BitLampOffTextBottomRightColorEditor.ColorEditorColor = _bwOffTextBottomRightColorValue;

                return _bwOffTextBottomRightColorValue;
            }

            set
            {
                BitLampOffTextBottomRightColorEditor.ColorEditorColor = value;
                _bwOffTextBottomRightColorValue = value;

            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextFrameWidth
        /// </summary>
        [Category("Off Text Properties"),
        GlobalizedCategoryDescriptor("dscOffTextFrameWidth")]
        public byte OffTextFrameWidth
        {

            // Returns the off-state frame width, which the setter keeps between 0 and 16.
            get
            {
                return _bwOffTextFrameWidth;

            }
            set
            {
                // As with the on-state width, any value above 16 is replaced by 0 rather than by
                // 16.
                if (value > 16 || value < 0)
                    value = 0;
                _bwOffTextFrameWidth = value;

            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextBottomLeftColor
        /// </summary>
        [Editor(typeof
       (BitLampOffTextBottomLeftColorEditor),
       typeof(UITypeEditor)), Category("Off Text Properties"),
    GlobalizedCategoryDescriptor("dscOffTextBottomLeftColor")]
        public string OffTextBottomLeftColor
        {
            get
            {

                // The index string shown in the grid is derived from
                // _bwOffTextBottomLeftColorValue.
                BitLampOffTextBottomLeftColorEditor.ColorEditorColor = _bwOffTextBottomLeftColorValue;
                _bwOffTextBottomLeftColor = CommonConstants.GetColorIndex(_bwOffTextBottomLeftColorValue).ToString();
                return _bwOffTextBottomLeftColor;
            }

            set
            {
                // Parses the index string and updates the Color field and the editor's shared
                // colour.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampOffTextBottomLeftColorEditor.ColorEditorColor = _objColorValue;
                _bwOffTextBottomLeftColorValue = _objColorValue;
                _bwOffTextBottomLeftColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextTopRightColor
        /// </summary>
        [Editor(typeof(BitLampOffTextTopRightColorEditor),
       typeof(UITypeEditor)), Category("Off Text Properties"),
    GlobalizedCategoryDescriptor("dscoffTextTopRightColor")]
        public string OffTextTopRightColor
        {
            get
            {

                // Recomputes the off top-right index string from its Color field and refreshes the
                // editor's static colour.
                BitLampOffTextTopRightColorEditor.ColorEditorColor = _bwOffTextTopRightColorValue;
                _bwOffTextTopRightColor = CommonConstants.GetColorIndex(_bwOffTextTopRightColorValue).ToString();
                return _bwOffTextTopRightColor;
            }

            set
            {
                // Stores the parsed colour where OffTextTopRightColorValue will read it.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampOffTextTopRightColorEditor.ColorEditorColor = _objColorValue;
                _bwOffTextTopRightColorValue = _objColorValue;
                _bwOffTextTopRightColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextBottomLeftColorValue
        /// </summary>
        [Browsable(false)]
        public Color OffTextBottomLeftColorValue
        {

            // Color view of the off-state bottom-left colour, sharing its field with
            // OffTextBottomLeftColor.
            get
            {

                BitLampOffTextBottomLeftColorEditor.ColorEditorColor = _bwOffTextBottomLeftColorValue;

                return _bwOffTextBottomLeftColorValue;
            }

            set
            {
                BitLampOffTextBottomLeftColorEditor.ColorEditorColor = value;
                _bwOffTextBottomLeftColorValue = value;

            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextTopRightColorValue
        /// </summary>
        [Browsable(false)]
        public Color OffTextTopRightColorValue
        {

            // Color view of the off-state top-right colour, sharing its field with
            // OffTextTopRightColor.
            get
            {

                BitLampOffTextTopRightColorEditor.ColorEditorColor = _bwOffTextTopRightColorValue;

                return _bwOffTextTopRightColorValue;
            }

            set
            {
                BitLampOffTextTopRightColorEditor.ColorEditorColor = value;
                _bwOffTextTopRightColorValue = value;

            }
        }

        /// <summary>
        /// Property which sets/gets the OffTextFrameAlignment
        /// </summary>
        [Category("Off Text Properties"),
        GlobalizedCategoryDescriptor("dscOffTextFrameAlignment"),
        RefreshProperties(RefreshProperties.All),
        TypeConverter(typeof(FrameAlignment))]
        public string OffTextFrameAlignment
        {
            // The value is stored verbatim; its choices come from the FrameAlignment converter.
            get
            {
                return _bwOffTextFrameAlignment;
            }
            set
            {
                _bwOffTextFrameAlignment = value;
            }
        }

        #endregion

        #region Lamp Properties

        /// <summary>
        /// The lamp border colour uses the same pairing as the text colours: this string index is
        /// shown with BitLampBorderColorEditor, and BorderColorValue holds the Color.
        /// </summary>
        [Editor(typeof(BitLampBorderColorEditor),
     typeof(UITypeEditor)), Category("Lamp Properties"),
    GlobalizedCategoryDescriptor("dscBorderColor")]
        public string BorderColor
        {
            get
            {

                // Copies the current border colour into the editor's shared static before the
                // index is recomputed from it.
                BitLampBorderColorEditor.ColorEditorColor = _bwBorderColorValue;
                _bwBorderColor = CommonConstants.GetColorIndex(_bwBorderColorValue).ToString();
                return _bwBorderColor;
            }

            set
            {
                // The string index is converted to a Color, which is then stored for
                // BorderColorValue and the editor.
                System.Drawing.Color _objColorValue = List.GetLineColor(value);
                BitLampBorderColorEditor.ColorEditorColor = _objColorValue;
                _bwBorderColorValue = _objColorValue;
                _bwBorderColor = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the BorderColorValue to the selected object
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color BorderColorValue
        {
            // Hidden Color accessor that shares _bwBorderColorValue with BorderColor.
            get
            {

                BitLampBorderColorEditor.ColorEditorColor = _bwBorderColorValue;

                return _bwBorderColorValue;
            }

            set
            {
                BitLampBorderColorEditor.ColorEditorColor = value;
                _bwBorderColorValue = value;
            }
        }

        /// <summary>
        /// Property which sets/gets the Switch On style filename
        /// </summary>
        [Editor(typeof(PictureBrowserEditor),
      typeof(UITypeEditor)), Category("Lamp Properties"),
   GlobalizedCategoryDescriptor("dscFileName")]
        public string FileName
        {
            get
            {
                // When the lamp style field equals "User defined Images", reading the path sets
                // the static PictureList.IsPictureBrowser flag to true before returning; nothing
                // in this getter sets it back to false.
                if (_blPropLampStyle == "User defined Images")
                {
                    PictureList.IsPictureBrowser = true;
                }
                return _blFileName;

            }
            set
            {
                // Only a path that exists on disk replaces the stored one. A missing, empty or
                // null path (File.Exists returns false for these) shows the localized
                // "ImageFileNotPresent" message and keeps the previous file name.
                if (System.IO.File.Exists(value))
                {
                    _blFileName = value;
                }
                else
                    MessageBox.Show(_blResMngr.GetString("ImageFileNotPresent"));
            }
        }

        /// <summary>
        /// Property which sets/gets the Switch Off style filename
        /// </summary>
        [Category("Lamp Properties"),
        GlobalizedCategoryDescriptor("dscFileNameOff"),
        Editor(typeof(PictureBrowserEditor),
       typeof(UITypeEditor))]
        public string FileNameOff
        {

            get
            {
                // Has the same side effect on PictureList.IsPictureBrowser as the FileName getter.
                if (_blPropLampStyle == "User defined Images")
                {
                    PictureList.IsPictureBrowser = true;
                }
                return _blOffFileName;
            }
            set
            {
                // The off image accepts only existing files, just as FileName does, and otherwise
                // keeps the old value after showing a message.
                if (System.IO.File.Exists(value))
                {
                    _blOffFileName = value;
                }
                else
                    MessageBox.Show(_blResMngr.GetString("ImageFileNotPresent"));
            }
        }

        /// <summary>
        /// Property which sets/gets the  filename in case of 'Switch On from Picture Library' switch style
        /// </summary>
        [Editor(typeof(FromPictureLibraryEditor),
   typeof(UITypeEditor)), Category("Lamp Properties"),
 GlobalizedCategoryDescriptor("dscFromPictureLibrary")]
        public string FromPictureLibraryON
        {

            get
            {
                return _blOnFromPictureLibraryFilename;
            }

            set
            {
                // Nothing changes unless the chosen file exists. After that, the off image is
                // derived only when it is still the placeholder "NoImage.bmp".
                if (System.IO.File.Exists(value))
                {

                    _blOnFromPictureLibraryFilename = value;
                    if (_blOnFromPictureLibraryFilename != "" && _blOffFromPictureLibraryFilename == "NoImage.bmp")
                    {
                        // The search folder depends on the product. For colour-reverse products,
                        // and for products that support two colours, it uses the resource path
                        // "strFilePathMonoOffButton"; for any other product it uses
                        // "strFilePathOffButton".
                        if (!CommonConstants.ProductDataInfo.IsColorReverse)
                        {
                            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                            {
                                // The file name is taken after the last backslash. For example,
                                // "C:\lib\lamp1.bmp" gives "lamp1.bmp", and a value with no
                                // backslash is used whole.
                                string[] FN = _blOnFromPictureLibraryFilename.Split('\\');

                                string strImageFileName = FN[FN.Length - 1].ToString();
                                // The candidate path is the process's current working directory,
                                // the resource folder string and the file name joined with no
                                // separator added. Separators must therefore come from the
                                // resource string, and the result follows the working directory
                                // rather than the executable's folder.
                                string appPath = System.IO.Directory.GetCurrentDirectory();

                                // The off image is replaced only if the matching file exists.
                                // Otherwise it stays "NoImage.bmp".
                                if (System.IO.File.Exists(appPath + _blResMngr.GetString("strFilePathMonoOffButton") + strImageFileName))
                                {
                                    _blOffFromPictureLibraryFilename = appPath + _blResMngr.GetString("strFilePathMonoOffButton") + strImageFileName;
                                }
                            }
                            else
                            {
                                // This branch runs for products that neither reverse colours nor
                                // support two colours, and it looks in the "strFilePathOffButton"
                                // folder.
                                string[] FN = _blOnFromPictureLibraryFilename.Split('\\');
                                string strImageFileName = FN[FN.Length - 1].ToString();
                                string appPath = System.IO.Directory.GetCurrentDirectory();
                                if (System.IO.File.Exists(appPath + _blResMngr.GetString("strFilePathOffButton") + strImageFileName))
                                {
                                    _blOffFromPictureLibraryFilename = appPath + _blResMngr.GetString("strFilePathOffButton") + strImageFileName;
                                }
                            }
                        }
                        else
                        {
                            // Colour-reverse products always look in the mono off folder, whatever
                            // IsProductSupports2Color would report.
                            string[] FN = _blOnFromPictureLibraryFilename.Split('\\');

                            string strImageFileName = FN[FN.Length - 1].ToString();
                            string appPath = System.IO.Directory.GetCurrentDirectory();
                            if (System.IO.File.Exists(appPath + _blResMngr.GetString("strFilePathMonoOffButton") + strImageFileName))
                            {
                                _blOffFromPictureLibraryFilename = appPath + _blResMngr.GetString("strFilePathMonoOffButton") + strImageFileName;
                            }
                        }
                    }
                }
                else
                {
                    // The stored on image is left unchanged when the chosen file is missing.
                    MessageBox.Show(_blResMngr.GetString("ImageFileNotPresent"));
                }
            }
        }

        /// <summary>
        /// Property which sets/gets the  filename in case
        /// of 'Switch On from Picture Library' switch style.
        /// If the Image File is not found then show a messagebox
        /// and do not let the value be set.
        /// </summary>
        [Editor(typeof(FromPictureLibraryEditor),
    typeof(UITypeEditor)), Category("Lamp Properties"),
   GlobalizedCategoryDescriptor("dscFromPictureLibraryOFF")]
        public string FromPictureLibraryOFF
        {

            get
            {
                return _blOffFromPictureLibraryFilename;
            }

            set
            {
                // This mirrors FromPictureLibraryON. A valid off image is stored, and if the on
                // image is still "NoImage.bmp" a same-named file is looked for in an on-button
                // folder.
                if (System.IO.File.Exists(value))
                {
                    _blOffFromPictureLibraryFilename = value;

                    if (_blOffFromPictureLibraryFilename != "" && _blOnFromPictureLibraryFilename == "NoImage.bmp")
                    {
                        // Colour-reverse and two-colour products use the resource path
                        // "strFilePathMonoOnButton", and other products use "strFilePathOnButton".
                        if (!CommonConstants.ProductDataInfo.IsColorReverse)
                        {
                            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
                            {
                                // Keeps only the last backslash-separated segment. For example,
                                // "D:\img\lampOff.bmp" gives "lampOff.bmp", which is then looked
                                // up in the on folder.
                                string[] FN = _blOffFromPictureLibraryFilename.Split('\\');

                                string strImageFileName = FN[FN.Length - 1].ToString();
                                string appPath = System.IO.Directory.GetCurrentDirectory();
                                // The on image is set only when the candidate file exists under
                                // the working directory plus the resource folder.
                                if (System.IO.File.Exists(appPath + _blResMngr.GetString("strFilePathMonoOnButton") + strImageFileName))
                                {
                                    _blOnFromPictureLibraryFilename = appPath + _blResMngr.GetString("strFilePathMonoOnButton") + strImageFileName;
                                }
                            }
                            else
                            {

                                string[] FN = _blOffFromPictureLibraryFilename.Split('\\');

                                string strImageFileName = FN[FN.Length - 1].ToString();
                                string appPath = System.IO.Directory.GetCurrentDirectory();
                                if (System.IO.File.Exists(appPath + _blResMngr.GetString("strFilePathOnButton") + strImageFileName))
                                {
                                    _blOnFromPictureLibraryFilename = appPath + _blResMngr.GetString("strFilePathOnButton") + strImageFileName;
                                }
                            }
                        }
                        else
                        {
                            // For colour-reverse products this is the same lookup as the
                            // two-colour branch, in the mono on folder.
                            string[] FN = _blOffFromPictureLibraryFilename.Split('\\');

                            string strImageFileName = FN[FN.Length - 1].ToString();
                            string appPath = System.IO.Directory.GetCurrentDirectory();
                            if (System.IO.File.Exists(appPath + _blResMngr.GetString("strFilePathMonoOnButton") + strImageFileName))
                            {
                                _blOnFromPictureLibraryFilename = appPath + _blResMngr.GetString("strFilePathMonoOnButton") + strImageFileName;
                            }
                        }
                    }
                }
                else
                    MessageBox.Show(_blResMngr.GetString("ImageFileNotPresent"));
            }
        }

        #endregion

        #region Animation

        /// <summary>
        /// Holds the ShowHideAnimation value unchanged. RefreshProperties.All makes the grid
        /// re-read every row after this changes.
        /// </summary>
        [Category("Animation"),
        GlobalizedCategoryDescriptor("dscShowHide"),
        RefreshProperties(RefreshProperties.All)]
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
        /// Keeps the show/hide selection as a string. BoolConverter offers True and False in the
        /// grid, and this property uses the same description key as ShowHide.
        /// </summary>
        [Category("Animation"),
       GlobalizedCategoryDescriptor("dscShowHide"),
        RefreshProperties(RefreshProperties.All),
         TypeConverter(typeof(BoolConverter))]
        public string ShowHideSelect
        {

            get
            {
                return _SetBitPropShowHide;
            }
            set
            {
                _SetBitPropShowHide = value;
            }
        }

        #endregion

        #region ChangeColor

        [Category("Appearance"),
        GlobalizedCategoryDescriptor("dscChange_Color"),
        MergableProperty(false),
        Editor(typeof(SimpleBitLampColorChangeEditor),
    typeof(UITypeEditor))]
        public string Change_Color
        {
            // Always returns whatever the setter last left behind, which is the empty string, so
            // the grid row appears blank after each edit.
            get
            {
                return _ChangeColor;
            }
            set
            {
                // An existing bitmap path goes to the on slot when Simulation is exactly "On", and
                // to the off slot otherwise. A path that does not exist shows a fixed English
                // prompt and stores nothing.
                if (File.Exists(value))
                {
                    if (Simulation == "On")
                    {
                        Change_Color_1 = value;
                    }
                    else
                    {
                        Change_Color_Off = value;
                    }
                }
                    
                else
                    MessageBox.Show("Please click the button to edit bitmap");
                // Cleared in every case, so the real paths live only in Change_Color_1 and
                // Change_Color_Off.
                _ChangeColor = "";
            }
        }

        
        [Browsable(false)]
        public string Change_Color_1
        {
            // This hidden property holds the on-state bitmap path that Change_Color routes here.
            get
            {
                return _ChangeColor_1;
            }

            set
            {
                  
                // Besides storing the path, the setter copies it into the static
                // SimpleBitLampColorChangeEditor.Color_C. That static holds whichever on or off
                // path was set last, for any instance.
                _ChangeColor_1 = value;
                SimpleBitLampColorChangeEditor.Color_C = _ChangeColor_1;
            }
        }

        [Browsable(false)]
        public string Change_Color_Off
        {
            // This hidden property holds the off-state bitmap path that Change_Color routes here
            // when Simulation is not "On".
            get
            {

                return _ChangeColor_off;
            }
            set
            {
                // Also overwrites the shared Color_C, so the on and off setters replace each
                // other's value in the editor.
                _ChangeColor_off = value;
                SimpleBitLampColorChangeEditor.Color_C = _ChangeColor_off;

            }
        }

        #endregion

        #region BitLamp Events

        #region Boolean property: Enable Bit

        /// <summary>
        /// The enable flag is kept as text chosen through BoolConverter. RefreshProperties.All
        /// makes dependent rows re-evaluate after a change.
        /// </summary>
        [Category("Button Properties"),
       GlobalizedCategoryDescriptor("dscEnableTaskBit"),
      RefreshProperties(RefreshProperties.All),
       TypeConverter(typeof(BoolConverter))]
        public string EnableTaskBit
        {
            get
            {

                return _enableBit;
            }
            set
            {
                _enableBit = value;
            }
        }

        #endregion

        #region Candidate Tag List Selected by User in 'Tags Registered On Screen' dialogbox

        [Category("Button Properties"),
        GlobalizedCategoryDescriptor("dscTagAddress"),
        MergableProperty(false),
        TypeConverter(typeof(BitLampButtonEnableBitTagListAddressConverter))]
        public string EBTagAddress
        {
            // Returns the stored address, which may be one the user typed that is not in
            // BitLampList.EBTCoilTagAddress.
            get
            {

                return _setBitEbTagAddress;
            }
            set
            {

                // Finds the first index whose address text equals the value, or -1 if none does.
                // The address is stored either way, and that index is recorded in _BLTagIndex.
                int _iTagIndex = -1;
                int iSelect = 0;
                for (int i = 0; i < BitLampList.EBTCoilTagAddress.Length; i++)
                {
                    if (BitLampList.EBTCoilTagAddress.GetValue(i).ToString() == value)
                    {
                        _iTagIndex = i;
                        break;
                    }
                }

                _setBitEbTagAddress = value;

                _BLTagIndex = _iTagIndex;

                // A second pass counts every match, so a duplicated address triggers the localized
                // information message. For example, with addresses {"M0","M1","M0"} and the value
                // "M0", the index is 0, the count is 2, and the message appears.
                for (int i = 0; i < BitLampList.EBTCoilTagAddress.Length; i++)
                {
                    if (BitLampList.EBTCoilTagAddress.GetValue(i).ToString() == value)
                    {
                        iSelect++;
                    }
                }

                if (iSelect > 1)
                {
                    MessageBox.Show(_blResMngr.GetString("strSameTagaddressInfo"), _blResMngr.GetString("strInformation"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // On a match, the tag name is taken from EBTCoilTagName at the same index, so that
                // array must be at least as long as the address array. When nothing matches, the
                // previous name is kept.
                if (_iTagIndex == -1) 
                {

                }
                else
                {
                    _setBitEbTagName = BitLampList.EBTCoilTagName.GetValue(_iTagIndex).ToString();
                }

            }
        }

        public static string SelTagName = "";
        public static ArrayList RegTagListBit = new ArrayList();
        public static ArrayList RegTagNamesList = new ArrayList();
        /// <summary>
        /// The tag name is offered through BitLampButtonEnableBitTagListNameConverter, which lists
        /// BitLampList.EBTCoilTagName.
        /// </summary>
        [Category("Button Properties"),
        GlobalizedCategoryDescriptor("dscTagName"),
        MergableProperty(false),
        TypeConverter(typeof(BitLampButtonEnableBitTagListNameConverter))]
        public string EBTagName
        {
            get
            {

                return _setBitEbTagName;
            }
            set
            {

                // Looks up the first matching name. A match copies the address at the same index
                // from EBTCoilTagAddress. The name itself is stored whether or not it matched, and
                // only the address and name fields change here.
                int _iTagIndex = -1;

                for (int i = 0; i < BitLampList.EBTCoilTagName.Length; i++)
                {
                    if (BitLampList.EBTCoilTagName.GetValue(i).ToString() == value)
                    {
                        _iTagIndex = i;
                        break;
                    }
                }

                if (_iTagIndex == -1)
                {

                }
                else
                {
                    _setBitEbTagAddress = BitLampList.EBTCoilTagAddress.GetValue(_iTagIndex).ToString();

                }
                _setBitEbTagName = value;
            }
        }
        #endregion
        #endregion

        #region Implementation of ICustomTypeDescriptor interface

        /// <summary>
        /// Each TypeDescriptor call passes true for noCustomTypeDesc, so the standard reflected
        /// data is returned and the call does not come back into this ICustomTypeDescriptor.
        /// </summary>
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }
        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }
        /// <summary>
        /// This is the explicit interface form of the parameterless GetEvents. It returns the
        /// reflected events without any attribute filter.
        /// </summary>
        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }
        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }
        /// <summary>
        /// Returning this makes the grid read and write every property directly on this object.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);

        }
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The reflected descriptors pass through HideShowProperties, and its result is what
            // the grid shows.
            return HideShowProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }
        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            // The parameterless overload goes through the same HideShowProperties filter, so both
            // ways of asking for properties see the same set.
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

    /// <summary>
    /// A colour editor for the property grid: it paints a swatch of one shared static colour, opens
    /// a colour dialog, and returns the chosen palette index as a string.
    /// </summary>
    public class BitLampPropOnTextColorEditor : UITypeEditor
    {
        private int _colorDlgColorSupportedValue = CommonConstants.ProductDataInfo.ColorArray.GetLength(0);

        /// <summary>
        /// A single static colour for all instances of this editor, starting as white. PaintValue
        /// draws it and EditValue replaces it.
        /// </summary>
        private static System.Drawing.Color objCurrColor = System.Drawing.Color.White;

        public static Color ColorEditorColor
        {
            set
            {
                objCurrColor = value;

            }
            get
            {
                return objCurrColor;

            }
        }

        /// <summary>
        /// Returning true tells the grid to call PaintValue, so a colour swatch appears beside the
        /// value.
        /// </summary>
        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Fills a bitmap of the cell's size pixel by pixel with the shared colour and draws it
        /// into the cell. It ignores e.Value, so the swatch shows the last colour stored in
        /// ColorEditorColor. For example, a 20 by 14 cell takes 280 SetPixel calls.
        /// </summary>
        public override void PaintValue(PaintValueEventArgs e)
        {
            Rectangle r = e.Bounds;
            Bitmap bmp = new Bitmap(r.Width, r.Height);
            for (int x = 0; x < e.Bounds.Width; x++)
            {
                for (int y = 0; y < e.Bounds.Height; y++)
                    bmp.SetPixel(x, y, objCurrColor);
            }
            e.Graphics.DrawImage(bmp, r);
        }

        /// <summary>
        /// Modal makes the grid show an ellipsis button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {

            return UITypeEditorEditStyle.Modal;

        }

        public override object EditValue(ITypeDescriptorContext context,
           IServiceProvider provider, object value)
        {

            // Without a Windows Forms editor service no dialog is shown, and the incoming value is
            // returned unchanged.
            IWindowsFormsEditorService edSvc =
                provider.GetService(typeof
                        (IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (edSvc != null)
            {
                // The dialog receives the number of palette rows, the current shared colour and
                // ScreenBGColorEditor's shared colour.
                ColorDialog newColorPicker = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0),ColorEditorColor,ScreenBGColorEditor.ColorEditorColor);

                newColorPicker.WindowFormEdService = edSvc;
                edSvc.ShowDialog(newColorPicker);
                // The result is the selected palette index as text. For example, row 3 is returned
                // as "3", which the string colour properties later parse with List.GetLineColor.
                value = newColorPicker.SelectedColorIndex.ToString();

                // The shared swatch colour is rebuilt from the selected ColorArray row, with
                // columns 0, 1 and 2 used as red, green and blue. A row of {255, 0, 0} therefore
                // paints red.
                objCurrColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[newColorPicker.SelectedColorIndex, 0],
                                                  CommonConstants.ProductDataInfo.ColorArray[newColorPicker.SelectedColorIndex, 1],
                                                  CommonConstants.ProductDataInfo.ColorArray[newColorPicker.SelectedColorIndex, 2]);
            }
            return value;

        }
    }

    #region Candidate Tag List Selected by User in 'Tags Registered On Screen' dialogbox

    /// <summary>
    /// Supplies the grid's drop-down for EBTagAddress from BitLampList.EBTCoilTagAddress. Because
    /// the list is not exclusive, the user may also type an address that is not in it, which the
    /// EBTagAddress setter records with index -1.
    /// </summary>
    public class BitLampButtonEnableBitTagListAddressConverter : StringConverter
      {
        #region Read Only Properties

        /// <summary>
        /// True makes the grid show a drop-down of the standard values.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return (true);

        }

        /// <summary>
        /// False leaves the field editable, so free text is accepted alongside the listed values.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return (false);

        }

        #endregion

        public override TypeConverter.StandardValuesCollection
                  GetStandardValues(ITypeDescriptorContext context)
        {
            // The list is built from the current contents of EBTCoilTagAddress each time the grid
            // asks, so changes to that array show up the next time the drop-down opens.
            return new TypeConverter.StandardValuesCollection(BitLampList.EBTCoilTagAddress);
        }
      }

    /// <summary>
    /// Offers BitLampList.EBTCoilTagName as a non-exclusive drop-down for EBTagName. A typed name
    /// that is not in it changes only the name and leaves the address alone.
    /// </summary>
    public class BitLampButtonEnableBitTagListNameConverter : StringConverter
    {
        #region Read Only Properties

        /// <summary>
        /// Enables the drop-down list in the grid.
        /// </summary>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return (true);

        }

        /// <summary>
        /// Allows names that are not in the list to be typed.
        /// </summary>
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return (false);

        }

        #endregion

        public override TypeConverter.StandardValuesCollection
                  GetStandardValues(ITypeDescriptorContext context)
        {
            // Builds the choices from EBTCoilTagName, the same array the EBTagAddress setter
            // indexes to find a name.
            return new TypeConverter.StandardValuesCollection(BitLampList.EBTCoilTagName);
        }
    }

    #endregion
}
