/*
 * Loads every Biometrica record through the DAO and imports each stored template into an
 * FPTemplateClass, kept in a second list on the main form. It reports progress per record and then
 * initializes the form with the record count. Funcoes.encription separately DES-encrypts an ASCII
 * string and returns it as Base64, or an empty string on failure. INSTANCIA_PRINCIPAL must be
 * assigned before run is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DpSdkEngLib;
using FingerPrintServer.Dao;
using System.Windows.Forms;
using Encryption;

namespace FingerPrintServer
{
    public class Inicializar
    {
        public void run()
        {
            Funcoes.INSTANCIA_PRINCIPAL.listaDigital = Dao.Dao.getList("from MapeamentoOR.Biometrica");

            Funcoes.INSTANCIA_PRINCIPAL.listaDigitalDP = new List<Object>();

            // listaDigitalDP stays index-aligned with listaDigital, so the template of record 3
            // lands at position 3.
            for (int i = 0; i < Funcoes.INSTANCIA_PRINCIPAL.listaDigital.Count; i++)
            {

                FPTemplateClass template = new FPTemplateClass();
                    template.Import(((MapeamentoOR.Biometrica)Funcoes.INSTANCIA_PRINCIPAL.listaDigital[i]).Template);
                Funcoes.INSTANCIA_PRINCIPAL.listaDigitalDP.Add(template);
                // Passes the zero-based index just handled, so with 5 records the last value
                // reported is 4.
                Funcoes.INSTANCIA_PRINCIPAL.setCountDigi(i);
            }

            // Still reached when the query returns no records, in which case 0 is passed.
            Funcoes.INSTANCIA_PRINCIPAL.iniTela(Funcoes.INSTANCIA_PRINCIPAL.listaDigital.Count);
            Funcoes.INSTANCIA_PRINCIPAL.t.Abort();
        }
    }

    public class Funcoes
    {
        public static frMPrincipal INSTANCIA_PRINCIPAL;
        private static EncryptionAlgorithm algorithm = EncryptionAlgorithm.Des;
        private static byte[] cipherText = null;
        private static byte[] IV = null;
        private static byte[] key = null;

        public static string encription(String text)
        {
            // Resets the shared static fields on every call, so values left by an earlier call are
            // not reused.
            algorithm = EncryptionAlgorithm.Des;
            IV = null;
            cipherText = null;
            key = null;
            try
            {
                Encryptor enc = new Encryptor(EncryptionAlgorithm.Des);
                byte[] plainText = ASCIIEncoding.ASCII.GetBytes(text);


                if ((EncryptionAlgorithm.TripleDes == algorithm) || (EncryptionAlgorithm.Rijndael == algorithm))
                {
                    key = ASCIIEncoding.ASCII.GetBytes("password12345678");
                    if (EncryptionAlgorithm.Rijndael == algorithm)
                    {
                        IV = ASCIIEncoding.ASCII.GetBytes("init vec is big.");
                    }
                    else
                    {
                        IV = ASCIIEncoding.ASCII.GetBytes("init vec");
                    }
                }
                else
                {
                    key = ASCIIEncoding.ASCII.GetBytes("password");
                    IV = ASCIIEncoding.ASCII.GetBytes("init vec");
                }

                // The IV is assigned before Encrypt, and afterwards the IV and key the Encryptor
                // actually used are copied back into the statics.
                enc.IV = IV;
                cipherText = enc.Encrypt(plainText, key);
                IV = enc.IV;
                key = enc.Key;

                // Base64 gives callers text instead of raw ciphertext bytes.
                return Convert.ToBase64String(cipherText);
            }
            catch (Exception ex)
            {
                // Any failure is written to the console and returned as an empty string, so
                // callers detect failure by checking for an empty result.
                Console.WriteLine("Exception encrypting. " + ex.Message);
                return "";
            }
        }
    }
}
