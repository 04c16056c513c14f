/*
 * Creates the picture widget for this page and gives the panel an opaque mid-grey fill with
 * clipping. It then adds the picture as a child and applies the landscape layout.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page4 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page04;
		
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			page04 = new ImageBox();
			page04.Name = "page04";
			page04.Image = new ImageAsset("/Application/assets/page4.png");
			this.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			
			this.AddChildLast(page04);
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
