/*
 * Basic identity of a utility: id, active flag, name, location, URL, and the deploy environments
 * for web and mobile.
 */
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public class UtilityInfo : IUtilityInfo
    {


        public int Id { get; set; }

        public bool IsActive { get; set; }

        public string Name { get; set; }

        public string City { get; set; }

        public string State { get; set; }


        /// <summary>
        /// Null when City + State is empty. For example, City "Springfield" and State "IL" give
        /// "Springfield, IL", but City "Springfield" with a null State gives "Springfield, "
        /// because only the joined string is checked.
        /// </summary>
        public string CityStateFormatted => (string.IsNullOrEmpty(City + State) == false) ? City + ", " + State : default(string);

        public string Url { get; set; }

        public DeployEnv DeployEnvWeb { get; set; }

        public DeployEnv DeployEnvMobile { get; set; }
    }
}
