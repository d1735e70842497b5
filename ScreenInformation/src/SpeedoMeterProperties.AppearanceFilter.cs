/*
 * Shows and hides entries in a property grid for a speedometer's settings by rebuilding
 * descriptors in _speedoPropProps. Each method looks up a slot by name through GetShowHideIndex,
 * then writes a new descriptor made from the same slot of _speedoPropGlobalizedProps. That
 * descriptor gets a BrowsableAttribute, true to list the entry and false to hide it, and always a
 * Hidden DesignerSerializationVisibility. Because one index reads one array and writes the other,
 * the two arrays must stay aligned slot for slot. The deciding value is ShowHideSelect,
 * ColorRange, or the value that the descriptor at pIndex reads back from this object.
 */
using ClassList;
using ComponentList;
using System;
using System.ComponentModel;

namespace ScreenInformation
{
    public partial class SpeedoMeterProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Lists the ShowHide entry unless ShowHideSelect equals the false entry of
        /// List._listOfBoolValues, so any other value, including one that matches neither entry,
        /// lists it.
        /// </summary>
        private void ShowHideAnimationProperties(int pIndex)
        {
            if (ShowHideSelect == List._listOfBoolValues[(byte)ClassList.BoolValues.FalseValue])
            {
                int mIndex = GetShowHideIndex("ShowHide");
                // The source is the globalized descriptor, not the current one in
                // _speedoPropProps, so the BrowsableAttribute passed here replaces the one from
                // any earlier toggle instead of stacking on a descriptor that was already changed.
                _speedoPropProps[mIndex] = TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[mIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                int mIndex = GetShowHideIndex("ShowHide");
                _speedoPropProps[mIndex] = TypeDescriptor.CreateProperty(GetType(), _speedoPropGlobalizedProps[mIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Shows the patch-properties browser entry, whose editor edits the colour patches. Its
        /// caller runs it when the colour range is on.
        /// </summary>
        private void ShowHideColorPatchesProperties()
        {
            // The index from GetShowHideIndex addresses both arrays, so it must be valid for each
            // of them.
            int mIndex = GetShowHideIndex("ColorPatchPropertiesBrowser");
            // The slot is overwritten in _speedoPropProps, so whatever the type descriptor returns
            // from that array lists the entry.
            _speedoPropProps[mIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[mIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
        }

        /// <summary>
        /// Chooses between the background-colour entry and the plain meter-colour entry from the
        /// value of the property at pIndex. On the background path it also settles the colour-patch
        /// entries from ColorRange.
        /// </summary>
        private void ShowHideMeterBGProperties(int pIndex)
        {
            // Both sides go through Convert.ToString, so this compares text, not typed values. A
            // property of any type matches when its string form equals that of the true entry, and
            // any other string form takes the else branch.
            if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((byte)ClassList.BoolValues.TrueValue)))
            {
                //Show the meter background color
                int iIndex = GetShowHideIndex("MeterBGColor");
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // With the background on, MeterColor and ColorRange are both hidden, so exactly
                // one of the two colour choices, background or plain, is listed.
                iIndex = GetShowHideIndex("MeterColor");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("ColorRange");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                // ColorRange is hidden just above, yet its current value still decides the patch
                // entries. For example, with the background on and ColorRange matching the true
                // entry, ColorPatches and the patch browser end up listed; with ColorRange
                // anything else, both end up hidden.
                if (ColorRange == Convert.ToString(List._listOfBoolValues.GetValue((byte)ClassList.BoolValues.TrueValue)))
                {
                    iIndex = GetShowHideIndex("ColorPatches");
                    _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    // Runs after the patches entry is updated, so the patch browser entry is
                    // shown on this path as well.
                    ShowHideColorPatchesProperties();
                }
                else
                {
                    // Both patch entries are hidden together here, so the patch browser is never
                    // listed without ColorPatches on this path.
                    iIndex = GetShowHideIndex("ColorPatches");
                    _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                    iIndex = GetShowHideIndex("ColorPatchPropertiesBrowser");
                    _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                }
            }
            else
            {
                // Mirrors the branch above: only MeterColor is listed, and both patch entries are
                // hidden whatever ColorRange holds. The ColorRange entry itself is not rewritten
                // here and keeps the state it had before.
                int iIndex = GetShowHideIndex("MeterBGColor");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("MeterColor");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("ColorPatchPropertiesBrowser");
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("ColorPatches");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("ColorPatchPropertiesBrowser");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }

        /// <summary>
        /// Shows or hides the five label entries as one group, using the same text comparison of
        /// the property at pIndex as the background method. All five always end up in the same
        /// state.
        /// </summary>
        private void ShowHideMeterLabelProperties(int pIndex)
        {
            if (Convert.ToString(_speedoPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue((byte)ClassList.BoolValues.TrueValue)))
            {
                // Each step writes its own slot and reads nothing written by another step, so the
                // order of the five updates does not change the result.
                int iIndex = GetShowHideIndex("LabelText");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelBackgroundColor");
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelTextColor");
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelTextFont");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelPosition");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(true),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
            else
            {
                // Any value of the pIndex property whose string form is not the true entry's hides
                // all five label entries, so they stay hidden until the property's text matches
                // again and this method runs once more.
                int iIndex = GetShowHideIndex("LabelText");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelBackgroundColor");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelTextColor");
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelTextFont");
                _speedoPropProps[iIndex] = TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));

                iIndex = GetShowHideIndex("LabelPosition");
                _speedoPropProps[iIndex] =TypeDescriptor.CreateProperty(GetType(),_speedoPropGlobalizedProps[iIndex],new BrowsableAttribute(false),new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
            }
        }
    }
}
