using System;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	/// <summary>
	/// Utility Process Start Type
	/// </summary>
    [Serializable()]
	public enum UtilityProcessStartType : byte
	{
		/// <summary>
		/// Undefined
		/// </summary>
		[Name("Enum_UtilityProcessStartType_Undefined", typeof(Resource), unknownReturnsName: false)]
		Undefined = 0,

		/// <summary>
		/// Scheduled
		/// </summary>
		[Name("Enum_UtilityProcessStartType_Scheduled", typeof(Resource), unknownReturnsName: false)]
		Scheduled = 1,

		/// <summary>
		/// Recurring
		/// </summary>
		[Name("Enum_UtilityProcessStartType_Recurring", typeof(Resource), unknownReturnsName: false)]
		Recurring = 2,

		/// <summary>
		/// Manual
		/// </summary>
		[Name("Enum_UtilityProcessStartType_Manual", typeof(Resource), unknownReturnsName: false)]
		Manual = 3,

		/// <summary>
		/// Dependent
		/// </summary>
		[Name("Enum_UtilityProcessStartType_Dependent", typeof(Resource), unknownReturnsName: false)]
		Dependent = 4,

        /// <summary>
        /// Push Data Load
        /// </summary>
        [Name("Enum_UtilityProcessStartType_PushDataLoad", typeof(Resource), unknownReturnsName: false)]
        PushDataLoad = 6,

        /// <summary>
        /// WebApi Upload CMEP
        /// </summary>
        [Name("Enum_UtilityProcessStartType_WebApiUploadCmep", typeof(Resource), unknownReturnsName: false)]
        WebApiUploadCmep = 7,

        /// <summary>
        /// Any other type of "start" that is not via the loader
        /// </summary>
        [Name("Enum_UtilityProcessStartType_OtherNonLoader", typeof(Resource), unknownReturnsName: false)]
        OtherNonLoader = 8,
    }
}
