namespace ComponentList
{
    /// <summary>
    /// Tag type codes as stored in Prizm3TagStructure._TagType. 51 is a bit of a register, shown
    /// as address_bit (compare the "_TagType == 51" tests of the task and key panels).
    /// </summary>
    public enum GeneralType
    {
        COMPONENT_PRIZM_54_REGISTER_BIT = 51
    }
}
