/*
 * Lets a property grid edit a speedometer: an ICustomTypeDescriptor implementation supplies the
 * property list, and nested string converters fill its drop-downs. The converters read static
 * arrays in AnalogMeterValue and MeterValue at the moment the grid asks. UpdateTagBrowserList
 * filters the tag lists it is given and rewrites those arrays along with the static RegTagList and
 * RegTagNamesList, so it has to run before the tag drop-down shows current names. The two ShowHide
 * methods take a property's position in _speedoPropGlobalizedProps and replace the entry at that
 * position in _speedoPropProps with a copy marked browsable or not. Both GetProperties overloads
 * then pass the framework's property list through ShowHideProperties.
 */
#region Namespaces


using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using ClassList;
using Prizm3TagStructure = ClassList.CommonConstants.Prizm3TagStructure;
#endregion

namespace ScreenInformation
{
    /*
    * @brief	Analog meter properties defined.
    * @returns	Nothing
    * @arg		<TypeDescriptor>
    * @ingroup	Screen
    */

    public partial class SpeedoMeterProperties : ICustomTypeDescriptor
    {
        #region Data Members

        /// <summary>
        /// These five static doubles are shared by every instance and each starts at 100.0, from
        /// Convert.ToInt64 parsing the text "100" in base 10.
        /// </summary>
        private static double _speedoMaxTagValue = (double)Convert.ToInt64("100",10);
        private static double _speedoIntMaxTagValue = (double)Convert.ToInt64("100",10);
        private static double _speedoHexMaxTagValue = (double)Convert.ToInt64("100",10);
        private static double _speedoBCDMaxTagValue = (double)Convert.ToInt64("100",10);
        private static double _speedoUIMaxTagValue = (double)Convert.ToInt64("100",10);
        #endregion Data Members

        #region Data Propertys

        /// <summary>
        /// Static, so one value is shared by every speedometer instance, and it starts as an empty
        /// string.
        /// </summary>
        public static string SelTagName = "";

        /// <summary>
        /// UpdateTagBrowserList replaces this reference with its filtered tag list instead of
        /// clearing it and refilling it, so anyone holding the old list keeps the old contents.
        /// </summary>
        public static ArrayList RegTagList = new ArrayList();

        /// <summary>
        /// UpdateTagBrowserList rebuilds this from AnalogMeterValue._TagName, so entry i is the
        /// name of entry i in RegTagList.
        /// </summary>
        public static ArrayList RegTagNamesList = new ArrayList();

        /// <summary>
        /// Static style value shared by all instances; it starts at 0.
        /// </summary>
        public static short Speedostyle = 0;


        /// <summary>
        /// Fills the data-type drop-down with AnalogMeterValue._DataTypes.
        /// </summary>
        public class DataTypeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // Returning true makes the list exclusive, so the grid accepts only one of the
                // listed data types and typed text can't be entered.
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // The array is read on each call, so changes to AnalogMeterValue._DataTypes show
                // up the next time the drop-down opens.
                return new TypeConverter.StandardValuesCollection(AnalogMeterValue._DataTypes);
            }
        }

        /// <summary>
        /// Fills the meter-style drop-down from MeterValue._meterStyle and, being exclusive, allows
        /// only those entries.
        /// </summary>
        public class MeterStyleConverter : StringConverter
        {
            #region Methods and Properties

            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(MeterValue._meterStyle);
            }
            #endregion Methods and Properties


        }

        /*
       * @brief	Display Speedometer tag details.
       * @returns	Nothing
       * @param	SpeedoMeterProperties.AnalogTagListNameConverter/TypeConverter/StringConverter.<method started>
       * @ingroup	Screen
       */

        public class AnalogTagListNameConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // Unlike the two converters above, this list is not exclusive, so the user may
                // type a tag name that is not in the drop-down.
                return false;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // AnalogMeterValue._TagName is rebuilt by UpdateTagBrowserList, so the names
                // offered here are those of the last call to that method.
                return new TypeConverter.StandardValuesCollection(AnalogMeterValue._TagName);
            }
        }
        public partial class AnalogBGColorEditor : System.Drawing.Design.UITypeEditor
        {
            /// <summary>
            /// Reads and writes the static objCurrColor, so every AnalogBGColorEditor sees the same
            /// color.
            /// </summary>
            public static System.Drawing.Color ColorEditorColor { get { return objCurrColor; } set { objCurrColor = value; } }
        }

        #endregion Data Propertys
      /*
     * @brief	Speedometer properties defined.
     * @returns	Nothing
     * @param	<pIndex>	Index count of speedometer.
     * @ingroup	Screen
     */

        private void ShowHideSideMeterProperties(int pIndex)
        {
            // Holds each property's position, found by name through GetShowHideIndex; that
            // position is used in both collections, so the method relies on
            // _speedoPropGlobalizedProps and _speedoPropProps listing properties in the same
            // order.
            int iIndex;

            // Both sides go through Convert.ToString, so the switch property's value is compared
            // as text with the text of the True entry in List._listOfBoolValues; any other value,
            // including False, takes the else branch.
            if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((byte)BoolValues.True)))
            {

                iIndex = GetShowHideIndex("LeftArcColor");

                // Each step builds a new descriptor from the untouched entry in
                // _speedoPropGlobalizedProps and overwrites the entry in _speedoPropProps, so
                // repeated toggling always starts again from the base descriptor. Browsable sets
                // whether the grid lists the property, and Hidden keeps the designer from
                // serializing the new descriptor.
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("LeftArcFillColour");

                // Even when the switch is on, the left fill colour stays hidden; only the arc
                // colour is listed.
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("RightArcColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("RightArcFillColour");

                // The right fill colour is likewise kept hidden while the right arc colour is
                // shown.
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("SpeedoMeterName");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("RightArcShow");

                // RightArcShow gets Browsable false in both branches, so the grid never lists it
                // after this method runs.
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("NeedleColorLeftArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("NeedleColorRightArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });



                iIndex = GetShowHideIndex("DivisionsLeftArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("DivisionsRightArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("UpperLayer");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("MiddleLayer");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("LowerLayer");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

            }
            else
            {


                // When the switch is off, all fourteen named properties get Browsable false, which
                // hides the whole group from the grid.
                iIndex = GetShowHideIndex("LeftArcColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("LeftArcFillColour");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("RightArcColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("RightArcFillColour");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("SpeedoMeterName");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("RightArcShow");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                iIndex = GetShowHideIndex("NeedleColorLeftArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
                iIndex = GetShowHideIndex("NeedleColorRightArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });



                iIndex = GetShowHideIndex("DivisionsLeftArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("DivisionsRightArc");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("UpperLayer");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("MiddleLayer");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("LowerLayer");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropGlobalizedProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

            }
        }

        /*
        * @brief	Display property items.
        * @returns	Nothing
        * @param	<pPropertyName>	Property name of speedometer.
        * @ingroup	Screen
        */

        private int GetShowHideIndex(string pPropertyName)
        {
            // Linear search by exact, case-sensitive name over _speedoPropGlobalizedProps; the
            // first match wins if names repeat.
            int iIndex = 0;

            for (iIndex = 0; iIndex < _speedoPropGlobalizedProps.Count; iIndex++)
            {
                if (_speedoPropGlobalizedProps[iIndex].Name == pPropertyName)
                {
                    break;
                }
            }
            // When no name matches, the loop runs to the end and the result equals the collection
            // count, which is one past the last valid index.
            return iIndex;
        }
 /*
 * @brief	Display Spedometer properties defined.
 * @returns	Nothing
 * @param	<pIndex>	Index count of speedometer.
 * @ingroup	Screen
 */

        private void ShowHideMeter3Properties(int pIndex)
        {
            // Position looked up by name, as in ShowHideSideMeterProperties, and used to index
            // _speedoPropProps.
            int iIndex;


            // The selector's value is turned into text and compared with three literal strings; an
            // exact, case-sensitive match on "Left Arc", "Right Arc" or "Indicator" takes the
            // first branch.
            if (_speedoPropGlobalizedProps[pIndex].GetValue(this).ToString() == "Left Arc"
               || _speedoPropGlobalizedProps[pIndex].GetValue(this).ToString() == "Right Arc"
               || _speedoPropGlobalizedProps[pIndex].GetValue(this).ToString() == "Indicator"
               )
            {
                iIndex = GetShowHideIndex("SPCenterMeterRangeColor");

                // Unlike ShowHideSideMeterProperties, the new descriptor is built from the current
                // entry in _speedoPropProps, so the new attributes are added on top of whatever
                // that entry already carries.
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                   _speedoPropProps[iIndex],
                   new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });


                iIndex = GetShowHideIndex("SPCenterMeterMajDivColor");

                iIndex = GetShowHideIndex("SPCenterMeterMinorDivColor");

                iIndex = GetShowHideIndex("SPCenterMeterPatchColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("SPCenterMeterPatchColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                   _speedoPropProps[iIndex],
                   new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });



            }
            else
            {
                // For any other selector value, the range color and patch color entries are
                // rebuilt with Browsable true.
                iIndex = GetShowHideIndex("SPCenterMeterRangeColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("SPCenterMeterMajDivColor");

                iIndex = GetShowHideIndex("SPCenterMeterMinorDivColor");

                iIndex = GetShowHideIndex("SPCenterMeterPatchColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });

                iIndex = GetShowHideIndex("SPCenterMeterPatchColor");

                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(this.GetType(),
                    _speedoPropProps[iIndex],
                    new Attribute[] { new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden) });
            }
        }

        /*
         * @brief	Check for straton data type supported or not.
         * @returns	Status
         */

        private bool IsStratonDataTypeSupported(string DataType)
        {
            // Stays false unless the switch below finds a match.
            bool Status = false;

            // The match is exact and case-sensitive against eleven names. For example, "INT" or
            // "REAL" returns true, while "int", "BOOL" or "LREAL" returns false. A null string
            // matches no case and also returns false.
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
                    Status = true;
                    break;
            }
            return Status;
        }

        #region ColorPatch
        /*
       * @brief	Update color patch information.
       * @returns	Nothing
       * @ingroup	Screen
       */

        public void UpdateColorPatchInformation()
        {
            // Clearing first and then appending in order makes the static list mirror this
            // instance's list, so calling the method again does not add duplicates.
            AnalogMeterValue.ColorPatchPropertiesList.Clear();
            for (int i = 0; i < ColorPatchPropertiesList.Count; i++)
                AnalogMeterValue.ColorPatchPropertiesList.Add((ColorPatchPropertiesList[i]));
        }

        #endregion

        #region Tag name validation

        /*
       * @brief	Update tag browser list to speedometer.
       * @returns	Nothing
       * @param	<pAnimationTagBrowserList>	Animation tag browser list.
       * @param	<pTagBrowserList>	Tag browser list.
       * @ingroup	Screen
       */

        public void UpdateTagBrowserList(ArrayList pAnimationTagBrowserList, ArrayList pTagBrowserList)
        {
            #region Template Screen

            // These two working lists receive the filtered tags; every element of both input lists
            // must be a Prizm3TagStructure, or the casts below throw InvalidCastException.
            ArrayList AnimationListTagList = new ArrayList();
            ArrayList TagListTagList = new ArrayList();

            // On a template or pop-up screen, only tags whose _NodeID and _PLCCode are both 0 are
            // kept from each list. For example, a tag with node 0 and PLC code 2 is dropped there
            // but kept on any other screen.
            if (CommonConstants.IsTemplateScreen(CommonConstants.iActiveScreenNumber) || CommonConstants.IsPopUpScreen(CommonConstants.iActiveScreenNumber))
            {
                for (int Count = 0; Count < pAnimationTagBrowserList.Count; Count++)
                {
                    if (((Prizm3TagStructure)pAnimationTagBrowserList[Count])._NodeID == 0)
                    {
                        if (((Prizm3TagStructure)pAnimationTagBrowserList[Count])._PLCCode == 0)
                        {
                            AnimationListTagList.Add(pAnimationTagBrowserList[Count]);
                        }
                    }
                }

                for (int Count = 0; Count < pTagBrowserList.Count; Count++)
                {
                    if (((Prizm3TagStructure)pTagBrowserList[Count])._NodeID == 0)
                    {
                        if (((Prizm3TagStructure)pTagBrowserList[Count])._PLCCode == 0)
                        {
                            TagListTagList.Add(pTagBrowserList[Count]);
                        }
                    }
                }
            }
            else
            {
                // On other screens, both lists are copied element by element with no filtering.
                for (int Count = 0; Count < pAnimationTagBrowserList.Count; Count++)
                {
                    AnimationListTagList.Add(pAnimationTagBrowserList[Count]);
                }

                for (int Count = 0; Count < pTagBrowserList.Count; Count++)
                {
                    TagListTagList.Add(pTagBrowserList[Count]);
                }

            }

            ArrayList SelectedTagList = new ArrayList();

            // With IEC ladder support on, a meter tag stays only if its Straton data type is
            // supported or its _PLCCode is non-zero. For example, a "BOOL" tag with PLC code 0 is
            // dropped, while a "BOOL" tag with PLC code 3 is kept.
            if (CommonConstants.g_Support_IEC_Ladder)
            {
                for (int Count = 0; Count < TagListTagList.Count; Count++)
                {
                    if (IsStratonDataTypeSupported(((Prizm3TagStructure)TagListTagList[Count])._StratonDataType) || ((Prizm3TagStructure)TagListTagList[Count])._PLCCode != 0)
                    {
                        SelectedTagList.Add(TagListTagList[Count]);
                    }
                }
                // The working list is swapped for the filtered one, so everything below sees only
                // the kept tags.
                TagListTagList = SelectedTagList;
            }

            // The name and address arrays are sized after all filtering, so they line up index for
            // index with TagListTagList.
            AnalogMeterValue._TagName = new string[TagListTagList.Count];
            AnalogMeterValue._TagAddress = new string[TagListTagList.Count];



            if (CommonConstants.g_Support_IEC_Ladder)
            {
                // In IEC mode the animation list is replaced by whatever
                // CommonConstants.IECFlashAnimationTagValidation returns, and the array sizes
                // below follow that result.
                AnimationListTagList = CommonConstants.IECFlashAnimationTagValidation(AnimationListTagList);
            }


            AnimationList._animListTagList = new string[AnimationListTagList.Count];
            // This array is sized for the meter tag list, which fills it from TagListTagList in
            // the loop further down.
            AnalogMeterValue._speedoListTagStruct = new Prizm3TagStructure[TagListTagList.Count];
            string[] AnimationTagNameList = new string[AnimationListTagList.Count];
            // The show/hide lists are reassigned on every pass, so only the last pass counts, and
            // it copies the full lists. If the animation list is empty the loop never runs and the
            // show/hide lists keep their previous contents.
            for (int Count = 0; Count < AnimationListTagList.Count; Count++)
            {
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    // In IEC mode, entries are bare tag names and AnimationTagNameList is left
                    // unfilled.
                    AnimationList._animListTagList[Count] = ((Prizm3TagStructure)AnimationListTagList[Count])._TagName.ToString();
                }
                else
                {

                    // In other modes, each entry is the address followed by the name in
                    // parentheses; address "D0" with name "Speed" gives "D0( Speed )", and the
                    // bare name goes to AnimationTagNameList.
                    AnimationList._animListTagList[Count] = ((Prizm3TagStructure)AnimationListTagList[Count])._TagAddress.ToString() + "( " + ((Prizm3TagStructure)AnimationListTagList[Count])._TagName.ToString() + " )";
                    AnimationTagNameList[Count] = (((Prizm3TagStructure)AnimationListTagList[Count])._TagName.ToString());
                }

                ScreenInformation.ShowHideAnimation.showhideAnimationTagList = new ArrayList(AnimationListTagList);

                // The names list receives bare tag names in either mode: the display array in IEC
                // mode, where it already holds names, and AnimationTagNameList otherwise.
                if (CommonConstants.g_Support_IEC_Ladder)
                    ScreenInformation.ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationList._animListTagList);
                else
                    ScreenInformation.ShowHideAnimation.showhideAnimationTagNamesList = new ArrayList(AnimationTagNameList);


            }

            if (CommonConstants.g_Support_IEC_Ladder)
            {
                AnalogMeterValue._speedoListTagStruct = new Prizm3TagStructure[TagListTagList.Count];
            }

            // Fills three parallel arrays with the same index, so name, address and full structure
            // for one tag always share a position.
            for (int Count = 0; Count < TagListTagList.Count; Count++)
            {
                AnalogMeterValue._TagName[Count] = ((Prizm3TagStructure)TagListTagList[Count])._TagName;
                AnalogMeterValue._TagAddress[Count] = ((Prizm3TagStructure)TagListTagList[Count])._TagAddress.ToString();
                AnalogMeterValue._speedoListTagStruct[Count] = (Prizm3TagStructure)TagListTagList[Count];
            }
            
                #endregion

            // RegTagList now refers to the same ArrayList object as the filtered working list
            // rather than to a copy.
            RegTagList = TagListTagList;
            // A new ArrayList holding the same names as AnalogMeterValue._TagName, in the same
            // order as RegTagList.
            RegTagNamesList = new ArrayList(AnalogMeterValue._TagName);
        }

        #endregion Tag name validation
        #region ICustomTypeDescriptor explicit interface definitions. Most of the functions
        //
        //are merely returning the parent class's data, i.e. TypeDescriptor.GetAttributes, which
        //
        //is the value that would have been returned from this method had it NOT been overridden.
        //
        //Therefore, the four functions to be really concerned with are:
        //
        // GetProperties(), GetProperties(Attribute[]) and their overridden brethren
        //
        public AttributeCollection GetAttributes()
        {
            // Passing true as noCustomTypeDesc tells TypeDescriptor to skip this class's own
            // ICustomTypeDescriptor, so the call returns the default metadata and does not call
            // back into this method without end.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            // Uses the same true flag as above, returning the default events filtered by the given
            // attributes.
            return TypeDescriptor.GetEvents(this, attributes, true);

        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            // The explicit interface version, which the property grid calls through the interface.
            return TypeDescriptor.GetEvents(this, true);

        }

        public EventDescriptorCollection GetEvents()
        {
            // The cast routes the public call to the explicit implementation above, so both give
            // the same result.
            return ((ICustomTypeDescriptor)this).GetEvents();
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            // The grid's attribute-filtered request gets the default properties passed through
            // ShowHideProperties, so browsable changes written by the ShowHide methods can take
            // effect here.
            return ShowHideProperties(TypeDescriptor.GetProperties(this, attributes, true));
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {

            // The parameterless request goes through the same ShowHideProperties pass, so both
            // overloads give the grid the same adjusted list.
            return ShowHideProperties(TypeDescriptor.GetProperties(this, true));
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returns this instance for every descriptor, so the grid reads and writes every
            // listed property on this object.
            return this;
        }

        #endregion
    }

}
