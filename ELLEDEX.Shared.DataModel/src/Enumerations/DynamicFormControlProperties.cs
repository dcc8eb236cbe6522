/*
 * Names the properties listed in the DynamicFormsControlProperties attributes of
 * DynamicFormControlTypes. The members have no explicit values, so they run from 0 (Name) to 13
 * (ValidationBefore) in declaration order, and inserting a member renumbers every member after it.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum DynamicFormControlProperties
    {
        Name,
        Type,
        Label,
        Placeholder,
        Value,
        Pattern,
        RegexPattern,
        RegexReplace,
        SubmissionFormat,
        Parent,
        Properties,
        Arguments,
        Required,
        ValidationBefore
    }
}
