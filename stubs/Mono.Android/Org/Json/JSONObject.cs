// Stand-in for Xamarin's Org.Json.JSONObject (org.json.JSONObject): a JSON object, over System.Text.Json's nodes.
using System;
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object
	{
		readonly JsonObject node;

		public JSONObject ()
		{
			node = new JsonObject ();
		}

		public JSONObject (string json)
		{
			try {
				node = JsonNode.Parse (json) as JsonObject;
			} catch (JsonException e) {
				throw new JSONException (e.Message);
			}
			if (node == null)
				throw new JSONException ("Value " + json + " cannot be converted to JSONObject");
		}

		internal JSONObject (JsonObject node)
		{
			this.node = node;
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		internal static Java.Lang.Object Wrap (JsonNode n)
		{
			switch (n) {
			case null: return null;
			case JsonObject o: return new JSONObject (o);
			case JsonArray a: return new JSONArray (a);
			}
			// Numbers and booleans come back as their JSON text in a Java.Lang.String, where
			// Android gives Integer, Long, Double or Boolean.
			var v = n.AsValue ();
			if (v.TryGetValue (out string s))
				return new Java.Lang.String (s);
			return new Java.Lang.String (n.ToJsonString ());
		}

		JsonNode Value (string name)
		{
			// A JSON null throws "No value" here; Android's JSONObject returns JSONObject.NULL.
			if (!node.TryGetPropertyValue (name, out var v) || v == null)
				throw new JSONException ("No value for " + name);
			return v;
		}

		internal static double Number (JsonNode v, string name)
		{
			if (v is JsonValue jv) {
				if (jv.TryGetValue (out double d))
					return d;
				if (jv.TryGetValue (out string s) && double.TryParse (s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
					return d;
			}
			throw new JSONException ("Value at " + name + " is not a number");
		}

		public bool Has (string name) => node.ContainsKey (name);
		public int Length () => node.Count;

		public Java.Lang.Object Get (string name) => Wrap (Value (name));

		public string GetString (string name)
		{
			var v = Value (name);
			return v is JsonValue jv && jv.TryGetValue (out string s) ? s : v.ToJsonString ();
		}

		public string OptString (string name, string fallback) => node.TryGetPropertyValue (name, out var v) && v != null ? GetString (name) : fallback;

		public int GetInt (string name) => (int) Number (Value (name), name);
		public double GetDouble (string name) => Number (Value (name), name);

		public JSONObject GetJSONObject (string name) => Value (name) is JsonObject o ? new JSONObject (o) : throw new JSONException ("Value at " + name + " is not a JSONObject");
		public JSONArray GetJSONArray (string name) => Value (name) is JsonArray a ? new JSONArray (a) : throw new JSONException ("Value at " + name + " is not a JSONArray");

		public JSONObject Put (string name, string value)
		{
			node [name] = value;
			return this;
		}

		public JSONObject Put (string name, int value)
		{
			node [name] = value;
			return this;
		}

		public JSONObject Put (string name, bool value)
		{
			node [name] = value;
			return this;
		}

		public JSONObject Put (string name, double value)
		{
			// Unlike Android, NaN and infinity are not rejected here.
			node [name] = value;
			return this;
		}

		public override string ToString () => node.ToJsonString ();
	}
}
