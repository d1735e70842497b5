/*
 * Decides which of a bit button's eight label settings the property editor lists, by replacing
 * entries of _bbPropProps with copies of the matching base descriptors in _bbPropGlobalizedProps.
 * ShowHideLabelProperties reads the label's current on/off value through the descriptor at the
 * index it is given, then branches on the button style name. GetShowHideIndex turns each setting's
 * name into one index that is used for both arrays, so the two arrays must stay aligned slot for
 * slot. What one call writes lasts until the next call, so the method has to run again after the
 * label value or the style changes.
 */
using System;
using System.ComponentModel;
using ClassList;

namespace ScreenInformation
{
    public partial class BitButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// Sets which of the eight label settings the property editor lists, based on two inputs:
        /// whether the label is switched on (read from the property at pIndex) and the button
        /// style. The result is written into _bbPropProps. The table is: Generic Square with the
        /// label on shows all eight. Circle, Rounded Rectangle or Invisible with the label on shows
        /// all but LabelPattern and LabelPatternColor. Any style with the label off shows only
        /// Label. The three picture-based styles show none, whatever the label state.
        /// </summary>
        private void ShowHideLabelProperties(int pIndex, string pButtonStyle)
        {
            // One index is reused for every setting. It is always set by GetShowHideIndex just
            // before it is used to read one array and write the other.
            int i;

            // pIndex indexes _bbPropGlobalizedProps, and that property's current value on this
            // object decides the label state. Both sides are compared as text, so the stored value
            // counts as on only when its string form exactly matches the list entry at position
            // BoolValues.True. The match is ordinal and case-sensitive.
            if (Convert.ToString(_bbPropGlobalizedProps[pIndex].GetValue(this))
                == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.True)))
                )
            {
                // Style names are matched exactly, including case and spacing. This switch has no
                // default. For a style not listed, no entry of _bbPropProps is touched, so every
                // label setting keeps whatever visibility it had from the previous call.
                switch (pButtonStyle)
                {
                    // With the label on, a square button supports every label option, including
                    // the fill pattern. So all eight settings are made browsable.
                    case "Generic Square":
                        // Label stays listed whenever the style can carry a label, so the user can
                        // always switch it off again from the editor.
                        i = GetShowHideIndex("Label");
                        // Each replacement is built afresh from the matching entry in
                        // _bbPropGlobalizedProps, not from the current _bbPropProps entry.
                        // Attributes therefore never pile up across calls, and switching the label
                        // off and on again gives the same result each time.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The text, font, colours and position only matter while a label is drawn,
                        // so they are shown here and hidden in the off branch.
                        i = GetShowHideIndex("LabelText");
                        // CreateProperty copies the base descriptor and merges the attributes
                        // passed after it over the base's own, so this BrowsableAttribute(true)
                        // takes the place of any Browsable attribute that LabelText itself
                        // declares.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // i is reassigned right before each read-and-write pair, so the blocks
                        // inside a case do not depend on one another, and their order within the
                        // case does not change the result.
                        i = GetShowHideIndex("LabelTextFont");
                        // Every entry this method writes carries
                        // DesignerSerializationVisibility.Hidden, whether it is listed or not, so
                        // changing a row's Browsable flag here never alters its designer
                        // serialization setting.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // LabelBackgroundColor is one of five detail settings, with LabelText,
                        // LabelTextFont, LabelTextColor and LabelPosition, that are listed in
                        // exactly the same cases: label on, with Generic Square or the Circle
                        // group.
                        i = GetShowHideIndex("LabelBackgroundColor");
                        // GetType() gives the runtime type of this instance, and that type is
                        // recorded as the component type of the new descriptor. Every other write
                        // in this method uses the same value.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Worked case: the label value matches true and pButtonStyle is "Generic
                        // Square". The eight lookups in this block find eight slots and each gets
                        // Browsable true, so the label group shows eight rows.
                        i = GetShowHideIndex("LabelTextColor");
                        // This method never writes to _bbPropGlobalizedProps, so the slot read
                        // here is the same source on every later call, whichever branch ran
                        // before.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Generic Square is the only style that lists LabelPattern and
                        // LabelPatternColor. Every other style and state below sets both to not
                        // browsable.
                        i = GetShowHideIndex("LabelPattern");
                        // This is the only write in the method that makes LabelPattern browsable.
                        // The other five case bodies all pass false for its slot.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // LabelPatternColor follows LabelPattern in every case body of both
                        // switches, so the two rows are always listed together or hidden together.
                        i = GetShowHideIndex("LabelPatternColor");
                        // Each name is looked up once per case body, so within one call no later
                        // step rewrites a slot that an earlier step in the same case has already
                        // set.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // LabelPosition is listed only while the label is on and the style is
                        // Generic Square or one of the Circle group. It is hidden in every other
                        // combination.
                        i = GetShowHideIndex("LabelPosition");
                        // After this write all eight label slots hold Browsable true, the largest
                        // set this method produces.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Without this break the case would not compile. Each group must end
                        // before the next style's settings are applied.
                        break;

                    // Circle, Rounded Rectangle and Invisible share one rule. The order of these
                    // case labels has no effect, and the off branch lists them in a different
                    // order.
                    case "Circle":
                    // Grouped case labels share one body. A style name added here also needs a
                    // matching case in the off-branch switch; otherwise that style would change
                    // label visibility only while the label is on.
                    case "Rounded Rectangle":
                    // A null pButtonStyle matches no case label, so with the label on it leaves
                    // all eight slots untouched, just as an unknown style name does.
                    case "Invisible":
                        // Label remains browsable so the label can be switched off from the
                        // editor.
                        i = GetShowHideIndex("Label");
                        // Worked case: the label is on and the style is "Circle". This body writes
                        // true for Label, LabelText, LabelTextFont, LabelBackgroundColor,
                        // LabelTextColor and LabelPosition, and false for the two pattern
                        // settings, so six of the eight rows are listed.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The first five writes of this body pass the same flags as the first five
                        // of the Generic Square body, so for these settings the two on-branch
                        // cases give identical results.
                        i = GetShowHideIndex("LabelText");
                        // If GetShowHideIndex returns an index outside either array, the element
                        // access throws IndexOutOfRangeException before the slot is replaced, and
                        // the remaining settings of the case are not processed.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // LabelTextFont is listed in exactly the same states as LabelText, so the
                        // font row never appears without the text row.
                        i = GetShowHideIndex("LabelTextFont");
                        // Writing true here lists the font row again even when the previous call
                        // went through the off branch and hid it.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Nothing in this method ties the background colour to the pattern
                        // settings. It stays listed for this group while LabelPattern and
                        // LabelPatternColor are hidden.
                        i = GetShowHideIndex("LabelBackgroundColor");
                        // The same base descriptor at this index is used whether the flag written
                        // is true or false, so the row keeps the same name and type in every
                        // state.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // LabelTextColor is listed for this group exactly as it is for Generic
                        // Square while the label is on.
                        i = GetShowHideIndex("LabelTextColor");
                        // Browsable true only decides whether the property editor lists the row.
                        // The stored colour is not read or changed here.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The pattern is hidden for these styles even while the label is on. This
                        // is the one point where this group differs from Generic Square in the on
                        // branch.
                        i = GetShowHideIndex("LabelPattern");
                        // Browsable false only takes the row out of the editor's list. This method
                        // never reads or changes the pattern value itself, so whatever value was
                        // stored remains on the object.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Hidden together with LabelPattern. The pattern colour is never listed
                        // without the pattern itself.
                        i = GetShowHideIndex("LabelPatternColor");
                        // Nothing here clears the stored value, so a pattern colour set while the
                        // style was Generic Square is not reset by this method when the style
                        // becomes Circle; the row is only hidden.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Position is still offered for these styles, so a visible label can be
                        // placed on a circle, rounded or invisible button.
                        i = GetShowHideIndex("LabelPosition");
                        // Writing true for LabelPosition here is what makes this group's on state
                        // list six rows rather than five.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // At this break the Circle group's on state is complete: the two pattern
                        // slots hold false and the other six hold true.
                        break;

                    // Picture-based styles never list any label setting, including Label itself.
                    // This block and its twin in the off branch set every entry to not browsable,
                    // so the label state makes no difference for these three styles.
                    case "From Picture Library":
                    // The lower-case "defined" is part of the match. The style string must arrive
                    // in exactly this spelling, and the off-branch switch uses the same spelling.
                    case "User defined Images":
                    // "Bitmap" shares one body with the other two picture-based styles, so all
                    // three give the same result here.
                    case "Bitmap":
                        // With Label hidden there is no way to switch the label on from the editor
                        // while one of these styles is selected. The other settings stay hidden
                        // until the style changes.
                        i = GetShowHideIndex("Label");
                        // Worked case: the label is on and the style is "Bitmap". Label and the
                        // seven detail settings below all receive false, so the editor lists none
                        // of the eight rows.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // From here every slot in the case gets false. This is the smallest set
                        // the method writes, and it is the same set the off branch writes for
                        // these styles.
                        i = GetShowHideIndex("LabelText");
                        // Each hidden entry is still a new descriptor copied from the base array.
                        // It keeps the base property's name and type and differs only in its
                        // Browsable flag.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The on and off branches write the same eight false values for these
                        // styles, so changing the label value before this method runs makes no
                        // visible difference while a picture-based style is selected.
                        i = GetShowHideIndex("LabelTextFont");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The background colour row is hidden without this method looking at the
                        // value stored for it.
                        i = GetShowHideIndex("LabelBackgroundColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelTextColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelPattern");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelPatternColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Position is the last slot written here. Once it is hidden, none of the
                        // eight label rows remain for this style.
                        i = GetShowHideIndex("LabelPosition");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // After this break, control leaves the if/else and the method returns. Its
                        // only effect is the eight slot writes made by the selected case.
                        break;
                }
            }
            else
            {
                // The label is off, or its value did not match the true entry. Only the Label
                // switch itself is offered, and only for styles that can show a label.
                switch (pButtonStyle)
                {
                    // With the label off, the square button keeps only the on/off switch. The
                    // seven detail settings are hidden until the label is turned on again and this
                    // method runs once more.
                    case "Generic Square":
                        // Label must stay browsable here. If it were hidden, the user could never
                        // turn the label back on, since this branch is the only path that runs
                        // while it is off.
                        i = GetShowHideIndex("Label");
                        // This Browsable true for Label is one of only two true values in the
                        // whole off branch. Both are for Label: one in the Generic Square case and
                        // one in the Circle-group case.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // From here to the end of this case every detail setting is hidden. They
                        // have no effect while no label is drawn.
                        i = GetShowHideIndex("LabelText");
                        // Worked case: the label value does not match true and the style is
                        // "Generic Square". Label gets true and the seven lookups from here get
                        // false, leaving one listed row.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The font row is hidden together with the text row, as it is in every
                        // off-branch case.
                        i = GetShowHideIndex("LabelTextFont");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The background colour slot is set to false whatever it held before, so a
                        // row listed by an earlier on-branch call disappears on this call.
                        i = GetShowHideIndex("LabelBackgroundColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // LabelTextColor is hidden too. The on branch is the only place it is
                        // written as true.
                        i = GetShowHideIndex("LabelTextColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The pattern settings are hidden here too, matching the other off-state
                        // settings. They reappear only for Generic Square with the label on.
                        i = GetShowHideIndex("LabelPattern");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Writing false for the pattern colour hides it again even if the previous
                        // call, made with the label on for this style, had listed it.
                        i = GetShowHideIndex("LabelPatternColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Position is hidden with the rest. It is shown again by the on branch for
                        // both Generic Square and the circle group.
                        i = GetShowHideIndex("LabelPosition");
                        // After this write, the square button with the label off lists only Label
                        // among the eight rows.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Ends the square case so the circle group below is not applied on top of
                        // it.
                        break;

                    // With the label off, this group ends up with exactly the same browsable set
                    // as Generic Square above: only Label is listed. The two cases differ only in
                    // the on branch, in how they treat the pattern settings.
                    case "Circle":
                    // The case labels appear in a different order from the on branch. The two
                    // switches stay consistent because both name the same three styles in this
                    // group.
                    case "Invisible":
                    case "Rounded Rectangle":
                        // Label stays browsable for the same reason as in the square case: it is
                        // the only way back to the on branch.
                        i = GetShowHideIndex("Label");
                        // Worked case: the label is off and the style is "Rounded Rectangle". This
                        // write lists Label and the seven writes below hide the rest, giving the
                        // same single row as Generic Square with the label off.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(true)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The text, font, colours, pattern and position are all hidden while the
                        // label is off.
                        i = GetShowHideIndex("LabelText");
                        // Hiding these rows leaves their values untouched. When the label is
                        // turned on and this method runs again, they are listed with whatever
                        // values they held before.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelTextFont");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The background colour is hidden in this state even though it is listed
                        // for this group while the label is on.
                        i = GetShowHideIndex("LabelBackgroundColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelTextColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The pattern settings are hidden for this group in both label states.
                        i = GetShowHideIndex("LabelPattern");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // LabelPatternColor is false in both label states for this group, so no
                        // call of this method ever lists it for Circle, Rounded Rectangle or
                        // Invisible.
                        i = GetShowHideIndex("LabelPatternColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Position is hidden only in this branch. In the on branch it is shown for
                        // this group.
                        i = GetShowHideIndex("LabelPosition");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // This break leaves the Circle group with only the Label slot browsable.
                        break;

                    // Same result as the picture-based block in the on branch: all eight settings
                    // are hidden. The label state never changes what these styles show.
                    case "From Picture Library":
                    // "Bitmap" comes second here and last in the on branch. The order of labels
                    // within a grouped case has no effect.
                    case "Bitmap":
                    case "User defined Images":
                        // Label is hidden here as well, so for picture-based buttons the on/off
                        // switch cannot be reached in the editor.
                        i = GetShowHideIndex("Label");
                        // Worked case: the label is off and the style is "From Picture Library".
                        // Label and all seven detail slots receive false, the same eight values
                        // the on branch writes for this style.
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The remaining entries are all set to not browsable. Each one is still
                        // rebuilt from its base descriptor, so it shows again once the style
                        // changes to one that supports a label and this method runs again.
                        i = GetShowHideIndex("LabelText");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The font row stays hidden here along with every other label row.
                        i = GetShowHideIndex("LabelTextFont");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelBackgroundColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelTextColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // The pattern settings are false here, as in every case except Generic
                        // Square with the label on.
                        i = GetShowHideIndex("LabelPattern");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        i = GetShowHideIndex("LabelPatternColor");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // With this last write all eight slots are false. The other two off-branch
                        // cases differ from this one only in the Label slot.
                        i = GetShowHideIndex("LabelPosition");
                        _bbPropProps[i] = TypeDescriptor.CreateProperty(
                                                                        GetType()
                                                                        , _bbPropGlobalizedProps[i]
                                                                        , new BrowsableAttribute(false)
                                                                        , new DesignerSerializationVisibilityAttribute(
                                                                                                                       DesignerSerializationVisibility
                                                                                                                           .Hidden
                                                                                                                      )
                                                                       );
                        // Both switches handle the same seven style names with the same groupings,
                        // so a style that reaches a case in one branch reaches the matching case
                        // in the other.
                        break;
                }
            }
        }
    }
}
