// Stand-in for java.io.File, backed by System.IO.
namespace java.io
{
	public class File
	{
		readonly string path;
		/// <summary>
		/// Null is kept here; Java throws NullPointerException.
		/// </summary>
		public File(string path) { this.path = path; }
		public bool exists() => System.IO.File.Exists(path) || System.IO.Directory.Exists(path);
		public string getName() => System.IO.Path.GetFileName(path);
		public long length() => System.IO.File.Exists(path) ? new System.IO.FileInfo(path).Length : 0L;
		public string getPath() => path;
	}
}
