/*
 * Downloads the offline map regions described in an XML string, and deletes all stored regions,
 * through the Mapbox offline manager. Its asynchronous callbacks are turned into blocking calls:
 * each operation posts work to the Activity's UI thread, then waits on a Signal that a callback
 * releases through Notify. DownloadOfflineRegions handles one region at a time. It parses the
 * region, creates it, and waits until OnStatusChanged reports completion, or until an error or
 * cancellation sets _cancelDownload. RemoveAll lists the regions, and OnList deletes them in turn
 * on a worker task. The operations share fields that hold the state of one operation, so only one
 * should run at a time.
 */
using System;
using System.Xml;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Com.Mapbox.Lorvobex;
using Com.Mapbox.Lorvobex.Geometry;
using Com.Mapbox.Lorvobex.Offline;
using Org.Json;

namespace Renvaren.UI.MonoDroid
{
    public class MapBoxOfflineService : Java.Lang.Object, IMapBoxOfflineService, OfflineManager.ICreateOfflineRegionCallback, OfflineRegion.IOfflineRegionObserver, OfflineManager.IListOfflineRegionsCallback, OfflineRegion.IOfflineRegionDeleteCallback
    {
        /// <summary>
        /// Set by an error callback or by a progress callback that returns true; the download loop
        /// checks it after each region's wait.
        /// </summary>
        private bool _cancelDownload = false;
        /// <summary>
        /// Released once per step, by completion, error, cancellation or deletion.
        /// </summary>
        private Signal _wait;
        private Context _context;
        private OfflineManager _offMng;
        /// <summary>
        /// Receives the label array and an overall percentage; returning true asks to cancel the
        /// remaining download.
        /// </summary>
        private Func<string[], int, bool> _progress;
        /// <summary>
        /// A 1-based index of the region being downloaded; together with _totalRegions it gives the
        /// overall percentage in OnStatusChanged.
        /// </summary>
        private int _actualregionNo;
        private int _totalRegions;
        private Signal _waitRemoveAll;
        /// <summary>
        /// The region being downloaded; Notify deactivates it and clears it before releasing a
        /// wait.
        /// </summary>
        private OfflineRegion _actualRegion;
        /// <summary>
        /// Set together with _cancelDownload; a non-empty value separates an error from a
        /// cancellation asked for by the progress callback.
        /// </summary>
        private string _errorMessage;
        private string JSON_CHARSET = "UTF-8";
        private string JSON_FIELD_REGION_NAME = "FIELD_REGION_NAME";
        /// <summary>
        /// Index 1 is overwritten with the name of the region being downloaded.
        /// </summary>
        private string[] _progressLabels = { "Offline Maps Download", "Regions" };

        /// <summary>
        /// Returns null when no API key is configured or when construction throws, so callers must
        /// treat null as offline maps being unavailable.
        /// </summary>
        public static MapBoxOfflineService Create(Context context)
        {
            try
            {
                if (Renvaren.UI.Platform.MapBoxApiKey != null)
                    return new MapBoxOfflineService(context);
                else
                    return null;

            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Initialises Mapbox and the offline manager on the UI thread and blocks until that work
        /// ends; the context must be an Activity because of the cast. If initialisation fails,
        /// _offMng stays null and DownloadOfflineRegions later reports "Offline manager error".
        /// </summary>
        public MapBoxOfflineService(Context context)
        {
            _context = context;
            _wait = new Signal(false, true);
            ((Android.App.Activity)_context).RunOnUiThread(() =>
            {
                try
                {
                    Mapbox.GetInstance(_context, Renvaren.UI.Platform.MapBoxApiKey);
                    _offMng = OfflineManager.GetInstance(_context);
                    _wait.Notify();
                }
                catch
                {
                    _wait.Notify();
                }
            });

            _wait.Wait();
        }

        /// <summary>
        /// Needed by the Xamarin.Android binding to wrap an existing Java peer from a JNI handle.
        /// </summary>
        protected MapBoxOfflineService(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public Action<string> LogLine { get; set; }

        /// <summary>
        /// Returns null on success and a prefixed message on cancellation or setup failure. An
        /// error reported by a callback is thrown as OfflineManagerException. Regions are read from
        /// the children of the first "regions" element, each child having the optional elements
        /// name, northeast, southwest, zoom, maptype, mapurl and stylelabel.
        /// </summary>
        public string DownloadOfflineRegions(string xmlRegions, Func<string[], int, bool> progress)
        {
            _progress = progress;
            _cancelDownload = false;
            _errorMessage = null;

            //  If progress exists, we will call it switching between download regions
            if (_progress != null)
                if (_progress(_progressLabels, 0))
                    return CreateErrorMessage("Progress error");

            if (_offMng == null)
                return CreateErrorMessage("Offline manager error");


            // Numbers regions for the metadata, apart from _actualregionNo, which drives progress.
            int currentRegion = 1;

            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xmlRegions);
            var regions = xmlDoc.GetElementsByTagName("regions");

            if (regions != null)
            {
                var regionsNodes = regions.Item(0).ChildNodes;
                // The percentage divides by this count of child nodes of the first "regions"
                // element.
                _totalRegions = regionsNodes.Count;
                _actualregionNo = 1;

                foreach (XmlNode region in regionsNodes)
                {
                    byte[] metadata;

                    // Defaults used when an element is absent: zoom 1 to 1, both corners at 0,0
                    // and the streets style.
                    int zoommin = 1, zoommax = 1;
                    LatLng ne = new LatLng(0.0, 0.0);
                    LatLng sw = new LatLng(0.0, 0.0);

                    string name = "default";
                    string style = null;
                    string url = "mapbox://styles/mapbox/streets-v9";

                    foreach (XmlNode data in region.ChildNodes)
                    {
                        switch (data.Name)
                        {
                            case "name":
                                name = data.InnerText;
                                break;
                            case "northeast":
                                // Text is "lat;lng" parsed with the invariant culture, e.g.
                                // "52.5;13.4"; text without a semicolon keeps the default, and
                                // text that is not a number makes Convert throw.
                                var ne0 = data.InnerText.Split(";".ToCharArray(), 2);
                                if (ne0.Length == 2)
                                    ne = new LatLng(Convert.ToDouble(ne0[0], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(ne0[1], System.Globalization.CultureInfo.InvariantCulture));
                                break;
                            case "southwest":
                                var sw0 = data.InnerText.Split(";".ToCharArray(), 2);
                                if (sw0.Length == 2)
                                    sw = new LatLng(Convert.ToDouble(sw0[0], System.Globalization.CultureInfo.InvariantCulture), Convert.ToDouble(sw0[1], System.Globalization.CultureInfo.InvariantCulture));
                                break;
                            case "zoom":
                                // "14;10" gives zoom 10 to 14 whatever the order, while "12" gives
                                // 12 to 12; a value outside the Int16 range throws.
                                var zoomString = data.InnerText.Split(";".ToCharArray());

                                if (zoomString.Length > 1)
                                {
                                    short zm0 = Convert.ToInt16(zoomString[0], System.Globalization.CultureInfo.InvariantCulture);
                                    short zm1 = Convert.ToInt16(zoomString[1], System.Globalization.CultureInfo.InvariantCulture);
                                    zoommin = Math.Min(zm0, zm1);
                                    zoommax = Math.Max(zm0, zm1);
                                }
                                else if (zoomString.Length == 1)
                                {
                                    short zm0 = Convert.ToInt16(zoomString[0], System.Globalization.CultureInfo.InvariantCulture);
                                    zoommax = zm0;
                                    zoommin = zm0;
                                }
                                break;
                            // Codes 1 to 6 pick a style URL, and any other code keeps the current
                            // url; a later maptype or mapurl element overwrites an earlier one.
                            case "maptype":
                                var maptype = data.InnerText;
                                switch (maptype)
                                {
                                    case "1": url = "mapbox://styles/mapbox/streets-v9"; break;
                                    case "2": url = "mapbox://styles/mapbox/satellite-v9"; break;
                                    case "3": url = "mapbox://styles/mapbox/satellite-streets-v9"; break;
                                    case "4": url = "mapbox://styles/mapbox/outdoors-v9"; break;
                                    case "5": url = "mapbox://styles/mapbox/light-v9"; break;
                                    case "6": url = "mapbox://styles/mapbox/dark-v9"; break;
                                }
                                break;
                            case "mapurl":
                                url = data.InnerText;
                                break;
                            case "stylelabel":
                                style = data.InnerText;
                                break;
                        }
                    }

                    // The builder only includes both points, so the bounds cover them even if the
                    // two corners are swapped.
                    var bounds = new LatLngBounds.Builder()
                               .Include(sw)
                               .Include(ne)
                               .Build();

                    //  We need to copy as other thread uses this
                    _progressLabels[1] = name;


                    try
                    {
                        // The JSON metadata is stored with the region; if building it fails,
                        // metadata is null and the region is still created.
                        using (var json = new JSONObject())
                        {
                            json.Put(JSON_FIELD_REGION_NAME, name);
                            json.Put("region_count", regionsNodes.Count);
                            json.Put("current_region", currentRegion++);
                            json.Put("style_url", url);
                            // Without a stylelabel, the label is taken from the URL, e.g.
                            // "streets" for the default style.
                            json.Put("label", style != null ? style : GetStyleName(url));

                            var jsonS = json.ToString();
                            metadata = System.Text.Encoding.UTF8.GetBytes(jsonS);
                        }
                    }
                    catch (Exception)
                    {
                        metadata = null;
                    }

                    // The pixel ratio comes from the screen density.
                    OfflineTilePyramidRegionDefinition definition = new OfflineTilePyramidRegionDefinition(
                                                                        url,
                                                                        bounds,
                                                                        (double)zoommin,
                                                                        (double)zoommax,
                                                                        _context.Resources.DisplayMetrics.Density);



                    ((Android.App.Activity)_context).RunOnUiThread(() =>
                    {
                        // The callback target is this instance, so success goes to OnCreate and
                        // failure to OnError(string).
                        _offMng.CreateOfflineRegion(definition, metadata, this);
                    });

                    // Blocks until OnStatusChanged reports completion or cancellation, or until an
                    // error callback calls ThrowException.
                    _wait.Wait();

                    // An error stops the whole batch with an exception. The next call resets
                    // _cancelDownload and the message before it starts.
                    if (_cancelDownload)
                        if (!string.IsNullOrEmpty(_errorMessage))
                        {
                            //  error occured, cancel download
                            throw new OfflineManagerException()
                            {
                                ErrorMessage = _errorMessage
                            };
                        }


                    // A cancellation returns a message instead of throwing; regions already
                    // created are kept.
                    if (_cancelDownload)
                        return CreateErrorMessage("Progress error");

                    // Advances the index that OnStatusChanged uses for the next region's
                    // percentage.
                    _actualregionNo++;
                }

            }

            _cancelDownload = false;
            return null;
        }

        private string CreateErrorMessage(string msg)
        {
            return string.Format("Offline maps download: {0}", msg);
        }

        private string GetStyleName(string style)
        {
            //"mapbox://styles/mapbox/streets-v9" ->streets
            int i = style.LastIndexOf('/');
            var styleTab = style.Substring(i + 1).Split("-".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            if (styleTab.Length > 0)
                return styleTab[0];

            return style;

        }

        /// <summary>
        /// Lists regions on the UI thread and waits until OnList has deleted them all. It returns
        /// true even when listing threw, because the catch only releases the wait.
        /// </summary>
        public bool RemoveAll()
        {
            _waitRemoveAll = new Signal();

            ((Android.App.Activity)_context).RunOnUiThread(() =>
            {
                try
                {
                    if (_offMng == null)
                        _offMng = OfflineManager.GetInstance(_context);

                    _offMng.ListOfflineRegions(this);
                }
                catch
                {
                    Notify(_waitRemoveAll);
                }
            });

            _waitRemoveAll.Wait();

            return true;
        }

        /// <summary>
        /// Attaching the observer and activating the download makes status updates flow into
        /// OnStatusChanged.
        /// </summary>
        public void OnCreate(OfflineRegion offlineRegion)
        {
            _actualRegion = offlineRegion;
            _actualRegion.SetObserver(this);
            _actualRegion.SetDownloadState(OfflineRegion.StateActive);
        }

        /// <summary>
        /// Every error callback goes through ThrowException, which does not throw. It records the
        /// message and releases the wait, and the exception is raised later on the thread running
        /// DownloadOfflineRegions.
        /// </summary>
        public void OnError(string error)
        {
            ThrowException(error);
        }

        public void MapboxTileCountLimitExceeded(long count)
        {
            ThrowException("Mapbox tile count limit exceeded: " + count);
        }

        public void OnError(OfflineRegionError error)
        {
            ThrowException(string.Format("{0} : {1}", error.Reason, error.Message));
        }

        /// <summary>
        /// Marks the download as cancelled with a message and wakes the download loop.
        /// </summary>
        private void ThrowException(string message)
        {
            _cancelDownload = true;
            _errorMessage = message;
            Notify(_wait);
        }

        /// <summary>
        /// The overall percentage counts finished regions as whole ones, e.g. region 2 of 4 at half
        /// done: ((2 - 1) + 0.5) / 4 * 100 = 37.5, rounded to 38.
        /// </summary>
        public void OnStatusChanged(OfflineRegionStatus status)
        {
            float percentagePerRegion = (float)status.CompletedResourceCount / status.RequiredResourceCount;
            double actualProgress = ((_actualregionNo - 1) + percentagePerRegion) / _totalRegions * 100;

            // Completion releases the wait, and Notify then deactivates the region before the loop
            // moves on.
            if (status.IsComplete && status.DownloadState == OfflineRegion.StateActive)
            {
                Notify(_wait);
                return;
            }

            // Progress is only reported once the required count is precise, so the bar does not
            // jump while the total is still an estimate. If the callback returns true, _cancelDownload
            // is set and the wait is released, so the loop stops the remaining regions.
            if (status.IsRequiredResourceCountPrecise && status.DownloadState == OfflineRegion.StateActive)
                if (_progress != null)
                    if (_progress(_progressLabels, (int)Math.Round(actualProgress)))
                    {
                        _cancelDownload = true;
                        Notify(_wait);
                    }

        }

        /// <summary>
        /// Deletion runs on a background task so it can wait for each region's OnDelete in turn; an
        /// empty list releases RemoveAll at once.
        /// </summary>
        public void OnList(OfflineRegion[] regions)
        {
            Task.Run(() =>
            {
                foreach (OfflineRegion region in regions)
                {
                    _wait = new Signal(false, true);
                    region.Delete(this);

                    _wait.Wait();

                }
                Notify(_waitRemoveAll);
            });


        }

        /// <summary>
        /// Releases the wait for one deleted region so OnList can go on to the next.
        /// </summary>
        public void OnDelete()
        {
            Notify(_wait);
        }

        /// <summary>
        /// Deactivates the current region and stops its inactive messages before releasing, so no
        /// more status updates arrive for it; with no current region it only releases the signal.
        /// </summary>
        private void Notify(Signal semaphore)
        {
            if (_actualRegion != null)
            {
                _actualRegion.SetDownloadState(OfflineRegion.StateInactive);
                _actualRegion.SetDeliverInactiveMessages(false);
                _actualRegion = null;
            }

            semaphore?.Notify();
            semaphore = null;

        }
    }
}
