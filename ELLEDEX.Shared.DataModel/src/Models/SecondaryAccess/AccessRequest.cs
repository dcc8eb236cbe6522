/*
 * Request carrying just the secondary access id given to its constructor.
 */
namespace ELLEDEX.Shared.DataModel.Models.SecondaryAccess
{
    public class AccessRequest
    {
        public AccessRequest(int accessId)
        {
            SecondaryAccessId = accessId;
        }

        public int SecondaryAccessId { get; set; }
    }
}
