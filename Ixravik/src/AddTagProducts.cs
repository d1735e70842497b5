namespace Ixravik
{
    public partial class AddTag
    {
        /// <summary>
        /// Products the add tag dialog tests by id (ProductDataInfo.iProduct). It stands inside
        /// AddTag, as the other dialogs name CommonConstants.ProductDataInfo by that name. No id for
        /// these products stands in the code or data: ids of their own, apart from all others.
        /// </summary>
        private static class ProductDataInfo
        {
            public enum iProduct
            {
                AnyNode = 9031,
                Pi604 = 9032
            }
        }
    }
}
