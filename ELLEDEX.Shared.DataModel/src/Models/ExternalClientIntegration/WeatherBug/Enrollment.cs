/*
 * Data contract for enrolling a user: user and plan details, thermostat ids and their count, and a
 * subscription switch. PlanInfo carries the plan name.
 */
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    [DataContract]
    public class Enrollment
    {
        [DataMember]
        public UserInfo UserInfo { get; set; }

        [DataMember]
        public PlanInfo PlanInfo { get; set; }

        private string[] _tstats = null;

        [DataMember]
        public string[] Tstats
        {
            get 
            { 
                // Returns a new empty array when the value is unset or set to null, so callers can
                // enumerate it without a null check.
                return _tstats ?? new string[]{}; 
            }
            set
            {
                _tstats = value;
            }
        }

        [DataMember]
        public int NumberOfThermostats { get; set; }

        [DataMember]
        public bool SubscribeToWBMA { get; set; }
    }

    [DataContract]
    public class PlanInfo
    {
        [DataMember]
        public string EnrollmentPlan { get; set; }
    }
}
