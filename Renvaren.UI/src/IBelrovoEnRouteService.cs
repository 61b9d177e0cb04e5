/*
 * Start returns a success flag, and Login reports its outcome through a Boolean callback.
 */
using System;

namespace Renvaren.UI
{
	public interface IBelrovoEnRouteService
	{
		bool Start();
		void Login(String username, String password, Action<Boolean> callback);
		Boolean IsLoggedIn { get; }
		void Logout();
	}
}
