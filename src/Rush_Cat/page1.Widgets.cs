/*
 * Creates the page's image from its asset file and gives the panel an opaque mid-grey background
 * with clipping on. It then adds the image and applies the landscape layout.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page1 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page01;
		
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			page01 = new ImageBox();
			page01.Name = "page01";
			page01.Image = new ImageAsset("/Application/assets/page1.png");
			this.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			
			this.AddChildLast(page01);
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
