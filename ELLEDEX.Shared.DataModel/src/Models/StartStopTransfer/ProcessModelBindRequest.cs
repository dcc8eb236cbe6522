/*
 * Request wrapping posted form fields as name-value pairs; the dictionary starts empty rather than
 * null.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.StartStopTransfer
{
    public class ProcessModelBindRequest
    {
        public Dictionary<string, string> Form { get; set; } = new Dictionary<string, string>();
    }
}
