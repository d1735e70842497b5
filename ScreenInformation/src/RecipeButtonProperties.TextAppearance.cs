/*
 * Sets which design-time properties of a recipe button are browsable, so that a property grid
 * offers only the text-appearance, off-state and tag settings that fit the button's current state.
 * For each property name, GetShowHideIndex gives an index; the descriptor at that index in
 * _rButtonsGlobalizedProps is copied into the same slot of _rButtonsProps with a new
 * BrowsableAttribute, so the two arrays must stay parallel. The method first sets the on-text
 * group to the caller's flag and hides a wide set of image, frame, border and tag properties. It
 * then makes two decisions from shared state (_rButtonsPropFbTag, _rButtonsPropShapeID and
 * CommonConstants.g_Support_IEC_Ladder), and these re-show subsets of that set. Later writes to a
 * slot replace earlier ones, so the order of the blocks decides what ends up visible.
 */
using System;
using System.ComponentModel;
using System.Configuration.Assemblies;
using System.Drawing.Design;
using System.Windows.Forms;

using ClassList;
using ComponentList;

namespace ScreenInformation
{
    #region "Class Definitions"

    public partial class RecipeButtonProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// TrueFalse sets the browsability of the on-text group directly. When it is false, it also
        /// forces the off-text and tag-naming group hidden. It has no effect on the shape-dependent
        /// tag block at the end, which always re-shows one set of tag properties.
        /// </summary>
        private void ShowHideOnOffTextAppearanceProperties(bool TrueFalse)
        {
            // One index variable serves every lookup and is overwritten before each write, so it
            // carries nothing from one property to the next.
            int i;
            // Show or hide the OnText property.
            i = GetShowHideIndex("OnText");
            // TypeDescriptor.CreateProperty builds a new descriptor from the globalized one, and
            // the attributes passed here replace any of the same type on it. Every call starts
            // from _rButtonsGlobalizedProps rather than from the current _rButtonsProps entry, so
            // nothing builds up over repeated calls. Serialization visibility is Visible on every
            // call, so a property hidden from the grid is still written out by the designer.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextFont property.
            i = GetShowHideIndex("OnTextFont");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextBackgroundColor property.
            i = GetShowHideIndex("OnTextBackgroundColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextColor property.
            i = GetShowHideIndex("OnTextColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextPattern property.
            i = GetShowHideIndex("OnTextPattern");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextPatternColor property.
            i = GetShowHideIndex("OnTextPatternColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextBorderStyle property.
            i = GetShowHideIndex("OnTextBorderStyle");
            // OnTextBorderStyle is the seventh and last of the on-text properties that follow
            // TrueFalse; every property set after it, up to the first branch, gets a literal false
            // instead.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(TrueFalse), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the FileName property.
            i = GetShowHideIndex("FileName");
            // From here to the OffTextFrameAllignment entry, each property is hidden whatever
            // TrueFalse is. For example, with TrueFalse true, OnText becomes visible while
            // FileName and FromPictureLibraryOn stay hidden.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the FromPictureLibraryOn property.
            i = GetShowHideIndex("FromPictureLibraryOn");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextTopLeftColor property.
            i = GetShowHideIndex("OnTextTopLeftColor");
            // The four on-text corner colours and the two on-text frame settings below are hidden
            // in every case. Nothing later in the method re-shows them.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextBottamRightColor property.
            i = GetShowHideIndex("OnTextBottamRightColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextTopRightColor property.
            i = GetShowHideIndex("OnTextTopRightColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextBottamLeftColor property.
            i = GetShowHideIndex("OnTextBottamLeftColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextFrameAlligment property.
            i = GetShowHideIndex("OnTextFrameAlligment");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OnTextFrameWidth property.
            i = GetShowHideIndex("OnTextFrameWidth");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));


            // Show or hide the TagAPrizm property.
            i = GetShowHideIndex("TagAPrizm");
            // All eight tag A and tag B properties are hidden here before the shape check near the
            // end picks which of them to re-show. That check must stay after this block; if the
            // order were reversed, this block would hide whatever the check had just shown.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the TagAAddrPrizm property.
            i = GetShowHideIndex("TagAAddrPrizm");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the TagAAddrPLC property.
            i = GetShowHideIndex("TagAAddrPLC");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Show or hide the TagBPLC property.
            i = GetShowHideIndex("TagBPLC");
            // TagBPLC and TagBAddrPLC are re-shown only for the PLCTEXT shape. TagAPLC and
            // TagBPrizm are re-shown only for the other shapes.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the TagBAddrPrizm property.
            i = GetShowHideIndex("TagBAddrPrizm");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the TagBAddrPLC property.
            i = GetShowHideIndex("TagBAddrPLC");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the TagAPLC property.
            i = GetShowHideIndex("TagAPLC");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Show or hide the TagBPrizm property.
            i = GetShowHideIndex("TagBPrizm");
            // TagBPrizm finishes the blanket hide of the tag set. The other-shapes branch re-shows
            // it together with TagAPLC.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));



            // Show or hide the BorderColor property.
            i = GetShowHideIndex("BorderColor");
            // BorderColor is hidden in every case, and no later block changes it.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Show or hide the FileNameOff property.
            i = GetShowHideIndex("FileNameOff");
            // The off-state image properties are hidden in every case, just as the on-state
            // FileName and FromPictureLibraryOn are above.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the FromPictureLibraryOff property.
            i = GetShowHideIndex("FromPictureLibraryOff");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));

            // Show or hide the OffTextTopLeftColor property.
            i = GetShowHideIndex("OffTextTopLeftColor");
            // The off-text corner colours, frame width and frame alignment are hidden before the
            // off-state branch. Neither branch touches them, so they stay hidden even when the
            // rest of the off-text group is shown.
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OffTextBottamRightColor property.
            i = GetShowHideIndex("OffTextBottamRightColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OffTextTopRightColor property.
            i = GetShowHideIndex("OffTextTopRightColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OffTextBottamLeftColor property.
            i = GetShowHideIndex("OffTextBottamLeftColor");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OffTextFrameWidth property.
            i = GetShowHideIndex("OffTextFrameWidth");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            // Show or hide the OffTextFrameAllignment property.
            i = GetShowHideIndex("OffTextFrameAllignment");
            _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));


            // The off group is hidden when the feedback tag string equals the OFF entry of
            // List._listOfBoolValues (fetched by converting BoolValues.OFF to a byte index), or
            // when TrueFalse is false. The non-short-circuit | evaluates both sides, so the array
            // lookup always runs. For example, with TrueFalse false the hide branch runs whatever
            // the tag holds. With TrueFalse true it runs only if the tag text matches the OFF
            // entry exactly, since string == is an ordinal, case-sensitive comparison; a null tag
            // never matches.
            if (_rButtonsPropFbTag == Convert.ToString(List._listOfBoolValues.GetValue(Convert.ToByte(BoolValues.OFF))) | !TrueFalse)
            {
                // Show or hide the OffText property.
                i = GetShowHideIndex("OffText");
                // In this branch the off-text group, Simulation, both tag-count properties,
                // TagAddress and TagName are all hidden.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextColor property.
                i = GetShowHideIndex("OffTextColor");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextBackgroundColor property.
                i = GetShowHideIndex("OffTextBgColor");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextPattern property.
                i = GetShowHideIndex("OffTextPattren");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextPatternColor property.
                i = GetShowHideIndex("OffTextPattrenColor");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextFont property.
                i = GetShowHideIndex("OffTextFont");
                // OffTextBorderStyle is not written in this branch, so it keeps whatever
                // browsability its slot in _rButtonsProps already had.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the Simulation property.
                i = GetShowHideIndex("Simulation");
                // Simulation is grouped with the off-state settings, so it is shown or hidden with
                // them.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the NoOfTags property.
                i = GetShowHideIndex("NoOfTagsU");
                // Both NoOfTagsU and NoOfTags are hidden here. The shape block below then re-shows
                // one of them, so the final state of these two slots never depends on this branch.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                i = GetShowHideIndex("NoOfTags");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the TagAddress property.
                i = GetShowHideIndex("TagAddress");
                // TagAddress and TagName are hidden together here. In the show branch, however,
                // TagAddress also depends on the IEC ladder flag.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the TagName property.
                i = GetShowHideIndex("TagName");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            }
            else
            {
                // Show or hide the OffText property.
                i = GetShowHideIndex("OffText");
                // Reached only when TrueFalse is true and the feedback tag is not the OFF entry.
                // Every off-text property written in this branch becomes browsable, along with
                // Simulation and, subject to the ladder flag, the tag properties.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextColor property.
                i = GetShowHideIndex("OffTextColor");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextBackgroundColor property.
                i = GetShowHideIndex("OffTextBgColor");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextBorderStyle property.
                i = GetShowHideIndex("OffTextBorderStyle");
                // OffTextBorderStyle is written only in this branch, so showing the off group is
                // the only path that changes it.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextPattern property.
                i = GetShowHideIndex("OffTextPattren");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextPatternColor property.
                i = GetShowHideIndex("OffTextPattrenColor");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the OffTextFont property.
                i = GetShowHideIndex("OffTextFont");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the Simulation property.
                i = GetShowHideIndex("Simulation");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the TagAddress property.
                i = GetShowHideIndex("TagAddress");
                // With IEC ladder support on, TagAddress stays hidden while TagName, just below,
                // is still shown. With the flag off, both are shown.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                else
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                // Show or hide the TagName property.
                i = GetShowHideIndex("TagName");
                // TagName is shown in this branch whatever the ladder flag is.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            }

            // This block runs after the off-state branch and regardless of TrueFalse. It overrides
            // the blanket tag hide and the tag-count hide from the branch above. The shape ID is
            // compared with DrawingObjects.PLCTEXT converted to a byte, so _rButtonsPropShapeID
            // must hold the same byte encoding.
            if (_rButtonsPropShapeID == Convert.ToByte(DrawingObjects.PLCTEXT))
            {
                // Show or hide the TagAPrizm property.
                i = GetShowHideIndex("TagAPrizm");
                // For PLCTEXT, TagAPrizm and TagBPLC are shown without condition. TagAPLC,
                // TagBPrizm, TagAAddrPLC and TagBAddrPrizm keep the hidden state set near the top
                // of the method.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the TagBPLC property.
                i = GetShowHideIndex("TagBPLC");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the TagAAddrPrizm property.
                i = GetShowHideIndex("TagAAddrPrizm");
                // The address properties follow the IEC ladder flag: when ladder support is on,
                // they stay hidden even though their tag names are shown.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                else
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                // Show or hide the TagBAddrPLC property.
                i = GetShowHideIndex("TagBAddrPLC");
                // TagBAddrPLC follows the same ladder rule as TagAAddrPrizm above it.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                else
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                // Show or hide the NoOfTagsU property.
                i = GetShowHideIndex("NoOfTagsU");
                // Exactly one tag-count property ends up visible. For example, a PLCTEXT shape
                // shows NoOfTagsU and hides NoOfTags, and this holds even when TrueFalse is false.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the NoOfTags property.
                i = GetShowHideIndex("NoOfTags");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            }
            else
            {
                // Show or hide the TagAPLC property.
                i = GetShowHideIndex("TagAPLC");
                // For every other shape the mirror-image set is used: TagAPLC and TagBPrizm are
                // shown without condition, and TagAPrizm, TagBPLC, TagAAddrPrizm and TagBAddrPLC
                // stay hidden.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the TagBPrizm property.
                i = GetShowHideIndex("TagBPrizm");
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the TagAAddrPLC property.
                i = GetShowHideIndex("TagAAddrPLC");
                // Just as in the PLCTEXT branch, IEC ladder support keeps the address properties
                // hidden.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                else
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                // Show or hide the TagBAddrPrizm property.
                i = GetShowHideIndex("TagBAddrPrizm");
                // TagBAddrPrizm follows the same ladder rule as TagAAddrPLC above it.
                if (CommonConstants.g_Support_IEC_Ladder)
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                else
                {
                    _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                }
                // Show or hide the NoOfTags property.
                i = GetShowHideIndex("NoOfTags");
                // Non-PLCTEXT shapes show NoOfTags and hide NoOfTagsU, the reverse of the PLCTEXT
                // branch.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(true), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
                // Show or hide the NoOfTagsU property.
                i = GetShowHideIndex("NoOfTagsU");
                // This write to NoOfTagsU completes the pair. Whatever the off-state branch did to
                // either tag-count slot is replaced here.
                _rButtonsProps[i] = TypeDescriptor.CreateProperty(this.GetType(), _rButtonsGlobalizedProps[i], new BrowsableAttribute(false), new DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible));
            }
        }
    }

    #endregion

}
