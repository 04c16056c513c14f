/*
 * Builds the menu's widgets, then wires its two image buttons so that a touch-down plays the menu
 * click sound and replaces the current scene with a SelectScene, started with 0 and either the
 * tutorial or the level-menu selection.
 */
using Sce.PlayStation.HighLevel.UI;

using Sce.PlayStation.Core;

namespace rush_cat
{
    public partial class menu_scene : Scene
    {
        public menu_scene()
        {
            // Must run before the handlers are attached, because Tutorial and Start are only
            // created inside InitializeWidget.
            InitializeWidget();
            
            //Tutorialの読み込み
            Tutorial.TouchEventReceived += (sender, e) =>
            {
                // Only the Down phase reacts, so one tap switches scenes once instead of again on
                // move or release.
                if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.MENU_CLICK);
                Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.
                    ReplaceScene(new Rush_Cat.SelectScene(0, Rush_Cat.SelectScene.SceneSelect.TUTORIAL));
            };
            
            //Startの読み込み
            Start.TouchEventReceived += (sender, e) =>
            {
                if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.MENU_CLICK);
                Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.
                    ReplaceScene(new Rush_Cat.SelectScene(0, Rush_Cat.SelectScene.SceneSelect.LEVEL_MENU));
            };
        }
    }
}
