/*
 * Names the partial view for a member, stored as given.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class PartialViewAttribute : Attribute
    {
        public string PartialViewName { get; set; }
        public PartialViewAttribute(string partialViewName)
        {
            PartialViewName = partialViewName;
        }
    }
}
