/*
 * Translates property types in both directions between the local PropertyType enum and the
 * EnergyStarPropertyType categories, and finds an enum value from a display name.
 * EnergyPropertyTypeMapping and ValdeToPropertyTypeMapping are independent switch tables with no
 * shared state. The reverse switch undoes every explicit forward case exactly, except for the
 * seven residential types that collapse with SingleFamily. Unlisted inputs fall to different
 * defaults in each direction: other going forward and OtherCommercial coming back.
 * GetValueFromName works on any enum through reflection and prefers a field's NameAttribute text
 * over its identifier. A small string holder for grouped drop-down entries sits alongside.
 */
using System;
using System.Reflection;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	/// <summary>
	/// Static Class used to Map the Measurement Manager based Property Types to the 
	/// EnergyStar Based Property Types. This is required because the EnergyStar Property types have been defined
	/// to map directly to the EnergyStar Webservice SOAP Calls. It is complex to redefine the enum in the web service
	/// input classs!
	/// </summary>
	public static class PropertyTypeMapping
	{
		/// <summary>
		/// Maps a local property type to the benchmarking category. Several residential types
		/// collapse into one category, so a round trip through ValdeToPropertyTypeMapping is lossy.
		/// For example, Apartment becomes singleFamilyHome and comes back as SingleFamily.
		/// </summary>
		public static EnergyStarPropertyType EnergyPropertyTypeMapping(PropertyType propertyType)
		{
			// Every path through the switch, including default, assigns a value.
			EnergyStarPropertyType esPropertyType;

			// The switch matches by value. Any PropertyType member without a case here, such as
			// OtherCommercial, lands in default, and so does an integer cast to PropertyType that
			// matches no listed member.
			switch (propertyType)
			{
				// Eight labels share one body. A new residential type added to this list joins the
				// collapse unless it gets its own case with its own category.
				case PropertyType.SingleFamily:
				case PropertyType.Apartment:
				case PropertyType.MobileHome:
				case PropertyType.Studio:
				case PropertyType.Duplex:
				case PropertyType.Triplex:
				case PropertyType.Fourplex:
				case PropertyType.TownHome:
                    esPropertyType = EnergyStarPropertyType.singleFamilyHome;
					break;
				// Multifamily is kept apart from the shared residential body, and the reverse
				// switch maps multifamilyHousing straight back to it.
				case PropertyType.Multifamily:
                    esPropertyType = EnergyStarPropertyType.multifamilyHousing;
					break;
				case PropertyType.LodgingHotel:
                    esPropertyType = EnergyStarPropertyType.hotel;
					break;
				case PropertyType.LodgingDormitoryFraternitySorority:
                    esPropertyType = EnergyStarPropertyType.residenceHallDormitory;
					break;
				// The generic Residential type goes to the catch-all lodging category rather than
				// to singleFamilyHome. Because otherLodgingResidential returns to Residential,
				// this pair round-trips exactly.
				case PropertyType.Residential:
                    esPropertyType = EnergyStarPropertyType.otherLodgingResidential;
					break;
                // Care facilities, and SeniorLivingCommunity further down, are separate categories
                // in both directions and are not merged into the residential group.
                case PropertyType.ResidentialCareFacility:
                    esPropertyType = EnergyStarPropertyType.residentialCareFacility;
					break;
				case PropertyType.Office:
                    esPropertyType = EnergyStarPropertyType.office;
					break;
				case PropertyType.FinancialOffice:
                    esPropertyType = EnergyStarPropertyType.financialOffice;
					break;
				case PropertyType.BankBranch:
                    esPropertyType = EnergyStarPropertyType.bankBranch;
					break;
				// The local name carries a PublicSafety prefix and the category does not. Names on
				// the two sides need not resemble each other for a pair to be exact; only the two
				// switch tables decide that.
				case PropertyType.PublicSafetyCourthouse:
                    esPropertyType = EnergyStarPropertyType.courthouse;
					break;
				case PropertyType.DataCenter:
					esPropertyType = EnergyStarPropertyType.dataCenter;
					break;
                // Post offices have their own label, separate from the generic Service case.
                // Labels in a C# switch must be unique, so each one is matched by equal value
                // only, whatever its position.
                case PropertyType.ServicePostOfficePostalCenter:
                    esPropertyType = EnergyStarPropertyType.mailingCenterPostOffice;
                    break;
				// The generic Service type lands in otherServices, and otherServices returns to
				// Service, so this general bucket is exact rather than lossy.
				case PropertyType.Service:
                    esPropertyType = EnergyStarPropertyType.otherServices;
					break;
				case PropertyType.ServiceRepairShop:
                    esPropertyType = EnergyStarPropertyType.repairServices;
					break;
				case PropertyType.ParkingGarage:
                    esPropertyType = EnergyStarPropertyType.parking;
					break;
				// Dry cleaning and laundry stand for the whole personalServices category. Every
				// personalServices value coming from the other side returns as
				// ServiceDryCleaningLaundry.
				case PropertyType.ServiceDryCleaningLaundry:
                    esPropertyType = EnergyStarPropertyType.personalServices;
					break;
				// Health care splits five ways here: inpatient, medical office, surgical,
				// uncategorized outpatient and clinic outpatient. Each of the five maps back to
				// itself.
				case PropertyType.HealthCareInpatient:
                    esPropertyType = EnergyStarPropertyType.hospital;
					break;
				case PropertyType.OfficeMedicalNonDiagnostic:
                    esPropertyType = EnergyStarPropertyType.medicalOffice;
					break;
				case PropertyType.AmbulatorySurgicalCenter:
                    esPropertyType = EnergyStarPropertyType.ambulatorySurgicalCenter;
					break;
				case PropertyType.HealthCareOutpatientUncategorized:
					esPropertyType = EnergyStarPropertyType.urgentCareClinicOtherOutpatient;
					break;
                // The clinic type pairs with outpatientRehabilitationPhysicalTherapy, while
                // uncategorized outpatient takes urgentCareClinicOtherOutpatient. Swapping the two
                // would change which local type the reverse switch returns for each category.
                case PropertyType.HealthCareOutpatientClinic:
                    esPropertyType = EnergyStarPropertyType.outpatientRehabilitationPhysicalTherapy;
                    break;
                case PropertyType.SeniorLivingCommunity:
                    esPropertyType = EnergyStarPropertyType.seniorLivingCommunity;
                    break;
				case PropertyType.ReligiousWorship:
                    esPropertyType = EnergyStarPropertyType.worshipFacility;
					break;
				// Education types map one to one. OtherEducation has its own category and is not
				// routed through default.
				case PropertyType.EducationElementaryMiddleHighSchool:
                    esPropertyType = EnergyStarPropertyType.k12School;
					break;
				case PropertyType.EducationCollegeUniversity:
                    esPropertyType = EnergyStarPropertyType.collegeUniversity;
					break;
				case PropertyType.EducationPreschoolDaycare:
                    esPropertyType = EnergyStarPropertyType.preschoolDaycare;
					break;
                case PropertyType.AdultEducation:
                    esPropertyType = EnergyStarPropertyType.adultEducation;
                    break;
                case PropertyType.VocationalSchool:
                    esPropertyType = EnergyStarPropertyType.vocationalSchool;
					break;
				case PropertyType.OtherEducation:
                    esPropertyType = EnergyStarPropertyType.otherEducation;
					break;
				// Retail keeps separate categories for stores, malls and dealerships.
				// RetailOtherThanMall pairs with otherMall, so its reverse is exact too.
				case PropertyType.Retail:
                    esPropertyType = EnergyStarPropertyType.retail;
					break;
				case PropertyType.ConvenienceStore:
                    esPropertyType = EnergyStarPropertyType.convenienceStoreWithoutGasStation;
					break;
				case PropertyType.ConvenienceStoreWithGasStation:
                    esPropertyType = EnergyStarPropertyType.convenienceStoreWithGasStation;
					break;
				case PropertyType.RetailEnclosedMall:
                    esPropertyType = EnergyStarPropertyType.enclosedMall;
					break;
				case PropertyType.RetailStripShoppingMall:
                    esPropertyType = EnergyStarPropertyType.stripMall;
					break;
				case PropertyType.RetailOtherThanMall:
                    esPropertyType = EnergyStarPropertyType.otherMall;
					break;
				case PropertyType.WholeSaleClubSupercenter:
                    esPropertyType = EnergyStarPropertyType.wholesaleClubSupercenter;
					break;
				case PropertyType.RetailVehicleDealershipShowroom:
                    esPropertyType = EnergyStarPropertyType.automobileDealership;
					break;
				// Grocery stores pair with supermarket, whose reverse case returns
				// GroceryStoreFoodMarket. FoodSales further down is a separate category.
				case PropertyType.GroceryStoreFoodMarket:
					esPropertyType = EnergyStarPropertyType.supermarket;
					break;
				// Each of the four warehouse kinds has a distinct category, so refrigeration and
				// storage use survive a round trip.
				case PropertyType.WarehouseNonrefrigerated:
                    esPropertyType = EnergyStarPropertyType.nonRefrigeratedWarehouse;
					break;
				case PropertyType.WarehouseRefrigerated:
                    esPropertyType = EnergyStarPropertyType.refrigeratedWarehouse;
					break;
				case PropertyType.WarehouseDistributionShippingCenter:
                    esPropertyType = EnergyStarPropertyType.distributionCenter;
					break;
				case PropertyType.WarehouseSelfStorage:
                    esPropertyType = EnergyStarPropertyType.selfStorageFacility;
					break;
				// Water, wastewater and power station types map one to one, and each has a
				// matching reverse case.
				case PropertyType.WastewaterTreatmentPlant:
					esPropertyType = EnergyStarPropertyType.wastewaterTreatmentPlant;
					break;
                case PropertyType.WaterTreatmentDistributionUtility:
                    esPropertyType = EnergyStarPropertyType.drinkingWaterTreatmentAndDistribution;
                    break;
				case PropertyType.EnergyPowerStation:
					esPropertyType = EnergyStarPropertyType.energyPowerStation;
					break;
				// FoodSales and FoodService are different categories. FoodService is the general
				// food service bucket, with fast food and restaurant split off beside it.
				case PropertyType.FoodSales:
					esPropertyType = EnergyStarPropertyType.foodSales;
					break;
				case PropertyType.FoodServiceFastFood:
                    esPropertyType = EnergyStarPropertyType.fastFoodRestaurant;
					break;
				case PropertyType.FoodService:
                    esPropertyType = EnergyStarPropertyType.foodService;
					break;
				case PropertyType.FoodServiceRestaurantCafeteria:
                    esPropertyType = EnergyStarPropertyType.restaurant;
					break;
				// Public assembly has general buckets (otherEntertainmentPublicAssembly and
				// otherRecreation) beside specific venues. Each general bucket maps back to
				// exactly one local type.
				case PropertyType.PublicAssemblyEntertainmentCulture:
                    esPropertyType = EnergyStarPropertyType.otherEntertainmentPublicAssembly;
					break;
				case PropertyType.PublicAssemblyMovieTheater:
                    esPropertyType = EnergyStarPropertyType.movieTheater;
					break;
				case PropertyType.PublicAssemblyRecreation:
                    esPropertyType = EnergyStarPropertyType.otherRecreation;
					break;
				case PropertyType.PublicAssemblySocialMeeting:
                    esPropertyType = EnergyStarPropertyType.socialMeetingHall;
					break;
				case PropertyType.PublicAssemblyPool:
					esPropertyType = EnergyStarPropertyType.swimmingPool;
					break;
				case PropertyType.VeterinaryOffice:
					esPropertyType = EnergyStarPropertyType.veterinaryOffice;
					break;
				case PropertyType.RaceTrack:
                    esPropertyType = EnergyStarPropertyType.raceTrack;
					break;
                case PropertyType.RollerRink:
                    esPropertyType = EnergyStarPropertyType.rollerRink;
					break;
                case PropertyType.PerformingArts:
                    esPropertyType = EnergyStarPropertyType.performingArts;
					break;
				// Only the local name carries the PublicAssembly prefix; the pair is still exact.
				case PropertyType.PublicAssemblyLibrary:
                    esPropertyType = EnergyStarPropertyType.library;
					break;
				case PropertyType.LifeStyleCenter:
                    esPropertyType = EnergyStarPropertyType.lifestyleCenter;
					break;
                case PropertyType.Casino:
                    esPropertyType = EnergyStarPropertyType.casino;
					break;
                case PropertyType.BowlingAlley:
                    esPropertyType = EnergyStarPropertyType.bowlingAlley;
					break;
				case PropertyType.BarNightClub:
                    esPropertyType = EnergyStarPropertyType.barNightclub;
					break;
				case PropertyType.Aquarium:
					esPropertyType = EnergyStarPropertyType.aquarium;
					break;
				case PropertyType.FitnessCenterHealthClubGym:
                    esPropertyType = EnergyStarPropertyType.fitnessCenterHealthClubGym;
					break;
				case PropertyType.IceCurlingRink:
                    esPropertyType = EnergyStarPropertyType.iceCurlingRink;
					break;
				case PropertyType.Museum:
					esPropertyType = EnergyStarPropertyType.museum;
					break;
				case PropertyType.Zoo:
					esPropertyType = EnergyStarPropertyType.zoo;
					break;
				// The plain stadium type takes otherStadium. The open, closed and arena variants
				// keep their own categories in both directions.
				case PropertyType.PublicAssemblyStadium:
                    esPropertyType = EnergyStarPropertyType.otherStadium;
					break;
				case PropertyType.PublicAssemblyStadiumClosed:
                    esPropertyType = EnergyStarPropertyType.stadiumClosed;
					break;
				case PropertyType.PublicAssemblyStadiumOpen:
                    esPropertyType = EnergyStarPropertyType.stadiumOpen;
					break;
				case PropertyType.PublicAssemblyArena:
                    esPropertyType = EnergyStarPropertyType.indoorArena;
					break;
				case PropertyType.Laboratory:
					esPropertyType = EnergyStarPropertyType.laboratory;
					break;
				// Industrial covers the whole manufacturingIndustrialPlant category in both
				// directions.
				case PropertyType.Industrial:
                    esPropertyType = EnergyStarPropertyType.manufacturingIndustrialPlant;
					break;
				case PropertyType.TransportationTerminalStation:
                    esPropertyType = EnergyStarPropertyType.transportationTerminalStation;
					break;
				// Police, fire and prison types map one to one.
				case PropertyType.PublicSafetyPoliceStation:
                    esPropertyType = EnergyStarPropertyType.policeStation;
					break;
				case PropertyType.PublicSafetyFireStation:
                    esPropertyType = EnergyStarPropertyType.fireStation;
					break;
                case PropertyType.PublicSafetyPrison:
                    esPropertyType = EnergyStarPropertyType.prison;
					break;
				// Unlike every other category, this identifier starts with a capital letter and is
				// spelled the same in both enums.
				case PropertyType.MixedUseProperty:
					esPropertyType = EnergyStarPropertyType.MixedUseProperty;
					break;
				// Anything unlisted becomes other. The reverse switch has no case for other, so
				// OtherCommercial, for example, goes to other here and comes back as
				// OtherCommercial through the reverse default.
				default:
                    esPropertyType = EnergyStarPropertyType.other;
					break;

			}

			return esPropertyType;
		}

		/// <summary>
		/// Maps an EnergyStar category back to the local property type. Each explicit case names
		/// one local type, so any value produced by the forward explicit cases returns to its
		/// source, apart from the residential collapse. Categories with no case, including other,
		/// become OtherCommercial.
		/// </summary>
		public static PropertyType ValdeToPropertyTypeMapping(EnergyStarPropertyType esPropertyType)
		{
			// The switch, including its default, always assigns a value.
			PropertyType propertyType;

			// The case order differs slightly from the forward method; for example, the two
			// services cases are swapped. This has no effect because labels are matched by value.
			switch (esPropertyType)
			{
				// This is the only way back for all eight residential local types. No case here
				// returns Apartment, MobileHome, Studio, Duplex, Triplex, Fourplex or TownHome.
				case EnergyStarPropertyType.singleFamilyHome:
					propertyType = PropertyType.SingleFamily;
					break;
				case EnergyStarPropertyType.multifamilyHousing:
					propertyType = PropertyType.Multifamily;
					break;
				case EnergyStarPropertyType.hotel:
					propertyType = PropertyType.LodgingHotel;
					break;
				case EnergyStarPropertyType.residenceHallDormitory:
					propertyType = PropertyType.LodgingDormitoryFraternitySorority;
					break;
                case EnergyStarPropertyType.residentialCareFacility:
                    propertyType = PropertyType.ResidentialCareFacility;
					break;
				case EnergyStarPropertyType.otherLodgingResidential:
					propertyType = PropertyType.Residential;
					break;
				case EnergyStarPropertyType.office:
					propertyType = PropertyType.Office;
					break;
				case EnergyStarPropertyType.financialOffice:
					propertyType = PropertyType.FinancialOffice;
					break;
				case EnergyStarPropertyType.bankBranch:
					propertyType = PropertyType.BankBranch;
					break;
				case EnergyStarPropertyType.courthouse:
					propertyType = PropertyType.PublicSafetyCourthouse;
					break;
				case EnergyStarPropertyType.dataCenter:
					propertyType = PropertyType.DataCenter;
					break;
                case EnergyStarPropertyType.otherServices:
                    propertyType = PropertyType.Service;
					break;
				case EnergyStarPropertyType.mailingCenterPostOffice:
					propertyType = PropertyType.ServicePostOfficePostalCenter;
					break;
				case EnergyStarPropertyType.repairServices:
					propertyType = PropertyType.ServiceRepairShop;
					break;
				case EnergyStarPropertyType.parking:
					propertyType = PropertyType.ParkingGarage;
					break;
				case EnergyStarPropertyType.personalServices:
					propertyType = PropertyType.ServiceDryCleaningLaundry;
					break;
				case EnergyStarPropertyType.hospital:
					propertyType = PropertyType.HealthCareInpatient;
					break;
				case EnergyStarPropertyType.medicalOffice:
					propertyType = PropertyType.OfficeMedicalNonDiagnostic;
					break;
				case EnergyStarPropertyType.ambulatorySurgicalCenter:
					propertyType = PropertyType.AmbulatorySurgicalCenter;
					break;
				case EnergyStarPropertyType.urgentCareClinicOtherOutpatient:
					propertyType = PropertyType.HealthCareOutpatientUncategorized;
					break;
                // Returns the clinic type, mirroring the forward pairing, so the rehabilitation
                // category never yields HealthCareOutpatientUncategorized.
                case EnergyStarPropertyType.outpatientRehabilitationPhysicalTherapy:
                    propertyType = PropertyType.HealthCareOutpatientClinic;
                    break;
                case EnergyStarPropertyType.seniorLivingCommunity:
                    propertyType = PropertyType.SeniorLivingCommunity;
                    break;
                case EnergyStarPropertyType.worshipFacility:
                    propertyType = PropertyType.ReligiousWorship;
					break;
				case EnergyStarPropertyType.k12School:
					propertyType = PropertyType.EducationElementaryMiddleHighSchool;
					break;
				case EnergyStarPropertyType.collegeUniversity:
					propertyType = PropertyType.EducationCollegeUniversity;
					break;
                case EnergyStarPropertyType.preschoolDaycare:
                    propertyType = PropertyType.EducationPreschoolDaycare;
					break;
                case EnergyStarPropertyType.adultEducation:
                    propertyType = PropertyType.AdultEducation;
					break;
                case EnergyStarPropertyType.vocationalSchool:
                    propertyType = PropertyType.VocationalSchool;
					break;
				case EnergyStarPropertyType.otherEducation:
					propertyType = PropertyType.OtherEducation;
					break;
				case EnergyStarPropertyType.retail:
					propertyType = PropertyType.Retail;
					break;
				case EnergyStarPropertyType.convenienceStoreWithoutGasStation:
					propertyType = PropertyType.ConvenienceStore;
					break;
				case EnergyStarPropertyType.convenienceStoreWithGasStation:
					propertyType = PropertyType.ConvenienceStoreWithGasStation;
					break;
				case EnergyStarPropertyType.enclosedMall:
					propertyType = PropertyType.RetailEnclosedMall;
					break;
				case EnergyStarPropertyType.stripMall:
					propertyType = PropertyType.RetailStripShoppingMall;
					break;
				case EnergyStarPropertyType.otherMall:
					propertyType = PropertyType.RetailOtherThanMall;
					break;
				case EnergyStarPropertyType.wholesaleClubSupercenter:
					propertyType = PropertyType.WholeSaleClubSupercenter;
					break;
				case EnergyStarPropertyType.automobileDealership:
					propertyType = PropertyType.RetailVehicleDealershipShowroom;
					break;
				case EnergyStarPropertyType.supermarket:
					propertyType = PropertyType.GroceryStoreFoodMarket;
					break;
				case EnergyStarPropertyType.nonRefrigeratedWarehouse:
					propertyType = PropertyType.WarehouseNonrefrigerated;
					break;
				case EnergyStarPropertyType.refrigeratedWarehouse:
					propertyType = PropertyType.WarehouseRefrigerated;
					break;
				case EnergyStarPropertyType.distributionCenter:
					propertyType = PropertyType.WarehouseDistributionShippingCenter;
					break;
				case EnergyStarPropertyType.selfStorageFacility:
					propertyType = PropertyType.WarehouseSelfStorage;
					break;
				case EnergyStarPropertyType.wastewaterTreatmentPlant:
					propertyType = PropertyType.WastewaterTreatmentPlant;
					break;
				case EnergyStarPropertyType.drinkingWaterTreatmentAndDistribution:
					propertyType = PropertyType.WaterTreatmentDistributionUtility;
					break;
				case EnergyStarPropertyType.energyPowerStation:
					propertyType = PropertyType.EnergyPowerStation;
					break;
				case EnergyStarPropertyType.foodSales:
					propertyType = PropertyType.FoodSales;
					break;
				case EnergyStarPropertyType.fastFoodRestaurant:
					propertyType = PropertyType.FoodServiceFastFood;
					break;
				case EnergyStarPropertyType.foodService:
					propertyType = PropertyType.FoodService;
					break;
				case EnergyStarPropertyType.restaurant:
					propertyType = PropertyType.FoodServiceRestaurantCafeteria;
					break;
				// The catch-all entertainment category returns PublicAssemblyEntertainmentCulture
				// rather than OtherCommercial because it has its own case.
				case EnergyStarPropertyType.otherEntertainmentPublicAssembly:
					propertyType = PropertyType.PublicAssemblyEntertainmentCulture;
					break;
				case EnergyStarPropertyType.movieTheater:
					propertyType = PropertyType.PublicAssemblyMovieTheater;
					break;
				case EnergyStarPropertyType.otherRecreation:
					propertyType = PropertyType.PublicAssemblyRecreation;
					break;
				case EnergyStarPropertyType.socialMeetingHall:
					propertyType = PropertyType.PublicAssemblySocialMeeting;
					break;
				case EnergyStarPropertyType.swimmingPool:
					propertyType = PropertyType.PublicAssemblyPool;
					break;
				case EnergyStarPropertyType.veterinaryOffice:
					propertyType = PropertyType.VeterinaryOffice;
					break;
				case EnergyStarPropertyType.raceTrack:
					propertyType = PropertyType.RaceTrack;
					break;
				case EnergyStarPropertyType.rollerRink:
					propertyType = PropertyType.RollerRink;
					break;
				case EnergyStarPropertyType.performingArts:
					propertyType = PropertyType.PerformingArts;
					break;
				case EnergyStarPropertyType.library:
					propertyType = PropertyType.PublicAssemblyLibrary;
					break;
				case EnergyStarPropertyType.lifestyleCenter:
					propertyType = PropertyType.LifeStyleCenter;
					break;
				case EnergyStarPropertyType.casino:
					propertyType = PropertyType.Casino;
					break;
				case EnergyStarPropertyType.bowlingAlley:
					propertyType = PropertyType.BowlingAlley;
					break;
				case EnergyStarPropertyType.barNightclub:
					propertyType = PropertyType.BarNightClub;
					break;
				case EnergyStarPropertyType.aquarium:
					propertyType = PropertyType.Aquarium;
					break;
				case EnergyStarPropertyType.fitnessCenterHealthClubGym:
					propertyType = PropertyType.FitnessCenterHealthClubGym;
					break;
				case EnergyStarPropertyType.iceCurlingRink:
					propertyType = PropertyType.IceCurlingRink;
					break;
				case EnergyStarPropertyType.museum:
					propertyType = PropertyType.Museum;
					break;
				case EnergyStarPropertyType.zoo:
					propertyType = PropertyType.Zoo;
					break;
				case EnergyStarPropertyType.otherStadium:
					propertyType = PropertyType.PublicAssemblyStadium;
					break;
				case EnergyStarPropertyType.stadiumClosed:
					propertyType = PropertyType.PublicAssemblyStadiumClosed;
					break;
				case EnergyStarPropertyType.stadiumOpen:
					propertyType = PropertyType.PublicAssemblyStadiumOpen;
					break;
				case EnergyStarPropertyType.indoorArena:
					propertyType = PropertyType.PublicAssemblyArena;
					break;
				case EnergyStarPropertyType.laboratory:
					propertyType = PropertyType.Laboratory;
					break;
				case EnergyStarPropertyType.manufacturingIndustrialPlant:
					propertyType = PropertyType.Industrial;
					break;
				case EnergyStarPropertyType.transportationTerminalStation:
					propertyType = PropertyType.TransportationTerminalStation;
					break;
				case EnergyStarPropertyType.policeStation:
					propertyType = PropertyType.PublicSafetyPoliceStation;
					break;
				case EnergyStarPropertyType.fireStation:
					propertyType = PropertyType.PublicSafetyFireStation;
					break;
				case EnergyStarPropertyType.prison:
					propertyType = PropertyType.PublicSafetyPrison;
					break;
				case EnergyStarPropertyType.MixedUseProperty:
					propertyType = PropertyType.MixedUseProperty;
					break;
				// This differs from the forward default. An unmatched category becomes
				// OtherCommercial, and the forward method then sends that to other, so other
				// round-trips even though neither switch lists it.
				default:
					propertyType = PropertyType.OtherCommercial;
					break;
			}

			return propertyType;
		}

	    /// <summary>
	    /// Finds the member of T whose NameAttribute text, or else whose identifier, equals name. A
	    /// field that carries a NameAttribute is matched only on that text and its identifier is
	    /// ignored. A field without one is matched on its identifier. The comparison is ordinal and
	    /// case-sensitive, so "office" does not match a member named Office. UsageUnitEnum holds
	    /// the same routine.
	    /// </summary>
	    public static T GetValueFromName<T>(string name)
	    {
	        var type = typeof(T);
	        // A non-enum T is rejected before any reflection, with a message-less
	        // InvalidOperationException.
	        if (!type.IsEnum) throw new InvalidOperationException();

	        // The first matching field returns at once, so if two members carry the same
	        // NameAttribute text only one of them can ever be returned.
	        foreach (var field in type.GetFields())
	        {
	            ///only one type each option is used (one language)
	            if (Attribute.GetCustomAttribute(field, typeof(NameAttribute)) is NameAttribute attribute)
	            {
	                if (attribute.Name == name)
	                    return (T)field.GetValue(null);
	            }
	            else if (field.Name == name)
	                return (T)field.GetValue(null);
	        }
	        
		    // This line is reached only when no field matched, and the ArgumentException names the
		    // parameter "name".
		    throw new ArgumentException("Not found.", nameof(name));
	    }
	}


    /// <summary>
    /// A plain triple of settable strings with no behaviour of its own; nothing in this file links
    /// it to the mappings above.
    /// </summary>
    public class EnergyStarDropDownItems
    {
        public string Group { get; set; }
        public string Text { get; set; }
        public string Value { get; set; }
    }




}
