/*
 * Background decoration sprite that scrolls left at the game's current frame speed once it is
 * activated. The constructor converts the given position by PtoM, sizes the sprite from its
 * texture, hides it and registers it for per-frame updates. BackInit later repositions, retextures
 * and shows it, and Update moves only visible objects.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Collision;

namespace Rush_Cat
{
    public class BackGroundObject : SpriteUV
    {
        public enum BackGroundObjectType
        {
            NO_OBJ,
            CLOUD,
            TREEA,
            TREEB,
            TREEC,
            HINTA,
            HINTB,
            HINTC,
            CAKE,
            CLOCK,
            TEACUP,
            TEAPOT,
            PLANET01,
            PLANET02,
            ROCKET,
            END
        };
        /// <summary>
        /// Read again at every Update, so this initial value only matters until the first frame.
        /// </summary>
        float frame_speed = Parameter.myParameter.parameter.get_frame_speed();

        public BackGroundObject(Vector2 _position ,  float scale_size , TextureInfo _textureInfo)
        {
            Position = _position * RushCatPhysics.PtoM;
            TextureInfo = _textureInfo;
            Scale = TextureInfo.TextureSizef * scale_size;
            Pivot = new Vector2(0.5f, 0.5f);
            Visible = false;
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
        }

        public void BackInit(uint type, Vector2 _position, float scale_size, TextureInfo _textureInfo)
        {
            Position = _position * RushCatPhysics.PtoM;
            TextureInfo = _textureInfo;
            // Unlike the constructor, this doubles the scale: a 64-pixel texture with scale_size
            // 0.5 becomes 64 here but 32 at construction.
            Scale = TextureInfo.TextureSizef * scale_size * 2;
            Visible = true;
        }
        public override void Update(float dt)
        {
            // The step is frame_speed*PtoM per frame with no dt factor, so a frame_speed of 0.1
            // shifts the sprite 5 units left each frame whatever the frame time.
            frame_speed = Parameter.myParameter.parameter.get_frame_speed();
            if(Visible)
                Move(-frame_speed*RushCatPhysics.PtoM);
        }
        public void Move(float move)
        {
            Position += new Vector2(move, 0);
        }

        public override void OnExit()
        {
            base.OnExit();
            //シーンから自身が離れる時に子ノードをすべて破棄する
            RemoveAllChildren(true);
        }


        ~BackGroundObject() {
        }
    }
}
