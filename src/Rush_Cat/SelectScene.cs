/*
 * Game-engine scene that hosts a UI-toolkit screen chosen by SceneSelect: the level menu (given an
 * index), the menu scene, or otherwise the tutorial. Update polls the stage type each frame and
 * swaps in a new GameScene once any stage other than NO_STAGE is set. OnEnter keeps the background
 * music playing at volume 0.5, or starts the opening track if none is playing.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using Parameter;



namespace Rush_Cat
{
	public class SelectScene : Sce.PlayStation.HighLevel.GameEngine2D.Scene
	{
		// Parameter
		public enum SceneSelect{
			LEVEL_MENU=0,
			TUTORIAL=1,
			MENU_SCENE=2
		}
		private Sce.PlayStation.HighLevel.UI.Scene _select_scene;
		private SceneSelect sceneselect;
		
		public SelectScene (int _index,SceneSelect _select)
		{
			sceneselect=_select;
			
			Camera.SetViewFromViewport ();

			if(_select == SceneSelect.LEVEL_MENU){
				_select_scene = new rush_cat.level_menu(_index);
				UISystem.SetScene(_select_scene);
			
			}
			else if(_select == SceneSelect.MENU_SCENE){
				// Only the menu path restarts UISystem, initialising it with the context and a
				// density from getPixelDensity before setting the scene.
				UISystem.Terminate();
				UISystem.Initialize(Director.Instance.GL.Context, getPixelDensity());
				_select_scene = new rush_cat.menu_scene();
				UISystem.SetScene(_select_scene);
			}
			else{
				_select_scene = new rush_cat.TutoriralScene();
				UISystem.SetScene(_select_scene);
			}
			
			// The scheduler drives Update, which performs the switch into the game.
			Scheduler.Instance.ScheduleUpdateForTarget (this, 0, false);
			Touch.GetData(0).Clear();
		}
		
		public override void Update (float dt)
		{
			base.Update (dt);
			
			// The switch depends only on the shared parameter, so whichever UI screen sets a stage
			// type triggers it.
			if(myParameter.Instance.get_stage_type()!=myParameter.STAGE_TYPE.NO_STAGE){
				// Now Scene replace to GameScene
				
				Director.Instance.ReplaceScene(new GameScene());
			}
		}
		
		public override void OnEnter ()
		{
			base.OnEnter ();
			if(myParameter.parameter.Search_BGM_Status()==true){
				myParameter.parameter.BGM_Volume(0.5f);
			}
			else{
				myParameter.parameter.Change_BGM(myParameter.BGM_PATH.OPENING);
				myParameter.parameter.BGM_Play();
				myParameter.parameter.BGM_Volume(0.5f);
			}
			
		}
		
		public override void Draw ()
		{
			base.Draw ();
		}
		public override void OnExit ()
		{
			base.OnExit ();
			
		}
		/// <summary>
		/// Divides the viewport size by the display DPI to get inches and compares the squared
		/// diagonal with 36 (6 inches). For example, 960x544 at 220 dpi gives 4.36² + 2.47² ≈ 25.2,
		/// which is under 36, and 220 &lt; 300 gives 1.0. Tablets use a 200 dpi cutoff instead.
		/// </summary>
		private static float getPixelDensity()
		{
			float pixelDensity;

			float screenSizeWidth = Director.Instance.GL.Context.GetViewport().Width/ SystemParameters.DisplayDpiX ;
			float screenSizeHeight = Director.Instance.GL.Context.GetViewport().Height / SystemParameters.DisplayDpiY;
			
			float screenSizeDiag = screenSizeWidth * screenSizeWidth + screenSizeHeight * screenSizeHeight;
			
			if(screenSizeDiag < 6 * 6) //phone
			{
				if( SystemParameters.DisplayDpiX < 300 )
				{
					pixelDensity = 1.0f;
				}
				else
				{
					pixelDensity = 1.5f;
				}
			}
			else //tablet
			{
				if(SystemParameters.DisplayDpiX < 200)
				{
					pixelDensity = 1.0f;
				}
				else
				{
					pixelDensity = 1.5f;
				}
			}
			
			return pixelDensity;
		}
		
		~SelectScene()
		{
		}
	}
}
