// Stand-in for Xamarin's Org.Json.JSONArray (org.json.JSONArray): a JSON array, over System.Text.Json's nodes.
using System;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONArray", DoNotGenerateAcw = true)]
	public partial class JSONArray : Java.Lang.Object
	{
		readonly JsonArray node;

		internal JSONArray (JsonArray node)
		{
			this.node = node;
		}

		protected JSONArray (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int Length () => node.Count;

		JsonNode Value (int index)
		{
			// A JSON null element throws this out-of-range message here, where Android's JSONArray
			// returns JSONObject.NULL.
			if (index < 0 || index >= node.Count || node [index] == null)
				throw new JSONException ("Index " + index + " out of range [0.." + node.Count + ")");
			return node [index];
		}

		public Java.Lang.Object Get (int index) => JSONObject.Wrap (Value (index));
		public JSONObject GetJSONObject (int index) => Value (index) is JsonObject o ? new JSONObject (o) : throw new JSONException ("Value at " + index + " is not a JSONObject");

		public override string ToString () => node.ToJsonString ();
	}
}
