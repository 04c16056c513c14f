// Stand-in of the Sce.PlayStation SDK for running the game here: the system events read the
// device script on standard input, one frame at a time.
namespace Sce.PlayStation.Core.Environment
{
	public static class SystemEvents
	{
		/// <summary>Runs the script up to the next wait and starts a frame; the script's end or
		/// quit closes the program.</summary>
		public static void CheckEvents()
		{
			Device.NextFrame();
		}
	}

	public static class SystemParameters
	{
		public static float DisplayDpiX { get { return 220.0f; } }
		public static float DisplayDpiY { get { return 220.0f; } }
	}
}
