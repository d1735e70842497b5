namespace ScreenInformation {
using System;
    using System.Reflection;


/// <summary>
///   Klasa zasobu w postaci wpisanej do wyliczenia itd. Wygenerowana
///   automatycznie przez klasę StronglyTypedResourceBuilder
///   za pomocą narzędzia takiego jak ResGen lub Visual Studio.
///   Aby dodać lub usunąć składową, należy edytować plik ResX i ponownie uruchomić narzędzie ResGen
///   z opcją /str lub ponownie uruchomić narzędzie Visual Studio.
/// </summary>
// Ta klasa została automatycznie wygenerowana za pomocą klasy StronglyTypedResourceBuilder
// za pomocą narzędzia takiego jak narzędzie ResGen lub Visual Studio.
// Aby dodać lub usunąć składową, edytuj plik ResX i ponownie uruchom narzędzie ResGen
// z opcją /str lub ponownie uruchom narzędzie VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SpeedometerProperties {
        
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SpeedometerProperties() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ScreenInformation.SpeedoMeterProperties", typeof(SpeedometerProperties).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej wpisanej klasy zasobu.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do AccessLevelToOperate.
        /// </summary>
        internal static string AccessLevelToOperate {
            get {
                return ResourceManager.GetString("AccessLevelToOperate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Access level for given user to operate meter.
        /// </summary>
        internal static string AccessLevelToOperateDescription {
            get {
                return ResourceManager.GetString("AccessLevelToOperateDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do AccessLevelToShow.
        /// </summary>
        internal static string AccessLevelToShow {
            get {
                return ResourceManager.GetString("AccessLevelToShow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Access level for given user to show meter on screen.
        /// </summary>
        internal static string AccessLevelToShowDescription {
            get {
                return ResourceManager.GetString("AccessLevelToShowDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do End value for compass animation.
        /// </summary>
        internal static string bEndValue {
            get {
                return ResourceManager.GetString("bEndValue", resourceCulture);
            }
        }
        
        internal static string bMaximumDisplayRange {
            get {
                return ResourceManager.GetString("bMaximumDisplayRange", resourceCulture);
            }
        }
        
        internal static string bMinimumDisplayRange {
            get {
                return ResourceManager.GetString("bMinimumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Border.
        /// </summary>
        internal static string Border {
            get {
                return ResourceManager.GetString("Border", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter border properties.
        /// </summary>
        internal static string BorderDescription {
            get {
                return ResourceManager.GetString("BorderDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Bottom Right.
        /// </summary>
        internal static string BottomRight {
            get {
                return ResourceManager.GetString("BottomRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do X, Y size of bounding rectangle.
        /// </summary>
        internal static string BottomRightDescription {
            get {
                return ResourceManager.GetString("BottomRightDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start value for compass animation.
        /// </summary>
        internal static string bStartValue {
            get {
                return ResourceManager.GetString("bStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Color Path.
        /// </summary>
        internal static string ColorPatches {
            get {
                return ResourceManager.GetString("ColorPatches", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter color patches properties.
        /// </summary>
        internal static string ColorPatchesDescription {
            get {
                return ResourceManager.GetString("ColorPatchesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Color path properties.
        /// </summary>
        internal static string ColorPatchPropertiesBrowser {
            get {
                return ResourceManager.GetString("ColorPatchPropertiesBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter color path properties browser.
        /// </summary>
        internal static string ColorPatchPropertiesBrowserDescription {
            get {
                return ResourceManager.GetString("ColorPatchPropertiesBrowserDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Color Range.
        /// </summary>
        internal static string ColorRange {
            get {
                return ResourceManager.GetString("ColorRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter color range properties.
        /// </summary>
        internal static string ColorRangeDescription {
            get {
                return ResourceManager.GetString("ColorRangeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Display Range.
        /// </summary>
        internal static string DisplayRange {
            get {
                return ResourceManager.GetString("DisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter display range properties.
        /// </summary>
        internal static string DisplayRangeDescription {
            get {
                return ResourceManager.GetString("DisplayRangeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Display range configuration.
        /// </summary>
        internal static string DisplayRangeProperties {
            get {
                return ResourceManager.GetString("DisplayRangeProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter display range properties.
        /// </summary>
        internal static string DisplayRangePropertiesDescription {
            get {
                return ResourceManager.GetString("DisplayRangePropertiesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Divisions.
        /// </summary>
        internal static string Divisions {
            get {
                return ResourceManager.GetString("Divisions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter divisions properties.
        /// </summary>
        internal static string DivisionsDescription {
            get {
                return ResourceManager.GetString("DivisionsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do End Angle.
        /// </summary>
        internal static string EndAngle {
            get {
                return ResourceManager.GetString("EndAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter end angle as integer.
        /// </summary>
        internal static string EndAngleDescription {
            get {
                return ResourceManager.GetString("EndAngleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do End Value.
        /// </summary>
        internal static string EndValue {
            get {
                return ResourceManager.GetString("EndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do End value for linear animation.
        /// </summary>
        internal static string EndValueDescription {
            get {
                return ResourceManager.GetString("EndValueDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do fEndvalue.
        /// </summary>
        internal static string fEndValue {
            get {
                return ResourceManager.GetString("fEndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Fifth Color patch.
        /// </summary>
        internal static string FifthColorPatchProperties {
            get {
                return ResourceManager.GetString("FifthColorPatchProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter fifth color patch properties.
        /// </summary>
        internal static string FifthColorPatchPropertiesDescription {
            get {
                return ResourceManager.GetString("FifthColorPatchPropertiesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do First Color patch.
        /// </summary>
        internal static string FirstColorPatchProperties {
            get {
                return ResourceManager.GetString("FirstColorPatchProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter first color patch properties.
        /// </summary>
        internal static string FirstColorPatchPropertiesDescription {
            get {
                return ResourceManager.GetString("FirstColorPatchPropertiesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Convert to float format.
        /// </summary>
        internal static string fMaximumDisplayRange {
            get {
                return ResourceManager.GetString("fMaximumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Convert to float format.
        /// </summary>
        internal static string fMinimumDisplayRange {
            get {
                return ResourceManager.GetString("fMinimumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Fourth Color patch.
        /// </summary>
        internal static string FourthColorPatchProperties {
            get {
                return ResourceManager.GetString("FourthColorPatchProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter fourth colore path properties.
        /// </summary>
        internal static string FourthColorPatchPropertiesDescription {
            get {
                return ResourceManager.GetString("FourthColorPatchPropertiesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start value for linear animation.
        /// </summary>
        internal static string fStartValue {
            get {
                return ResourceManager.GetString("fStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do End value for rotate animation.
        /// </summary>
        internal static string hEndValue {
            get {
                return ResourceManager.GetString("hEndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Maxmimum display range.
        /// </summary>
        internal static string hMaximumDisplayRange {
            get {
                return ResourceManager.GetString("hMaximumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Minimum display range.
        /// </summary>
        internal static string hMinimumDisplayRange {
            get {
                return ResourceManager.GetString("hMinimumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start value for rotate animation.
        /// </summary>
        internal static string hStartValue {
            get {
                return ResourceManager.GetString("hStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do End value for stretch animation.
        /// </summary>
        internal static string iEndValue {
            get {
                return ResourceManager.GetString("iEndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Maximum display range.
        /// </summary>
        internal static string iMaximumDisplayRange {
            get {
                return ResourceManager.GetString("iMaximumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Minimum display range.
        /// </summary>
        internal static string iMinimumDisplayRange {
            get {
                return ResourceManager.GetString("iMinimumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Interlock.
        /// </summary>
        internal static string Interlock {
            get {
                return ResourceManager.GetString("Interlock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do General meter interlocking properties.
        /// </summary>
        internal static string InterlockDescription {
            get {
                return ResourceManager.GetString("InterlockDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Interlock tag address.
        /// </summary>
        internal static string InterlockTagAddress {
            get {
                return ResourceManager.GetString("InterlockTagAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter interlock tag address properties.
        /// </summary>
        internal static string InterlockTagAddressDescription {
            get {
                return ResourceManager.GetString("InterlockTagAddressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Interlock tag name.
        /// </summary>
        internal static string InterlockTagName {
            get {
                return ResourceManager.GetString("InterlockTagName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter interlock tag name properties.
        /// </summary>
        internal static string InterlockTagNameDescription {
            get {
                return ResourceManager.GetString("InterlockTagNameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start value for stretch animation.
        /// </summary>
        internal static string iStartValue {
            get {
                return ResourceManager.GetString("iStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Label.
        /// </summary>
        internal static string Label {
            get {
                return ResourceManager.GetString("Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Label back ground color.
        /// </summary>
        internal static string LabelBackgroundColor {
            get {
                return ResourceManager.GetString("LabelBackgroundColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Symbolic name of label background color.
        /// </summary>
        internal static string LabelBackgroundColorDescription {
            get {
                return ResourceManager.GetString("LabelBackgroundColorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter label properties.
        /// </summary>
        internal static string LabelDescription {
            get {
                return ResourceManager.GetString("LabelDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Label position.
        /// </summary>
        internal static string LabelPosition {
            get {
                return ResourceManager.GetString("LabelPosition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Label position and size.
        /// </summary>
        internal static string LabelPositionDescription {
            get {
                return ResourceManager.GetString("LabelPositionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Label.
        /// </summary>
        internal static string LabelText {
            get {
                return ResourceManager.GetString("LabelText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Label text color.
        /// </summary>
        internal static string LabelTextColor {
            get {
                return ResourceManager.GetString("LabelTextColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Symbolic name of label text color.
        /// </summary>
        internal static string LabelTextColorDescription {
            get {
                return ResourceManager.GetString("LabelTextColorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Text in company language.
        /// </summary>
        internal static string LabelTextDescription {
            get {
                return ResourceManager.GetString("LabelTextDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Default label font.
        /// </summary>
        internal static string LabelTextFont {
            get {
                return ResourceManager.GetString("LabelTextFont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Symbolic name of label text font.
        /// </summary>
        internal static string LabelTextFontDescription {
            get {
                return ResourceManager.GetString("LabelTextFontDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Language.
        /// </summary>
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Screen application language.
        /// </summary>
        internal static string LanguageDescription {
            get {
                return ResourceManager.GetString("LanguageDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Maximum Display Range.
        /// </summary>
        internal static string MaximumDisplayRange {
            get {
                return ResourceManager.GetString("MaximumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter Anglestyle.
        /// </summary>
        internal static string MeterAnglestyle {
            get {
                return ResourceManager.GetString("MeterAnglestyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter Background.
        /// </summary>
        internal static string MeterBackground {
            get {
                return ResourceManager.GetString("MeterBackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter background properties.
        /// </summary>
        internal static string MeterBackgroundDescription {
            get {
                return ResourceManager.GetString("MeterBackgroundDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter background color.
        /// </summary>
        internal static string MeterBGColor {
            get {
                return ResourceManager.GetString("MeterBGColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter background color.
        /// </summary>
        internal static string MeterBGColorDescription {
            get {
                return ResourceManager.GetString("MeterBGColorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter Color.
        /// </summary>
        internal static string MeterColor {
            get {
                return ResourceManager.GetString("MeterColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter color.
        /// </summary>
        internal static string MeterColorDescription {
            get {
                return ResourceManager.GetString("MeterColorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter DataType.
        /// </summary>
        internal static string MeterDataType {
            get {
                return ResourceManager.GetString("MeterDataType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter data type as unsigned, signed or float.
        /// </summary>
        internal static string MeterDataTypeDescription {
            get {
                return ResourceManager.GetString("MeterDataTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter style.
        /// </summary>
        internal static string MeterStyle {
            get {
                return ResourceManager.GetString("MeterStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter style as speedometer, dial or semi-circle.
        /// </summary>
        internal static string MeterStyleDescription {
            get {
                return ResourceManager.GetString("MeterStyleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Minimum Display Range.
        /// </summary>
        internal static string MinimumDisplayRange {
            get {
                return ResourceManager.GetString("MinimumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Animation .
        /// </summary>
        internal static string MoveAnimation {
            get {
                return ResourceManager.GetString("MoveAnimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter linear animation properties.
        /// </summary>
        internal static string MoveAnimationDescription {
            get {
                return ResourceManager.GetString("MoveAnimationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Name.
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter name.
        /// </summary>
        internal static string NameDescription {
            get {
                return ResourceManager.GetString("NameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Needle Color.
        /// </summary>
        internal static string NeedleColor {
            get {
                return ResourceManager.GetString("NeedleColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Color of  meter needle.
        /// </summary>
        internal static string NeedleColorDescription {
            get {
                return ResourceManager.GetString("NeedleColorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Needle Simulation value.
        /// </summary>
        internal static string NeedleSimulationValue {
            get {
                return ResourceManager.GetString("NeedleSimulationValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Needle simulation value.
        /// </summary>
        internal static string NeedleSimulationValueDescription {
            get {
                return ResourceManager.GetString("NeedleSimulationValueDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Size.
        /// </summary>
        internal static string NewSize {
            get {
                return ResourceManager.GetString("NewSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Rotate Animation.
        /// </summary>
        internal static string RotateAnimation {
            get {
                return ResourceManager.GetString("RotateAnimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter rotate animation properties.
        /// </summary>
        internal static string RotateAnimationDescription {
            get {
                return ResourceManager.GetString("RotateAnimationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Second Color patch.
        /// </summary>
        internal static string SecondColorPatchProperties {
            get {
                return ResourceManager.GetString("SecondColorPatchProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter second color path properties.
        /// </summary>
        internal static string SecondColorPatchPropertiesDescription {
            get {
                return ResourceManager.GetString("SecondColorPatchPropertiesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Animation executed when show = true or false .
        /// </summary>
        internal static string ShowHide {
            get {
                return ResourceManager.GetString("ShowHide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter ShowHide selection.
        /// </summary>
        internal static string ShowHideSelect {
            get {
                return ResourceManager.GetString("ShowHideSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter show / hide selection.
        /// </summary>
        internal static string ShowHideSelectDescription {
            get {
                return ResourceManager.GetString("ShowHideSelectDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Size.
        /// </summary>
        internal static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Bounding rectangle size.
        /// </summary>
        internal static string SizeDescription {
            get {
                return ResourceManager.GetString("SizeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start Angle.
        /// </summary>
        internal static string StartAngle {
            get {
                return ResourceManager.GetString("StartAngle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter start angle as integer.
        /// </summary>
        internal static string StartAngleDescription {
            get {
                return ResourceManager.GetString("StartAngleDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start Value.
        /// </summary>
        internal static string StartValue {
            get {
                return ResourceManager.GetString("StartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start value for linear animation.
        /// </summary>
        internal static string StartValueDescription {
            get {
                return ResourceManager.GetString("StartValueDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do strEndValue.
        /// </summary>
        internal static string strEndValue {
            get {
                return ResourceManager.GetString("strEndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Stretch animation.
        /// </summary>
        internal static string StretchAnimation {
            get {
                return ResourceManager.GetString("StretchAnimation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter stretch animation properties.
        /// </summary>
        internal static string StretchAnimationDescription {
            get {
                return ResourceManager.GetString("StretchAnimationDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Information.
        /// </summary>
        internal static string strInformation {
            get {
                return ResourceManager.GetString("strInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Invalid value.
        /// </summary>
        internal static string strInvalidEntry {
            get {
                return ResourceManager.GetString("strInvalidEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Invalid value.
        /// </summary>
        internal static string strInvalidValue {
            get {
                return ResourceManager.GetString("strInvalidValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Range value is not an integer.
        /// </summary>
        internal static string strRangeValue {
            get {
                return ResourceManager.GetString("strRangeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Tag address should be the same as this one: .
        /// </summary>
        internal static string strSameTagaddressInfo {
            get {
                return ResourceManager.GetString("strSameTagaddressInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start, End angle is out of range.
        /// </summary>
        internal static string strStartEndAngleOutOfRange {
            get {
                return ResourceManager.GetString("strStartEndAngleOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start,End angle values must be different.
        /// </summary>
        internal static string strStartEndAngleSame {
            get {
                return ResourceManager.GetString("strStartEndAngleSame", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Startvalue.
        /// </summary>
        internal static string strStartValue {
            get {
                return ResourceManager.GetString("strStartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Tag address is not defined.
        /// </summary>
        internal static string strUndefinedTagAddress {
            get {
                return ResourceManager.GetString("strUndefinedTagAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Warning.
        /// </summary>
        internal static string strWarning {
            get {
                return ResourceManager.GetString("strWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Tag address.
        /// </summary>
        internal static string TagAddress {
            get {
                return ResourceManager.GetString("TagAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Tag physical address .
        /// </summary>
        internal static string TagAddressDescription {
            get {
                return ResourceManager.GetString("TagAddressDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Tag browser.
        /// </summary>
        internal static string TagBrowser {
            get {
                return ResourceManager.GetString("TagBrowser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter tag browser.
        /// </summary>
        internal static string TagBrowserDescription {
            get {
                return ResourceManager.GetString("TagBrowserDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do TagList.
        /// </summary>
        internal static string TagList {
            get {
                return ResourceManager.GetString("TagList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter tagname list.
        /// </summary>
        internal static string TagListDescription {
            get {
                return ResourceManager.GetString("TagListDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Tag name.
        /// </summary>
        internal static string TagName {
            get {
                return ResourceManager.GetString("TagName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Tag long name or address.
        /// </summary>
        internal static string TagNameDescription {
            get {
                return ResourceManager.GetString("TagNameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Third Color patch.
        /// </summary>
        internal static string ThirdColorPatchProperties {
            get {
                return ResourceManager.GetString("ThirdColorPatchProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Meter third color path properties.
        /// </summary>
        internal static string ThirdColorPatchPropertiesDescription {
            get {
                return ResourceManager.GetString("ThirdColorPatchPropertiesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Top Left.
        /// </summary>
        internal static string TopLeft {
            get {
                return ResourceManager.GetString("TopLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do X, Y position.
        /// </summary>
        internal static string TopLeftDescription {
            get {
                return ResourceManager.GetString("TopLeftDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do End value for stretch animation.
        /// </summary>
        internal static string uiEndValue {
            get {
                return ResourceManager.GetString("uiEndValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Maximum display range.
        /// </summary>
        internal static string uiMaximumDisplayRange {
            get {
                return ResourceManager.GetString("uiMaximumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Minimum display range.
        /// </summary>
        internal static string uiMinimumDisplayRange {
            get {
                return ResourceManager.GetString("uiMinimumDisplayRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowane ciągi podobne do Start value for stretch animation.
        /// </summary>
        internal static string uiStartValue {
            get {
                return ResourceManager.GetString("uiStartValue", resourceCulture);
            }
        }
    }
}
