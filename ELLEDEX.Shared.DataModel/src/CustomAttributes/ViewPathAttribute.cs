using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    /// <summary>
    /// Associates a member with a view path string, fixed once constructed.
    /// </summary>
    public class ViewPathAttribute : Attribute
    {
        public String ViewPath { get; private set; }

        public ViewPathAttribute(String viewPath)
        {
            ViewPath = viewPath;
        }
    }
}
