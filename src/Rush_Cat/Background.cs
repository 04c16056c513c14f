/*
 * Full-screen stage backdrop sprite sized from the configured background size. Its position is set
 * as given, without the PtoM conversion other sprites apply. It moves only when a caller invokes
 * Move, since its scheduled Update does nothing.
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
    public class Background : SpriteUV
    {
        public enum BackgroundType
        {
            STAGE01,
            STAGE02,
            STAGE03,
            END
        };
        private BackgroundType _type;
        //-----------------------------
        public Background( BackgroundType type ,  Vector2 init_position , TextureInfo _textureInfo)
        {
            _type = type;
            TextureInfo = _textureInfo;
            Position = init_position;
            Vector2 background_size = Parameter.myParameter.parameter.get_background_size();
            // Scale is background_size converted by PtoM and doubled; a size of (20, 10) gives
            // (2000, 1000).
            Scale = background_size * RushCatPhysics.PtoM * 2;
            Pivot = new Vector2(0.5f, 0.5f);
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
            

        }

        public override void Update(float dt)
        {
            
        }
        public void Move(float move)
        {
            // Shifts horizontally only; the y coordinate stays where the constructor put it.
            Position += new Vector2(move, 0);
        }


        public override void OnExit()
        {
            base.OnExit();
            //シーンから自身が離れる時に子ノードをすべて破棄する
            RemoveAllChildren(true);
        }


    }
}
