// Stand-in for the maker's ConfigReader library, which is not to be had here.
// It encrypts for real: AES (CBC, PKCS7), the key the SHA-256 of the key text, a random IV before the
// cipher text, the whole in Base64. An empty key stands for VALUE_KEY_PLACEHOLDER.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ConfigReader
{
    public static class ConfigReader
    {
        public static String EncryptText(String strText, String strKey)
        {
            using (Aes aes = fnCreateAes(strKey))
            using (MemoryStream ms = new MemoryStream())
            {
                aes.GenerateIV();
                ms.Write(aes.IV, 0, aes.IV.Length);

                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bText = Encoding.UTF8.GetBytes(strText);
                    cs.Write(bText, 0, bText.Length);
                }

                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static String DecryptText(String strText, String strKey)
        {
            try
            {
                byte[] bData = Convert.FromBase64String(strText);

                if (bData.Length < 32)
                {
                    return "";
                }

                using (Aes aes = fnCreateAes(strKey))
                {
                    byte[] bIV = new byte[16];
                    Array.Copy(bData, bIV, 16);
                    aes.IV = bIV;

                    byte[] bPlain = aes.CreateDecryptor().TransformFinalBlock(bData, 16, bData.Length - 16);
                    return new UTF8Encoding(false, true).GetString(bPlain);
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        public static String EncryptTextForConfigFile(String strText, String strKey)
        {
            return EncryptText(strText, strKey);
        }

        public static String DecryptTextForConfigFile(String strText, String strKey)
        {
            return DecryptText(strText, strKey);
        }

        private static Aes fnCreateAes(String strKey)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;

            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(String.IsNullOrEmpty(strKey) ? "VALUE_KEY_PLACEHOLDER" : strKey));
            }

            return aes;
        }
    }
}
