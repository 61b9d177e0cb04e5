/*
 * Wraps a certificate as a display name (Key), a thumbprint (Value) and an untyped certificate
 * object, with a shared None entry that has an empty thumbprint and no certificate. Load finds a
 * certificate by thumbprint through the platform's ICertificateStore service.
 */
namespace Renvaren.UI
{
    public class ClientCertificate
	{
		public static ClientCertificate None = new ClientCertificate("(none)", string.Empty, null);

        public static string OID = "1.3.6.1.5.5.7.3.2";

        protected ClientCertificate()
        {
            Key = string.Empty;
            Value = string.Empty;
        }

        public ClientCertificate(string friendlyName, string thumbprint, object certificate)
        {
            Key = friendlyName;
            Value = thumbprint;
            Certificate = certificate;
        }

        public string Key { get; set; }
        public string Value { get; set; }
        public object Certificate { get; set; }

        /// <summary>
        /// Returns null for a null or empty thumbprint, when no certificate store service is
        /// available, or when the store returns nothing; otherwise it returns the Certificate of
        /// the loaded entry.
        /// </summary>
        public static object Load(string thumbprint)
        {
            if (!string.IsNullOrEmpty(thumbprint))
            {
                var certStore = Platform.GetService<ICertificateStore>();
                if (certStore != null)
                {
                    var cert  = certStore.Load(thumbprint);
                    if (cert != null)
                    {
                        return cert.Certificate;
                    }
                }
            }
            return null;
        }
    }

}
