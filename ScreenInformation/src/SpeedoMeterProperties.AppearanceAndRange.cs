/*
 * Exposes a speedometer's colours, needle, style, animation flags, colour patches, data type and
 * display range to a property grid. Each colour is kept twice, as a string shown in the grid and
 * as a Color. Setting the string resolves a Color through List.GetLineColor. Reading the string
 * rebuilds it from the Color through CommonConstants.GetColorIndex. Several typed views of the
 * display range (f, i, ui, h and b prefixes) read and write one minimum and maximum held in
 * _speedoDisplayRangeProperties, with the maximum also in _speedoMaxDisplayRange; setters check
 * the value against the other bound and the tag width in _speedoNoOfBytesOfTag, fall back to
 * defaults, copy the result into AnalogMeterValue and then call UpdateColorPatchRangeInformation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Windows.Forms;
using ClassList;
using ComponentList;
using Microsoft.VisualBasic;

namespace ScreenInformation
{
    public partial class SpeedoMeterProperties : ICustomTypeDescriptor
    {
        /// <summary>
        /// BoolConverter makes the grid offer a true/false choice, stored as text.
        /// RefreshProperties.All makes the grid re-read every property after this one changes.
        /// </summary>
        [RefreshProperties(RefreshProperties.All),
       TypeConverterAttribute(typeof(BoolConverter)),
        Category("Select Tag")]
       public string ColorRange
        {
            get
            {
                return _speedoColorRange;
            }
            set
            {
                   _speedoColorRange = value;

            }
        }


        /// <summary>
        /// Left arc fill colour as the grid sees it. The string form shown here and the Color in
        /// _leftArcFillColorValue are the two halves of one setting.
        /// </summary>
        [Editor(typeof(SpeedoMeterFillLeftArcColorEditor), typeof(UITypeEditor)),
        Category("Left Arc"),
        GlobalizedCategoryDescriptor("dscLeftArcFillColour")]
        public string LeftArcFillColour
        {
            get
            {
                // The editor's static ColorEditorColor is set on each read, so when the grid opens
                // the dropdown it starts on the colour currently stored.
                SpeedoMeterLeftArcColorEditor.ColorEditorColor = _leftArcFillColorValue;
                // The string is rebuilt from the Color on every read. A change made through
                // LefttArcFillColorValue therefore shows up here as the matching index.
                _leftArcFillColor = CommonConstants.GetColorIndex(_leftArcFillColorValue).ToString();
                return _leftArcFillColor;
            }
            set
            {
                Color col;
                // The incoming string is turned into a Color, and the Color is what the getter
                // later reads back.
                col = List.GetLineColor(value);
                SpeedoMeterLeftArcColorEditor.ColorEditorColor = col;
                _leftArcFillColorValue = col;
               
                // The caller's string is kept only until the next read, which replaces it with the
                // index derived from the stored Color.
                _leftArcFillColor = value;
            }
        }

        /// <summary>
        /// Hidden Color form of the left arc fill colour for code use. Writing it changes what
        /// LeftArcFillColour reports on its next read.
        /// </summary>
        [Browsable(false)]
        public Color LefttArcFillColorValue
        {
            get
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = _leftArcFillColorValue;
                return _leftArcFillColorValue;
            }
            set
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = value;
                _leftArcFillColorValue = value;
            }
        }


        /// <summary>
        /// Right arc fill colour, handled the same way as the left arc: string in the grid, Color
        /// in _rightArcFillColorValue, editor primed on every read and write.
        /// </summary>
        [Editor(typeof(SpeedoMeterFillRightArcColorEditor), typeof(UITypeEditor)),
        Category("Right Arc"),
        GlobalizedCategoryDescriptor("dscRightArcFillColour")]
        public string RightArcFillColour
        {
            get
            {
               SpeedoMeterRightArcColorEditor.ColorEditorColor = _rightArcFillColorValue;
                // Rebuilt from the Color each read, so RightArcFillColorValue and this property
                // always agree after a read.
                _rightArcFillColor = CommonConstants.GetColorIndex(_rightArcFillColorValue).ToString();
                return _rightArcFillColor;
            }
            set
            {
                Color col;
                // The name or index string from the grid is turned into the Color stored below.
                col = List.GetLineColor(value);
                SpeedoMeterRightArcColorEditor.ColorEditorColor = col;
                _rightArcFillColorValue = col;
                _rightArcFillColor = value;
            }
        }

        /// <summary>
        /// Hidden Color form of the right arc fill colour. Setting it is reflected by
        /// RightArcFillColour on its next read.
        /// </summary>
        [Browsable(false)]
        public Color RightArcFillColorValue
        {
            get
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = _rightArcFillColorValue;
                return _rightArcFillColorValue;
            }
            set
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = value;
                _rightArcFillColorValue = value;
            }
        }


        /// <summary>
        /// Main needle colour. It shares _speedoNeedleColorValue with the hidden NeedleColorValue,
        /// so either one can change it.
        /// </summary>
        [Editor(typeof(SpeedoMeterNeedleColorEditor), typeof(UITypeEditor)),
           Category("Meter"),
           GlobalizedCategoryDescriptor("dscNeedleColor")]
        public string NeedleColor
        {
            get
            {
                SpeedoMeterNeedleColorEditor.ColorEditorColor = _speedoNeedleColorValue;
                // The displayed index always follows the stored Color, not the last string
                // written.
                _meterNeedleColor = CommonConstants.GetColorIndex(_speedoNeedleColorValue).ToString();
                return _meterNeedleColor;
            }
            set
            {
                Color col;
                col = List.GetLineColor(value);
                SpeedoMeterNeedleColorEditor.ColorEditorColor = col;
                _speedoNeedleColorValue = col;
                _meterNeedleColor = value;
            }
        }

        /// <summary>
        /// Needle thickness in whole units, limited to 1 through 10.
        /// </summary>
        [Category("Meter"),
           GlobalizedCategoryDescriptor("dscNeedleThickness")]
        public int NeedleThickness
        {
            get
            {
                return _meterNeedleThickness;
            }
            set
            {
                // An out-of-range value keeps the previous thickness and throws nothing. For
                // example, with thickness 3, setting 0 or 11 leaves 3 and the grid shows 3 again.
                if (value > 10 || value < 1)
                    value = _meterNeedleThickness;
                _meterNeedleThickness = value;
                
            }
        }

        /// <summary>
        /// Needle colour for the right arc, stored apart from NeedleColor in
        /// _speedoNeedleColorRightArcValue.
        /// </summary>
        [Editor(typeof(SpeedoMeterNeedleColorRightArcEditor), typeof(UITypeEditor)),
          Category("Right Arc"),
          GlobalizedCategoryDescriptor("dscNeedleColor")]
        public string NeedleColorRightArc
        {
            get
            {
                SpeedoMeterNeedleColorRightArcEditor.ColorEditorColor = _speedoNeedleColorRightArcValue;
                // The string is derived again from the Color on every read, as with the other
                // colour properties.
                _meterNeedleColorRightArc = CommonConstants.GetColorIndex(_speedoNeedleColorRightArcValue).ToString();
                return _meterNeedleColorRightArc;
            }
            set
            {
                Color col;
                col = List.GetLineColor(value);
                SpeedoMeterNeedleColorRightArcEditor.ColorEditorColor = col;
                _speedoNeedleColorRightArcValue = col;
                _meterNeedleColorRightArc = value;
            }
        }

        /// <summary>
        /// Needle colour for the left arc, stored in _speedoNeedleColorLeftArcValue and exposed to
        /// code as NeedleColorValueLeftArc.
        /// </summary>
        [Editor(typeof(SpeedoMeterNeedleColorLeftArcEditor), typeof(UITypeEditor)),
            Category("Left Arc"),
            GlobalizedCategoryDescriptor("dscNeedleColor")]
        public string NeedleColorLeftArc
        {
            get
            {
                SpeedoMeterNeedleColorLeftArcEditor.ColorEditorColor = _speedoNeedleColorLeftArcValue;
                // The string is derived again from the Color on every read, so a direct Color
                // write is reflected here.
                _meterNeedleColorLeftArc = CommonConstants.GetColorIndex(_speedoNeedleColorLeftArcValue).ToString();
                return _meterNeedleColorLeftArc;
            }
            set
            {
                Color col;
                col = List.GetLineColor(value);
                SpeedoMeterNeedleColorLeftArcEditor.ColorEditorColor = col;
                _speedoNeedleColorLeftArcValue = col;
                _meterNeedleColorLeftArc = value;
            }
        }

        /// <summary>
        /// Hidden Color form of NeedleColor. Both read and write _speedoNeedleColorValue.
        /// </summary>
        [Browsable(false)]
        public Color NeedleColorValue
        {
            get
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = _speedoNeedleColorValue;
                return _speedoNeedleColorValue;
            }
            set
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = value;
                _speedoNeedleColorValue = value;
            }
        }

        /// <summary>
        /// Hidden Color form of NeedleColorRightArc over the same backing field.
        /// </summary>
        [Browsable(false)]
        public Color NeedleColorValueRightArc
        {
            get
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = _speedoNeedleColorRightArcValue;
                return _speedoNeedleColorRightArcValue;
            }
            set
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = value;
                _speedoNeedleColorRightArcValue = value;
            }
        }

        /// <summary>
        /// Hidden Color form of NeedleColorLeftArc over the same backing field.
        /// </summary>
        [Browsable(false)]
        public Color NeedleColorValueLeftArc
        {
            get
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = _speedoNeedleColorLeftArcValue;
                return _speedoNeedleColorLeftArcValue;
            }
            set
            {
                AnalogMeterNeedleColorEditor.ColorEditorColor = value;
                _speedoNeedleColorLeftArcValue = value;
            }
        }
        
        /// <summary>
        /// MeterStyleConverter supplies the choices shown in the grid. The chosen string is stored
        /// unchanged.
        /// </summary>
        [TypeConverterAttribute(typeof(MeterStyleConverter)),
        Category("Appearance Meter Background")]
        public string MeterStyle
        {
            get
            {
                return _speedoStyle;
            }
            set
            {
                _speedoStyle = value;
            }
        }


        /// <summary>
        /// Show and hide animation settings, returned as the stored object itself.
        /// </summary>
        [Category("Animation")]
        public ShowHideAnimation ShowHide
        {
            get
            {
                return _speedoPropShowHide;
            }
            set
            {
                _speedoPropShowHide = value;
            }
        }

        /// <summary>
        /// A true/false text flag for the show/hide animation. RefreshProperties.All makes the grid
        /// re-read all properties after a change.
        /// </summary>
        [RefreshProperties(RefreshProperties.All),
        Category("Animation"),
        TypeConverterAttribute(typeof(BoolConverter))]
        public string ShowHideSelect
        {
            get
            {
                return _speedoPropShowHideSelect;
            }
            set
            {
                _speedoPropShowHideSelect = value;
            }
        }

        /// <summary>
        /// Hidden from the grid and with a private setter, so only this class can change the move
        /// animation flag.
        /// </summary>
        [Category("Animation"),
        Browsable(false),
        TypeConverterAttribute(typeof(BoolConverter))]
        public string MoveAnimation
        {
            get
            {
                return _speedoMoveAnimation;
            }
            private set
            {
                _speedoMoveAnimation = value;
            }
        }

        /// <summary>
        /// Hidden, with a private setter, so only this class can change the rotate animation flag.
        /// </summary>
        [TypeConverterAttribute(typeof(BoolConverter)),
        Browsable(false),
       Category("Animation")]
        public string RotateAnimation
        {
            get
            {
                return _speedoPropRotateAnimation;
            }
            private set
            {
                _speedoPropRotateAnimation = value;
            }
        }
        /// <summary>
        /// Hidden, with a private setter, so only this class can change the stretch animation flag.
        /// </summary>
        [TypeConverterAttribute(typeof(BoolConverter)),
        Browsable(false),
      Category("Animation")]
        public string StretchAnimation
        {
            get
            {
                return _speedoPropStretchAnimation;
            }
            private set
            {
                _speedoPropStretchAnimation = value;
            }
        }

        /// <summary>
        /// Grid entry that opens AnalogMeterPropertiesEditor for the colour patches. Its text is a
        /// fixed label, and the real data lives in ColorPatchPropertiesList.
        /// </summary>
        [RefreshProperties(RefreshProperties.All),
        Category("Appearance"),
        GlobalizedCategoryDescriptor("dscColorRangeProperty"),
         Editor(typeof(AnalogMeterPropertiesEditor), typeof(UITypeEditor))]
        public string ColorPatchPropertiesBrowser
        {
            get
            {
                return _speedoColorPatchPropertiesBrowser;
            }
            set
            {

                // The list is emptied and refilled entry by entry from
                // MeterValue.ColorPatchPropertiesList. It stays its own list object, so later adds
                // or removes on either list do not affect the other.
                ColorPatchPropertiesList.Clear();
                for (int i = 0; i < MeterValue.ColorPatchPropertiesList.Count; i++)
                    ColorPatchPropertiesList.Add(MeterValue.ColorPatchPropertiesList[i]);
                // The assigned value is ignored, and the grid always shows "( Collection )".
                _speedoColorPatchPropertiesBrowser = "( Collection )";

                // ColorPatches is set to the entry count. Convert.ToByte throws OverflowException
                // if there are more than 255 entries.
                ColorPatches = Convert.ToByte(ColorPatchPropertiesList.Count);
            }
        }

        /// <summary>
        /// Hidden backing list for the colour patches. It is refilled by
        /// ColorPatchPropertiesBrowser's setter.
        /// </summary>
        [Browsable(false)]
        public List<ColorPatchProperties> ColorPatchPropertiesList
        {
            get
            {
                return _speedoColorPatchPropertiesList;
            }
            set
            {
                _speedoColorPatchPropertiesList = value;
            }
        }

        /// <summary>
        /// Data type of the tag, with choices supplied by DataTypeConverter.
        /// </summary>
        [TypeConverter(typeof(DataTypeConverter)),
      GlobalizedCategoryDescriptor("dscMeterDataType"),
          Category("Select Tag")]
        public string MeterDataType
        {
            get
            {
                return _speedoMeterDataType;
            }
            set
            {

                // With a 2-byte tag, the type at index 4 of AnalogMeterValue._DataTypes is
                // refused. The current type is kept, or index 0 is used if no type has been set
                // yet.
                if (_speedoNoOfBytesOfTag == 2 && value == AnalogMeterValue._DataTypes[4])
                {
                    if (_speedoMeterDataType != null)
                    {
                        _speedoMeterDataType = _speedoMeterDataType;
                    }
                    else
                        _speedoMeterDataType = AnalogMeterValue._DataTypes[0];
                }
                else
                    _speedoMeterDataType = value;

                // The chosen type is copied into AnalogMeterValue so both sides use the same type.
                // A null type is not copied.
                if (_speedoMeterDataType != null)
                    AnalogMeterValue.MeterDataType1 = _speedoMeterDataType;
            }
        }

       
        #region item
        /// <summary>
        /// Floating-point view of the minimum, read directly from _speedoDisplayRangeProperties.
        /// </summary>
        [Category("Meter"),
          GlobalizedCategoryDescriptor("dscMinimumDisplayRange")]
        public double fMinimumDisplayRange
        {
            get
            {
                return _speedoDisplayRangeProperties.MinimumDisplayRange;
            }
            set
            {
                // A minimum at or above the stored maximum becomes 0. For example, with maximum
                // 500, setting 600 stores 0.
                if (value >= _speedoDisplayRangeProperties.MaximumDisplayRange)
                    value = 00;

                // AnalogMeterValue and the range object get the same value first, and the colour
                // patch ranges are recomputed last, after the new minimum is in place.
                AnalogMeterValue.MinDispRange = value;
                _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                AnalogMeterValue.UpdateColorPatchRangeInformation();
            }
        }

        /// <summary>
        /// Integer view of the same minimum that fMinimumDisplayRange exposes.
        /// </summary>
        [Category("Meter"),
          GlobalizedCategoryDescriptor("dscMinimumDisplayRange")]
        public Int32 iMinimumDisplayRange
        {
            get
            {
                // A stored minimum below Int32.MinValue reads as 0. Otherwise Convert.ToInt32
                // rounds to the nearest integer, with halves going to even, so 2.5 reads as 2.
                if (_speedoDisplayRangeProperties.MinimumDisplayRange < Int32.MinValue)
                    return 0;
                else
                    return Convert.ToInt32(_speedoDisplayRangeProperties.MinimumDisplayRange);
            }
            set
            {

                // A value at or above the maximum is stored as 0 right away. The checks below then
                // run again with that 0.
                if (value >= _speedoDisplayRangeProperties.MaximumDisplayRange)
                {
                    value = 0;

                    AnalogMeterValue.MinDispRange = value;
                    _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }
                // Reading iMaximumDisplayRange here also calls UpdateColorPatchRangeInformation,
                // because that getter runs it on every read.
                if (value <= iMaximumDisplayRange)
                {
                    // The tag width picks the allowed range: Int32 for 4 bytes and Int16 for 2
                    // bytes. For any other width nothing more is stored.
                    if (_speedoNoOfBytesOfTag == 4)
                    {
                      if (value > Int32.MaxValue || value < Int32.MinValue)
                        {
                            value = 0;
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                        else
                        {
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                    }

                    else if (_speedoNoOfBytesOfTag == 2)
                    {
                       // For a 2-byte tag the value must fit -32768 to 32767. For example, 40000
                       // or -40000 is stored as 0.
                       if (value > Int16.MaxValue || value < Int16.MinValue)
                        {
                            value = 0;
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                        else
                        {
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                    }

                }
                
            }
        }

        
        /// <summary>
        /// Unsigned view of the same minimum.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscMinimumDisplayRange")]
        public UInt32 uiMinimumDisplayRange
        {
            get
            {
                // A negative stored minimum reads as 0, because it cannot be shown as UInt32.
                if (_speedoDisplayRangeProperties.MinimumDisplayRange < 0)
                    return 0;
                else
                    return Convert.ToUInt32(_speedoDisplayRangeProperties.MinimumDisplayRange);
            }
            set
            {
                // A value at or above the maximum is stored as 0 at once, and the checks below
                // then run with 0.
                if (value >= _speedoDisplayRangeProperties.MaximumDisplayRange)
                {
                    value = 0;
                    AnalogMeterValue.MinDispRange = value;
                    _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }
                // The comparison is strict, so a value equal to uiMaximumDisplayRange is not
                // stored here. The integer view uses <= at the same step.
                if (value < uiMaximumDisplayRange)
                {
                    if (_speedoNoOfBytesOfTag == 4)
                    {
                        if ((value > UInt32.MaxValue) || value < 0)
                        {
                            value = 0;
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                        else
                        {
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                    }

                    else if (_speedoNoOfBytesOfTag == 2)
                    {
                        // For a 2-byte tag the unsigned limit is 65535. For example, 70000 is
                        // stored as 0.
                        if ((value > 65535) || value < 0)
                        {
                            value = 0;
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                        else
                        {
                            AnalogMeterValue.MinDispRange = value;
                            _speedoDisplayRangeProperties.MinimumDisplayRange = value;
                            AnalogMeterValue.UpdateColorPatchRangeInformation();
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Hexadecimal text view of the minimum.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscMinimumDisplayRange")]
        public string hMinimumDisplayRange
        {
            get
            {
                // A stored minimum outside 0 to 4294967295 reads as "0". Otherwise Conversion.Hex
                // formats it in upper-case hex, so 255 reads as "FF".
                if (_speedoDisplayRangeProperties.MinimumDisplayRange > 4294967295 || _speedoDisplayRangeProperties.MinimumDisplayRange < 0)

                    return "0";
                else
                    return Conversion.Hex(_speedoDisplayRangeProperties.MinimumDisplayRange);
            }
            set
            {
                // A trial parse as base-16 UInt32. Text that is not valid hex, or longer than 8
                // hex digits, is replaced by "0" before any use.
                try
                {
                    Convert.ToUInt32(value, 16);
                }
                catch
                {
                    value = "0";
                }
                // The text is compared as a hex number. For example, "1F4" (500) with a maximum of
                // 500 resets to 0 and stores it, then the width checks run.
                if ((Convert.ToUInt32(value, 16) >= _speedoDisplayRangeProperties.MaximumDisplayRange))
                {
                    value = "0";
                   // Each store first copies MeterDataType into AnalogMeterValue, then sets the
                   // minimum, then recomputes the patch ranges.
                   AnalogMeterValue.MeterDataType1 = MeterDataType;
                    AnalogMeterValue.MinDispRange = Convert.ToUInt32(value, 16);
                    _speedoDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(value, 16);
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }
                // For a 4-byte tag only "FFFFFFFF" resets to 0, and every other parsed value is
                // stored.
                if (_speedoNoOfBytesOfTag == 4)
                {
                    if ((Convert.ToUInt32(value, 16)  >= uint.MaxValue))
                    {
                        value = "0";
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MinDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MinDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }

                else if (_speedoNoOfBytesOfTag == 2)
                {
                    // For a 2-byte tag, values from "FFFF" (65535) up reset to 0. For example,
                    // "FFFE" stores 65534.
                    if ((Convert.ToUInt32(value, 16) >= ushort.MaxValue))
                    {
                        value = "0";
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MinDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MinDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
            }
        }

        /// <summary>
        /// Text view of the minimum. Its getter formats in hex, the same way hMinimumDisplayRange
        /// does.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscMinimumDisplayRange")]
        public string bMinimumDisplayRange
        {
            get
            {
                // A stored minimum outside 0 to 4294967295 reads as "0". Otherwise it is shown in
                // hex.
                if ((_speedoDisplayRangeProperties.MinimumDisplayRange > 4294967295) || (_speedoDisplayRangeProperties.MinimumDisplayRange < 0))

                    return "0";
                else
                    return Conversion.Hex(_speedoDisplayRangeProperties.MinimumDisplayRange);
            }
            set
            {
                try
                {
                    Convert.ToUInt32(value);
                }
                catch
                {
                    value = "0";
                }
                // A value at or above _speedoMaxDisplayRange, read as hex, is reset to "0" before
                // it is stored.
                if (Convert.ToUInt32(value, 16) >= _speedoMaxDisplayRange)
                {
                    value = "0";
                }

                if (Microsoft.VisualBasic.Information.IsNumeric(Convert.ToUInt32(value, 16).ToString()))
                {
                    AnalogMeterValue.MeterDataType1 = MeterDataType;
                    AnalogMeterValue.MinDispRange = Convert.ToUInt32(value);
                    _speedoDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(value, 16);
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }
                else
                {
                    AnalogMeterValue.MeterDataType1 = MeterDataType;
                    AnalogMeterValue.MinDispRange = Convert.ToUInt32(100.ToString());
                    _speedoDisplayRangeProperties.MinimumDisplayRange = Convert.ToUInt32(100.ToString(), 16);
                }
            }
        }

        /// <summary>
        /// Floating-point view of the maximum. It reads _speedoMaxDisplayRange, which every maximum
        /// setter keeps equal to the range object's maximum.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscMaximumDisplayRange")]
        public double fMaximumDisplayRange
        {
            get
            {
                return _speedoMaxDisplayRange;
            }
            set
            {
                // A maximum at or below the minimum becomes 500. For example, with minimum 100,
                // setting 50 stores 500.
                if (value <= _speedoDisplayRangeProperties.MinimumDisplayRange)
                    value = 500;

                // The new maximum goes to AnalogMeterValue, the range object and
                // _speedoMaxDisplayRange. The other maximum getters read the last of these.
                AnalogMeterValue.MaxDispRange = value;
                _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                _speedoMaxDisplayRange = value;
                AnalogMeterValue.UpdateColorPatchRangeInformation();
            }
        }

        /// <summary>
        /// Integer view of the maximum.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscMaximumDisplayRange")]
        public int iMaximumDisplayRange
        {
            get
            {
                // Every read recomputes the colour patch ranges, so callers such as
                // iMinimumDisplayRange's setter trigger that work just by reading.
                AnalogMeterValue.UpdateColorPatchRangeInformation();
                // A stored maximum outside the Int32 range reads as 500.
                if (_speedoMaxDisplayRange > Int32.MaxValue || _speedoMaxDisplayRange < Int32.MinValue)
                    return 500;
                else
                    return Convert.ToInt32(_speedoMaxDisplayRange);
            }
            set
            {
                // A maximum at or below the minimum becomes the minimum plus 100 and is stored at
                // once. For example, with minimum 20, setting 10 gives 120, and the width checks
                // then run on 120.
                if (value <= _speedoDisplayRangeProperties.MinimumDisplayRange)
                {
                    value = iMinimumDisplayRange + 100;
                    AnalogMeterValue.MaxDispRange = value;
                    _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                    _speedoMaxDisplayRange = value;
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }

                // Only a 4-byte tag uses Int32 limits. Any other width falls to the Int16 limits
                // below.
                if (_speedoNoOfBytesOfTag == 4)
                {
                    if ((value > Int32.MaxValue) || (value < Int32.MinValue))
                    {
                        value = 500;
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
                else
                {
                    // With the Int16 limits, 40000 is stored as 500 instead.
                    if ((Convert.ToInt32(value) > Int16.MaxValue) || (Convert.ToInt32(value) < Int16.MinValue))
                    {
                        value = 500;
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
            }
        }


        /// <summary>
        /// Unsigned view of the maximum.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscMaximumDisplayRange")]
        public UInt32 uiMaximumDisplayRange
        {
            get
            {
                // A stored maximum outside 0 to 4294967295 reads as 500.
                if (_speedoMaxDisplayRange > 4294967295 || _speedoMaxDisplayRange < 0)
                    return 500;
                else
                    return Convert.ToUInt32(_speedoMaxDisplayRange);
            }
            set
            {
                // A maximum at or below the minimum becomes 500 and is stored, then the width
                // checks run on 500.
                if (value <= _speedoDisplayRangeProperties.MinimumDisplayRange)
                {
                    value = 500;
                    AnalogMeterValue.MaxDispRange = value;
                    _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                    _speedoMaxDisplayRange = value;
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }

                if (_speedoNoOfBytesOfTag == 4)
                {
                    if ((Convert.ToUInt32(value) > UInt32.MaxValue))
                    {
                        value = 500;
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
                else
                {
                    // For any width other than 4 bytes, values above 65535 become 500. For
                    // example, 70000 stores 500.
                    if ((Convert.ToUInt32(value) > 65535))
                    {
                        value = 500;
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MaxDispRange = value;
                        _speedoDisplayRangeProperties.MaximumDisplayRange = value;
                        _speedoMaxDisplayRange = value;
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
            }
        }

        /// <summary>
        /// Hexadecimal text view of the maximum. For example, 500 reads as "1F4".
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscMaximumDisplayRange")]
        public string hMaximumDisplayRange
        {
            get
            {
                if ((_speedoMaxDisplayRange > 4294967295 || _speedoMaxDisplayRange < 0))
                    return "500";
                else
                    return Conversion.Hex(_speedoMaxDisplayRange);
            }
            set
            {
                // Text that does not parse as a base-16 UInt32 is replaced by the text "500"
                // before the range checks.
                try
                {
                    Convert.ToUInt32(value, 16);
                }
                catch
                {
                    value = "500";
                }
                // A parsed value at or below the minimum is replaced and stored at once, then the
                // width checks run again on the replacement.
                if (Convert.ToUInt32(value, 16) <= _speedoDisplayRangeProperties.MinimumDisplayRange)
                {
                    value = "500";
                    AnalogMeterValue.MeterDataType1 = MeterDataType;
                    AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value, 16);
                    _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                    _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }
                // For a 4-byte tag every parsed value is stored. For other widths, values above
                // ushort.MaxValue are replaced; for example, "10000" (65536) is not kept.
                if (_speedoNoOfBytesOfTag == 4)
                {
                    if (Convert.ToUInt32(value, 16) > uint.MaxValue)
                    {
                        value = "500";
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
                else
                {
                    if (Convert.ToUInt32(value, 16) > ushort.MaxValue)
                    {
                        value = "500";
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value, 16);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
            }
        }

        /// <summary>
        /// Text view of the maximum. Its getter formats _speedoMaxDisplayRange in hex and has no
        /// range check, unlike the other maximum getters.
        /// </summary>
        [Category("Meter")]
        public string bMaximumDisplayRange
        {
            get
            {
                return Conversion.Hex(_speedoMaxDisplayRange);
            }
            set
            {
                try
                {
                    Convert.ToUInt32(value);
                }
                catch
                {
                    value = "500";
                }
                // The text is compared against the minimum as a hex number. A value at or below
                // the minimum is replaced by "500" and stored before the width checks.
                if (Convert.ToUInt32(value, 16) <= _speedoDisplayRangeProperties.MinimumDisplayRange)
                {
                    value = "500";
                    AnalogMeterValue.MeterDataType1 = MeterDataType;
                    AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value);
                    _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                    _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                    AnalogMeterValue.UpdateColorPatchRangeInformation();
                }

                if (_speedoNoOfBytesOfTag == 4)
                {
                    // The upper limits are the hex numbers 99999999 for a 4-byte tag and 9999
                    // otherwise. For example, "A000" is above 0x9999, so on a 2-byte tag it is
                    // replaced.
                    if (Convert.ToUInt32(value, 16) > Convert.ToUInt32("99999999", 16))
                    {
                        value = "500";
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
                else
                {
                    if (Convert.ToUInt32(value, 16) > Convert.ToUInt32("9999", 16))
                    {
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        value = "500";
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                    else
                    {
                        AnalogMeterValue.MeterDataType1 = MeterDataType;
                        AnalogMeterValue.MaxDispRange = Convert.ToUInt32(value);
                        _speedoDisplayRangeProperties.MaximumDisplayRange = Convert.ToUInt32(value, 16);
                        _speedoMaxDisplayRange = Convert.ToUInt32(value, 16);
                        AnalogMeterValue.UpdateColorPatchRangeInformation();
                    }
                }
            }
        }
        #endregion
    }
}
