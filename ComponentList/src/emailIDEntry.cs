/*
 * Value type pairing an email ID string with an integer type code.
 */
namespace ComponentList
{
    using ComponentList;

    public struct emailIDEntry
    {
        public string emailID;
        public int emailIDType;
    }
}
