/*
 * Marks whether an action can be recorded manually.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class UserRecordableAttribute : Attribute
    {
        public bool IsRecordable { get; set; }

        public string Reason { get; set; }


        public UserRecordableAttribute(bool isRecordable)
        {
            IsRecordable = isRecordable;
            // Reason starts as this fixed text whatever isRecordable is, and it stays settable.
            Reason = "Action cannot be manually recorded";
        }
    }
}
