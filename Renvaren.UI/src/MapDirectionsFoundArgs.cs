/*
 * Route result passed as event data: total time and distance plus per-step travel time and
 * distance. Each property carries a Newtonsoft.Json attribute so that serializer reads and writes
 * it.
 */
using System;

namespace Renvaren.UI
{
    public class MapDirectionsFoundArgs : EventArgs
    {
        [Newtonsoft.Json.JsonProperty]
        public int TotalTime { get; set; }
        [Newtonsoft.Json.JsonProperty]
        public int TotalDistance { get; set; }
        [Newtonsoft.Json.JsonProperty]
        public MapRouteStep[] Steps { get; set; }
    }

    public class MapRouteStep
    {
        [Newtonsoft.Json.JsonProperty]
        public int TravelTime { get; set; }
        [Newtonsoft.Json.JsonProperty]
        public int Distance { get; set; }
    }
}
