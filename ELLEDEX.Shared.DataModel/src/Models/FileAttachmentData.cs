/*
 * Holds an attached file's name, content type and raw bytes.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
	public class FileAttachmentData
	{
		public string FileName { get; set; }
		public string ContentType { get; set; }
		public byte[] Content { get; set; }
	}
}
