/*
 * Holds two short-backed enums. Dashboard names three dashboards, each with a resource-keyed
 * display name, and DashboardCurrentPage numbers the pages a dashboard can show. Dashboard has no
 * zero member, so its default value 0 has no name, while DashboardCurrentPage uses Unassigned = 0.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum Dashboard : short
    {
        [Name("Global_Text_Admin", typeof (Resource))]
        CSR = 1,

        [Name("Enum_Dashboard_Energy_Usage", typeof (Resource))]
        Usage = 2,

        [Name("Enum_Dashboard_Manage_Accounts", typeof(Resource))]
        ManageAccounts = 3
    }

    [Serializable]
    public enum DashboardCurrentPage : short
    {
        Unassigned = 0,
        Chart = 1,
        Data = 2,
        Property = 3,
        EnergyMarkers = 4,
        Leaderboard = 5,
        EnergyProfile = 6,
        Download = 7,
        OutageCenter = 8
    }
}
