/*
 * Encrypts bytes with the public key of a certificate embedded as a manifest resource, and
 * decrypts with the private key of an embedded PFX. Each method copies its resource into a
 * MemoryStream, builds an X509Certificate2 from it, casts the key to RSACryptoServiceProvider, and
 * calls Encrypt or Decrypt with PKCS#1 v1.5 padding (fOAEP false). Any exception is logged and
 * turns into a null result, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Ber
{
    class RSACodec
    {
        public byte[] KodolKozpontnak(byte[] adat)
        {
            try
            {
                X509Certificate2 certificate;
                // A missing resource yields a null stream, and the resulting exception on CopyTo
                // is caught below.
                using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Tanusitvanyok.Ber_Kozpont.cer"))
                {
                    using (var ms = new MemoryStream())
                    {
                        stream.CopyTo(ms);
                        certificate = new X509Certificate2(ms.ToArray());
                    }
                }
                RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
                // The cast throws unless the key is an RSACryptoServiceProvider, and that
                // exception is also caught below.
                rsaProvider = (RSACryptoServiceProvider)certificate.PublicKey.Key;
                // PKCS#1 v1.5 limits the input to the key size in bytes minus 11, for example 245
                // bytes with a 2048-bit key; longer input throws and null is returned.
                return rsaProvider.Encrypt(adat, false);
            }
            catch (Exception e)
            {
                log.Error("Nem sikerult a publikus kulcsal kodolni", e);
                return null;
            }
        }

        public byte[] DekodolKozponttol(byte[] adat)
        {
            try
            {
                X509Certificate2 certificate;
                using (Stream stream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Tanusitvanyok.Ber_Program.pfx"))
                {
                    using (var ms = new MemoryStream())
                    {
                        stream.CopyTo(ms);
                        certificate = new X509Certificate2(ms.ToArray(),"<PFX_PASSWORD>");
                    }
                }
                RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();
                rsaProvider = (RSACryptoServiceProvider)certificate.PrivateKey;
                // Decrypt needs the private key, so the certificate must come from the PFX, loaded
                // with its password.
                return rsaProvider.Decrypt(adat, false); ;
            }
            catch (Exception e)
            {
                log.Error("Nem sikerult a publikus kulcsal kodolni", e);
                return null;
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    }
}
