namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings {
	///	<summary>
	/// <c>IOverrideArgumentSettings</c> infers an interface contract of elements/properties that a
	/// class can implement. The results of such implementations can be an Xml deserialized instance of a setting or a standardized model declaration to define a setting.
	/// Setting containers are oriented toward utilization of inbuilt/out of the box settings, or a custom implementation.
	/// From the consumer flow perspective of view as related to settings, the only concern is if a specific object configuration is present and valid.
	/// Sets out a method signature to ensure an overridable default value of a particular setting is implemented. This is based on the idea that
	/// derived classes may want to override default settings but do so by using the same constructor.
	///</summary>
	public interface IOverrideArgumentSettings<out T> {
		/// <summary>
		/// The covariant out T lets a setting of a derived type be used where a base type is
		/// expected. A null argument means use the default, so implementations must handle null and
		/// not throw.
		/// </summary>
		T Init(string argument); // A null argument lets an overriding sub class derive from the default.
	}
}
