using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rush_Cat.Tests
{
	/// <summary>Runs the program as the README starts it, fed a device script, and reads its log.</summary>
	public static class GameRun
	{
		public const string SaveFile = "/Documents/Autosave.dat";

		public static void DeleteSave()
		{
			File.Delete(SaveFile);
		}

		/// <summary>Writes a save of thirty records, status digit and two score digits each.</summary>
		public static void WriteSave(string records)
		{
			Directory.CreateDirectory("/Documents");
			File.WriteAllBytes(SaveFile, Encoding.Unicode.GetBytes(records));
		}

		public static string AllUnlocked
		{
			get { return string.Concat(Enumerable.Repeat("100", 30)); }
		}

		public static Log Run(params string[] script)
		{
			return RunProgram("Rush_Cat.dll", script);
		}

		public static Log RunProgram(string program, string[] script)
		{
			var start = new ProcessStartInfo("dotnet", program)
			{
				WorkingDirectory = AppContext.BaseDirectory,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
			};
			using (Process process = Process.Start(start))
			{
				var error = process.StandardError.ReadToEndAsync();
				process.StandardInput.Write(string.Join("\n", script) + "\nquit\n");
				process.StandardInput.Close();
				string output = process.StandardOutput.ReadToEnd();
				process.WaitForExit();
				Assert.True(process.ExitCode == 0, "exit " + process.ExitCode + ": " + error.Result);
				return new Log(output);
			}
		}

		/// <summary>A tap at a point in design pixels (960 x 544, origin top left).</summary>
		public static string Tap(float x, float y)
		{
			return string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", x / 960 - 0.5f, y / 544 - 0.5f);
		}

		public static readonly string[] ToMainMenu = { "wait 20" };
		public static readonly string TapStart = Tap(450, 481);
		public static readonly string TapTutorial = Tap(741, 487);
		public static readonly string TapBack = Tap(65, 479);
		public static readonly string TapWorldButton = Tap(480, 441);
		public static readonly string SwipeLeft = "swipe 0.3 0.4 -0.3 0.4";
		public static readonly string SwipeRight = "swipe -0.3 0.4 0.3 0.4";

		/// <summary>The lower left corner of stage n's box on its page (not its number).</summary>
		public static string TapStageBox(int stage)
		{
			int slot = (stage - 1) % 10;
			return Tap(140 + 150 * (slot % 5), 170 + 150 * (slot / 5));
		}

		/// <summary>From the start to stage n's GameScene, running from the frame after.</summary>
		public static string[] OpenStage(int stage)
		{
			var script = new List<string>(ToMainMenu) { TapStart, "wait 5" };
			for (int world = 0; world < (stage - 1) / 10; world++)
				script.AddRange(new[] { SwipeLeft, "wait 7" });
			script.AddRange(new[] { TapStageBox(stage), "wait 2" });
			return script.ToArray();
		}

		public static string[] Concat(params IEnumerable<string>[] parts)
		{
			return parts.SelectMany(part => part).ToArray();
		}

		/// <summary>The script with a command run once the given number of frames have run.</summary>
		public static string[] At(string[] script, int frame, string command)
		{
			var result = new List<string>();
			int now = 0;
			bool done = false;
			foreach (string line in script)
			{
				if (!done && line.StartsWith("wait ", StringComparison.Ordinal))
				{
					int frames = int.Parse(line.Substring(5), CultureInfo.InvariantCulture);
					if (frame < now + frames)
					{
						if (frame > now)
							result.Add("wait " + (frame - now));
						result.Add(command);
						frames -= frame - now;
						now = frame;
						done = true;
					}
					now += frames;
					result.Add("wait " + frames);
				}
				else
					result.Add(line);
			}
			if (!done)
				result.AddRange(new[] { "wait " + (frame - now), command });
			return result.ToArray();
		}

		/// <summary>Runs the script to find the first frame with the marker, then again with a dump
		/// that many frames after it for each offset.</summary>
		public static Log DumpsAfter(string[] script, string marker, params int[] offsets)
		{
			int frame = Run(Concat(script, new[] { "wait 5000" })).FrameOf(marker);
			Assert.True(frame > 0, "no " + marker);
			foreach (int offset in offsets)
				script = At(script, frame + offset, "dump");
			return Run(script);
		}
	}

	/// <summary>The program's output: a line an event, each starting with its frame.</summary>
	public class Log
	{
		public readonly string[] Lines;

		public Log(string output)
		{
			Lines = output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
		}

		public bool Has(string text)
		{
			return Lines.Any(line => line.Contains(text));
		}

		public int Count(string text)
		{
			return Lines.Count(line => line.Contains(text));
		}

		/// <summary>The frame of the first line holding the text, -1 if none.</summary>
		public int FrameOf(string text)
		{
			return FrameAfter(text, -1);
		}

		/// <summary>The frame of the first line after the given frame holding the text, -1 if none.</summary>
		public int FrameAfter(string text, int frame)
		{
			foreach (string line in Lines.Where(l => l.Contains(text)))
			{
				int at = int.Parse(line.Substring(0, line.IndexOf(' ')));
				if (at > frame)
					return at;
			}
			return -1;
		}

		/// <summary>The events (lines other than dumps) in order, without their frames.</summary>
		public string[] Events
		{
			get { return Lines.Select(Text).Where(text => !text.StartsWith(" ") && !text.StartsWith("dump")).ToArray(); }
		}

		/// <summary>The lines of each dump, without their frames.</summary>
		public List<string[]> Dumps
		{
			get
			{
				var dumps = new List<List<string>>();
				foreach (string text in Lines.Select(Text))
				{
					if (text.StartsWith("dump scene"))
						dumps.Add(new List<string>());
					if (text.StartsWith("dump") || text.StartsWith(" "))
						dumps[dumps.Count - 1].Add(text);
				}
				return dumps.Select(dump => dump.ToArray()).ToList();
			}
		}

		public static string Text(string line)
		{
			return line.Substring(line.IndexOf(' ') + 1);
		}

		/// <summary>The first line of the dump holding the text, null if none.</summary>
		public static string Find(string[] dump, string text)
		{
			return dump.FirstOrDefault(line => line.Contains(text));
		}

		/// <summary>The position at the end of a dumped node's line.</summary>
		public static float[] Position(string line)
		{
			string[] xy = line.Substring(line.LastIndexOf('(') + 1).TrimEnd(')').Split(", ");
			return new[] { float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture) };
		}
	}
}
