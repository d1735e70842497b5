using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;
using ClassList;
using Rectangle = System.Drawing.Rectangle;

namespace ScreenInformation
{
    /// <summary>
    /// To change the color in image and to save it
    /// </summary>
    public partial class ChangeColor : Form
    {
        private System.Windows.Forms.Design.IWindowsFormsEditorService _changecolorWinFormEdService = null;
        Color objSelectPixColor;
        int imageHeight;
        int imageWidth;
        string filename;
        string filename_previewimagepath;
        string filename_editingimagepath;
        int xClick = 0;
        int yClick = 0;
        bool flag = false;

        public System.Windows.Forms.Design.IWindowsFormsEditorService WindowFormEdService
        {
            get { return _changecolorWinFormEdService; }
            set { _changecolorWinFormEdService = value; }
        }

        public ChangeColor()
        {
            InitializeComponent();
        }

        /// <param name="fname">Original image path</param>
        public ChangeColor(string fname)
        {
            //constructor
            filename = fname;
            InitializeComponent();
        }

        /// <summary>
        /// It shows the Windows ColorBox
        /// </summary>
        private void btn_1_Click(object sender, EventArgs e)
        {
            colorDialog1 = new System.Windows.Forms.ColorDialog();
            colorDialog1.ShowDialog();
            ColorMapReplaceColor(Original_pictbox.Image);
        }

        /// <summary>
        /// Disable reset and apply button
        /// </summary>
        private void Frm_Changebkcolor_Load(object sender, EventArgs e)
        {
            //for SyteVo and other's Software
            Colorbox_add();
            //Disable reset and apply button of preview image
            btnreset.Invoke(new EnableButton123(this.DisableResetApply));
            // Accept_name creates the working copies and sizes the original picture box. All
            // handlers that open filename_editingimagepath or filename_previewimagepath depend on
            // this having run.
            Accept_name();
        }

        /// <summary>
        /// It will catch X and Y coordinate in Original image and return the color      
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictbox_1_MouseClick(object sender, MouseEventArgs e)
        {
            if (filename != "" && filename != null)
            {
                //Convert Image to Bitmap
                FileStream fs = new FileStream(filename_editingimagepath, FileMode.Open);
                Bitmap bm = new Bitmap(fs);

                //Find Color in bitmap
                objSelectPixColor = bm.GetPixel(e.X, e.Y);

                //Find the RGB value of the Color
                int Red = objSelectPixColor.R;
                int Green = objSelectPixColor.G;
                int Blue = objSelectPixColor.B;

                //set the color in TextBox
                textBox1.BackColor = objSelectPixColor;

                // The click position is kept, but the recolour uses only objSelectPixColor.
                xClick = e.X;
                yClick = e.Y;

                fs.Close();
            }
            else
            {
                MessageBox.Show("Please select the image ");
            }
        }

        /// <summary>
        /// It will show the preview 
        /// </summary>
        private void btn_2_Click(object sender, EventArgs e)
        {
            preview();
        }

        public void preview()
        {
            try
            {
                //fs is variable to convert image file into stream
                FileStream fs = new FileStream(filename_previewimagepath, FileMode.Open);
                //converting image into stream
                Bitmap bm = new Bitmap(fs);
                //Assign Width
                Preview_pictbox.Width = imageWidth;
                //Assign Height
                Preview_pictbox.Height = imageHeight;
                Preview_pictbox.Image = bm;
                //close filestream
                fs.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For replace the color in Windows colorbox
        /// </summary>
        /// <param name="pobjNewImage"></param>
        private void ColorMapReplaceColor(Image pobjNewImage)
        {
            try
            {
                //Graphics type variable 
                Graphics myGraphics;

                //Create ImageAttributes Object
                ImageAttributes objImageAttributes = new ImageAttributes();

                //Create ColorMap Object
                ColorMap objColorMap = new ColorMap();

                //To receive the selected color from Windows Colorbox
                colorDialog1 = new System.Windows.Forms.ColorDialog();
                // This dialog is opened here, inside the method. Whatever the dialog returns, its
                // Color becomes the replacement.
                colorDialog1.ShowDialog();

                //Init the Color Map
                objColorMap.OldColor = objSelectPixColor;
                objColorMap.NewColor = colorDialog1.Color;

                //Create ColorMap array
                ColorMap[] arrColorMap = { objColorMap };

                //Set the ColorMap in ImageAttributes Object
                objImageAttributes.SetRemapTable(arrColorMap, ColorAdjustType.Bitmap);

                Preview_pictbox.Width = imageWidth;
                Preview_pictbox.Height = imageHeight;


                FileStream fs = new FileStream(filename_editingimagepath, FileMode.Open);
                Bitmap bm = new Bitmap(fs);
                // The preview is first reset from the editing copy, so each recolour starts from
                // the last applied state rather than from earlier previews.
                bm.Save(filename_previewimagepath);
                fs.Close();

                //convert image to bitmap
                byte[] imageBytes = File.ReadAllBytes(filename_previewimagepath);
                // The preview file is read through a byte array so that the file is not held open
                // and bmp.Save can overwrite the same path further down.
                MemoryStream ms = new MemoryStream(imageBytes);
                Image img = Image.FromStream(ms);

                // An in-memory copy is drawn on. The remap is applied by drawing bmp onto itself
                // through objImageAttributes.
                Bitmap bmp = new Bitmap(new Bitmap(img));
                //Get the Graphics
                myGraphics = Graphics.FromImage(bmp);

                myGraphics.PageUnit = GraphicsUnit.Pixel;

                //Draw image at new color - Replace the color
                myGraphics.DrawImage(bmp, new Rectangle(0, 0, Preview_pictbox.Width,
                   Preview_pictbox.Height), 0, 0, bmp.Width,
                   bmp.Height, GraphicsUnit.Pixel, objImageAttributes);

                bmp.Save(filename_previewimagepath);

                ms.Close();
                img.Dispose();
                bmp.Dispose();
                myGraphics.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// For replace the color in SyteVo and HMi Software
        /// </summary>
        /// <param name="pobjNewImage"></param>
        private void ColorMapReplaceColor_Flexi(Image pobjNewImage)
        {
            try
            {
                // The picked colour is rebuilt from its components, which gives a plain ARGB
                // colour to pass to the palette dialog as its current selection.
                Color objSelectColor = Color.FromArgb(objSelectPixColor.A, objSelectPixColor.R, objSelectPixColor.G, objSelectPixColor.B);
                ColorDialog frmClrDlg = new ColorDialog(CommonConstants.ProductDataInfo.ColorArray.GetLength(0), objSelectColor, ScreenBGColorEditor.ColorEditorColor);
                frmClrDlg.ShowDialog();

                object objCombox = frmClrDlg.SelectedColorIndex;
                objCombox = objCombox.ToString();

                Color objclrPatchColor;
                // Each row of the product palette holds the red, green and blue values in columns
                // 0 to 2. Color.FromArgb with three values gives an opaque colour with alpha 255.
                objclrPatchColor = Color.FromArgb(CommonConstants.ProductDataInfo.ColorArray[frmClrDlg.SelectedColorIndex, 0], CommonConstants.ProductDataInfo.ColorArray[frmClrDlg.SelectedColorIndex, 1], CommonConstants.ProductDataInfo.ColorArray[frmClrDlg.SelectedColorIndex, 2]);

                //Assign Width
                Preview_pictbox.Width = imageWidth;
                //Assign Height
                Preview_pictbox.Height = imageHeight;

                //Graphics type variable 
                Graphics myGraphics;

                //Create ImageAttributes Object
                ImageAttributes objImageAttributes = new ImageAttributes();

                //Create ColorMap Object
                ColorMap objColorMap = new ColorMap();

                //Init the Color Map
                objColorMap.OldColor = objSelectPixColor;
                objColorMap.NewColor = objclrPatchColor;

                //Create ColorMap array
                ColorMap[] arrColorMap = { objColorMap };

                //Set the ColorMap in ImageAttributes Object
                objImageAttributes.SetRemapTable(arrColorMap, ColorAdjustType.Bitmap);

                //convert image to bitmap
                FileStream fs = new FileStream(filename_editingimagepath, FileMode.Open);
                Bitmap bm = new Bitmap(fs);
                bm.Save(filename_previewimagepath);
                fs.Close();

                //convert image to bitmap
                byte[] imageBytes = File.ReadAllBytes(filename_previewimagepath);
                MemoryStream ms = new MemoryStream(imageBytes);
                Image img = Image.FromStream(ms);

                Bitmap bmp = new Bitmap(new Bitmap(img));
                //Get the Graphics
                myGraphics = Graphics.FromImage(bmp);

                myGraphics.PageUnit = GraphicsUnit.Pixel;

                //Draw image at new color - Replace the color
                myGraphics.DrawImage(bmp, new Rectangle(0, 0, Preview_pictbox.Width,
                   Preview_pictbox.Height), 0, 0, bmp.Width,
                   bmp.Height, GraphicsUnit.Pixel, objImageAttributes);

                bmp.Save(filename_previewimagepath);

                ms.Close();
                img.Dispose();
                bmp.Dispose();
                myGraphics.Dispose();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// To declare the image has accept and delete the old image
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            Replace();
        }

        public void Replace()
        {
            try
            {
                // On OK, only the preview copy is removed. The editing copy, which holds the
                // applied changes, stays on disk for MainCopy.
                if (System.IO.File.Exists(filename_previewimagepath))
                {
                    System.IO.File.Delete(filename_previewimagepath);
                    // Flag is cleared before Close so that ChangeColor_FormClosing does not apply
                    // its own cleanup rules again.
                    Flag = false;
                    CommonConstants._IsImageEdited = true;
                    Close();
                }
                else
                {
                    Flag = false;
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Path of the File will be changed during changing the Old Image to Accept Color
        /// </summary>
        public void Accept_name()
        {
            try
            {
                //Path of the File in the preview PictureBox.
                string filenameNew = Path.GetFileNameWithoutExtension(filename);
                filenameNew = filenameNew + "_01";
                // The preview copy is the original name plus "_01", and "\Picture" is removed from
                // the path, so it lands in the parent folder. For example,
                // C:\Proj\Picture\logo.bmp gives C:\Proj\logo_01.bmp. ChangeColor_FormClosing
                // uses the final path kept in filename_previewimagepath.
                filename_previewimagepath = Path.Combine(Path.GetDirectoryName(filename), filenameNew + Path.GetExtension(filename));
                filename_previewimagepath = filename_previewimagepath.Replace("\\Picture", string.Empty);

                #region Edited file increments
                //Path of the File of the original image 
                filenameNew = Path.GetFileNameWithoutExtension(filename);

                //check the Resource file name already contains "_edited" in its name
                if (filenameNew.Contains("_edited"))
                {
                    //use this variable as a counter to increment the value to be added against "_edited" keyword
                    int counter = 1;

                    //take the resource file path
                    string strResourceFilePath = string.Empty;

                    //check to see if the resourcefile path contain "_T" can happen in case of Touch screens
                    if (filenameNew.Contains("_T"))
                    {
                        //store path to the file variable
                        strResourceFilePath = filenameNew;
                        
                        // "_T" is removed before splitting. The full original stem, kept in
                        // strResourceFilePath, is what gets replaced in the name, so the "_T" does
                        // not appear in the editing copy's name.
                        filenameNew = filenameNew.Replace("_T", "");
                        //split the string of the resource name
                        string[] stringSeparators = new string[] { "_edited" };
                                                
                        //split the filenameNew with the "_edited" keyword
                        string[] result = filenameNew.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);

                        if (result.Length > 0)
                        {
                            filenameNew = result[0] + "_edited" + counter;
                        }
                        else
                            filenameNew = "_edited_edited" + counter;

                        filename_editingimagepath = Path.Combine(Path.GetDirectoryName(filename), Path.GetFileName(filename).Replace(strResourceFilePath, filenameNew));
                        filename_editingimagepath = filename_editingimagepath.Replace("\\Picture", string.Empty);

                        //check if resource file edited already exists
                        if (File.Exists(filename_editingimagepath))
                        {
                            //increment the file name until no such file exists
                            while (File.Exists(filename_editingimagepath))
                            {
                                //increment the count
                                counter++;

                                filenameNew = Path.GetFileNameWithoutExtension(filename_editingimagepath);
                                //string is new resource file name with the increment + "_edited" keyword
                                filenameNew = result[0] + "_edited" + counter;
                                
                                filename_editingimagepath = filename_editingimagepath.Replace(Path.GetFileNameWithoutExtension(filename_editingimagepath), filenameNew);
                                filename_editingimagepath = filename_editingimagepath.Replace("\\Picture", string.Empty);
                            }
                        }
                    }
                    else
                    {
                        //split the string of the resource name
                        string[] stringSeparators = new string[] { "_edited" };

                        //split the filenameNew with the "_edited" keyword
                        //example: output will be _edited1, resourcefilename_edited2, resourcefilename_edited3
                        string[] result = filenameNew.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries);

                        if (result.Length > 0)
                        {
                            filenameNew = result[0] + "_edited" + counter;
                        }
                        else
                            filenameNew = "_edited_edited" + counter;

                        filename_editingimagepath = Path.Combine(Path.GetDirectoryName(filename), filenameNew + Path.GetExtension(filename));
                        filename_editingimagepath = filename_editingimagepath.Replace("\\Picture", string.Empty);

                        //check if resource file edited already exists
                        if (File.Exists(filename_editingimagepath))
                        {
                            //increment the file name until no such file exists
                            while (File.Exists(filename_editingimagepath))
                            {
                                //increment the count
                                counter++;

                                filenameNew = Path.GetFileNameWithoutExtension(filename_editingimagepath);                                

                                //string is new resource file name with the increment + "_edited" keyword
                                filenameNew = result[0] + "_edited" + counter;
                                filename_editingimagepath = filename_editingimagepath.Replace(Path.GetFileNameWithoutExtension(filename_editingimagepath), filenameNew);
                                filename_editingimagepath = filename_editingimagepath.Replace("\\Picture", string.Empty);
                            }
                        }
                    }

                }
                else
                {
                    filenameNew = Path.GetFileNameWithoutExtension(filename);
                    filenameNew = filenameNew + "_edited";
                    filename_editingimagepath = Path.Combine(Path.GetDirectoryName(filename), filenameNew + Path.GetExtension(filename));
                    filename_editingimagepath = filename_editingimagepath.Replace("\\Picture", string.Empty);
                }                
                #endregion

                
                //Create a Editing Image copy in Picture folder for changeColor
                if (File.Exists(filename_editingimagepath))
                {
                    while (File.Exists(filename_editingimagepath))
                    {
                        filenameNew = Path.GetFileNameWithoutExtension(filename_editingimagepath);
                        filenameNew = filenameNew + "1";
                        filename_editingimagepath = filename_editingimagepath.Replace(Path.GetFileNameWithoutExtension(filename_editingimagepath), filenameNew);
                    }
                }
                // The editing copy is the working image. Pixel picks, recolours, Apply and Reset
                // all read or write it, and MainCopy hands its path to the caller.
                File.Copy(filename, filename_editingimagepath);                

                //Create a  preview image for colorchanging
                if (File.Exists(filename_previewimagepath))
                {
                    while (File.Exists(filename_previewimagepath))
                    {
                        filenameNew = Path.GetFileNameWithoutExtension(filename_previewimagepath);
                        filenameNew = filenameNew + "1";
                        filename_previewimagepath = filename_previewimagepath.Replace(Path.GetFileNameWithoutExtension(filename_previewimagepath), filenameNew);
                    }
                }                
                // The preview copy is overwritten by each recolour, by Paint edits and by Reset.
                // It is deleted on OK, Cancel or close.
                File.Copy(filename, filename_previewimagepath);

                if (filename != "")
                {
                    //Find Width and Height
                    Bitmap bm = new Bitmap(filename);

                    //load the image from stream
                    byte[] imageBytes = File.ReadAllBytes(filename);
                    // The bytes are loaded into memory so that no handle stays open on the
                    // original file.
                    MemoryStream ms = new MemoryStream(imageBytes);
                    Image img = Image.FromStream(ms);

                    Bitmap bmp = new Bitmap(new Bitmap(img));
                    // Two independent copies are made so the displayed image does not depend on ms
                    // or img, which are released below.
                    Original_pictbox.Image = new Bitmap(new Bitmap(img));

                    imageHeight = bm.Height;
                    imageWidth = bm.Width;
                    // The picture box is sized to the image at one-to-one scale. This is what lets
                    // mouse coordinates in pictbox_1_MouseClick be used directly as pixel
                    // coordinates.
                    Original_pictbox.Width = imageWidth;
                    Original_pictbox.Height = imageHeight;

                    //release the bitmap object & ms
                    bm.Dispose();
                    img.Dispose();
                    ms.Close();
                    bmp.Dispose();
                }
                else
                {
                    MessageBox.Show("Please select the image ");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// If the color is not accepted, the previous image is shown
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            NotReplace();
        }

        public void NotReplace()
        {
            try
            {
                // On Cancel, both working copies are deleted and MainCopy points back to the
                // original image.
                if (System.IO.File.Exists(filename_previewimagepath))
                {
                    System.IO.File.Delete(filename_previewimagepath);
                    System.IO.File.Delete(filename_editingimagepath);
                    Flag = false;
                    filename_editingimagepath = filename;
                    Close();
                }
                else
                {
                    Flag = false;
                    Close();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// It shows SyteVo and Other's Colorbox
        /// </summary>
        private void btn_6_Click(object sender, EventArgs e)
        {
            ColorMapReplaceColor_Flexi(Original_pictbox.Image);
        }

        /// <summary>
        /// Use to edit the image using Ms Paints
        /// </summary>
        private void btnedit_Click(object sender, EventArgs e)
        {
            Edit();
            preview();
            //Enable reset and apply button of preview image
            btnreset.Invoke(new EnableButton123(this.EnableResetApply));
            // The preview reloads after Paint closes, and only then are Reset and Apply enabled.
            Flag = true;
        }

        public void Edit()
        {
            try
            {
                FileStream fs = new FileStream(filename_editingimagepath, FileMode.Open);
                Bitmap bm = new Bitmap(fs);
                // Paint edits the preview copy, seeded from the editing copy. Nothing reaches the
                // editing copy until Apply.
                bm.Save(filename_previewimagepath);

                fs.Close();

                //To process the edit function using mspaints
                string ProcessArgs = "" + " \"" + filename_previewimagepath + "\"" + "";
                ProcessStartInfo pInfo = new ProcessStartInfo();
                pInfo.FileName = "mspaint.exe";
                pInfo.Arguments = ProcessArgs;
                Process p = Process.Start(pInfo);
                // The dialog blocks until Paint exits. Only after that does btnedit_Click reload
                // the preview from the saved file.
                p.WaitForExit();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This is the path of the image the caller should use after the dialog closes. After
        /// Cancel, or a close with no change, it is the original file.
        /// </summary>
        public string MainCopy
        {
            get { return filename_editingimagepath; }
        }

        public bool Flag
        {
            get
            {
                return flag;
            }
            set
            {
                flag = value;
            }
        }

        /// <summary>
        /// To reset the preview image
        /// </summary>
        private void btnreset_Click(object sender, EventArgs e)
        {
            Reset();
            btnreset.Invoke(new EnableButton123(this.DisableResetApply));
        }

        public void Reset()
        {
            try
            {
                FileStream fs = new FileStream(filename_editingimagepath, FileMode.Open);
                Bitmap bm = new Bitmap(fs);
                Preview_pictbox.Width = imageWidth;
                Preview_pictbox.Height = imageHeight;
                Preview_pictbox.Image = bm;
                // Reset copies the editing copy back over the preview, dropping any changes that
                // were not applied.
                bm.Save(filename_previewimagepath);

                fs.Close();
            }
            catch (Exception)
            {
            }
        }

        private void cmbbox_color_SelectedIndexChanged(object sender, EventArgs e)
        {
            // objSelectPixColor stays Color.Empty until a pixel has been clicked, so no palette
            // can be opened before a colour is picked.
            if (!objSelectPixColor.IsEmpty)
            {
                // These strings must match the items added in Colorbox_add exactly.
                if (cmbbox_color.SelectedItem.ToString() == "Windows Color")
                {
                    ColorMapReplaceColor(Original_pictbox.Image);
                    preview();
                    //Enable reset and apply button of preview image
                    btnreset.Invoke(new EnableButton123(this.EnableResetApply));
                    // Flag set to true tells ChangeColor_FormClosing to keep the editing copy and
                    // report the image as edited.
                    Flag = true;
                }
                else if (cmbbox_color.SelectedItem.ToString() == "SyteVo's Color" || cmbbox_color.SelectedItem.ToString() == "HMI color palette")
                {
                    ColorMapReplaceColor_Flexi(Original_pictbox.Image);
                    preview();
                    //Enable reset and apply button of preview image
                    btnreset.Invoke(new EnableButton123(this.EnableResetApply));
                    Flag = true;
                }
            }
            else
            {
                MessageBox.Show("Please select the color from original image.");
            }
        }

        /// <summary>
        /// To add the colorbox(Windows, flexi's or other's) in combobox
        /// </summary>
        public void Colorbox_add()
        {
            // Both product variants list "Windows Color" first. The second entry decides which
            // branch in cmbbox_color_SelectedIndexChanged handles the palette.
            if (CommonConstants._isSoftwareSyteVo)
            {
                cmbbox_color.Items.Add("Windows Color");
                cmbbox_color.Items.Add("SyteVo's Color");
            }
            else
            {
                cmbbox_color.Items.Add("Windows Color");
                cmbbox_color.Items.Add("HMI color palette");
            }
        }

        private void ChangeColor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The preview path is the one Accept_name created, including any "1" suffixes.
            if (File.Exists(filename_previewimagepath))
            {
                // When a change was made, the preview is dropped and the editing copy is kept for
                // the caller to read through MainCopy.
                if (Flag)
                {
                    File.Delete(filename_previewimagepath);

                    CommonConstants._IsImageEdited = true;
                }
                else
                {
                    // When nothing was changed, both working copies are removed, and MainCopy
                    // falls back to the original file.
                    File.Delete(filename_previewimagepath);
                    File.Delete(filename_editingimagepath);
                    filename_editingimagepath = filename;
                }
            }
        }


        private void btnapply_Click(object sender, EventArgs e)
        {
            Apply();
            btnreset.Invoke(new EnableButton123(this.DisableResetApply));
        }

        public void Apply()
        {
            FileStream fs = new FileStream(filename_previewimagepath, FileMode.Open);
            Bitmap bm = new Bitmap(fs);
            Original_pictbox.Width = imageWidth;
            Original_pictbox.Height = imageHeight;
            Original_pictbox.Image = bm;

            // Apply saves the preview into the editing copy, so later picks and recolours build on
            // the applied result.
            bm.Save(filename_editingimagepath);

            fs.Close();
        }
        /// <summary>
        /// To Enable the reset & apply button in preview image
        /// </summary>
        public void EnableResetApply()
        {
            btnreset.Enabled = true;
            btnapply.Enabled = true;
        }

        /// <summary>
        /// To Disable the reset & apply button in preview image
        /// </summary>
        public void DisableResetApply()
        {
            btnreset.Enabled = false;
            btnapply.Enabled = false;
        }

        private void btnhelp_Click(object sender, EventArgs e)
        {
            // Help.chm is looked up relative to the current working directory.
            if (File.Exists("Help.chm"))
                Help.ShowHelp(this, "Help.chm", "Bitmap%20Edit%20Property.html");
        }
    }
}
