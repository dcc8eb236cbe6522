/*
 * A SQL parameter in JSON form: a name, a SqlDbType, and either a scalar Value or a set of
 * records. Each record lists typed column values under the short JSON keys a, c, t and v.
 */
using System;
using System.Data;

using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models
{
	[Serializable]
	public class JsonSqlParameter
	{
		[JsonProperty("name")]
		public string Name { get; set; }
		/// <summary>
		/// Written as the enum's number unless a string enum converter is configured.
		/// </summary>
		[JsonProperty("type")]
		public SqlDbType Type { get; set; }
		/// <summary>
		/// Typed as object, so Newtonsoft.Json reads it back as primitives or JSON tokens, not as
		/// the type named by Type.
		/// </summary>
		[JsonProperty("value")]
		public Object Value { get; set; }
		[JsonProperty("records")]
		public JsonSqlDataRecord[] RecordValue { get; set; }
	}
	
	[Serializable]
	public class JsonSqlDataRecord
	{
		[JsonProperty("a")]
		public JsonSqlDataAttribute[] Attributes { get; set; }
	}
	
	[Serializable]
	public class JsonSqlDataAttribute
	{
		[JsonProperty("c")]
		public string Column { get; set; }
		[JsonProperty("t")]
		public SqlDbType Type { get; set; }
		[JsonProperty("v")]
		public Object Value { get; set; }
	}
}
