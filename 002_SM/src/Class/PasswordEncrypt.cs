/*
 * Provides two reversible string transforms. PasswordEncrypt shifts every character code by six
 * and reverses the string, and StringCipher wraps text in Rijndael CBC encryption keyed from a
 * passphrase through PBKDF2. encryptTwoLayer applies the shift first and the cipher second, and
 * decryptTwoLayer undoes them in the opposite order, so the pair must stay mirrored. StringCipher
 * output is self-contained Base64 holding salt, IV and ciphertext, so only the passphrase is
 * needed to reverse it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SM.Class
{
    class PasswordEncrypt
    {
        public PasswordEncrypt()
        {

        }
        /// <summary>
        /// Builds the result by prepending each shifted character, so the order is reversed as well
        /// as shifted. For example, "abc" yields 'g', 'h' and 'i', each prepended in turn, giving
        /// "ihg". A character above 32767 makes Convert.ToInt16 throw OverflowException.
        /// </summary>
        public string encrypt(string paas)
        {

            short shTemp;
            string sTemp = "";
            char cTemp;
            string paasword = paas.ToString();
            for (int i = 0; i < paasword.Length; i++)
            {
                cTemp = paasword[i];
                shTemp = Convert.ToInt16(cTemp);
                sTemp = Convert.ToChar(shTemp + 6) + sTemp;

            }
            return sTemp;
        }
        /// <summary>
        /// Mirror of encrypt: subtracting six and prepending again restores the order, so "ihg"
        /// gives back "abc". A code below six yields a negative int, and Convert.ToChar throws
        /// OverflowException.
        /// </summary>
        public string decrypt(string pass)
        {
            short shTemp;
            string sTemp = "";
            char cTemp;
            string paasword = pass;
            for (int i = 0; i < paasword.Length; i++)
            {
                cTemp = paasword[i];
                shTemp = Convert.ToInt16(cTemp);
                sTemp = Convert.ToChar(shTemp - 6) + sTemp;

            }
            return sTemp;
        }
        /// <summary>
        /// Returns a new list of 35 space and punctuation characters on each call; '.', '/', '*',
        /// '-' and '+' appear twice, so only 30 are distinct.
        /// </summary>
        public static System.Collections.ArrayList syms()
        {
            System.Collections.ArrayList symsarray = new System.Collections.ArrayList();
            symsarray.Add(' ');
            symsarray.Add('~');
            symsarray.Add('`');
            symsarray.Add('!');
            symsarray.Add('@');
            symsarray.Add('#');
            symsarray.Add('$');
            symsarray.Add('%');
            symsarray.Add('^');
            symsarray.Add('&');
            symsarray.Add('*');
            symsarray.Add('(');
            symsarray.Add(')');
            symsarray.Add('-');
            symsarray.Add('+');
            symsarray.Add('=');
            symsarray.Add('{');
            symsarray.Add('}');
            symsarray.Add('[');
            symsarray.Add(']');
            symsarray.Add('"');
            symsarray.Add('\'');
            symsarray.Add(':');
            symsarray.Add(';');
            symsarray.Add('?');
            symsarray.Add('/');
            symsarray.Add('>');
            symsarray.Add('.');
            symsarray.Add('<');
            symsarray.Add(',');
            symsarray.Add('.');
            symsarray.Add('/');
            symsarray.Add('*');
            symsarray.Add('-');
            symsarray.Add('+');
            return symsarray;
        }

        /// <summary>
        /// Shift first, then StringCipher; decryptTwoLayer depends on this order. Because
        /// StringCipher adds a random salt and IV, encrypting the same value twice gives different
        /// strings.
        /// </summary>
        public string encryptTwoLayer(string value)
        {
            string encryVal = value;
            encryVal = encrypt(encryVal);
            encryVal = StringCipher.Encrypt(encryVal, "PASSPHRASE_PLACEHOLDER");
            return encryVal;
        }
        public string decryptTwoLayer(string value)
        {
            string lastDesc = value;
            lastDesc = StringCipher.Decrypt(lastDesc, "PASSPHRASE_PLACEHOLDER");
            lastDesc = decrypt(lastDesc);
            return lastDesc;
        }
    }

    /// <summary>
    /// Encrypt and Decrypt must agree on Keysize, iteration count, mode and padding, or decryption
    /// fails.
    /// </summary>
    public static class StringCipher
    {
        // This constant is used to determine the keysize of the encryption algorithm in bits.
        // We divide this by 8 within the code below to get the equivalent number of bytes.
        private const int Keysize = 256;

        // This constant determines the number of iterations for the password bytes generation function.
        private const int DerivationIterations = 1000;

        public static string Encrypt(string plainText, string passPhrase)
        {
            // Salt and IV is randomly generated each time, but is preprended to encrypted cipher text
            // so that the same Salt and IV values can be used when decrypting.  
            var saltStringBytes = Generate256BitsOfRandomEntropy();
            var ivStringBytes = Generate256BitsOfRandomEntropy();
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            // PBKDF2 with the per-message salt yields a 32-byte key, so the same passphrase gives
            // a different key for each message.
            using (var password = new System.Security.Cryptography.Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
            {
                var keyBytes = password.GetBytes(Keysize / 8);
                using (var symmetricKey = new System.Security.Cryptography.RijndaelManaged())
                {
                    // The block size is set to 256 bits to match the 32-byte IV generated above; a
                    // 128-bit block would reject that IV.
                    symmetricKey.BlockSize = Keysize;
                    symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
                    symmetricKey.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                    using (var encryptor = symmetricKey.CreateEncryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new System.IO.MemoryStream())
                        {
                            using (var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write))
                            {
                                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                                cryptoStream.FlushFinalBlock();
                                // The output layout is salt, then IV, then ciphertext. Example: 5
                                // plaintext bytes pad to one 32-byte block, so 32 + 32 + 32 = 96
                                // bytes, which Base64 turns into 128 characters.
                                var cipherTextBytes = saltStringBytes;
                                cipherTextBytes = cipherTextBytes.Concat(ivStringBytes).ToArray();
                                cipherTextBytes = cipherTextBytes.Concat(memoryStream.ToArray()).ToArray();
                                memoryStream.Close();
                                cryptoStream.Close();
                                return Convert.ToBase64String(cipherTextBytes);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Expects the layout that Encrypt writes. Text that is not Base64 throws FormatException,
        /// and a wrong passphrase or damaged data usually fails PKCS7 padding removal with a
        /// CryptographicException.
        /// </summary>
        public static string Decrypt(string cipherText, string passPhrase)
        {
            // Get the complete stream of bytes that represent:
            // [32 bytes of Salt] + [32 bytes of IV] + [n bytes of CipherText]
            var cipherTextBytesWithSaltAndIv = Convert.FromBase64String(cipherText);
            // Get the saltbytes by extracting the first 32 bytes from the supplied cipherText bytes.
            var saltStringBytes = cipherTextBytesWithSaltAndIv.Take(Keysize / 8).ToArray();
            // Get the IV bytes by extracting the next 32 bytes from the supplied cipherText bytes.
            var ivStringBytes = cipherTextBytesWithSaltAndIv.Skip(Keysize / 8).Take(Keysize / 8).ToArray();
            // Get the actual cipher text bytes by removing the first 64 bytes from the cipherText string.
            var cipherTextBytes = cipherTextBytesWithSaltAndIv.Skip((Keysize / 8) * 2).Take(cipherTextBytesWithSaltAndIv.Length - ((Keysize / 8) * 2)).ToArray();

            using (var password = new System.Security.Cryptography.Rfc2898DeriveBytes(passPhrase, saltStringBytes, DerivationIterations))
            {
                var keyBytes = password.GetBytes(Keysize / 8);
                using (var symmetricKey = new System.Security.Cryptography.RijndaelManaged())
                {
                    symmetricKey.BlockSize = Keysize;
                    symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
                    symmetricKey.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
                    using (var decryptor = symmetricKey.CreateDecryptor(keyBytes, ivStringBytes))
                    {
                        using (var memoryStream = new System.IO.MemoryStream(cipherTextBytes))
                        {
                            using (var cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
                            {
                                // The buffer is sized to the ciphertext, which is never shorter
                                // than the plaintext; only decryptedByteCount bytes are decoded,
                                // so padding is excluded.
                                var plainTextBytes = new byte[cipherTextBytes.Length];
                                var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                                memoryStream.Close();
                                cryptoStream.Close();
                                return System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                            }
                        }
                    }
                }
            }
        }

        private static byte[] Generate256BitsOfRandomEntropy()
        {
            // Used for both the salt and the IV; a new provider is created and disposed on each
            // call.
            var randomBytes = new byte[32]; // 32 Bytes will give us 256 bits.
            using (var rngCsp = new System.Security.Cryptography.RNGCryptoServiceProvider())
            {
                // Fill the array with cryptographically secure random bytes.
                rngCsp.GetBytes(randomBytes);
            }
            return randomBytes;
        }
    }
}
