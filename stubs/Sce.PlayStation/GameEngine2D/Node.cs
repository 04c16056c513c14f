// Stand-in of the Sce.PlayStation SDK for running the game here: the scene graph. A node's OnEnter
// resumes its scheduled updates and actions and its OnExit pauses them, reaching its children.
using System;
using System.Collections.Generic;
using System.Text;
using Sce.PlayStation.Core;

namespace Sce.PlayStation.HighLevel.GameEngine2D
{
	public class Node
	{
		public string Name { get; set; }
		public Vector2 Position { get; set; }
		public Vector2 Scale { get; set; }
		public Vector2 Pivot { get; set; }
		public Vector2 Skew { get; set; }
		public bool Visible { get; set; }
		internal Node Parent { get; private set; }
		public List<Node> Children { get; private set; }

#pragma warning disable CS0067 // nothing is drawn, so nothing raises it
		public event Action AdHocDraw;
#pragma warning restore CS0067

		internal bool IsRunning;

		public Node()
		{
			Scale = new Vector2(1.0f, 1.0f);
			Visible = true;
			Children = new List<Node>();
		}

		public virtual void Update(float dt) {}
		public virtual void Draw() {}

		public virtual void OnEnter()
		{
			IsRunning = true;
			Scheduler.Instance.SetPaused(this, false);
			foreach (Node child in Children.ToArray())
				child.OnEnter();
		}

		public virtual void OnExit()
		{
			foreach (Node child in Children.ToArray())
				child.OnExit();
			Scheduler.Instance.SetPaused(this, true);
			IsRunning = false;
		}

		public void AddChild(Node child)
		{
			Children.Add(child);
			child.Parent = this;
			if (IsRunning)
				child.OnEnter();
		}

		public void RemoveChild(Node child, bool doCleanup)
		{
			if (!Children.Remove(child))
				return;
			if (child.IsRunning)
				child.OnExit();
			if (doCleanup)
				child.Cleanup();
			child.Parent = null;
		}

		public void RemoveAllChildren(bool doCleanup)
		{
			foreach (Node child in Children.ToArray())
				RemoveChild(child, doCleanup);
		}

		/// <summary>Runs the action each frame while the node's updates are not paused.</summary>
		public void Schedule(Action<float> action)
		{
			Scheduler.Instance.Add(this, action, !IsRunning);
		}

		/// <summary>Drops the scheduled updates and actions of this node and its children.</summary>
		internal void Cleanup()
		{
			Scheduler.Instance.Remove(this);
			foreach (Node child in Children.ToArray())
				child.Cleanup();
		}

		internal virtual string Describe()
		{
			return "";
		}

		internal void DumpChildren(int depth)
		{
			foreach (Node child in Children.ToArray())
			{
				if (!child.Visible)
					continue;
				var line = new StringBuilder(new string(' ', depth * 2));
				line.Append(child.GetType().FullName);
				if (!string.IsNullOrEmpty(child.Name))
					line.Append(" '").Append(child.Name).Append('\'');
				line.Append(child.Describe());
				line.Append(" (").Append(Device.Number(child.Position.X)).Append(", ")
					.Append(Device.Number(child.Position.Y)).Append(')');
				Device.Log(line.ToString());
				child.DumpChildren(depth + 1);
			}
		}
	}

	public class Camera2D
	{
		float width = Device.ScreenWidth;

		public Vector2 Center { get; set; }

		public void SetViewFromViewport()
		{
			width = Device.ScreenWidth;
			Center = new Vector2(Device.ScreenWidth / 2.0f, Device.ScreenHeight / 2.0f);
		}

		public void SetViewFromWidthAndCenter(float width, Vector2 center)
		{
			this.width = width;
			Center = center;
		}

		/// <summary>Half the view along the X axis.</summary>
		public Vector2 X()
		{
			return new Vector2(width / 2.0f, 0.0f);
		}

		/// <summary>Half the view along the Y axis.</summary>
		public Vector2 Y()
		{
			return new Vector2(0.0f, width * Device.ScreenHeight / Device.ScreenWidth / 2.0f);
		}

		/// <summary>Scene units per screen pixel.</summary>
		public float GetPixelSize()
		{
			return width / Device.ScreenWidth;
		}
	}

	public class Scene : Node
	{
		internal int Frames;

		public Scene()
		{
			Camera2D = new Camera2D();
		}

		public Camera2D Camera2D { get; private set; }
		public Camera2D Camera { get { return Camera2D; } }

		/// <summary>Seconds the scene has run, a fixed 1/60 s per Director update.</summary>
		public float SceneTime { get { return Frames / 60.0f; } }
	}
}
