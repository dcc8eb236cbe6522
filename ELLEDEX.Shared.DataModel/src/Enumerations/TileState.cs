/*
 * Tile states by position: None 0, Available 1, Complete 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum TileState
    {
        None,
        Available,
        Complete
    }
}
