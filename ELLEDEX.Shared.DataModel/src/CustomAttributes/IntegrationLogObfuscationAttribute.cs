/*
 * Carries masking settings for a property: format, mask character, start index, unmasked count and
 * minimum width. How they are applied depends on the code that reads them.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class IntegrationLogObfuscationAttribute : Attribute
    {
        public string Format { get; set; }
        /// <summary>
        /// MaskChar has no initializer, so it is '\0' unless set.
        /// </summary>
        public char MaskChar { get; set; }
        public int StartIndex { get; set; } = 0;
        public int UnmaskedCount { get; set; }
        public int MinWidth { get; set; } = 0;

        public IntegrationLogObfuscationAttribute(string format = null)
        {
            Format = format;
        }
    }
}
