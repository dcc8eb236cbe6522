/*
 * Tags a type with one or more integration types, kept in the params array passed in.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class IntegrationTypeAttribute : Attribute
    {
        private IntegrationType[] _types;

        public IntegrationType[] Types
        {
            get => _types;
        }

        public IntegrationType Type
        {
            // With one entry, Type returns that entry; with several, it returns the first; with
            // none, it returns default(IntegrationType). A null array makes this getter throw.
            get => _types.Length == 1 ? _types[0] : _types.FirstOrDefault();
        }

        public IntegrationTypeAttribute(params IntegrationType[] instanceType)
        {
            _types = instanceType;
        }
    }
}
