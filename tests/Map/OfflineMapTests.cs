/*
 * Tests downloading offline map regions described in XML, and removing all regions, against a JNI
 * host scripted by the tests. The static constructor sets up the bounds builder and the
 * region-status getters once. Run executes a service call on a worker task while the test thread
 * pumps the main looper and passes new JNI calls to a host callback, which answers by calling the
 * service's Java callbacks. Download answers every createOfflineRegion call, and Definition
 * rebuilds a created region's definition from the call log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;
using AndroidHost;
using Renvaren.UI;
using Com.Mapbox.Lorvobex.Offline;
using Renvaren.UI.MonoDroid;
using Xunit;

namespace Renvaren.Tests.Map
{
	/// <summary>
	/// The offline maps service that Platform hands out on the running start, over the map SDK (binding 003). The test plays the SDK host: it answers
	/// the region status that the service reads and calls the service back as the SDK does.
	/// </summary>
	public class OfflineMapTests : IDisposable
	{
		readonly Activity activity = AppHost.Start();

		public void Dispose() => AppHost.Stop(activity);

		const string Offline = "com/mapbox/lorvobex/offline/", Builder = "com/mapbox/lorvobex/geometry/LatLngBounds$Builder";
		/// <summary>
		/// The getters are listed in the same order as the values that Status stores under their
		/// names.
		/// </summary>
		static readonly string[] StatusGetters = { "getCompletedResourceCount", "getRequiredResourceCount", "isRequiredResourceCountPrecise", "getDownloadState", "isComplete" };

		static OfflineMapTests()
		{
			// As in Java, a builder's include answers the builder; a status answers what its record holds.
			JniHost.Answer(Builder, "include", c => c.Target);
			// Each getter returns the status object's field of the same name, so Status decides
			// what the service reads.
			foreach (var getter in StatusGetters)
				JniHost.Answer(Offline + "OfflineRegionStatus", getter, c => c.Target.Fields[c.Method]);
		}

		/// <summary>Runs the work off the main thread, as the app does, while the host runs the main looper and answers.</summary>
		static T Run<T>(Func<T> work, Action<IEnumerable<JniCall>> host = null)
		{
			// Only calls logged after this index belong to the current run.
			int start = JniHost.CallLog.Count;
			// HashSet.Add returns false for a call it has already seen, so each call reaches the
			// host callback only once across polls.
			var answered = new HashSet<JniCall>();
			var task = Task.Run(work);
			// The loop polls every 5 ms and runs due main-looper work on this thread while the
			// work runs elsewhere. If the work throws, Wait rethrows it as an AggregateException.
			while (!task.Wait(5))
			{
				Looper.MainLooper.Queue.RunDue();
				host?.Invoke(JniHost.CallLog.Skip(start).Where(answered.Add).ToList());
			}
			return task.Result;
		}

		static void Status(MapBoxOfflineService service, long completed, bool complete)
		{
			var status = JniHost.Allocate(Offline + "OfflineRegionStatus");
			// The values are 50 or 100 completed out of 100 required, a precise count, the active
			// state, and the complete flag.
			var values = new object[] { completed, 100L, true, OfflineRegion.StateActive, complete };
			for (int i = 0; i < values.Length; i++)
				status.Fields[StatusGetters[i]] = values[i];
			JniHost.Callback(service, "onStatusChanged", "(L" + Offline + "OfflineRegionStatus;)V", status);
		}

		/// <summary>
		/// Finds the constructor call logged for the peer's handle and returns that call's
		/// arguments.
		/// </summary>
		static object[] Init(object peer) => JniHost.CallLog.First(c => c.Method == "<init>" && c.Target?.Handle == ((IJavaObject)peer).Handle).Arguments;

		/// <summary>The region definition's style and zooms, with its bounds as the corners that went into their builder.</summary>
		static object[] Definition(JniCall create)
		{
			var log = JniHost.CallLog.ToList();
			var init = Init(create.Arguments[0]);
			// The builder is the target of the last build call logged before this creation, which
			// ties each region to its own bounds.
			var builder = log.Take(log.IndexOf(create)).Last(c => c.ClassName == Builder && c.Method == "build").Target;
			var corners = log.Where(c => c.Method == "include" && c.Target == builder).SelectMany(c => Init(c.Arguments[0]));
			// The result is the style argument, then the coordinate pairs of the corners in the
			// order they were included, then the constructor's third and fourth arguments, which
			// are the zooms.
			return new[] { init[0] }.Concat(corners).Concat(init.Skip(2).Take(2)).ToArray();
		}

		static MapBoxOfflineService Service()
		{
			Renvaren.UI.Platform.MapBoxApiKey = "key";
			// Creating the service also goes through Run, so any main-looper work it waits for
			// gets done.
			return (MapBoxOfflineService)Run(() => Renvaren.UI.Platform.GetService<IMapBoxOfflineService>());
		}

		static List<JniCall> Download(MapBoxOfflineService service, string regions, List<string> progress)
		{
			var created = new List<JniCall>();
			// Progress is recorded as the second label and the percent. Returning false lets the
			// download go on, and a successful download returns null.
			Assert.Null(Run(() => service.DownloadOfflineRegions(regions, (labels, percent) => { progress.Add(labels[1] + " " + percent); return false; }), calls =>
			{
				foreach (var create in calls.Where(c => c.Method == "createOfflineRegion"))
				{
					created.Add(create);
					// Each creation is answered with a new region, then a status at 50 of 100
					// resources, then one at 100 marked complete.
					JniHost.Callback(service, "onCreate", "(L" + Offline + "OfflineRegion;)V", JniHost.Allocate(Offline + "OfflineRegion"));
					Status(service, 50, false);
					Status(service, 100, true);
				}
			}));
			return created;
		}

		[Fact]
		public void Job11_RegionsOfTheXmlAreDownloadedWithProgressAndAllAreRemoved()
		{
			var service = Service();
			var progress = new List<string>();
			var created = Download(service, "<regions><region><name>Prague</name><northeast>50.2;14.7</northeast><southwest>49.9;14.2</southwest><zoom>14;10</zoom></region>"
				+ "<region><name>Brno</name><northeast>49.3;16.7</northeast><southwest>49.1;16.5</southwest><zoom>12</zoom><maptype>2</maptype></region></regions>", progress);

			// The southwest corner comes first, then the northeast one. The zoom "14;10" gives
			// 10.0 and 14.0, a single zoom 12 gives 12.0 twice, and maptype 2 selects the second
			// style.
			Assert.Equal(new object[] { "mapbox://styles/mapbox/streets-v9", 49.9, 14.2, 50.2, 14.7, 10.0, 14.0 }, Definition(created[0]));
			Assert.Equal(new object[] { "mapbox://styles/mapbox/satellite-v9", 49.1, 16.5, 49.3, 16.7, 12.0, 12.0 }, Definition(created[1]));
			// Only the half-way status is reported for each region, scaled to its share of the two
			// regions: half of the first is 25, half of the second is 75.
			Assert.Equal(new[] { "Regions 0", "Prague 25", "Brno 75" }, progress);

			var regions = new[] { JniHost.Allocate(Offline + "OfflineRegion"), JniHost.Allocate(Offline + "OfflineRegion") };
			var deleted = new List<JniHostObject>();
			// RemoveAll lists the regions and then deletes each one, and each delete is answered
			// with onDelete.
			Assert.True(Run(() => service.RemoveAll(), calls =>
			{
				foreach (var call in calls)
					if (call.Method == "listOfflineRegions")
						JniHost.Callback(service, "onList", "([L" + Offline + "OfflineRegion;)V", JniHost.Allocate("[L" + Offline + "OfflineRegion;", regions.Select(r => (object)r.Handle).ToArray()));
					else if (call.Method == "delete")
					{
						deleted.Add(call.Target);
						JniHost.Callback(service, "onDelete", "()V");
					}
			}));
			// Both listed regions must be deleted, in the order they were listed.
			Assert.Equal(regions, deleted);
		}

		[Fact]
		public void AfterAFailedDownloadTheNextRunsAndItsProgressCanCancelIt()
		{
			var service = Service();
			const string regions = "<regions><region><name>Prague</name></region><region><name>Brno</name></region></regions>";
			// The tile-limit callback makes the first download fail; the exception comes out of
			// the task wrapped in an AggregateException.
			var failed = Assert.Throws<AggregateException>(() => Run(() => service.DownloadOfflineRegions(regions, null), calls =>
			{
				foreach (var create in calls.Where(c => c.Method == "createOfflineRegion"))
					JniHost.Callback(service, "mapboxTileCountLimitExceeded", "(J)V", 6000L);
			}));
			Assert.IsType<OfflineManagerException>(failed.InnerException);

			var created = new List<JniCall>();
			// Progress returns true once percent is above 0, so the first 50-of-100 status cancels
			// the download with this message. Only one region is created, and a download after a
			// failed one still runs.
			Assert.Equal("Offline maps download: Progress error", Run(() => service.DownloadOfflineRegions(regions, (labels, percent) => percent > 0), calls =>
			{
				foreach (var create in calls.Where(c => c.Method == "createOfflineRegion"))
				{
					created.Add(create);
					JniHost.Callback(service, "onCreate", "(L" + Offline + "OfflineRegion;)V", JniHost.Allocate(Offline + "OfflineRegion"));
					Status(service, 50, false);
				}
			}));
			Assert.Single(created);
		}

		[Fact]
		public void RegionWithoutBoundsOrZoomIsAskedForAtItsDefaults()
		{
			var created = Download(Service(), "<regions><region><name>Anywhere</name></region></regions>", new List<string>());
			// A region without bounds or zoom gets zero for every corner coordinate and 1 for both
			// zooms.
			Assert.Equal(new object[] { "mapbox://styles/mapbox/streets-v9", 0.0, 0.0, 0.0, 0.0, 1.0, 1.0 }, Definition(Assert.Single(created)));
		}
	}
}
