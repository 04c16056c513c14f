/*
 * Lays out the tutorial scene's two widgets for landscape or portrait and records which
 * orientation was applied. SetWidgetLayout sets the design size and each widget's frame, then
 * stores the orientation that the show handlers branch on. Because it touches both widget fields,
 * it must run after they are created.
 */
using System;
using Sce.PlayStation.HighLevel.UI;

namespace rush_cat
{
	public partial class TutoriralScene : Sce.PlayStation.HighLevel.UI.Scene
	{
		/// <summary>
		/// Last orientation passed to SetWidgetLayout. It holds the enum's default value until the
		/// first call.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;
		
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			switch(orientation)
			{
			case LayoutOrientation.Horizontal:
				{
					this.DesignWidth = 960.0f;
					this.DesignHeight = 544.0f;
					
					TutorialPage.SetPosition(0.0f, 0.0f);
					TutorialPage.SetSize(960.0f, 544.0f);
					TutorialPage.Anchors = (Anchors.Top | Anchors.Left);
					TutorialPage.Visible = true;
					// This places the image flush in the bottom-left corner: y 414 plus height 130
					// gives 544, the design height. The Bottom|Left anchors keep it pinned there.
					ImageBox_1.SetPosition(0.0f, 414.0f);
					ImageBox_1.SetSize(130.0f, 130.0f);
					ImageBox_1.Anchors = (Anchors.Bottom | Anchors.Left);
					ImageBox_1.Visible = true;
				}
				break;
				
			case LayoutOrientation.Vertical:
				{
					this.DesignWidth = 544.0f;
					this.DesignHeight = 960.0f;
					
					TutorialPage.SetPosition(369.0f, 208.0f);
					TutorialPage.SetSize(100.0f, 50.0f);
					TutorialPage.Anchors = (Anchors.None);
					TutorialPage.Visible = true;
					ImageBox_1.SetPosition(325.0f, 178.0f);
					ImageBox_1.SetSize(200.0f, 200.0f);
					ImageBox_1.Anchors = (Anchors.None);
					ImageBox_1.Visible = true;
				}
				break;
			}
			// The orientation is stored even when it matches neither case. In that case no widget
			// was changed.
			_currentLayoutOrientation = orientation;
		}
		
		public void UpdateLanguage()
		{
			
		}
		
		private void onShowing (object sender, EventArgs e)
		{
			switch(_currentLayoutOrientation)
			{
			case LayoutOrientation.Horizontal:
				
				break;
				
			case LayoutOrientation.Vertical:
				
				break;
			}
		}
		
		private void onShown (object sender, EventArgs e)
		{
			switch(_currentLayoutOrientation)
			{
			case LayoutOrientation.Horizontal:
				
				break;
				
			case LayoutOrientation.Vertical:
				
				break;
			}
		}
	}
}
