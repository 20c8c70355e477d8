using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Common.Core.Sign
{
    /// <summary>
    /// Certyfikat do podpisu z magazynu użytkownika.
    /// </summary>
    public class Signer
    {
        private X509Certificate2 certificate;

        /// <summary>
        /// Wybiera certyfikat z kluczem prywatnym; false, gdy takiego nie ma.
        /// </summary>
        public bool SelectCert()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            certificate = store.Certificates.Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey);
            store.Close();
            return certificate != null;
        }
    }
}
