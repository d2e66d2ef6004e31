// Stand-in for the maker's Jalmevo.TTC.Reglament.Crypto library (not to be had). The real one works with
// GOST keys through the crypto module; this one does the same work with CMS (PKCS#7) over RSA keys
// through System.Security.Cryptography.Pkcs: detached signatures of data and of a SHA-256 hash (signed
// straight over the content's digest, no signed attributes, so that a hash alone can be checked), their checks,
// and decryption of an enveloped message with a private key from the CurrentUser "My" store.
// Failures to find a key come out as COMException 0x80004005, as the SDK expects of the module.
using System;
using System.Formats.Asn1;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using Jalmevo.TTC.Reglament.Crypto.Interface;

namespace Jalmevo.TTC.Reglament.Crypto
{
    public class Encryption : IEncryption
    {
        private const int UnspecifiedErrorCode = unchecked((int)0x80004005);

        public byte[] DecryptDocument(byte[] message)
        {
            var envelope = new EnvelopedCms();
            envelope.Decode(message);
            using (var store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadOnly);
                try
                {
                    envelope.Decrypt(store.Certificates);
                }
                catch (CryptographicException ex)
                {
                    throw new COMException("Не найден сертификат получателя с закрытым ключом: " + ex.Message, UnspecifiedErrorCode);
                }
            }

            return envelope.ContentInfo.Content;
        }

        /// <summary>
        /// The stand-in has no hardware token: the key is taken from the store as in DecryptDocument, so the PIN is not needed.
        /// </summary>
        public byte[] TokenDecryptDocument(string pin, byte[] message)
        {
            return DecryptDocument(message);
        }

        public byte[] SignDocument(byte[] content, X509Certificate2 certificate)
        {
            return SignHash(SHA256.HashData(content), certificate);
        }

        public byte[] SignDocumentHash(byte[] hash, X509Certificate2 certificate)
        {
            return SignHash(hash, certificate);
        }

        public bool CheckSign(byte[] data, byte[] signature)
        {
            try
            {
                var cms = new SignedCms(new ContentInfo(data), true);
                cms.Decode(signature);
                cms.CheckSignature(true);
                return true;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        public bool CheckSignHash(byte[] hash, byte[] signature)
        {
            try
            {
                var cms = new SignedCms(new ContentInfo(Array.Empty<byte>()), true);
                cms.Decode(signature);
                foreach (var signer in cms.SignerInfos)
                {
                    var key = signer.Certificate?.GetRSAPublicKey();
                    if (key == null || signer.SignedAttributes.Count != 0
                        || !key.VerifyHash(hash, signer.GetSignature(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    {
                        return false;
                    }
                }

                return cms.SignerInfos.Count > 0;
            }
            catch (CryptographicException)
            {
                return false;
            }
        }

        /// <summary>
        /// A detached CMS SignedData whose one signer signed the given SHA-256 digest of the content
        /// (RSA PKCS#1, no signed attributes), with the signer's certificate inside.
        /// </summary>
        private static byte[] SignHash(byte[] hash, X509Certificate2 certificate)
        {
            byte[] signature;
            using (var key = certificate.GetRSAPrivateKey())
            {
                if (key == null)
                {
                    throw new COMException("Не удается найти закрытый ключ сертификата " + certificate.Thumbprint, UnspecifiedErrorCode);
                }

                signature = key.SignHash(hash, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }

            var writer = new AsnWriter(AsnEncodingRules.DER);
            using (writer.PushSequence())
            {
                writer.WriteObjectIdentifier(SignedDataOid);
                using (writer.PushSequence(new Asn1Tag(TagClass.ContextSpecific, 0, true)))
                using (writer.PushSequence())
                {
                    writer.WriteInteger(1);
                    using (writer.PushSetOf())
                    {
                        WriteAlgorithm(writer, Sha256Oid);
                    }

                    using (writer.PushSequence())
                    {
                        writer.WriteObjectIdentifier(DataOid);
                    }

                    using (writer.PushSetOf(new Asn1Tag(TagClass.ContextSpecific, 0, true)))
                    {
                        writer.WriteEncodedValue(certificate.RawData);
                    }

                    using (writer.PushSetOf())
                    using (writer.PushSequence())
                    {
                        writer.WriteInteger(1);
                        using (writer.PushSequence())
                        {
                            writer.WriteEncodedValue(certificate.IssuerName.RawData);
                            writer.WriteInteger(certificate.SerialNumberBytes.Span);
                        }

                        WriteAlgorithm(writer, Sha256Oid);
                        WriteAlgorithm(writer, RsaOid);
                        writer.WriteOctetString(signature);
                    }
                }
            }

            return writer.Encode();
        }

        private const string SignedDataOid = "1.2.840.113549.1.7.2";
        private const string DataOid = "1.2.840.113549.1.7.1";
        private const string Sha256Oid = "2.16.840.1.101.3.4.2.1";
        private const string RsaOid = "1.2.840.113549.1.1.1";

        private static void WriteAlgorithm(AsnWriter writer, string oid)
        {
            using (writer.PushSequence())
            {
                writer.WriteObjectIdentifier(oid);
                writer.WriteNull();
            }
        }
    }
}
