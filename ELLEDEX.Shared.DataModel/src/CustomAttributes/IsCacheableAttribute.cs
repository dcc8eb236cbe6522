/*
 * Marks whether something is cacheable, with a required cache key and a timeout in minutes that
 * defaults to 60.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class IsCacheableAttribute : Attribute
    {
        private const int defaultTimeOut = 60;

        public bool Cacheable { get; private set; }

        public String KEY { get; private set; }

        public TimeSpan TimeOut { get; private set; }

        public IsCacheableAttribute(Boolean cacheable, String key = "", int minutes = defaultTimeOut)
        {
            // When cacheable is false, nothing is assigned, so Cacheable stays false, KEY stays
            // null and TimeOut stays zero.
            if (cacheable == true)
            {
                Cacheable = cacheable;
                // A cacheable attribute with an empty key throws during construction.
                if (key != "")
                    KEY = key;
                else
                    throw new Exception("No value for key was supplied for cacheable object");
                // The minutes value becomes the minutes part of a TimeSpan, so 90 gives 1 hour 30
                // minutes.
                TimeOut = new TimeSpan(0, minutes, 0);
            }
        }
    }
}
