// Stand-in of the Sce.PlayStation SDK for running the game here: UI widgets, which hold their
// layout and draw nothing.
using System;
using System.Collections.Generic;
using System.Text;
using Sce.PlayStation.Core.Imaging;

namespace Sce.PlayStation.HighLevel.UI
{
	/// <summary>
	/// Keeps a tree of widgets, each positioned relative to its parent, which UISystem hit-tests
	/// and logs. WidgetAt searches the shown children from the last added to the first, passing the
	/// point in the widget's own frame, and tests the widget itself only afterwards, so the
	/// top-most wanted descendant wins. Touch raises TouchEventReceived on a target that UISystem
	/// has already picked with AnswersTouches. Dump logs each shown widget with its Describe text,
	/// indented by depth, and PagePanel limits both walks to its current page.
	/// </summary>
	public enum LayoutOrientation
	{
		Horizontal,
		Vertical,
	}

	[Flags]
	public enum Anchors
	{
		None = 0,
		Top = 1,
		Bottom = 2,
		Left = 4,
		Right = 8,
	}

	public enum ImageScaleType
	{
		Stretch,
	}

	public enum LineBreak
	{
		Character,
	}

	public enum HorizontalAlignment
	{
		Center,
	}

	public struct UIColor
	{
		public float R;
		public float G;
		public float B;
		public float A;

		public UIColor(float r, float g, float b, float a)
		{
			R = r;
			G = g;
			B = b;
			A = a;
		}
	}

	public class UIFont
	{
		public UIFont(FontAlias alias, int size, FontStyle style) {}
	}

	public class TextShadowSettings
	{
		public UIColor Color { get; set; }
		public float HorizontalOffset { get; set; }
		public float VerticalOffset { get; set; }
	}

	public class ImageAsset
	{
		internal readonly string FileName;

		public ImageAsset(string fileName) : this(fileName, false) {}

		/// <summary>
		/// In this stub the constructor only checks the file through Device.RequireFile and keeps
		/// its name, ignoring the asynchronous flag and loading no image, unlike the SDK's
		/// ImageAsset, which loads the image.
		/// </summary>
		public ImageAsset(string fileName, bool asynchronous)
		{
			Device.RequireFile(fileName);
			FileName = fileName;
		}
	}

	public enum TouchEventType
	{
		Down,
		Move,
		Up,
	}

	public class TouchEvent
	{
		public TouchEventType Type { get; internal set; }
	}

	public class TouchEventCollection
	{
		public TouchEvent PrimaryTouchEvent { get; internal set; }
	}

	public class TouchEventArgs : EventArgs
	{
		public TouchEventCollection TouchEvents { get; internal set; }
	}

	public class Widget : IDisposable
	{
		readonly List<Widget> children = new List<Widget>();

		public Widget()
		{
			Visible = true;
			Alpha = 1.0f;
		}

		public string Name { get; set; }
		internal float X { get; private set; }
		internal float Y { get; private set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public bool Visible { get; set; }
		public float Alpha { get; set; }
		public Anchors Anchors { get; set; }
		internal Widget Parent { get; private set; }

		public event EventHandler<TouchEventArgs> TouchEventReceived;

		public void SetPosition(float x, float y)
		{
			X = x;
			Y = y;
		}

		public void SetSize(float width, float height)
		{
			Width = width;
			Height = height;
		}

		/// <summary>Adds the child on top of the others, taking it from its old parent.</summary>
		public void AddChildLast(Widget child)
		{
			if (child.Parent != null)
				child.Parent.children.Remove(child);
			children.Add(child);
			child.Parent = this;
		}

		public void Dispose() {}

		internal bool Shown
		{
			get { return Visible && Alpha > 0.0f; }
		}

		/// <summary>The children that can be seen now.</summary>
		internal virtual IEnumerable<Widget> ShownChildren
		{
			get { return children.ToArray(); }
		}

		/// <summary>The top-most shown widget at (x, y), in the parent's pixels, that is wanted.</summary>
		internal Widget WidgetAt(float x, float y, Func<Widget, bool> wanted)
		{
			if (!Shown)
				return null;
			var inner = new List<Widget>(ShownChildren);
			for (int i = inner.Count - 1; i >= 0; i--)
			{
				Widget hit = inner[i].WidgetAt(x - X, y - Y, wanted);
				if (hit != null)
					return hit;
			}
			bool inside = x >= X && x < X + Width && y >= Y && y < Y + Height;
			return inside && wanted(this) ? this : null;
		}

		internal bool AnswersTouches
		{
			get { return TouchEventReceived != null; }
		}

		internal void Touch(TouchEventType type)
		{
			var touch = new TouchEvent { Type = type };
			TouchEventReceived(this, new TouchEventArgs { TouchEvents = new TouchEventCollection { PrimaryTouchEvent = touch } });
		}

		internal virtual string Describe()
		{
			return "";
		}

		internal void Dump(int depth)
		{
			if (!Shown)
				return;
			var line = new StringBuilder(new string(' ', depth * 2));
			line.Append(string.IsNullOrEmpty(Name) ? GetType().Name : Name).Append(Describe());
			Device.Log(line.ToString());
			foreach (Widget child in ShownChildren)
				child.Dump(depth + 1);
		}
	}

	public class Panel : Widget
	{
		public UIColor BackgroundColor { get; set; }
		public bool Clip { get; set; }
	}

	public class ImageBox : Widget
	{
		public ImageAsset Image { get; set; }
		public ImageScaleType ImageScaleType { get; set; }

		internal override string Describe()
		{
			return Image == null ? "" : " " + Device.FileName(Image.FileName);
		}
	}

	public class Label : Widget
	{
		public string Text { get; set; }
		public UIColor TextColor { get; set; }
		public UIFont Font { get; set; }
		public LineBreak LineBreak { get; set; }
		public HorizontalAlignment HorizontalAlignment { get; set; }
		public TextShadowSettings TextShadow { get; set; }

		internal override string Describe()
		{
			return " \"" + Text + "\" color " + Device.Number(TextColor.R) + "," + Device.Number(TextColor.G) + "," + Device.Number(TextColor.B);
		}
	}

	public class Button : Widget
	{
		public string Text { get; set; }
		public ImageAsset IconImage { get; set; }

		internal override string Describe()
		{
			return (IconImage == null ? "" : " " + Device.FileName(IconImage.FileName)) + " \"" + Text + "\"";
		}
	}

	/// <summary>Shows one page at a time; a horizontal swipe across it turns the page.</summary>
	public class PagePanel : Widget
	{
		readonly List<Panel> pages = new List<Panel>();
		int current;

		public int PageCount
		{
			get { return pages.Count; }
		}

		public void AddPage(Panel page)
		{
			page.SetPosition(0.0f, 0.0f);
			pages.Add(page);
			AddChildLast(page);
		}

		public void AddPage()
		{
			var page = new Panel();
			page.SetSize(Width, Height);
			AddPage(page);
		}

		public Panel GetPage(int index)
		{
			return pages[index];
		}

		public void ScrollTo(int index, bool withAnimation)
		{
			current = Math.Max(0, Math.Min(index, pages.Count - 1));
		}

		internal void Swipe(float dx)
		{
			ScrollTo(dx < 0 ? current + 1 : current - 1, true);
		}

		internal override IEnumerable<Widget> ShownChildren
		{
			get { return pages.Count == 0 ? new Widget[0] : new Widget[] { pages[current] }; }
		}

		internal override string Describe()
		{
			return " page " + current + " of " + pages.Count;
		}
	}
}
