// Stand-in for java.io.FileNotFoundException.
namespace java.io
{
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message) { }
	}
}
