using System.ComponentModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Resources;
using ClassList;
using ComponentList;


namespace ScreenInformation
{
	public partial class BitLampProperties : ICustomTypeDescriptor
	{
        /// <summary>
        /// This function is called when the Tag Browser is updated.
        /// </summary>
        /// <param name="pTagBrowserList">
        /// 1. The Tag Browser list, which includes the Coil (BIT) AND Register (WORD) tags
        /// 
        /// </param>
        /// <returns>
        /// Function does not return anything explicitly BUT populates one or more of the following global lists
        /// 
        /// RegTagNamesList(WORD)       - contains ArrayList of the REGISTER TAG NAMES
        /// RegTagListBit(WORD)         - contains ArrayList of the REGISTER TAG STRUCTURE
        /// </returns>
		public void UpdateTagBrowserList(ArrayList pTagBrowserList)
		{
            // Need to update Register Tag Name array
            BitLampList._blListTagName = new string[pTagBrowserList.Count];
            // The address array is rebuilt at the same length as the name array, so index i in one
            // always pairs with index i in the other. The TagAddress and TagName setters rely on
            // this.
            BitLampList._blListTagAddress = new string[pTagBrowserList.Count];
            for(int Index = 0; Index < pTagBrowserList.Count; Index++)
            {
                // Every entry must be a Prizm3TagStructure, otherwise this cast throws partway
                // through. In that case _blListTagName is left resized but only partly filled.
                BitLampList._blListTagName[Index] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[Index])._TagName;
                // The address is stored as its string form. The TagAddress setter compares against
                // this exact text.
                BitLampList._blListTagAddress[Index] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[Index])._TagAddress.ToString();
            }
            
            // Update Register Tag arrays (Bit and name) for animation
            RegTagNamesList = new System.Collections.ArrayList(BitLampList._blListTagName);
            // The whole structure list is copied, not just the names, so RegTagListBit keeps the
            // same order as RegTagNamesList.
            RegTagListBit = new System.Collections.ArrayList(pTagBrowserList);
        }

        /// <summary>
        /// The name array is replaced and _blListTagAddress is rebuilt at the same length, each
        /// name with its address in RegTagListBit (empty if it is not there), so index-based
        /// pairing in TagAddress/TagName still reads the entry of the same tag.
        /// </summary>
        public void UpdateTagNameList_IEC(ArrayList pTagNameList)
        {
            // Need to update Register Tag Name array
            BitLampList._blListTagName = new string[pTagNameList.Count];
            BitLampList._blListTagAddress = new string[pTagNameList.Count];
            for (int Index = 0; Index < pTagNameList.Count; Index++)
            {
                // Each element must be a string. A null element is stored as null and will throw
                // later at ToString() in the TagName setter.
                BitLampList._blListTagName[Index] = (string)pTagNameList[Index];
                BitLampList._blListTagAddress[Index] = string.Empty;
                foreach (CommonConstants.Prizm3TagStructure lTag in RegTagListBit)
                    if (lTag._TagName == BitLampList._blListTagName[Index])
                    {
                        BitLampList._blListTagAddress[Index] = lTag._TagAddress.ToString();
                        break;
                    }
            }
        }

        /// <summary> 
        /// This function is called when the Tag Browser is updated for Animation properties.
        /// </summary>
        /// <returns>
        /// Function does not return anything explicitly BUT populates one or more of the following global lists
        /// 
        /// CoilTagName(BIT)                - contains string[] of tag names 
        /// CoilTagAddress                  - contains string[] of corresponding tag addresses
        /// EBTCoilTagName(BIT)             - contains string[] of EBT tag names 
        /// EBTCoilTagAddress               - contains string[] of EBT tag addresses
        /// _animListTagList                - contains string[] of the animation tags
        /// showhideAnimationTagList        - contains ArrayList of the animation tags
        /// showhideAnimationTagNamesList   - contains ArrayList of the corresponding tag names
        /// </returns>
        public void UpdateTagBrowserListanimation(ArrayList pBitTagBrowserList, ArrayList pTagBrowserList)
        {
            // Construct a list of the EBT tags only. Use a temporary array for this purpose...
            ArrayList lEBTTagBrowserList = new ArrayList();
            // Word/register tags are collected separately from bit tags. They feed only the
            // animation lists, while bit tags feed the lamp's coil lists.
            ArrayList lPD10TagBrowserList = new ArrayList();

            //To check for the Ebt Screen and checkin if we are in Template then Get the only Node Base and Plc Base
            //tags in case of all other screens get all the tags
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber))
            {
                // On a template screen, only tags with both _NodeID and _PLCCode equal to 0 are
                // kept. Every other tag is dropped from the lamp and animation lists.
                for (int lTagIndex = 0; lTagIndex < pBitTagBrowserList.Count; lTagIndex++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[lTagIndex])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[lTagIndex])._PLCCode == 0)
                        {
                            lEBTTagBrowserList.Add(pBitTagBrowserList[lTagIndex]);
                        }
                    }
                }
                for (int lTagIndex = 0; lTagIndex < pTagBrowserList.Count; lTagIndex++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[lTagIndex])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[lTagIndex])._PLCCode == 0)
                        {
                            lPD10TagBrowserList.Add(pTagBrowserList[lTagIndex]);
                        }
                    }
                }
            }
            else
            {
                // On every non-template screen, all tags are copied unfiltered.
                for (int lTagIndex = 0; lTagIndex < pBitTagBrowserList.Count; lTagIndex++)
                {
                    lEBTTagBrowserList.Add(pBitTagBrowserList[lTagIndex]);
                }
                for (int lTagIndex = 0; lTagIndex < pTagBrowserList.Count; lTagIndex++)
                {
                    lPD10TagBrowserList.Add(pTagBrowserList[lTagIndex]);
                }
            }

            // CoilTagName and CoilTagAddress are built from the same filtered list, so they keep
            // equal length and index pairing.
            BitLampList.CoilTagName = new string[lEBTTagBrowserList.Count];
            BitLampList.CoilTagAddress = new string[lEBTTagBrowserList.Count];
            for (int Index = 0; Index < lEBTTagBrowserList.Count; Index++)
            {
                BitLampList.CoilTagName[Index] = ((CommonConstants.Prizm3TagStructure)lEBTTagBrowserList[Index])._TagName;
                BitLampList.CoilTagAddress[Index] = ((CommonConstants.Prizm3TagStructure)lEBTTagBrowserList[Index])._TagAddress.ToString();
            }

            //Update the EBT Tags also
            BitLampList.EBTCoilTagName = new string[lEBTTagBrowserList.Count];
            BitLampList.EBTCoilTagAddress = new string[lEBTTagBrowserList.Count];
            // The EBT coil arrays get exactly the same content as the coil arrays above. They are
            // separate array instances, so changing one does not change the other.
            for (int Index = 0; Index < lEBTTagBrowserList.Count; Index++)
            {
                BitLampList.EBTCoilTagName[Index] = ((CommonConstants.Prizm3TagStructure)lEBTTagBrowserList[Index])._TagName;
                BitLampList.EBTCoilTagAddress[Index] = ((CommonConstants.Prizm3TagStructure)lEBTTagBrowserList[Index])._TagAddress.ToString();
            }
            // IEC validation runs before _animListTagList is sized, so the animation arrays match
            // the reduced list.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                //Keep only the IEC Tags that are valid for animation.
                lPD10TagBrowserList = CommonConstants.IECFlashAnimationTagValidation(lPD10TagBrowserList);
            }
            
            // Need to update Tag Name array for animation
            AnimationList._animListTagList = new string[lPD10TagBrowserList.Count];
            // templist is filled only in the non-IEC branch. Under IEC its entries stay null, but
            // it is not used in that case.
            string[] templist = new string[lPD10TagBrowserList.Count];
            for (int Index = 0; Index < lPD10TagBrowserList.Count; Index++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // With IEC enabled, the animation entry is just the tag name.
                    AnimationList._animListTagList[Index] = ((CommonConstants.Prizm3TagStructure)lPD10TagBrowserList[Index])._TagName.ToString();
                }
                else
                {
                    // Without IEC, the display entry combines address and name. For example,
                    // address 40001 and name Pump gives "40001( Pump )", while templist keeps only
                    // "Pump" at the same index.
                    AnimationList._animListTagList[Index] = ((CommonConstants.Prizm3TagStructure)lPD10TagBrowserList[Index])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)lPD10TagBrowserList[Index])._TagName.ToString() + " )";
                    templist[Index] = ((CommonConstants.Prizm3TagStructure)lPD10TagBrowserList[Index])._TagName.ToString();
                }
            }
            
            // Update Tag arrays (tags and names) for animation
            ShowHideAnimation.showhideAnimationTagList = new System.Collections.ArrayList(lPD10TagBrowserList);
            // The names list uses bare names in both modes: under IEC _animListTagList already
            // holds names, otherwise templist does.
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new System.Collections.ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new System.Collections.ArrayList(templist);
        }

        /// <summary>
		/// Name Property
		/// </summary>
		[System.ComponentModel.MergableProperty(false)]
		[GlobalizedCategoryDescriptor("dscName")]
		[CategoryAttribute("Design")]
		public System.String Name
		{
			get
			{
				// Return Bit Lamp Name
				return _blPropName;
			}
			set
			{
				// Update Bit Lamp Name
				this._blPropName = value;
			}
		}

		/// <summary>
		/// Id Property for all objects
		/// </summary>
		[GlobalizedCategoryDescriptor("dscId")]
		[MergableProperty(false)]
		[Category("Design")]
		public string Id
		{
			get
			{
				return _blPropId;
			}
			set
			{
				_blPropId = value;
			}
	    }

		/// <summary>
		/// Size Property
        /// Resizing control only moves Bottom and Right sides, i.e. Left side & Top side already fixed
		/// </summary>
		[CategoryAttribute("Layout")]
		[MergableProperty(false)]
		public Size Size
		{
			get
			{
				// Return Bit Lamp Size
				return _blPropSize;
			}
			set
			{
				// Update Bit Lamp Size
				_blPropSize = value;
			}
		}

		/// <summary>
		/// NewSize Property (Shall be used internaly)
		/// Resizing control only moves Bottom and Right sides, i.e. Left side & Top side already fixed
		/// </summary>
		[System.ComponentModel.MergableProperty(false)]
		[Category("Layout")]
		public Size NewSize
		{
			// NewSize is one pixel larger than Size on each axis. The setter subtracts the same
			// pixel, so the round trip is lossless: Size 100x40 reads as 101x41, and setting
			// 101x41 stores 100x40.
			get
			{
				// Return updated size
				return new System.Drawing.Size(_blPropSize.Width + 1, _blPropSize.Height + 1);
			}
			set
			{
				// Update Bit Lamp Size
				this.Size = new System.Drawing.Size(value.Width - 1, value.Height - 1);
			}
		}

		/// <summary>
		/// Top-Left Position Property
        /// Resizing control only moves Bottom and Right sides, i.e. Left side & Top side already fixed
		/// </summary>
		[CategoryAttribute("Layout")]
		[MergableProperty(false)]
		public Point TopLeft
		{
			get
			{
				// Return Current Top-Left Position
				return _blPropTL;
			}
			set
			{
				// Update Current Top-Left Position
				_blPropTL = value;
			}
		}


		/// <summary>
		/// Bottom-Right Position Property
		/// </summary>
		[CategoryAttribute("Layout")]
		[MergableProperty(false)]
		[Browsable(false)]
		public Point BottomRight
		{
			get
			{
				// Return current Bottom-Right Position
				return _blPropBR;
			}
			set
			{
				// Update Bottom-Right Position
				_blPropBR = value;
			}
		}

		/// <summary>
		/// On Text to be displayed when Bit Lamp is ON
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOnText")]
		[CategoryAttribute("On Text Properties")]
		[System.ComponentModel.Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public System.String OnText
		{
			get
			{
				// Return On Text
				return _blPropOnText;
			}
			set
			{
				// Set the Horizontal Space.
				value = _blPropWhiteSpaceTrimString.ConvertToString(value);

				// Check Maximum Characters (255)
				if (value.Length > 255)
				{
					// Inform the user about the Text Exceedance.
					MessageBox.Show(_blResMngr.GetString("strOnTextChar"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					// Truncate additional characters
					value = value.Remove(255, value.Length - 255);
				}

				// Set it to its default value if supplied object is invalid.
				if (value == "")
					value = Convert.ToString("On");
				
				// Update Bit Lamp On Text
				_blPropOnText = value;
			}
		}

		/// <summary>
		/// On Text Font Property
		/// </summary>
		[CategoryAttribute("On Text Properties")]
		[GlobalizedCategoryDescriptor("dscOnTextFont")]
		public System.Drawing.Font OnTextFont
		{
			get
			{
				// Return current On Text Font
				return _blPropOnTextFont;
			}
			set
			{
				// The font we want to assign cannot be null reference if
				// it is, then do not change the current value assigned.
				if (value != null)
				{
					// Font size more than 350 points should not be allowed.
					if (value.Size > 350)
						return;

					// Change font
					_blPropOnTextFont = value;
				}
			}
		}

		/// <summary>
		/// On Text Color Property
		/// </summary>
		[CategoryAttribute("On Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOnTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOnTextColor")]
		public System.String OnTextColor
		{
			get
			{
				// Update the Editor.
				BitLampPropOnTextColorEditor.ColorEditorColor = _blPropOnTextColorValue;

				// Saving Color Index for Resource file. 
				_blPropOnTextColor = CommonConstants.GetColorIndex(_blPropOnTextColorValue).ToString();

				// Return the color in the string format
				return _blPropOnTextColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropOnTextColorEditor.ColorEditorColor = tempColor;
                _blPropOnTextColorValue = tempColor;

				// Update Color String
				this._blPropOnTextColor = value;
			}
		}

		/// <summary>
		/// On Text Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color OnTextColorValue
		{
			get
			{
				// Update the Editor.
				BitLampPropOnTextColorEditor.ColorEditorColor = _blPropOnTextColorValue;

				return _blPropOnTextColorValue;
			}
			set
			{
				// Update the Editor.
				BitLampPropOnTextColorEditor.ColorEditorColor = value;

				_blPropOnTextColorValue = value;
			}
		}

		/// <summary>
		/// On Text Background Color Property
		/// </summary>
		[CategoryAttribute("On Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOnTextBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOnTextBackgroundColor")]
		public System.String OnTextBackgroundColor
		{
			get
			{
				// Update the Editor.
				BitLampPropOnTextBGColorEditor.ColorEditorColor = _blPropOnTextBgColorValue;

				// Saving Color Index for Resource file. 
				_blPropOnTextBgColor = CommonConstants.GetColorIndex(_blPropOnTextBgColorValue).ToString();

				// Return the color loactions in the Color file.
				return _blPropOnTextBgColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropOnTextBGColorEditor.ColorEditorColor = tempColor;
				_blPropOnTextBgColorValue = tempColor;

				// Update Background Color String
				this._blPropOnTextBgColor = value;
			}
		}

		/// <summary>
		/// On Text Background Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color OnTextBackgroundColorValue
		{
			get
			{
				// Update the Editor.
				BitLampPropOnTextBGColorEditor.ColorEditorColor = _blPropOnTextBgColorValue;

				return _blPropOnTextBgColorValue;
			}
			set
			{
				// Update the Editor
				BitLampPropOnTextBGColorEditor.ColorEditorColor = value;

				_blPropOnTextBgColorValue = value;
			}
		}

		/// <summary>
		/// On Text Pattern Color Property
		/// </summary>
		[CategoryAttribute("On Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOnTextPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOnTextPatternColor")]
		public System.String OnTextPatternColor
		{
			get
			{
				// Update the Editor.
				BitLampPropOnTextPatternColorEditor.ColorEditorColor = _blPropOnTextPatternColorValue;

				// Saving Color Index for Resource file. 
				_blPropOnTextPatternColor = CommonConstants.GetColorIndex(_blPropOnTextPatternColorValue).ToString();

				// Return the color loactions in the Color file.
				return _blPropOnTextPatternColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropOnTextPatternColorEditor.ColorEditorColor = tempColor;
				_blPropOnTextPatternColorValue = tempColor;

				// Update Pattern Color String
				this._blPropOnTextPatternColor = value;
			}
		}

		/// <summary>
		/// On Text Pattern Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color OnTextPatternColorValue
		{
			get
			{
				// Update the Editor.
				BitLampPropOnTextPatternColorEditor.ColorEditorColor = _blPropOnTextPatternColorValue;

				return _blPropOnTextPatternColorValue;
			}
			set
			{
				// Update the Editor
				BitLampPropOnTextPatternColorEditor.ColorEditorColor = value;
				
				_blPropOnTextPatternColorValue = value;
			}
		}

		/// <summary>
		/// On Text Pattern Property
		/// </summary>
		[CategoryAttribute("On Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOnTextPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOnTextPattern")]
		public System.String OnTextPattern
		{
			get
			{
				// Update the editor
				BitLampPropOnTextPatternEditor.BrushValue = _blPropOnTextPattern;

				// Return On Text Pattern
				return _blPropOnTextPattern;
			}
			set
			{
				// Update the editor
				BitLampPropOnTextPatternEditor.BrushValue = value;
				
				// Update On Text Pattern
				_blPropOnTextPattern = value;
			}
		}

		/// <summary>
		/// On Text Border Style
		/// </summary>
		[CategoryAttribute("On Text Properties")]
		[RefreshProperties(RefreshProperties.All)]
		[GlobalizedCategoryDescriptor("dscOnTextBorderStyle")]
		public RectBorderStyle OnTextBorderStyle
		{
			get
			{
				// Return On Text Border style
				return _blOnTextBorder3DStyle;
			}
			set
			{
				// Update On Text Border style
				_blOnTextBorder3DStyle = value;
			}
		}

		/// <summary>
		/// Lamp Style
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLampStyle")]
		[CategoryAttribute("Lamp Properties")]
		[RefreshProperties(RefreshProperties.All)]
		[TypeConverter(typeof(StyleConverterLampStyles))]
		public System.String LampStyle
		{
			get
			{
				// Return the Style of Lamp.
				return _blPropLampStyle;
			}
			set
			{
				// In any case, the style has changed so set this member unconditionally.
				_blPropLampStyle = value;
			}
		}


		/// <summary>
		/// Off Text Border Style
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOffTextBorderStyle")]
		[CategoryAttribute("Off Text Properties")]
		[RefreshProperties(RefreshProperties.All)]
		public RectBorderStyle OffTextBorderStyle
		{
			get
			{
				// Return Border 3D style.
				return _blOffTextBorder3DStyle;
			}
			set
			{
				// Update Border 3D style.
				_blOffTextBorder3DStyle = value;
			}
		}

		/// <summary>
		/// Off Text to be displayed when Bit Lamp is OFF
		/// </summary>
		[GlobalizedCategoryDescriptor("dscOffText")]
		[CategoryAttribute("Off Text Properties")]
		[System.ComponentModel.Editor(typeof(TextEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public System.String OffText
		{
			get
			{
				// Return Off Text
				return _blPropOffText;
			}
			set
			{
				// Remove the white spaces from the currently allocated string.
				value = _blPropWhiteSpaceTrimString.ConvertToString(value);

				// Check Maximum Characters (255)
				if (value.Length > 255)
				{
					// Inform the user about the Text Exceedance.
					MessageBox.Show(_blResMngr.GetString("strOffTextChar"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					// Truncate additional characters
					value = value.Remove(255, value.Length - 255);
				}

				// Set it to its default value if supplied object is invalid.
				if (value == "")
					value = Convert.ToString("Off");

				// Update Off Text
				_blPropOffText = value;
			}
		}

		/// <summary>
		/// Off Text Font Property
		/// </summary>
		[CategoryAttribute("Off Text Properties")]
		[GlobalizedCategoryDescriptor("dscOffTextFont")]
		public System.Drawing.Font OffTextFont
		{
			get
			{
				// Return current Off Text Font
				return _blPropOffTextFont;
			}
			set
			{
				// The font we want to assign cannot be null reference if
				// it is, then do not change the current value assigned.
				if (value != null)
				{
					// Font size more than 350 points should not be allowed.
					if (value.Size > 350)
						return;

					// Change font
					_blPropOffTextFont = value;
				}
			}
		}

		/// <summary>
		/// Off Text Color Property
		/// </summary>
		[CategoryAttribute("Off Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOffTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextColor")]
		public System.String OffTextColor
		{
			get
			{
				// Update the Editor.
				BitLampPropOffTextColorEditor.ColorEditorColor = _blPropOffTextColorValue;
				
				// Saving Color Index for Resource file. 
				_blPropOffTextColor = CommonConstants.GetColorIndex(_blPropOffTextColorValue).ToString();

				// Return the color in the string format
				return _blPropOffTextColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropOffTextColorEditor.ColorEditorColor = tempColor;
				_blPropOffTextColorValue = tempColor;

				// Update Color String
				this._blPropOffTextColor = value;
			}
		}

		/// <summary>
		/// Off Text Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color OffTextColorValue
		{
			get
			{
				// Update the editor.
				BitLampPropOffTextColorEditor.ColorEditorColor = _blPropOffTextColorValue;

				return _blPropOffTextColorValue;
			}
			set
			{
				// Update the editor.
				BitLampPropOffTextColorEditor.ColorEditorColor = value;
				
				_blPropOffTextColorValue = value;
			}
		}

		/// <summary>
		/// Off Text Background Color Property
		/// </summary>
		[CategoryAttribute("Off Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOffTextBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextBackgroundColor")]
		public System.String OffTextBackgroundColor
		{
			get
			{
				// Update the editor
				BitLampPropOffTextBGColorEditor.ColorEditorColor = _blPropOffTextBgColorValue;

				// Saving Color Index for Resource file. 
				_blPropOffTextBgColor = CommonConstants.GetColorIndex(_blPropOffTextBgColorValue).ToString();

				// Return the color loactions in the Color file.
				return _blPropOffTextBgColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropOffTextBGColorEditor.ColorEditorColor = tempColor;
				_blPropOffTextBgColorValue = tempColor;

				// Update Background Color String
				this._blPropOffTextBgColor = value;
			}
		}

		/// <summary>
		/// Off Text Background Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color OffTextBackgroundColorValue
		{
			get
			{
				// Update the editor
				BitLampPropOffTextBGColorEditor.ColorEditorColor = _blPropOffTextBgColorValue;

				return _blPropOffTextBgColorValue;
			}
			set
			{
				// Update the editor.
				BitLampPropOffTextBGColorEditor.ColorEditorColor = value;

				_blPropOffTextBgColorValue = value;
			}
		}

		/// <summary>
		/// Off Text Pattern Color Property
		/// </summary>
		[CategoryAttribute("Off Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOffTextPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextPatternColor")]
		public System.String OffTextPatternColor
		{
			get
			{
				// Update the editor
				BitLampPropOffTextPatternColorEditor.ColorEditorColor = _blPropOffTextPatternColorValue;

				// Saving Color Index for Resource file. 
				_blPropOffTextPatternColor = CommonConstants.GetColorIndex(_blPropOffTextPatternColorValue).ToString();

				// Return the color loactions in the Color file.
				return _blPropOffTextPatternColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropOffTextPatternColorEditor.ColorEditorColor = tempColor;
				_blPropOffTextPatternColorValue = tempColor;

				// Update Pattern Color String
				this._blPropOffTextPatternColor = value;
			}
		}

		/// <summary>
		/// Off Text Pattern Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color OffTextPatternColorValue
		{
			get
			{
				// Update the editor
				BitLampPropOffTextPatternColorEditor.ColorEditorColor = _blPropOffTextPatternColorValue;

				return _blPropOffTextPatternColorValue;
			}
			set
			{
				// Update the editor.
				BitLampPropOffTextPatternColorEditor.ColorEditorColor = value;

				_blPropOffTextPatternColorValue = value;
			}
		}

		/// <summary>
		/// Off Text Pattern Property
		/// </summary>
		[CategoryAttribute("Off Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampPropOffTextPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscOffTextPattern")]
		public System.String OffTextPattern
		{
			get
			{
				// Update the editor
				BitLampPropOffTextPatternEditor.BrushValue = _blPropOffTextPattern;

				// Return Off Text Pattern
				return _blPropOffTextPattern;
			}
			set
			{
				// Update the editor
				BitLampPropOffTextPatternEditor.BrushValue = value;

				// Update Off Text Pattern
				_blPropOffTextPattern = value;
			}
		}

		/// <summary>
		/// Label Text to be displayed with the Bit Lamp
		/// </summary>
		[CategoryAttribute("Appearance")]
		[GlobalizedCategoryDescriptor("dscLabelText")]
		public System.String LabelText
		{
			get
			{
				// Return Label Text
				return _blPropLabelText;
			}
			set
			{
				// Remove the white spaces from the currently allocated string.
				value = _blPropWhiteSpaceTrimString.ConvertToString(value);
				
				// Check Maximum Characters (21)
				if (value.Length > 21)
				{
					// Inform the user about the Text Exceedance.
					MessageBox.Show(_blResMngr.GetString("strLabelTextChar"), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

					// Truncate additional characters
					value = value.Remove(21, value.Length - 21);
				}

				// Set it to its default value if supplied object is invalid.
				if (value == "")
					value = Convert.ToString("Label");

				// Update Label Text
				_blPropLabelText = value;
			}
		}

		/// <summary>
		/// Label Text Font Property
		/// </summary>
		[CategoryAttribute("Appearance")]
		[GlobalizedCategoryDescriptor("dscLabelTextFont")]
		public System.Drawing.Font LabelTextFont
		{
			get
			{
				// Return current Label Text Font
				return _blPropLabelTextFont;
			}
			set
			{
				// The font we want to assign cannot be null reference if
				// it is, then do not change the current value assigned.
				if (value != null)
				{
					// Font size more than 350 points should not be allowed.
					if (value.Size > 350)
						return;

					// Change font
					_blPropLabelTextFont = value;
				}
			}
		}

		/// <summary>
		/// Label Text Color Property
		/// </summary>
		[CategoryAttribute("Appearance")]
		[System.ComponentModel.Editor(typeof(BitLampPropLabelTextColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscLabelTextColor")]
		public System.String LabelTextColor
		{
			get
			{
				// Update the editor.
				BitLampPropLabelTextColorEditor.ColorEditorColor = _blPropLabelTextColorValue;

				// Saving Color Index for Resource file. 
				_blPropLabelTextColor = CommonConstants.GetColorIndex(_blPropLabelTextColorValue).ToString();

				// Return the color in the color string format.
				return _blPropLabelTextColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropLabelTextColorEditor.ColorEditorColor = tempColor;
				_blPropLabelTextColorValue = tempColor;

				// Update Color String
				this._blPropLabelTextColor = value;
			}
		}

		/// <summary>
		/// Label Text Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color LabelTextColorValue
		{
			get
			{
				// Update the editor.
				BitLampPropLabelTextColorEditor.ColorEditorColor = _blPropLabelTextColorValue;

				return _blPropLabelTextColorValue;
			}
			set
			{
				// Update the editor.
				BitLampPropLabelTextColorEditor.ColorEditorColor = value;

				_blPropLabelTextColorValue = value;
			}
		}

		/// <summary>
		/// Label Text Background Color Property
		/// </summary>
		[CategoryAttribute("Appearance")]
		[System.ComponentModel.Editor(typeof(BitLampPropLabelTextBGColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscLabelBackgroundColor")]
		public System.String LabelBackgroundColor
		{
			get
			{
				// Update the editor.
				BitLampPropLabelTextBGColorEditor.ColorEditorColor = _blPropLabelBgColorValue;

				// Saving Color Index for Resource file. 
				_blPropLabelBgColor = CommonConstants.GetColorIndex(_blPropLabelBgColorValue).ToString();

				// Return the color loactions in the Color file.
				return _blPropLabelBgColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropLabelTextBGColorEditor.ColorEditorColor = tempColor;
				_blPropLabelBgColorValue = tempColor;

				// Update Background Color String
				this._blPropLabelBgColor = value;
			}
		}

		/// <summary>
		/// Label Text Background Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color LabelBackgroundColorValue
		{
			get
			{
				// Update the editor.
				BitLampPropLabelTextBGColorEditor.ColorEditorColor = _blPropLabelBgColorValue;

				return _blPropLabelBgColorValue;
			}
			set
			{
				// Update the editor.
				BitLampPropLabelTextBGColorEditor.ColorEditorColor = value;
				
				_blPropLabelBgColorValue = value;
			}
		}

		/// <summary>
		/// Label Pattern Color Property
		/// </summary>
		[CategoryAttribute("Appearance")]
		[System.ComponentModel.Editor(typeof(BitLampPropLabelTextPatternColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscLabelPatternColor")]
		public System.String LabelPatternColor
		{
			get
			{
				// Update the editor.
				BitLampPropLabelTextPatternColorEditor.ColorEditorColor = _blPropLabelPatternColorValue;

				// Saving Color Index for Resource file. 
				_blPropLabelPatternColor = CommonConstants.GetColorIndex(_blPropLabelPatternColorValue).ToString();

				// Return the color loactions in the Color file.
				return _blPropLabelPatternColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
				BitLampPropLabelTextPatternColorEditor.ColorEditorColor = tempColor;
				_blPropLabelPatternColorValue = tempColor;

				// Update Pattern Color String
				this._blPropLabelPatternColor = value;
			}
		}

		/// <summary>
		/// Label Pattern Color Property Value
		/// </summary>
		[Browsable(false)]
		public System.Drawing.Color LabelPatternColorValue
		{
			get
			{
				// Update the editor.
				BitLampPropLabelTextPatternColorEditor.ColorEditorColor = _blPropLabelPatternColorValue;

				return _blPropLabelPatternColorValue;
			}
			set
			{
				// Update the editor.
				BitLampPropLabelTextPatternColorEditor.ColorEditorColor = value;

				_blPropLabelPatternColorValue = value;
			}
		}

		/// <summary>
		/// Label Pattern Property
		/// </summary>
		[CategoryAttribute("Appearance")]
		[System.ComponentModel.Editor(typeof(BitLampPropLabelTextPatternEditor), typeof(System.Drawing.Design.UITypeEditor))]
		[GlobalizedCategoryDescriptor("dscLabelPattern")]
		public System.Object LabelPattern
		{
			get
			{
				// Update the editor
				BitLampPropLabelTextPatternEditor.BrushValue = _blPropLabelPattern;

				// Return Label Pattern
				return _blPropLabelPattern;
			}
			set
			{
				// Update the editor
				BitLampPropLabelTextPatternEditor.BrushValue = value;

				// Update Pattern
				_blPropLabelPattern = value;
			}
		}

		/// <summary>
		/// Will the Bit Lamp have a label to itself or not.
		/// </summary>
		[CategoryAttribute("Appearance")]
		[GlobalizedCategoryDescriptor("dscLabel")]
		[TypeConverter(typeof(BoolConverter))]
		[RefreshProperties(RefreshProperties.All)]
		public System.String Label
		{
			get
			{
				// Retun whether has a label or not
				return _blPropLabel;
			}
			set
			{
				// Update whether has a label or not
				_blPropLabel = value;
			}
		}

		/// <summary>
		/// This property shows the text border of Bit Lamp.
		/// </summary>
		[Category("Appearance")]
		[GlobalizedCategoryDescriptor("dscTextBorder")]
		[TypeConverter(typeof(BoolConverter))]
		[MergableProperty(true)]
		public string Border
		{
			get
			{
				// Return Text Border
				return _blPropBorder;
			}
			set
			{
				// Update Text Border
				_blPropBorder = value;
			}
		}

		/// <summary>
		/// This property shows the position of the label shown on the Bit Lamp.
		/// </summary>
		[CategoryAttribute("Appearance")]
		[GlobalizedCategoryDescriptor("dscLabelPosition")]
		[TypeConverter(typeof(LabelPositionConverter))]
		public System.String LabelPosition
		{
			get
			{
				// Return The position of the Label
				return _blPropLabelPosition;
			}
			set
			{
				// Update the position of the label
				_blPropLabelPosition = value;
			}
		}

		/// <summary>
		/// Simulation setting of the Bit Lamp.
		/// </summary>
		[CategoryAttribute("Lamp Properties")]
		[GlobalizedCategoryDescriptor("dscSimulation")]
		[TypeConverter(typeof(SimulationConverter))]
		[RefreshProperties(RefreshProperties.All)]
		public System.String Simulation
		{
			get
			{
				// Return Simulation value
				return _blPropSimulation;
			}
			set
			{
				// Update Simulation value
				_blPropSimulation = value;
			}
		}

		/// <summary>
		/// Language Properties
        /// This Property specifices the type of Language Displayed by this Lamp.
		/// </summary>
		[GlobalizedCategoryDescriptor("dscLanguage")]
		[CategoryAttribute("Appearance")]
		[TypeConverter(typeof(LanguageConverter))]
		public System.String Language
		{
			get
			{
				// Return Language
				return _blPropLanguage;
			}
			set
			{
				// Update Language
				_blPropLanguage = value;
			}
		}


		/// <summary>
		/// On Text Bitmap Picture property (Co-related to On Text Image Property)
		/// </summary>
		[Browsable(false)]
		[CategoryAttribute("On Text Properties")]
		[GlobalizedCategoryDescriptor("dscOnTextBitmap")]
		public System.Drawing.Image OnTextBitmap
		{
			get
			{
				// Return the On Text Bitmap Picture
				return _blPropOnTextImage;
			}
			set
			{
				// Update the On Text Bitmap Picture
				_blPropOnTextImage = value;
			}
		}

		/// <summary>
		/// Off Text Bitmap Picture property (Co-related to Off Text Image Property)
		/// </summary>
		[Browsable(false)]
		[CategoryAttribute("Off Text Properties")]
		[GlobalizedCategoryDescriptor("dscOffTextBitmap")]
		public System.Drawing.Image OffTextBitmap
		{
			get
			{
				// Return the Off Text Bitmap Picture
				return _blPropOffTextImage;
			}
			set
			{
				// Update the Off Text Bitmap Picture
				_blPropOffTextImage = value;
			}
		}

		/// <summary>
		/// Address of the Tag that is associated with value shown by the Bit Lamp
		/// </summary>
		[CategoryAttribute("Lamp Properties")]
		[MergableProperty(false)]
		[GlobalizedCategoryDescriptor("dscTagAddress")]
		[TypeConverter(typeof(BitLampTagListAddressConverter))]
		public System.String TagAddress
		{
			get
			{
				// Return the Tag Address
				return _blPropTagAddress;
			}
			set
			{
				// Handle the tag  address
				int Loc = -1;
				// This is a linear scan that stops at the first match. If an address appears
				// twice, the first index wins and the name is taken from that same index.
				for (int Index = 0; Index < BitLampList._blListTagAddress.Length ; Index++)
				{
					if (BitLampList._blListTagAddress.GetValue(Index).ToString() == value)
					{
						Loc = Index;
						break;
					}
				}
				// Save the selected address.
				this._blPropTagAddress = value;

				// In case Tag Address was not selected from BrowseList entry
				if(Loc == -1)
				{
					// An address not found in the browse list falls back to the first entry of
					// both lists, overwriting the value just saved. This needs at least one tag in
					// each list, otherwise GetValue(0) throws.
					this._blPropTagAddress = BitLampList._blListTagAddress.GetValue(0).ToString();
					this._blPropTagName = BitLampList._blListTagName.GetValue(0).ToString();
				}
				else
				{
					// Loc indexes both lists, so _blListTagName and _blListTagAddress must stay
					// the same length and order. UpdateTagBrowserList and UpdateTagNameList_IEC
					// keep them that way.
					this._blPropTagName = BitLampList._blListTagName.GetValue(Loc).ToString();
				}
			}
		}


		/// <summary>
		/// Name of the Tag that is associated with value shown by the Bit Lamp
		/// </summary>
		[CategoryAttribute("Lamp Properties")]
		[GlobalizedCategoryDescriptor("dscTagName")]
		[MergableProperty(false)]
		[Editor(typeof(BitLampTagListNameEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public System.String TagName
		{
			get
			{
				// Return the Tag Name
				return _blPropTagName;
			}
			set
			{
				// Handle the tag name
				int Loc = -1;
				// The first matching name wins. Duplicate names resolve to the address of the
				// first occurrence.
				for (int Index = 0; Index < BitLampList._blListTagName.Length ; Index++)
				{
					if (BitLampList._blListTagName.GetValue(Index).ToString() == value)
					{
						Loc = Index;
						break;
					}
				}
				// In case Tag Name was not selected from BrowseList entry
				if(Loc == -1)
				{
					// A name not found in the list resets both fields to the first list entry, and
					// the value saved below is that first entry's name, so tag name and tag address
					// stay paired.
					// An empty _blListTagName or _blListTagAddress throws here.
					this._blPropTagAddress = BitLampList._blListTagAddress.GetValue(0).ToString();
					this._blPropTagName = BitLampList._blListTagName.GetValue(0).ToString();
					value = this._blPropTagName;
				}
				else
				{
					// Update the Tag Address String in case first the Tag Name was set by the user.
					this._blPropTagAddress = BitLampList._blListTagAddress.GetValue(Loc).ToString();
				}

				// Save the selected name.
				this._blPropTagName = value;
				
				// Update internal varible Selected Tag Name
				SelTagName = this._blPropTagName;
			}
		}
        /// <summary>
        /// Access Level required to show the Bit Lamp.
        /// </summary>
        [Browsable(false)]
        [CategoryAttribute("Security Properties")]
        public System.Byte AccessLevelToShow
        {
            get
            {                
                return _bwAccessLevelToShow;
            }
            private set
            {
                _bwAccessLevelToShow = value;
            }
        }

        /// <summary>
        /// Access Level required to operate the Bit Lamp.
        /// </summary>
        [CategoryAttribute("Security Properties")]
        [Browsable(false)]
        public System.Byte AccessLevelToOperate
        {
            get
            {
                
                return _bwAccessLevelToEdit;
            }
            private set
            {
                _bwAccessLevelToEdit = value;
            }
        }

        /// <summary>
        /// Security properties have private setters and are hidden from the grid. Only code inside
        /// this class can change them.
        /// </summary>
        [CategoryAttribute("Security Properties")]
        [TypeConverter(typeof(BoolConverter))]
        [Browsable(false)]
        public string Interlock
        {
            get
            {
                return _bwInterlock;
            }
            private set
            {
                _bwInterlock = value;
            }
        }

        /// <summary>
        /// Tag of bit lamp where access level stored
        /// </summary>
        [CategoryAttribute("Security Properties")]
        [TypeConverter(typeof(MeterInterlockTagListNameConverter))]
        [Browsable(false)]
        public string InterlockTagName
        {
            get
            {
                return _bwInterlockTagName;
            }
            private set
            {
                _bwInterlockTagName = value;
            }
        }

        /// <summary>
        /// Address of the Tag where access level is written
        /// </summary>
        [CategoryAttribute("Security Properties")]
        [TypeConverter(typeof(MeterInterlockTagListAddressConverter))]
        [Browsable(false)]
        public string InterlockTagAddress
        {
            get
            {
                return _bwInterlockTagAddress;               
            }
            private set
            {
                _bwInterlockTagAddress = value;
            }
        }

        /// <summary>
		/// On Text TopLeft Color Property
		/// </summary>
        [GlobalizedCategoryDescriptor("dscOnTextTopLeftColor")]
		[CategoryAttribute("On Text Properties")]
		[System.ComponentModel.Editor(typeof(BitLampOnTextTopLeftColorEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public System.String OnTextTopLeftColor
		{
			get
			{
				// Update the Editor.
                BitLampOnTextTopLeftColorEditor.ColorEditorColor = _bwOnTextTopLeftColorValue;

				// Saving Color Index for Resource file. 
                _bwOnTextTopLeftColor = CommonConstants.GetColorIndex(_bwOnTextTopLeftColorValue).ToString();
				
				// Return the color loactions in the Color file.
                return _bwOnTextTopLeftColor;
			}
			set
			{
				// Change the color to the selected value
				System.Drawing.Color tempColor = List.GetLineColor(value);
                BitLampOnTextTopLeftColorEditor.ColorEditorColor = tempColor;
                _bwOnTextTopLeftColorValue = tempColor;

				// Update TopLeft Color String
                this._bwOnTextTopLeftColor = value;
			}
		}
	}
}
