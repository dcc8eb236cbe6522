using System;
using System.Collections.Generic;
using System.Linq;
namespace Mobile.Models.Settings
{
    [Serializable]
    public class BaseSetting
    {        
        private static List<Type> _settings;
        /// <summary>
        /// Built on first read from every concrete subclass of BaseSetting in this assembly that has a public
        /// parameterless constructor.
        /// </summary>
        public static List<Type> Settings => _settings ??= 
            typeof(BaseSetting).Assembly.GetTypes()
            .Where(t => t.IsClass && !t.IsAbstract && t != typeof(BaseSetting) && t.GetConstructor(Type.EmptyTypes) != null)            
            .Where(t => t.IsSubclassOf(typeof(BaseSetting)))
            .ToList();
    }
}
