/*
 * Tags a property with a scope string. AllowMultiple is false, so a property can carry at most
 * one.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ScopeAttribute : Attribute
    {
        public string Scope { get; set; }
        public ScopeAttribute(string scope)
        {
            Scope = scope;
        }
    }
}
