/*
 * Shows or hides groups of dependent properties of the xy plot in a property grid by rebuilding
 * their entries in _xyPlotPropProps, the descriptor set the class exposes through
 * ICustomTypeDescriptor. Each of the three methods reads one switch property, compares it with the
 * shared "false" entry of List._listOfBoolValues, and for every property it controls looks up a
 * slot with GetShowHideIndex. It then replaces that slot with a copy of the matching descriptor
 * from _xyPlotPropGlobalizedProps, carrying a new Browsable flag. The two arrays must stay
 * index-aligned, since the same index addresses both.
 */
using System;
using System.ComponentModel;
using ClassList;
using ComponentList;

namespace ScreenInformation
{
    public partial class xyPlotPropertiesNEwStyle : ICustomTypeDescriptor
    {
        /// <summary>
        /// Label switch: when ShowLabel is off, the colour, text, font and both axis-label
        /// descriptors are made non-browsable; otherwise all five are made browsable again.
        /// </summary>
        private void ShowHideShowLabelProperties()
        {
            int index;
            // The switch is compared by equality with the list's false entry, not read as a bool,
            // so any value other than that entry, including one not in the list, counts as on and
            // shows the properties.
            if (ShowLabel ==
                List._listOfBoolValues[Convert.ToByte(BoolValues.bFALSE)])
            {
                // GetShowHideIndex maps a property name to its slot; the same index is used to
                // read the base descriptor and to write the replacement.
                index = GetShowHideIndex("LabelColor");

                // Each replacement is built from the descriptor in _xyPlotPropGlobalizedProps, not
                // from the current entry in _xyPlotPropProps, so repeated toggles start from the
                // same base each time instead of stacking attributes. Serialization visibility is
                // Hidden in both branches, so only the Browsable flag differs between shown and
                // hidden.
                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelText");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelFont");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelTextX_Axis");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelTextY_Axis");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
            }
            else
            {
                // Same five names as the hidden branch, in the same order, with Browsable set to
                // true; a property added to one branch has to be added to the other or it stays in
                // whichever state it was last given.
                index = GetShowHideIndex("LabelColor");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelText");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelFont");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelTextX_Axis");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("LabelTextY_Axis");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
            }
        }

        /// <summary>
        /// Reference-line label switch: Reference_Line_Label_Text and Reference_Line_Label_Font are
        /// hidden when Reference_Line_Label_Show equals the false entry and shown for any other
        /// value. The rebuilt descriptors take effect only for code that reads _xyPlotPropProps
        /// after this runs.
        /// </summary>
        private void ShowHideShowReference_Line_LabelProperties()
        {
            int index;
            // Uses the same equality test against the shared false entry as the label switch
            // above.
            if (Reference_Line_Label_Show ==
                List._listOfBoolValues[Convert.ToByte(BoolValues.bFALSE)])
            {

                // Hidden branch: both label descriptors get Browsable(false) while keeping Hidden
                // serialization visibility.
                index = GetShowHideIndex("Reference_Line_Label_Text");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("Reference_Line_Label_Font");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

            }
            else
            {

                // Shown branch: both descriptors are rebuilt from their base entries with
                // Browsable(true).
                index = GetShowHideIndex("Reference_Line_Label_Text");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("Reference_Line_Label_Font");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
            }
        }

        /// <summary>
        /// Control-feature switch: the tag name and tag address descriptors follow
        /// Reference_Line_Control_Feature, except that the address can stay hidden while the
        /// feature is on when CommonConstants.g_Support_IEC_Ladder is set. With the switch on and
        /// that flag set, only the tag name becomes browsable.
        /// </summary>
        private void ShowHideControlfeatureProperties()
        {

            int index;
            // When the switch equals the false entry, both tag descriptors are hidden whatever the
            // ladder setting is.
            if (Reference_Line_Control_Feature ==
                List._listOfBoolValues[Convert.ToByte(BoolValues.bFALSE)])
            {


                // These lookup names begin with an underscore, unlike those in the other two
                // methods, and must match exactly what GetShowHideIndex expects for these slots.
                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(false),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });
            }
            else
            {

                // With the feature on, the tag name is always shown; only the address depends on
                // the ladder flag below.
                index = GetShowHideIndex("_Reference_Line_Control_Feature_TagName");

                _xyPlotPropProps[index] =
                    TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                    [2]
                    {
                        new BrowsableAttribute(true),
                        new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                    });

                // The ladder flag decides the address alone: when it is true the address slot is
                // rebuilt with Browsable(false) even though the feature is enabled.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    index = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");

                    _xyPlotPropProps[index] =
                        TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                        [2]
                        {
                            new BrowsableAttribute(false),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        });
                }
                else
                {
                    // Without the ladder flag, the address is shown alongside the tag name, so
                    // both tag properties appear together.
                    index = GetShowHideIndex("_Reference_Line_Control_Feature_TagAddress");

                    _xyPlotPropProps[index] =
                        TypeDescriptor.CreateProperty(GetType(), _xyPlotPropGlobalizedProps[index], new Attribute
                        [2]
                        {
                            new BrowsableAttribute(true),
                            new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)
                        });
                }
            }
        }
    }
}
