/*
 * Applies a landscape or portrait frame to this page and its image and records which one was used.
 * Both effect methods switch on that record.
 */
using Sce.PlayStation.HighLevel.UI;

namespace rush_cat
{
	public partial class page5 : Sce.PlayStation.HighLevel.UI.Panel
	{
		/// <summary>
		/// Assigned only in SetWidgetLayout; read by the effect methods.
		/// </summary>
		private LayoutOrientation _currentLayoutOrientation;
		
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			switch(orientation)
			{
			case LayoutOrientation.Horizontal:
				{
					this.SetSize(960.0f, 544.0f);
					this.Anchors = (Anchors.None);
					page05.SetPosition(0.0f, 0.0f);
					page05.SetSize(960.0f, 544.0f);
					page05.Anchors = (Anchors.Top | Anchors.Left);
					page05.Visible = true;
				}
				break;
				
			case LayoutOrientation.Vertical:
				{
					this.SetSize(544.0f, 960.0f);
					this.Anchors = (Anchors.None);
					// In portrait the image spans x 244 to 444 and y 215 to 415, since it is a
					// 200-unit square; that lies within the 544 by 960 panel.
					page05.SetPosition(244.0f, 215.0f);
					page05.SetSize(200.0f, 200.0f);
					page05.Anchors = (Anchors.None);
					page05.Visible = true;
				}
				break;
			}
			_currentLayoutOrientation = orientation;
		}
		
		public void UpdateLanguage()
		{
			
		}
		
		public void InitializeDefaultEffect ()
		{
			switch(_currentLayoutOrientation)
			{
			case LayoutOrientation.Horizontal:
				
				break;
				
			case LayoutOrientation.Vertical:
				
				break;
			}
		}
		
		public void StartDefaultEffect ()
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
