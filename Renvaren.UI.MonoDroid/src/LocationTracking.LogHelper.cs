/*
 * Debug logging for location tracking, plus the choice of folder the log file goes in. Every
 * method here is marked Conditional("LOGGING"), so calls to them are compiled away unless that
 * symbol is defined where they are called. Log always writes to the Android log under the
 * "LocationUpdatesSvc" tag. It appends to a file only once _storageLocation has been set, and
 * _UpdateStorageLocation is what sets it.
 */
using System;
using System.IO;
using Android.Locations;
using System.Diagnostics;
using Android.Content;
using Android.Util;

namespace Renvaren.UI.MonoDroid
{
	public partial class LocationTracking
	{
		/// <summary>
		/// Serialises the file appends and the pending-message buffer across threads.
		/// </summary>
		static object _logLock = new object();
		/// <summary>
		/// Holds messages logged before a storage folder is known.
		/// </summary>
		static string _pendingMsgs = string.Empty;
		
		[Conditional("LOGGING")]
		public static void Log(object o)
		{
			Android.Util.Log.Info("LocationUpdatesSvc", o + "");
		
			lock (_logLock)
			{
				if (_storageLocation == null)
				{
					_pendingMsgs += "Pending msg: " + o + "\n";
					
					return;
				}
		
				// The file is opened in Append mode, so each call adds one timestamped line to the
				// existing file. FileShare.Read lets readers open the file while it is being
				// written.
				using (var fs = File.Open(_storageLocation + "/onlineLog.txt", FileMode.Append, FileAccess.Write, FileShare.Read))
				{
					using (var sw = new StreamWriter(fs))
					{
						sw.WriteLine("{0}:{1}", DateTime.Now, o);
					}
				}
			}
		}

		[Conditional("LOGGING")]
		public static void Log(string text, Location loc)
		{
		}
		
		[Conditional("LOGGING")]
		public static void UpdateStorageLocation(Context context)
		{
			// Only clears the buffered messages; it does not set _storageLocation.
			if (!string.IsNullOrEmpty(_pendingMsgs))
				_pendingMsgs = string.Empty;
		}
		
		
		static string _storageLocation = null;
		const string DATA_CHECK_FILE = "config.xml";
		[Conditional("LOGGING")]
		public static void _UpdateStorageLocation(Context context)
		{
			// The folder is chosen only once; later calls keep the first choice.
			if (_storageLocation == null)
			{
				var defaultLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
				
				string newLocation;
				using (var ext = context.GetExternalFilesDir(null))
				{
					// With no external files folder, the app's personal folder is used at once.
					if (ext == null)
					{
						_storageLocation = defaultLocation;
						return;
					}
					newLocation = ext.AbsolutePath;
				}
				
				// Whichever folder already holds config.xml wins, checking the external folder
				// first. Otherwise the external folder is used only if the package is installed on
				// external storage.
				using (var newFile = new Java.IO.File(newLocation, DATA_CHECK_FILE))
				{
					if (newFile.Exists())
					{
						_storageLocation = newLocation;
						
						return;
					}
				}
		
				using (var defaultFile = new Java.IO.File(defaultLocation, DATA_CHECK_FILE))
				{
					if (defaultFile.Exists())
					{
						_storageLocation = defaultLocation;
						
						return;
					}
				}
		
				var pkgManager = context.PackageManager;
				
				// Any failure while reading the package info is ignored, which leaves the default
				// folder as the choice.
				try
				{
					if ((pkgManager.GetPackageInfo(context.PackageName, 0).ApplicationInfo.Flags & Android.Content.PM.ApplicationInfoFlags.ExternalStorage) == Android.Content.PM.ApplicationInfoFlags.ExternalStorage)
					{
						_storageLocation = newLocation;
					}
				}
				catch
				{
				}
				
				if (_storageLocation == null)
					_storageLocation = defaultLocation;
			}
		}
	}
}
