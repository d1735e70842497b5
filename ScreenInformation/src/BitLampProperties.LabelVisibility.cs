/*
 * Rebuilds the property descriptors for a lamp's eight label-related properties, so that a
 * property browser shows or hides them based on two inputs: whether a chosen property currently
 * holds the list's True value, and which button style is in use. Each descriptor is recreated from
 * the matching entry in _blPropGlobalizedProps with a BrowsableAttribute of true or false and
 * DesignerSerializationVisibility.Hidden. The result is stored at the same index in _blPropProps.
 * Indexes come from GetShowHideIndex given the property's name, so both arrays are addressed in
 * parallel. The class implements ICustomTypeDescriptor, the interface through which property
 * browsers ask an object for its properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ScreenInformation
{
    public partial class BitLampProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Rewrites the _blPropProps entries for Label, LabelText, LabelTextFont,
        /// LabelBackgroundColor, LabelTextColor, LabelPattern, LabelPatternColor and LabelPosition,
        /// and touches no others. pIndex selects the descriptor in _blPropGlobalizedProps whose
        /// current value picks the branch. pButtonStyle is matched against fixed style names by
        /// exact, case-sensitive string comparison. Example: with the flag True and style "Circle",
        /// six of the eight become browsable, while LabelPattern and LabelPatternColor are hidden.
        /// </summary>
        private void ShowHideLabelProperties(int pIndex, string pButtonStyle)
        {
            // Holds each index from GetShowHideIndex. Convert.ToInt16 throws if a value cannot be
            // converted to a short, and then the entries already rewritten earlier in the same
            // case stay rewritten while the later ones do not.
            short shprop;
            // Compares string forms rather than typed values: the property's current value, read
            // through its descriptor on this object, against the element of List._listOfBoolValues
            // at the numeric position of ClassList.BoolValues.True. Only an exact ordinal string
            // match takes the first branch; every other value goes to the else branch.
            if (Convert.ToString(_blPropGlobalizedProps[pIndex].GetValue(this)) == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(ClassList.BoolValues.True))))
            {

                // Flag is True: the style decides which label properties are offered, from all
                // eight down to none.
                switch (pButtonStyle)
                {
                    // Generic Square is the only style in this branch that shows every label
                    // property, including LabelPattern and LabelPatternColor.
                    case "Generic Square":
                        shprop = Convert.ToInt16(GetShowHideIndex("Label"));
                        // CreateProperty builds a new descriptor from the globalized one with
                        // these attributes applied, and the BrowsableAttribute is what a property
                        // grid checks to list it. The source entry is only read here, so each call
                        // starts from the same base instead of building on attributes set by an
                        // earlier call. Hidden tells the designer serializer not to write the
                        // value, whatever the browsability.
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelText"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextFont"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelBackgroundColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPattern"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPatternColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPosition"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                    // Circle and Rounded Rectangle share one result, which matches Generic Square
                    // except for the two pattern properties.
                    case "Circle":
                    case "Rounded Rectangle":
                        shprop = Convert.ToInt16(GetShowHideIndex("Label"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelText"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextFont"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelBackgroundColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPattern"));
                        // LabelPattern and LabelPatternColor are hidden for these two styles even
                        // while the flag is True; LabelPosition, just after, stays browsable.
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPatternColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPosition"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                    // Image-based styles hide all eight label properties. The else branch gives
                    // the same result for them, so for these styles the flag has no effect on
                    // visibility.
                    case "Bitmap":
                    case "User defined Images":
                    case "From Picture Library":
                        shprop = Convert.ToInt16(GetShowHideIndex("Label"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelText"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextFont"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelBackgroundColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPattern"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPatternColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPosition"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        // No case in this switch names "Invisible", so with the flag True that
                        // style, like any unlisted name, leaves all eight entries as they were.
                        break;
                }
            }
            else
            {
                // Flag is not True: for the shape styles only the Label property itself stays
                // browsable, and its seven detail properties are hidden.
                switch (pButtonStyle)
                {
                    // Generic Square here sets exactly the same attributes as the Circle,
                    // Invisible and Rounded Rectangle case below, although the two are written as
                    // separate cases.
                    case "Generic Square":
                        shprop = Convert.ToInt16(GetShowHideIndex("Label"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelText"));
                        // From LabelText onward every detail property is hidden, whereas in the
                        // True branch Generic Square shows them all.
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextFont"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelBackgroundColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPattern"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPatternColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPosition"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                    // Invisible is matched only in this branch; together with Circle and Rounded
                    // Rectangle it shows Label and hides the other seven.
                    case "Circle":
                    case "Invisible":
                    case "Rounded Rectangle":
                        shprop = Convert.ToInt16(GetShowHideIndex("Label"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelText"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextFont"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelBackgroundColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPattern"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPatternColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPosition"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                    // Same all-hidden result as the image styles in the True branch. The case
                    // labels are listed in a different order, which does not affect matching.
                    case "From Picture Library":
                    case "Bitmap":
                    case "User defined Images":
                        shprop = Convert.ToInt16(GetShowHideIndex("Label"));
                        // Label itself is hidden here too, unlike for every shape style in this
                        // branch.
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelText"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextFont"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelBackgroundColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelTextColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPattern"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPatternColor"));
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        shprop = Convert.ToInt16(GetShowHideIndex("LabelPosition"));
                        // LabelPosition is the last entry rewritten. Descriptors outside these
                        // eight are never touched by this method, so they keep whatever visibility
                        // they already had.
                        _blPropProps[shprop] = TypeDescriptor.CreateProperty(GetType(), _blPropGlobalizedProps[shprop], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden));
                        break;
                }
            }
        }
    }
}
