// Stand-in for org.json's JSONArray: an ordered JSON array; parsing and writing go through JSONObject's System.Text.Json helpers.
using System.Collections.Generic;

namespace org.json
{
	public class JSONArray
	{
		private readonly List<object> list = new List<object>();

		public int length() { return list.Count; }
		public object get(int index) { return index >= 0 && index < list.Count ? list[index] : throw new JSONException("JSONArray[" + index + "] not found."); }
		public string getString(int index) { return JSONObject.str(get(index)); }
		public JSONArray put(object value) { list.Add(value == null ? JSONObject.NULL : value); return this; }
		public string toString() { return JSONObject.write(this); }
		public override string ToString() { return toString(); }
	}
}
