/*
 * Attaches an identifier string to a member. It is stored as given and stays settable.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class IdentifierAttribute : Attribute
    {
        public string Identifier { get; set; }
        public IdentifierAttribute(string identifier)
        {
            Identifier = identifier;
        }
    }
}
