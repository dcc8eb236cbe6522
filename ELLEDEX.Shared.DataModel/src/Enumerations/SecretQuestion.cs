/*
 * Lists the selectable security questions as short-backed values 1 to 6, and each member's Name
 * attribute holds a Resource key.
 */
using ELLEDEX.Globalization.Resources;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum SecretQuestion : short
    {
        /// <summary>
        /// Values start at 1, so default(SecretQuestion), which is 0, matches no question.
        /// </summary>
        [Name(nameof(Resource.Enum_SecretQuestion_What_street), typeof(Resource), false)]
        WhatStreetDidYouGrowUpOn = 1,

        [Name(nameof(Resource.Enum_SecretQuestion_What_maiden), typeof(Resource), false)]
        WhatIsYourMothersMaidenName = 2,

        [Name(nameof(Resource.Enum_SecretQuestion_First_School), typeof(Resource), false)]
        WhatIsTheNameOfYourFirstSchool = 3,

        [Name(nameof(Resource.Enum_SecretQuestion_Pet_name), typeof(Resource), false)]
        WhatIsYourPetsName = 4,

        [Name(nameof(Resource.Enum_SecretQuestion_Father_middle), typeof(Resource), false)]
        WhatIsYourFathersMiddleName = 5,

        [Name(nameof(Resource.Enum_SecretQuestion_School_mascot), typeof(Resource), false)]
        WhatIsYourSchoolsMascot = 6,
    }
}
