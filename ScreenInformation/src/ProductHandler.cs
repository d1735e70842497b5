namespace ScreenInformation
{
    /// <summary>
    /// Product ids of the operator panels whose screens have a fixed type, colour and size
    /// (EditScreenProperties hides those properties for them). The id is
    /// CommonConstants.ProductDataInfo.iProductID of the project's product.
    /// </summary>
    public class ProductHandler
    {
        public enum ProductID
        {
            MP4000 = 1,
            MP5500,
            MP6000,
            PP_iQ200_43_T,
            PP_iQ230_57_T,
            PP_iQ280_Standard_T,
            PP_iQ280_Enhanced_T,
            DU,
            G4000,
            MP5600,
            MP5600i_PP,
            MP5600i_Std,
            MP5600i_Ent,
            MP5600i_skids_PP,
            MP5600i_skids_Std,
            MP5600i_skids_Ent
        }
    }
}
