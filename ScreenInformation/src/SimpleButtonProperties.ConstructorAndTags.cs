/*
 * Holds the default values and setup for a button shape's property-grid object, and rebuilds the
 * shared tag lists that its dropdowns read. Field initializers take the first entries of static
 * lists on SimpleList, BitButtonList and List. The constructor then fills colors, fonts and
 * shape-specific tag text from the product color table and the resource file. The
 * UpdateTagBrowserList* methods filter incoming tag structures and overwrite those static arrays,
 * along with the instance's Reg* lists. Because initializers read the arrays at construction, the
 * last update call decides the defaults of objects created after it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Resources;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using ClassList;

namespace ScreenInformation
{
    public partial class SimpleButtonProperties : ICustomTypeDescriptor
    {
        #region Fields

        /// <summary>
        /// Each of these defaults is read from static lists when the object is created, so two
        /// instances made before and after an update call can start with different tags.
        /// </summary>
        string _sButtonsLanguage = List._listofLanguages[0];
        string _sButtonTagAddress = SimpleList.strDefaultAdd;
        string _sButtonTagName = SimpleList.strDefaultTag;
        int _sButtonTagIndex = 0;
        PropertyDescriptor[] _sButtonsProps = null;
        private string _sButtonsPropLastCulture = "";
        byte _sButtonsPropAccessLevelToShow = 0;
        byte _sButtonsPropAccessLevelToEdit = 0;
        /// <summary>
        /// The interlock starts at the second entry of the bool value list, while the coil
        /// show/hide selection and task-bit fields below start at the first entry.
        /// </summary>
        string _sButtonsPropInterlock = List._listOfBoolValues[1];
        string _sButtonsPropInterlockTagName = SimpleList.InterlockTagName[0];
        string _sButtonsPropInterlockTagAddress = SimpleList.InterlockTagAddress[0];
        ClassList.RectBorderStyle _sButtonsBorder3DStyle = ClassList.RectBorderStyle.DropShadow;    // Border 3D Style
        string _sButtonsFrameAlignment = List.FrameAlignment[0];                       // Button Frame Alignment
        byte _sButtonsFrameWidth = 16;           // Button Frame Width

        /// <summary>
        /// Both indexes start at 0, the same position from which the A and B addresses below take
        /// their defaults.
        /// </summary>
        int _sButtonTagAIndex = 0;
        int _sButtonTagBIndex = 0;
        // The tag lists of the button drawn last may be empty (no writable tag of its kind), as for the animations.
        string _sButtonTagAaddress = SimpleList._TagAadderess.Length > 0 ? SimpleList._TagAadderess[0] : String.Empty;
        string _sButtonTagBaddress = SimpleList._TagBadderess.Length > 0 ? SimpleList._TagBadderess[0] : String.Empty;


        string _sButtonsFromPictLibraryFileName = "";

        /// <summary>
        /// When BitButtonList has no tags yet, a fixed address and name pair is used; otherwise the
        /// first pair written by UpdateTagBrowserListForFBTag is used. The feedback tag fields
        /// below follow the same rule.
        /// </summary>
        string _sbPropTagAddr = BitButtonList.TagAddress.Length == 0 ? "S0003_00" : BitButtonList.TagAddress[0];
        string _sbPropTagName = BitButtonList.TagName.Length == 0 ? "Logger Memory Full Status" : BitButtonList.TagName[0];
        string _sbPropOffText = "Off";
        string _sbPropOffTextFrameAlignment = List.FrameAlignment[0];                                //Offtext button Frame Alignment
        byte _sbPropOffTextFrameWidth = 16;                                                 // OffText Button Frame Width
        ClassList.RectBorderStyle _sbPropOffTextBorder3DStyle = ClassList.RectBorderStyle.DropShadow;             // OffText Border 3D Style

        string _sbFbTagAddr = BitButtonList.TagAddress.Length == 0 ? "S0003_00" : BitButtonList.TagAddress[0];
        string _sbFbTagName = BitButtonList.TagName.Length == 0 ? "Logger Memory Full Status" : BitButtonList.TagName[0];

        #endregion

        #region Internal Properties

        int    integerNumber = 0;


        #endregion

        #region Private Properties
        /// <summary>
        /// The resource manager is keyed on this class's type and supplies the localized strings
        /// used by the constructor for shapes 45 to 47, by OnText's default labels and by its
        /// length warning.
        /// </summary>
        System.Resources.ResourceManager _SimButtonResMngr = new System.Resources.ResourceManager(typeof(SimpleButtonProperties));
        /// <summary>
        /// GetNodeId searches this list by node name.
        /// </summary>
        private List<ClassList.CommonConstants.PropertyGridNodeInfo> _sblstNodeInfo = new List<ClassList.CommonConstants.PropertyGridNodeInfo>();
        private List<ClassList.CommonConstants.PropertyGridRegCoilType> _sblstNodeRegCoilType = new List<ClassList.CommonConstants.PropertyGridRegCoilType>();
        /// <summary>
        /// UpdateTagBrowserList appends each writable tag to this list and does not clear it first.
        /// </summary>
        private List<ClassList.CommonConstants.Prizm3TagStructure> _sblstPrizm3TagStructure = new List<ClassList.CommonConstants.Prizm3TagStructure>();
        string _sbPrefixCharacters = "";
        string _sbNewTagAddress = "";
        string _sbNewTagName = "";
        /// <summary>
        /// GetQuickTagData replaces this list, and AssignNewTagAddName and IsCoilTypeTag read it,
        /// so those two only see the tags of the node last passed to GetQuickTagData.
        /// </summary>
        List<ClassList.CommonConstants.Prizm3TagStructure> _sblstQuickTagDefTagStruct = new List<ClassList.CommonConstants.Prizm3TagStructure>();
        string _coilDataEntryPropShowHideSelect = List._listOfBoolValues[0];
        string _enableTaskBit = List._listOfBoolValues[0];
        ShowHideAnimation _coilDataEntryPropShowHide = new ShowHideAnimation();
        string _cdeEbTagAddress = SimpleList.CoilTagAddress[0];
        string _cdeEbTagName = SimpleList.CoilTagName[0];
        string _rdePropstratonDataType = string.Empty;
        #endregion

        public SimpleButtonProperties(byte pShapeID)
        {
            // The shape id is stored first because the check at the end of this constructor, and
            // OnText's empty-text defaults, both branch on it.
            _sButtonsPropShapeID = pShapeID;

            // OnText's setter uses this converter to trim the text before validating its length.
            _sButtonsWhiteSpaceTrimString = new System.Configuration.WhiteSpaceTrimStringConverter();

            int colorIndex;

            // Each color below is found the same way: GetInitializationColorIndex is given the
            // color table's row count and a named color and returns a row, whose columns 0, 1 and
            // 2 become red, green and blue in Color.FromArgb, so alpha is always 255. Here text
            // and pattern both get black.
            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                (int)MiscEnums.ColorName.Black);
            _sButtonsTextColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                    ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                    ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            _sButtonsPatternColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);

            // The background uses the light gray row.
            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                                (int)MiscEnums.ColorName.LightGray);
            _sButtonsBgColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                    ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                    ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);

            // The top-left and top-right edges share the white row, and the two bottom edges below
            // share dark gray.
            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                    (int)MiscEnums.ColorName.White);
            _sButtonsTopLeftColorValue = Color.FromArgb( ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                         ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                         ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);

            _sButtonsTopRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);

            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                                (int) MiscEnums.ColorName.DarkGray);

            _sButtonsBottomRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            _sButtonsBottomLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                            (int) MiscEnums.ColorName.Gray);
            // The border takes the gray row looked up just above.
            _sButtonsBorderColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                    ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                    ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            // The feedback flag starts at the second bool value and is also copied into the
            // editor's static FeedBackTagValue, so the editor holds the value of the most recently
            // constructed instance.
            _sbPropFbTag = List._listOfBoolValues[1];
            FromPictureLibraryEditor.FeedBackTagValue = _sbPropFbTag;


            // The native font description starts at height 12, normal weight, no italic, underline
            // or strike-out, with the face name Arial. The character set field holds the numeric
            // value of CharSet.Auto, converted to a byte.
            _sbLogFont = new ClassList.CommonConstants.LOGFONT();
            _sbLogFont.lfHeight = 12;
            _sbLogFont.lfWidth = 0;
            _sbLogFont.lfEscapement = 0;
            _sbLogFont.lfOrientation = 0;
            _sbLogFont.lfWeight = (int)ClassList.CommonConstants.FW.FW_NORMAL;
            _sbLogFont.lfItalic = 0;
            _sbLogFont.lfUnderline = 0;
            _sbLogFont.lfStrikeOut = 0;
            _sbLogFont.lfCharSet = Convert.ToByte(System.Runtime.InteropServices.CharSet.Auto);
            _sbLogFont.lfOutPrecision = 0;
            _sbLogFont.lfClipPrecision = 0;
            _sbLogFont.lfQuality = 0;
            _sbLogFont.lfPitchAndFamily = 0;
            _sbLogFont.lfFaceName = "Arial";

            // The off-state text uses its own Font object, Arial at 12 points, separate from the
            // native font description above.
            _sbPropOffTextFont = new Font("Arial", 12F);

            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                (int)MiscEnums.ColorName.Black);
            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                (int)MiscEnums.ColorName.White);

            // The off-state top edges use white, like the on-state edges.
            _sbPropOffTextTopLeftColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            _sbPropOffTextTopRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            // The off-state bottom edges use dark gray.
            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                             (int)MiscEnums.ColorName.DarkGray);
            _sbPropOffTextBottomRightColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                                ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                                ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            _sbPropOffTextBottomLeftColorValue =Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                                ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                                ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);

            // The off-state text and pattern colors use black.
            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                (int)MiscEnums.ColorName.Black);
            _sbPropOffTextColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);
            _sbPropOffTextPatternColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                            ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);

            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                            (int)MiscEnums.ColorName.LightGray);
            // The off-state background uses light gray.
            _sbPropOffTextBgColorValue = Color.FromArgb(ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 0],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 1],
                                                        ClassList.CommonConstants.ProductDataInfo.ColorArray[colorIndex, 2]);

            colorIndex = ClassList.CommonConstants.GetInitializationColorIndex(ClassList.CommonConstants.ProductDataInfo.ColorArray.GetLength(0),
                                                                (int)MiscEnums.ColorName.Gray);

            // These strings hold Color.ToString() text, such as "Color [A=255, R=0, G=0, B=0]" for
            // a color built from components. That is a different form from the index string that
            // TextColor's getter produces.
            _sbPropOffTextColor = _sbPropOffTextColorValue.ToString();
            _sbPropOffTextBgColor = _sbPropOffTextBgColorValue.ToString();
            _sbPropOffTextPatternColor = _sbPropOffTextPatternColorValue.ToString();




            _sButtonNumber = 0;

            // For shapes 45, 46 and 47 the default tag address and name come from the resource
            // strings "strAdderess" and "strLanguage" and replace the SimpleList defaults set by
            // the initializers.
            if (_sButtonsPropShapeID == 45 || _sButtonsPropShapeID == 46 || _sButtonsPropShapeID == 47)
            {
                _sButtonTagAddress = _SimButtonResMngr.GetString("strAdderess");
                _sButtonTagName = _SimButtonResMngr.GetString("strLanguage");

            }
        }


         /// <summary>
         /// Rebuilds BitButtonList's name and address arrays from the browser list, in the same
         /// order, and stores the list and the names as RegTagList_Animation and
         /// RegTagNamesListBit. With IEC ladder support, a tag is kept only if its Straton data
         /// type is supported or its PLC code is non-zero. For example, three tags with one
         /// "STRING" tag at PLC code 0 leave arrays of length 2. Reassigning the parameter only
         /// changes the local reference, so the caller's list is not modified.
         /// </summary>
         public void UpdateTagBrowserListForFBTag(ArrayList pTagBrowserList)
         {
             ArrayList pArrayList = new ArrayList();

             if (ClassList.CommonConstants.g_Support_IEC_Ladder)
             {
                 for(int i=0;i<pTagBrowserList.Count;i++)
                 {
                     if (IsStartonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0)
                     {
                         pArrayList.Add(pTagBrowserList[i]);
                     }
                 }
                 pTagBrowserList = pArrayList;

             }
             // Both arrays are replaced outright. Because of this, instances constructed
             // afterwards take index 0 of the new arrays, or the fixed fallback when the arrays
             // are empty.
             BitButtonList.TagName = new string[pTagBrowserList.Count];
             BitButtonList.TagAddress = new string[pTagBrowserList.Count];
             for (int i = 0; i < pTagBrowserList.Count; i++)
             {
                 if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagTagID > -2) 
                 {
                     BitButtonList.TagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString();
                     BitButtonList.TagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName;

                 }
                 else
                 {
                     BitButtonList.TagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagAddress.ToString();
                     BitButtonList.TagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._TagName;
                 }
             }

             RegTagList_Animation = pTagBrowserList;
             RegTagNamesListBit = new ArrayList(BitButtonList.TagName);
         
         }

          /// <summary>
          /// Splits tags into the write-bit lists, SimpleList's coil arrays and the EBT coil
          /// arrays, and into the animation lists, AnimationList and ShowHideAnimation. On a
          /// template screen only tags with node id 0 and PLC code 0 are kept from each input. On
          /// other screens every tag of both lists is copied, so later filtering never touches the
          /// caller's lists.
          /// </summary>
          public void UpdateTagBrowserListForEBTag(ArrayList pBitTagBrowserList, ArrayList pTagBrowserList)
          {
              ArrayList pBitArrayList = new ArrayList();
              ArrayList pArrayList = new ArrayList();
              //
              // This is the template, we only use NodeId == 0 tags here
              //
              if (ClassList.CommonConstants.IsTemplateScreen(ClassList.CommonConstants.iActiveScreenNumber))
              {
                  //
                  // Build a list of port 0 items that are bit capable  pBitArrayList
                  for (int i = 0; i < pBitTagBrowserList.Count; i++)
                  {
                      //
                      // Is this tag a port 0 tag
                      if (((ClassList.CommonConstants.Prizm3TagStructure)pBitTagBrowserList[i])._NodeID == 0)
                      {
                          //
                          // Is this tag a PLC or 0 Tag
                          if (((ClassList.CommonConstants.Prizm3TagStructure)pBitTagBrowserList[i])._PLCCode == 0)
                          {
                              pBitArrayList.Add(pBitTagBrowserList[i]);
                          }
                      }
                  }
                  //
                  // Build a list of port 0 items that are not bit capable  pArrayList
                  for (int i = 0; i < pTagBrowserList.Count; i++)
                  {
                      //
                      // Is this tag a port 0 tag
                      if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NodeID == 0)
                      {
                          //
                          // Is this tag a PLC or 0 Tag
                          if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                          {
                              pArrayList.Add(pTagBrowserList[i]);
                          }
                      }
                  }
              }
              else// user based screens take all tags of both lists
              {
                  for (int i = 0; i < pBitTagBrowserList.Count; i++)
                  {
                      pBitArrayList.Add(pBitTagBrowserList[i]);
                      
                  }
                  for (int i = 0; i < pTagBrowserList.Count; i++)
                  {
                      pArrayList.Add(pTagBrowserList[i]);
                  }
              }
              //
              // Add the pBitArrayList tags to EBT_CoilList tags
              SimpleList.CoilTagName = new string[pBitArrayList.Count];
              SimpleList.CoilTagAddress = new string[pBitArrayList.Count];

              for (int i = 0; i < pBitArrayList.Count; i++)
              {
                  SimpleList.CoilTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pBitArrayList[i])._TagName;
                  SimpleList.CoilTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pBitArrayList[i])._TagAddress.ToString();
              }
              //
              // Add the pBitArrayList tags to EB_TagList tags
              SimpleList.EBTCoilTagName = new string[pBitArrayList.Count];
              SimpleList.EBTCoilTagAddress = new string[pBitArrayList.Count];

              for (int i = 0; i < pBitArrayList.Count; i++)
              {
                  SimpleList.EBTCoilTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pBitArrayList[i])._TagName;
                  SimpleList.EBTCoilTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pBitArrayList[i])._TagAddress.ToString();
              }
              //
              // IEC's filter out what can be animated
              //  If the tag is not bit capable it will not show up in the flash list
              if (ClassList.CommonConstants.g_Support_IEC_Ladder)
              {
                  // With IEC ladder support the non-bit list is replaced by the result of
                  // IECFlashAnimationTagValidation before any animation names are built from it.
                  pArrayList = ClassList.CommonConstants.IECFlashAnimationTagValidation(pArrayList);
              }
              //
              // This list is a list of the EBT_coil tags, kept apart from the feedback tag's lists (UpdateTagBrowserListForFBTag)
              RegEBTagList = pBitArrayList;
              RegEBTagNamesList = new ArrayList(SimpleList.EBTCoilTagName);


              // The animation entries hold the tag name alone under IEC. Otherwise they combine
              // address and name, so address "M0001" with name "Pump" gives "M0001( Pump )".
              // arrList holds just the names, and only in the non-IEC case.
              AnimationList ._animListTagList = new string[pArrayList.Count];
              string[] arrList = new string[pArrayList.Count];


              for (int i = 0; i < pArrayList.Count; i++)
              {
                  if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                  {
                      AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagName.ToString();
                  }
                  else
                  {
                      AnimationList._animListTagList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagAddress.ToString() + "( " + ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagName.ToString() + " )";
                      arrList[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagName.ToString();
                  }

              }

              // In both modes the show/hide names list ends up holding plain tag names, in the
              // same order as showhideAnimationTagList. The combined address form appears only in
              // AnimationList.
              ShowHideAnimation.showhideAnimationTagList = new ArrayList(pArrayList);
              if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                  ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
              else
                  ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(arrList);
          }
         //
         // Filter out according to MMi
          public void UpdateTagBrowserList(ArrayList pTagBrowserList)
          {
              // pArrayList1 holds the IEC-filtered copy; pArrayList holds the writable subset
              // taken from whichever list results.
              ArrayList pArrayList1 = new ArrayList();
              ArrayList pArrayList = new ArrayList();
              //
              // IEC's filter out what can't be datapanelled
              //
              if (ClassList.CommonConstants.g_Support_IEC_Ladder)
              {
                  for (int i = 0; i < pTagBrowserList.Count; i++)
                  {
                      if (IsStartonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode != 0)
                      {
                          pArrayList1.Add(pTagBrowserList[i]);
                      }
                  }
                  pTagBrowserList = pArrayList1;
              }
              //
              // The writability of tags, 50 means you can write to it, if prefix < W the the 50 is passed back
              for (int i = 0; i < pTagBrowserList.Count; i++)
              {
                  // A tag counts as writable if its read/write value equals WriteAccept or
                  // OuputTag, or if its tag id is below the BitTags system id. Tags matching none
                  // of these are left out of all three SimpleList arrays.
                  if (((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._ReadWrite == (int)ClassList.CommonConstants.ReadWriteCheckValue.WriteAccept ||
                      ((ClassList.CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._ReadWrite == (int)ClassList.CommonConstants.ReadWriteCheckValue.OuputTag ||
                      ((ClassList.CommonConstants.Prizm3TagStructure) pTagBrowserList[i])._TagTagID < (int) ClassList.CommonConstants.SysTagID.BitTags)
                  {
                      pArrayList.Add(pTagBrowserList[i]);
                  }
              }

              // The three arrays are parallel: index i of the name, address and byte-count arrays
              // describes the same tag.
              SimpleList._simpleListTagName = new string[pArrayList.Count];
              SimpleList._simpleListTagAddress = new string[pArrayList.Count];
              SimpleList._simpleListTagDataType = new byte[pArrayList.Count];

              for (int i = 0; i < pArrayList.Count; i++)
              {
                  SimpleList._simpleListTagName[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagName;
                  SimpleList._simpleListTagAddress[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagAddress.ToString();
                  // The tag's size in bytes, which TagName reads at the name's index for the data types it offers.
                  SimpleList._simpleListTagDataType[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._NoOfBytes;
                  _sblstPrizm3TagStructure.Add(((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i]));
              }

              // RegTagList gets the writable subset and RegTagNamesList gets the names of that
              // same subset, in the same order.
              RegTagList = new ArrayList(pArrayList);
              RegTagNamesList = new ArrayList(SimpleList._simpleListTagName);

          }

          /// <summary>
          /// Only the name array is replaced here. _simpleListTagAddress and _simpleListTagDataType
          /// keep their previous length and contents. Each item is cast to string, so an item of
          /// another type throws InvalidCastException.
          /// </summary>
          public void UpdateTagNameList_IEC(ArrayList pTagNameList)
          {
              SimpleList._simpleListTagName = new string[pTagNameList.Count];

              for (int i = 0; i < pTagNameList.Count; i++)
              {
                  SimpleList._simpleListTagName[i] = (string)pTagNameList[i];
              }
          }

          /// <summary>
          /// The B lists get every tag that passes the IEC filter. The A lists get only tags whose
          /// read/write value equals WriteAccept or whose tag id is below BitTags. Unlike
          /// UpdateTagBrowserList, OuputTag does not qualify here. Addresses are stored as they
          /// are, without ToString.
          /// </summary>
          public void UpdateTagATagBBrowserList(ArrayList pTagABrowserList)
          {

              ArrayList pArrayList1 = new ArrayList();
              ArrayList pArrayList = new ArrayList();

              if (ClassList.CommonConstants.g_Support_IEC_Ladder)
              {
                  for (int i = 0; i < pTagABrowserList.Count; i++)
                  {
                      if (IsStartonDataTypeSupported(((ClassList.CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._StratonDataType) || ((ClassList.CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._PLCCode != 0)
                      {
                          pArrayList1.Add(pTagABrowserList[i]);
                      }
                  }
                  pTagABrowserList = pArrayList1;
              }

              SimpleList.TagBSimpleButton = new string[pTagABrowserList.Count];
              SimpleList._TagBadderess = new string[pTagABrowserList.Count];

              for (int i = 0; i < pTagABrowserList.Count; i++)
              {
                  SimpleList.TagBSimpleButton[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._TagName;
                  SimpleList._TagBadderess[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pTagABrowserList[i])._TagAddress;
              }
              // The B register lists are built before the writability filter, so they cover the
              // full IEC-filtered set.
              RegTagListB = new ArrayList(pTagABrowserList);
              RegTagNamesListB = new ArrayList(SimpleList.TagBSimpleButton);
              for (int i = 0; i < pTagABrowserList.Count; i++)
              {                  
                  if (((ClassList.CommonConstants.Prizm3TagStructure) pTagABrowserList[i])._ReadWrite == (int) ClassList.CommonConstants.ReadWriteCheckValue.WriteAccept || 
                      ((ClassList.CommonConstants.Prizm3TagStructure) pTagABrowserList[i])._TagTagID < (int) ClassList.CommonConstants.SysTagID.BitTags)
                  {
                      pArrayList.Add(pTagABrowserList[i]);
                  }
              }
              // TrimToSize only shrinks the list's capacity; its count and contents stay the same.
              pArrayList.TrimToSize();

              SimpleList.TagASimpleButton = new string[pArrayList.Count];
              SimpleList._TagAadderess = new string[pArrayList.Count];
              for (int i = 0; i < pArrayList.Count; i++)
              {
                  SimpleList.TagASimpleButton[i] = ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagName;
                  SimpleList._TagAadderess[i] =    ((ClassList.CommonConstants.Prizm3TagStructure)pArrayList[i])._TagAddress;
              }

              // RegTagList and RegTagNamesList are also set by UpdateTagBrowserList, so they hold
              // the result of whichever of the two ran last.
              RegTagList = pArrayList;
              RegTagNamesList = new ArrayList(SimpleList.TagASimpleButton);

          }


          private int GetNodeId(string pstrNodeName)
          {
              // The loop does not stop at a match, so if names repeat, the id of the last matching
              // entry is returned.
              int iReturnValue = -1;      // Indicate we didn't find the node in the list.

              for (int i = 0; i < _sblstNodeInfo.Count; i++)
              {
                  if (_sblstNodeInfo[i]._strNodeName == pstrNodeName)
                      iReturnValue = _sblstNodeInfo[i]._iNodeId;
              }
              return iReturnValue;
          }
          // Removes the prefix from the tag address and returns the remaining number,
          //  or -1 when the address does not hold the prefix
          private int GetTagAddress()
          {
              // With prefix "M", address "M3006" loses its first "M", wherever that occurs, and
              // becomes 3006. An address like "M3006_0006" leaves "3006_0006", which makes
              // Convert.ToInt32 throw FormatException.
              string strTagAddress = "-1";

              int iTag = -1;
              if (_sbPropTagAddr.Contains(_sbPrefix))
              {
                  strTagAddress = _sbPropTagAddr.Remove(_sbPropTagAddr.IndexOf(_sbPrefix), _sbPrefix.Length);
                  iTag = Convert.ToInt32(strTagAddress);
              }
              return iTag;
          }
          //
          // Fills the tag name and address lists with the tags of the selected node id
          //
          private void GetQuickTagData(int piNodeId)
          {
              // The shared lists are cleared first so they hold only the chosen node's tags.
              // Addresses and names are then added in the same order, keeping the two lists
              // index-aligned.
              SimpleList._lstStrSimpleListTagName.Clear();
              SimpleList._lstStrSimpleListTagAddress.Clear();

              //
              //  the quick tag data list is build when a node id is selected
              _sblstQuickTagDefTagStruct = _quickTagData.Invoke(piNodeId);

              for (int i = 0; i < _sblstQuickTagDefTagStruct.Count; i++)
              {
                  SimpleList._lstStrSimpleListTagAddress.Add(_sblstQuickTagDefTagStruct[i]._TagAddress);
                  SimpleList._lstStrSimpleListTagName.Add(_sblstQuickTagDefTagStruct[i]._TagName);
              }
          }
          /// <summary>
          /// Keeps only the cached quick tags whose prefix equals pstrPrefix exactly, and takes the
          /// first of them as the new address and name. If none match, both lists stay empty and
          /// the previous new address and name are kept unchanged.
          /// </summary>
          private void AssignNewTagAddName(string pstrPrefix)
          {
              SimpleList._lstStrSimpleListTagName.Clear();
              SimpleList._lstStrSimpleListTagAddress.Clear();

              for (int i = 0; i < _sblstQuickTagDefTagStruct.Count; i++)
              {
                      if (_sblstQuickTagDefTagStruct[i]._strPrefix == pstrPrefix)
                      {
                          SimpleList._lstStrSimpleListTagName.Add(_sblstQuickTagDefTagStruct[i]._TagName);
                          SimpleList._lstStrSimpleListTagAddress.Add(_sblstQuickTagDefTagStruct[i]._TagAddress);
                      }
              }
              if (SimpleList._lstStrSimpleListTagAddress.Count > 0)
                  _sbNewTagAddress = SimpleList._lstStrSimpleListTagAddress[0];
              if (SimpleList._lstStrSimpleListTagName.Count > 0)
                  _sbNewTagName = SimpleList._lstStrSimpleListTagName[0];
          }

          /// <summary>
          /// New method to see if a tag is a coil, because we only list coil tags in the Coil Data
          /// Entry's Coil Binding Tag Name ComboBox.
          /// </summary>
          private bool IsCoilTypeTag(string pstrTagName)
          {
              //
              // We only use this in the Coil Data Entry
              for (int i = 0; i < _sblstQuickTagDefTagStruct.Count; i++)
              {
                  // A same-named entry that is not a coil does not end the scan; the method
                  // returns true at the first entry that matches both name and coil type, and
                  // false only after checking every entry.
                  if (_sblstQuickTagDefTagStruct[i]._TagName == pstrTagName)
                  {
                      if (_sblstQuickTagDefTagStruct[i]._TagType == (int)ClassList.CommonConstants.TagType.COIL)
                      {
                          return true;
                      }
                  }
              }
              return false;
          }

          /// <summary>
          /// Will either return a true or a false that is to say it is the correct
          /// prefix or not the correct prefix
          /// </summary>
          /// <param name="pstrTagAddress"> M3006_0006 </param>
          /// <param name="pstrPrefix"> M </param>
          private bool IsValidePrefix(string pstrTagAddress, string pstrPrefix)
          {
              bool blReturn = false;

              // Trim is only used to reject blank input, which returns false. The comparison
              // itself uses the untrimmed strings. With "M3006_0006" and "M", the first character
              // "M" matches, so the result is true. A prefix longer than the address makes
              // Substring throw ArgumentOutOfRangeException.
              if (pstrPrefix.Trim() != "" && pstrTagAddress.Trim() != "")
              {
                  int iSize = pstrPrefix.Length;
                  string strTag = pstrTagAddress.Substring(0, iSize);

                  if (strTag == pstrPrefix)
                      return true;
                  else
                      return false;
              }
              return blReturn;

          }

          public bool IsStartonDataTypeSupported(string dataType)
          {
              bool blSupported = false;

              // The match is exact and case-sensitive against these thirteen names. Any other
              // name, such as "STRING", lowercase "int" or null, matches no case and returns
              // false.
              switch (dataType)
              {
                  case "SINT":
                  case "USINT":
                  case "BYTE":
                  case "INT":
                  case "UINT":
                  case "WORD":
                  case "DINT":
                  case "UDINT":
                  case "DWORD":
                  case "REAL":
                  case "LREAL":
                  case "BOOL":
                  case "TIME":
                      blSupported = true;
                      break;
              }
              return blSupported;
          }

          #region Public Properties
          /// <summary>
          /// MergableProperty(false) keeps Name, and the other properties marked with it, out of
          /// the grid when several objects are selected together.
          /// </summary>
          [GlobalizedCategoryDescriptor("dscName")]
          [MergableProperty(false)]
          [Category("Design")]
          public string Name
          {
              get
              {
                  return _sButtonsPropName;
              }
              set
              {
                  _sButtonsPropName = value;
              }
          }

          [GlobalizedCategoryDescriptor("dscId")]
          [MergableProperty(false)]
          [Category("Design")]
          public string Id
          {
              get
              {
                  return _sButtonsPropId;
              }
              set
              {
                  _sButtonsPropId = value;
              }
          }

          [Category("Layout")]
          [MergableProperty(false)]
          public Size Size
          {
              get
              {
                  return _sButtonsPropSize;
              }
              set
              {
                  _sButtonsPropSize = value;
              }
          }

          [Category("Layout")]
          [MergableProperty(false)]
          public Size NewSize
          {
              // The reported size is one pixel larger in each direction than the stored size. Size
              // 100x50 reads as 101x51, and setting 101x51 stores 100x50 through the Size
              // property.
              get
              {
                  return new Size(_sButtonsPropSize.Width + 1, _sButtonsPropSize.Height + 1);
              }
              set
              {
                  Size = new Size(value.Width - 1, value.Height - 1);
              }
          }

          [Category("Layout")]
          [MergableProperty(false)]
          public Point TopLeft
          {
              get
              {
                  return _sButtonsPropTL;
              }
              set
              {
                  _sButtonsPropTL = value;
              }
          }

          [Category("Layout")]
          [MergableProperty(false)]
          [Browsable(false)]
          public Point BottomRight
          {
              get
              {
                  return _sButtonsPropBR;
              }
              set
              {
                  _sButtonsPropBR = value;
              }
          }


          [GlobalizedCategoryDescriptor("dscOnText")]
          [Category("Appearance - Feedback Tag On")]
          [Editor(typeof(TextEditor), typeof(UITypeEditor))]
          public string OnText
          {
              get
              {
                  return _sButtonsText;
              }
              set
              {
                  // The steps run in order: trim first, then cut the text to 255 characters with a
                  // warning, then replace empty text with a label for the shape. A 300-character
                  // entry keeps its first 255 characters. Whitespace-only input becomes empty
                  // after trimming and gets the default label. Shapes not listed in the switch
                  // keep the empty string.
                  value = _sButtonsWhiteSpaceTrimString.ConvertToString(value);
                  // length validation
                  if (value.Length > 255)
                  {
                      MessageBox.Show(_SimButtonResMngr.GetString("strTextLimit"),
                                      "Warning",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Exclamation);
                      value = value.Remove(255, value.Length - 255);
                  }
                  if (value == "")
                  {
                      switch ((ClassList.DrawingObjects)_sButtonsPropShapeID)
                      {
                          case ClassList.DrawingObjects.Set:
                              value = "Set";
                              break;
                          case ClassList.DrawingObjects.Reset:
                              value = "Reset";
                              break;

                          case ClassList.DrawingObjects.Momentary_Coil:
                              value = "Momentary";
                              break;
                          case ClassList.DrawingObjects.Latch:
                              value = "Toggle";
                              break;
                          case ClassList.DrawingObjects.Hold_On:
                              value = "Hold On";
                              break;
                          case ClassList.DrawingObjects.Hold_Off:
                              value = "Hold Off";
                              break;
                          case ClassList.DrawingObjects.WriteV:
                               value =_SimButtonResMngr.GetString("StrWriteVToTag");
                              break;
                          case ClassList.DrawingObjects.AddV:
                              value = _SimButtonResMngr.GetString("StrAddVToTag");
                              break;
                          case ClassList.DrawingObjects.SubtractV:
                              value = _SimButtonResMngr.GetString("StrSubtractVFromTag");
                              break;
                          case ClassList.DrawingObjects.AddTagBToTagA:
                              value =_SimButtonResMngr.GetString("StrAddTagBToTagA");
                              break;
                          case ClassList.DrawingObjects.SubtractTagBFromTagA:
                              value = _SimButtonResMngr.GetString("StrSubtractTagBFromTagA");
                              break;
                      }
                  }
                  _sButtonsText = value;

              }
          }
          [GlobalizedCategoryDescriptor("dscFont")]
          [Category("Appearance - Feedback Tag On")]
          public System.Drawing.Font Font
          {
              get
              {
                  return _sButtonsFont;
              }
              set
              {
                  // A null font is ignored. A font larger than 350 points is rejected silently and
                  // the current font is kept, while exactly 350 is accepted.
                  if (value != null)
                  {
                      if (value.Size > 350)
                          return;
                      _sButtonsFont = value;
                  }
              }
          }

          #endregion
          #region ITextProp
          [GlobalizedCategoryDescriptor("dscTextColor")]
          [Category("Appearance - Feedback Tag On")]
          [Editor(typeof(SimpleButtonPropTextColorEditor), typeof(UITypeEditor))]

          public string TextColor
          {
              get
              {
                  // Make sure the correct color value is assign to color index for the color we display
                  SimpleButtonPropTextColorEditor.ColorEditorColor = _sButtonsTextColorValue;
                  _sButtonsTextColor = ClassList.CommonConstants.GetColorIndex(_sButtonsTextColorValue).ToString();
                  return _sButtonsTextColor;
              }
              set
              {
                  // The incoming string is turned into a Color by List.GetLineColor. The string is
                  // stored as given, but the next read replaces it with the index form.
                  Color pTextColor = List.GetLineColor(value);

                  SimpleButtonPropTextColorEditor.ColorEditorColor = pTextColor;

                  this._sButtonsTextColorValue = pTextColor;
                  _sButtonsTextColor = value;

              }
          }
          [Browsable(false)]
          public Color TextColorValue
          {
              // Both accessors keep the editor's static color in step with this instance. The
              // setter leaves the color string unchanged; TextColor's getter rebuilds it on its
              // next read.
              get
              {
                  SimpleButtonPropTextColorEditor.ColorEditorColor = _sButtonsTextColorValue;
                  return this._sButtonsTextColorValue;
              }
              set
              {
                  SimpleButtonPropTextColorEditor.ColorEditorColor = value;

                  this._sButtonsTextColorValue = value;
              }
          }

          #endregion // ITextProp
    }
}
