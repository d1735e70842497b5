/*
 * Groups one slot's settings into a single mutable value type: analog input and output channels
 * with their normalization factors, four HSC channels with presets, reset and edge settings, and
 * two PWM channels with frequency, duty, acceleration and pulse-count values. All fields are
 * public and there are no methods, so callers read and write fields directly. Assigning or passing
 * the struct copies every field, and a default instance has every field zero.
 */
namespace ExpansionConfiguration
{
    public struct BaseIOConfigurationSetting
    {
        /// <summary>
        /// Structs use sequential layout by default, so field order sets memory order and moving a
        /// field shifts every later offset; here the two bytes put usAnalogInputCH1 at offset 2.
        /// </summary>
        public byte btSlotNumber;
        public byte btProdCode;
        public ushort usAnalogInputCH1;
        public ushort usAnalogInputCH2;
        public ushort usAnalogInputCH3;
        public ushort usAnalogInputCH4;
        public ushort usAnalogInputCH5;
        public ushort usAnalogInputCH6;
        public ushort usAnalogInputCH7;
        public ushort usAnalogInputCH8;
        public ushort usAnalogOutputCH1;
        public ushort usAnalogOutputCH2;
        public ushort usAnalogOutputCH3;
        public ushort usAnalogOutputCH4;
        public ushort usNormalistnFactrInputCH1;
        public ushort usNormalistnFactrInputCH2;
        public ushort usNormalistnFactrInputCH3;
        public ushort usNormalistnFactrInputCH4;
        public ushort usNormalistnFactrInputCH5;
        public ushort usNormalistnFactrInputCH6;
        public ushort usNormalistnFactrInputCH7;
        public ushort usNormalistnFactrInputCH8;
        public ushort usNormalistnFactrOutputCH1;
        public ushort usNormalistnFactrOutputCH2;
        public ushort usHSCConfigCH1;
        public ushort usHSCConfigCH2;
        public ushort usHSCConfigCH3;
        public ushort usHSCConfigCH4;
        public ushort usOutputAfterPresetHSCInputCH1;
        public ushort usOutputAfterPresetHSCInputCH2;
        public ushort usOutputAfterPresetHSCInputCH3;
        public ushort usOutputAfterPresetHSCInputCH4;
        public ushort usPhysicalResetInputHSCInputCH1;
        public ushort usPhysicalResetInputHSCInputCH2;
        public ushort usPhysicalResetInputHSCInputCH3;
        public ushort usPhysicalResetInputHSCInputCH4;
        public ushort usEdgeHSCInputCH1;
        public ushort usEdgeHSCInputCH2;
        public ushort usEdgeHSCInputCH3;
        public ushort usEdgeHSCInputCH4;
        /// <summary>
        /// Presets are 32-bit unsigned, wider than the 16-bit HSC config fields, so they hold 0
        /// through 4294967295.
        /// </summary>
        public uint uiHSCPresetCH1;
        public uint uiHSCPresetCH2;
        public uint uiHSCPresetCH3;
        public uint uiHSCPresetCH4;
        public ushort usPWMConfigCH1;
        public ushort usPWMConfigCH2;
        /// <summary>
        /// The frequency and frequency-limit fields are uint here. IOConfigurationSetting declares
        /// the matching fields as int, so copying between the two needs an explicit cast.
        /// </summary>
        public uint uiFreqRegCCWCH1;
        public uint uiFreqRegCCWCH2;
        public uint uiFreqRegNormlModeCH1;
        public uint uiFreqRegNormlModeCH2;
        public uint uiFreqRegPulseDIRModeCH1;
        public uint uiFreqRegPulseDIRModeCH2;
        public uint uiMinFreeqCH1;
        public uint uiMinFreeqCH2;
        public uint uiMaxFreeqCH1;
        public uint uiMaxFreeqCH2;
        public uint uiOnDutyCH1;
        public uint uiOnDutyCH2;
        public ushort usAcclrnTimeCH1;
        public ushort usAcclrnTimeCH2;
        public ushort DeAccelerationTimeCh1;
        public ushort DeAccelerationTimeCh2;
        public uint uiTotalPulseCountCH1;
        public uint uiTotalPulseCountCH2;
        /// <summary>
        /// Declared as a signed int rather than uint, so it can hold negative values.
        /// </summary>
        public int uiChkBoxDownloadConfig;
    }
}
