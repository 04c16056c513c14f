// Stand-in of the Sce.PlayStation SDK for running the game here: the touch screen and the pad hold
// what the device script on standard input set for the current frame.
using System;
using System.Collections.Generic;

namespace Sce.PlayStation.Core.Input
{
	public enum TouchStatus
	{
		Down,
		Move,
		Up,
	}

	/// <summary>X and Y run -0.5..0.5 from the centre of the screen, Y growing downwards.</summary>
	public struct TouchData
	{
		public float X;
		public float Y;
		public TouchStatus Status;
	}

	public static class Touch
	{
		/// <summary>The frame's touches; the same list all through the frame.</summary>
		public static List<TouchData> GetData(int deviceIndex)
		{
			return Device.Touches;
		}
	}

	[Flags]
	public enum GamePadButtons
	{
		Left = 1,
		Up = 2,
		Right = 4,
		Down = 8,
	}

	public struct GamePadData
	{
		public GamePadButtons Buttons;
		public float AnalogLeftX;
		public float AnalogLeftY;
	}

	public static class GamePad
	{
		public static GamePadData GetData(int deviceIndex)
		{
			return Device.Pad;
		}
	}
}
