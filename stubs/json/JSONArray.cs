// Stand-in for org.json's JSONArray: an ordered JSON array; parsing and writing go through JSONObject's System.Text.Json helpers.
using System.Collections.Generic;
using System.Text.Json;

namespace org.json
{
	public class JSONArray
	{
		private readonly List<object> list = new List<object>();

		public JSONArray() { }

		public JSONArray(string json)
		{
			using JsonDocument d = JSONObject.parse(json);
			if (d.RootElement.ValueKind != JsonValueKind.Array) throw new JSONException("A JSONArray text must start with '['");
			foreach (JsonElement e in d.RootElement.EnumerateArray()) list.Add(JSONObject.read(e));
		}

		public int length() { return list.Count; }
		public object get(int index) { return index >= 0 && index < list.Count ? list[index] : throw new JSONException("JSONArray[" + index + "] not found."); }
		public string getString(int index) { return JSONObject.str(get(index)); }
		public JSONObject getJSONObject(int index) { return get(index) as JSONObject ?? throw new JSONException("JSONArray[" + index + "] is not a JSONObject."); }
		public JSONArray put(object value) { list.Add(value == null ? JSONObject.NULL : JSONObject.wrap(value)); return this; }
		public string toString() { return JSONObject.write(this); }
		public override string ToString() { return toString(); }
	}
}
