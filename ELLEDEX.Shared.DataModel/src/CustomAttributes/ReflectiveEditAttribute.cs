/*
 * Edit hints for a property: JSON-edit and password flags and placeholder text, all false or null
 * by default.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class ReflectiveEditAttribute : Attribute
    {
        public bool JsonEdit { get; set; }
        public string Placeholder { get; set; }

        public bool Password { get; set; }

        public ReflectiveEditAttribute() { }
    }
}
