/*
 * Names deployment environments in one byte, with None = 0 as the default.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum DeployEnv : byte
    { 
        None = 0,
        Prod = 1,
        Test = 2,
        Dev = 3
    }
}
