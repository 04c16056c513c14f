/*
 * Physics scene for the game: it sets gravity and bounds, builds a table of fourteen collision
 * shapes, then creates bodies in a fixed order. Body 0 is the cat, the next tile_num bodies are
 * ground tiles laid left to right along y = 0, and the remaining item_num bodies are trigger items
 * placed below the ground. Ground and Item sprites copy the position of the PhysicsBody they are
 * handed and scale it by PtoM.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;

namespace Rush_Cat
{
    public class RushCatPhysics: PhysicsScene
    {
        /// <summary>
        /// Indices into sceneBodies: the cat is body 0 and tiles start at 1; Item = 41 matches the
        /// first item body only when tile_num is 40, because items follow the cat and every tile.
        /// </summary>
        public enum BODIES
        {
            Cat = 0,
            Ground = 1,
            Item = 41,
        };

        /// <summary>
        /// Scale between physics units and pixels; the sprite classes multiply body positions by
        /// it.
        /// </summary>
        public const float PtoM = 50.0f;
        private const float BALLRADIUS = 17.5f;	//ボールの半径
        private const float PADDLEWIDTH = 125.0f;	//ラケットの幅
        private const float PADDLEHEIGHT = 38.0f;	//ラケットの高さ

        private int tile_num = Parameter.myParameter.parameter.get_tile_num();
        private int total_item_num = Parameter.myParameter.parameter.get_item_num();
        private int item_num = Parameter.myParameter.parameter.get_item_num();

        public RushCatPhysics()
        {
            InitScene();
            Gravity = Parameter.myParameter.parameter.get_init_gravity();			//重力加速度を指定
            // Lower-left world bound; the items placed at y = -300 lie above its y limit of -1000.
            SceneMin = new Vector2(-50.0f, -1000.0f);
            sceneMax = Parameter.myParameter.Instance.get_physics_coordinate_max();
            // 衝突オブジェクトの形状設定

            Vector2 background_size = Parameter.myParameter.parameter.get_background_size();
            // Shape 0 is a box of the background size; no body created below uses it.
            sceneShapes[0] = new PhysicsShape(background_size);
            float cat_radius = 3;
            // The cat body uses this circle of radius 3, not the background_size box above.
            sceneShapes[1] = new PhysicsShape(cat_radius);		//ボールの形状（円）
            Vector2 chip_size = Parameter.myParameter.parameter.get_tile_size();
            sceneShapes[2] = new PhysicsShape(chip_size);
            Vector2 score_size = Parameter.myParameter.parameter.get_score_item_size();
            sceneShapes[3] = new PhysicsShape(score_size);

            Vector2 jump_size = Parameter.myParameter.parameter.get_jump_item_size();
            sceneShapes[4] = new PhysicsShape(jump_size);

            Vector2 speed_size = Parameter.myParameter.parameter.get_speed_up_item_size();
            sceneShapes[5] = new PhysicsShape(speed_size);

            Vector2 gravity_size = Parameter.myParameter.parameter.get_gravity_up_item_size();
            sceneShapes[6] = new PhysicsShape(gravity_size);

            Vector2 zoom_size = Parameter.myParameter.parameter.get_zoom_item_size();
            sceneShapes[7] = new PhysicsShape(zoom_size);
            
            // The eagle shape reuses the score item size rather than a size of its own.
            Vector2 eagle_size = Parameter.myParameter.parameter.get_score_item_size();
            sceneShapes[8] = new PhysicsShape(eagle_size);

            Vector2 goal_size = Parameter.myParameter.parameter.get_goal_item_size();
            sceneShapes[9] = new PhysicsShape(goal_size);

            Vector2 cup_size = Parameter.myParameter.parameter.get_cup_trop_size();
            sceneShapes[10] = new PhysicsShape(cup_size);

            float zoom_size2 = Parameter.myParameter.parameter.get_zoom_item_effect();
            // A single float builds a circle, like the cat's shape, so shape 11 is round with the
            // zoom effect value as its radius.
            sceneShapes[11] = new PhysicsShape(zoom_size2);

            Vector2 ufo_size = Parameter.myParameter.parameter.get_UFO_Size();
            sceneShapes[12] = new PhysicsShape(ufo_size);

            Vector2 ufo_light_size = Parameter.myParameter.parameter.get_UFO_Light_Size();
            sceneShapes[13] = new PhysicsShape(ufo_light_size);
            // Marks shapes 0 to 13 as in use; adding a shape means raising this count.
            numShape = 14;

            // 衝突オブジェクトの作成
            //(0)猫・ボール
            sceneBodies[numBody] = new PhysicsBody(sceneShapes[1], 10.0f);	//ボールの衝突オブジェクトのインスタンスを作成（物理演算をさせるのでsceneShapesを指定）

            // Starts the cat at (10, 10), above the ground row at y = 0.
            sceneBodies[numBody].position = new Vector2(10.0f, 10.0f);
            sceneBodies[numBody].rotation = PhysicsUtility.GetRadian(0.0f);			//回転角を設定
            sceneBodies[numBody].shapeIndex = 1;									//形状の種類を指定
            sceneBodies[numBody].picking = false;

            numBody++;															//衝突オブジェクトの個数をインクリメント

            //初期の地面部分作成
            float width = Parameter.myParameter.parameter.get_tile_size_X();
            for (int i = 0; i < tile_num; i++) {
                // The enormous mass keeps a tile effectively immovable when the cat lands on it.
                sceneBodies[numBody] = new PhysicsBody(sceneShapes[2], 10000000000000000000000000000000000000.0f);
                // Tiles sit edge to edge from x = -47; with a width of 4, tile 0 is at -47, tile 1
                // at -43 and tile 2 at -39.
                sceneBodies[numBody].position = new Vector2(-47.0f + i * width, 0.0f);
                sceneBodies[numBody].shapeIndex = 2;									//形状の種類を指定
                sceneBodies[numBody].rotation = PhysicsUtility.GetRadian(0.0f);	//回転角を設定
                numBody++;															//衝突オブジェクトの個数をインクリメント
            }

            //初期のアイテム作成
            for (int i = 0; i < item_num; i++)
            {
                sceneBodies[numBody] = new PhysicsBody(sceneShapes[3], 1);	//項目の分だけ
                // Items start 10 apart, leftward from x = 0, at y = -300, well below the ground.
                sceneBodies[numBody].position = new Vector2(i * -10.0f, -300.0f);
                sceneBodies[numBody].shapeIndex = 3;									//形状の種類を指定
                sceneBodies[numBody].rotation = PhysicsUtility.GetRadian(0.0f);	//回転角を設定
                // Makes the item a trigger, so it reports contact with the cat without pushing it.
                sceneBodies[numBody].SetBodyTrigger();
                numBody++;
            }
        }


        public override void ReleaseScene()
        {
            base.ReleaseScene();
        }

        ~RushCatPhysics() {
        }

    }
}
