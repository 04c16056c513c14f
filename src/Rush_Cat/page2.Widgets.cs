/*
 * Loads the page's picture into an image box and sets an opaque grey, clipped background on the
 * panel. It then attaches the image and lays everything out for landscape.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page2 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page02;
		
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			page02 = new ImageBox();
			page02.Name = "page02";
			page02.Image = new ImageAsset("/Application/assets/page2.png");
			this.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			
			this.AddChildLast(page02);
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
