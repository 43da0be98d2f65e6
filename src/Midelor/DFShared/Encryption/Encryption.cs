/*
 * Turns text into one block of bytes and back, using a password. Encrypt draws a fresh random salt
 * and derives an AES key and an HMAC key from the password and that salt. It then encrypts the
 * text with a random IV and appends an HMAC over everything before it. Decrypt derives the same
 * keys again from the stored salt and checks the HMAC before it decrypts anything.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Midelor.DFShared.Encryption
{
    /// <summary>
    /// Bytes as they are written to or read from an encrypted file.
    /// </summary>
    public class Data
    {
        public byte[] Bytes;

        public Data(byte[] bytes)
        {
            Bytes = bytes;
        }
    }

    /// <summary>
    /// Password-based encryption of text: AES with a key derived from the password and a random
    /// salt, followed by an HMAC, so a wrong password or changed bytes throw on Decrypt.
    /// Layout: salt (16) | IV (16) | cipher text | HMAC-SHA256 (32).
    /// </summary>
    public static class Encryption
    {
        public static Data Encrypt(string plainText, string password)
        {
            // A new salt on each call means the same text and password give different keys and
            // different bytes every time.
            byte[] salt = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            byte[] aesKey, macKey;
            DeriveKeys(password, salt, out aesKey, out macKey);
            using (Aes aes = Aes.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                aes.Key = aesKey;
                aes.GenerateIV();
                ms.Write(salt, 0, salt.Length);
                ms.Write(aes.IV, 0, aes.IV.Length);
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                using (ICryptoTransform enc = aes.CreateEncryptor())
                {
                    // AES pads the cipher text to a multiple of 16 bytes: five bytes of text
                    // become 16, so the whole block is 16 + 16 + 16 + 32 = 80 bytes.
                    byte[] cipher = enc.TransformFinalBlock(plain, 0, plain.Length);
                    ms.Write(cipher, 0, cipher.Length);
                }
                using (HMACSHA256 hmac = new HMACSHA256(macKey))
                {
                    // At this point ms holds the salt, the IV and the cipher text, so the MAC
                    // covers all three.
                    byte[] mac = hmac.ComputeHash(ms.ToArray());
                    ms.Write(mac, 0, mac.Length);
                }
                return new Data(ms.ToArray());
            }
        }

        public static string Decrypt(Data data, string password)
        {
            byte[] b = data.Bytes;
            if (b.Length < 64)
                throw new CryptographicException("The data is too short to be encrypted text.");
            byte[] salt = new byte[16];
            Array.Copy(b, salt, 16);
            byte[] aesKey, macKey;
            DeriveKeys(password, salt, out aesKey, out macKey);
            using (HMACSHA256 hmac = new HMACSHA256(macKey))
            {
                // The MAC is checked before any decryption, so a wrong password or changed bytes
                // are rejected here.
                byte[] mac = hmac.ComputeHash(b, 0, b.Length - 32);
                for (int i = 0; i < 32; i++)
                {
                    if (mac[i] != b[b.Length - 32 + i])
                        throw new CryptographicException("Wrong key or damaged data.");
                }
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = aesKey;
                byte[] iv = new byte[16];
                Array.Copy(b, 16, iv, 0, 16);
                aes.IV = iv;
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    // Offset 32 skips the salt and the IV, and the length drops those 32 bytes
                    // plus the 32-byte MAC: an 80-byte block leaves 16 bytes of cipher text.
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(b, 32, b.Length - 64));
                }
            }
        }

        private static void DeriveKeys(string password, byte[] salt, out byte[] aesKey, out byte[] macKey)
        {
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 10000))
            {
                // The two GetBytes calls continue one derived stream, so the first 32 bytes are
                // the AES key and the next 32 are the MAC key; Encrypt and Decrypt both depend on
                // this order.
                aesKey = kdf.GetBytes(32);
                macKey = kdf.GetBytes(32);
            }
        }
    }
}
