/*
 * Attributes that carry display text, argument metadata, links, ordering, permission, notification
 * and header metadata. Some constructors resolve their text as soon as the attribute is built:
 * when a resource type is passed, the string argument is used as the name of a public static
 * property on that type, and the property's value is read. ArgumentAllowedAttribute.GetArguments
 * reads the separate type, description and required-flag attributes from one field and pairs them
 * by position into UtilityOverrideArgument entries, which it stores on itself. WssTypeAttribute
 * strips a generic arity suffix from the type name it records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Globalization;
using ELLEDEX.Shared.DataModel.Models.Utility;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	public class AbbreviationAttribute : Attribute
	{
		/// <summary>
		/// Abbreviation is resolved in a fixed order: the currency flag wins, then the resource
		/// lookup, then the raw text. ResourceKey always keeps the argument unchanged. For the
		/// resource path, the argument must name a public static string property on ResourceType.
		/// </summary>
		public AbbreviationAttribute(string abbreviation, Type ResourceType = null, bool displayGlobalizedCurrencySymbol = false)
		{
			ResourceKey = abbreviation;

			// The symbol comes from the culture that is current when reflection builds the
			// attribute instance, not when the attribute is declared.
			if (displayGlobalizedCurrencySymbol)
				Abbreviation = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
			else if (ResourceType != null)
				Abbreviation = (string)ResourceType.GetProperty(abbreviation, BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
			else
				Abbreviation = abbreviation;
		}

		public string Abbreviation { get; set; }
		public string ResourceKey { get; set; }
	}

	public class ArgumentAllowedAttribute : Attribute
	{
		public string ArgumentDescription { get; private set; }
		public bool ArgumentRequired { get; private set; }
		public List<UtilityOverrideArgument> UtilityOverrideArguments { get; set; }

		public ArgumentAllowedAttribute()
			: base()
		{
		}

		/// <summary>
		/// AllowMultipleArguments stays false with this constructor.
		/// </summary>
		public ArgumentAllowedAttribute(string description, bool required = false)
		{
			ArgumentDescription = description;
			ArgumentRequired = required;
		}

		/// <summary>
		/// argumentSeparator gives the layout of the pipe- and tilde-separated value, and is kept
		/// as the description.
		/// </summary>
		public ArgumentAllowedAttribute(bool allowMultipleArguments, string argumentSeparator)
			: this(argumentSeparator)
		{
			// This is the only constructor that sets AllowMultipleArguments.
			AllowMultipleArguments = allowMultipleArguments;
		}

		public bool AllowMultipleArguments { get; private set; }

		/// <summary>
		/// Pairs the three per-argument attribute lists by index, up to the longest list. Where a
		/// list is shorter, the type and description come out null and required comes out false.
		/// Example: types (int, string), descriptions ("a"), no required attribute gives counts
		/// {2,1,0}, so two entries: (int, "a", false) and (string, null, false). Each call
		/// overwrites UtilityOverrideArguments, and the method returns this instance for chaining.
		/// </summary>
		public ArgumentAllowedAttribute GetArguments(FieldInfo fieldInfo)
		{
			var result = new List<UtilityOverrideArgument>();
			var argumentTypes = fieldInfo.GetCustomAttribute<ArgumentsTypeAttribute>();
			var argumentDescriptions = fieldInfo.GetCustomAttribute<ArgumentsDescriptionAttribute>();
			var argumentRequired = fieldInfo.GetCustomAttribute<ArgumentsRequiredAttribute>();
			// A missing attribute or a null list counts as zero, so a field without any of these
			// attributes yields an empty argument list.
			var argumentCounts = new[] {argumentTypes?.ArgumentsType?.Count ?? 0, argumentDescriptions?.ArgumentsDescription?.Count ?? 0, argumentRequired?.ArgumentsRequired?.Count ?? 0};
			var maxArgumentCount = argumentCounts.Max();

			for (int i = 0; i < maxArgumentCount; i++)
			{
				var overrideArgument = new UtilityOverrideArgument
				{
					Type = argumentTypes?.ArgumentsType?.Count > i ? argumentTypes.ArgumentsType[i] : null, 
					Description = argumentDescriptions?.ArgumentsDescription?.Count > i ? argumentDescriptions.ArgumentsDescription[i] : null, 
					Required = argumentRequired?.ArgumentsRequired?.Count > i && argumentRequired.ArgumentsRequired[i]
				};

				result.Add(overrideArgument);
			}

			UtilityOverrideArguments = result.ToList();

			return this;
		}
	}

	public class ArgumentsTypeAttribute : Attribute
	{
		public List<Type> ArgumentsType { get; private set; }

		/// <summary>
		/// The list is null only if null is passed explicitly as the array; GetArguments treats
		/// that as zero entries.
		/// </summary>
		public ArgumentsTypeAttribute(params Type[] argumentType)
		{
			ArgumentsType = argumentType?.ToList();
		}
	}

	public class ArgumentsDescriptionAttribute : Attribute
	{
		public List<string> ArgumentsDescription { get; private set; }

		public ArgumentsDescriptionAttribute(params string[] argumentDescription)
		{
			ArgumentsDescription = argumentDescription?.ToList();
		}
	}

	public class ArgumentsRequiredAttribute : Attribute
	{
		public List<bool> ArgumentsRequired { get; private set; }

		public ArgumentsRequiredAttribute(params bool[] argumentsRequired)
		{
			ArgumentsRequired = argumentsRequired?.ToList();
		}
	}

	public class OverrideRequiredAttribute : Attribute
	{
		public UtilityOverrideType Override { get; private set; }
		public bool OverrideRequiredState { get; private set; }

		public OverrideRequiredAttribute(UtilityOverrideType overrideType, bool requiredState)
		{
			Override = overrideType;
			OverrideRequiredState = requiredState;
		}
	}

	public class UrlAttribute : Attribute
	{
		public string Url { get; private set; }

		public UrlAttribute(string url)
		{
			Url = url;
		}
	}

	public class CategoryAttribute : Attribute
	{
		public string Category { get; private set; }

		/// <summary>
		/// Uses the same resource-property lookup as AbbreviationAttribute, and has the same
		/// precondition on the property name.
		/// </summary>
		public CategoryAttribute(string category, Type ResourceType = null)
		{
			if (ResourceType != null)
				Category = (string)ResourceType.GetProperty(category, BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
			else
				Category = category;
		}
	}

	public class TimeSpanAttribute : Attribute
	{
		public int TimeSpan { get; }

		public TimeSpanAttribute(int value)
		{
			TimeSpan = value;
		}
	}

	/// <summary>
	/// Only for ordering purpose
	/// </summary>
	public class OrderEnumAttribute : Attribute
	{
		public int Value { get; }

		public OrderEnumAttribute(int value)
		{
			Value = value;
		}
	}

	public class ParentSecondaryPermissionAttribute : Attribute
	{
		public SecondaryPermission Parent { get; }

		public ParentSecondaryPermissionAttribute(SecondaryPermission value)
		{
			Parent = value;
		}
	}

	public class AdminOnlySecondaryPermissionAttribute : Attribute
	{
		public AdminOnlySecondaryPermissionAttribute()
		{
		}
	}

	public class RangeInfoAttribute : Attribute
	{
		public UsageInterval Part { get; }
		public UsageInterval Whole { get; }

		public RangeInfoAttribute(UsageInterval part, UsageInterval whole)
		{
			Part = part;
			Whole = whole;
		}
	}

	public class NotificationTypeAttribute : Attribute
	{
		public NotificationType NotificationType { get; }

		public NotificationTypeAttribute(NotificationType notificationType)
		{
			NotificationType = notificationType;
		}
	}

	public class NotificationCategoryTypeAttribute : Attribute
	{
		public NotificationCategoryType NotificationCategoryType { get; }

		public NotificationCategoryTypeAttribute(NotificationCategoryType notificationCategoryType)
		{
			NotificationCategoryType = notificationCategoryType;
		}
	}

	public class CsrDashboardCategoryTypeAttribute : Attribute
	{
		public CsrDashboardTileCategoryType CsrDashboardTileCategoryType { get; }

		public CsrDashboardCategoryTypeAttribute(CsrDashboardTileCategoryType csrDashboardTileCategoryType)
		{
			CsrDashboardTileCategoryType = csrDashboardTileCategoryType;
		}
	}

	public class HttpHeaderKeyAttribute : Attribute
	{
		public string KeyName { get; private set; }

		public HttpHeaderKeyAttribute(string keyName)
		{
			KeyName = keyName;
		}
	}

	public class WssTypeAttribute : Attribute
	{
		public string WssTypeName { get; private set; }
		public Type WssType { get; private set; }

		/// <summary>
		/// A generic type's Name ends in a backtick and its arity. For example, "List`1" has a
		/// backtick as its second-to-last character and becomes "List". The check looks only at
		/// that position, so only a one-digit arity is stripped. A null type leaves both properties
		/// null.
		/// </summary>
		public WssTypeAttribute(Type wssType = null)
		{
			WssType = wssType;
			var typeName = wssType?.Name;
			// The length guard keeps Substring(Length - 2) in range.
			if (typeName?.Length > 1 && typeName.Substring(typeName.Length -2, 1) == "`")
				typeName = typeName.Substring(0, typeName.Length - 2);

			WssTypeName = typeName;
		}
	}

	public class WssPropertyAttribute : Attribute
	{
		public Type ArgumentType { get; private set; }
		public object[] AcceptableValues { get; private set; }

		/// <summary>
		/// When no values are given, params supplies an empty array, so AcceptableValues is empty
		/// rather than null.
		/// </summary>
		public WssPropertyAttribute(Type argumentType = null, params object[] acceptableValues)
		{
			ArgumentType = argumentType;
			AcceptableValues = acceptableValues;
		}
	}
}
