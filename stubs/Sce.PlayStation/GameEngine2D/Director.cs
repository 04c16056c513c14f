// Stand-in of the Sce.PlayStation SDK for running the game here: the Director runs one scene and
// advances it by a fixed 1/60 s a frame; Render draws nothing.
using System.IO;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Sce.PlayStation.HighLevel.GameEngine2D
{
	public class GLState
	{
		public GraphicsContext Context { get; internal set; }
	}

	public class DrawHelpers
	{
		public void DrawBounds2(Bounds2 bounds) {}
	}

	public class Director
	{
		public static Director Instance { get; private set; }

		Scene next;
		bool paused;

		public GLState GL { get; private set; }
		public DrawHelpers DrawHelpers { get; private set; }
		public Scene CurrentScene { get; private set; }

		/// <summary>Starts the engine with no scene and nothing scheduled, and makes sure the
		/// device's writable folder /Documents exists.</summary>
		public static void Initialize(uint spritesCapacity, uint drawHelpersCapacity)
		{
			Directory.CreateDirectory("/Documents");
			Scheduler.Instance = new Scheduler();
			Instance = new Director();
			Instance.GL = new GLState { Context = new GraphicsContext() };
			Instance.DrawHelpers = new DrawHelpers();
		}

		public static void Terminate()
		{
			Instance = null;
		}

		/// <summary>Starts the first scene at once.</summary>
		public void RunWithScene(Scene scene, bool manualLoop)
		{
			CurrentScene = scene;
			Device.Log("scene run " + scene.GetType().FullName);
			scene.OnEnter();
		}

		/// <summary>Takes effect at the start of the next Update; a scene replaced before it ran
		/// is dropped.</summary>
		public void ReplaceScene(Scene scene)
		{
			if (next != null)
				next.Cleanup();
			next = scene;
		}

		public void Pause()
		{
			paused = true;
			Device.Log("director pause");
		}

		public void Resume()
		{
			paused = false;
			Device.Log("director resume");
		}

		public void Update()
		{
			if (next != null)
			{
				Scene old = CurrentScene;
				CurrentScene = next;
				next = null;
				if (old != null)
				{
					old.OnExit();
					old.Cleanup();
				}
				Device.Log("scene replaced " + CurrentScene.GetType().FullName);
				CurrentScene.OnEnter();
			}
			if (paused || CurrentScene == null)
				return;
			Common.FrameCount++;
			CurrentScene.Frames++;
			Scheduler.Instance.Update(Device.FrameTime);
		}

		public void Render() {}
		public void PostSwap() {}
	}
}
