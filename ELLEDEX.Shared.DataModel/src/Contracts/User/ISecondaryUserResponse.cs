/*
 * Returns a status, an error message and meter group items that link user ids to meter groups with
 * a permission.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface ISecondaryUserResponse
    {
        SecondaryUserResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IUserMeterGroupItem> UserMeterGroupItems { get; set; }
    }
}
