namespace ClassList
{
    /// <summary>
    /// One tag group of the project: its id and name.
    /// </summary>
    public class stTagGroup
    {
        public int GroupID { get; set; }
        public string GroupName { get; set; }

        public stTagGroup()
        {
            GroupName = string.Empty;
        }

        public stTagGroup(int pGroupID, string pGroupName)
        {
            GroupID = pGroupID;
            GroupName = pGroupName;
        }
    }
}
