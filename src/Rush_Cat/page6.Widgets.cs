/*
 * Constructs this page's image from its asset and paints the panel opaque mid-grey with clipping.
 * It then adds the image and applies the landscape frame.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page6 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page06;
		
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			page06 = new ImageBox();
			page06.Name = "page06";
			page06.Image = new ImageAsset("/Application/assets/page6.png");
			this.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			
			this.AddChildLast(page06);
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
