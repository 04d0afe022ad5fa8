// Stand-in for java.util.logging.Level: a named level with Java's int values.
namespace java.util.logging
{
	public class Level
	{
		public static readonly Level OFF = new Level("OFF", int.MaxValue), SEVERE = new Level("SEVERE", 1000), WARNING = new Level("WARNING", 900),
			INFO = new Level("INFO", 800), CONFIG = new Level("CONFIG", 700), FINE = new Level("FINE", 500), FINER = new Level("FINER", 400),
			FINEST = new Level("FINEST", 300), ALL = new Level("ALL", int.MinValue);
		readonly string name; readonly int value;
		protected Level(string name, int value) { this.name = name; this.value = value; }
		public string getName() => name;
		public int intValue() => value;
		// A level passes a threshold at or below it, and nothing passes OFF.
		internal static bool passes(Level l, Level threshold) => l.value >= threshold.value && threshold.value != OFF.value;
	}
}
