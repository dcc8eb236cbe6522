/*
 * Holds a campaign's id, name, private and active flags, and the name of its modal content.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicCampaign
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsPrivate { get; set; }
        public bool IsActive { get; set; }
        public string ModalContentName { get; set; }
    }
}
