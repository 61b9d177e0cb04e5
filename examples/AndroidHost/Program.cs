using System;
using System.IO;

namespace AndroidHost
{
	/// <summary>Starts the app as Android would, then shows what is on screen: the view tree, and the window as PNG.</summary>
	static class Program
	{
		static void Main()
		{
			var activity = AppHost.Start();
			AppHost.PrintTree(activity.Window.DecorView, Console.Out);
			var png = Path.Combine(AppContext.BaseDirectory, "window.png");
			AppHost.SavePng(activity, png);
			Console.WriteLine("Window drawn to " + png);
		}
	}
}
