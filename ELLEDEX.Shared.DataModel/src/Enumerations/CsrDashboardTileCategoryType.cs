namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System;
    using ELLEDEX.Shared.DataModel.CustomAttributes;

    /// <summary>
    /// custom dashboard tile category types.
    /// </summary>
    [Serializable]
    public enum CsrDashboardTileCategoryType
    {
        /// <summary>
        /// users tile category type.
        /// </summary>
        [Name("Enum_CsrDashboard_TileType_Category_Users", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        [ELLEDEX.Shared.DataModel.CustomAttributes.CacheInfo(60)]
        Users = 1,

        /// <summary>
        /// Alerts tile category type.
        /// </summary>
        [Name("Mobile_MasterPageDetail_Alerts", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        [ELLEDEX.Shared.DataModel.CustomAttributes.CacheInfo(60)]
        Alerts = 2,

        /// <summary>
        /// integrations tile category type.
        /// </summary>
        [Name("Enum_CsrDashboard_TileType_Category_Integrations", typeof(ELLEDEX.Globalization.Resources.Resource), false)]
        [ELLEDEX.Shared.DataModel.CustomAttributes.CacheInfo(3)]
        Integrations = 3
    }
}
