/*
 * Turns an expiry date into a short dash-grouped gift code and checks such codes back. Generate
 * packs a leading 1, three random digits, the two-digit year and the day of year into an int.
 * Encrypt turns its four bytes into Base64 AES ciphertext, and FormatLicenseKey drops the padding
 * and inserts dashes. Validate undoes each step through UnformatLicenseKey and Decrypt, then
 * compares the embedded date with today. Both crypto methods derive the same key and IV from one
 * passphrase and salt, so a code decrypts only under that derivation.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace HelpfulTips
{
    public class GiftCodeManager
    {
        public enum ValidationStatus
        {
            Ok,
            NotValid,
            Expired
        }

        public string Generate(DateTime validUntill)
        {
            var r = new Random();
            // For 14 Feb 2025 (day 45) with random digits 3, 7 and 2 the string is 13722545; the
            // largest possible value, 199999366, still fits in an int. The day of year is not
            // zero-padded, so Validate reads it as everything after the sixth digit.
            return FormatLicenseKey(Encrypt(int.Parse("1" + r.Next(0,10) + r.Next(0,10) + r.Next(0,10) + validUntill.ToString("yy") + validUntill.DayOfYear.ToString())));
        }

        private static string FormatLicenseKey(string key)
        {
            // Four plaintext bytes give one 16-byte AES block, and its Base64 form is 24
            // characters ending in "==". Dropping those leaves 22, grouped as
            // XXXXX-XXXXX-XXXXX-XXXXX-XX, because each insert shifts later positions by one and i
            // steps by 6.
            key = key.Substring(0, key.Length - 2);
            for (int i = 5; i < key.Length; i += 6)
            {
                key = key.Insert(i, "-");
            }

            return key;
        }

        private static string UnformatLicenseKey(string key)
        {
            key = key.Replace("-", string.Empty);
            // Restores the two padding characters that FormatLicenseKey removed.
            return key + "==";
        }

        public ValidationStatus Validate(string code)
        {
            try
            {
                var number = Decrypt(UnformatLicenseKey(code));
                var number2 = number.ToString();
                if (number2[0] != '1')
                {
                    return ValidationStatus.NotValid;
                }

                // The century comes from today's year, so the code's yy is read within the current
                // century: in 2025 this gives "20" plus digits 4 and 5.
                var testDate = int.Parse((DateTime.Today.Year / 100).ToString() + number2[4] + number2[5]);
                var testDayOfYear = int.Parse(number2.Substring(6));

                // A code stays Ok through its expiry day itself, since the day comparison is >=.
                if (testDate > DateTime.Today.Year || (testDate == DateTime.Today.Year && testDayOfYear >= DateTime.Today.DayOfYear))
                {
                    return ValidationStatus.Ok; 
                }
                else
                {
                    return ValidationStatus.Expired;
                }
            }
            catch (Exception)
            {
            }

            // Reached when Base64 decoding, decryption padding, indexing or parsing throws inside
            // the try.
            return ValidationStatus.NotValid;
        }

        #region AES Encryption
        static string Encrypt(int number)
        {
            string AesIV = @"CHANGE_ME_PASSPHRASE";

            var toEncryptArray = BitConverter.GetBytes(number);

            string outStr = null;                       // Encrypted string to return
            using (Aes aesAlg = Aes.Create())
            {
                Rfc2898DeriveBytes aekDerivation = new Rfc2898DeriveBytes(AesIV, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });
                aesAlg.Key = aekDerivation.GetBytes(32);
                aesAlg.IV = aekDerivation.GetBytes(16);

                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, aesAlg.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        csEncrypt.Write(toEncryptArray, 0, toEncryptArray.Length);
                        csEncrypt.FlushFinalBlock();
                    }

                    /* Read encrypted stream to outStr */
                    var encrypted = msEncrypt.ToArray();
                    // Decrypt reverses the bytes under the same condition, so the two methods stay
                    // inverse on one platform.
                    if (BitConverter.IsLittleEndian)
                        Array.Reverse(encrypted);
                    outStr = Convert.ToBase64String(encrypted);
                }
            }
            return outStr;
        }

        private int Decrypt(string cipherText)
        {
            string AesIV = @"CHANGE_ME_PASSPHRASE";
            cipherText = cipherText.Replace(" ", "+");
            int plaintext = 0;
            var bytes = Convert.FromBase64String(cipherText);

            if (BitConverter.IsLittleEndian)
                Array.Reverse(bytes);

            using (Aes aesAlg = Aes.Create())
            {
                Rfc2898DeriveBytes aekDerivation = new Rfc2898DeriveBytes(AesIV, new byte[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c });
                aesAlg.Key = aekDerivation.GetBytes(32);
                aesAlg.IV = aekDerivation.GetBytes(16);

                using (MemoryStream msDecrypt = new MemoryStream())
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, aesAlg.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        csDecrypt.Write(bytes, 0, bytes.Length);
                        csDecrypt.FlushFinalBlock();
                    }
                    // Reads the first four decrypted bytes as the int; fewer than four throws,
                    // which Validate reports as NotValid.
                    plaintext = BitConverter.ToInt32(msDecrypt.ToArray(), 0);
                }
            }
            return plaintext;
        }

        #endregion


    }
}
