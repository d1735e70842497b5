namespace ComponentList
{
    using ComponentList;
    using ComponentList.DataModelServices;
    using ComponentList.DataModels;
    using ComponentList.DataModels.DataContracts;
    using ComponentList.MessageObjectModel;
    using ComponentList.SharedServices;
    using ComponentList.SharedServices.CommonUtility;
    using ComponentList.SharedServices.LogAuditService;
    using ComponentList.SharedServices.Messenger;
    using ComponentList.SharedServices.MultiLanguageService;
    using ComponentList.Utility;

    /// <summary>
    /// Value type, so copies are independent and a default instance has a null emailID and an
    /// emailIDType of zero.
    /// </summary>
    public struct emailIDEntry
    {
        public string emailID;
        /// <summary>
        /// Address type kept as a plain int, with no range check.
        /// </summary>
        public int emailIDType;
    }
}
