using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.IO;


namespace ScreenInformation
{
    public partial class FormPictures : Form
    {
        #region variables declaration
        /// <summary>
        /// _FormPicturesStrRev is scratch output written by GetText and GetFilename, so read it
        /// right after the call. _FormPicturesStrCurDirectory holds a folder path, or a file path
        /// after Browse.
        /// </summary>
        String[] _FormPicturesStrFiles, _FormPicturesStrSubDir;
        String _FormPicturesStrCurDirectory = "", _FormPicturesStrFile = "", _FormPicturesStrCustomes = "", _FormPicturesStrRev = "";
        String _FormPicturesDlgSelectedFilePath = "";
        ListBox objLstBox = new ListBox();
        ImageList objImgList = new ImageList();
        /// <summary>
        /// Kept in step with objImgList.Images: list view item i shows image i, whose file path is
        /// entry i here.
        /// </summary>
        List<string> _FormPicturesStrImagePaths = new List<string>();
        /// <summary>
        /// Holds the Images subfolder names in the same order as the list box, so a selected index
        /// maps straight to a folder name.
        /// </summary>
        ArrayList _objArrLst = new ArrayList();
        bool _FormPicturesUserDefined, _FormPicturesPicLib, _FormPicturesBoIsSave, _FormPicturesFeedBack, _FormPicturesBitButton;
        #endregion variables declaration

        /// <summary>
        /// Constructor for the FormPictures class
        /// </summary>
        public FormPictures()
        {
            InitializeComponent();
            // Browse is enabled only when the Customes folder is selected, and OK only once an
            // image is selected.
            btnFormPictures_Browse.Enabled = false;
            objImgList.ImageSize = new System.Drawing.Size(40, 40);
            btnFormPictures_Ok.Enabled = false;
        }

        /// <summary>
        /// Gets and sets the value for the field _FormPicturesDlgSelectedFilePath. 
        /// </summary>
        public String strFormPictures
        {
            get { return _FormPicturesDlgSelectedFilePath; }
            set { _FormPicturesDlgSelectedFilePath = value; }
        }

        /// <summary>
        /// Gets and sets the value for the field _FormPicturesBoIsSave. 
        /// </summary>
        public bool IsFormSave
        {
            get { return _FormPicturesBoIsSave; }
            set { _FormPicturesBoIsSave = value; }
        }

        /// <summary>
        /// Gets and sets the value for the field _FormPicturesUserDefined. 
        /// </summary>
        public bool IsUserDefined
        {
            get { return _FormPicturesUserDefined; }
            set { _FormPicturesUserDefined = value; }
        }

        /// <summary>
        /// Gets and sets the value for the field _FormPicturesPicLib. 
        /// </summary>
        public bool IsPicLib
        {
            get { return _FormPicturesPicLib; }
            set { _FormPicturesPicLib = value; }
        }

        /// <summary>
        /// Gets and sets the value for the field _FormPicturesBitButton. 
        /// </summary>
        public bool IsBitButton
        {
            get { return _FormPicturesBitButton; }
            set { _FormPicturesBitButton = value; }
        }

        /// <summary>
        /// Gets and sets the value for the field _FormPicturesFeedBack. 
        /// </summary>
        public bool IsFeedBack
        {
            get { return _FormPicturesFeedBack; }
            set { _FormPicturesFeedBack = value; }
        }

        /// <summary>
        /// GetDir method was used for getting images from current image
        /// directory.
        /// </summary>
        private void GetDir()
        {
            // The list and the paths are cleared together to keep their indices aligned. Only
            // names containing ".bmp" load, and the match is case-sensitive.
            objImgList.Images.Clear();
            _FormPicturesStrImagePaths.Clear();
            _FormPicturesStrFiles = Directory.GetFiles(_FormPicturesStrCurDirectory);
            foreach (string fileName in _FormPicturesStrFiles)
            {
                if (fileName.Contains(".bmp"))
                {
                    objImgList.Images.Add(new Bitmap(fileName));
                    _FormPicturesStrImagePaths.Add(fileName);
                }
            }

            lvPicturesFormPictures_SplitCtrPictures_ShowImages.LargeImageList = objImgList;
            LoadImages(objImgList);
        }

        /// <summary>
        /// To display the images those were selected from
        /// customes folder by browsing.
        /// </summary>
        private void ShowCustomImages()
        {
            lvPicturesFormPictures_SplitCtrPictures_ShowImages.Clear();
            // Reloads the custom folder after an import so the copied file shows up.
            _FormPicturesStrCurDirectory = Directory.GetCurrentDirectory() + "\\Images\\customes";
            objImgList.Images.Clear();
            _FormPicturesStrImagePaths.Clear();
            _FormPicturesStrFiles = Directory.GetFiles(_FormPicturesStrCurDirectory);
            foreach (string fileName in _FormPicturesStrFiles)
            {
                if (fileName.Contains(".bmp"))
                {
                    objImgList.Images.Add(new Bitmap(fileName));
                    _FormPicturesStrImagePaths.Add(fileName);
                }
            }
            // LargeImageList is not reassigned here; this relies on an earlier GetDir having set
            // it to objImgList.
            LoadImages(objImgList);
        }

        /// <summary>
        /// LoadImages method was used to diaply the images on image type viewer with
        /// text mentened belo the image.
        /// </summary>
        /// <param name="pObjImageList">takes parameter as Imagelist</param>
        private void LoadImages(ImageList pObjImageList)
        {
            lvPicturesFormPictures_SplitCtrPictures_ShowImages.Items.Clear();
            for (int i = 0; i < pObjImageList.Images.Count; i++)
            {
                // When no path exists for an index, the caption from the previous GetText call is
                // reused.
                if (i < _FormPicturesStrImagePaths.Count && i >= 0)
                    GetText(_FormPicturesStrImagePaths[i]);
                lvPicturesFormPictures_SplitCtrPictures_ShowImages.Items.Add(new ListViewItem(_FormPicturesStrRev, i));
                lvPicturesFormPictures_SplitCtrPictures_ShowImages.Items[lvPicturesFormPictures_SplitCtrPictures_ShowImages.Items.Count - 1].Tag = pObjImageList.Images[i].Tag;
            }
        }

        /// <summary>
        /// GetText method stores the last segment of the given path in a global variable.
        /// </summary>
        /// <param name="pstrcustomes">takes string as parameter</param>
        private void GetText(String pstrcustomes)
        {
            // Keeps the text after the last backslash, e.g. "C:\App\Images\Customes" gives
            // "Customes". A path with no backslash is returned whole, and a trailing backslash
            // gives an empty string.
            String str = "";
            _FormPicturesStrRev = "";
            for (int k = pstrcustomes.Length - 1; !(k < 0); k--)
            {
                if (pstrcustomes[k] == '\\')
                {
                    break;
                }
                str = str + pstrcustomes[k];
            }
            for (int l = str.Length; l > 0; l--)
                _FormPicturesStrRev = _FormPicturesStrRev + str[l - 1];
        }

        /// <summary>
        /// Copies the browsed image into the customes folder.
        /// </summary>
        /// <param name="pstrcustomes">takes string as parameter</param>
        private void GetFilename(String pstrcustomes)
        {
            // The name comes from the last segment of _FormPicturesStrCurDirectory, not from the
            // parameter. "D:\pics\a.bmp" is copied to _FormPicturesStrCustomes + "a.bmp".
            String str = "";
            _FormPicturesStrRev = "";
            for (int k = _FormPicturesStrCurDirectory.Length - 1; !(k < 0); k--)
            {
                if (_FormPicturesStrCurDirectory[k] == '\\')
                {
                    break;
                }
                str = str + _FormPicturesStrCurDirectory[k];
            }
            for (int l = str.Length; l > 0; l--)
                _FormPicturesStrRev = _FormPicturesStrRev + str[l - 1];
            _FormPicturesStrFile = _FormPicturesStrCustomes + _FormPicturesStrRev;
            try
            {
                // File.Copy without overwrite throws when the target exists. The empty catch
                // leaves the existing file in place, and the caller still refreshes the list.
                File.Copy(_FormPicturesStrCurDirectory, _FormPicturesStrFile);
            }
            catch
            {
            }
        }

        /// <summary>
        /// To save the selected image into runtime paramaters.
        /// once user selects the index of the image and then presses the ok
        /// button then this mehtod will be called.
        /// </summary>
        private void btnPicture_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            // Callers check IsFormSave before reading strFormPictures.
            _FormPicturesBoIsSave = true;
            this.Close();
        }

        /// <summary>
        /// Revert back to run time parameters before diaplying the from to user.
        /// </summary>
        private void btnPicture_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            _FormPicturesBoIsSave = false;
            // Clearing the path means a cancelled dialog always reports an empty selection.
            _FormPicturesDlgSelectedFilePath = "";
            this.Close();
        }

        /// <summary>
        /// method is called when form is loaded.
        /// </summary>
        /// <param name="sender">object as parameter</param>
        /// <param name="e">event as paramter</param>
        private void FormPictures_Load(object sender, EventArgs e)
        {
            int i;
            // UserDefined takes precedence over PicLib; if neither is set, no images are loaded.
            if (_FormPicturesUserDefined)
            {
                lbxFormPictures_SplitCtrPictures_selectImageList.Items.Clear();
                lvPicturesFormPictures_SplitCtrPictures_ShowImages.Items.Clear();
                gbx_gbx.Visible = false;
                this.splitCtrPictures_Images.Panel1Collapsed = false;
                lvPicturesFormPictures_SplitCtrPictures_ShowImages.Size = new System.Drawing.Size(321, 387);
                btnFormPictures_Browse.Visible = true;
                lbxFormPictures_SplitCtrPictures_selectImageList.Visible = true;
                _FormPicturesStrCurDirectory = Directory.GetCurrentDirectory() + "\\Images\\";
                _FormPicturesStrSubDir = Directory.GetDirectories(_FormPicturesStrCurDirectory);
                // Subfolders are added to _objArrLst and the list box in the same order, so index
                // j also matches _FormPicturesStrSubDir[j].
                for (i = 0; i < _FormPicturesStrSubDir.Length; i++)
                {
                    GetText(_FormPicturesStrSubDir[i]);
                    _objArrLst.Add(_FormPicturesStrRev);
                    lbxFormPictures_SplitCtrPictures_selectImageList.Items.Add(_FormPicturesStrRev);

                }
                // Requires at least one subfolder under Images, or SetSelected throws. Selecting
                // raises SelectedIndexChanged, which loads that folder's images.
                lbxFormPictures_SplitCtrPictures_selectImageList.SetSelected(0, true);
            }
            else if (_FormPicturesPicLib)
            {
                // The ON/OFF choice is hidden only for a bit button without feedback.
                if (_FormPicturesBitButton && !_FormPicturesFeedBack)
                    gbx_gbx.Visible = false;
                else
                    gbx_gbx.Visible = true;

                this.splitCtrPictures_Images.Panel1Collapsed = true;
                lvPicturesFormPictures_SplitCtrPictures_ShowImages.Size = new System.Drawing.Size(405, 397);
                btnFormPictures_Browse.Visible = false;
                lbxFormPictures_SplitCtrPictures_selectImageList.Visible = false;
                // The designer already checks ON, so this assignment normally raises no
                // CheckedChanged; the ON folder is loaded explicitly below.
                rbtFormPictures_ToSelectONImg.Checked = true;
                _FormPicturesStrCurDirectory = Directory.GetCurrentDirectory() + "\\Rectangular\\ON";
                _FormPicturesStrSubDir = Directory.GetDirectories(_FormPicturesStrCurDirectory);
                for (i = _FormPicturesStrSubDir.Length - 1; !(i < 0); i--)
                {
                    GetText(_FormPicturesStrSubDir[i]);
                    lbxFormPictures_SplitCtrPictures_selectImageList.Items.Add(_FormPicturesStrRev);
                }
                // GetDir reads only files directly inside the ON folder, not its subfolders.
                GetDir();
            }
        }

        /// <summary>
        /// evebt is raised when the user select the other index of the image 
        /// </summary>
        private void lvPictures_SplitCtrPictures_Pictures_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvPicturesFormPictures_SplitCtrPictures_ShowImages.SelectedItems.Count > 0)
            {
                int i = lvPicturesFormPictures_SplitCtrPictures_ShowImages.SelectedItems[0].Index;
                // Valid only while the list view items and _FormPicturesStrImagePaths stay
                // aligned.
                _FormPicturesDlgSelectedFilePath = _FormPicturesStrImagePaths[i];
                btnFormPictures_Ok.Enabled = true;
            }
            else
                btnFormPictures_Ok.Enabled = false;
        }

        /// <summary>
        /// event is raised whenever the rdfeebackon radiobutton is selected by the user
        /// </summary>
        private void rbtON_CheckedChanged(object sender, EventArgs e)
        {
            // The path list is about to be rebuilt, so an earlier selection no longer applies.
            // Switching buttons raises CheckedChanged on both, and neither handler tests Checked.
            btnFormPictures_Ok.Enabled = false;
            _FormPicturesStrCurDirectory = Directory.GetCurrentDirectory() + "\\Rectangular\\ON";
            _FormPicturesStrSubDir = Directory.GetDirectories(_FormPicturesStrCurDirectory);
            for (int i = _FormPicturesStrSubDir.Length - 1; !(i < 0); i--)
            {
                GetText(_FormPicturesStrSubDir[i]);
                lbxFormPictures_SplitCtrPictures_selectImageList.Items.Add(_FormPicturesStrRev);
            }
            GetDir();
        }

        /// <summary>
        /// event is raised whenever the rdfeebackOFF radiobutton is selected by the user
        /// </summary>
        private void rbtOFF_CheckedChanged(object sender, EventArgs e)
        {
            btnFormPictures_Ok.Enabled = false;
            _FormPicturesStrCurDirectory = Directory.GetCurrentDirectory() + "\\Rectangular\\OFF";
            _FormPicturesStrSubDir = Directory.GetDirectories(_FormPicturesStrCurDirectory);
            for (int i = _FormPicturesStrSubDir.Length - 1; !(i < 0); i--)
            {
                GetText(_FormPicturesStrSubDir[i]);
                lbxFormPictures_SplitCtrPictures_selectImageList.Items.Add(_FormPicturesStrRev);
            }
            GetDir();
        }

        /// <summary>
        /// event raised whenever the selected index is changed in the listbox 
        /// the images in the image type viewer are changed. 
        /// </summary>
        private void lbxFormPictures_SplitCtrPictures_selectImageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_FormPicturesUserDefined)
            {
                gbx_gbx.Visible = false;
                // The loop only locates the selected index, so GetDir runs once per selection
                // change.
                if (lbxFormPictures_SplitCtrPictures_selectImageList.SelectedIndex > -1)
                {
                    for (int i = 0; i < lbxFormPictures_SplitCtrPictures_selectImageList.Items.Count; i++)
                    {
                        if (lbxFormPictures_SplitCtrPictures_selectImageList.SelectedIndex == i)
                        {
                            int j = lbxFormPictures_SplitCtrPictures_selectImageList.SelectedIndex;
                            GetText(_FormPicturesStrSubDir[j]);
                            _FormPicturesStrCurDirectory = Directory.GetCurrentDirectory() + "\\Images\\" + _objArrLst[j];
                            // The name must equal "Customes" exactly for Browse to be enabled.
                            // ShowCustomImages uses "customes", which is the same folder on a
                            // case-insensitive Windows path.
                            if (_objArrLst[j].Equals("Customes"))
                                btnFormPictures_Browse.Enabled = true;
                            else
                                btnFormPictures_Browse.Enabled = false;
                            GetDir();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// event raised when the browse button is clicked by the user.
        /// once user clicks on that button then open file dialog is opened 
        /// and allows the user to select the file and selected image is displayed
        /// on image viewer.
        /// </summary>
        private void btnFormPictures_Browse_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog objFileDlg = new OpenFileDialog();
            // With several files chosen, the loop keeps only the last one.
            objFileDlg.Multiselect = true;
            objFileDlg.RestoreDirectory = true;
            if (objFileDlg.ShowDialog() == DialogResult.OK)
            {
                if (objFileDlg.FileNames != null)
                {
                    for (int j = 0; j < objFileDlg.FileNames.Length; j++)
                    {
                        _FormPicturesStrCurDirectory = objFileDlg.FileNames[j].ToString();
                    }
                }
                else
                    _FormPicturesStrCurDirectory = objFileDlg.FileName;
            }
            // This also runs after cancel, with whatever path is already held; the copy happens
            // only when that path contains ".bmp".
            if (_FormPicturesStrCurDirectory.Contains(".bmp"))
            {
                // The trailing backslash is needed because GetFilename appends the file name
                // directly.
                _FormPicturesStrCustomes = Directory.GetCurrentDirectory() + "\\images\\customes\\";
                GetFilename(_FormPicturesStrCustomes);
                ShowCustomImages();
            }
        }
    }//Class End
}//NS End
