/*
 * S3 location and credentials: access and secret keys, a region system name, a bucket name and a
 * directory.
 */
namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class S3Settings
    {
        public string AccessKey { get; set; }
        public string SecretKey { get; set; }
        public string RegionSystemName { get; set; }
        public string BucketName { get; set; }
        public string Directory { get; set; }
    }
}
