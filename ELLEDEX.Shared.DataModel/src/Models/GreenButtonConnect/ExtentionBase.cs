/*
 * An abstract type whose only member is one XML namespace constant, visible to derived classes.
 */
namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect
{
    public abstract class ExtentionBase
    {
        public const string ValdeToGbcNs = "http://meterportal.example/2021/gbc";
    }
}
