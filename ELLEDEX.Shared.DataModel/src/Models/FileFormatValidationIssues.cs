/*
 * A file-format issue found on a line, kept as a string, with string key-value details.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class FileFormatValidationIssues
    	{
		public string lineNumber { get; set; }

		public Dictionary<string, string> Values { get; set; }
	}
}
