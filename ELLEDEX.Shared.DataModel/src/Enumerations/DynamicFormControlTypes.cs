/*
 * Lists the control kinds a dynamic form can hold, numbered 0 to 23 with no gaps. Each member has
 * a literal display name and a DynamicFormsControlProperties attribute listing the
 * DynamicFormControlProperties that apply to it. Every member except None and Child also has a
 * lowercase DynamicFormsOldTypeName string such as "text" or "select". Type is in every list. Name
 * appears for Child, for the input controls Textbox through Checklist, and for Hidden, but not for
 * the layout and static-text members.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum DynamicFormControlTypes
    {
        /// <summary>
        /// It lists only Type and has no old type name. Zero is also the value an unset field of
        /// this type holds.
        /// </summary>
        [Name("None")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Type)]
        None = 0,

        /// <summary>
        /// Child is the only member that lists Parent, which it pairs with Name and Label. Like
        /// None, it has no old type name.
        /// </summary>
        [Name("Child Item")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Parent,
                                        DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label)]
        Child = 1,

        /// <summary>
        /// Textbox is the only member that lists RegexPattern and RegexReplace. It shares Arguments
        /// and Placeholder with Essay, and Placeholder with Tel.
        /// </summary>
        [Name("Textbox")]
        [DynamicFormsOldTypeName("text")] 
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Placeholder,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.RegexPattern,
                                        DynamicFormControlProperties.RegexReplace,
                                        DynamicFormControlProperties.Arguments)]
        Textbox = 2,

        /// <summary>
        /// It has the same list as Textbox without the two regex properties.
        /// </summary>
        [Name("Essay/Long Answer")]
        [DynamicFormsOldTypeName("textarea")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Placeholder,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Arguments)]
        Essay = 3, 

        /// <summary>
        /// It has the common input set: Name, Label, Value, Properties, Required and Type, with no
        /// placeholder or pattern.
        /// </summary>
        [Name("Checkbox")]
        [DynamicFormsOldTypeName("checkbox")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Type)]
        Checkbox = 4,

        /// <summary>
        /// It has the common input set without Required.
        /// </summary>
        [Name("Dropdown")]
        [DynamicFormsOldTypeName("select")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type)]
        Dropdown = 5,

        /// <summary>
        /// It drops Properties as well as Required, which leaves Name, Label, Value and Type.
        /// </summary>
        [Name("Radio Buttons")]
        [DynamicFormsOldTypeName("radio")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Type)]
        Radio = 6,

        /// <summary>
        /// It has the common input set plus ValidationBefore, which only Date and Time list.
        /// </summary>
        [Name("Date")]
        [DynamicFormsOldTypeName("date")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.ValidationBefore)]
        Date = 7,

        /// <summary>
        /// It has the same list as Checkbox.
        /// </summary>
        [Name("Number")]
        [DynamicFormsOldTypeName("number")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Type)]
        Number = 8,

        /// <summary>
        /// Tel is the only member that lists Pattern and SubmissionFormat, which are separate from
        /// the RegexPattern and RegexReplace that Textbox lists. It also takes Placeholder.
        /// </summary>
        [Name("Telephone")]
        [DynamicFormsOldTypeName("tel")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Placeholder,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Pattern,
                                        DynamicFormControlProperties.SubmissionFormat)]
        Tel = 9,  
        
        /// <summary>
        /// It has the same list as Date, including ValidationBefore.
        /// </summary>
        [Name("Time")]
        [DynamicFormsOldTypeName("time")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.ValidationBefore)]
        Time = 10,

        /// <summary>
        /// It has Required but not Properties, the reverse of Dropdown.
        /// </summary>
        [Name("Checklist")]
        [DynamicFormsOldTypeName("checklist")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Label,
                                        DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Required,
                                        DynamicFormControlProperties.Type)]
        Checklist = 11,

        /// <summary>
        /// Div and Span list only Value, Properties and Type, with no Name or Label.
        /// </summary>
        [Name("Div")]
        [DynamicFormsOldTypeName("div")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type)]
        Div = 12,
        
        [Name("Span")]
        [DynamicFormsOldTypeName("span")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type)]
        Span = 13,

        /// <summary>
        /// Hr, Br and EnableFileAttachments list Type alone, like None. Unlike None, they have an
        /// old type name.
        /// </summary>
        [Name("Horizontal Line")]
        [DynamicFormsOldTypeName("hr")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Type)]
        Hr = 14,

        [Name("Linebreak")]
        [DynamicFormsOldTypeName("br")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Type)]
        Br = 15,

        /// <summary>
        /// H1 to H5 and Paragraph share one list: Value, Properties, Type and Arguments. Elsewhere,
        /// only Textbox and Essay list Arguments.
        /// </summary>
        [Name("Static Text (H1)")]
        [DynamicFormsOldTypeName("h1")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Arguments)]
        H1 = 16,

        [Name("Static Text (H2)")]
        [DynamicFormsOldTypeName("h2")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Arguments)]
        H2 = 17,

        [Name("Static Text (H3)")]
        [DynamicFormsOldTypeName("h3")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Arguments)]
        H3 = 18,

        [Name("Static Text (H4)")]
        [DynamicFormsOldTypeName("h4")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Arguments)]
        H4 = 19,

        [Name("Static Text (H5)")]
        [DynamicFormsOldTypeName("h5")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Arguments)]
        H5 = 20,

        [Name("Paragraph")]
        [DynamicFormsOldTypeName("p")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Value,
                                        DynamicFormControlProperties.Properties,
                                        DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Arguments)]
        Paragraph = 21,

        /// <summary>
        /// Its old type name is the only one written in camel case.
        /// </summary>
        [Name("Enable File Attachments")]
        [DynamicFormsOldTypeName("enableFileAttachments")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Type)]
        EnableFileAttachments = 22,

        /// <summary>
        /// It lists Type, Name and Value, with no Label or Properties.
        /// </summary>
        [Name("Hidden")]
        [DynamicFormsOldTypeName("hidden")]
        [DynamicFormsControlProperties(DynamicFormControlProperties.Type,
                                        DynamicFormControlProperties.Name,
                                        DynamicFormControlProperties.Value)]
        Hidden = 23
    }
}
