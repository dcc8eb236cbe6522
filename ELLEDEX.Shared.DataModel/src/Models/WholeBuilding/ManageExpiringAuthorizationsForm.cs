/*
 * One page of ExpiringAuthorizationsRow entries, with search text, current page, total record
 * count and a page size of 10 by default.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
    public class ManageExpiringAuthorizationsForm
    {
        public List<ExpiringAuthorizationsRow> ExpiringAuthorizationsRows { get; set; }
        public int CurrentPage { get; set; }
        public int RecordCount { get; set; }
        public int RecordsPerPage { get; set; } = 10;
        public string SearchQuery { get; set; }
    }
}
