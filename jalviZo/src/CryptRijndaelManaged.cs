using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace jalviZo
{
    /// <summary>
    /// Rijndael (AES block), CBC, PKCS7. The key is given as bytes of a hex string and the IV is
    /// the key's first 16 bytes, which is how the server decrypts.
    /// </summary>
    public static class CryptRijndaelManaged
    {
        public static byte[] EncryptStringToBytes(string plainText, byte[] key)
        {
            using (RijndaelManaged rijndael = new RijndaelManaged())
            {
                rijndael.Mode = CipherMode.CBC;
                rijndael.Padding = PaddingMode.PKCS7;
                rijndael.Key = key;
                byte[] iv = new byte[16];
                Array.Copy(key, iv, iv.Length);
                rijndael.IV = iv;

                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, rijndael.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(plainBytes, 0, plainBytes.Length);
                    }
                    return ms.ToArray();
                }
            }
        }

        public static string ToHexStringFromBytes(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", string.Empty);
        }

        public static byte[] HexStringToBytes(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);

            return bytes;
        }
    }
}
