/*
 * Turns text into Base64 AES-CBC ciphertext and back, deriving the key from a password and salt
 * with PasswordDeriveBytes. Encrypt and Decrypt only reverse each other when both get the same
 * password, salt, hash name, iteration count, IV and key size. Each one derives its key from
 * exactly those arguments. Null or empty input gives an empty string in both directions.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace PatientCards.Lib
{
    /// <summary>
    /// Класс шифрует и расшифровывает набор символов
    /// с помощью симметричного алгоритма AES (Rijndael)
    /// </summary>
    public static class CryptoData
    {
        /// <summary>
        /// The text is encoded as UTF-8, but the salt and IV strings are encoded as ASCII. The IV
        /// string must encode to 16 bytes, the AES block size, or CreateEncryptor throws.
        /// </summary>
        public static string Encrypt(
           string ishText, string pass, string sol,
           string cryptographicAlgorithm = "SHA1",
           int passIter = 2, string initVec = "a8doSuDitOz1hZe#", int keySize = 256)
        {
            //Проверка наличия шифруемой строки
            if (string.IsNullOrEmpty(ishText))
                return "";

            byte[] initVecBytes = Encoding.ASCII.GetBytes(initVec);
            byte[] solBytes = Encoding.ASCII.GetBytes(sol);
            byte[] ishTextBytes = Encoding.UTF8.GetBytes(ishText);

            PasswordDeriveBytes password = new PasswordDeriveBytes(
                pass, solBytes, cryptographicAlgorithm, passIter);

            // keySize is given in bits, so the default 256 asks the deriver for 256 / 8 = 32 key
            // bytes.
            byte[] keyBytes = password.GetBytes(keySize / 8);

            RijndaelManaged symmetricKey = new RijndaelManaged();
            // Padding keeps its default, PKCS7, so the output is the input rounded up to the next
            // whole 16-byte block. For example, 5 UTF-8 bytes encrypt to 16 bytes, and exactly 16
            // bytes encrypt to 32.
            symmetricKey.Mode = CipherMode.CBC;

            byte[] cipherTextBytes = null;

            using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVecBytes))
            {
                using (MemoryStream memStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memStream, encryptor, CryptoStreamMode.Write))
                    {
                        cryptoStream.Write(ishTextBytes, 0, ishTextBytes.Length);
                        // FlushFinalBlock writes the padded last block into memStream. The buffer
                        // has to be copied after this call, or the final block would be absent
                        // from the result.
                        cryptoStream.FlushFinalBlock();
                        cipherTextBytes = memStream.ToArray();
                        memStream.Close();
                        cryptoStream.Close();
                    }
                }
            }

            symmetricKey.Clear();
            // Base64 turns the cipher bytes into storable text, so 16 bytes become 24 characters.
            return Convert.ToBase64String(cipherTextBytes);
        }

        public static string Decrypt(
           string ciphText, string pass, string sol,
           string cryptographicAlgorithm = "SHA1",
           int passIter = 2, string initVec = "a8doSuDitOz1hZe#", int keySize = 256)
        {
            //Проверка наличия зашифрованной строки
            if (string.IsNullOrEmpty(ciphText))
                return "";

            byte[] initVecBytes = Encoding.ASCII.GetBytes(initVec);
            byte[] solBytes = Encoding.ASCII.GetBytes(sol);
            // Text that is not valid Base64 throws FormatException here, before any key is
            // derived.
            byte[] cipherTextBytes = Convert.FromBase64String(ciphText);

            PasswordDeriveBytes password = new PasswordDeriveBytes(
                pass, solBytes, cryptographicAlgorithm, passIter);

            byte[] keyBytes = password.GetBytes(keySize / 8);

            RijndaelManaged symmetricKey = new RijndaelManaged();
            symmetricKey.Mode = CipherMode.CBC;

            // Padding only ever adds bytes, so the plaintext is never longer than the ciphertext
            // and this buffer is large enough. Only the first byteCount bytes are decoded at the
            // end.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            int byteCount = 0;

            using (ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVecBytes))
            {
                using (MemoryStream memStream = new MemoryStream(cipherTextBytes))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memStream, decryptor, CryptoStreamMode.Read))
                    {
                        // A wrong password, salt, IV or an altered ciphertext usually fails the
                        // padding check here and throws CryptographicException.
                        byteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                        memStream.Close();
                        cryptoStream.Close();
                    }
                }
            }

            symmetricKey.Clear();
            return Encoding.UTF8.GetString(plainTextBytes, 0, byteCount);
        }

    }
}
