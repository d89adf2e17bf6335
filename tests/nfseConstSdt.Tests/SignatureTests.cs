/*
 * A serialized batch is signed with a throwaway self-signed RSA certificate through SignedXml. The
 * signed text is read back into the message classes, and the test checks that the reference,
 * transforms, digest, signature value and certificate all came through. It then writes the object
 * again and verifies the signature on the new text. The signature only verifies if rewriting
 * reproduces the signed LoteRps exactly as the canonical form sees it.
 */
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace nfse_mitevex_dt.Tests
{
    public class SignatureTests
    {
        [Fact]
        public void EnviarLoteRps_SignatureIsReadAndWrittenAgainUnbroken()
        {
            // The certificate is valid from one day before now to one day after, so it is valid
            // while the test runs.
            using var rsa = RSA.Create(2048);
            using var certificado = new CertificateRequest("CN=Prestador", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
            // PreserveWhitespace keeps the text as written, since any whitespace change would
            // alter what the digest covers.
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(Xml.Write(new EnviarLoteRpsEnvio { LoteRps = Xml.Lote() }));

            var assinador = new SignedXml(documento) { SigningKey = rsa };
            // "#Lote1" points at the Id attribute that Xml.Lote puts on LoteRps, so only the batch
            // is signed.
            var referencia = new Reference("#Lote1");
            // The enveloped transform keeps the Signature element itself out of the digest;
            // without it, appending the signature would break the digest it contains.
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinador.AddReference(referencia);
            assinador.KeyInfo = new KeyInfo();
            assinador.KeyInfo.AddClause(new KeyInfoX509Data(certificado));
            assinador.ComputeSignature();
            // GetXml's element belongs to another document, so it must be imported before it is
            // appended as the root's last child.
            documento.DocumentElement.AppendChild(documento.ImportNode(assinador.GetXml(), true));

            var envio = Xml.Read<EnviarLoteRpsEnvio>(documento.OuterXml);
            var lida = envio.Signature.SignedInfo.Reference[0];
            Assert.Equal("#Lote1", lida.URI);
            // The transforms must come back in the order they were added.
            Assert.Equal(new[] { SignedXml.XmlDsigEnvelopedSignatureTransformUrl, SignedXml.XmlDsigC14NTransformUrl }, lida.Transforms.Select(t => t.Algorithm));
            Assert.Equal(referencia.DigestValue, lida.DigestValue);
            Assert.Equal(assinador.SignatureValue, envio.Signature.SignatureValue.Value);
            // The certificate's DER bytes must survive the base64 round trip unchanged.
            Assert.Equal(certificado.RawData, envio.Signature.KeyInfo.X509Data.X509Certificate);

            var reescrito = new XmlDocument { PreserveWhitespace = true };
            reescrito.LoadXml(Xml.Write(envio));
            var verificador = new SignedXml(reescrito);
            verificador.LoadXml((XmlElement)reescrito.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
            // The true argument makes CheckSignature verify only the signature, not the
            // certificate chain, which a self-signed certificate would fail.
            Assert.True(verificador.CheckSignature(certificado, true));
        }
    }
}
