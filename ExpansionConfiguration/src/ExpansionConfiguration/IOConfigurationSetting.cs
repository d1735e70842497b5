/*
 * Holds one slot's full settings record as a public-field value type. It has the same analog, HSC
 * and PWM channel fields as BaseIOConfigurationSetting, plus an extra leading byte and a trailing
 * block of two-channel weighing fields: input range, gross/net, set point, tare, averaging,
 * maximum load-cell weight, output mode and weight conversion method. There are no methods, so any
 * checking or conversion happens in the code that fills or reads it. Copies are by value, and a
 * default instance has every field zero.
 */
namespace ExpansionConfiguration
{
    public struct IOConfigurationSetting
    {
        /// <summary>
        /// This extra leading byte moves btSlotNumber to offset 1. Under sequential layout, one
        /// padding byte then puts usAnalogInputCH1 at offset 4 instead of 2.
        /// </summary>
        public byte btExpCode;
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
        public uint uiHSCPresetCH1;
        public uint uiHSCPresetCH2;
        public uint uiHSCPresetCH3;
        public uint uiHSCPresetCH4;
        public ushort usPWMConfigCH1;
        public ushort usPWMConfigCH2;
        /// <summary>
        /// The ten frequency and frequency-limit fields from here through uiMaxFreeqCH2 are signed
        /// int, unlike their uint counterparts in BaseIOConfigurationSetting. An unchecked cast of
        /// a uint above 2147483647 wraps negative: 3000000000 becomes -1294967296. A checked cast
        /// throws OverflowException instead.
        /// </summary>
        public int uiFreqRegCCWCH1;
        public int uiFreqRegCCWCH2;
        public int uiFreqRegNormlModeCH1;
        public int uiFreqRegNormlModeCH2;
        public int uiFreqRegPulseDIRModeCH1;
        public int uiFreqRegPulseDIRModeCH2;
        public int uiMinFreeqCH1;
        public int uiMinFreeqCH2;
        public int uiMaxFreeqCH1;
        public int uiMaxFreeqCH2;
        /// <summary>
        /// Duty stays uint as in the base struct, so among the PWM fields only the frequency values
        /// change sign.
        /// </summary>
        public uint uiOnDutyCH1;
        public uint uiOnDutyCH2;
        public ushort usAcclrnTimeCH1;
        public ushort usAcclrnTimeCH2;
        public ushort DeAccelerationTimeCh1;
        public ushort DeAccelerationTimeCh2;
        public uint uiTotalPulseCountCH1;
        public uint uiTotalPulseCountCH2;
        public int uiChkBoxDownloadConfig;
        /// <summary>
        /// The fields from here on have no counterpart in BaseIOConfigurationSetting. A value built
        /// from one must fill them separately, or they stay zero.
        /// </summary>
        public ushort usAnalogInputRangeCH1;
        public ushort usAnalogInputRangeCH2;
        public ushort usGrossNetCH1;
        public ushort usGrossNetCH2;
        /// <summary>
        /// Set point, tare, averaging and maximum-weight values are 32-bit unsigned and cannot be
        /// negative. The range, gross/net, output-mode and conversion-method fields are 16-bit.
        /// </summary>
        public uint uiSetPointCH1;
        public uint uiSetPointCH2;
        public uint uiTareWeightCH1;
        public uint uiTareWeightCH2;
        public uint uiMovingAverageCH1;
        public uint uiMovingAverageCH2;
        public uint uiCountAverageCH1;
        public uint uiCountAverageCH2;
        public uint uiMaxweightLoadCellCH1;
        public uint uiMaxweightLoadCellCH2;
        public ushort usOutputOperatingModeCH1;
        public ushort usOutputOperatingModeCH2;
        public ushort usWeightConversionMethodCH1;
        public ushort usWeightConversionMethodCH2;

    }
}
