/*
 * Creates this page's picture widget and gives the panel an opaque grey background that clips its
 * children. It then adds the picture and lays the page out for landscape.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page7 : Sce.PlayStation.HighLevel.UI.Panel
	{
		private ImageBox page07;
		
		private void InitializeWidget()
		{
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			page07 = new ImageBox();
			page07.Name = "page07";
			page07.Image = new ImageAsset("/Application/assets/page7.png");
			this.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			this.Clip = true;
			
			this.AddChildLast(page07);
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
