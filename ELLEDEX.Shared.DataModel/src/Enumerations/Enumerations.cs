/*
 * Declares the numeric codes the data model uses for building property types, external pay-bill,
 * bill-delivery and view-bill providers, external systems, file sources, fixed rates, forms,
 * frequencies, grants, report status, HTTP headers, integration kinds and health, key kinds, leak
 * detection and ledger entries, plus a small generic IAttribute interface. Many members carry Name
 * or Category attributes. The first argument of these attributes is one of two things: a nameof of
 * a key on the Resource class, paired with typeof(Resource), or a literal display string. nameof
 * only produces the key text at compile time. Explicit numbers pin each member's value, so
 * reordering lines leaves values unchanged, while HttpHeaderKey has none and is numbered by
 * position.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
	using System;
	using ELLEDEX.Globalization.Resources;

	/// <summary>
	/// Lists building property types, each tagged with two resource keys: Category groups it under
	/// a broader heading and Name gives its own label. Both pass the Resource property name made by
	/// nameof, e.g. nameof(Resource.Enum_PropertyType_Aquarium) is the string
	/// "Enum_PropertyType_Aquarium". Values run without a gap from 0 to 86, so an int outside that
	/// range cast to this type is not a defined member and Enum.IsDefined returns false for it.
	/// ToString and Enum.Parse use the member names as written, lower camel case except
	/// MixedUseProperty.
	/// </summary>
	public enum EnergyStarPropertyType
	{
		/// <summary>
		/// Categories are shared across members: Education also tags collegeUniversity, k12School,
		/// otherEducation, preschoolDaycare and vocationalSchool, so grouping by the Category key
		/// puts all six under one heading.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Education), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Adult_Education), typeof(Resource), false)]
		adultEducation = 0,
		[Category(nameof(Resource.Enum_PropertyType_Healthcare), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Ambulatory_Surgical_Center), typeof(Resource), false)]
		ambulatorySurgicalCenter = 1,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Aquarium), typeof(Resource), false)]
		aquarium = 2,
		[Category(nameof(Resource.Enum_PropertyType_Retail), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Automobile_Dealership), typeof(Resource), false)]
		automobileDealership = 3,
		[Category(nameof(Resource.Enum_PropertyType_Banking_Financial_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Bank_Branch), typeof(Resource), false)]
		bankBranch = 4,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Bar_Nightclub), typeof(Resource), false)]
		barNightclub = 5,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Barracks), typeof(Resource), false)]
		barracks = 6,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Bowling_Alley), typeof(Resource), false)]
		bowlingAlley = 7,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Casino), typeof(Resource), false)]
		casino = 8,
		[Category(nameof(Resource.Enum_PropertyType_Education), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_College_University), typeof(Resource), false)]
		collegeUniversity = 9,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Convenience_Store_with_Gas_Station), typeof(Resource), false)]
		convenienceStoreWithGasStation = 10,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Convenience_Store_without_Gas_Station), typeof(Resource), false)]
		convenienceStoreWithoutGasStation = 11,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Convention_Center), typeof(Resource), false)]
		conventionCenter = 12,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Courthouse), typeof(Resource), false)]
		courthouse = 13,
		/// <summary>
		/// dataCenter is the only member under the Services category, which is a different key from
		/// the Public_Services category used by otherServices and personalServices.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Data_Center), typeof(Resource), false)]
		dataCenter = 14,
		[Category(nameof(Resource.Enum_PropertyType_Warehouse_Storage), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Distribution_Center), typeof(Resource), false)]
		distributionCenter = 15,
		[Category(nameof(Resource.Enum_PropertyType_Utility), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Drinking_Water_Treatment_Distribution), typeof(Resource), false)]
		drinkingWaterTreatmentAndDistribution = 16,
		[Category(nameof(Resource.Enum_PropertyType_Retail), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Enclosed_Mall), typeof(Resource), false)]
		enclosedMall = 17,
		[Category(nameof(Resource.Enum_PropertyType_Utility), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Energy_Power_Station), typeof(Resource), false)]
		energyPowerStation = 18,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Fast_Food_Restaurant), typeof(Resource), false)]
		fastFoodRestaurant = 19,
		[Category(nameof(Resource.Enum_PropertyType_Banking_Financial_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Financial_Office), typeof(Resource), false)]
		financialOffice = 20,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Fire_Station), typeof(Resource), false)]
		fireStation = 21,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Fitness_Center_Health_Club_Gym), typeof(Resource), false)]
		fitnessCenterHealthClubGym = 22,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Food_Sales), typeof(Resource), false)]
		foodSales = 23,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Food_Service), typeof(Resource), false)]
		foodService = 24,
		[Category(nameof(Resource.Enum_PropertyType_Healthcare), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Hospital_General_Medical_Surgical), typeof(Resource), false)]
		hospital = 25,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Hotel), typeof(Resource), false)]
		hotel = 26,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Ice_Curling_Rink), typeof(Resource), false)]
		iceCurlingRink = 27,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Indoor_Arena), typeof(Resource), false)]
		indoorArena = 28,
		[Category(nameof(Resource.Enum_PropertyType_Education), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_K_12_School), typeof(Resource), false)]
		k12School = 29,
		/// <summary>
		/// laboratory is grouped under the Utility category, while otherTechnologyScience alone
		/// uses the Technology_Science category.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Utility), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Laboratory), typeof(Resource), false)]
		laboratory = 30,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Library), typeof(Resource), false)]
		library = 31,
		[Category(nameof(Resource.Enum_PropertyType_Retail), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Lifestyle_Center), typeof(Resource), false)]
		lifestyleCenter = 32,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Mailing_Center_Post_Office), typeof(Resource), false)]
		mailingCenterPostOffice = 33,
		[Category(nameof(Resource.Enum_PropertyType_Manufacturing_Industrial), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Manufacturing_Industrial_Plant), typeof(Resource), false)]
		manufacturingIndustrialPlant = 34,
		[Category(nameof(Resource.Enum_PropertyType_Healthcare), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Medical_Office), typeof(Resource), false)]
		medicalOffice = 35,
		/// <summary>
		/// Category and Name both point at the same Enum_PropertyType_Other key, and
		/// MixedUseProperty at 86 shares that Category.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Other), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other), typeof(Resource), false)]
		other = 36,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Movie_Theater), typeof(Resource), false)]
		movieTheater = 37,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Multifamily_Housing), typeof(Resource), false)]
		multifamilyHousing = 38,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Museum), typeof(Resource), false)]
		museum = 39,
		[Category(nameof(Resource.Enum_PropertyType_Warehouse_Storage), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Non_Refrigerated_Warehouse), typeof(Resource), false)]
		nonRefrigeratedWarehouse = 40,
		/// <summary>
		/// Category and Name use the same Office key; veterinaryOffice at 79 is the only other
		/// member in this category.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Office), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Office), typeof(Resource), false)]
		office = 41,
		[Category(nameof(Resource.Enum_PropertyType_Education), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Education), typeof(Resource), false)]
		otherEducation = 42,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Entertainment_Public_Assembly), typeof(Resource), false)]
		otherEntertainmentPublicAssembly = 43,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Lodging_Residential), typeof(Resource), false)]
		otherLodgingResidential = 44,
		[Category(nameof(Resource.Enum_PropertyType_Retail), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Mall), typeof(Resource), false)]
		otherMall = 45,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Public_Services), typeof(Resource), false)]
		otherPublicServices = 46,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Recreation), typeof(Resource), false)]
		otherRecreation = 47,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Restaurant_Bar), typeof(Resource), false)]
		otherRestaurantBar = 48,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Services), typeof(Resource), false)]
		otherServices = 49,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Stadium), typeof(Resource), false)]
		otherStadium = 50,
		[Category(nameof(Resource.Enum_PropertyType_Technology_Science), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Technology_Science), typeof(Resource), false)]
		otherTechnologyScience = 51,
		[Category(nameof(Resource.Enum_PropertyType_Utility), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Utility), typeof(Resource), false)]
		otherUtility = 52,
		[Category(nameof(Resource.Enum_PropertyType_Healthcare), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Other_Specialty_Hospital), typeof(Resource), false)]
		otherSpecialityHospital = 53,
		[Category(nameof(Resource.Enum_PropertyType_Healthcare), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Outpatient_Rehabilitation_Physical_Therapy), typeof(Resource), false)]
		outpatientRehabilitationPhysicalTherapy = 54,
		/// <summary>
		/// Category and Name use the same Parking key, and no other member falls in the Parking
		/// category.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Parking), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Parking), typeof(Resource), false)]
		parking = 55,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Performing_Arts), typeof(Resource), false)]
		performingArts = 56,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Personal_Services_Health_Beauty_Dry_Cleaning_etc), typeof(Resource), false)]
		personalServices = 57,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Police_Station), typeof(Resource), false)]
		policeStation = 58,
		[Category(nameof(Resource.Enum_PropertyType_Education), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Pre_school_Daycare), typeof(Resource), false)]
		preschoolDaycare = 59,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Prison_Incarceration), typeof(Resource), false)]
		prison = 60,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Race_Track), typeof(Resource), false)]
		raceTrack = 61,
		[Category(nameof(Resource.Enum_PropertyType_Warehouse_Storage), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Refrigerated_Warehouse), typeof(Resource), false)]
		refrigeratedWarehouse = 62,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Repair_Services_Vehicle_Shoe_Locksmith_etc), typeof(Resource), false)]
		repairServices = 63,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Residence_Hall_Dormitory), typeof(Resource), false)]
		residenceHallDormitory = 64,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Restaurant), typeof(Resource), false)]
		restaurant = 65,
		[Category(nameof(Resource.Enum_PropertyType_Retail), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Retail_Store), typeof(Resource), false)]
		retail = 66,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_RollerRink), typeof(Resource), false)]
		rollerRink = 67,
		[Category(nameof(Resource.Enum_PropertyType_Warehouse_Storage), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Self_Storage_Facility), typeof(Resource), false)]
		selfStorageFacility = 68,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Senior_Living_Community), typeof(Resource), false)]
		seniorLivingCommunity = 69,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Single_Family_Home), typeof(Resource), false)]
		singleFamilyHome = 70,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Social_Meeting_Hall), typeof(Resource), false)]
		socialMeetingHall = 71,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Stadium_Closed), typeof(Resource), false)]
		stadiumClosed = 72,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Stadium_Open), typeof(Resource), false)]
		stadiumOpen = 73,
		[Category(nameof(Resource.Enum_PropertyType_Retail), typeof(Resource))] 
		[Name(nameof(Resource.Enum_PropertyType_Strip_Mall), typeof(Resource), false)]
		stripMall = 74,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Supermarket_Grocery_Store), typeof(Resource), false)]
		supermarket = 75,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Swimming_Pool), typeof(Resource), false)]
		swimmingPool = 76,
		[Category(nameof(Resource.Enum_PropertyType_Public_Services), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Transportation_Terminal_Station), typeof(Resource), false)]
		transportationTerminalStation = 77,
		[Category(nameof(Resource.Enum_PropertyType_Healthcare), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Urgent_Care_Clinic_Other_Outpatient), typeof(Resource), false)]
		urgentCareClinicOtherOutpatient = 78,
		/// <summary>
		/// veterinaryOffice is grouped with office under the Office category, not with the
		/// Healthcare members such as medicalOffice.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Office), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Veterinary_Office), typeof(Resource), false)]
		veterinaryOffice = 79,
		[Category(nameof(Resource.Enum_PropertyType_Education), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Vocational_School), typeof(Resource), false)]
		vocationalSchool = 80,
		[Category(nameof(Resource.Enum_PropertyType_Utility), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Wastewater_Treatment_Plant), typeof(Resource), false)]
		wastewaterTreatmentPlant = 81,
		[Category(nameof(Resource.Enum_PropertyType_Food_Sales_And_Service), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Wholesale_Club_Supercenter), typeof(Resource), false)]
		wholesaleClubSupercenter = 82,
		/// <summary>
		/// worshipFacility is the only member in the Religious_Worship category.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Religious_Worship), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Worship_Facility), typeof(Resource), false)]
		worshipFacility = 83,
		[Category(nameof(Resource.Enum_PropertyType_Entertainment_Public_Assembly), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Zoo), typeof(Resource), false)]
		zoo = 84,
		[Category(nameof(Resource.Enum_PropertyType_Lodging_Residential), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Residential_Care_Facility), typeof(Resource), false)]
		residentialCareFacility = 85,
		/// <summary>
		/// residentialCareFacility and MixedUseProperty follow zoo out of alphabetical order, so a
		/// member's value comes only from its explicit number; the next unused number is 87.
		/// </summary>
		[Category(nameof(Resource.Enum_PropertyType_Other), typeof(Resource))]
		[Name(nameof(Resource.Enum_PropertyType_Mixed_Use_Property), typeof(Resource), false)]
		MixedUseProperty = 86,
	}

	/// <summary>
	/// Names external pay-bill providers. None takes its label from the Global_Text_None key with
	/// the same false third argument as the property types, while the providers use literal labels.
	/// nameof(FiServ) inside the enum names the member and gives "FiServ"; "Western Union" is
	/// written out because it contains a space.
	/// </summary>
	public enum ExternalPayBillType
	{
		[Name(nameof(Resource.Global_Text_None), typeof(Resource), false)]
		None = 0,
		[Name(nameof(FiServ))]
		FiServ = 1,
		[Name("Western Union")]
		WesternUnion = 2,
		[Name(nameof(Kubra))]
		Kubra = 3
	}
	/// <summary>
	/// Has no None member: CoServ is 0, so default(ExternalBillDeliveryOptionType) and any
	/// unassigned field of this type read as CoServ. Labels are literal strings, and MnPower and
	/// SWLP show longer names than their member names.
	/// </summary>
	public enum ExternalBillDeliveryOptionType
	{
		[Name(nameof(CoServ))]
		CoServ = 0,
		[Name("Minnesota Power")]
		MnPower = 1,
		[Name("Superior Water Light and Power")]
		SWLP = 2
	}

	/// <summary>
	/// Stored in a short. Numbers are sparse: 1 and 4 have no member, and the run jumps from 8 to
	/// 105 through 107. A cast from any other number in that span yields an unnamed value rather
	/// than an error. ToString gives the member name, such as KubraIdox for 7.
	/// </summary>
	[Serializable]
	public enum ExternalSystem : short
	{
		Undefined = 0,
		UsaEPay = 2,
		FiServ = 3,
		Ats = 5,
		Cps = 6,
		KubraIdox = 7,
		Paymentus = 8,
		KubraSubscriber = 105,
		InvoiceCloudSSO = 106,
		SamlSSO = 107
	}

	/// <summary>
	/// Labels differ from member names in places: CSG shows as "AlleteCSG" and Tpsi as "TPSI". None
	/// has no Name attribute, so a reflection lookup of that attribute on it returns null.
	/// </summary>
	public enum ExternalViewBillType
	{
		None = 0,
		[Name("Data Pros")]
		DataPros = 1,
		[Name("Info Send")]
		InfoSend = 2,
		[Name(nameof(FiServ))]
		FiServ = 3,
		[Name("AlleteCSG")]
		CSG = 4,
		[Name(nameof(Chugach))]
		Chugach = 5,
		[Name("TPSI")]
		Tpsi = 6
	}

	/// <summary>
	/// Stored in a byte and numbered from 1, so default(FileSourceType), which is 0, matches no
	/// member and an unset value can be told apart from LocalFolder.
	/// </summary>
	public enum FileSourceType : byte
	{
		LocalFolder = 1,
		SFTP        = 2,
		S3Bucket    = 3,
        Datatable   = 4
    }

	/// <summary>
	/// Stored in a byte. Its Name attributes pass only the key and the Resource type, without the
	/// false argument used by the property-type and pay-bill labels; None at 0 is also the default.
	/// </summary>
	public enum FixedRateType : byte
	{
		[Name(nameof(Resource.FixedRateType_None), typeof(Resource))]
		None = 0,

		[Name(nameof(Resource.FixedRateType_Meter), typeof(Resource))]
		Meter = 1,

		[Name(nameof(Resource.FixedRateType_ServiceLocation), typeof(Resource))]
		ServiceLocation = 2,

		[Name(nameof(Resource.FixedRateType_Account), typeof(Resource))]
		Account = 3
	}

	/// <summary>
	/// Numbers skip 4, going from TenantRequestApproval at 3 to OwnerValidationApproval at 5, so
	/// casting 4 gives an undefined value. None has no label.
	/// </summary>
	public enum FormType
	{
		None = 0,
		[Name("Utility Request")]
		UtilityRequest = 1,
		[Name("Tenant Consent Request")]
		TenantConsentRequest = 2,
		[Name("Tenant Request Approval")]
		TenantRequestApproval = 3,
		[Name("Owner Validation Approval")]
		OwnerValidationApproval = 5
	}

	/// <summary>
	/// Stored in a short, with Undefined at 0 as the default. Members 2 through 6 ascend with
	/// interval length, from Hourly to Annually.
	/// </summary>
	[Serializable]
	public enum FrequencyType : short
	{
		Undefined = 0,
		Once = 1,
		Hourly = 2,
		Daily = 3,
		Weekly = 4,
		Monthly = 5,
		Annually = 6
	}

	/// <summary>
	/// Apart from Undefined at 0, the four members share their names with the OAuth 2.0 grant types
	/// authorization_code, refresh_token, password and client_credentials.
	/// </summary>
	public enum GrantType
	{
		Undefined = 0,
		AuthorizationCode = 1,
		RefreshToken = 2,
		Password = 3,
		ClientCredentials = 4
	}

	/// <summary>
	/// None at 0 is the default. Pending is 3, after Complete and Error, so numeric order does not
	/// put Pending before Complete.
	/// </summary>
	public enum HomeEnergyReportStatus
	{
		None = 0,
		Complete = 1,
		Error = 2,
		Pending = 3
	}

	/// <summary>
	/// Members have no explicit numbers, so they take 0 through 6 in declaration order. Inserting
	/// one above DeviceOS shifts every later value, which matters wherever these values are stored
	/// or compared as integers. Each member's HttpHeaderKey attribute holds the header text: nameof
	/// gives the member name itself, as with "ImpersonateUserId", while AcceptLanguage and
	/// ClientVersion spell out hyphenated forms.
	/// </summary>
	public enum HttpHeaderKey
	{
		/// <summary>
		/// Unspecified is 0 and therefore the default; its attribute text is the word Unspecified.
		/// </summary>
		[HttpHeaderKey(nameof(Unspecified))]
		Unspecified,

		[HttpHeaderKey(nameof(Accept))]
		Accept,

		[HttpHeaderKey("Accept-Language")]
		AcceptLanguage,

		[HttpHeaderKey("Client-Version")]
		ClientVersion,

		[HttpHeaderKey(nameof(ImpersonateUserId))]
		ImpersonateUserId,

		[HttpHeaderKey(nameof(ImpersonateConsumerIdWithoutUserId))]
		ImpersonateConsumerIdWithoutUserId,

		[HttpHeaderKey(nameof(DeviceOS))]
		DeviceOS,
	}

	/// <summary>
	/// Generic contract exposing a single Value of type T through a getter only, so callers going
	/// through the interface can read it but not assign it.
	/// </summary>
	public interface IAttribute<T>
	{
		T Value { get; }
	}

	/// <summary>
	/// NotConfigured is -1, which makes NotImplemented at 0 the default value rather than
	/// NotConfigured. Values rise from -1 to Healthy at 6, and every member takes its label from an
	/// Enum_IntegrationHealthStatus key.
	/// </summary>
	public enum IntegrationHealthStatus
	{
		[Name(nameof(Resource.Enum_IntegrationHealthStatus_NotConfigured), typeof(Resource))]
		NotConfigured = -1,

		[Name(nameof(Resource.Enum_IntegrationHealthStatus_NotImplemented), typeof(Resource))]
		NotImplemented = 0,

		[Name(nameof(Resource.Enum_IntegrationHealthStatus_Unknown), typeof(Resource))]
		Unknown = 1,

		[Name(nameof(Resource.Enum_IntegrationHealthStatus_Unreachable), typeof(Resource))]
		Unreachable = 2,

		[Name(nameof(Resource.Enum_IntegrationHealthStatus_Timeout), typeof(Resource))]
		Timeout = 3,

		[Name(nameof(Resource.Enum_IntegrationHealthStatus_Slow), typeof(Resource))]
		Slow = 4,

		[Name(nameof(Resource.Enum_IntegrationHealthStatus_Error), typeof(Resource))]
		Error = 5,

		[Name(nameof(Resource.Enum_IntegrationHealthStatus_Healthy), typeof(Resource))]
		Healthy = 6
	}

	/// <summary>
	/// Numbered 0 through 46 with no gap, with None at 0 as the default. Some systems also appear
	/// in ExternalSystem with other numbers: KubraIdox is 8 here and 7 there, and Paymentus is 2
	/// here and 8 there. Values therefore cannot be cast from one enum to the other.
	/// </summary>
	public enum IntegrationType
	{
		None = 0,

		AusChugach = 1,
		Paymentus = 2,
		Northstar = 3,
		Wppi = 4,
		KubraEzPay = 5,
		Fiserv = 6,
		Psn = 7,
		KubraIdox = 8,
		Aus = 9,
		Allete = 10,
		InfoSend = 11,
		DataPros = 12,
		Saml2 = 13,
		LandisGyrMDMS = 14,
		Csg = 15,
		KubraSubscriber = 16,
		Ai = 17,
		GalvoNia = 18,
		PaymentusSSO = 19,
		SpeedPay = 20,
		HECO = 21,
		AusKua = 22,
		C2M = 23,
		Cdc = 24,
		OneSignal = 25,
		Pace = 26,
		Exela = 27,
		Twilio = 28,
		AusV3 = 29,
		Precisely = 30,
		MultiSpeak = 31,
		TPSI = 32,
		ACISoap = 33,
		InvoiceCloudSSO = 34,
		Cayenta = 35,
		Xpress = 36,
		SiemensEnergyIP = 37,
		AwsS3 = 38,
		ThirdPartyNotification = 39,
		Internal = 40,
        MessageBroadcast = 41,
        EnergyStarPortfolioManager = 42,
        OnBase = 43,
        DataMedia = 44,
        ACIRest = 45,
        SosMobile = 46
	}

	/// <summary>
	/// Starts at 1 with no zero member, so default(IntersectParam) is an unnamed value; All is 4.
	/// </summary>
	public enum IntersectParam
	{
		Overlap = 1,
		AfterPlusOverlap = 2,
		BeforePlusOverlap = 3,
		All = 4
	}

	/// <summary>
	/// Numbered 0 through 18 with no gap, with None at 0 as the default. Three separate values
	/// cover JWT material: JwtEncryptionCertificate is 13, JwtSigningCertificate is 14 and
	/// JwtSigningPrivateKey is 15.
	/// </summary>
	public enum KeyType
	{
		None = 0,
		SsoAsymmetric = 1,
		Tcpa = 2,
		EncryptedAccountData = 3,
		SsoSymmetric = 4,
		OauthAccess = 5,
		WholeBuilding = 6, 
		RememberMeCookie = 7,
		ViewDocument = 8,
		GreenButtonConnectRegisterToken = 9,
		X509Certificate = 10,
		EncryptedRegistration = 11,
		Sftp = 12,
		JwtEncryptionCertificate = 13,
		JwtSigningCertificate = 14,
		JwtSigningPrivateKey = 15,
		ForgotPassword = 16,
		ExternalPayment = 17,
		Secret = 18
	}

	/// <summary>
	/// None carries NoDisplay instead of a Name, while Intermittent and Continuous take labels from
	/// the Global_Text_Intermittent and Global_Text_Continuous keys. Unlike the short-based enums
	/// here, its underlying type is int.
	/// </summary>
	[Serializable]
	public enum LeakDetectionType
	{
		[NoDisplay]
		None = 0,
		[Name(nameof(Resource.Global_Text_Intermittent), typeof(Resource))] 
		Intermittent = 1,
		[Name(nameof(Resource.Global_Text_Continuous), typeof(Resource))]
		Continuous = 2
	}

	/// <summary>
	/// Numbered 0 through 8 with no gap. iOS starts with a lower-case letter, so ToString gives
	/// "iOS" and a case-sensitive Enum.Parse needs that exact spelling.
	/// </summary>
	public enum LedgerEntrySource
	{
		None             = 0,
		Web              = 1,
		DataLoader       = 2,
		WebApi           = 3,
		ResourceApi      = 4,
		SoapApi          = 5,
		BulkDataLoader   = 6,
		iOS              = 7,
		Android          = 8
	}

	/// <summary>
	/// Stored in a short. None at 0 has no Name attribute; the other five take labels from
	/// Enum_LedgerEntryStatus keys. Scheduled is 4 and Failed is 5, both after Canceled, so numeric
	/// order cannot be read as the order in which an entry moves through these states.
	/// </summary>
	[Serializable]
	public enum LedgerEntryStatus : short
	{
		None = 0,

		[Name(nameof(Resource.Enum_LedgerEntryStatus_Pending), typeof(Resource))] 
		Pending = 1,

		[Name(nameof(Resource.Enum_LedgerEntryStatus_Posted), typeof(Resource))] 
		Posted = 2,

		[Name(nameof(Resource.Enum_LedgerEntryStatus_Canceled), typeof(Resource))] 
		Canceled = 3,

		[Name(nameof(Resource.Enum_LedgerEntryStatus_Scheduled), typeof(Resource))] 
		Scheduled = 4,

		[Name(nameof(Resource.Enum_LedgerEntryStatus_Failed), typeof(Resource))] 
		Failed = 5
	}
}
