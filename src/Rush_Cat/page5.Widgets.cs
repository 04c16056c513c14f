/*
 * Builds this page's image box from its picture asset and sets an opaque grey, clipping background
 * on the panel. It then attaches the image and lays it out for landscape.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page5 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page05;
		
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			page05 = new ImageBox();
			page05.Name = "page05";
			page05.Image = new ImageAsset("/Application/assets/page5.png");
			this.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			
			this.AddChildLast(page05);
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
