/*
 * Names algorithm choices stored by number, with None = 0 as the default. No member has an
 * attribute.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum EncryptionType
    {
        None = 0,
        Aes256 = 1,
        Aes128 = 2,
        Aes512 = 3,
        Rsa1024 = 4,
        Rsa2048 = 5,
        Rsa4096 = 6,
        PBKDF2Aes256 = 7,
        Sha256 = 8,
        Sha384 = 9,
        Sha512 = 10
    }
}
