/*
 * Runs one stage of a side-scrolling game on top of a 2D physics scene. OnEnter loads every
 * texture list, builds the physics scene and binds background, terrain, item and character sprites
 * to its bodies. Each scheduled Update then reads touch input and steps the physics, places the
 * camera, scrolls terrain, items and backgrounds left by the current frame speed, recycles terrain
 * tiles and spawns items from a table keyed by distance. A touch can raise the terrain near the
 * touched point, and item contacts are turned into timed effects. Update fills item_flag during
 * collision handling and search_item_effect applies it in the same frame, so those two calls must
 * keep their order; OnExit disposes the textures and releases the physics scene.
 */
using System;
using System.Collections.Generic;

using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.HighLevel.UI;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using Scene = Sce.PlayStation.HighLevel.GameEngine2D.Scene;
using Label = Sce.PlayStation.HighLevel.GameEngine2D.Label;

namespace Rush_Cat
{
    /// <summary>ゲームシーンクラス</summary>
    public class GameScene : Scene
    {
        /// <summary>
        /// The five texture lists are filled in OnEnter in enum order from 0 to END-1, so an enum
        /// value cast to int indexes its own texture. OnExit disposes every entry and sets each
        /// list to null.
        /// </summary>
        public List<TextureInfo> _TerrainTextureInfo = new List<TextureInfo>();       //地形画像
        public List<TextureInfo> _BackgroundTextureInfo = new List<TextureInfo>();    //背景画像
        public List<TextureInfo> _BackTextureInfo = new List<TextureInfo>();          //遠景画像
        public List<TextureInfo> _ItemTextureInfo = new List<TextureInfo>();          //アイテム画像
        public List<TextureInfo> _ParticleTextureInfo = new List<TextureInfo>();      //パーティクル画像

        #region メンバー宣言
        /// <summary>地形、スプライト以外オブジェクト</summary>
        private static int ground_time = 0;     //地上にいた時間
        /// <summary>
        /// Both counters are static, so their values carry over between GameScene instances.
        /// ground_time counts consecutive frames with ground contact and fly_time counts
        /// consecutive airborne frames; each is set back to zero when the other state begins.
        /// </summary>
        private static int fly_time = 0;        //浮遊していた時間

        /// <summary>
        /// Body layout used throughout: terrain tiles occupy first_tile_index..final_tile_index,
        /// the character sits at character_index, and items run from BODIES.Item up to numBody,
        /// with item body i drawn by _item[i - BODIES.Item].
        /// </summary>
        RushCatPhysics _rushcatPhysics;                     //シーン物理演算クラス
        /// <summary>
        /// Created in OnEnter; _ground[i] draws body first_tile_index + i.
        /// </summary>
        Ground[] _ground;                                   //地形クラス
        Cat _cat;                                           //キャラクタークラス
        Background[] _background;                           //背景クラス
        /// <summary>
        /// Pool of item sprites. Visible marks a slot as in use: LoadItem fills the first hidden
        /// slot, and DeleteObject hides a slot and parks its body.
        /// </summary>
        Item[] _item;                                       //アイテムクラス
        /// <summary>
        /// Pool of distant scenery sprites that have no physics bodies. LoadItem reuses hidden
        /// slots, and MoveScroll hides any that reach X &lt;= 0.
        /// </summary>
        BackGroundObject[] _back_object;                    //遠景オブジェクトクラス
        /// <summary>
        /// Holds only the most recently created star particle; each particle is added as a child of
        /// the scene, which keeps it alive.
        /// </summary>
        Star_Particle _starParticle;                        //星パーティクルクラス
        GameSceneUI _GameSceneUI;                           //情報用UIクラス

        /// <summary>
        /// Starts at the enum default; OnEnter replaces it with the stage's ground and background
        /// type before any sprite is created.
        /// </summary>
        Ground.GroundType _groundtype = new Ground.GroundType();              
        Background.BackgroundType _backgroundtype = new Background.BackgroundType();

        
        /// <summary>パラメータ</summary>
        private static bool DEBUG_BOUNDINGBOXS = false;      // are bounding boxes drawn
        /// <summary>
        /// Viewport size in pixels, read once in the constructor and used by GetClickPos to scale
        /// touch coordinates.
        /// </summary>
        private float _screenWidth;            // width of rendering target surface
        private float _screenHeight;           // height of rendering target surface

        private int tile_num;                                //地形ブロック数
        private int background_num;                          //背景総数
        private int total_item_num;                          //アイテム総数
        /// <summary>
        /// Total scroll distance in physics units, increased by frame_speed each frame. Half of it
        /// is the displayed score and the key matched against the spawn tables.
        /// </summary>
        private float frame_count;                           //移動距離
        private float background_size;                       //背景サイズ
        /// <summary>
        /// Number of tiles on each side of the touched tile that ChangeTerrain may raise.
        /// </summary>
        private int change_range;                            //地形変形範囲
        
        private int tile_frame;                              //実際に置いておく地形ブロック数
        /// <summary>
        /// The tile bodies form a ring. first_tile_index and final_tile_index are its fixed bounds,
        /// first_tile_index_now is the leftmost tile on screen and final_tile_index_now the
        /// rightmost. The leftmost always follows the rightmost in ring order, and MoveFrame
        /// advances both together.
        /// </summary>
        private int first_tile_index;                        //地形ブロックの最初のオブジェクト配列の要素
        private int final_tile_index;                        //地形ブロックの最期のオブジェクト配列の要素
        private int first_tile_index_now;                    //現在の地形ブロックの最初のオブジェクト配列の要素
        private int final_tile_index_now;                    //現在の地形ブロックの最期のオブジェクト配列の要素
        private float tile_size_X;                           //地形ブロックのX軸サイズ

        private int character_index;                         //キャラクターの配列の要素
        private uint item_first_index;                       //アイテムの最初の配列の要素
        private uint item_final_index;                       //アイテムの最期の配列の要素

        /// <summary>
        /// touch_point is the last touch in physics coordinates. It is only overwritten while a
        /// finger is down, so it keeps the last position after release.
        /// </summary>
        private Vector2 touch_point;                         //画面のタッチの座標
        private bool mouse_move;                             //画面のタッチの有無
        /// <summary>
        /// Compared with mouse_move to detect the frame on which a touch begins; picking runs only
        /// on that frame.
        /// </summary>
        private bool mouse_move_old;                         //画面のタッチの有無（前の状態）
        /// <summary>
        /// Index of the body picked by CheckPicking, or -1 when nothing is held.
        /// </summary>
        private int click_index;                             //クリックした配列の要素（主に地形ブロック）
        private Vector2 click_pos;                           //クリックした座標
        private Vector2 diff_pos;                            //画面全体から見たクリックした座標

        /// <summary>
        /// Camera target in physics units. It is kept unchanged while the eagle effect is active,
        /// so the view stops following the character.
        /// </summary>
        private Vector2 eye_pos;                             //スクロール画面の座標

        /// <summary>
        /// Each row of item_array is [distance key, Y, item type]. Rows are consumed in order
        /// through the next_item cursor. back_obj_array rows add a fourth column for size and use
        /// next_background_object as their cursor.
        /// </summary>
        private string[,] item_array;                        //アイテム生成情報
        private int next_item;                               //次に生成するアイテム情報
        private string[,] back_obj_array;                    //遠景生成情報
        private int next_background_object;                  //次に生成する遠景

        /// <summary>
        /// item_flag[k] marks a pickup of type k that has not yet been applied.
        /// ItemCollitionInfomation sets it, and search_item_effect clears it after applying the
        /// effect.
        /// </summary>
        bool[] item_flag;                                    //アイテムの判定フラグ
        /// <summary>
        /// clear_flag is set once, on the first frame the goal item passes the character.
        /// clear_time records SceneTime at that moment, and the scene switches to the result menu
        /// one second later.
        /// </summary>
        bool clear_flag;
        double clear_time;

        /// <summary>
        /// Effect countdowns in frames, indexed by ITEM_FLAG: above 1 means the effect is running,
        /// 1 means it ends this frame, and 0 means idle.
        /// </summary>
        int[] item_effect_time;                              //アイテム効果時間
        /// <summary>
        /// Pickup counts per ITEM_FLAG. The SCORE count is also stored as the score and compared
        /// against the clear condition at the goal.
        /// </summary>
        int[] item_number;                                   //各アイテムの獲得数

        Label info;
        /// <summary>
        /// The values index item_flag, item_effect_time and item_number, all of which are allocated
        /// with a literal length of 8. A new value needs those lengths raised to match.
        /// </summary>
        private enum ITEM_FLAG
        {
            SCORE = 0,
            JUMP,
            SPEED_UP,
            GRAVITY,
            ZOOM,
            EAGLE,
            CUP,
            UFO
        }
        /// <summary>
        /// Velocities assigned to the character on takeoff by the ground-time rule in
        /// ItemCollitionInfomation. velocity_limit_Y is the minimum vertical speed needed to
        /// trigger them, and return_once_force_time is the ground-frame count that separates the
        /// two cases.
        /// </summary>
        private Vector2 once_force;                         //ジャンプ台起動（最初の着地）
        private Vector2 twice_force;                        //ジャンプ台起動（2回目の着地）
        private float velocity_limit_Y;                     //Y軸方向の速度制限
        private int return_once_force_time;                 //ジャンプ台起動（2回目の着地）の時間制限

        /// <summary>
        /// Camera center minus the touch point, in physics units. It selects the pause-button area
        /// and blocks terrain deformation when X &gt;= 25.
        /// </summary>
        Vector2 UI_click;                                   //UI用クリック座標変数

        /// <summary>
        /// Chooses the BGM and the ground and background textures in OnEnter.
        /// </summary>
        Parameter.myParameter.STAGE_TYPE _STAGE_TYPE;        //ステージタイプ
        #endregion

        /// <summary><コンストラクタ</summary>
        public GameScene() {
            // The name is replaced with a blank just before the scene hands over to the result or
            // pause menu.
            Name = "Game_Scene";

            _screenWidth = Director.Instance.GL.Context.GetViewport().Width;
            _screenHeight = Director.Instance.GL.Context.GetViewport().Height;

            tile_num = Parameter.myParameter.parameter.get_tile_num();
            background_num = Parameter.myParameter.parameter.get_background_num();
            total_item_num = Parameter.myParameter.parameter.get_item_num();
            frame_count = 0;
            background_size = Parameter.myParameter.parameter.get_background_size_X();
            change_range = Parameter.myParameter.parameter.get_terrain_range();

            tile_frame = Parameter.myParameter.parameter.get_tile_num();
            first_tile_index = Parameter.myParameter.parameter.get_first_tile_index();
            final_tile_index = Parameter.myParameter.parameter.get_final_tile_index();
            first_tile_index_now = Parameter.myParameter.parameter.get_first_tile_index();
            final_tile_index_now = Parameter.myParameter.parameter.get_final_tile_index();
            tile_size_X = Parameter.myParameter.parameter.get_tile_size_X();

            character_index = Parameter.myParameter.parameter.get_character_index();
            item_first_index = (uint)Parameter.myParameter.parameter.get_first_item_index();
            item_final_index = (uint)Parameter.myParameter.parameter.get_final_item_index();

            touch_point = new Vector2(0, 0);
            mouse_move = false;
            mouse_move_old = false;
            click_index = -1;
            click_pos = new Vector2(0, 0);
            diff_pos = new Vector2(0, 0);

            eye_pos = new Vector2(0, 0);

            item_array = Parameter.myParameter.parameter.get_item_array();
            next_item = 0;
            back_obj_array = Parameter.myParameter.parameter.get_back_object_array();
            next_background_object = 0;
            // Only the array is created here; OnEnter fills the slots, so no element is usable
            // before the scene is entered.
            _item = new Item[Parameter.myParameter.parameter.get_item_num()];
            _back_object = new BackGroundObject[Parameter.myParameter.parameter.get_BackGroundObject_Num()];
            // Length 8 matches the eight ITEM_FLAG values.
            item_flag = new bool[8];
            clear_flag = false;
            clear_time = 0;
            item_effect_time = new int[8];
            item_number = new int[8];
            info = new Label();
            once_force = Parameter.myParameter.parameter.get_once_force();
            twice_force = Parameter.myParameter.parameter.get_twice_force();
            velocity_limit_Y = Parameter.myParameter.parameter.get_velocity_limit_Y();
            return_once_force_time = Parameter.myParameter.parameter.get_return_once_force_time();

            UI_click = new Vector2(0, 0);

            _STAGE_TYPE = Parameter.myParameter.parameter.get_stage_type();
            
            float renderingScale = Parameter.myParameter.parameter.get_rendering_scale();
            // Sets the visible width to 480 world units times renderingScale and keeps the current
            // center.
            Camera2D.SetViewFromWidthAndCenter(480 * renderingScale, Camera2D.Center);
            
            // デバッグ用：当たり判定描画
            if (DEBUG_BOUNDINGBOXS)
            {
                // Runs only when the static flag is true. It draws each body's axis-aligned box,
                // scaled by PtoM from physics units into scene coordinates.
                AdHocDraw += () => {
                    for (int i = 0; i < _rushcatPhysics.numBody; ++i) {
                        Vector2 min = _rushcatPhysics.SceneBodies[i].AabbMin;
                        Vector2 max = _rushcatPhysics.SceneBodies[i].AabbMax;

                        Director.Instance.DrawHelpers.DrawBounds2(new Bounds2(min * RushCatPhysics.PtoM, max * RushCatPhysics.PtoM));
                    }
                };
            }

            //デバッグ用：UI表示
            if (Parameter.myParameter.parameter.get_debug_check()) {
                info.Camera = Camera;
                // This position is temporary: debug_info moves the label above the character every
                // frame.
                info.Position = new Vector2(1500f, 2000f);
                info.FontMap = null;
                info.Color = new Vector4(0.0f, 0.0f, 0.0f, 1.0f);
                info.HeightScale = Camera.GetPixelSize();
                info.Text = " ";
                AddChild(info);
            }
            // Empties the touch list for device 0 before the first Update reads it.
            Touch.GetData(0).Clear();
            // Registers Update to be called every frame for this scene.
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, true);
        }
        
        /// <summary>更新時の処理</summary>
        /// <param name="dt"></param>
        public override void Update(float dt) {
            base.Update(dt);

            // Physics is stepped inside GetTouchData, so the camera and the scrolling below work
            // on positions from this frame's simulation.
            GetTouchData();         //タッチ情報
            ViewportPosition();     //ビューポートのポジション

            MoveScroll();           //画面スクロール
            // Terrain can only be deformed after half a second of scene time and while the touch
            // is no more than 25 units left of the camera center. This keeps touches in the
            // left-hand UI area, which includes the pause button at 35 to 60 units left, from also
            // raising ground.
            if (SceneTime > 0.5 && UI_click.X < 25){
                ChangeTerrain();        //地形変形
            }
            // Must run before search_item_effect: it sets the item_flag entries that
            // search_item_effect applies in the same frame.
            ItemCollitionInfomation();
            this.search_item_effect();
        }

        /// <summary>ビューポートの位置（タッチの場所）</summary>
        private void ViewportPosition() {
            // Offset from the character body to the camera target. A target 37 units to the right
            // places the character left of the screen center.
            Vector2 eye_height = new Vector2(37, 6);

            // While the eagle countdown is above 1, eye_pos keeps its last value, which freezes
            // the camera.
            if (!(item_effect_time[(int)ITEM_FLAG.EAGLE] > 1))
                eye_pos = (_rushcatPhysics.SceneBodies[character_index].position + eye_height);
            
            // Caps the camera height at 69 physics units, however high the character goes.
            if (eye_pos.Y > 69.0f)
                eye_pos.Y = 69.0f;

            Camera2D.Center = eye_pos*RushCatPhysics.PtoM;

            float renderingScale = Parameter.myParameter.parameter.get_rendering_scale();
            // Combined with the camera center, this gives the anchor passed to
            // GameSceneUI.ImageUpdate. With renderingScale 1 the constant part is (32.5, -32.5).
            Vector2 cameraCenter = Camera2D.Y() - Camera2D.X() + new Vector2(65 * renderingScale / 2.0f, -65 * renderingScale / 2.0f);

            //クリックポイントからキャラクターの位置
            UI_click = Camera2D.Center / RushCatPhysics.PtoM - click_pos;
            // The pause button is a box 35 to 60 units left of the center and 15 to 30 units above
            // it. A touch there plays the click sound, pauses the Director and shows the pause
            // menu.
            if (UI_click.X >= 35.0f && UI_click.X <= 60.0f && UI_click.Y >= -30.0f && UI_click.Y <= -15.0f) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.MENU_CLICK);
                Director.Instance.Pause();
                Name = " ";
                UISystem.SetScene(new rush_cat.scores_menu(rush_cat.scores_menu.CLEAR_OR_PAUSE.Pause));
            }

            // Score is half the scroll distance, the same scale LoadItem uses for its table keys.
            float _score = frame_count / 2.0f;
            _GameSceneUI.ImageUpdate(Camera2D.Center + cameraCenter, _score);
        }

        /// <summary>画面スクロール</summary>
        private void MoveScroll() {
            // Read every frame because the speed-up, eagle and cup effects change or reset it
            // through Parameter.
            float frame_speed = Parameter.myParameter.parameter.get_frame_speed();
            //地形の移動
            for (int tile_index = first_tile_index; tile_index <= final_tile_index; tile_index++)
            {
                // The world moves left past the character; the scroll never moves the character
                // body in X itself.
                _rushcatPhysics.sceneBodies[tile_index].position.X -= frame_speed;
            }
            //背景の移動
            for (int back_index = 0; back_index < background_num; back_index++) {
                // Backgrounds move in scene coordinates, so the physics-unit speed is scaled by
                // PtoM.
                _background[back_index].Move(-frame_speed * RushCatPhysics.PtoM);
                if(_background[back_index].Position.X <= -2500f){
                    // A background that passes -2500 jumps forward by the length of the whole
                    // strip (size × count). With 3 backgrounds of size 96, it moves 288 units,
                    // which puts it just after the last one.
                    _background[back_index].Move(background_size * RushCatPhysics.PtoM * background_num);
                }
            }
            //アイテムの移動
            for (int item_index = (int)RushCatPhysics.BODIES.Item; item_index < _rushcatPhysics.numBody; item_index++) {
                // Hidden slots are parked bodies, so the scroll skips them.
                if (_item[item_index - (int)RushCatPhysics.BODIES.Item].Visible) { //アイテムがビジブルtrueならば
                    if (_rushcatPhysics.sceneBodies[item_index].shapeIndex == (uint)Item.ItemType.EAGLE) {//目玉トロッコの移動距離は変わらない
                        // The eagle item moves at frame_speed times the eagle speed factor instead
                        // of the plain scroll speed.
                        _rushcatPhysics.sceneBodies[item_index].position.X -= (frame_speed * Parameter.myParameter.parameter.get_eagle_speed());
                    }
                    else if(_rushcatPhysics.sceneBodies[item_index].shapeIndex == (uint)Item.ItemType.GOAL){
                        _rushcatPhysics.sceneBodies[item_index].position.X -= frame_speed;

                        // The goal is reached once its body X is left of the character's X.
                        if (_rushcatPhysics.sceneBodies[item_index].Position.X < _rushcatPhysics.sceneBodies[character_index].Position.X) {
                            if (!clear_flag) {
                                clear_flag = true;
                                // Clear-condition element 1 is the minimum number of SCORE
                                // pickups. Meeting it plays the clear jingle, and falling short
                                // plays the game-over jingle.
                                int[] clear_condition = Parameter.myParameter.parameter.get_clear_condition();
                                if (item_number[(int)ITEM_FLAG.SCORE] >= clear_condition[1]) {
                                    Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.CLEAR);
                                }
                                else {
                                    Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.GAME_OVER);
                                }
                                clear_time = SceneTime;
                            }
                            // The menu appears only once more than one second of SceneTime has
                            // passed since clear_time, which leaves the jingle time to start.
                            if (clear_time + 1.0 < SceneTime) {
                                Director.Instance.Pause();
                                Name = " ";
                                UISystem.SetScene(new rush_cat.scores_menu(rush_cat.scores_menu.CLEAR_OR_PAUSE.Clear));
                            }
                        }
                    }
                    else {
                        _rushcatPhysics.sceneBodies[item_index].position.X -= frame_speed;
                    }

                    // An item that reaches X <= 0 is parked off-field and hidden, which frees its
                    // slot for LoadItem.
                    if (_rushcatPhysics.sceneBodies[item_index].position.X <= 0) {//画面外に出たオブジェクトは画面外に移動させる、Y座標を-120よりも小さくして当たり判定消す
                        DeleteObject((uint)item_index);
                    }
                }
            }
            float max_backobj = Parameter.myParameter.parameter.get_BackGroundObject_Num();
            for (int backobj_index = 0; backobj_index < max_backobj; backobj_index++) {
                if (_back_object[backobj_index].Visible){
                    // Hiding only frees the slot; LoadItem repositions the object through BackInit
                    // when it reuses it.
                    if (_back_object[backobj_index].Position.X <= 0) {
                        _back_object[backobj_index].Visible = false;
                    }
                }
            }
            // Also copied into Parameter so code outside this scene can read the distance.
            frame_count += frame_speed;
            Parameter.myParameter.parameter.set_frame_count(frame_count);

            LoadItem(); //スクロールごとにアイテムロード
            // Recycling runs after this frame's move, so tiles that just fell behind can be placed
            // ahead straight away.
            MoveFrame(ref first_tile_index, ref final_tile_index, ref first_tile_index_now, ref final_tile_index_now, ref tile_size_X);
        }

        /// <summary>アイテムのロードとオブジェクト座標修正</summary>
        private void LoadItem() {
            // Truncated half-distance. A row spawns only on a frame where tmp_x equals its key
            // exactly, so rows must be sorted by key, and every key must be a value tmp_x actually
            // takes. With frame_speed 3, tmp_x runs 0, 1, 3, 4, 6, so a key of 2 is never matched
            // and the cursor waits on that row.
            int tmp_x = (int)(frame_count / 2);

            if (next_item < item_array.GetLength(0) && tmp_x == Convert.ToInt32(item_array[next_item, 0])) {//スクロール一ピクセルごとにテキストに記述されたX座標とアイテム座標Xが一致したら
                
                // New items appear at X = 140 physics units, to the right of the view, at the
                // table's Y.
                Vector2 item_pos = new Vector2(140, float.Parse(item_array[next_item, 1]));
                int item_type = Convert.ToInt32(item_array[next_item, 2]);

                //ビジブルがfalseならトロッコの座標（X座標）を変更
                for (int item_count = 0; item_count < total_item_num; item_count++)
                {
                    if (!_item[item_count].Visible)
                    {
                        _rushcatPhysics.sceneBodies[(int)RushCatPhysics.BODIES.Item + item_count].position = item_pos;//弄ったオブジェクトの座標を入れる
                        _rushcatPhysics.sceneBodies[(int)RushCatPhysics.BODIES.Item + item_count].shapeIndex = (uint)item_type;


                        // Resets rotation and horizontal flip, because the eagle effect flips the
                        // sprite and a reused slot would keep that state.
                        _rushcatPhysics.sceneBodies[(int)RushCatPhysics.BODIES.Item + item_count].rotation = PhysicsUtility.GetRadian(0.0f);
                        _item[item_count].FlipU = (false);

                        // The type read from the table is also used directly as an index into the
                        // item textures, so it must be below Item.ItemType.END.
                        _item[item_count].TextureInfo = _ItemTextureInfo[item_type];
                        _item[item_count].ScaleUpdate(item_type);
                        _item[item_count].Visible = true;
                        break;
                    }
                }

                // After the final row next_item runs past the table, so no row is matched again.
                next_item ++;
            }

            // Unlike items, the background cursor advances only when a free slot is found. A row
            // that finds every slot in use is retried on later frames only while tmp_x still
            // equals its key.
            if (next_background_object < back_obj_array.GetLength(0) && tmp_x == Convert.ToInt32(back_obj_array[next_background_object, 0])) {

                float max_backobj = Parameter.myParameter.parameter.get_BackGroundObject_Num();
                for (int backobj_index = 0; backobj_index < max_backobj; backobj_index++) {
                    if (!_back_object[backobj_index].Visible) {
                        Vector2 item_pos = new Vector2(140, float.Parse(back_obj_array[next_background_object, 1]));
                        int item_type = Convert.ToInt32(back_obj_array[next_background_object, 2]);
                        float item_siz = float.Parse(back_obj_array[next_background_object, 3]);

                        // Column 2 selects both the object type and its texture, and column 3
                        // gives its size.
                        _back_object[backobj_index].BackInit((uint)item_type, item_pos, item_siz, _BackTextureInfo[item_type]);

                        _back_object[backobj_index].Visible = (true);
                        
                        next_background_object++;
                        break;
                    }
                }
            }

        }

        /// <summary>表示フレームの移動</summary>
        private void MoveFrame(ref int first_index, ref int final_index, ref int first_index_now, ref int final_index_now, ref float size) {
            // Gap between the rightmost tile and the character. While it is below the change
            // distance, the leftmost tile is moved one tile width beyond the rightmost, and the
            // loop repeats. Example: tile width 2, rightmost tile at 50, character at 10, change
            // distance 45 gives gaps of 40, 42 and 44, so tiles are placed at 52, 54 and 56 before
            // the gap of 46 stops the loop.
            float next_frame_distance = _rushcatPhysics.sceneBodies[final_index_now].position.X - _rushcatPhysics.sceneBodies[character_index].position.X;
            float tile_change_distance = Parameter.myParameter.parameter.get_tile_change_distance();

            if (next_frame_distance < tile_change_distance) {
                while (next_frame_distance < tile_change_distance) {//表示フレーム内では移動させないために無限ループ条件を距離にしてる
                    Vector2 step = new Vector2(size, 0);

                    // A recycled tile also has its Y set back to 0, which removes any height left
                    // from ChangeTerrain.
                    _rushcatPhysics.sceneBodies[first_index_now].position = new Vector2(_rushcatPhysics.sceneBodies[final_index_now].position.X, 0) + step;

                    first_index_now++;
                    // Both ring cursors wrap from final_index back to first_index, so the leftmost
                    // tile still follows the rightmost after the move.
                    if (first_index_now > final_index)
                        first_index_now = first_index;
                    final_index_now++;
                    if (final_index_now > final_index)
                        final_index_now = first_index;
                    next_frame_distance = _rushcatPhysics.sceneBodies[final_index_now].position.X - _rushcatPhysics.sceneBodies[character_index].position.X;

                    _ground[final_index_now - 1].Skew = new Vector2(0f, 0f);
                }
            }
        }

        /// <summary>地形変形</summary>
        private void ChangeTerrain() {

            // 0 stands for "no tile found"; the deformation below runs only when this ends up
            // nonzero.
            int changed_index = 0;
            //クリック位置と最も近い地形を見つける
            if (mouse_move) {
                // In X order the ring runs first_tile_index_now..final_tile_index and then
                // first_tile_index..final_tile_index_now. The second loop scans the left run and
                // overwrites any result from the first, so the chosen tile is the leftmost one
                // lying to the right of the touch.
                for (int tile_index = first_tile_index; tile_index <= final_tile_index_now; tile_index++) {
                    if (click_pos.X < _rushcatPhysics.SceneBodies[tile_index].position.X) {
                        changed_index = tile_index;
                        break;
                    }
                }
                for (int tile_index = first_tile_index_now; tile_index <= final_tile_index; tile_index++) {
                    if (click_pos.X < _rushcatPhysics.SceneBodies[tile_index].position.X) {
                        changed_index = tile_index;
                        break;
                    }
                }
                
            }
            else {
                // With no touch, click_pos is zeroed and no tile is chosen. GetTouchData restores
                // click_pos from touch_point at the start of the next frame.
                click_pos = Vector2.Zero;
                changed_index = 0;
            }
            
            //地形を変形
            float limit_height = Parameter.myParameter.parameter.get_terrain_limit_height();
            Vector2 push_pos = click_pos;
            
            // Clamps the push height to ±limit_height, so a touch far above the ground raises
            // tiles no higher than the limit.
            if (FMath.Abs(click_pos.Y) >= limit_height) {
                if (push_pos.Y >= limit_height)
                    push_pos.Y = limit_height;
                else if (push_pos.Y <= -limit_height)
                    push_pos.Y = -limit_height;
            }
            if (changed_index != 0) {
                for (int index = first_tile_index; index <= final_tile_index; index++) {
                    // Only tiles within change_range tile widths of the chosen tile are affected.
                    if (FMath.Abs(_rushcatPhysics.sceneBodies[changed_index].position.X - _rushcatPhysics.sceneBodies[index].position.X) <= (change_range * tile_size_X)) {
                        // now_range is 1 at the chosen tile and grows by 1 per tile width. The
                        // target height is push Y × (change_range − now_range + 1) × 0.2. With
                        // change_range 5, a push of 10 gives 10 at the center and 6 two tiles
                        // away, and a tile exactly change_range widths away gets factor 0.
                        float now_range = FMath.Abs(_rushcatPhysics.sceneBodies[changed_index].position.X - _rushcatPhysics.sceneBodies[index].position.X) / tile_size_X + 1;
                        // Tiles are only raised: the push must be non-negative, and the new height
                        // must be at least the tile's current absolute height.
                        if (FMath.Abs(push_pos.Y * (change_range - now_range + 1) * 0.2f) >= FMath.Abs(_rushcatPhysics.sceneBodies[index].position.Y) && push_pos.Y >= 0) {
                            _rushcatPhysics.sceneBodies[index].position = new Vector2(_rushcatPhysics.SceneBodies[index].position.X, push_pos.Y * (change_range - now_range + 1) * 0.2f);
                        }
                    }
                    else {
                        _rushcatPhysics.sceneBodies[index].position = new Vector2(_rushcatPhysics.SceneBodies[index].position.X, _rushcatPhysics.SceneBodies[index].position.Y);
                    }
                }
            }
        }

        /// <summary>タッチ情報</summary>
        private void GetTouchData()
        {
            // Only the first touch in the list is read; the foreach breaks after one iteration.
            List<TouchData> touches = Touch.GetData(0);
            
            mouse_move = false;
            if (touches.Count > 0)
            {
                foreach (var touch in touches)
                {
                    // クリック座標取得
                    touch_point = GetClickPos(touch.X, touch.Y);
                    mouse_move = true;
                    break;
                }
            }
            else
            {
                // リリースされたら当たり判定を適用しない位置へ移動させておく
                if (click_index != -1)
                {
                    _rushcatPhysics.SceneBodies[click_index].velocity = new Vector2(0.0f, 0.0f);
                    _rushcatPhysics.SceneBodies[click_index].angularVelocity = 0.0f;
                    click_index = -1;
                }
                mouse_move = false;
            }

            // クリック座標を取る
            click_pos = touch_point;
            // Picking runs only on the first frame of a touch. CheckPicking receives click_pos and
            // diff_pos by reference and may update both for Simulate.
            if (!mouse_move_old && mouse_move)
                click_index = _rushcatPhysics.CheckPicking(
                                    ref click_pos, ref diff_pos, Parameter.myParameter.parameter.get_debug_check()
                                );

            // Steps the physics every frame, passing -1 as the index when nothing is picked.
            _rushcatPhysics.Simulate(click_index, click_pos, diff_pos);
            mouse_move_old = mouse_move;
        }

        /// <summary>クリック座標取得</summary>
        private Vector2 GetClickPos(float x, float y) {
            float renderingScale = Parameter.myParameter.parameter.get_rendering_scale();
            // The touch offset is scaled by half the viewport over half the rendering scale, and Y
            // is negated because screen Y points down. Example: x = 0.25, width 960, scale 8 gives
            // 0.25 × 480 / 4 = 30 units right of eye_pos.
            return new Vector2(x * (_screenWidth / 2.0f) / (0.5f * renderingScale) + eye_pos.X,
                                -y * (_screenHeight / 2.0f) / (0.5f * renderingScale) + eye_pos.Y
                              );
        }
        /// <summary>アイテムとの衝突判定</summary>
        private void ItemCollitionInfomation() {
            bool ground_flag = false;
            bool zoom_flag = Parameter.myParameter.parameter.get_zoom_item_flag();
            bool eagle_flag = Parameter.myParameter.parameter.get_eagle_trop_flag();
            bool cup_flag = Parameter.myParameter.parameter.get_cup_trop_flag();

            for (uint tile = (uint)first_tile_index; tile <= (uint)final_tile_index; tile++) {
                // The character counts as grounded if it touches any tile in the whole ring.
                if (_rushcatPhysics.QueryContact((uint)character_index, tile)) {
                    ground_flag = true;
                    break;
                }
            }
            // Also counts as grounded below Y 9.05, whether or not a contact is reported.
            if(_rushcatPhysics.sceneBodies[character_index].position.Y < 9.05f) ground_flag = true;
            if (ground_flag) {
                _cat.Cat_Status(ground_flag, _rushcatPhysics.sceneBodies[character_index].Velocity.Y);
                ground_time++;
                // On the first grounded frame after any time in the air, the character's velocity
                // is set to zero.
                if (fly_time > 0) {
                    fly_time = 0;
                    _rushcatPhysics.sceneBodies[character_index].Velocity = new Vector2(0, 0);
                }
            }
            else {
                // These checks run only on the first airborne frame, because ground_time is set to
                // zero at the end of the branch. The two cases exclude each other: more than
                // return_once_force_time ground frames gives once_force, and that many frames or
                // fewer gives twice_force. Both need a vertical speed above velocity_limit_Y and
                // no zoom effect.
                if (ground_time > 0) {
                    if (ground_time > return_once_force_time && FMath.Abs(_rushcatPhysics.sceneBodies[character_index].Velocity.Y) > velocity_limit_Y) {
                        if (!zoom_flag) {
                            // Gravity is reset even when the character is at or below Y 17 and
                            // once_force is not applied.
                            _rushcatPhysics.gravity = Parameter.myParameter.parameter.get_init_gravity();   //ジャンプ台の補正
                            if (_rushcatPhysics.sceneBodies[character_index].position.Y > 17.0f)
                            {
                                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.TWICE_JUMP);
                                _rushcatPhysics.sceneBodies[character_index].Velocity = this.once_force;    //ジャンプ台起動（最初の着地）
                            }
                        }
                    }             
                    if (ground_time <= return_once_force_time) {
                        if (FMath.Abs(_rushcatPhysics.sceneBodies[character_index].Velocity.Y) > velocity_limit_Y) {//地面との高さが近いとき
                            if (!zoom_flag) {
                                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.TWICE_JUMP);
                                _rushcatPhysics.gravity = Parameter.myParameter.parameter.get_twice_gravity();
                                _rushcatPhysics.sceneBodies[character_index].Velocity = this.twice_force;   //ジャンプ台起動（2回目の着地）
                            }
                        }
                    }
                }
                _cat.Cat_Status(ground_flag, _rushcatPhysics.sceneBodies[character_index].Velocity.Y);
                fly_time++;
                ground_time = 0;
            }


            // Each recognised item type breaks out of the loop, so at most one pickup is handled
            // per frame. No pickup happens while the eagle or cup flag is set in Parameter.
            for (uint i = (uint)RushCatPhysics.BODIES.Item; i < _rushcatPhysics.numBody; i++) {
                if (_rushcatPhysics.QueryContact((uint)character_index, i)) {
                    if (!eagle_flag && !cup_flag) {//目玉モード・コーヒーモードじゃない時
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.SCORE) {//スコア
                            item_flag[(int)ITEM_FLAG.SCORE] = true;

                            DeleteObject(i);
                            item_number[(int)ITEM_FLAG.SCORE]++;
                            Parameter.myParameter.parameter.set_Score(item_number[(int)ITEM_FLAG.SCORE]);

                            for (int k = 0; k < 5; k++) {
                                // Five star particles are spawned at the picked item's sprite
                                // position and scale.
                                _starParticle = new Star_Particle(Star_Particle.ParticleType.STAR, _ParticleTextureInfo[(int)Star_Particle.ParticleType.STAR], _item[i - (uint)RushCatPhysics.BODIES.Item].Position, _item[i - (uint)RushCatPhysics.BODIES.Item].Scale);
                                AddChild(_starParticle);
                            }
                            break;
                        }
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.JUMP) {//ジャンプ台
                            // With zoom active, these items are still removed and counted, but
                            // their effect flag is not set.
                            if (!zoom_flag) item_flag[(int)ITEM_FLAG.JUMP] = true;

                            DeleteObject(i);
                            item_number[(int)ITEM_FLAG.JUMP]++;
                            break;
                        }
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.SPEED_UP) {//スピードアップ
                            if (!zoom_flag) item_flag[(int)ITEM_FLAG.SPEED_UP] = true;
                            
                            DeleteObject(i);
                            item_number[(int)ITEM_FLAG.SPEED_UP]++;
                            break;
                        }
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.GRAVITY) {//負担？
                            if (!zoom_flag) item_flag[(int)ITEM_FLAG.GRAVITY] = true;
                            
                            DeleteObject(i);
                            item_number[(int)ITEM_FLAG.GRAVITY]++;
                            break;
                        }
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.ZOOM) {//ズームアップ
                            item_flag[(int)ITEM_FLAG.ZOOM] = true;

                            DeleteObject(i);
                            item_number[(int)ITEM_FLAG.ZOOM]++;
                            break;
                        }
                        // The eagle item is not deleted on pickup; its body index is stored so
                        // search_item_effect can carry it along with the character. A second eagle
                        // is ignored while one is active.
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.EAGLE) {//目玉
                            if (item_effect_time[(int)ITEM_FLAG.EAGLE] < 1) {
                                if (!zoom_flag) item_flag[(int)ITEM_FLAG.EAGLE] = true;

                                Parameter.myParameter.parameter.set_eagle_trop_index((int)i);
                                item_number[(int)ITEM_FLAG.EAGLE]++;
                            }
                            break;
                        }
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.CUP) {//コーヒー
                            if (item_effect_time[(int)ITEM_FLAG.CUP] < 1) {
                                if (!zoom_flag) item_flag[(int)ITEM_FLAG.CUP] = true;
                                
                                DeleteObject(i);
                                item_number[(int)ITEM_FLAG.CUP]++;
                            }
                            break;
                        }
                        // The UFO stays in play. Its shapeIndex becomes UFO_LIGHT, so later
                        // contacts no longer match the UFO type, and its index is stored so its
                        // effect can move it.
                        if (_rushcatPhysics.sceneBodies[i].shapeIndex == (uint)Item.ItemType.UFO) {//UFO
                            if (item_effect_time[(int)ITEM_FLAG.UFO] < 1) {
                                if (!zoom_flag) item_flag[(int)ITEM_FLAG.UFO] = true;
                                item_number[(int)ITEM_FLAG.UFO]++;
                                Parameter.myParameter.parameter.set_UFO_trop_index(i);
                                _rushcatPhysics.sceneBodies[i].shapeIndex = (uint)Item.ItemType.UFO_LIGHT;
                            }
                            break;
                        }
                    }
                }
            }
            if (Parameter.myParameter.parameter.get_debug_check()) {
                debug_info();
            }
        }
        
        public void debug_info() {
            // Builds the debug text from the pickup counts and stores it in the physics scene's
            // name.
            _rushcatPhysics.sceneName =
                                        "Field Score: " + item_number[(int)ITEM_FLAG.SCORE]
                                        + " Jump: " + item_number[(int)ITEM_FLAG.JUMP]
                                        + " Speed: " + item_number[(int)ITEM_FLAG.SPEED_UP]
                                        + " Gravity: " + item_number[(int)ITEM_FLAG.GRAVITY]
                                        + " Zoom: " + item_number[(int)ITEM_FLAG.ZOOM]
                                        + " Eagle: " + item_number[(int)ITEM_FLAG.EAGLE]
            ;
            Vector2 info_offset = new Vector2(-10f, 30f);
            // Places the label 10 units left of and 30 units above the character, converted to
            // scene coordinates.
            info.Position = (_rushcatPhysics.sceneBodies[character_index].Position + info_offset) * RushCatPhysics.PtoM;
            info.Text = _rushcatPhysics.sceneName + "  Score =  " + Parameter.myParameter.parameter.get_item_get().ToString();
        }
        /// <summary>アイテムの効果タイム検出</summary>
        public void search_item_effect() {

            Vector2 jump_item_force = Parameter.myParameter.parameter.get_jump_item_force();
            int eagle_trop_index = Parameter.myParameter.parameter.get_eagle_trop_index();
            uint ufo_index = Parameter.myParameter.parameter.get_UFO_trop_index();

            float ufo_move = Parameter.myParameter.parameter.get_UFO_Speed();

            // The else-if chain applies at most one pending effect per call, in ITEM_FLAG order.
            // Any other set flag stays set until a later frame.
            if (item_flag[(int)ITEM_FLAG.SCORE]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.SCORE);
                Parameter.myParameter.parameter.set_item_get();
                _GameSceneUI.ScoreUpdate();
                item_flag[(int)ITEM_FLAG.SCORE] = false;
            }
            else if (item_flag[(int)ITEM_FLAG.JUMP]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.JUMP_BOARD);
                // A jump pad replaces the character's velocity outright instead of adding to it.
                _rushcatPhysics.sceneBodies[character_index].Velocity = jump_item_force;
                item_flag[(int)ITEM_FLAG.JUMP] = false;
            }
            else if (item_flag[(int)ITEM_FLAG.SPEED_UP]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.SPEED_UP);
                item_effect_time[(int)ITEM_FLAG.SPEED_UP] = Parameter.myParameter.parameter.get_speed_up_item_time();
                item_flag[(int)ITEM_FLAG.SPEED_UP] = false;
            }
            else if (item_flag[(int)ITEM_FLAG.GRAVITY]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.GRAVITY);
                item_effect_time[(int)ITEM_FLAG.GRAVITY] = Parameter.myParameter.parameter.get_gravity_up_time();
                item_flag[(int)ITEM_FLAG.GRAVITY] = false;
            }
            else if (item_flag[(int)ITEM_FLAG.ZOOM]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.ZOOM);
                item_effect_time[(int)ITEM_FLAG.ZOOM] = Parameter.myParameter.parameter.get_zoom_time();
                // Zoom switches the character to the ZOOM2 shape, lifts it to Y 25 and sets zoom
                // gravity. The countdown's end restores shapeIndex 1, normal size and the initial
                // gravity.
                _rushcatPhysics.sceneBodies[character_index].shapeIndex = (uint)Item.ItemType.ZOOM2;
                _rushcatPhysics.sceneBodies[character_index].position.Y = 25.0f;
                _rushcatPhysics.gravity = Parameter.myParameter.parameter.get_zoom_item_gravity();
                _cat.resize(Parameter.myParameter.parameter.get_zoom_item_effect(), Cat.CatStatus.Cat_Zoom);
                Parameter.myParameter.parameter.set_zoom_item_flag(true);
                item_flag[(int)ITEM_FLAG.ZOOM] = false;
            }
            else if (item_flag[(int)ITEM_FLAG.EAGLE]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.EAGLE);
                item_effect_time[(int)ITEM_FLAG.EAGLE] = Parameter.myParameter.parameter.get_eagle_trop_time();
                Parameter.myParameter.parameter.set_eagle_trop_flag(true);
                // Eagle saves the character's position, cancels any speed-up and resets the frame
                // speed. While the countdown runs, the character is pinned to the saved point each
                // frame with the eagle item 5 units above it.
                Parameter.myParameter.parameter.set_character_position(_rushcatPhysics.sceneBodies[character_index].position);
                item_effect_time[(int)ITEM_FLAG.SPEED_UP] = 0;
                Parameter.myParameter.parameter.reset_frame_speed();
                item_flag[(int)ITEM_FLAG.EAGLE] = false;
            }
            else if (item_flag[(int)ITEM_FLAG.CUP]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.COFFEE_CUP);
                item_effect_time[(int)ITEM_FLAG.CUP] = Parameter.myParameter.parameter.get_cup_trop_time();
                Parameter.myParameter.parameter.set_cup_trop_flag(true);
                // Cup likewise cancels any running speed-up before changing the character's look.
                item_effect_time[(int)ITEM_FLAG.SPEED_UP] = 0;
                Parameter.myParameter.parameter.reset_frame_speed();
                item_flag[(int)ITEM_FLAG.CUP] = false;
                _cat.Change_to_cup();
            }
            else if (item_flag[(int)ITEM_FLAG.UFO]) {
                Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.UFO);
                item_effect_time[(int)ITEM_FLAG.UFO] = Parameter.myParameter.parameter.get_UFO_time();
                _item[ufo_index - (uint)RushCatPhysics.BODIES.Item].UFO_ChangeStatus(Item.ItemType.UFO_LIGHT);
                item_flag[(int)ITEM_FLAG.UFO] = false;
            }
            
            // A countdown set to N gives N − 1 frames of effect followed by one ending frame. For
            // N = 3: 3→2 active, 2→1 active, 1→0 ending.
            for (int i = 0; i < item_effect_time.Length; i++) {//effect時間中に行う
                if (item_effect_time[i] > 1) {
                    item_effect_time[i]--;
                    if (i == (int)ITEM_FLAG.SPEED_UP) {
                        float frame_speed_up = Parameter.myParameter.parameter.get_speed_up_item_effect();
                        // Speed-up writes the boosted frame speed on every active frame. Its
                        // ending does nothing; the speed returns to normal through the ground
                        // check at the end of this method.
                        Parameter.myParameter.parameter.set_frame_speed(frame_speed_up);
                    }
                    else if (i == (int)ITEM_FLAG.GRAVITY) {//ここに入れると表示されないポリゴンがあった
                        // Gravity is set on every active frame, so any other gravity change made
                        // during the effect is overwritten.
                        _rushcatPhysics.gravity = Parameter.myParameter.parameter.get_gravity_up_item_effect();
                        _cat.Gravity_Alert(true);
                    }
                    else if (i == (int)ITEM_FLAG.EAGLE) {
                        _rushcatPhysics.sceneBodies[character_index].position = Parameter.myParameter.parameter.get_character_position();
                        _item[eagle_trop_index - (int)RushCatPhysics.BODIES.Item].FlipU = (true);
                        Vector2 eye_height = new Vector2(0f, 5f);
                        _rushcatPhysics.sceneBodies[eagle_trop_index].position = Parameter.myParameter.parameter.get_character_position() + eye_height;//ここの座標を指定
                    }
                    else if (i == (int)ITEM_FLAG.UFO) {
                        // The UFO moves right by ufo_move each frame and parks every item body it
                        // touches.
                        _rushcatPhysics.sceneBodies[ufo_index].position.X += ufo_move;
                        for (uint item_index = (uint)RushCatPhysics.BODIES.Item; item_index < _rushcatPhysics.numBody; item_index++) {
                            if (_rushcatPhysics.QueryContact(ufo_index, item_index)) {
                                DeleteObject(item_index);
                            }
                        }
                    }
                }
                else if (item_effect_time[i] == 1) {//終了
                    item_effect_time[i]--;
                    if (i == (int)ITEM_FLAG.SPEED_UP) {
                        //SEの判定でリセットするとやばい
                    }
                    else if (i == (int)ITEM_FLAG.GRAVITY) {
                        _rushcatPhysics.gravity = Parameter.myParameter.parameter.get_init_gravity();
                        _cat.Gravity_Alert(false);
                    }
                    else if (i == (int)ITEM_FLAG.ZOOM) {
                        _rushcatPhysics.sceneBodies[character_index].shapeIndex = 1;
                        _cat.resize(Parameter.myParameter.parameter.get_character_size(), Cat.CatStatus.Normal_Running);
                        Parameter.myParameter.parameter.set_zoom_item_flag(false);
                        _rushcatPhysics.gravity = Parameter.myParameter.parameter.get_init_gravity();
                    }
                    else if (i == (int)ITEM_FLAG.EAGLE) {
                        Parameter.myParameter.parameter.set_eagle_trop_flag(false);
                        Parameter.myParameter.parameter.set_eagle_trop_index(-1);
                        _rushcatPhysics.gravity = Parameter.myParameter.parameter.get_init_gravity();
                        // When the eagle effect ends, the eagle item is parked and the character's
                        // velocity is zeroed.
                        DeleteObject((uint)eagle_trop_index);
                        _rushcatPhysics.sceneBodies[character_index].Velocity = new Vector2(0, 0);
                    }
                    else if (i == (int)ITEM_FLAG.CUP) {
                        Parameter.myParameter.parameter.set_cup_trop_flag(false);
                        _cat.Change_to_cat();
                    }
                    else if (i == (int)ITEM_FLAG.UFO) {
                        DeleteObject(ufo_index);
                    }
                }
            }

            bool ground_flag = false;
            // The frame speed returns to normal only while the character touches a tile and no
            // speed-up countdown is above 1. This is what ends a speed-up after its timer expires.
            for (int tile = first_tile_index; tile <= final_tile_index ; tile++) {
                if (_rushcatPhysics.QueryContact((uint)character_index, (uint)tile)) {
                    ground_flag = true;
                    break;
                }
            }
            if (ground_flag && item_effect_time[(int)ITEM_FLAG.SPEED_UP] <= 1)
                Parameter.myParameter.parameter.reset_frame_speed();

        }

        /// <summary>オブジェクトの消滅</summary>
        private void DeleteObject(uint index) {
            // Parks the body far below the field at X = −10 × index, so parked bodies do not
            // overlap one another; index 40 goes to (−400, −300). The index must be at least
            // BODIES.Item, because the subtraction that picks the sprite is unsigned.
            _rushcatPhysics.sceneBodies[index].position = new Vector2(index * -10.0f, -300.0f);
            _item[index - (uint)RushCatPhysics.BODIES.Item].Visible = false;
        }
        /// <summary>読み込み時の処理</summary>
        public override void OnEnter() {
            base.OnEnter();

            //BGMの登録
            if (Parameter.myParameter.STAGE_TYPE.NO_STAGE <= _STAGE_TYPE && _STAGE_TYPE <= Parameter.myParameter.STAGE_TYPE.STAGE1_10) {                     //Stage1のBGM
                Parameter.myParameter.parameter.Change_BGM(Parameter.myParameter.BGM_PATH.STAGE01);
                Parameter.myParameter.parameter.BGM_Play();

                _groundtype = Ground.GroundType.STAGE01;
                _backgroundtype = Background.BackgroundType.STAGE01;
            }
            else if (Parameter.myParameter.STAGE_TYPE.STAGE2_1 <= _STAGE_TYPE && _STAGE_TYPE <= Parameter.myParameter.STAGE_TYPE.STAGE2_10) {                //Stage2のBGM
                Parameter.myParameter.parameter.Change_BGM(Parameter.myParameter.BGM_PATH.STAGE02);
                Parameter.myParameter.parameter.BGM_Play();

                _groundtype = Ground.GroundType.STAGE02;
                _backgroundtype = Background.BackgroundType.STAGE02;
            }
            else {                                                                    //Stage3のBGM
                Parameter.myParameter.parameter.Change_BGM(Parameter.myParameter.BGM_PATH.STAGE03);
                Parameter.myParameter.parameter.BGM_Play();

                _groundtype = Ground.GroundType.STAGE03;
                _backgroundtype = Background.BackgroundType.STAGE03;
            }

            //画像関係----------------------------------------
            //地形画像の登録
            for (uint i = 0; i < (uint)Ground.GroundType.END; i++) {
                _TerrainTextureInfo.Add(
                    new TextureInfo (
                        Parameter.myParameter.parameter.get_Terrain_File_String(i)
                    )
                );
            }
            //背景画像の登録
            for (uint i = 0; i < (uint)Background.BackgroundType.END; i++) {
                _BackgroundTextureInfo.Add(
                    new TextureInfo(
                        Parameter.myParameter.parameter.get_Ground_File_String(i)
                    )
                );
            }
            //遠景画像の登録
            for (uint i = 0; i < (uint)BackGroundObject.BackGroundObjectType.END; i++) {
                _BackTextureInfo.Add(
                    new TextureInfo(
                        Parameter.myParameter.parameter.get_Back_File_String(i)
                    )
                );
            }
            //アイテム画像の登録
            for (uint i = 0; i < (uint)Item.ItemType.END; i++) {
                _ItemTextureInfo.Add(
                    new TextureInfo(
                        Parameter.myParameter.parameter.get_File_String(i)
                    )
                );
            }
            //パーティクル画像登録
            for (uint i = 0; i < (uint)Star_Particle.ParticleType.END; i++) {
                _ParticleTextureInfo.Add(
                    new TextureInfo(
                        Parameter.myParameter.parameter.get_Particle_File_String(i)
                    )
                );
            }

            //物理演算シーン情報登録
            _rushcatPhysics = new RushCatPhysics();

            //背景生成
            _background = new Background[background_num];
            for (int i = 0; i < background_num; i++) {
                // Backgrounds sit 96 physics units apart, starting at X 47 and Y 42: i = 0 → 47, i
                // = 1 → 143. The values are scaled into scene coordinates.
                _background[i] = new Background(_backgroundtype, new Vector2(48.0f + i * 96.0f - 1.0f, 42.0f) * RushCatPhysics.PtoM, _BackgroundTextureInfo[(int)_backgroundtype]);
                AddChild(_background[i]);
            }
            //地形生成
            _ground = new Ground[tile_num];
            for (int i = 0; i < tile_num; i++) {
                // Each terrain sprite follows the physics body it is given, so moving the body
                // moves the sprite.
                _ground[i] = new Ground(_groundtype, _rushcatPhysics.SceneBodies[first_tile_index + i], _TerrainTextureInfo[(int)_groundtype]);
                AddChild(_ground[i]);
            }
                        

            //遠景タイル
            for (int i = 0; i < Parameter.myParameter.parameter.get_BackGroundObject_Num(); i++) {
                // Slots start hidden from view at Y −200. They are inserted at position 4 of the
                // child list, so they draw before every child appended after them, such as the
                // items, the cat and the UI.
                _back_object[i] = new BackGroundObject(new Vector2(i * 30.0f, -200.0f), 1.0f, _BackTextureInfo[0]);
                Children.Insert(4, _back_object[i]);
            }

            //アイテム生成
            for (int i = 0; i < total_item_num; i++) {
                // Every item starts as a hidden SCORE item; LoadItem sets the real type, texture
                // and scale when a slot is used.
                _item[i] = new Item(Item.ItemType.SCORE, _rushcatPhysics.sceneBodies[(int)RushCatPhysics.BODIES.Item + i], _ItemTextureInfo[(int)Item.ItemType.SCORE]);
                AddChild(_item[i]);
                _item[i].Visible =(false);
            }

            //キャラクター情報登録
            _cat = new Cat(_rushcatPhysics.sceneBodies[character_index]);
            AddChild(_cat);

            // The UI is created at the current camera center; ViewportPosition moves it every
            // frame.
            _GameSceneUI = new GameSceneUI(Camera2D.Center);
            AddChild(_GameSceneUI);
        }

        /// <summary>退出時の処理</summary>
        public override void OnExit() {
            base.OnExit();

            Parameter.myParameter.parameter.BGM_Stop();

            // Removes and cleans up every child sprite before the textures they use are disposed
            // below.
            RemoveAllChildren(true);

            for(int i = 0; i < _TerrainTextureInfo.Count; i++){
                // Each entry disposes both its Texture and the TextureInfo itself.
                _TerrainTextureInfo[i].Texture.Dispose();
                _TerrainTextureInfo[i].Dispose();
            }
            _TerrainTextureInfo.Clear();
            _TerrainTextureInfo = null;

            for(int i = 0; i < _BackgroundTextureInfo.Count; i++){
                _BackgroundTextureInfo[i].Texture.Dispose();
                _BackgroundTextureInfo[i].Dispose();
            }
            _BackgroundTextureInfo.Clear();
            _BackgroundTextureInfo = null;

            for(int i = 0; i < _BackTextureInfo.Count; i++){
                _BackTextureInfo[i].Texture.Dispose();
                _BackTextureInfo[i].Dispose();
            }
            _BackTextureInfo.Clear();
            _BackTextureInfo = null;

            for(int i = 0; i < _ItemTextureInfo.Count; i++){
                _ItemTextureInfo[i].Texture.Dispose();
                _ItemTextureInfo[i].Dispose();
            }
            _ItemTextureInfo.Clear();
            _ItemTextureInfo = null;

            for(int i = 0; i < _ParticleTextureInfo.Count; i++){
                _ParticleTextureInfo[i].Texture.Dispose();
                _ParticleTextureInfo[i].Dispose();
            }
            _ParticleTextureInfo.Clear();
            _ParticleTextureInfo = null;

            // The cup and eagle flags live in Parameter and block pickups in
            // ItemCollitionInfomation, so they are cleared before leaving.
            Parameter.myParameter.parameter.set_cup_trop_flag(false);
            Parameter.myParameter.parameter.set_eagle_trop_flag(false);

            // Releases the physics scene after the sprites that referenced its bodies have been
            // removed.
            _rushcatPhysics.ReleaseScene();
        }
        /// <summary>デストラクタ</summary>
        ~GameScene() {
        }

    }
}
