/*
 * Shows a modal picture picker that lists bitmaps found in folders under the working directory and
 * returns the chosen paths through FileNameOn and FileNameOff. The caller sets UserDefine,
 * Requirement, LampStyle, IsONProperty and Feedback before showing it, because the Load handler
 * reads them once to pick a mode. The modes are a folder list beside a picture list, an ON or OFF
 * button list, an ON or OFF lamp list, or a plain ON list. Each listing method fills one shared
 * ImageList and ListView from a folder whose path comes from the resources, and uses the mono
 * folders on two-color or color-reversed products. Selecting an item runs GetItemIndex, which
 * turns the item text back into full paths; OK closes only with a selection, and Close clears both
 * paths.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using System.Resources;

using ClassList;

namespace ScreenInformation
{
    /// <summary>
    /// The path fields are filled from resources in the constructor. The item-index and image-name
    /// fields carry the last choice from one list reload to the next.
    /// </summary>
    public class PictureLibrary : Form
    {
        /// <summary>
        /// Root folder, relative to the working directory, whose subfolders make up the folder list
        /// in user-defined mode.
        /// </summary>
        private string _pictureLibrayImageFolderName;
        /// <summary>
        /// Search pattern passed to Directory.GetFiles by every listing method; each match is then
        /// opened as a Bitmap, so it should match image files only.
        /// </summary>
        private string _pictureLibrayImageName;
        /// <summary>
        /// Colour button (Rect) and lamp folders, ON and OFF. Each is appended directly to the
        /// working directory with no separator added, so the resource value must supply its own.
        /// </summary>
        private string _pictureLibraryRectOn;
        private string _pictureLibraryRectOff;
        private string _pictureLibraryLampOn;
        private string _pictureLibraryLampOff;
        /// <summary>
        /// Mono counterparts of the four folders above, used instead when the product supports two
        /// colors or has IsColorReverse set.
        /// </summary>
        private string _pictureLibraryMonoRectOn;
        private string _pictureLibraryMonoRectOff;
        private string _pictureLibraryMonoLampOn;
        private string _pictureLibraryMonoLampOff;
        /// <summary>
        /// Working directory captured once at construction. GetItemIndex builds result paths from
        /// this value, while the listing methods call Directory.GetCurrentDirectory again on each
        /// call.
        /// </summary>
        private string strFolderName = System.IO.Directory.GetCurrentDirectory();
        /// <summary>
        /// Full path of the chosen ON picture, exposed as FileNameOn and rewritten by GetItemIndex
        /// on every selection.
        /// </summary>
        private string _pictureLibraryFileName = "";            // Image FileName 
        /// <summary>
        /// Full path of the chosen OFF picture, exposed as FileNameOff; GetItemIndex sets it only
        /// in the Requirement and lamp-style branches.
        /// </summary>
        private string _pictureLibraryOffFileName = "";            // Image FileName 

        /// <summary>
        /// Both start at 0, so SetImageIndex targets the first item until a selection is recorded.
        /// </summary>
        private int _pictureLibraryOnItemIndex = new int();     // For storing the Prev Selected On Image
        private int _pictureLibraryOffItemIndex = new int();     // For storing the Prev Selected Off Image

        /// <summary>
        /// Both start as null rather than empty, which matters to the == "" tests in GetItemIndex.
        /// </summary>
        private string _pictureLibraryOnImageName;             // For ListView Image Item 
        private string _pictureLibraryOffImageName;             // For ListView Image Item 

        private bool _pictureLibraryUserdefined = true;        //  3 conditions applies to control the radiobutton,picturebox visibility.
        private bool _pictureLibraryRequired = false;            //  3 conditions applies to control the radiobutton,picturebox visibility.
        private bool _pictureLibraryFeedback = false;          //  3 conditions applies to control the radiobutton,picturebox visibility.
        /// <summary>
        /// In Requirement and lamp-style modes, chooses whether Load shows the ON list (true) or
        /// the OFF list (false). It also picks the message shown when OK is pressed with nothing
        /// selected.
        /// </summary>
        private bool _pictureLibraryOn = true;

        /// <summary>
        /// Sorted full paths from the last OFF listing; the ON array holds the last ON listing.
        /// GetItemIndex compares the paths it builds against these entries.
        /// </summary>
        private string[] strArrRectOffFolder;                         //File Name  for Off
        private string[] strArrRectOnFolder;                          //File Name   for On

        /// <summary>
        /// Defaults to true, so lamp-style mode applies whenever UserDefine and Requirement are
        /// both false, unless the caller clears this flag.
        /// </summary>
        private bool _pictureLampStyle = true;
        /// <summary>
        /// Supplies folder paths, the search pattern and message texts from this form's resources.
        /// </summary>
        private ResourceManager _pictureLibraryResxMngr;
        /// <summary>
        /// Name of the folder that held the last user-defined choice. The folder list handler
        /// restores the stored item only when this same folder is shown again.
        /// </summary>
        private string _pictureLibraryLbxStr = "";

        private System.ComponentModel.IContainer components = null;
        private ImageList imlPictureLibrary_ImageList;
        private Panel pnlPictureLibrary_MainForm;
        private SplitContainer splitContainer1;
        private Panel pnlPictureLibrary_OkButton;
        private Panel pnlPictureLibrary_RadioButton;
        private GroupBox gbxPictureLibrary_Rbutton;
        private RadioButton rbtnPictureLibrary_Off;
        private RadioButton rbtnPictureLibrary_On;
        private Button btnPictureLibrary_Path;
        private Button btnPictureLibrary_Close;
        private ListBox lbxPictureLibrary_FolderList;
        private ListView lvPictureLibrary_PictureList;
        private Button btnPictureLibrary_Help;

        /// <summary>
        /// Builds the controls, then loads resource strings. No folder is read until Load, so
        /// properties set after construction still take effect.
        /// </summary>
        public PictureLibrary()
        {
            InitializeComponent();

            InitialiseMemberVariables();
        }

        /// <summary>
        /// A caller may preset this so Load can pre-select the item with the same file name. After
        /// OK it holds the chosen full path; after Close it holds an empty string.
        /// </summary>
        public string FileNameOn
        {
            set
            {
                _pictureLibraryFileName = value;
            }
            get
            {
                return _pictureLibraryFileName;
            }
        }

        /// <summary>
        /// Full path of the chosen OFF picture; Close resets it to empty.
        /// </summary>
        public string FileNameOff
        {
            set
            {
                _pictureLibraryOffFileName = value;
            }
            get
            {
                return _pictureLibraryOffFileName;
            }
        }

        /// <summary>
        /// Read only by the radio-button handlers, which reload a list only when both this and
        /// Requirement are true.
        /// </summary>
        public bool Feedback
        {
            set
            {
                _pictureLibraryFeedback = value;
            }
            get
            {
                return _pictureLibraryFeedback;
            }
        }

        public bool IsONProperty
        {
            set
            {
                _pictureLibraryOn = value;
            }
            get
            {
                return _pictureLibraryOn;
            }
        }

        /// <summary>
        /// Takes effect only when UserDefine is false, because Load and GetItemIndex test
        /// UserDefine first.
        /// </summary>
        public bool Requirement
        {
            set
            {
                _pictureLibraryRequired = value;
            }
            get
            {
                return _pictureLibraryRequired;
            }
        }

        /// <summary>
        /// Defaults to true and is tested before every other mode flag, so the caller must set it
        /// false to reach any other mode.
        /// </summary>
        public bool UserDefine
        {
            set
            {
                _pictureLibraryUserdefined = value;
            }
            get
            {
                return _pictureLibraryUserdefined;
            }
        }

        /// <summary>
        /// Tested after UserDefine and Requirement. When all three are false, Load falls through to
        /// a plain ON button list.
        /// </summary>
        public bool LampStyle
        {
            set
            {
                _pictureLampStyle = value;
            }
            get
            {
                return _pictureLampStyle;
            }
        }

        /// <summary>
        /// Looks up each key by name in this form type's resources. A missing key yields null,
        /// which string concatenation treats as empty.
        /// </summary>
        private void InitialiseMemberVariables()
        {
            _pictureLibraryResxMngr = new ResourceManager(typeof(PictureLibrary));

            _pictureLibrayImageFolderName = _pictureLibraryResxMngr.GetString("strImagesFolderPath");
            _pictureLibrayImageName = _pictureLibraryResxMngr.GetString("strBmp");
            _pictureLibraryRectOn = _pictureLibraryResxMngr.GetString("strONFolderPath");
            _pictureLibraryRectOff = _pictureLibraryResxMngr.GetString("strOFFFolderPath");
            _pictureLibraryLampOn = _pictureLibraryResxMngr.GetString("strONLampFolderPath");
            _pictureLibraryLampOff = _pictureLibraryResxMngr.GetString("strOFFLampFolderPath");
            _pictureLibraryMonoRectOn = _pictureLibraryResxMngr.GetString("strMonoONFolderPath");
            _pictureLibraryMonoRectOff = _pictureLibraryResxMngr.GetString("strMonoOFFFolderPath");
            _pictureLibraryMonoLampOn = _pictureLibraryResxMngr.GetString("strMonoONLampFolderPath");
            _pictureLibraryMonoLampOff = _pictureLibraryResxMngr.GetString("strMonoOFFLampFolderPath");

        }

        /// <summary>
        /// Loads the ON button pictures. Two-color products and color-reversed products are sent to
        /// MonoOnButtonPicture, so only full-color products use the colour ON folder here.
        /// </summary>
        public void GetOnButtonPicture()
        {
            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
            {
                MonoOnButtonPicture();
            }
            else if (!CommonConstants.ProductDataInfo.IsColorReverse)
            {
                rbtnPictureLibrary_On.Enabled = true;
                // Example: if the working directory is C:\App and the folder value is \Img\On\,
                // path is C:\App\Img\On\ (14 characters). Removing 14 characters from
                // C:\App\Img\On\B1.bmp leaves B1.bmp as the item text. A value with no trailing
                // separator would leave a leading backslash instead.
                string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryRectOn;
                strArrRectOnFolder = Directory.GetFiles(path, _pictureLibrayImageName);
                
                int length = path.Length;

                // Sorting makes the list order, and so the item and image indices, independent of
                // the order the file system returns.
                Array.Sort(strArrRectOnFolder);
                // The ImageList and ListView are shared by every listing method, so both are
                // emptied before refilling.
                imlPictureLibrary_ImageList.Images.Clear();
                this.lvPictureLibrary_PictureList.Items.Clear();

                Image img;

                // Every file, thumbnail or not, goes into the ImageList, but only non-thumbnail
                // files get an item. Each item uses image index i, its position in the full sorted
                // array, so its icon remains its own file's picture even when thumbnails sit
                // between entries.
                for (int i = 0; i < strArrRectOnFolder.Length; i++)
                {
                    //Thumbnail
                    if (!strArrRectOnFolder[i].ToString().EndsWith("_T.bmp"))
                    {
                        lvPictureLibrary_PictureList.Items.Add(strArrRectOnFolder[i].Remove(0, length), i);
                    }

                    // A file that cannot be read as an image makes the Bitmap constructor throw,
                    // ending the listing part way through.
                    img = new System.Drawing.Bitmap(strArrRectOnFolder[i]);
                    imlPictureLibrary_ImageList.Images.Add(img);
                }

                // LargeIcon view draws from LargeImageList, so both are set after filling.
                this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
                this.lvPictureLibrary_PictureList.View = View.LargeIcon;
          
            }
            else
            {
                MonoOnButtonPicture();
            }
        }


        /// <summary>
        /// Same listing as the colour branch but from the mono ON folder. It also tracks the
        /// largest width and height seen so every icon can be shown at that size.
        /// </summary>
        public void MonoOnButtonPicture()
        {
            int height = 0;
            int width = 0;

            rbtnPictureLibrary_On.Enabled = true;
            string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryMonoRectOn;
            strArrRectOnFolder = Directory.GetFiles(path, _pictureLibrayImageName);
            int length = path.Length;

            Array.Sort(strArrRectOnFolder);
            imlPictureLibrary_ImageList.Images.Clear();
            this.lvPictureLibrary_PictureList.Items.Clear();

            Image img;

            for (int i = 0; i < strArrRectOnFolder.Length; i++)
            {
                //Thumbnail
                if (!strArrRectOnFolder[i].ToString().EndsWith("_T.bmp"))
                {
                    lvPictureLibrary_PictureList.Items.Add(strArrRectOnFolder[i].Remove(0, length), i);
                }

                    img = new System.Drawing.Bitmap(strArrRectOnFolder[i]);
                    imlPictureLibrary_ImageList.Images.Add(img);

                    // Running maximum: pictures of 32x20 and 40x16 leave width 40 and height 20.
                    if (img.Width > width)
                        width = img.Width;
                    if (img.Height > height)
                        height = img.Height;
            }

            // Every icon in the ImageList is drawn at this one size. The setter accepts only 1 to
            // 256 per side, so an empty folder (0 x 0) or a picture larger than 256 pixels makes
            // it throw.
            imlPictureLibrary_ImageList.ImageSize = new Size(width, height);
            this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
            this.lvPictureLibrary_PictureList.View = View.LargeIcon;
        }

        /// <summary>
        /// Lamp counterpart of GetOnButtonPicture, with the same product test routing to
        /// GetMonoOnLampPicture.
        /// </summary>
        public void GetOnLampPicture()
        {
            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
            {
                GetMonoOnLampPicture();
            }
            else if (!CommonConstants.ProductDataInfo.IsColorReverse)
            {
                // The ON lamp listing also fills strArrRectOnFolder, so that array holds whichever
                // ON list was loaded last, button or lamp.
                rbtnPictureLibrary_On.Enabled = true;
                string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryLampOn;
                strArrRectOnFolder = Directory.GetFiles(path, _pictureLibrayImageName);
                int length = path.Length;

                Array.Sort(strArrRectOnFolder);
                imlPictureLibrary_ImageList.Images.Clear();
                this.lvPictureLibrary_PictureList.Items.Clear();

                Image img;

                for (int i = 0; i < strArrRectOnFolder.Length; i++)
                {
                    //Thumbnail
                    if (!strArrRectOnFolder[i].ToString().EndsWith("_T.bmp"))
                    {
                        lvPictureLibrary_PictureList.Items.Add(strArrRectOnFolder[i].Remove(0, length), i);
                    }

                    img = new System.Drawing.Bitmap(strArrRectOnFolder[i]);
                    imlPictureLibrary_ImageList.Images.Add(img);
                }
                this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
                this.lvPictureLibrary_PictureList.View = View.LargeIcon;
            }
            else
            {
                GetMonoOnLampPicture();
            }
        }

        /// <summary>
        /// Mono ON lamp listing. Unlike the mono button methods, it leaves ImageSize as it is, so
        /// icons keep the size from the designer resources or from an earlier mono button listing.
        /// </summary>
        public void GetMonoOnLampPicture()
        {
            rbtnPictureLibrary_On.Enabled = true;
            string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryMonoLampOn;
            strArrRectOnFolder = Directory.GetFiles(path, _pictureLibrayImageName);
            int length = path.Length;
            Array.Sort(strArrRectOnFolder);
            imlPictureLibrary_ImageList.Images.Clear();
            this.lvPictureLibrary_PictureList.Items.Clear();

            Image img;

            for (int i = 0; i < strArrRectOnFolder.Length; i++)
            {
                //Thumbnail
                if (!this.strArrRectOnFolder[i].ToString().EndsWith("_T.bmp"))
                {
                    lvPictureLibrary_PictureList.Items.Add(strArrRectOnFolder[i].Remove(0, length), i);
                }

                img = new System.Drawing.Bitmap(strArrRectOnFolder[i]);
                imlPictureLibrary_ImageList.Images.Add(img);
            }

            this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
            this.lvPictureLibrary_PictureList.View = View.LargeIcon;
        }

        /// <summary>
        /// OFF counterpart of GetOnButtonPicture: it enables the OFF radio button and fills
        /// strArrRectOffFolder instead.
        /// </summary>
        public void GetOffButtonPicture()
        {
            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
            {
                GetMonoOffButtonPicture();
            }
            else if (!CommonConstants.ProductDataInfo.IsColorReverse)
            {
                rbtnPictureLibrary_Off.Enabled = true;
                string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryRectOff;
                strArrRectOffFolder = Directory.GetFiles(path, _pictureLibrayImageName);
                int length = path.Length;

                Array.Sort(strArrRectOffFolder);
                imlPictureLibrary_ImageList.Images.Clear();
                this.lvPictureLibrary_PictureList.Items.Clear();

                Image img;

                for (int i = 0; i < strArrRectOffFolder.Length; i++)
                {
                    //Thumbnail
                    if (!strArrRectOffFolder[i].ToString().EndsWith("_T.bmp"))
                    {
                        lvPictureLibrary_PictureList.Items.Add(strArrRectOffFolder[i].Remove(0, length), i);
                    }

                    img = new System.Drawing.Bitmap(strArrRectOffFolder[i]);
                    imlPictureLibrary_ImageList.Images.Add(img);
                }
                this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
                this.lvPictureLibrary_PictureList.View = View.LargeIcon;
            }
            else
            {
                GetMonoOffButtonPicture();
            }
        }

        /// <summary>
        /// Mono OFF buttons, sized by the same largest-picture rule as MonoOnButtonPicture.
        /// </summary>
        public void GetMonoOffButtonPicture()
        {
            int height = 0;
            int width = 0;

            rbtnPictureLibrary_Off.Enabled = true;
            string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryMonoRectOff;
            strArrRectOffFolder = Directory.GetFiles(path, _pictureLibrayImageName);
            int length = path.Length;
            Array.Sort(strArrRectOffFolder);
            imlPictureLibrary_ImageList.Images.Clear();
            this.lvPictureLibrary_PictureList.Items.Clear();

            Image img;

            for (int i = 0; i < strArrRectOffFolder.Length; i++)
            {
                //Thumbnail
                if (!strArrRectOffFolder[i].ToString().EndsWith("_T.bmp"))
                {
                    lvPictureLibrary_PictureList.Items.Add(strArrRectOffFolder[i].Remove(0, length), i);
                }

                img = new System.Drawing.Bitmap(strArrRectOffFolder[i]);
                imlPictureLibrary_ImageList.Images.Add(img);

                if (img.Width > width)
                    width = img.Width;
                if (img.Height > height)
                    height = img.Height;
            }

            // The same 1 to 256 range applies here; an empty OFF folder leaves 0 x 0.
            imlPictureLibrary_ImageList.ImageSize = new Size(width, height);
            this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
            this.lvPictureLibrary_PictureList.View = View.LargeIcon;
        }

        /// <summary>
        /// OFF lamps; the routing and listing mirror GetOnLampPicture.
        /// </summary>
        public void GetOffLampPicture()
        {
            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
            {
                GetMonoOffLampPicture();
            }
            else if (!CommonConstants.ProductDataInfo.IsColorReverse)
            {
                rbtnPictureLibrary_Off.Enabled = true;

                string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryLampOff;
                strArrRectOffFolder = Directory.GetFiles(path, _pictureLibrayImageName);
                int length = path.Length;
                Array.Sort(strArrRectOffFolder);
                imlPictureLibrary_ImageList.Images.Clear();
                lvPictureLibrary_PictureList.Items.Clear();

                Image img;

                for (int i = 0; i < strArrRectOffFolder.Length; i++)
                {
                    //Thumbnail
                    if (!this.strArrRectOffFolder[i].ToString().EndsWith("_T.bmp"))
                    {
                        lvPictureLibrary_PictureList.Items.Add(strArrRectOffFolder[i].Remove(0, length), i);
                    }

                    img = new System.Drawing.Bitmap(strArrRectOffFolder[i]);
                    imlPictureLibrary_ImageList.Images.Add(img);

                }
                this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
                this.lvPictureLibrary_PictureList.View = View.LargeIcon;
            }
            else
            {
                GetMonoOffLampPicture();
            }
        }

        /// <summary>
        /// Mono OFF lamps. Unlike the mono ON lamp listing, this one resizes the icons to the
        /// largest picture found.
        /// </summary>
        public void GetMonoOffLampPicture()
        {
            int height = 0;
            int width = 0;

            rbtnPictureLibrary_Off.Enabled = true;

            string path = System.IO.Directory.GetCurrentDirectory() + _pictureLibraryMonoLampOff;
            strArrRectOffFolder = Directory.GetFiles(path, _pictureLibrayImageName);
            int length = path.Length;
            Array.Sort(strArrRectOffFolder);
            imlPictureLibrary_ImageList.Images.Clear();
            lvPictureLibrary_PictureList.Items.Clear();

            Image img;

            for (int i = 0; i < strArrRectOffFolder.Length; i++)
            {
                //Thumbnail
                if (!this.strArrRectOffFolder[i].ToString().EndsWith("_T.bmp"))
                {
                    lvPictureLibrary_PictureList.Items.Add(strArrRectOffFolder[i].Remove(0, length), i);
                }

                img = new System.Drawing.Bitmap(strArrRectOffFolder[i]);
                imlPictureLibrary_ImageList.Images.Add(img);

                if (img.Width > width)
                    width = img.Width;
                if (img.Height > height)
                    height = img.Height;
            }

            imlPictureLibrary_ImageList.ImageSize = new Size(width, height);
            this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
            this.lvPictureLibrary_PictureList.View = View.LargeIcon;
        }

        /// <summary>
        /// Selects the first item whose text equals the last backslash-separated segment of
        /// FileNameOn; for example, ...\Set1\B1.bmp matches the item B1.bmp. The selection raises
        /// the ListView SelectedIndexChanged event, which runs GetItemIndex and rewrites the stored
        /// paths for the current mode. An empty FileNameOn splits into one empty segment and
        /// matches no item that has text.
        /// </summary>
        private void SetItemIndex()
        {
            string[] myArray = _pictureLibraryFileName.Split('\\');

            for (int x = 0; x < lvPictureLibrary_PictureList.Items.Count; x++)
            {
                if (lvPictureLibrary_PictureList.Items[x].Text == myArray[myArray.Length - 1])
                {
                    lvPictureLibrary_PictureList.Items[x].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Turns the selected item into stored paths and indices, using the same mode order as
        /// Load: UserDefine, then Requirement, then LampStyle, then the plain ON case. Two-color
        /// and color-reversed products go to GetMonoItemIndex, which repeats this logic with the
        /// mono folders. Nothing changes when no item is selected.
        /// </summary>
        private void GetItemIndex()
        {
            if (CommonConstants.IsProductSupports2Color(CommonConstants.ProductDataInfo.iProductID))
            {
                GetMonoItemIndex();
            }
            else if (!CommonConstants.ProductDataInfo.IsColorReverse)
            {
                if (lvPictureLibrary_PictureList.SelectedItems.Count > 0)
                {
                    if (_pictureLibraryUserdefined == true)
                    {
                        // Rebuilds the path from the captured working directory, the image root,
                        // the selected folder name and the item text, with a backslash between
                        // each of the last three parts.
                        this._pictureLibraryFileName = strFolderName + _pictureLibrayImageFolderName + @"\" + lbxPictureLibrary_FolderList.SelectedItems[0] + @"\" + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        // The item index and folder name are remembered so the folder list handler
                        // can reselect this item when the same folder is shown again.
                        _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;
                        _pictureLibraryLbxStr = lbxPictureLibrary_FolderList.SelectedItem.ToString();

                        SetImageIndex(_pictureLibraryOnItemIndex);
                    }
                    else if (_pictureLibraryRequired == true)
                    {

                        // When only the OFF name is known, copies it to the ON side and searches
                        // the ON file list for the matching full path. Because both name fields
                        // start as null, this test fails on a first selection, and the else branch
                        // builds the path from the selected item.
                        if (_pictureLibraryOnImageName == "" && _pictureLibraryOffImageName != "")
                        {
                            _pictureLibraryOnImageName = _pictureLibraryOffImageName;
                            for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                            {
                                _pictureLibraryFileName = strFolderName + _pictureLibraryRectOn + _pictureLibraryOnImageName;
                                if (_pictureLibraryFileName == strArrRectOnFolder[i])
                                {
                                    _pictureLibraryOnItemIndex = i;
                                    SetImageIndex(_pictureLibraryOnItemIndex);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this._pictureLibraryFileName = strFolderName + _pictureLibraryRectOn + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        }
                        // Whichever branch ran, the selected item then becomes the stored ON name
                        // and index.
                        _pictureLibraryOnImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;


                        // The OFF side takes the same item text in the OFF folder. Example:
                        // selecting B1.bmp stores the working directory plus ON folder plus B1.bmp
                        // as FileNameOn, and the working directory plus OFF folder plus B1.bmp as
                        // FileNameOff, so one pick sets a matching pair.
                        if (_pictureLibraryOffImageName == "" && _pictureLibraryOnImageName != "")
                        {
                            _pictureLibraryOffImageName = _pictureLibraryOnImageName;
                            for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                            {
                                _pictureLibraryOffFileName = strFolderName + _pictureLibraryRectOff + _pictureLibraryOffImageName;
                                if (_pictureLibraryOffFileName == strArrRectOffFolder[i])
                                {
                                    _pictureLibraryOffItemIndex = i;
                                    SetImageIndex(_pictureLibraryOffItemIndex);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this._pictureLibraryOffFileName = strFolderName + _pictureLibraryRectOff + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        }
                        _pictureLibraryOffImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        _pictureLibraryOffItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;

                    }
                    else if (_pictureLampStyle == true)
                    {
                        #region Lamp syle
                        // Lamp-style pairing: the same steps as the Requirement branch, but both
                        // paths are built from the lamp ON and OFF folders.
                        if (_pictureLibraryOnImageName == "" && _pictureLibraryOffImageName != "")
                        {
                            _pictureLibraryOnImageName = _pictureLibraryOffImageName;
                            for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                            {
                                _pictureLibraryFileName = strFolderName + _pictureLibraryLampOn + _pictureLibraryOnImageName;
                                if (_pictureLibraryFileName == strArrRectOnFolder[i])
                                {
                                    _pictureLibraryOnItemIndex = i;
                                    SetImageIndex(_pictureLibraryOnItemIndex);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this._pictureLibraryFileName = strFolderName + _pictureLibraryLampOn + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        }
                        _pictureLibraryOnImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;


                        if (_pictureLibraryOffImageName == "" && _pictureLibraryOnImageName != "")
                        {
                            _pictureLibraryOffImageName = _pictureLibraryOnImageName;
                            for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                            {
                                _pictureLibraryOffFileName = strFolderName + _pictureLibraryLampOff + _pictureLibraryOffImageName;
                                if (_pictureLibraryOffFileName == strArrRectOffFolder[i])
                                {
                                    _pictureLibraryOffItemIndex = i;
                                    SetImageIndex(_pictureLibraryOffItemIndex);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this._pictureLibraryOffFileName = strFolderName + _pictureLibraryLampOff + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        }
                        _pictureLibraryOffImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        _pictureLibraryOffItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;
                        #endregion
                    }
                    else
                    {
                        #region  
                        // Plain case: in the usual else branch only the ON path is set, from the
                        // colour button ON folder, and FileNameOff keeps its previous value.
                        if (_pictureLibraryOnImageName == "" && _pictureLibraryOffImageName != "")
                        {
                            _pictureLibraryOnImageName = _pictureLibraryOffImageName;
                            for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                            {
                                _pictureLibraryFileName = strFolderName + _pictureLibraryLampOn + _pictureLibraryOnImageName;
                                if (_pictureLibraryFileName == strArrRectOnFolder[i])
                                {
                                    _pictureLibraryOnItemIndex = i;
                                    SetImageIndex(_pictureLibraryOnItemIndex);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            this._pictureLibraryFileName = strFolderName + _pictureLibraryRectOn + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        }
                        _pictureLibraryOnImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                        _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;
                        #endregion
                    }

                }
            }
            else
            {
                GetMonoItemIndex();
            }
        }

        /// <summary>
        /// Mono version of GetItemIndex's per-mode logic. It builds paths from the mono button and
        /// lamp folders; the user-defined branch matches the colour one.
        /// </summary>
        private void GetMonoItemIndex()
        {
            if (lvPictureLibrary_PictureList.SelectedItems.Count > 0)
            {
                if (_pictureLibraryUserdefined == true)
                {
                    this._pictureLibraryFileName = strFolderName + _pictureLibrayImageFolderName + @"\" + lbxPictureLibrary_FolderList.SelectedItems[0] + @"\" + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;
                    _pictureLibraryLbxStr = lbxPictureLibrary_FolderList.SelectedItem.ToString();

                    SetImageIndex(_pictureLibraryOnItemIndex);
                }
                else if (_pictureLibraryRequired == true)
                {

                    if (_pictureLibraryOnImageName == "" && _pictureLibraryOffImageName != "")
                    {
                        _pictureLibraryOnImageName = _pictureLibraryOffImageName;
                        for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                        {
                            _pictureLibraryFileName = strFolderName + _pictureLibraryMonoRectOn + _pictureLibraryOnImageName;
                            if (_pictureLibraryFileName == strArrRectOnFolder[i])
                            {
                                _pictureLibraryOnItemIndex = i;
                                SetImageIndex(_pictureLibraryOnItemIndex);
                                break;
                            }
                        }
                    }
                    else
                    {
                        this._pictureLibraryFileName = strFolderName + _pictureLibraryMonoRectOn + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    }
                    _pictureLibraryOnImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;


                    if (_pictureLibraryOffImageName == "" && _pictureLibraryOnImageName != "")
                    {
                        _pictureLibraryOffImageName = _pictureLibraryOnImageName;
                        for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                        {
                            _pictureLibraryOffFileName = strFolderName + _pictureLibraryMonoRectOff + _pictureLibraryOffImageName;
                            if (_pictureLibraryOffFileName == strArrRectOffFolder[i])
                            {
                                _pictureLibraryOffItemIndex = i;
                                SetImageIndex(_pictureLibraryOffItemIndex);
                                break;
                            }
                        }
                    }
                    else
                    {
                        this._pictureLibraryOffFileName = strFolderName + _pictureLibraryMonoRectOff + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    }
                    _pictureLibraryOffImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    _pictureLibraryOffItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;

                }
                else if (_pictureLampStyle == true)
                {
                    #region Lamp syle
                    if (_pictureLibraryOnImageName == "" && _pictureLibraryOffImageName != "")
                    {
                        _pictureLibraryOnImageName = _pictureLibraryOffImageName;
                        for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                        {
                            _pictureLibraryFileName = strFolderName + _pictureLibraryMonoLampOn + _pictureLibraryOnImageName;
                            if (_pictureLibraryFileName == strArrRectOnFolder[i])
                            {
                                _pictureLibraryOnItemIndex = i;
                                SetImageIndex(_pictureLibraryOnItemIndex);
                                break;
                            }
                        }
                    }
                    else
                    {
                        this._pictureLibraryFileName = strFolderName + _pictureLibraryMonoLampOn + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    }
                    _pictureLibraryOnImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;


                    if (_pictureLibraryOffImageName == "" && _pictureLibraryOnImageName != "")
                    {
                        _pictureLibraryOffImageName = _pictureLibraryOnImageName;
                        for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                        {
                            _pictureLibraryOffFileName = strFolderName + _pictureLibraryMonoLampOff + _pictureLibraryOffImageName;
                            if (_pictureLibraryOffFileName == strArrRectOffFolder[i])
                            {
                                _pictureLibraryOffItemIndex = i;
                                SetImageIndex(_pictureLibraryOffItemIndex);
                                break;
                            }
                        }
                    }
                    else
                    {
                        this._pictureLibraryOffFileName = strFolderName + _pictureLibraryMonoLampOff + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    }
                    _pictureLibraryOffImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    _pictureLibraryOffItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;
                    #endregion
                }
                else
                {
                    #region  
                    if (_pictureLibraryOnImageName == "" && _pictureLibraryOffImageName != "")
                    {
                        _pictureLibraryOnImageName = _pictureLibraryOffImageName;
                        for (int i = 0; i <= strArrRectOffFolder.Length; i++)
                        {
                            _pictureLibraryFileName = strFolderName + _pictureLibraryMonoLampOn + _pictureLibraryOnImageName;
                            if (_pictureLibraryFileName == strArrRectOnFolder[i])
                            {
                                _pictureLibraryOnItemIndex = i;
                                SetImageIndex(_pictureLibraryOnItemIndex);
                                break;
                            }
                        }
                    }
                    else
                    {
                        this._pictureLibraryFileName = strFolderName + _pictureLibraryMonoRectOn + lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    }
                    _pictureLibraryOnImageName = this.lvPictureLibrary_PictureList.SelectedItems[0].Text;
                    _pictureLibraryOnItemIndex = this.lvPictureLibrary_PictureList.SelectedItems[0].Index;
                    #endregion
                }

            }
        }

        /// <summary>
        /// Selects the item at this ListView index when it exists. Otherwise it only focuses the
        /// first item without selecting it, so no selection event fires and no path is stored.
        /// Example: with 5 items, index 7 focuses item 0; with no items nothing happens. A real
        /// selection raises SelectedIndexChanged and so runs GetItemIndex.
        /// </summary>
        private void SetImageIndex(int pImageIndex)
        {
            if (lvPictureLibrary_PictureList.Items.Count > pImageIndex)
            {
                lvPictureLibrary_PictureList.Items[pImageIndex].Focused = true;
                lvPictureLibrary_PictureList.Items[pImageIndex].Selected = true;
            }
            else if (lvPictureLibrary_PictureList.Items.Count > 0)
            {
                lvPictureLibrary_PictureList.Items[0].Focused = true;
            }
        }

        /// <summary>
        /// Runs once when the dialog is shown and reads the mode flags set by the caller. In every
        /// mode except user-defined, it hides the folder pane and the radio-button panel and shows
        /// a single picture list.
        /// </summary>
        private void FileName_Load(object pSender, EventArgs pE)
        {
            if (_pictureLibraryUserdefined == true)
            {
                pnlPictureLibrary_RadioButton.Visible = false;


                // Subfolders of the image root become the folder list entries, each with the root
                // prefix removed.
                string[] strArrDefWallHangingFolder = Directory.GetDirectories(strFolderName + _pictureLibrayImageFolderName);
                // Example: if the working directory C:\App (6 characters) and root \Images (7)
                // give 13, then C:\App\Images\Set1 is displayed as \Set1.
                int length = strFolderName.Length + _pictureLibrayImageFolderName.Length;
                Array.Sort(strArrDefWallHangingFolder);
                for (int i = 0; i < strArrDefWallHangingFolder.Length; i++)
                {
                    lbxPictureLibrary_FolderList.Items.Add(strArrDefWallHangingFolder[i].Remove(0, length));
                }

                //Set Column visibility
                lbxPictureLibrary_FolderList.Visible = true;
                lvPictureLibrary_PictureList.Visible = true;
                // Tag keeps the root path so the folder handler can rebuild a full folder path
                // from the displayed name.
                this.lbxPictureLibrary_FolderList.Tag = strFolderName + _pictureLibrayImageFolderName;

                // Setting the index raises SelectedIndexChanged, which loads that folder's
                // pictures before SetItemIndex searches them for FileNameOn. With no subfolders
                // index 0 is out of range and the ListBox throws, so at least one subfolder must
                // exist.
                lbxPictureLibrary_FolderList.SelectedIndex = 0;
                SetItemIndex();
            }
            else if (_pictureLibraryRequired == true)
            {
                if (_pictureLibraryOn == true)
                {

                    splitContainer1.Panel1Collapsed = true;
                    pnlPictureLibrary_RadioButton.Visible = false;

                    // If SetItemIndex finds FileNameOn, the selection event runs GetItemIndex,
                    // which stores that item's index, so SetImageIndex lands on the same item.
                    // Otherwise the stored index is still 0 on a new dialog.
                    GetOnButtonPicture();
                    SetItemIndex();
                    SetImageIndex(_pictureLibraryOnItemIndex);
                }
                else if (_pictureLibraryOn == false)
                {
                    if (_pictureLibraryOn == false)
                    {

                        splitContainer1.Panel1Collapsed = true;
                        pnlPictureLibrary_RadioButton.Visible = false;

                        // Same sequence for the OFF list. GetItemIndex also records the OFF index
                        // in Requirement mode, so a name match is reselected here.
                        GetOffButtonPicture();
                        SetItemIndex();
                        SetImageIndex(_pictureLibraryOffItemIndex);
                    }
                }
            }
            else if (_pictureLampStyle == true)
            {
                if (_pictureLibraryOn == true)
                {
                    splitContainer1.Panel1Collapsed = true;
                    pnlPictureLibrary_RadioButton.Visible = false;

                    // Lamp mode does not match FileNameOn by name; only the stored ON index
                    // positions the list.
                    GetOnLampPicture();
                    SetImageIndex(_pictureLibraryOnItemIndex);
                }
                else if (_pictureLibraryOn == false)
                {
                    if (_pictureLibraryOn == false)
                    {

                        splitContainer1.Panel1Collapsed = true;
                        pnlPictureLibrary_RadioButton.Visible = false;


                        GetOffLampPicture();
                        SetImageIndex(_pictureLibraryOnItemIndex);
                    }
                }
            }
            // Runs only when all three mode flags are false, the one case the chain above leaves
            // unhandled.
            if (_pictureLibraryUserdefined == false & _pictureLibraryRequired == false && _pictureLampStyle == false)
            {
                //Add ON Selected Image only 
                splitContainer1.Panel1Collapsed = true;
                pnlPictureLibrary_RadioButton.Visible = false;

                GetOnButtonPicture();
                SetImageIndex(_pictureLibraryOnItemIndex);
            }
        }

        /// <summary>
        /// Reloads the picture list for the chosen folder. Only non-thumbnail files are loaded and
        /// j counts them, so image and item indices stay equal. The remembered selection is
        /// restored only when this is the folder the last choice came from.
        /// </summary>
        private void lbxPictureLibrary_FolderList_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // The Tag root plus the displayed name gives back the full folder path, since the name
            // is that path with the root prefix removed.
            string PathName = Convert.ToString(lbxPictureLibrary_FolderList.Tag) + lbxPictureLibrary_FolderList.SelectedItems[0];
            string[] strFileName = Directory.GetFiles(PathName, _pictureLibrayImageName);
            // The +1 also removes the separator between folder and file, leaving only the file
            // name as the item text.
            int length = PathName.Length + 1;
            imlPictureLibrary_ImageList.Images.Clear();
            this.lvPictureLibrary_PictureList.Items.Clear();
            Array.Sort(strFileName);
            Image img;

            int j = 0;
            for (int i = 0; i < strFileName.Length; i++)
            {
                //Thumbnail
                if (!strFileName[i].ToString().EndsWith("_T.bmp"))
                {
                    lvPictureLibrary_PictureList.Items.Add(strFileName[i].Remove(0, length), j++);

                    img = new System.Drawing.Bitmap(strFileName[i]);
                    imlPictureLibrary_ImageList.Images.Add(img);
                }
            }

            this.lvPictureLibrary_PictureList.LargeImageList = this.imlPictureLibrary_ImageList;
            this.lvPictureLibrary_PictureList.View = View.LargeIcon;

            //set Selected image Index
            if(lbxPictureLibrary_FolderList.SelectedItem.ToString() == _pictureLibraryLbxStr)
                SetImageIndex(_pictureLibraryOnItemIndex);
        }

        /// <summary>
        /// Keeps the OK button enabled only while an item is selected and records the choice
        /// whenever there is one. Clearing the selection leaves the stored paths unchanged.
        /// </summary>
        private void lvPictureLibrary_PictureList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvPictureLibrary_PictureList.SelectedIndices.Count == 0)
            {
                btnPictureLibrary_Path.Enabled = false;
            }
            else
            {
                btnPictureLibrary_Path.Enabled = true;
                GetItemIndex();
            }
        }

        /// <summary>
        /// The button's DialogResult is OK in the designer, and WinForms applies it to the form
        /// before Click runs. When nothing is selected, this handler resets DialogResult to None so
        /// the modal dialog stays open. With a selection, the paths stored by GetItemIndex are kept
        /// and the dialog closes as OK.
        /// </summary>
        private void btnPictureLibrary_Path_Click_1(object sender, EventArgs e)
        {
            if (lvPictureLibrary_PictureList.SelectedIndices.Count == 0)
            {
                // In user-defined mode the error appears only if no path was ever stored;
                // otherwise no message is shown, but the dialog still stays open.
                if (_pictureLibraryUserdefined == true)
                {
                    if (_pictureLibraryFileName == "")
                        MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectUserDefinedImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (_pictureLibraryRequired == true)
                {
                    if (_pictureLibraryOn == true)
                        MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectONImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (_pictureLibraryOn == false)
                    {
                        // With the OFF list shown, asks for both pictures when neither path is
                        // stored, and otherwise asks for the OFF picture.
                        if (_pictureLibraryFileName == "" && _pictureLibraryOffFileName == "")
                            MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectONOFFImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (_pictureLibraryOn == false)
                            MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectOFFImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (_pictureLampStyle == true)
                {
                    if (_pictureLibraryOn == true)
                        MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectONImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (_pictureLibraryOn == false)
                    {
                        if (_pictureLibraryFileName == "" && _pictureLibraryOffFileName == "")
                            MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectONOFFImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (_pictureLibraryOn == false)
                            MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectOFFImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                // Plain-mode messages follow the same ON and OFF rules; this test stands apart
                // from the chain above.
                if (_pictureLibraryUserdefined == false && _pictureLibraryRequired == false && _pictureLampStyle == false)
                {
                    if (_pictureLibraryOn == true)
                        MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectONImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else if (_pictureLibraryOn == false)
                    {
                        if (_pictureLibraryFileName == "" && _pictureLibraryOffFileName == "")
                            MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectONOFFImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else if (_pictureLibraryOn == false)
                            MessageBox.Show(_pictureLibraryResxMngr.GetString("strSelectOFFImage"), _pictureLibraryResxMngr.GetString("strError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                DialogResult = DialogResult.None;
            }
            else
            {
                // Setting DialogResult ends a modal dialog; Close also ends the form when it was
                // shown modeless.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Clears both paths so a caller reading FileNameOn or FileNameOff after Cancel gets empty
        /// strings. This button is also the form's CancelButton, so pressing Esc runs the same
        /// handler.
        /// </summary>
        private void btnPictureLibrary_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this._pictureLibraryFileName = "";
            this._pictureLibraryOffFileName = "";
            Close();
        }

        /// <summary>
        /// Acts only in Requirement mode with Feedback on: reloads the ON button list and restores
        /// the stored ON index. CheckedChanged fires on both radio buttons when the choice
        /// switches, and the Checked test keeps only the newly checked one.
        /// </summary>
        private void rbtnPictureLibrary_On_CheckedChanged(object sender, EventArgs e)
        {
            if (_pictureLibraryRequired == true && _pictureLibraryFeedback == true && rbtnPictureLibrary_On.Checked == true)
            {
                this.lbxPictureLibrary_FolderList.Visible = false;
                this.gbxPictureLibrary_Rbutton.Visible = true;

                GetOnButtonPicture();
                SetImageIndex(_pictureLibraryOnItemIndex);
            }
        }

        /// <summary>
        /// OFF counterpart: reloads the OFF button list and restores the stored OFF index under the
        /// same conditions.
        /// </summary>
        private void rbtnPictureLibrary_Off_CheckedChanged(object sender, EventArgs e)
        {
            if (_pictureLibraryRequired == true && _pictureLibraryFeedback == true && rbtnPictureLibrary_Off.Checked == true)
            {
                lbxPictureLibrary_FolderList.Visible = false;
                this.gbxPictureLibrary_Rbutton.Visible = true;

                GetOffButtonPicture();
                SetImageIndex(_pictureLibraryOffItemIndex);
            }
        }

        private void PictureLibrary_FormClosing(object sender, FormClosingEventArgs e)
        {

        }
        /// <summary>
        /// Double-clicking works like pressing OK, including the DialogResult reset when nothing is
        /// selected.
        /// </summary>
        private void lvPictureLibrary_PictureList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnPictureLibrary_Path_Click_1(sender,e);
        }
        /// <summary>
        /// Forwards to the help handler with null arguments, which that handler does not read.
        /// </summary>
        private void btnPictureLibrary_Help_Click(object sender, EventArgs e)
        {
            PictureLibrary_HelpRequested(null, null);
        }

        /// <summary>
        /// Opens this topic in Help.chm, resolved against the working directory, and does nothing
        /// when that file is absent.
        /// </summary>
        private void PictureLibrary_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            if (File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "graphicalobjects.html");

        }

        /// <summary>
        /// The ImageList was created inside components, so disposing components here also disposes
        /// it with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: control sizes, texts and the ImageList's first images come from the
        /// form's resources. It wires Load, the list, button and radio events to the handlers
        /// above, and starts with the ON radio button checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PictureLibrary));
            this.imlPictureLibrary_ImageList = new System.Windows.Forms.ImageList(this.components);
            this.pnlPictureLibrary_MainForm = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lbxPictureLibrary_FolderList = new System.Windows.Forms.ListBox();
            this.lvPictureLibrary_PictureList = new System.Windows.Forms.ListView();
            this.pnlPictureLibrary_OkButton = new System.Windows.Forms.Panel();
            this.btnPictureLibrary_Close = new System.Windows.Forms.Button();
            this.btnPictureLibrary_Path = new System.Windows.Forms.Button();
            this.pnlPictureLibrary_RadioButton = new System.Windows.Forms.Panel();
            this.gbxPictureLibrary_Rbutton = new System.Windows.Forms.GroupBox();
            this.rbtnPictureLibrary_Off = new System.Windows.Forms.RadioButton();
            this.rbtnPictureLibrary_On = new System.Windows.Forms.RadioButton();
            this.btnPictureLibrary_Help = new System.Windows.Forms.Button();
            this.pnlPictureLibrary_MainForm.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlPictureLibrary_OkButton.SuspendLayout();
            this.pnlPictureLibrary_RadioButton.SuspendLayout();
            this.gbxPictureLibrary_Rbutton.SuspendLayout();
            this.SuspendLayout();
            // 
            // imlPictureLibrary_ImageList
            // 
            this.imlPictureLibrary_ImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlPictureLibrary_ImageList.ImageStream")));
            this.imlPictureLibrary_ImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imlPictureLibrary_ImageList.Images.SetKeyName(0, "BL0006.bmp");
            // 
            // pnlPictureLibrary_MainForm
            // 
            this.pnlPictureLibrary_MainForm.Controls.Add(this.splitContainer1);
            this.pnlPictureLibrary_MainForm.Controls.Add(this.pnlPictureLibrary_OkButton);
            this.pnlPictureLibrary_MainForm.Controls.Add(this.pnlPictureLibrary_RadioButton);
            resources.ApplyResources(this.pnlPictureLibrary_MainForm, "pnlPictureLibrary_MainForm");
            this.pnlPictureLibrary_MainForm.Name = "pnlPictureLibrary_MainForm";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lbxPictureLibrary_FolderList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.lvPictureLibrary_PictureList);
            // 
            // lbxPictureLibrary_FolderList
            // 
            this.lbxPictureLibrary_FolderList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lbxPictureLibrary_FolderList, "lbxPictureLibrary_FolderList");
            this.lbxPictureLibrary_FolderList.FormattingEnabled = true;
            this.lbxPictureLibrary_FolderList.Name = "lbxPictureLibrary_FolderList";
            this.lbxPictureLibrary_FolderList.SelectedIndexChanged += new System.EventHandler(this.lbxPictureLibrary_FolderList_SelectedIndexChanged_1);
            // 
            // lvPictureLibrary_PictureList
            // 
            this.lvPictureLibrary_PictureList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lvPictureLibrary_PictureList, "lvPictureLibrary_PictureList");
            this.lvPictureLibrary_PictureList.GridLines = true;
            this.lvPictureLibrary_PictureList.HideSelection = false;
            this.lvPictureLibrary_PictureList.MultiSelect = false;
            this.lvPictureLibrary_PictureList.Name = "lvPictureLibrary_PictureList";
            this.lvPictureLibrary_PictureList.UseCompatibleStateImageBehavior = false;
            this.lvPictureLibrary_PictureList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvPictureLibrary_PictureList_MouseDoubleClick);
            this.lvPictureLibrary_PictureList.SelectedIndexChanged += new System.EventHandler(this.lvPictureLibrary_PictureList_SelectedIndexChanged);
            // 
            // pnlPictureLibrary_OkButton
            // 
            this.pnlPictureLibrary_OkButton.Controls.Add(this.btnPictureLibrary_Help);
            this.pnlPictureLibrary_OkButton.Controls.Add(this.btnPictureLibrary_Close);
            this.pnlPictureLibrary_OkButton.Controls.Add(this.btnPictureLibrary_Path);
            resources.ApplyResources(this.pnlPictureLibrary_OkButton, "pnlPictureLibrary_OkButton");
            this.pnlPictureLibrary_OkButton.Name = "pnlPictureLibrary_OkButton";
            // 
            // btnPictureLibrary_Close
            // 
            resources.ApplyResources(this.btnPictureLibrary_Close, "btnPictureLibrary_Close");
            this.btnPictureLibrary_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPictureLibrary_Close.Name = "btnPictureLibrary_Close";
            this.btnPictureLibrary_Close.UseVisualStyleBackColor = true;
            this.btnPictureLibrary_Close.Click += new System.EventHandler(this.btnPictureLibrary_Close_Click);
            // 
            // btnPictureLibrary_Path
            // 
            this.btnPictureLibrary_Path.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnPictureLibrary_Path, "btnPictureLibrary_Path");
            this.btnPictureLibrary_Path.Name = "btnPictureLibrary_Path";
            this.btnPictureLibrary_Path.UseVisualStyleBackColor = true;
            this.btnPictureLibrary_Path.Click += new System.EventHandler(this.btnPictureLibrary_Path_Click_1);
            // 
            // pnlPictureLibrary_RadioButton
            // 
            this.pnlPictureLibrary_RadioButton.Controls.Add(this.gbxPictureLibrary_Rbutton);
            resources.ApplyResources(this.pnlPictureLibrary_RadioButton, "pnlPictureLibrary_RadioButton");
            this.pnlPictureLibrary_RadioButton.Name = "pnlPictureLibrary_RadioButton";
            // 
            // gbxPictureLibrary_Rbutton
            // 
            this.gbxPictureLibrary_Rbutton.Controls.Add(this.rbtnPictureLibrary_Off);
            this.gbxPictureLibrary_Rbutton.Controls.Add(this.rbtnPictureLibrary_On);
            this.gbxPictureLibrary_Rbutton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            resources.ApplyResources(this.gbxPictureLibrary_Rbutton, "gbxPictureLibrary_Rbutton");
            this.gbxPictureLibrary_Rbutton.Name = "gbxPictureLibrary_Rbutton";
            this.gbxPictureLibrary_Rbutton.TabStop = false;
            // 
            // rbtnPictureLibrary_Off
            // 
            resources.ApplyResources(this.rbtnPictureLibrary_Off, "rbtnPictureLibrary_Off");
            this.rbtnPictureLibrary_Off.Name = "rbtnPictureLibrary_Off";
            this.rbtnPictureLibrary_Off.TabStop = true;
            this.rbtnPictureLibrary_Off.UseVisualStyleBackColor = true;
            this.rbtnPictureLibrary_Off.CheckedChanged += new System.EventHandler(this.rbtnPictureLibrary_Off_CheckedChanged);
            // 
            // rbtnPictureLibrary_On
            // 
            resources.ApplyResources(this.rbtnPictureLibrary_On, "rbtnPictureLibrary_On");
            this.rbtnPictureLibrary_On.Checked = true;
            this.rbtnPictureLibrary_On.Name = "rbtnPictureLibrary_On";
            this.rbtnPictureLibrary_On.TabStop = true;
            this.rbtnPictureLibrary_On.UseVisualStyleBackColor = true;
            this.rbtnPictureLibrary_On.CheckedChanged += new System.EventHandler(this.rbtnPictureLibrary_On_CheckedChanged);
            // 
            // btnPictureLibrary_Help
            // 
            this.btnPictureLibrary_Help.DialogResult = System.Windows.Forms.DialogResult.None;
            resources.ApplyResources(this.btnPictureLibrary_Help, "btnPictureLibrary_Help");
            this.btnPictureLibrary_Help.Name = "btnPictureLibrary_Help";
            this.btnPictureLibrary_Help.UseVisualStyleBackColor = true;
            this.btnPictureLibrary_Help.Click += new System.EventHandler(this.btnPictureLibrary_Help_Click);
            // 
            // PictureLibrary
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnPictureLibrary_Close;
            this.Controls.Add(this.pnlPictureLibrary_MainForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PictureLibrary";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FileName_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PictureLibrary_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.PictureLibrary_HelpRequested);
            this.pnlPictureLibrary_MainForm.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pnlPictureLibrary_OkButton.ResumeLayout(false);
            this.pnlPictureLibrary_RadioButton.ResumeLayout(false);
            this.gbxPictureLibrary_Rbutton.ResumeLayout(false);
            this.gbxPictureLibrary_Rbutton.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
