// Stand-in for org.json's JSONObject: a JSON object in key order; parsing and writing are handed to System.Text.Json.
using System.Collections.Generic;
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace org.json
{
	public class JSONObject
	{
		public static readonly object NULL = new Null();
		/// <summary>
		/// Keys keep insertion order here, and keys() and toString() follow it; org.json keeps them
		/// in a HashMap with no set order.
		/// </summary>
		private readonly OrderedDictionary<string, object> map = new OrderedDictionary<string, object>();

		public JSONObject() { }

		public JSONObject(string json)
		{
			using JsonDocument d = parse(json);
			if (d.RootElement.ValueKind != JsonValueKind.Object) throw new JSONException("A JSONObject text must begin with '{'");
			// A repeated key keeps its last value here, whereas org.json's parser throws a
			// JSONException for a duplicate key.
			foreach (JsonProperty p in d.RootElement.EnumerateObject()) map[p.Name] = read(p.Value);
		}

		public bool has(string key) { return map.ContainsKey(key); }
		public bool isNull(string key) { return NULL.Equals(opt(key)); }
		/// <summary>
		/// A null key makes the dictionary throw ArgumentNullException here; org.json's opt returns
		/// null for it.
		/// </summary>
		public object opt(string key) { return map.TryGetValue(key, out object v) ? v : null; }
		public object get(string key) { return opt(key) ?? throw new JSONException("JSONObject[\"" + key + "\"] not found."); }
		public string getString(string key) { return str(get(key)); }
		public string optString(string key, string defaultValue) { object v = opt(key); return NULL.Equals(v) ? defaultValue : str(v); }
		public JSONObject getJSONObject(string key) { return get(key) as JSONObject ?? throw notA(key, "a JSONObject"); }
		public JSONObject optJSONObject(string key) { return opt(key) as JSONObject; }
		public int getInt(string key) { return (int)getLong(key); }

		public long getLong(string key)
		{
			switch (get(key))
			{
				case int i: return i;
				case long l: return l;
				case double d: return (long)d;
				case string s when long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l): return l;
				case string s when double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d): return (long)d;
			}
			throw notA(key, "a number");
		}

		public java.util.Iterator keys()
		{
			java.util.ArrayList l = new java.util.ArrayList();
			foreach (string k in map.Keys) l.add(k);
			return l.iterator();
		}

		public int length() { return map.Count; }

		public JSONObject put(string key, object value)
		{
			if (value == null) map.Remove(key); else map[key] = value;
			return this;
		}

		public string toString() { return write(this); }
		public override string ToString() { return toString(); }

		private static JSONException notA(string key, string what) { return new JSONException("JSONObject[\"" + key + "\"] is not " + what + "."); }

		internal static JsonDocument parse(string json)
		{
			// Only strict JSON parses here; org.json's parser also accepts single-quoted strings
			// and unquoted keys and values.
			try { return JsonDocument.Parse(json); }
			catch (JsonException e) { throw new JSONException(e.Message); }
		}

		// JSON value -> string, bool, int, long, double, JSONObject, JSONArray or NULL.
		internal static object read(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					JSONObject o = new JSONObject();
					foreach (JsonProperty p in e.EnumerateObject()) o.map[p.Name] = read(p.Value);
					return o;
				case JsonValueKind.Array:
					JSONArray a = new JSONArray();
					foreach (JsonElement x in e.EnumerateArray()) a.put(read(x));
					return a;
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number: return e.TryGetInt32(out int i) ? i : e.TryGetInt64(out long l) ? l : (object)e.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return NULL;
			}
		}

		internal static string str(object v)
		{
			switch (v)
			{
				case string s: return s;
				case bool b: return b ? "true" : "false";
				case double d: return d.ToString("R", CultureInfo.InvariantCulture);
				default: return System.Convert.ToString(v, CultureInfo.InvariantCulture);
			}
		}

		internal static string write(object v)
		{
			System.IO.MemoryStream m = new System.IO.MemoryStream();
			using (Utf8JsonWriter w = new Utf8JsonWriter(m, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping })) write(w, v);
			return System.Text.Encoding.UTF8.GetString(m.ToArray());
		}

		private static void write(Utf8JsonWriter w, object v)
		{
			switch (v)
			{
				case JSONObject o:
					w.WriteStartObject();
					foreach (KeyValuePair<string, object> e in o.map) { w.WritePropertyName(e.Key); write(w, e.Value); }
					w.WriteEndObject();
					break;
				case JSONArray a:
					w.WriteStartArray();
					for (int i = 0; i < a.length(); i++) write(w, a.get(i));
					w.WriteEndArray();
					break;
				case string s: w.WriteStringValue(s); break;
				case bool b: w.WriteBooleanValue(b); break;
				case int or long: w.WriteNumberValue(System.Convert.ToInt64(v)); break;
				case double d: w.WriteNumberValue(d); break;
				default:
					if (NULL.Equals(v)) w.WriteNullValue(); else w.WriteStringValue(v.ToString());
					break;
			}
		}

		private sealed class Null
		{
			public override bool Equals(object o) { return o == null || o == this; }
			public override string ToString() { return "null"; }
		}
	}
}
