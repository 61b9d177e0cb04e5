namespace Renvaren.UI
{
	/// <summary>
	/// Serive for storing credentials given by user into a credential cache.
	/// </summary>
	public interface ICredentialCache
	{
		/// <summary>
		/// Sets the credentials into a credentials cache. The credentials are used by device application for initialization of a network resource targeted at url (document synchronization).
		/// </summary>
		/// <param name="url">Full path of URL for which the credentials will be used.</param>
		/// <param name="userName">User name which will be used in the credentials set in this call.</param>
		/// <param name="password">Password which will be used in the credentials set in this call.</param>
		void SetCredentials(string url, string userName, string password);
	}
}
