/*
 * A panel that shows the page8.png image on a mid-gray, clipped background. Construction creates
 * the single image box, adds it as the panel's last child, and applies the horizontal layout.
 * SetWidgetLayout resizes the panel and image for the requested orientation and stores it for the
 * effect methods.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.UI;

namespace rush_cat
{
	public class page8 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page08;
		/// <summary>
		/// Holds the orientation from the most recent SetWidgetLayout call.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;
		
		public page8()
		{
			this.InitializeWidget();
		}
		
		private void InitializeWidget()
		{
			this.InitializeWidget( LayoutOrientation.Horizontal );
		}
		
		/// <summary>
		/// Creating page08 comes first, since SetWidgetLayout dereferences it.
		/// </summary>
		private void InitializeWidget(LayoutOrientation orientation)
		{
			this.page08 = new Sce.PlayStation.HighLevel.UI.ImageBox();
			this.page08.Name = "page08";
			this.page08.Image = new Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/page8.png");
			this.BackgroundColor = new Sce.PlayStation.HighLevel.UI.UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			this.AddChildLast(this.page08);
			this.SetWidgetLayout(orientation);
			this.UpdateLanguage();
		}
		
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			// Only Vertical is matched explicitly; every other orientation falls to the landscape
			// branch.
			switch (orientation)
			{
			case LayoutOrientation.Vertical:
				this.SetSize(544.0f, 960.0f);
				this.Anchors = Sce.PlayStation.HighLevel.UI.Anchors.None;
				this.page08.SetPosition(244.0f, 215.0f);
				this.page08.SetSize(200.0f, 200.0f);
				this.page08.Anchors = Sce.PlayStation.HighLevel.UI.Anchors.None;
				this.page08.Visible = true;
				break;
			default:
				this.SetSize(960.0f, 544.0f);
				this.Anchors = Sce.PlayStation.HighLevel.UI.Anchors.None;
				this.page08.SetPosition(0.0f, 0.0f);
				this.page08.SetSize(960.0f, 544.0f);
				// Anchored top-left so the full-size image stays pinned to the panel's corner.
				this.page08.Anchors = Sce.PlayStation.HighLevel.UI.Anchors.Top | Sce.PlayStation.HighLevel.UI.Anchors.Left;
				this.page08.Visible = true;
				break;
			}
			this._currentLayoutOrientation = orientation;
		}
		
		public void UpdateLanguage()
		{
		}
		
		public void InitializeDefaultEffect()
		{
			switch (this._currentLayoutOrientation)
			{
			case LayoutOrientation.Horizontal:
				break;
			case LayoutOrientation.Vertical:
				break;
			}
		}
		
		public void StartDefaultEffect()
		{
			// No case does anything, so starting the effect changes nothing.
			switch (this._currentLayoutOrientation)
			{
			case LayoutOrientation.Horizontal:
				break;
			case LayoutOrientation.Vertical:
				break;
			}
		}
	}
}
