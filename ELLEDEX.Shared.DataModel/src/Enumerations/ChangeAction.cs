/*
 * Kinds of change: None 0, Delete 1, Insert 2, Update 3.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum ChangeAction
    {
        None = 0,

        Delete,

        Insert,

        Update
    }
}
