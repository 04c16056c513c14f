/*
 * Starts the game: init shows a scene with one of three random backgrounds, then Main runs the
 * frame loop. Each pass renders and updates the Director, draws the UI on scenes not named
 * "Game_Scene", and swaps buffers. After a few frames the loop initialises the UI system once and
 * replaces the scene with a SceneGraph start scene, so the heavier UI setup comes after the first
 * frames are shown.
 */
using System;
using Sce.PlayStation.Core;
using SceGraphicsContext = Sce.PlayStation.Core.Graphics.GraphicsContext;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;

using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.GameEngine2D.Base.Math;

using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.HighLevel.UI;

using Field_SupportLib;

using Physics;

namespace Rush_Cat{

	public class AppMain
	{

		// フラグ定義
		private static bool UIflag = true;
		/// <summary>
		/// UIflag guards the one-time UI setup, and counter counts frames up to 6 before it runs.
		/// </summary>
		private static bool main_loop = true;
		private static int counter = 0;

		// メイン関数
		private static void Main (string[] args)
		{

			// 初期化(全般)
			init();

			while(main_loop){

				// システム入力処理
				SystemEvents.CheckEvents();

				// 画面表示処理
				Director.Instance.GL.Context.Clear();
				Director.Instance.Render();
				Director.Instance.Update();

				// ゲーム開始時は飛ばす処理
				if(Director.Instance.CurrentScene.Name != "Game_Scene"){

			    // init names the first scene "Game_Scene", so the UI is skipped until ReplaceScene
			    // swaps that scene out.
			    UISystem.Update(Touch.GetData(0));
					UISystem.Render();
				}
				Director.Instance.GL.Context.SwapBuffers();
				Director.Instance.PostSwap();

				// UIの初期化（処理重いので時間差で表示）
				if(UIflag && counter > 5){

					// counter climbs from 0 to 6 over the first six frames; on the seventh,
					// counter > 5 holds and this runs, and UIflag false then stops both branches.
					UIflag = false;
					UISystem.Initialize(Director.Instance.GL.Context, getPixelDensity());
					Director.Instance.ReplaceScene(new SceneGraph(SceneGraph.SCENE_GRAPH.GAME_START));

				}else if(counter <= 5){
					counter++;
				}
			}

		}

		// 初期化処理
		private static void init(){

			// Directorの初期化(直交射影に指定した)
			Director.Initialize(500,400);

			// 初期化（Sceneの取得、Sceneカメラビューの初期化）
			Sce.PlayStation.HighLevel.GameEngine2D.Scene scene = new Sce.PlayStation.HighLevel.GameEngine2D.Scene();
			scene.Camera.SetViewFromViewport();

			// 背景作る処理
			TextureInfo texture_info;
			System.Random rnd = new System.Random();
			// Next(1, 99) returns 1 to 98, and its remainder mod 3 picks one of the three images.
			int tmp = rnd.Next(1,99);

			if(tmp%3 == 0){
				texture_info = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene1.png",false));
			}else if(tmp%3 == 1){
				texture_info = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene2.png",false));
			}else{
				texture_info = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene3.png",false));
			}

			// Scaling to the viewport size, with a centre pivot placed at the viewport centre,
			// stretches the image over the viewport.
			SpriteUV background_sprite = new SpriteUV(){

				TextureInfo = texture_info,

				Scale = new Vector2(Director.Instance.GL.Context.GetViewport().Width,
				                    Director.Instance.GL.Context.GetViewport().Height),
				Pivot = new Vector2(0.5f, 0.5f),
				Position = new Vector2(Director.Instance.GL.Context.GetViewport().Width/2,
				                       Director.Instance.GL.Context.GetViewport().Height/2)
			};

			scene.AddChild(background_sprite);
			scene.Name = "Game_Scene";
			Director.Instance.RunWithScene(scene, true);
		}

		/// <summary>
		/// 初期化終了時に、このメソッドを使用する場合は互換性があります。 次の例では、9インチフルHDディスプレイには、1.5の戻り値が返されます。
		///よく知られているデバイスの一部は、このような値になります。
		/// PS Vita 1.5
		/// 7インチフルHD 1.0
		/// ウルトラHD 1.5
		/// Retinaディスプレイ 1.5
		///HDディスプレイ1.0
		/// </summary>
		private static float getPixelDensity() {
			float result;

			float widthInInch = Director.Instance.GL.Context.GetViewport().Width / SystemParameters.DisplayDpiX;
			float heightInInch = Director.Instance.GL.Context.GetViewport().Height / SystemParameters.DisplayDpiY;
			// screenSize is the squared diagonal in inches, so < 36 means a diagonal under 6
			// inches; smaller screens need 300 dpi for 1.5 and larger ones 200 dpi. For example,
			// 960×544 at 220 dpi gives about 4.36 by 2.47 inches and 25.1 < 36, and since the dpi
			// is under 300 the result is 1.0.
			float screenSize = widthInInch * widthInInch + heightInInch * heightInInch;

			if (screenSize < 36) {
				if (SystemParameters.DisplayDpiX < 300) {
					result = 1.0f;
				} else {
					result = 1.5f;
				}
			} else {
				if (SystemParameters.DisplayDpiX < 200) {
					result = 1.0f;
				} else {
					result = 1.5f;
				}
			}

			return result;
		}

		// 終了処理
		~AppMain()
		{
			Director.Terminate();
			UISystem.Terminate();
		}
	}
}
