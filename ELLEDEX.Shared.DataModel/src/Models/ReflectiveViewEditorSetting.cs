/*
 * Bundles a kind label, a model prefix string, a runtime Type and an untyped object instance, all
 * marked serializable.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class ReflectiveViewEditorSetting
    {
        public string Kind { get; set; }
        public string ModelPrefix { get; set; }
        public Type ModelType { get; set; }
        public object ModelObject { get; set; }
    }
}
