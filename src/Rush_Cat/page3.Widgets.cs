/*
 * Makes an image box for this page's picture and colours the panel opaque grey with clipping
 * enabled. It then adds the image and applies the landscape layout.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page3 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page03;
		
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			page03 = new ImageBox();
			page03.Name = "page03";
			page03.Image = new ImageAsset("/Application/assets/page3.png");
			this.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			
			this.AddChildLast(page03);
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
