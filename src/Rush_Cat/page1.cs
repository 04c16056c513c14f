/*
 * Builds the page's widgets in landscape layout as soon as it is constructed.
 */
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;

namespace rush_cat
{
	public partial class page1 : Sce.PlayStation.HighLevel.UI.Panel
	{
		public page1 ()
		{
			InitializeWidget();
		}
	}
}
