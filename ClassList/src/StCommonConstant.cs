namespace ClassList
{
    /// <summary>Values of the IEC (Straton) variables the tag dialog adds and edits.</summary>
    public class StCommonConstant
    {
        /// <summary>
        /// One IEC variable: its name, data type, initial value (as text, the way the variable
        /// database takes it) and 1 when it is retained, 0 when not.
        /// </summary>
        public struct StTagInfo
        {
            public string strStTagName;
            public string strStTagDataType;
            public string intInitValue;
            public byte btStTagRETGlobal;
        }
    }
}
