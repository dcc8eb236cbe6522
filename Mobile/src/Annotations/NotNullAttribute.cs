using System;

namespace Mobile.Annotations
{
    /// <summary>
    /// Marks a member whose value is never null (a code-analysis hint only; it has no effect at run time).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Delegate)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
