// Stand-in for Scribe's Parameter and ParameterList (org.scribe.model).
using System.Collections.Generic;
using org.scribe.utils;

namespace org.scribe.model
{
	public class Parameter
	{
		internal readonly string key, val;
		public Parameter(string key, string value) { this.key = key; val = value; }
		public virtual string asUrlEncodedPair() { return OAuthEncoder.encode(key) + "=" + OAuthEncoder.encode(val); }
		public virtual string toString() { return key + "=" + val; }
	}

	public class ParameterList
	{
		internal readonly List<Parameter> list = new List<Parameter>();
		public void add(string key, string value) { list.Add(new Parameter(key, value)); }
		public void add(Parameter p) { list.Add(p); }
		public void addAll(ParameterList other) { list.AddRange(other.list); }
		public int size() { return list.Count; }
		public string asFormUrlEncodedString() { return string.Join("&", list.ConvertAll(p => p.asUrlEncodedPair())); }
		public string appendTo(string url) { return list.Count == 0 ? url : url + (url.IndexOf('?') < 0 ? "?" : "&") + asFormUrlEncodedString(); }

		// OAuth order: by encoded name, then by encoded value (each element's own encoding).
		internal void sortEncoded()
		{
			list.Sort((a, b) =>
			{
				string x = a.asUrlEncodedPair(), y = b.asUrlEncodedPair();
				int i = x.IndexOf('='), j = y.IndexOf('=');
				int c = string.CompareOrdinal(i < 0 ? x : x.Substring(0, i), j < 0 ? y : y.Substring(0, j));
				return c != 0 ? c : string.CompareOrdinal(i < 0 ? "" : x.Substring(i + 1), j < 0 ? "" : y.Substring(j + 1));
			});
		}

		internal static IEnumerable<KeyValuePair<string, string>> entries(java.util.Map map)
		{
			for (java.util.Iterator i = map.entrySet().iterator(); i.hasNext();)
			{
				java.util.Map.Entry e = (java.util.Map.Entry)i.next();
				yield return new KeyValuePair<string, string>((string)e.getKey(), (string)e.getValue());
			}
		}
	}
}
