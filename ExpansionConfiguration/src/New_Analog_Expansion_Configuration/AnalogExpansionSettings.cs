/*
 * Holds a flat set of integer configuration values. Each is kept in a private field and exposed
 * through a pass-through property with no validation, range check or change notification, so any
 * int, including zero or a negative, is stored and read back unchanged.
 */
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO.Ports;

namespace New_Analog_Expansion_Configuration
{
    /// <summary>
    /// A new instance has every value at zero, the default for int fields, until a caller assigns
    /// it; nothing here loads or saves the values, so their meaning and ranges belong to whatever
    /// code fills the object.
    /// </summary>
    class AnalogExpansionSettings
    {
        private int iHSCInputChannel1;
        private int iHSCInputChannel3;
        private int iPWMOutputChannel1;
        private int iPWMOutputChannel2;
        private int iAnalogInputChannel1;
        private int iAnalogInputChannel2;
        /// <summary>
        /// This field is public and is also wrapped by NormalisatnFactor, so a write through either
        /// the field or the property changes the same stored value.
        /// </summary>
        public int iNormalisatnFactor;
        private int iOutputAfterPresetReach;
        private int iPhysicalResetInput;
        private int iEdge;
        private int iPreset;
        private int iFreqRegNormalMode;
        private int iFreqRegCCWMode;
        private int iFreqRegPulseDIRMode;
        private int iMinFrequency;
        private int iMaxFrequency;
        private int iAccelerationTime;
        private int iDeaccelerationTime;
        private int iOnDutyRegister;
        private int iTotalPulses;
        public int HSCInputChanel1
        {
            get { return iHSCInputChannel1; }
            set { iHSCInputChannel1 = value; }
        }
        public int HSCInputChanel3
        {
            get { return iHSCInputChannel3; }
            set { iHSCInputChannel3 = value; }
        }
        public int PWMOutputChannel1
        {
            get { return iPWMOutputChannel1; }
            set { iPWMOutputChannel1 = value; }
        }
        /// <summary>
        /// This property reads and writes iPWMOutputChannel2, so PWMOutputChannel3 and that field
        /// are one value; renaming either side must keep this pairing, or callers of the property
        /// will see a different field.
        /// </summary>
        public int PWMOutputChannel3
        {
            get { return iPWMOutputChannel2; }
            set { iPWMOutputChannel2 = value; }
        }
        public int AnalogInputChanel1
        {
            get {return iAnalogInputChannel1;}
            set { iAnalogInputChannel1 = value; }
        }
        public int AnalogInputChanel2
        {
            get { return iAnalogInputChannel2; }
            set { iAnalogInputChannel2 = value; }
        }
        public int NormalisatnFactor
        {
            get { return iNormalisatnFactor; }
            set { iNormalisatnFactor = value; }
        }
        public int OutputAfterPresetReach
        {
            get { return iOutputAfterPresetReach; }
            set { iOutputAfterPresetReach = value; }
        }
        public int PhysicalResetInput
        {
            get { return iPhysicalResetInput; }
            set { iPhysicalResetInput = value; }
        }
        public int Edge
        {
            get { return iEdge; }
            set { iEdge = value; }
        }
        public int Preset
        {
            get { return iPreset; }
            set { iPreset = value; }
        }
        public int FreqRegNormalMode
        {
            get { return iFreqRegNormalMode; }
            set { iFreqRegNormalMode = value; }
        }
        public int FreqRegCCWMode
        {
            get { return iFreqRegCCWMode; }
            set { iFreqRegCCWMode = value; }
        }
        public int FreqRegPulseDIRMode
        {
            get { return iFreqRegPulseDIRMode; }
            set { iFreqRegPulseDIRMode = value; }
        }
        public int MinFrequency
        {
            get { return iMinFrequency; }
            set { iMinFrequency = value; }
        }
        public int MaxFrequency
        {
            get { return iMaxFrequency; }
            set { iMaxFrequency = value; }
        }
        public int AccelerationTime
        {
            get { return iAccelerationTime; }
            set { iAccelerationTime = value; }
        }
        public int DeaccelerationTime
        {
            get { return iDeaccelerationTime; }
            set { iDeaccelerationTime = value; }
        }
        public int OnDutyRegister
        {
            get { return iOnDutyRegister; }
            set { iOnDutyRegister = value; }
        }
        /// <summary>
        /// Like the other values, TotalPulses keeps the last int assigned to it, and nothing ties
        /// it to MinFrequency, MaxFrequency or the acceleration times, so keeping them consistent
        /// is left to the code that sets them.
        /// </summary>
        public int TotalPulses
        {
            get { return iTotalPulses; }
            set { iTotalPulses = value; }
        }
    }
}
