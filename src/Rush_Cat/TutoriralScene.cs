/*
 * Constructs the tutorial scene and wires up its back button. A touch-down on the image plays the
 * menu click sound and replaces the current scene with a new selection scene.
 */
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace rush_cat
{
	public partial class TutoriralScene : Sce.PlayStation.HighLevel.UI.Scene
	{
		public TutoriralScene ()
		{
			this.Title = "Tutorial";
			InitializeWidget();
			
			// ------------------------
			// イベント
			// ------------------------
			ImageBox_1.TouchEventReceived += (sender, e) => {
				// Only the press of the primary touch acts; moves and releases return early.
				if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
				Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.MENU_CLICK);
				Director.Instance.ReplaceScene(new Rush_Cat.SelectScene(0, Rush_Cat.SelectScene.SceneSelect.MENU_SCENE));
			};
			
		}
		
		protected override void OnShowing()
		{
			base.OnShowing();
		}
		
		protected override void OnHidden()
		{
			base.OnHidden();
		}
	}
}
