using System.Linq;
using System.Security.Cryptography.X509Certificates;

namespace Common.Core.Sign
{
    /// <summary>
    /// Certyfikat do podpisu z magazynu użytkownika.
    /// </summary>
    public class Signer
    {
        public X509Certificate2 Certificate { get; private set; }

        /// <summary>
        /// Wybiera certyfikat z kluczem prywatnym; false, gdy takiego nie ma.
        /// </summary>
        public bool SelectCert()
        {
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            Certificate = store.Certificates.Cast<X509Certificate2>().FirstOrDefault(c => c.HasPrivateKey);
            store.Close();
            return Certificate != null;
        }
    }
}
