/*
 * Builds the tutorial scene's widget tree: a page panel holding nine tutorial pages, plus a
 * stretched back-button image. Both are added to the root widget before the layout for the chosen
 * orientation is applied.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class TutoriralScene : Sce.PlayStation.HighLevel.UI.Scene
	{
		private PagePanel TutorialPage;
		private ImageBox ImageBox_1;
		
		private void InitializeWidget()
		{
			// Parameterless form called by the constructor; it always lays out for landscape.
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		private void InitializeWidget(LayoutOrientation orientation)
		{
			TutorialPage = new PagePanel();
			TutorialPage.Name = "TutorialPage";
			ImageBox_1 = new ImageBox();
			ImageBox_1.Name = "ImageBox_1";
			TutorialPage.AddPage(new rush_cat.Page0());
			TutorialPage.AddPage(new rush_cat.page1());
			TutorialPage.AddPage(new rush_cat.page2());
			TutorialPage.AddPage(new rush_cat.page3());
			TutorialPage.AddPage(new rush_cat.page4());
			TutorialPage.AddPage(new rush_cat.page5());
			TutorialPage.AddPage(new rush_cat.page6());
			TutorialPage.AddPage(new rush_cat.page7());
			TutorialPage.AddPage(new rush_cat.page8());
			ImageBox_1.Image = new ImageAsset("/Application/assets/back_button.png");
			ImageBox_1.ImageScaleType = ImageScaleType.Stretch;
			
			RootWidget.AddChildLast(TutorialPage);
			RootWidget.AddChildLast(ImageBox_1);
			// This must follow the widget creation above, because SetWidgetLayout dereferences
			// both fields.
			SetWidgetLayout(orientation);
			UpdateLanguage();
		}
	}
}
