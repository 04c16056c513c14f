// Stand-in of the Sce.PlayStation SDK for running the game here: the speaker is a log line for each
// piece of music played, paused or stopped and each sound played.
using System;

namespace Sce.PlayStation.Core.Audio
{
	public enum BgmStatus
	{
		Stopped,
		Playing,
		Paused,
	}

	public class Bgm : IDisposable
	{
		internal readonly string FileName;

		public Bgm(string fileName)
		{
			Device.RequireFile(fileName);
			FileName = fileName;
		}

		public BgmPlayer CreatePlayer()
		{
			return new BgmPlayer(this);
		}

		public void Dispose() {}
	}

	public class BgmPlayer : IDisposable
	{
		readonly Bgm bgm;

		internal BgmPlayer(Bgm bgm)
		{
			this.bgm = bgm;
			Volume = 1.0f;
		}

		public bool Loop { get; set; }
		public float Volume { get; set; }
		public BgmStatus Status { get; private set; }

		public void Play()
		{
			Status = BgmStatus.Playing;
			Log("play");
		}

		public void Pause()
		{
			if (Status != BgmStatus.Playing)
				return;
			Status = BgmStatus.Paused;
			Log("pause");
		}

		public void Stop()
		{
			if (Status == BgmStatus.Stopped)
				return;
			Status = BgmStatus.Stopped;
			Log("stop");
		}

		public void Dispose() {}

		void Log(string what)
		{
			Device.Log("music " + what + " " + Device.FileName(bgm.FileName) + " volume " + Device.Number(Volume));
		}
	}

	public class Sound : IDisposable
	{
		internal readonly string FileName;

		public Sound(string fileName)
		{
			Device.RequireFile(fileName);
			FileName = fileName;
		}

		public SoundPlayer CreatePlayer()
		{
			return new SoundPlayer(this);
		}

		public void Dispose() {}
	}

	public class SoundPlayer : IDisposable
	{
		readonly Sound sound;

		internal SoundPlayer(Sound sound)
		{
			this.sound = sound;
		}

		public bool Loop { get; set; }

		public void Play()
		{
			Device.Log("sound " + Device.FileName(sound.FileName));
		}

		/// <summary>
		/// Stop does nothing in this stub and Loop is never read, while the SDK's SoundPlayer stops
		/// a playing sound and repeats one set to loop.
		/// </summary>
		public void Stop() {}
		public void Dispose() {}
	}
}
