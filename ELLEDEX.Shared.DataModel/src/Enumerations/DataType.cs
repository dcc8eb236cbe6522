/*
 * Names three kinds of content, stored as a short, each with a resource-keyed display name.
 * Content = 0 is the value a default field holds.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum DataType : short
    {
        [Name("Enum_DataType_Content", typeof (Resource))]
        Content = 0,

        [Name("Enum_DataType_Text", typeof (Resource))]
        Text = 1,

        [Name("Enum_DataType_Date_Time", typeof (Resource))]
        DateTime = 2
    }
}
