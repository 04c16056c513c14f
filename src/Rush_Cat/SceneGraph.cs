/*
 * Shows a full-screen picture between stages and hands control to the next scene. The constructor
 * loads a texture chosen by the stage value, stretches one sprite over the viewport and, for the
 * all-clear and staff pictures, starts the music. Update moves on after a tap or two seconds:
 * all-clear leads to staff, staff to the level menu, and the stages to the level menu with their
 * own index. OnExit frees the texture loaded by the constructor.
 */
using System.Linq;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.GameEngine2D.Collision;
using Scene = Sce.PlayStation.HighLevel.GameEngine2D.Scene;

namespace Rush_Cat
{
    public class SceneGraph : Scene
    {
        /* -------------------------
         * 変数宣言
         * ---------------------------*/
        //テクスチャ情報
        TextureInfo _ti;

        //ステージ情報
        SCENE_GRAPH _stage;


        //ステージ情報
        public enum SCENE_GRAPH
        {
            /// <summary>
            /// The order matters: Update casts the stage to int for SelectScene, so STAGE1 gives 0,
            /// STAGE2 gives 1 and STAGE3 gives 2.
            /// </summary>
            STAGE1,
            STAGE2,
            STAGE3,
            ALL_CLEAR,
            STAFF,
            GAME_START,
        }
        /// <summary>
        /// Each instance loads its own texture here and releases it in OnExit.
        /// </summary>
        public SceneGraph(SCENE_GRAPH stage)
        {

            Name = "Game_Scene";

            // The camera is set to the viewport, so the scale and position below are in screen
            // pixels.
            Camera.SetViewFromViewport();
            _stage = stage;
            if (_stage == SCENE_GRAPH.GAME_START)
                _ti = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene1.png", false));
            else if (_stage == SCENE_GRAPH.STAGE1)
                _ti = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene1.png", false));
            else if (_stage == SCENE_GRAPH.STAGE2)
                _ti = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene2.png", false));
            else if (_stage == SCENE_GRAPH.STAGE3)
                _ti = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene3.png", false));
            else if (_stage == SCENE_GRAPH.ALL_CLEAR)
            {
                _ti = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/scene4.png", false));
                //BGM
                Parameter.myParameter.parameter.Change_BGM(Parameter.myParameter.BGM_PATH.STAGE03);
                Parameter.myParameter.parameter.BGM_Volume(0.2f);
                Parameter.myParameter.parameter.BGM_Play();
            }else if (_stage == SCENE_GRAPH.STAFF) 
            {
                _ti = new TextureInfo(new Texture2D("Application/Texture/SceneGraph/staff.png", false));
                //BGM
                Parameter.myParameter.parameter.Change_BGM(Parameter.myParameter.BGM_PATH.STAGE03);
                Parameter.myParameter.parameter.BGM_Volume(0.2f);
                Parameter.myParameter.parameter.BGM_Play();
            }
            SpriteUV sp1 = new SpriteUV(_ti);
            
            // Scaling by the viewport size and centring with a 0.5 pivot fills the screen; a
            // 960×544 viewport puts the centre at 480,272.
            sp1.Scale = new Sce.PlayStation.Core.Vector2(Director.Instance.GL.Context.GetViewport().Width, Director.Instance.GL.Context.GetViewport().Height);
            sp1.Pivot = new Sce.PlayStation.Core.Vector2(0.5f, 0.5f);
            sp1.Position = new Sce.PlayStation.Core.Vector2(Director.Instance.GL.Context.GetViewport().Width / 2, Director.Instance.GL.Context.GetViewport().Height / 2);

            // 共通のSceneに追加
            AddChild(sp1);

            // Registers the scene with the scheduler so Update runs each frame and can check the
            // tap and the timer.
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);

            // Drops touch data left from the previous scene so that an old tap does not skip this
            // picture at once.
            Touch.GetData(0).Clear();




        }


        public override void OnEnter()
        {
            base.OnEnter();
            // The stage that leaves before the all-clear picture stops the music set up above,
            // so it starts again once the picture is shown.
            if (_stage == SCENE_GRAPH.ALL_CLEAR)
                Parameter.myParameter.parameter.BGM_Play();
        }

        public override void OnExit()
        {
            base.OnExit();
            // The sprite is removed before its texture is disposed, and the texture is freed
            // before its TextureInfo.
            RemoveAllChildren(true);
            _ti.Texture.Dispose();
            _ti.Dispose();
        }

        ~SceneGraph()
        {
        }
        public override void Update(float dt)
        {
            base.Update(dt);
            // Only the first touch entry is checked below.
            TouchData[] td = Touch.GetData(0).ToArray();

            if(_stage == SCENE_GRAPH.GAME_START)
            {
                //ゲーム初期化(パラメータ初期化)
                Parameter.myParameter.Instance.myParameterInit();
                // GAME_START never shows its picture. On the first update the settings are reset
                // and the menu replaces this scene; the tap or timer check below is not run.
                Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.ReplaceScene(new SelectScene(0,SelectScene.SceneSelect.MENU_SCENE));
                return;
            }
            // 2秒たっているか、画面がタップされたら次のシーンに変更する。
            if ((td.Length > 0) && td[0].Status == TouchStatus.Down ||
                base.SceneTime >= 2)
            {
                if (_stage == SCENE_GRAPH.ALL_CLEAR)
                {
                    //クリア画面からスタッフロール画面にいく
                    Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.ReplaceScene(new SceneGraph(SCENE_GRAPH.STAFF));
                }
                else if (_stage == SCENE_GRAPH.STAFF)
                {
                    //メインメニューに帰還する。
                    Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.ReplaceScene(new SelectScene(2, SelectScene.SceneSelect.LEVEL_MENU));
                    // The staff roll plays the STAGE03 track, so the menu gets the opening track
                    // back.
                    Parameter.myParameter.parameter.Change_BGM(Parameter.myParameter.BGM_PATH.OPENING);
                }
                else
                {
                    // For example, STAGE2 opens the level menu with 1.
                    Sce.PlayStation.HighLevel.GameEngine2D.Director.Instance.ReplaceScene(new SelectScene((int)_stage, SelectScene.SceneSelect.LEVEL_MENU));
                }
            }

             

            

        }

    }
}
