/*
 * Decides which recipe-button properties appear in a property grid, and fills the tag name and
 * address lists that the button's editors offer. The two show/hide methods rebuild entries of
 * _rButtonsProps from the descriptor at the same index in _rButtonsGlobalizedProps, changing only
 * the Browsable attribute. They find that index by property name through GetShowHideIndex, so both
 * collections must stay index-aligned and must hold every name used here. The descriptors reflect
 * the button style, border styles, frame alignments and _rButtonsPropFbTag only as they stood at
 * the last call. UpdateTagBrowserListanimation and UpdateTagBrowserList copy names and addresses
 * out of lists of Prizm3TagStructure into the arrays and lists held by RecipeButtonList,
 * AnimationList, ShowHideAnimation, BitButtonList and the Reg lists.
 */
#region NameSpaces
using System.Collections;
using System.ComponentModel;
using System;
using System.Linq;
using ClassList;
using ComponentList;
#endregion

namespace ScreenInformation
{
    public partial class RecipeButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// This function Shows/Hides the On text frame properties required for Generic Square button.
        /// </summary>
        private void ShowHidePatternpropperties()
        {
            int nShowHidePropertieIndex = 0;
            // The style test is an exact, case-sensitive string match. Any other style, null
            // included, takes the else branch and hides the three On text pattern properties.
            if (_rButtonsStyle == "Generic Square")
            {
                // Make visible the On/Off text Pattern properties.
                nShowHidePropertieIndex = GetShowHideIndex("OnTextPattern");
                // TypeDescriptor.CreateProperty builds a new descriptor from the existing one with
                // the given attributes merged in, so only Browsable changes. Serialization
                // visibility is Visible in both branches, so showing or hiding affects only
                // whether the grid lists the property.
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                       new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                nShowHidePropertieIndex = GetShowHideIndex("OnTextPatternColor");
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                       new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                nShowHidePropertieIndex = GetShowHideIndex("OnTextBorderStyle");
                 _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                       new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
            }
            else
            {
                // hide the On/Off text Pattern properties.
                nShowHidePropertieIndex = GetShowHideIndex("OnTextPattern");
                // A hidden descriptor is still stored at its index, not removed. This keeps
                // _rButtonsProps the same length as _rButtonsGlobalizedProps, and their indexes
                // aligned.
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                nShowHidePropertieIndex = GetShowHideIndex("OnTextPatternColor");
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                nShowHidePropertieIndex = GetShowHideIndex("OnTextBorderStyle");
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
            }

            // Generic square button doesnt has trapazoidal shapes hence hide the pattern,style,fram color properties.
            if (_rButtonsPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE))) && _rButtonsStyle == "Generic Square")
            { 
                    // Make visible Off text Pattern  properties.
                    nShowHidePropertieIndex = GetShowHideIndex("OffTextPattren");
                    // The Off text pattern properties are shown only when _rButtonsPropFbTag
                    // equals the text of the TRUE entry of List._listOfBoolValues and the style is
                    // also Generic Square. The flag is compared as a string, so any other text
                    // takes the hide branch. The names passed here, spelled as they are, must
                    // match the descriptor names exactly or the lookup fails.
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    nShowHidePropertieIndex = GetShowHideIndex("OffTextPattrenColor");
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    nShowHidePropertieIndex = GetShowHideIndex("OffTextBorderStyle");
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
            }
            else
            {
                // Hide the Off text Pattern  properties.
                nShowHidePropertieIndex = GetShowHideIndex("OffTextPattren");
                // These are hidden when either condition fails. For example, a Generic Square
                // button whose flag is not the TRUE text still shows the three On pattern
                // properties above but hides these three Off ones.
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                nShowHidePropertieIndex = GetShowHideIndex("OffTextPattrenColor");
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                nShowHidePropertieIndex = GetShowHideIndex("OffTextBorderStyle");
                _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex], new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
            }

        }

        /// <summary>
        /// This function Shows/Hides the On/Off text frame properties.
        /// </summary>
        private void ShowHideFrameProperties()
        {
            int nShowHidePropertieIndex = 0;
            // Only the first entry of List._listofButtonStyles leads to any change; for any other
            // style the method returns without touching _rButtonsProps. Every descriptor built in
            // this method is browsable, so it only reveals properties; anything it does not reach
            // keeps the state it was last given.
            if (_rButtonsStyle == List._listofButtonStyles[0])
            {
                // The On text frame properties are revealed only when the On border style is
                // etching.
                if (_rButtonsOnTextBorder3DStyle == RectBorderStyle.etching)
                {
                    // The frame alignment picks which diagonal pair of colour properties appears.
                    // The first List.FrameAlignment entry reveals top-left and bottom-right; any
                    // other value reveals top-right and bottom-left. The pair not chosen is left
                    // as it was.
                    if (_rButtonsFrameAlignment == List.FrameAlignment[0])
                    {
                        nShowHidePropertieIndex = GetShowHideIndex("OnTextTopLeftColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });

                        nShowHidePropertieIndex = GetShowHideIndex("OnTextBottamRightColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });
                    }
                    else
                    {
                        nShowHidePropertieIndex = GetShowHideIndex("OnTextTopRightColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });
                        nShowHidePropertieIndex = GetShowHideIndex("OnTextBottamLeftColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });

                    }
                    // Make visible On text Font frames properties.
                    nShowHidePropertieIndex = GetShowHideIndex("OnTextFrameAlligment");
                    // Alignment and width are revealed for either alignment, once the colour pair
                    // has been handled.
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    nShowHidePropertieIndex = GetShowHideIndex("OnTextFrameWidth");
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    // Display  borderColor in button style category.
                    nShowHidePropertieIndex = GetShowHideIndex("BorderColor");
                    // BorderColor is revealed by both the On block and the Off block. Doing it
                    // twice rebuilds the same browsable descriptor, so the second call changes
                    // nothing.
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
                }
                 
                /////////// For off text frame tab //////////////
                if (_rButtonsPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.TRUE))) && _rButtonsOffTextBorder3DStyle == RectBorderStyle.etching)
                {
                    // The Off block is checked separately from the On block. It needs
                    // _rButtonsPropFbTag to equal the TRUE text and the Off border style to be
                    // etching. It reads its own alignment field, so On and Off can reveal
                    // different colour pairs; for example, an On alignment equal to the first
                    // entry and an Off alignment of any other value reveal OnTextTopLeftColor and
                    // OffTextTopRightColor.
                    if (_rButtonsPropOffTextFrameAlignment == List.FrameAlignment[0])
                    {
                        nShowHidePropertieIndex = GetShowHideIndex("OffTextTopLeftColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });

                        nShowHidePropertieIndex = GetShowHideIndex("OffTextBottamRightColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });
                    }
                    else
                    {
                        nShowHidePropertieIndex = GetShowHideIndex("OffTextTopRightColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });
                        nShowHidePropertieIndex = GetShowHideIndex("OffTextBottamLeftColor");
                        _rButtonsProps[nShowHidePropertieIndex] =
                            TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                          new Attribute[]
                                                              {
                                                                  new BrowsableAttribute(true),
                                                                  new DesignerSerializationVisibilityAttribute(
                                                                      DesignerSerializationVisibility.Visible)
                                                              });

                    }
                    // Make visible Off text Font frames properties.
                    nShowHidePropertieIndex = GetShowHideIndex("OffTextFrameAllignment");
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    nShowHidePropertieIndex = GetShowHideIndex("OffTextFrameWidth");
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });

                    // Display borderColor in button style category.
                    nShowHidePropertieIndex = GetShowHideIndex("BorderColor");
                    _rButtonsProps[nShowHidePropertieIndex] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[nShowHidePropertieIndex],
                                                           new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible) });
                }
            }
            
        }


        /// <summary>
        /// This function checks in _ButtonGlobalizedProps and returns the index of
        /// a passed property name.
        /// </summary>
        /// <param name="pPropertyName">property name whose index is to be returned</param>
        private int GetShowHideIndex(string pPropertyName)
        {
            // Declared outside the loop so its final value is available as the result.
            int setShowHideIndex;
            for (setShowHideIndex = 0;
                 setShowHideIndex < _rButtonsGlobalizedProps.Count;
                 setShowHideIndex++)
            {
                // Names are compared with ordinary case-sensitive string equality. When names are
                // duplicated, the first match ends the search.
                if (_rButtonsGlobalizedProps[setShowHideIndex].Name == pPropertyName)
                    break;
            }
            // When no name matches, the loop ends with the index equal to Count, one past the last
            // element. Callers index both collections with the result without checking it, so
            // every name they pass must exist; with 40 descriptors and an unknown name, 40 is
            // returned.
            return setShowHideIndex;
        }

        /// <summary>
        ///  This method updates the Bit tag Value i.e 1 & 0 for On or Off Animation of RecipeButtonList.
        /// </summary>
        public void UpdateTagBrowserListanimation(ArrayList pBitTagBrowserList, ArrayList pTagBrowserList)
        {
            ArrayList tempValidBitTagList = new ArrayList(); //stores the valid tags only
            ArrayList tempTagList = new ArrayList();
            // On a template screen, both lists keep only tags whose _NodeID and _PLCCode are both
            // 0; other screens keep every tag. For example, tags with node and PLC code pairs of
            // (0,0), (1,0) and (0,2) leave only the first on a template screen.
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber))
            {
                // Every element of both passed lists must be a Prizm3TagStructure, or the cast
                // throws.
                for (int nRecipeTagIndex = 0; nRecipeTagIndex < pBitTagBrowserList.Count; nRecipeTagIndex++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[nRecipeTagIndex])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pBitTagBrowserList[nRecipeTagIndex])._PLCCode == 0)
                        {
                            tempValidBitTagList.Add(pBitTagBrowserList[nRecipeTagIndex]);
                        }
                    }
                }
                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                    if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._NodeID == 0)
                    {
                        if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[i])._PLCCode == 0)
                        {
                            tempTagList.Add(pTagBrowserList[i]);
                        }
                    }
                }
            }

            else
            {
                // The tags are copied into new lists, so the caller's ArrayLists are never handed
                // to IECFlashAnimationTagValidation or stored directly.
                for (int nRecipeTagIndex = 0; nRecipeTagIndex < pBitTagBrowserList.Count; nRecipeTagIndex++)
                {
                    tempValidBitTagList.Add(pBitTagBrowserList[nRecipeTagIndex]);
                }
                for (int i = 0; i < pTagBrowserList.Count; i++)
                {
                    tempTagList.Add(pTagBrowserList[i]);
                }
            }
            // The name and address arrays are replaced, sized from the filtered bit list, and
            // filled at the same index, so entry i of each describes the same tag. An empty list
            // gives zero-length arrays.
            RecipeButtonList.CoilTagName = new string[tempValidBitTagList.Count];
            RecipeButtonList.CoilTagAddress = new string[tempValidBitTagList.Count];
            for (int i = 0; i < tempValidBitTagList.Count; ++i)
            {
                RecipeButtonList.CoilTagName[i] = ((CommonConstants.Prizm3TagStructure)tempValidBitTagList[i])._TagName;
                RecipeButtonList.CoilTagAddress[i] = ((CommonConstants.Prizm3TagStructure)tempValidBitTagList[i])._TagAddress.ToString();
            }
            // The EBT arrays receive the same names and addresses as the Coil arrays, but as
            // separate array objects.
            RecipeButtonList.EBTCoilTagName = new string[tempValidBitTagList.Count];
            RecipeButtonList.EBTCoilTagAddress = new string[tempValidBitTagList.Count];
            for (int i = 0; i < tempValidBitTagList.Count; ++i)
            {
                RecipeButtonList.EBTCoilTagName[i] = ((CommonConstants.Prizm3TagStructure)tempValidBitTagList[i])._TagName;
                RecipeButtonList.EBTCoilTagAddress[i] = ((CommonConstants.Prizm3TagStructure)tempValidBitTagList[i])._TagAddress.ToString();
            }
            // All four Reg lists come from the filtered bit tags. The two tag lists are separate
            // shallow copies of the same elements, and both name lists copy EBTCoilTagName, so tag
            // i and name i line up in each pair.
            RegEBTagList = new ArrayList(tempValidBitTagList);
            RegEBTagNamesList = new ArrayList(RecipeButtonList.EBTCoilTagName);
            RegTagList = new ArrayList(tempValidBitTagList);
            RegTagNamesList = new ArrayList(RecipeButtonList.EBTCoilTagName);
            // With IEC ladder support, the animation tags first pass through
            // IECFlashAnimationTagValidation, and its returned list replaces tempTagList.
            // Everything below is then sized and filled from that result.
            if (CommonConstants.g_Support_IEC_Ladder)
                tempTagList = CommonConstants.IECFlashAnimationTagValidation(tempTagList);
            AnimationList._animListTagList = new String[tempTagList.Count];
            // Holds plain tag names for the non-IEC case. It is sized to match _animListTagList so
            // the same index fills both.
            String[] cTemparray = new String[tempTagList.Count];
            for (int nAnimTagIndex = 0; nAnimTagIndex < tempTagList.Count; ++nAnimTagIndex)
            {
                // In IEC mode each entry is the bare tag name and cTemparray is left with null
                // entries. Otherwise each entry is the address followed by the name in
                // parentheses, so address X1 with name Pump gives "X1( Pump )", and cTemparray
                // receives just "Pump".
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    AnimationList._animListTagList[nAnimTagIndex] = ((CommonConstants.Prizm3TagStructure)tempTagList[nAnimTagIndex])._TagName.ToString();
                }
                else
                {

                    AnimationList._animListTagList[nAnimTagIndex] = ((CommonConstants.Prizm3TagStructure)tempTagList[nAnimTagIndex])._TagAddress.ToString() + "( " + ((CommonConstants.Prizm3TagStructure)tempTagList[nAnimTagIndex])._TagName.ToString() + " )";
                    cTemparray[nAnimTagIndex] = ((CommonConstants.Prizm3TagStructure)tempTagList[nAnimTagIndex])._TagName.ToString();
                }
            }
            // The show/hide tag list copies tempTagList. Its name list comes from _animListTagList
            // in IEC mode and from cTemparray otherwise, so in both modes it holds bare names
            // aligned with the tags.
            ShowHideAnimation.showhideAnimationTagList = new ArrayList(tempTagList);
            if (CommonConstants.g_Support_IEC_Ladder)
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
            else
                ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(cTemparray);
        }

        /// <summary>
        ///  This method updates the tag names and addresses of BitButtonList from the passed tag list.
        /// </summary>
        public void UpdateTagBrowserList(ArrayList pTagBrowserList)
        {

            // Both arrays are replaced and sized to the whole passed list with no filtering.
            // Element i, which must be a Prizm3TagStructure, supplies entry i of TagAddress and
            // TagName, keeping the two arrays parallel. An empty list gives zero-length arrays.
            BitButtonList.TagName = new string[pTagBrowserList.Count];
            BitButtonList.TagAddress = new string[pTagBrowserList.Count];
            for (int nIterator = 0; nIterator < pTagBrowserList.Count; nIterator++)
            {
                if (((CommonConstants.Prizm3TagStructure)pTagBrowserList[nIterator])._TagTagID <= -2)
                {
                    BitButtonList.TagAddress[nIterator] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[nIterator])._TagAddress.ToString();
                    BitButtonList.TagName[nIterator] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[nIterator])._TagName;
                }
                else
                {
                    BitButtonList.TagAddress[nIterator] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[nIterator])._TagAddress.ToString();
                    BitButtonList.TagName[nIterator] = ((CommonConstants.Prizm3TagStructure)pTagBrowserList[nIterator])._TagName;
                }

            }
        }

        /// <summary>
        /// Reports whether a data type name is one of the eleven names listed in the switch. The
        /// match is exact and case-sensitive, so "int", "BOOL" or "LREAL" return false.
        /// </summary>
        private bool IsStratonDataTypeSupported(string DataType)
        {
            // Starts false so that any name not listed falls through default and stays false. Null
            // also reaches default, because a switch on a null string matches no case label.
            bool isSupported = false;
            switch (DataType)
            {
                case "SINT":
                case "USINT":
                case "BYTE":
                case "INT":
                case "UINT":
                case "WORD":
                case "DWORD":
                case "DINT":
                case "UDINT":
                case "REAL":
                case "TIME":
                    isSupported = true;
                    break;
                default:
                    break;
            }

            return isSupported;
        }

    }
}
