/*
 * Controls which picture-related properties of a recipe button appear in a property grid, based on
 * the button's style string and its feedback tag value. ShowHidePictureProperties looks up each
 * property's slot with GetShowHideIndex. It then builds a fresh descriptor from the matching entry
 * in _rButtonsGlobalizedProps using TypeDescriptor.CreateProperty, and stores it in the same slot
 * of _rButtonsProps. Both arrays are read and written through one shared index, so they must hold
 * the same properties in the same order. The two image styles only reveal properties, the
 * "Invisible" style hides a long list and applies ReadOnly to Language, and any other style is
 * handed to ShowHideOnOffTextAppearanceProperties.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing.Design;
using ClassList;
namespace ScreenInformation {
  public partial class RecipeButtonProperties : ICustomTypeDescriptor {
    /// <summary>
    /// Runs one of four branches, chosen by an exact, case-sensitive match on _rButtonsStyle. A
    /// null or unrecognised style, including a differently cased one such as "invisible", falls to
    /// the last branch. The method returns nothing; its whole effect is the descriptors it replaces
    /// in _rButtonsProps, so code that reads that array sees the new visibility only after this
    /// call.
    /// </summary>
    private void ShowHidePictureProperties() {
      // Placeholder only; every branch assigns index from GetShowHideIndex before using it as an
      // array position.
      int index = 0;
      // User-defined images: the on-state FileName is always offered, and FileNameOff and
      // Simulation are added only for a Normal_Open feedback tag. This branch hides nothing, so
      // any slot it does not touch keeps the descriptor it already held.
      if (_rButtonsStyle == "User defined Images") {
        // File Name 
        index = GetShowHideIndex("FileName");
        // CreateProperty copies the globalized descriptor and overrides its attributes with these.
        // Browsable(true) shows the property in the grid, and
        // DesignerSerializationVisibility.Visible keeps its value written by the designer.
        // Starting from _rButtonsGlobalizedProps rather than the current _rButtonsProps entry
        // means the result does not inherit attributes that an earlier call put on that slot.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(true), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // The feedback tag is compared as text with the element at position BoolValues.Normal_Open
        // in List._listOfBoolValues, converted to a string. The string == is exact and
        // case-sensitive, so a tag that differs only in case or spacing leaves FileNameOff and
        // Simulation as they were.
        if (_rButtonsPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Normal_Open)))) {
          // File Name Off
          index = GetShowHideIndex("FileNameOff");
          // The off-state file is revealed together with Simulation, and both depend on the same
          // Normal_Open match.
          this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(true), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
          // Simulation option
          index = GetShowHideIndex("Simulation");
          // Simulation is revealed by both image branches under the same feedback condition, so a
          // change to when it appears has to be made in both places.
          this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(true), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        }
      } else if (_rButtonsStyle == "From Picture Library") {
        // "From Picture Library On"
        index = GetShowHideIndex("FromPictureLibraryOn");
        // Library style mirrors the image-file branch, with FromPictureLibraryOn in place of
        // FileName; the FileName and FileNameOff slots are not touched here.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(true), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // Same text comparison against the Normal_Open entry as in the image-file branch; only a
        // matching tag reveals the off-state library picture and Simulation.
        if (_rButtonsPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.Normal_Open)))) {
          // "From Picture Library Off"
          index = GetShowHideIndex("FromPictureLibraryOff");
          this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(true), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
          // Simulation option
          index = GetShowHideIndex("Simulation");
          this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(true), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        }
      } else if (_rButtonsStyle == "Invisible") {
        // File Name
        index = GetShowHideIndex("FileName");
        // Invisible style: each listed slot gets Browsable(false) while serialization stays
        // Visible, so the properties drop out of the grid but their values are still written by
        // the designer. The order of these assignments does not matter, because each one writes
        // only its own slot and reads only the globalized array.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // File Name Off
        index = GetShowHideIndex("FileNameOff");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // From Picture Library On
        index = GetShowHideIndex("FromPictureLibraryOn");
        // Both picture-library slots are hidden here as well, so neither image source stays
        // visible in this style.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // From Picture Library Off
        index = GetShowHideIndex("FromPictureLibraryOff");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffText
        index = GetShowHideIndex("OffText");
        // The off-text appearance group, from OffText through OffTextFont, is hidden slot by slot
        // in the same way.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextColor
        index = GetShowHideIndex("OffTextColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextBackgroundColor
        index = GetShowHideIndex("OffTextBgColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextBorderStyle
        index = GetShowHideIndex("OffTextBorderStyle");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextBottamLeftColor
        index = GetShowHideIndex("OffTextBottamLeftColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextBottamRightColor
        index = GetShowHideIndex("OffTextBottamRightColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextFrameAllignment
        index = GetShowHideIndex("OffTextFrameAllignment");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextFrameWidth
        index = GetShowHideIndex("OffTextFrameWidth");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextPattren
        index = GetShowHideIndex("OffTextPattren");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextPattrenColor
        index = GetShowHideIndex("OffTextPattrenColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextTopLeftColor
        index = GetShowHideIndex("OffTextTopLeftColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextTopRightColor
        index = GetShowHideIndex("OffTextTopRightColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OffTextFont
        index = GetShowHideIndex("OffTextFont");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // Simulation
        index = GetShowHideIndex("Simulation");
        // Here Simulation is hidden whatever the feedback tag holds, unlike the two image
        // branches, which reveal it only for Normal_Open.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextTopLeftColor
        index = GetShowHideIndex("OnTextTopLeftColor");
        // The on-text appearance group follows and is hidden like the off-text group. Each name
        // must be one that GetShowHideIndex recognises.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextBottamRightColor
        index = GetShowHideIndex("OnTextBottamRightColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextTopRightColor
        index = GetShowHideIndex("OnTextTopRightColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextBottamLeftColor
        index = GetShowHideIndex("OnTextBottamLeftColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextFrameAllignment  
        index = GetShowHideIndex("OnTextFrameAlligment");
        // The lookup key passed here is "OnTextFrameAlligment", exactly as written. Renaming it
        // requires the key GetShowHideIndex matches to change in step.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextFrameWidth
        index = GetShowHideIndex("OnTextFrameWidth");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnText
        index = GetShowHideIndex("OnText");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextFont
        index = GetShowHideIndex("OnTextFont");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextBackgroundColor
        index = GetShowHideIndex("OnTextBackgroundColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextColor
        index = GetShowHideIndex("OnTextColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextPattern
        index = GetShowHideIndex("OnTextPattern");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextPatternColor
        index = GetShowHideIndex("OnTextPatternColor");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // OnTextBorderStyle
        index = GetShowHideIndex("OnTextBorderStyle");
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // FeedbackTag
        index = GetShowHideIndex("FeedbackTag");
        // FeedbackTag is hidden, and so are TagAddress and TagName below it.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // TagAddress
        if (CommonConstants.g_Support_IEC_Ladder == true) {
          // TagAddress gets the same Browsable(false) descriptor whether or not
          // CommonConstants.g_Support_IEC_Ladder is set.
          index = GetShowHideIndex("TagAddress");
          this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        } else {
          index = GetShowHideIndex("TagAddress");
          this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        }
        // TagName
        index = GetShowHideIndex("TagName");
        // TagName is the last property hidden in this branch before Language.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.BrowsableAttribute(false), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});
        // Language
        index = GetShowHideIndex("Language");
        // Language is the only entry here that is not given Browsable(false). Only ReadOnly(true)
        // is applied, so its visibility comes from the globalized descriptor, and when it is shown
        // it cannot be edited.
        this._rButtonsProps[index] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[index], new System.Attribute[]{new System.ComponentModel.ReadOnlyAttribute(true), new System.ComponentModel.DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)});   
      } else {
        // Any other style, including null or an unexpected spelling, is passed to
        // ShowHideOnOffTextAppearanceProperties with true. None of the picture slots above are
        // touched on this path.
        ShowHideOnOffTextAppearanceProperties(true);
      }
    }
  }
}
