/*
 * Holds the design-time settings of a speedometer-style meter as properties for a property grid,
 * grouped by Category attributes and edited through the TypeConverter and UITypeEditor types named
 * on each one. Most colors are kept twice: a string that the grid edits and a Color that code
 * reads through a hidden ...Value twin. The string setter turns text into a Color with
 * GetLineColor, and the string getter rebuilds the text from that Color with
 * CommonConstants.GetColorIndex. Most color accessors also copy the current Color into a static
 * ColorEditorColor on their editor type, so the editor opens on the last value read or written. A
 * few setters write static state that every instance shares: NoofMeters rebuilds
 * AnalogMeterValue._speedolist, and TempColorPatches sets AnalogMeterValue.ColorPatches.
 */
namespace ScreenInformation
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Configuration;
    using System.Resources;
    using ClassList;
    using System.Windows.Forms.Design;

    [RefreshProperties(RefreshProperties.All)]
    [DefaultProperty("Name")]

    public partial class SpeedoMeterProperties : ICustomTypeDescriptor
    {
        #region Declaration
        private string _speedoName;
        private string _speedoId;
        /// <summary>
        /// Corners of the meter's shape. Only TopLeft is shown in the grid; BottomRight is hidden
        /// there but can still be read and written as an ordinary public property.
        /// </summary>
        private Point _speedoShapeTL;
        private Point _speedoShapeBR;
        private Size _speedoPropSize;
        private double _speedoNeddleSimValue;
        private string _speedoMetername;
        private int _speedoNoofMeter;
        /// <summary>
        /// Yes/no settings are stored as strings taken from List._listOfBoolValues, not as bool.
        /// These initializers read static lists when each instance is built, so List,
        /// AnalogMeterValue and SimpleList must already hold entries at the indexes used here, or
        /// construction throws.
        /// </summary>
        private string _speedoBackground = List._listOfBoolValues[1];
        private string _leftArcShow = List._listOfBoolValues[1];
        private string _rightArcShow = List._listOfBoolValues[1];
        private string _speedoColorRange = List._listOfBoolValues[0];
        private string _mbargraphbarname;
        private float _speedoFPropSimulation;
        private string _speedoPropShowHideSelect = List._listOfBoolValues[0];
        private string _speedoMoveAnimation = List._listOfBoolValues[0];
        private string _speedoPropRotateAnimation = List._listOfBoolValues[0];
        private string _speedoPropStretchAnimation = List._listOfBoolValues[0];
        private string _speedoStyle = AnalogMeterValue._speedoStyle[0];
        private string _speedoPropTagAddress = SimpleList._simpleListTagAddress[0];
        private string _speedoPropTagName = SimpleList._simpleListTagName[0];
        /// <summary>
        /// Tag selection starts at the first entries of SimpleList's address and name lists, with
        /// index 0 matching them.
        /// </summary>
        private int _speedoPropTagIndex = 0;
        private int _speedoNoOfBytesOfTag = 2;
        /// <summary>
        /// Colors come in string/Color pairs: the grid edits the string and the rest of the program
        /// draws with the Color. The properties below keep each pair in step.
        /// </summary>
        private string _speedoBGColor;
        private Color _speedoBGColorValue;
        private string _speedoColor;
        private Color _speedoColorValue;
        /// <summary>
        /// The patch count and its twin. Every setter of ColorPatches and TempColorPatches writes
        /// both fields, so they always hold the same value after a write.
        /// </summary>
        private byte _speedoColorPatches;
        private byte _speedoTempColorPatches;
        private ShowHideAnimation _speedoPropShowHide;
        private int _meterNeedleThickness;
        private string _meterNeedleColor;
        private string _meterNeedleColorRightArc;
        private string _meterNeedleColorLeftArc;
        private string _rightArcFillColor;
        private string _leftArcFillColor;
        private Color _leftArcFillColorValue;
        private Color _rightArcFillColorValue;
        private Color _speedoNeedleColorValue;
        private Color _speedoNeedleColorRightArcValue;
        private Color _speedoNeedleColorLeftArcValue;
        private float _speedoMinTagValue;
        private DisplayRange _speedoDisplayRangeProperties;
        private double _speedoMaxDisplayRange;
        private SPDivisions _speedoDivisions;
        private MinorDivisions _minorDivisions;
        private UpperLayer _speedoUpperLayer;
        private MiddleLayer _speedoMiddleLayer;
        private LowerLayer _speedoLowerLayer;
        private DivisionsLeftArc _speedoDivisionLeftArc;
        private DivisionsRightArc _speedoDivisionRightArc;
        private List<ColorPatchProperties> _speedoColorPatchPropertiesList;
        private string _speedoColorPatchPropertiesBrowser = "( Collection )";
        private string _speedoMeterDataType;
        private string _speedoMeterBorder = List._listOfBoolValues[0];
        private string _meterText = List._listOfBoolValues[0];
        private double _speedoStartValue;
        private double _speedoEndValue;
        private double _speedoIntEndValue;
        private double _speedoHexEndValue;
        private double _speedoUIEndValue;
        private string _speedoLabelTextColor;
        private string _speedoLabelBgColor;
        private Color _speedoLabelTextColorValue;
        private Color _speedoLabelBgColorValue;
        private Font _speedoLabelTextFont;
        /// <summary>
        /// Default label text. LabelText also falls back to this same literal when it receives an
        /// empty or all-blank value.
        /// </summary>
        private string _speedoLabelText = "Label";
        private string _speedoLabel;
        private string _speedoDisplayRange = List._listOfBoolValues[0];
        private string _speedoLabelPosition;
        private string _speedoLanguage = List._listofLanguages[0];
        /// <summary>
        /// LabelText uses this to trim incoming text before it checks the length, so leading and
        /// trailing blanks never reach the stored label.
        /// </summary>
        private WhiteSpaceTrimStringConverter _speedoWhiteSpaceTrimString;
        private PropertyDescriptorCollection _speedoPropGlobalizedProps;
        private string _speedoPropLastCulture = "";
        private PropertyDescriptor[] _speedoPropProps = null;
        /// <summary>
        /// Angle fields are never assigned in the constructor, so they start at zero until
        /// something sets them.
        /// </summary>
        private short _speedoStartAngle;
        private short _speedoEndAngle;
        private short _speedoAnglestyle;
        private ResourceManager _speedoPropResource;
        private string _leftArcColor;
        private Color _leftArcColorValue;
        private string _rightArcColor;
        private Color _rightArcColorValue;
        private string _spMeterArc1Color;
        private Color _spMeterArc1ColorValue;
        private Color _spMeterTextColorValue;
        private string _spMetertextColor;
        private Color _spMeterPatchColorValue;
        private string _spMeterPatchColor;
        private Color _spMeterPatchColorCentValue;
        private string _spMeterPatchCentColor;
        private Color _spCenterMeterColorValue;
        private string _spCenterMeterColor;
        private Color _spCenterMeterMajdivColorValue;
        private string _spCenterMeterMajdivColor;
        private Color _spCenterMeterMinordivColorValue;
        private string _spCenterMeterMinordivColor;
        private Color _spCenterMeterPatchColorValue;
        private string _spCenterMeterPatchColor;
        private Color _spMeter4LowerColorValue;
        private Color _spMeter4MiddleColorValue;
        private Color _spMeter4UpperColorValue;
        private string _spMeter4LowerColor;
        private string _spMeter4MiddleColor;
        private string _spMeter4UpperColor;
        private int _spMeter4ArcPerLower;
        private int _spMeter4ArcPerMiddle;
        private int _spMeter4ArcPerUpper;
        #endregion
        #region Constructor
        /// <summary>
        /// Builds every nested settings object up front, so the properties that expose them never
        /// return null after construction. The display range, division, arc-division and layer
        /// objects each receive this instance; ShowHideAnimation is built without one. Colors,
        /// sizes, angles and numeric settings are not assigned here and start at their type
        /// defaults (Color.Empty, zero, null) until something sets them.
        /// </summary>
        public SpeedoMeterProperties()
        {
            _speedoDisplayRangeProperties = new DisplayRange(this);
            _speedoDivisions = new SPDivisions(this);
            _minorDivisions = new MinorDivisions(this);
            _speedoUpperLayer = new UpperLayer(this);
            _speedoMiddleLayer = new MiddleLayer(this);
            _speedoLowerLayer = new LowerLayer(this);
            _speedoDivisionLeftArc = new DivisionsLeftArc(this);
            _speedoDivisionRightArc = new DivisionsRightArc(this);
            _speedoPropShowHide = new ShowHideAnimation();
            // Starts empty; nothing in this constructor adds patch entries.
            _speedoColorPatchPropertiesList = new List<ColorPatchProperties>();
            _speedoWhiteSpaceTrimString = new System.Configuration.WhiteSpaceTrimStringConverter();
            // The resources are looked up by this type (AnalogMeterProperties was another name of it).
            _speedoPropResource = new System.Resources.ResourceManager(typeof(SpeedoMeterProperties));
        } 
        #endregion        
        #region MeterDesign
        #region Name
        /// <summary>
        /// Default property of the grid, per DefaultProperty on the class. MergableProperty(false)
        /// hides it when several meters are selected together, since each meter needs its own name.
        /// </summary>
        [Category("Design"), MergableProperty(false)]
        public string Name
        {
            get
            {
                return this._speedoName;
            }
            set
            {
                this._speedoName = value;
            }
        } 
        #endregion
        #region Id
        /// <summary>
        /// Like Name, this is excluded from multi-selection by MergableProperty(false) and is
        /// stored without any uniqueness or format check.
        /// </summary>
        [Category("Design"), MergableProperty(false)]
        public string Id
        {
            get
            {
                return this._speedoId;
            }
            set
            {
                this._speedoId = value;
            }
        } 
        #endregion
         #region BottomRight
        /// <summary>
        /// Browsable(false) hides this from the grid, but it stays a normal public property for
        /// code that stores or reads the shape's lower-right corner.
        /// </summary>
        [MergableProperty(false), Browsable(false), Category("Layout")]
        public Point BottomRight
        {
            get
            {
                return this._speedoShapeBR;
            }
            set
            {
                this._speedoShapeBR = value;
            }
        } 
        #endregion
        #region TopLeft
        [MergableProperty(false), Category("Layout")]
        public Point TopLeft
        {
            get
            {
                return this._speedoShapeTL;
            }
            set
            {
                this._speedoShapeTL = value;
            }
        } 
        #endregion
        #region Size
        /// <summary>
        /// Plain stored size with no minimum. NewSize derives from this value and writes back into
        /// it.
        /// </summary>
        [MergableProperty(false), Category("Layout")]
        public Size Size
        {
            get
            {
                return this._speedoPropSize;
            }
            set
            {
                this._speedoPropSize = value;
            }
        } 
        #endregion
        #region NewSize
        /// <summary>
        /// Exposes the size enlarged by one in each direction and removes that one again on write,
        /// so NewSize and Size always differ by exactly 1. For example, with Size 100x50, NewSize
        /// reads 101x51; setting NewSize to 101x51 stores Size 100x50.
        /// </summary>
        [Category("Layout"), MergableProperty(false)]
        public Size NewSize
        {
            get
            {
                return new Size(_speedoPropSize.Width + 1, _speedoPropSize.Height + 1);
            }
            set
            {
                // Goes through the Size property rather than the field. Setting NewSize to 0x0
                // stores Size -1x-1, because nothing clamps the result.
                this.Size = new Size(value.Width - 1, value.Height - 1);
            }
        } 
        #endregion
        #endregion
        #region Select tag
        #region SimulationValue
        [Category("Select Tag"), GlobalizedCategoryDescriptor("dscNeedleSimulationValue")]
        public Double NeedleSimulationValue
        {
            get { return this._speedoNeddleSimValue; }
            set { this._speedoNeddleSimValue = value; }
        }
        #endregion
        #region DisplayRange
        /// <summary>
        /// RefreshProperties.All makes the grid re-query every property from the type descriptor
        /// after this flag changes, instead of repainting only this row.
        /// </summary>
        [Category("Select Tag")]
        [TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string DisplayRange
        {
            get
            {
                return this._speedoDisplayRange;
            }
            set
            {
                _speedoDisplayRange = value;
            }
        }        
        #endregion
        #region No of Meters
        /// <summary>
        /// RefreshProperties.All makes the grid reload all rows after a change, because the shared
        /// meter list that SpeedoMeterName draws on is rebuilt here.
        /// </summary>
        [RefreshProperties(RefreshProperties.All), Category("Select Tag"), GlobalizedCategoryDescriptor("dscSPSelectMeter")]
        public int NoofMeters
        {
            get
            {
                return this._speedoNoofMeter;
            }
            set
            {
                // Only 1 to 4 meters are accepted. Any value outside that range, including 0 and
                // negatives, is replaced by 4 rather than rejected: 0 or 7 both become 4, while 3
                // stays 3.
                if (value > 4 || value < 1)
                    value = 4;
                _speedoNoofMeter = value;
                // Rebuilds the static AnalogMeterValue._speedolist from the first value names in
                // _barlistBackup. Because the list is static, this changes it for every instance,
                // and _barlistBackup must hold at least value entries, or the copy throws
                // IndexOutOfRangeException.
                AnalogMeterValue._speedolist = new string[value];
                for (int meterIndex = 0; meterIndex < value; meterIndex++)
                    AnalogMeterValue._speedolist[meterIndex] = AnalogMeterValue._barlistBackup[meterIndex];
            }
        }
        #endregion
        #region Name of Meters
        [Category("Select Tag"), TypeConverter(typeof(SpeedoMeterListConverter)), GlobalizedCategoryDescriptor("dscSPSelectMeter")]
        public string SpeedoMeterName
        {
            get
            {
                return this._speedoMetername;
            }
            set
            {

                // An empty string is ignored and the previous name is kept, so clearing the field
                // in the grid has no effect. Null is not equal to "" and is stored.
                if (value != "")
                    this._speedoMetername = value;
            }
        }
        #endregion
        /// <summary>
        /// A speedometer's: the share in percent of the dial's arc the selected meter takes. The
        /// shares of all meters may not add up past 100 (Compile's check).
        /// </summary>
        [Category("Select Tag")]
        public int ArcPercentage { get; set; }
        #endregion
        #region Meter Background
        /// <summary>
        /// String flag edited through BoolConverter. The whole property list is re-read after each
        /// change.
        /// </summary>
        [Category("Appearance"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string MeterBackground
        {
            get
            {
                return this._speedoBackground;
            }
            set
            {
                this._speedoBackground = value;
            }
        }
        #endregion
        #region Meter BGColor
        [GlobalizedCategoryDescriptor("dscMeterBGColor")]
        [Category("Meter"), Editor(typeof(AnalogMeterBGColorEditor), typeof(UITypeEditor))]
        public string MeterBGColor
        {
            get
            {
                // This read has side effects: it pushes the stored Color into the editor's static
                // ColorEditorColor and overwrites _speedoBGColor. The returned string is always
                // derived from the Color, never from whatever text the setter last received.
                AnalogMeterBGColorEditor.ColorEditorColor = _speedoBGColorValue;
                _speedoBGColor = CommonConstants.GetColorIndex(_speedoBGColorValue).ToString();
                return _speedoBGColor;
            }
            set
            {
                // Resolves the text with AnalogMeterValue.GetLineColor and keeps the raw text as
                // well. The next read replaces that text with the index form from
                // CommonConstants.GetColorIndex, so input that maps back to a different index
                // reads back changed.
                _speedoBGColorValue = AnalogMeterValue.GetLineColor(value);
                AnalogMeterBGColorEditor.ColorEditorColor = _speedoBGColorValue;
                _speedoBGColor = value;
            }
        }
        /// <summary>
        /// Hidden twin for code. It writes the Color directly and keeps the editor's static color
        /// in step; _speedoBGColor is left stale until the next read of MeterBGColor rebuilds it.
        /// </summary>
        [Browsable(false)]
        public Color MeterBGColorValue
        {
            get
            {
                AnalogMeterBGColorEditor.ColorEditorColor = _speedoBGColorValue;
                return _speedoBGColorValue;
            }
            set
            {
                AnalogMeterBGColorEditor.ColorEditorColor = value;
                _speedoBGColorValue = value;
            }
        }
        #endregion
        #region Meter Color
        /// <summary>
        /// Same string/Color pairing as MeterBGColor, with its own fields and with
        /// AnalogMeterColorEditor's static color.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMeterColor")]
        [Category("Appearance Meter Background"), Editor(typeof(AnalogMeterColorEditor), typeof(UITypeEditor))]
        public string MeterColor
        {
            get
            {
                AnalogMeterColorEditor.ColorEditorColor = _speedoColorValue;
                _speedoColor = CommonConstants.GetColorIndex(_speedoColorValue).ToString();
                return _speedoColor;
            }
            set
            {
                _speedoColorValue = AnalogMeterValue.GetLineColor(value);
                AnalogMeterColorEditor.ColorEditorColor = _speedoColorValue;
                _speedoColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of MeterColor. A write here changes what MeterColor returns on its next
        /// read.
        /// </summary>
        [Browsable(false)]
        public Color MeterColorValue
        {
            get
            {
                AnalogMeterColorEditor.ColorEditorColor = _speedoColorValue;
                return _speedoColorValue;
            }
            set
            {
                AnalogMeterColorEditor.ColorEditorColor = value;
                _speedoColorValue = value;
            }
        }
        #endregion
        #region ColorPatches
        /// <summary>
        /// Shown read-only in the grid, because the grid works with public setters and this setter
        /// is private. Code outside this class changes the count through TempColorPatches.
        /// </summary>
        [Category("Select Tag")]
        public Byte ColorPatches
        {
            get
            {
                return this._speedoColorPatches;
            }
            private set
            {
                this._speedoTempColorPatches = value;
                this._speedoColorPatches = value;
            }
        }
        /// <summary>
        /// Hidden writer for the patch count. It sets both fields and copies the count to the
        /// static AnalogMeterValue.ColorPatches, which all instances share, so the meter written
        /// last decides that shared value.
        /// </summary>
        [Browsable(false)]
        public Byte TempColorPatches
        {
            get
            {
                return this._speedoTempColorPatches;
            }
            set
            {
                this._speedoColorPatches = value;
                this._speedoTempColorPatches = value;
                AnalogMeterValue.ColorPatches = value;
            }
        }
        #endregion
        #region Select Layer Property
        /// <summary>
        /// Nested settings objects appear as expandable entries. A setter swaps the whole object;
        /// the constructor's instances were created with this owner passed in, while a replacement
        /// carries whatever owner it was built with.
        /// </summary>
        [Category("Meter")]
        [GlobalizedCategoryDescriptor("dscDivisions")]
        public SPDivisions Divisions
        {
            get
            {
                return this._speedoDivisions;
            }
            set
            {
                this._speedoDivisions = value;
            }
        }
        [Category("Meter")]
        [GlobalizedCategoryDescriptor("dscDivisions")]
        public MinorDivisions MinorDivisions
        {
            get
            {
                return this._minorDivisions;
            }
            set
            {
                this._minorDivisions = value;
            }
        }
        /// <summary>
        /// The right-arc division settings are grouped under "Right Arc", next to RightArcShow and
        /// RightArcColor.
        /// </summary>
        [Category("Right Arc"), GlobalizedCategoryDescriptor("dscDivisions")]
        public DivisionsRightArc DivisionsRightArc
        {
            get
            {
                return this._speedoDivisionRightArc;
            }
            set
            {
                this._speedoDivisionRightArc = value;
            }
        }
        /// <summary>
        /// The left-arc division settings are grouped under "Left Arc", next to LeftArcColor.
        /// </summary>
        [Category("Left Arc"), GlobalizedCategoryDescriptor("dscDivisions")]
        public DivisionsLeftArc DivisionsLeftArc
        {
            get
            {
                return this._speedoDivisionLeftArc;
            }
            set
            {
                this._speedoDivisionLeftArc = value;
            }
        }
        /// <summary>
        /// Indicator layers are built with this owner in the constructor. The setters accept any
        /// object, including null.
        /// </summary>
        [Category("Indicator"), GlobalizedCategoryDescriptor("dscLowerLayer")]
        public LowerLayer LowerLayer
        {
            get
            {
                return this._speedoLowerLayer;
            }
            set
            {
                this._speedoLowerLayer = value;
            }
        }
        [Category("Indicator"), GlobalizedCategoryDescriptor("dscMiddleLayer")]
        public MiddleLayer MiddleLayer
        {
            get
            {
                return this._speedoMiddleLayer;
            }
            set
            {
                this._speedoMiddleLayer = value;
            }
        }
        [Category("Indicator"), GlobalizedCategoryDescriptor("dscUpperLayer")]
        public UpperLayer UpperLayer
        {
            get
            {
                return this._speedoUpperLayer;
            }
            set
            {
                this._speedoUpperLayer = value;
            }
        } 
        #endregion
        #region LeftArcShow
        /// <summary>
        /// String flag edited through BoolConverter. Changing it re-reads the whole property list.
        /// </summary>
        [Category("Meter")]
        [TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string LeftArcShow
        {
            get
            {
                return this._leftArcShow;
            }
            set
            {
                this._leftArcShow = value;
            }
        }
        #endregion
        #region RightArcShow
        /// <summary>
        /// Same flag handling as LeftArcShow, grouped under "Right Arc".
        /// </summary>
        [Category("Right Arc")]
        [TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string RightArcShow
        {
            get
            {
                return this._rightArcShow;
            }
            set
            {
                this._rightArcShow = value;
            }
        }
        #endregion
        #region LeftArcColor
        /// <summary>
        /// Writes the static color of SpeedoMeterArcColorEditor, which RightArcColor and
        /// _SPMeterArcColor also write. Whichever of the three was accessed last decides that
        /// shared value. The text is resolved with List.GetLineColor.
        /// </summary>
        [Category("Left Arc")]
        [Editor(typeof(SpeedoMeterLeftArcColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscLeftArcColor")]
        public string LeftArcColor
        {
            get
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = _leftArcColorValue;
                _leftArcColor = CommonConstants.GetColorIndex(_leftArcColorValue).ToString();
                return _leftArcColor;
            }
            set
            {
                _leftArcColorValue = List.GetLineColor(value);
                SpeedoMeterArcColorEditor.ColorEditorColor = _leftArcColorValue;
                _leftArcColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of LeftArcColor. It sets the Color and the shared arc-editor color without
        /// touching the string field.
        /// </summary>
        [Browsable(false)]
        public Color LeftArcColorValue
        {
            get
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = _leftArcColorValue;
                return _leftArcColorValue;
            }
            set
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = value;
                _leftArcColorValue = value;
            }
        }
        #endregion
        #region RightArcColor
        /// <summary>
        /// Mirrors LeftArcColor on the right-arc fields and shares the same static
        /// SpeedoMeterArcColorEditor color.
        /// </summary>
        [Editor(typeof(SpeedoMeterRightArcColorEditor), typeof(UITypeEditor)), Category("Right Arc"), GlobalizedCategoryDescriptor("dscLeftArcColor")]
        public string RightArcColor
        {
            get
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = _rightArcColorValue;
                _rightArcColor = CommonConstants.GetColorIndex(_rightArcColorValue).ToString();
                return _rightArcColor;
            }
            set
            {
                _rightArcColorValue = List.GetLineColor(value);
                SpeedoMeterArcColorEditor.ColorEditorColor = _rightArcColorValue;
                _rightArcColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of RightArcColor. A write here also moves the arc editor's shared static
        /// color.
        /// </summary>
        [Browsable(false)]
        public Color RightArcColorValue
        {
            get
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = _rightArcColorValue;
                return _rightArcColorValue;
            }
            set
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = value;
                _rightArcColorValue = value;
            }
        }
        #endregion
        #region SPMeterArc1Color
        /// <summary>
        /// Browsable(false) hides this from the grid despite its editor and category. Code can
        /// still set this arc color through the string here or through SPMeterArcColorValue.
        /// </summary>
        [Category("Meter")]
        [Editor(typeof(SpeedoMeterArcColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dsc_SPMeterArcColor"), Browsable(false)]
        public string _SPMeterArcColor
        {
            get
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = _spMeterArc1ColorValue;
                _spMeterArc1Color = CommonConstants.GetColorIndex(_spMeterArc1ColorValue).ToString();
                return _spMeterArc1Color;
            }
            set
            {
                _spMeterArc1ColorValue = List.GetLineColor(value);
                SpeedoMeterArcColorEditor.ColorEditorColor = _spMeterArc1ColorValue;
                _spMeterArc1Color = value;
            }
        }
        /// <summary>
        /// Hidden twin of _SPMeterArcColor. It writes the same shared arc-editor static color as
        /// the left and right arcs.
        /// </summary>
        [Browsable(false)]
        public Color SPMeterArcColorValue
        {
            get
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = _spMeterArc1ColorValue;
                return _spMeterArc1ColorValue;
            }
            set
            {
                SpeedoMeterArcColorEditor.ColorEditorColor = value;
                _spMeterArc1ColorValue = value;
            }
        }
        #endregion
        #region SPMeterTextColor
        /// <summary>
        /// Same string/Color pairing, grouped under "Select Tag", with SpeedoMeterNameColorEditor
        /// holding the static color. The text is resolved through List.GetLineColor.
        /// </summary>
        [Category("Select Tag")]
        [Editor(typeof(SpeedoMeterNameColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscSPMeterTextColor")]
        public string SPMeterTextColor
        {
            get
            {
                SpeedoMeterNameColorEditor.ColorEditorColor = _spMeterTextColorValue;
                _spMetertextColor = CommonConstants.GetColorIndex(_spMeterTextColorValue).ToString();
                return _spMetertextColor;
            }
            set
            {
                _spMeterTextColorValue = List.GetLineColor(value);
                SpeedoMeterNameColorEditor.ColorEditorColor = _spMeterTextColorValue;
                _spMetertextColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of SPMeterTextColor. It keeps SpeedoMeterNameColorEditor's static color
        /// equal to the value written.
        /// </summary>
        [Browsable(false)]
        public Color SPMeterTextColorValue
        {
            get
            {
                SpeedoMeterNameColorEditor.ColorEditorColor = _spMeterTextColorValue;
                return _spMeterTextColorValue;
            }
            set
            {
                SpeedoMeterNameColorEditor.ColorEditorColor = value;
                _spMeterTextColorValue = value;
            }
        }
        #endregion
        #region SPMeterGreenPatchColor
        /// <summary>
        /// Patch color pair. Every access copies the Color into SpeedoMeterPatchColorEditor's
        /// static color, and each read rebuilds the string from the Color.
        /// </summary>
        [Category("Appearance"), Editor(typeof(SpeedoMeterPatchColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscSPMeterGreenPatchColor")]
        public string SPMeterGreenPatchColor
        {
            get
            {
                SpeedoMeterPatchColorEditor.ColorEditorColor = _spMeterPatchColorValue;
                _spMeterPatchColor = CommonConstants.GetColorIndex(_spMeterPatchColorValue).ToString();
                return _spMeterPatchColor;
            }
            set
            {
                _spMeterPatchColorValue = List.GetLineColor(value);
                SpeedoMeterPatchColorEditor.ColorEditorColor = _spMeterPatchColorValue;
                _spMeterPatchColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of SPMeterGreenPatchColor. It sets the Color that the grid string is rebuilt
        /// from.
        /// </summary>
        [Browsable(false)]
        public Color SPMeterGreenPatchColorValue
        {
            get
            {
                SpeedoMeterPatchColorEditor.ColorEditorColor = _spMeterPatchColorValue;
                return _spMeterPatchColorValue;
            }
            set
            {
                SpeedoMeterPatchColorEditor.ColorEditorColor = value;
                _spMeterPatchColorValue = value;
            }
        }
        #endregion
        #region SPMeterPatchCenterColor
        /// <summary>
        /// Center patch color pair, kept separate from the green patch color, with
        /// SpeedoMeterPatchCentColorEditor holding the static color.
        /// </summary>
        [Category("Appearance"), Editor(typeof(SpeedoMeterPatchCentColorEditor), typeof(UITypeEditor)), GlobalizedCategoryDescriptor("dscSPMeterPatchCenter")]
        public string SPMeterPatchCenter
        {
            get
            {
                SpeedoMeterPatchCentColorEditor.ColorEditorColor = _spMeterPatchColorCentValue;
                _spMeterPatchCentColor = CommonConstants.GetColorIndex(_spMeterPatchColorCentValue).ToString();
                return _spMeterPatchCentColor;
            }
            set
            {
                _spMeterPatchColorCentValue = List.GetLineColor(value);
                SpeedoMeterPatchCentColorEditor.ColorEditorColor = _spMeterPatchColorCentValue;
                _spMeterPatchCentColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of SPMeterPatchCenter. It writes the Color and that editor's static color.
        /// </summary>
        [Browsable(false)]
        public Color SPMeterPatchCenterColorValue
        {
            get
            {
                SpeedoMeterPatchCentColorEditor.ColorEditorColor = _spMeterPatchColorCentValue;
                return _spMeterPatchColorCentValue;
            }
            set
            {
                SpeedoMeterPatchCentColorEditor.ColorEditorColor = value;
                _spMeterPatchColorCentValue = value;
            }
        }
        #endregion
        #region SPCenterMeterRangeColor
        /// <summary>
        /// Range color pair for the center meter, with SPCenterMeterRangeColorEditor holding the
        /// static color. The string is rebuilt from the Color on each read.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscSPCenterMeterRangeColor"), Editor(typeof(SPCenterMeterRangeColorEditor), typeof(UITypeEditor))]
        public string SPCenterMeterRangeColor
        {
            get
            {
                SPCenterMeterRangeColorEditor.ColorEditorColor = _spCenterMeterColorValue;
                _spCenterMeterColor = CommonConstants.GetColorIndex(_spCenterMeterColorValue).ToString();
                return _spCenterMeterColor;
            }
            set
            {
                _spCenterMeterColorValue = List.GetLineColor(value);
                SPCenterMeterRangeColorEditor.ColorEditorColor = _spCenterMeterColorValue;
                _spCenterMeterColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of SPCenterMeterRangeColor.
        /// </summary>
        [Browsable(false)]
        public Color SPCenterMeterRangeColorValue
        {
            get
            {
                SPCenterMeterRangeColorEditor.ColorEditorColor = _spCenterMeterColorValue;
                return _spCenterMeterColorValue;
            }
            set
            {
                SPCenterMeterRangeColorEditor.ColorEditorColor = value;
                _spCenterMeterColorValue = value;
            }
        }
        #endregion
        #region SPCenterMeterPatchColor
        /// <summary>
        /// Patch color pair for the center meter, with SPCenterMeterPAtchColorEditor holding the
        /// static color, in the same pattern as the range color.
        /// </summary>
        [Category("Meter"), GlobalizedCategoryDescriptor("dscSSPCenterMeterPatchColor"), Editor(typeof(SPCenterMeterPAtchColorEditor), typeof(UITypeEditor))]
        public string SPCenterMeterPatchColor
        {
            get
            {
                SPCenterMeterPAtchColorEditor.ColorEditorColor = _spCenterMeterPatchColorValue;
                _spCenterMeterPatchColor = CommonConstants.GetColorIndex(_spCenterMeterPatchColorValue).ToString();
                return _spCenterMeterPatchColor;
            }
            set
            {
                _spCenterMeterPatchColorValue = List.GetLineColor(value);
                SPCenterMeterPAtchColorEditor.ColorEditorColor = _spCenterMeterPatchColorValue;
                _spCenterMeterPatchColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of SPCenterMeterPatchColor.
        /// </summary>
        [Browsable(false)]
        public Color SPCenterMeterPatchColorValue
        {
            get
            {
                SPCenterMeterPAtchColorEditor.ColorEditorColor = _spCenterMeterPatchColorValue;
                return _spCenterMeterPatchColorValue;
            }
            set
            {
                SPCenterMeterPAtchColorEditor.ColorEditorColor = value;
                _spCenterMeterPatchColorValue = value;
            }
        } 
        #endregion        
        #region LabelBGColor
        /// <summary>
        /// Unlike the other color getters, this getter only rebuilds the string from the Color and
        /// leaves every editor's static color untouched. The setter and the hidden twin write
        /// AnalogMeterLabelBGColorEditor.ColorEditorColor.
        /// </summary>
        [Category("Appearance"), Editor(typeof(AnalogLabelBGColorEditor), typeof(UITypeEditor))]
        public string LabelBackgroundColor
        {
            get
            {
                _speedoLabelBgColor = CommonConstants.GetColorIndex(_speedoLabelBgColorValue).ToString();
                return _speedoLabelBgColor;
            }
            set
            {
                _speedoLabelBgColorValue = List.GetLineColor(value);
                AnalogMeterLabelBGColorEditor.ColorEditorColor = _speedoLabelBgColorValue;
                _speedoLabelBgColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of LabelBackgroundColor. It is the only label-background accessor that
        /// updates the editor's static color on read.
        /// </summary>
        [Browsable(false)]
        public Color LabelBackgroundColorValue
        {
            get
            {
                AnalogMeterLabelBGColorEditor.ColorEditorColor = _speedoLabelBgColorValue;
                return _speedoLabelBgColorValue;
            }
            set
            {
                AnalogMeterLabelBGColorEditor.ColorEditorColor = value;
                _speedoLabelBgColorValue = value;
            }
        } 
        #endregion       
        #region Label
        /// <summary>
        /// String flag for showing the label, edited through BoolConverter. A change re-reads all
        /// properties.
        /// </summary>
        [Category("Appearance"), TypeConverter(typeof(BoolConverter)), RefreshProperties(RefreshProperties.All)]
        public string Label
        {
            get
            {
                return this._speedoLabel;
            }
            set
            {
                this._speedoLabel = value;
            }
        } 
        #endregion
        #region Border
        /// <summary>
        /// String flag edited through BoolConverter. MergableProperty(false) hides it during
        /// multi-selection.
        /// </summary>
        [Category("Appearance"), TypeConverter(typeof(BoolConverter)), MergableProperty(false)]
        public string Border
        {
            get
            {
                return this._speedoMeterBorder;
            }
            set
            {
                this._speedoMeterBorder = value;
            }
        } 
        #endregion
        #region MeterTextDisp
        /// <summary>
        /// String flag for showing the meter text. Like Border, it is hidden when several meters
        /// are selected.
        /// </summary>
        [GlobalizedCategoryDescriptor("dscMeterTextDisp"), MergableProperty(false), TypeConverter(typeof(BoolConverter)), Category("Appearance")]
        public string MeterTextDisp
        {
            get
            {
                return this._meterText;
            }
            set
            {
                this._meterText = value;
            }
        }
        #endregion
        #region LabelText
        [Category("Appearance"), GlobalizedCategoryDescriptor("dscLabelText")]
        public string LabelText
        {
            get
            {
                return this._speedoLabelText;
            }
            set
            {
                // Whitespace is trimmed before the length check, so leading and trailing blanks
                // don't count toward the 21-character limit.
                value = this._speedoWhiteSpaceTrimString.ConvertToString(value);
                // Keeps only the first 21 characters: "Engine speed gauge display" (26 characters)
                // is stored as "Engine speed gauge di".
                if (value.Length > 21)
                    value = value.Remove(21, value.Length - 21);
                // Empty or all-blank input falls back to the default text, so this setter never
                // stores an empty label.
                if (value == "")
                    value = Convert.ToString("Label");
                this._speedoLabelText = value;
            }
        }
        #endregion
        #region LabelTextFont
        [Category("Appearance")]
        public Font LabelTextFont
        {
            get
            {
                // When no font has been assigned, each read builds a new 9-point regular Arial
                // font without storing it. The field stays null, and two reads return different
                // Font objects.
                if (_speedoLabelTextFont == null)
                    return new Font("Arial", 9, FontStyle.Regular);
                else
                    return _speedoLabelTextFont;
            }
            set { _speedoLabelTextFont = value; }
        }
        #endregion
        #region LabelTextColor 
        [Category("Appearance"), Editor(typeof(AnalogMeterLabelTextColorEditor), typeof(UITypeEditor))]
        public string LabelTextColor
        {
            get
            {
                // Same read-side effect as the other color getters: it sets
                // AnalogMeterLabelTextColorEditor's static color and rebuilds
                // _speedoLabelTextColor from the Color.
                AnalogMeterLabelTextColorEditor.ColorEditorColor = _speedoLabelTextColorValue;
                _speedoLabelTextColor = CommonConstants.GetColorIndex(_speedoLabelTextColorValue).ToString();
                return _speedoLabelTextColor;
            }
            set
            {
                // Resolves the text with List.GetLineColor; the stored string is replaced by the
                // index form on the next read.
                _speedoLabelTextColorValue = List.GetLineColor(value);
                AnalogMeterLabelTextColorEditor.ColorEditorColor = _speedoLabelTextColorValue;
                _speedoLabelTextColor = value;
            }
        }
        /// <summary>
        /// Hidden twin of LabelTextColor, used by code to set or read the Color directly.
        /// </summary>
        [Browsable(false)]
        public Color LabelTextColorValue
        {
            get
            {
                AnalogMeterLabelTextColorEditor.ColorEditorColor = _speedoLabelTextColorValue;
                return _speedoLabelTextColorValue;
            }
            set
            {
                AnalogMeterLabelTextColorEditor.ColorEditorColor = value;
                _speedoLabelTextColorValue = value;
            }
        }      
        #endregion        
        #region LabelPosition
        /// <summary>
        /// The string is stored without any check; the grid offers its choices through
        /// LabelPositionConverter.
        /// </summary>
        [Category("Appearance"), TypeConverter(typeof(LabelPositionConverter))]
        public string LabelPosition
        {
            get
            {
                return this._speedoLabelPosition;
            }
            set
            {
                this._speedoLabelPosition = value;
            }
        } 
        #endregion
        #region Language
        /// <summary>
        /// Starts at the first entry of List._listofLanguages and is stored without any check.
        /// MergableProperty(false) keeps it out of multi-selection.
        /// </summary>
        [Category("Appearance"), TypeConverter(typeof(LanguageConverter)), MergableProperty(false)]
        public string Language
        {
            get
            {
                return this._speedoLanguage;
            }
            set
            {
                this._speedoLanguage = value;
            }
        }
        #endregion
    }
}
