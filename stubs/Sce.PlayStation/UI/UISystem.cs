// Stand-in of the Sce.PlayStation SDK for running the game here: the UI system holds one scene and
// sends the frame's touches, in design pixels, to its widgets.
using System;
using System.Collections.Generic;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Sce.PlayStation.HighLevel.UI
{
	public class Scene
	{
		public Scene()
		{
			RootWidget = new Panel();
			RootWidget.SetSize(Device.ScreenWidth, Device.ScreenHeight);
			DesignWidth = Device.ScreenWidth;
			DesignHeight = Device.ScreenHeight;
		}

		public Panel RootWidget { get; private set; }
		public float DesignWidth { get; set; }
		public float DesignHeight { get; set; }
		public string Title { get; set; }

		protected virtual void OnShowing() {}
		protected virtual void OnHidden() {}
		protected virtual void OnUpdate(float elapsedTime) {}

		internal void Show() { OnShowing(); }
		internal void Hide() { OnHidden(); }
		internal void Tick(float elapsedTime) { OnUpdate(elapsedTime); }
	}

	public static class UISystem
	{
		const float SwipeDistance = 100.0f;

		static Scene scene;
		static PagePanel swipePanel;
		static float swipeX, swipeY;

		public static void Initialize(GraphicsContext graphics, float pixelDensity) {}

		public static void Terminate()
		{
			scene = null;
			swipePanel = null;
		}

		/// <summary>Calls OnHidden on the old scene and OnShowing on the new.</summary>
		public static void SetScene(Scene newScene)
		{
			Device.Log("ui scene " + newScene.GetType().FullName);
			Scene old = scene;
			scene = newScene;
			swipePanel = null;
			if (old != null)
				old.Hide();
			newScene.Show();
		}

		/// <summary>Each touch, with its type, goes to the top-most shown widget under it that has
		/// touch handlers; a touch that went down on a page panel and moved across it turns the page.</summary>
		public static void Update(List<TouchData> touches)
		{
			if (scene == null)
				return;
			foreach (TouchData touch in touches.ToArray())
			{
				float x = (touch.X + 0.5f) * scene.DesignWidth;
				float y = (touch.Y + 0.5f) * scene.DesignHeight;
				Panel root = scene.RootWidget;
				Widget target = root.WidgetAt(x, y, widget => widget.AnswersTouches);
				if (touch.Status == TouchStatus.Down)
				{
					swipePanel = root.WidgetAt(x, y, widget => widget is PagePanel) as PagePanel;
					swipeX = x;
					swipeY = y;
				}
				else if (touch.Status == TouchStatus.Up && swipePanel != null)
				{
					float dx = x - swipeX;
					if (Math.Abs(dx) >= SwipeDistance && Math.Abs(dx) > Math.Abs(y - swipeY))
						swipePanel.Swipe(dx);
					swipePanel = null;
				}
				if (target != null)
					target.Touch(touch.Status == TouchStatus.Down ? TouchEventType.Down
						: touch.Status == TouchStatus.Up ? TouchEventType.Up : TouchEventType.Move);
			}
			if (scene != null)
				scene.Tick(Device.FrameTime);
		}

		public static void Render()
		{
			Device.UIRendered = true;
		}

		internal static void Dump()
		{
			if (scene == null)
				return;
			Device.Log("dump ui " + scene.GetType().FullName);
			scene.RootWidget.Dump(1);
		}
	}
}
