/*
 * Exposes one shared location tracking service through static members, resolving it from the
 * platform lazily and caching it; starting, settings and the record handler are on the service
 * interface.
 */
using System;
using System.Collections.Generic;

namespace Renvaren.UI
{
	public static class LocationTracking
	{
		private static ILocationTrackingService _instance;
		public static bool IsAvailable { get { return Instance != null; } }
		public static ILocationTrackingService Instance
		{
			get
			{
				// A null result is not cached, so the platform lookup repeats on every read until
				// a service is found.
				if (_instance == null)
				{
					_instance = Platform.GetService<ILocationTrackingService>();
				}
				return _instance;
			}
			set { _instance = value; }
		}
		/// <summary>
		/// Reads the field, not Instance, so before any Instance access this, Stop and
		/// OnGoingToBackground do nothing.
		/// </summary>
		public static bool IsStarted { get { return _instance != null && _instance.IsStarted; } }

		public static void Stop()
		{
			if (_instance != null)
			{
				_instance.Stop();
			}
		}
		public static void OnGoingToBackground()
		{
			if ( _instance != null)
			{
				_instance.OnGoingToBackground();
			}
		}
	}

	public interface ILocationTrackingService
	{
		bool IsStarted { get; }
		bool BusinessHoursEnabled { get; set; }
		int BusinessHoursFrom { get; set; }
		int BusinessHoursTo { get; set; }
		bool BusinessDaysEnabled { get; set; }
		int BusinessDaysMask { get; set; }
		int RequestInterval { get; set; }
		int OptimizeFor { get; set; }

		Action<object, IEnumerable<LocationTrackingRecord>, Action<Exception>> Handler { get; set; }

		bool? Start(bool onlyIfWasStarted);
		void Stop();
		void ApplyChanges();
		void OnGoingToBackground();
	}

	public struct LocationTrackingRecord
	{
		public double Latitude;
		public double Longitude;
		public DateTime TimeStamp;
		public string Description;
	}
}
