/*
 * Wraps one page of results together with the page size, total page count and current page number.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class DataPage<T>
	{
		public Page Page { get; set; }
		public IEnumerable<T> Data { get; set; }
	}

	public class Page
	{
		public int PageSize { get; set; }
		public int TotalPages { get; set; }
		public int CurrentPage { get; set; }
	}
}
