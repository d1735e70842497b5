/*
 * Builds the property descriptors that a speedometer properties object exposes, and hides, shows
 * or locks entries according to the meter's current settings. ShowHideProperties caches a copy of
 * the base descriptors once, and some of them may be wrapped for a culture. The first time a
 * grouped name is met, it copies that cache into a replacement array. It then walks every
 * descriptor and swaps chosen array slots for descriptors rebuilt with Browsable or ReadOnly
 * attributes, handing some cases to helpers such as ShowHideMeterProperties. Both cached fields
 * persist between calls, so a slot not rewritten in a call keeps what an earlier call put there,
 * and a final pass keyed on the meter count overrides the loop for the names it touches.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class SpeedoMeterProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Returns the cached descriptors themselves when no slot was ever replaced, otherwise a
        /// new collection over the replacement array. Each replacement is built from the unmodified
        /// cached descriptor at the same index, so attributes added here do not pile up from one
        /// call to the next.
        /// </summary>
        private PropertyDescriptorCollection ShowHideProperties(PropertyDescriptorCollection pBaseProps)
        {
            // The cache is filled only once; on later calls the base collection passed in is not
            // read.
            if (_speedoPropGlobalizedProps == null)
            {
                // Created from null, the collection starts empty and receives descriptors in base
                // order, which every later index lookup depends on.
                _speedoPropGlobalizedProps = new PropertyDescriptorCollection(null);

                foreach (PropertyDescriptor pInfo in pBaseProps)
                {
                    // When the recorded culture name differs from the current UI culture name,
                    // each descriptor is wrapped in a GlobalizedPropertyDescriptor given the
                    // recorded name; otherwise the base descriptor is stored as is. The recorded
                    // name is only updated at the end of the method, so this compares against the
                    // value held before this call.
                    if (_speedoPropLastCulture != Thread.CurrentThread.CurrentUICulture.Name)
                        _speedoPropGlobalizedProps.Add(new GlobalizedPropertyDescriptor(pInfo, this._speedoPropLastCulture));
                    else
                        _speedoPropGlobalizedProps.Add(pInfo);
                }
            }
            int iPropIndex;
            int iShowHideIndex;
            string strText = null;

            // Every check below is an independent if, so one descriptor can match the grouped test
            // and then also be compared against each single-name test that follows.
            for (iPropIndex = 0; iPropIndex < _speedoPropGlobalizedProps.Count; iPropIndex++)
            {
                //For Visibility 
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "DisplayRange" || _speedoPropGlobalizedProps[iPropIndex].Name == "MeterBackground"
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "Label" || _speedoPropGlobalizedProps[iPropIndex].Name == "ColorRange"
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "ShowHideSelect" 
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "MeterStyle"
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "Name"
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "Id"
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "Border"
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "LeftArcShow"
                    || _speedoPropGlobalizedProps[iPropIndex].Name == "NoofMeters")
                {
                    // The replacement array is created lazily, on the first grouped name seen, as
                    // a same-order copy of the cache. That shared order is what lets one index
                    // from GetShowHideIndex address both the cache and the array. The single-name
                    // branches after this group write into the same array.
                    if (_speedoPropProps == null)
                    {
                        _speedoPropProps = new PropertyDescriptor[_speedoPropGlobalizedProps.Count];
                        _speedoPropGlobalizedProps.CopyTo(_speedoPropProps, 0);
                    }
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "Name")
                    {
                        iShowHideIndex = GetShowHideIndex("Name");
                        // TypeDescriptor.CreateProperty copies the cached descriptor and merges in
                        // the given attributes, replacing any of the same type. Here
                        // ReadOnly(true) locks Name while it stays visible, and Hidden
                        // serialization visibility keeps the designer from writing it out.
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex],new ReadOnlyAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "Id")
                    {
                        iShowHideIndex = GetShowHideIndex("Id");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new ReadOnlyAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    // NoofMeters is hidden here, but the pass after the loop makes it browsable
                    // again whenever the meter count is above zero.
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "NoofMeters")
                    {
                        iShowHideIndex = GetShowHideIndex("NoofMeters");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    // With the IEC ladder flag set, meeting Id also hides TagAddress; the lookup
                    // is by name, so this works wherever TagAddress sits relative to Id.
                    if (ClassList.CommonConstants.g_Support_IEC_Ladder)
                    {
                        if (_speedoPropGlobalizedProps[iPropIndex].Name == "Id")
                        {
                            iShowHideIndex = GetShowHideIndex("TagAddress");
                            _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        }
                    }
                    // Each grouped entry from here on hides itself. MeterBackground, Label,
                    // ShowHideSelect and MeterStyle also pass the current loop index to a helper
                    // that handles the properties depending on them.
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "MeterBackground")
                    {
                        iShowHideIndex = GetShowHideIndex("MeterBackground");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        this.ShowHideMeterBGProperties(iPropIndex);
                    }
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "Label")
                    {
                        iShowHideIndex = GetShowHideIndex("Label");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        this.ShowHideMeterLabelProperties(iPropIndex);
                    }
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "ShowHideSelect")
                    {
                        iShowHideIndex = GetShowHideIndex("ShowHideSelect");
                        // ShowHideSelect hides its own slot and leaves the related properties to
                        // ShowHideAnimationProperties.
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        this.ShowHideAnimationProperties(iPropIndex);
                    }
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "MeterStyle")
                    {
                        iShowHideIndex = GetShowHideIndex("MeterStyle");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        // At this point the loop index is MeterStyle's position, and
                        // ShowHideMeterProperties reads the style value through it.
                        this.ShowHideMeterProperties(iPropIndex);
                    }
                    // LeftArcShow is the one grouped entry rebuilt as browsable rather than
                    // hidden, before its side-meter helper runs.
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "LeftArcShow")
                    {
                        iShowHideIndex = GetShowHideIndex("LeftArcShow");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        this.ShowHideSideMeterProperties(iPropIndex);
                    }
                    // DisplayRange and Border are only hidden; no helper follows.
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "DisplayRange")
                    {
                        iShowHideIndex = GetShowHideIndex("DisplayRange");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "Border")
                    {
                        iShowHideIndex = GetShowHideIndex("Border");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                //For Visibility 
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "SpeedoMeterName")
                {
                    // SpeedoMeterName hands its index to a helper and leaves its own slot
                    // unchanged.
                    this.ShowHideMeter3Properties(iPropIndex);
                }
                // Meeting MeterTextDisp hides both it and SPMeterTextColor; its current value is
                // first read through ToString.
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "MeterTextDisp")
                {
                    strText = _speedoPropGlobalizedProps[iPropIndex].GetValue(this).ToString();
                    iShowHideIndex = GetShowHideIndex("MeterTextDisp");
                    _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                    new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    // SPMeterTextColor is found by name, so it is hidden from this branch whether
                    // or not the loop has reached it yet.
                    iShowHideIndex = GetShowHideIndex("SPMeterTextColor");
                    _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                // For an "Indicator" meter, Divisions and the three layer properties are made
                // browsable and _SPMeterArcColor is hidden. For any other name these slots are
                // left as an earlier call set them, or as copied from the cache.
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "Divisions")
                {
                    if (SpeedoMeterName == "Indicator")
                    {
                        iShowHideIndex = GetShowHideIndex("Divisions");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "_SPMeterArcColor")
                {
                    if (SpeedoMeterName == "Indicator")
                    {
                        iShowHideIndex = GetShowHideIndex("_SPMeterArcColor");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "UpperLayer")
                {
                    if (SpeedoMeterName == "Indicator")
                    {
                        iShowHideIndex = GetShowHideIndex("UpperLayer");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "MiddleLayer")
                {
                    if (SpeedoMeterName == "Indicator")
                    {
                        iShowHideIndex = GetShowHideIndex("MiddleLayer");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "LowerLayer")
                {
                    if (SpeedoMeterName == "Indicator")
                    {
                        iShowHideIndex = GetShowHideIndex("LowerLayer");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                // Both branches make MeterDataType read-only, so its slot ends up the same for
                // "Meter" and every other name.
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "MeterDataType")
                {
                    if (SpeedoMeterName == "Meter")
                    {
                        iShowHideIndex = GetShowHideIndex("MeterDataType");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new ReadOnlyAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        iShowHideIndex = GetShowHideIndex("MeterDataType");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new ReadOnlyAttribute(true),
                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    // ShowHideDataTypeProperties runs after MeterDataType's own slot is set and
                    // receives the loop index.
                    this.ShowHideDataTypeProperties(iPropIndex);
                }
                // The green patch colour, the patch centre and Language are hidden on every call,
                // with no condition.
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "SPMeterGreenPatchColor")
                {
                    iShowHideIndex = GetShowHideIndex("SPMeterGreenPatchColor");
                    _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "SPMeterPatchCenter")
                {
                    iShowHideIndex = GetShowHideIndex("SPMeterPatchCenter");
                    _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "Language")
                {
                    iShowHideIndex = GetShowHideIndex("Language");
                    _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
                // NeedleSimulationValue is offered only when SpeedoMeterName is exactly "Meter".
                // String == is ordinal and case-sensitive, so "meter" or any other value hides it.
                if (_speedoPropGlobalizedProps[iPropIndex].Name == "NeedleSimulationValue")
                {
                    if (SpeedoMeterName == "Meter")
                    {
                        iShowHideIndex = GetShowHideIndex("NeedleSimulationValue");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(true),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                    else
                    {
                        iShowHideIndex = GetShowHideIndex("NeedleSimulationValue");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                // Exactly one of the two size properties is hidden: Size when
                // IsProductSupportedFP3035 returns true for the current product ID, NewSize
                // otherwise. The other keeps its current slot.
                if (ClassList.CommonConstants.IsProductSupportedFP3035(ClassList.CommonConstants.ProductDataInfo.iProductID))
                {
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "Size")
                    {
                        iShowHideIndex = this.GetShowHideIndex("Size");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }
                else
                {
                    if (_speedoPropGlobalizedProps[iPropIndex].Name == "NewSize")
                    {
                        iShowHideIndex = this.GetShowHideIndex("NewSize");
                        _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                    }
                }

            }

            // A speedometer's grid (its meters counted) offers its number of meters, the selected
            // meter's arc share, its angles and label; the analog meter's (no meters) hides them.
            foreach (string strName in _speedoNoofMeter > 0 ? new string[] { "NoofMeters", "ArcPercentage", "StartAngle", "EndAngle", "LabelText" } : new string[] { "ArcPercentage" })
            {
                // Worked example: with _speedoNoofMeter at 3, the five names become browsable,
                // undoing the hiding of NoofMeters in the loop and of StartAngle and EndAngle in
                // ShowHideMeterProperties. With 0, only ArcPercentage is touched and hidden, so
                // StartAngle and EndAngle stay hidden.
                iShowHideIndex = GetShowHideIndex(strName);
                // The Browsable value is the same count test that picked the name list, so names
                // from the first list are always shown and ArcPercentage in the second is always
                // hidden.
                _speedoPropProps[iShowHideIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iShowHideIndex], new BrowsableAttribute(_speedoNoofMeter > 0),
                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            // The name is recorded after all slots are set; the comparison it feeds only runs
            // while the cache is being built.
            _speedoPropLastCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // The array is null only if no grouped name has ever been seen, and in that case the
            // cached collection is returned directly.
            if (_speedoPropProps == null)
                return _speedoPropGlobalizedProps;
            else
                return new PropertyDescriptorCollection(_speedoPropProps);
        }

        /// <summary>
        /// Sets the angle-related slots according to the style value held by the descriptor at
        /// pIndex. It writes into the replacement array, so that array must already exist, as it
        /// does when ShowHideProperties calls this from its grouped branch.
        /// </summary>
        private void ShowHideMeterProperties(int pIndex)
        {
            int iPropIndex;
            // Convert.ToString turns a null value into an empty string, which matches none of the
            // four names and so takes the else branch. The value is fetched anew for each
            // comparison.
            if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == "Custom Meter" || Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == "Advance Meter" || Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == "New1" || Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == "New2")
            {
                // For the four named styles, StartAngle, EndAngle and MeterAnglestyle are hidden.
                iPropIndex = GetShowHideIndex("StartAngle");
                _speedoPropProps[iPropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iPropIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iPropIndex = GetShowHideIndex("EndAngle");
                _speedoPropProps[iPropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iPropIndex], new BrowsableAttribute(false),
                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iPropIndex = GetShowHideIndex("MeterAnglestyle");
                _speedoPropProps[iPropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iPropIndex], new BrowsableAttribute(false),
                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {

                // Any other style hides the same three properties, so every style leaves them
                // hidden here. Only the meter-count pass in ShowHideProperties brings StartAngle
                // and EndAngle back.
                iPropIndex = GetShowHideIndex("StartAngle");
                _speedoPropProps[iPropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iPropIndex], new BrowsableAttribute(false),
                                                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iPropIndex = GetShowHideIndex("EndAngle");
                _speedoPropProps[iPropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iPropIndex], new BrowsableAttribute(false),
                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                iPropIndex = GetShowHideIndex("MeterAnglestyle");
                _speedoPropProps[iPropIndex] = TypeDescriptor.CreateProperty(this.GetType(), _speedoPropGlobalizedProps[iPropIndex], new BrowsableAttribute(false),
                                                new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

    }
}
