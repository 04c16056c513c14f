// Stand-in of the Sce.PlayStation SDK for running the game here: the device itself. The screen and
// speaker are a log on standard output, the touch screen and pad read a script on standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation
{
	internal static class Device
	{
		public const int ScreenWidth = 960;
		public const int ScreenHeight = 544;
		public const float FrameTime = 1.0f / 60.0f;

		/// <summary>Frames started so far: one for each pass of the program's loop.</summary>
		public static int Frame;

		/// <summary>Set when the UI was rendered during the frame that just ran.</summary>
		public static bool UIRendered;

		public static readonly List<TouchData> Touches = new List<TouchData>();
		public static GamePadData Pad;

		static int waitFrames;
		static readonly Queue<TouchData[]> pendingTouches = new Queue<TouchData[]>();
		static bool held;
		static float heldX, heldY;

		public static void Log(string text)
		{
			Console.Out.WriteLine(Frame.ToString(CultureInfo.InvariantCulture) + " " + text);
		}

		/// <summary>Maps "/Application/..." and "Application/..." to the folder beside the program;
		/// other paths, such as "/Documents/...", stay as they are.</summary>
		public static string MapPath(string path)
		{
			string relative = path.TrimStart('/');
			if (relative.StartsWith("Application/", StringComparison.Ordinal))
				return Path.Combine(AppContext.BaseDirectory, relative);
			return path;
		}

		/// <summary>Where a file the program names lies here; a missing file throws
		/// FileNotFoundException, as on the device.</summary>
		public static string RequireFile(string path)
		{
			string mapped = MapPath(path);
			if (!File.Exists(mapped))
				throw new FileNotFoundException("File not found: " + path, path);
			return mapped;
		}

		public static string FileName(string path)
		{
			return path == null ? "" : Path.GetFileName(path);
		}

		public static string Number(float value)
		{
			return value.ToString("0.##", CultureInfo.InvariantCulture);
		}

		/// <summary>Reads the script up to its next wait, then starts a frame.</summary>
		public static void NextFrame()
		{
			while (waitFrames <= 0)
			{
				string line = Console.In.ReadLine();
				if (line == null)
					Quit();
				Run(line.Trim());
			}
			waitFrames--;
			Frame++;
			UIRendered = false;

			Touches.Clear();
			if (pendingTouches.Count > 0)
				Touches.AddRange(pendingTouches.Dequeue());
			else if (held)
				Touches.Add(Touch(TouchStatus.Move, heldX, heldY));
		}

		static void Run(string line)
		{
			if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
				return;
			string[] word = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			switch (word[0])
			{
			case "wait":
				waitFrames = int.Parse(word[1], CultureInfo.InvariantCulture);
				break;
			case "tap":
				pendingTouches.Enqueue(new[] { Touch(TouchStatus.Down, Arg(word, 1), Arg(word, 2)) });
				pendingTouches.Enqueue(new[] { Touch(TouchStatus.Up, Arg(word, 1), Arg(word, 2)) });
				break;
			case "down":
				Hold(TouchStatus.Down, Arg(word, 1), Arg(word, 2));
				break;
			case "move":
				Hold(TouchStatus.Move, Arg(word, 1), Arg(word, 2));
				break;
			case "up":
				pendingTouches.Enqueue(new[] { Touch(TouchStatus.Up, Arg(word, 1), Arg(word, 2)) });
				held = false;
				break;
			case "swipe":
				const int steps = 4;
				for (int i = 0; i <= steps; i++)
				{
					float t = (float)i / steps;
					pendingTouches.Enqueue(new[] { Touch(i == 0 ? TouchStatus.Down : TouchStatus.Move,
						Arg(word, 1) + (Arg(word, 3) - Arg(word, 1)) * t, Arg(word, 2) + (Arg(word, 4) - Arg(word, 2)) * t) });
				}
				pendingTouches.Enqueue(new[] { Touch(TouchStatus.Up, Arg(word, 3), Arg(word, 4)) });
				break;
			case "pad":
				Pad.Buttons = 0;
				for (int i = 1; i < word.Length; i++)
					Pad.Buttons |= (GamePadButtons)Enum.Parse(typeof(GamePadButtons), word[i], true);
				break;
			case "stick":
				Pad.AnalogLeftX = Arg(word, 1);
				Pad.AnalogLeftY = Arg(word, 2);
				break;
			case "dump":
				Dump();
				break;
			case "quit":
				Quit();
				break;
			default:
				throw new InvalidDataException("Unknown device script command: " + line);
			}
		}

		static void Hold(TouchStatus status, float x, float y)
		{
			pendingTouches.Enqueue(new[] { Touch(status, x, y) });
			held = true;
			heldX = x;
			heldY = y;
		}

		static float Arg(string[] word, int index)
		{
			return float.Parse(word[index], CultureInfo.InvariantCulture);
		}

		static TouchData Touch(TouchStatus status, float x, float y)
		{
			return new TouchData { X = x, Y = y, Status = status };
		}

		static void Quit()
		{
			Console.Out.Flush();
			Environment.Exit(0);
		}

		static void Dump()
		{
			var director = HighLevel.GameEngine2D.Director.Instance;
			if (director != null && director.CurrentScene != null)
			{
				Log("dump scene " + director.CurrentScene.GetType().FullName);
				director.CurrentScene.DumpChildren(1);
			}
			if (UIRendered)
				HighLevel.UI.UISystem.Dump();
		}
	}
}
