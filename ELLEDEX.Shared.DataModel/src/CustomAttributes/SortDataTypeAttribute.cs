/*
 * Names the data type a member sorts as, given as a string at construction.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class SortDataTypeAttribute : Attribute
    {
        public SortDataTypeAttribute(string sortDataType)
        {
            SortDataType = sortDataType;
        }

        public string SortDataType { get; private set; }
    }
}
