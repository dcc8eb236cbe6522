namespace ELLEDEX.Shared.DataModel.Models.DataLoader
{
    /// <summary>
    /// Marks a settings model whose properties are edited by reflection from their display
    /// metadata; it holds no members.
    /// </summary>
    public interface IReflectiveModel
    {
    }
}
