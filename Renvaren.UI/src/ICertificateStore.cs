using System.Collections.Generic;

namespace Renvaren.UI
{
	/// <summary>
	/// Client certificates are looked up by thumbprint.
	/// </summary>
	public interface ICertificateStore
	{
		/// <summary>
		/// Loads a list of thumbprint available in the device client store
		/// </summary>
		/// <returns>a list of thumbprint </returns>
		List<ClientCertificate> LoadAvailable();

		/// <summary>
		/// Loads the real client certificate from the store.
		/// </summary>
		/// <returns>Client certificate or null</returns>
		/// <param name="thumbprint">Thumbprint of a certificate</param>
		ClientCertificate Load(string thumbprint);

	}
}
