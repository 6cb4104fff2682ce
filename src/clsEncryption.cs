/*
 * Encrypts strings to Base64 AES ciphertext and back, deriving both the key and the IV from a key
 * string with PBKDF2 (Rfc2898DeriveBytes), so the output depends only on text and key and
 * DecryptString with the same key reverses EncryptString.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Panoptes
{
    class clsEncryption
    {
        // AES; Schlüssel und IV werden aus dem Schlüsseltext abgeleitet, damit derselbe Text
        // mit demselben Schlüssel immer denselben Geheimtext ergibt (IsValidLicence vergleicht ihn).
        public string EncryptString(string text, string key)
        {
            // The first 32 derived bytes become the AES-256 key and the next 16 the IV; decryption
            // must draw them in the same order.
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key, Encoding.UTF8.GetBytes("Panoptes"), 1000))
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(derive.GetBytes(32), derive.GetBytes(16)))
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                // The default PKCS7 padding fills whole 16-byte blocks, so an empty string still
                // yields one block, which is 24 Base64 characters.
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public string DecryptString(string text, string key)
        {
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(key, Encoding.UTF8.GetBytes("Panoptes"), 1000))
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(derive.GetBytes(32), derive.GetBytes(16)))
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
