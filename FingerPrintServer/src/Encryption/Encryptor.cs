/*
 * Encrypts a byte array in CBC mode with DES, TripleDES or Rijndael, chosen by the enum given to
 * the constructor. The IV must be set through the property before Encrypt is called. The key is
 * passed on each call and kept for the Key property.
 */
using System.Security.Cryptography;

namespace Encryption
{
    public enum EncryptionAlgorithm { Des, Rijndael, TripleDes };

    public class Encryptor
    {
        private EncryptionAlgorithm algorithmID;
        private byte[] initVec;
        private byte[] encKey;

        public Encryptor(EncryptionAlgorithm algId)
        {
            algorithmID = algId;
        }

        public byte[] IV
        {
            get { return initVec; }
            set { initVec = value; }
        }

        public byte[] Key
        {
            get { return encKey; }
        }

        public byte[] Encrypt(byte[] plainText, byte[] key)
        {
            SymmetricAlgorithm alg;
            if (algorithmID == EncryptionAlgorithm.Des)
            {
                alg = DES.Create();
            }
            else if (algorithmID == EncryptionAlgorithm.TripleDes)
            {
                alg = TripleDES.Create();
            }
            else
            {
                // Any value other than Des or TripleDes falls through to Rijndael.
                alg = Rijndael.Create();
            }

            using (alg)
            {
                alg.Mode = CipherMode.CBC;
                // Key returns the key of the last Encrypt call, and stays null before the first
                // call.
                encKey = key;
                using (ICryptoTransform transform = alg.CreateEncryptor(key, initVec))
                {
                    // Padding is left at the algorithm's default, PKCS7, so the output is a whole
                    // number of blocks.
                    return transform.TransformFinalBlock(plainText, 0, plainText.Length);
                }
            }
        }
    }
}
