/*
 * Tags a member with the regions it is available in. The params array is stored as given.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class AvailableRegionsAttribute : Attribute
    {
        public IEnumerable<Region> Regions { get; private set; }

        public AvailableRegionsAttribute(params Region[] regions)
        {
            this.Regions = regions;
        }
    }
}
