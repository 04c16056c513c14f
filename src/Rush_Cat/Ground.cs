/*
 * Ground tile sprite that mirrors the PhysicsBody it is given. Each frame, Update copies the
 * body's position scaled by PtoM, so the physics scene owns the tile's placement and any direct
 * Position change is overwritten on the next update.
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
    public class Ground : SpriteUV
    {
        public enum GroundType
        {
            STAGE01,
            STAGE02,
            STAGE03,
            END
        };
        private GroundType _type;
        private PhysicsBody _physicsBody;
        //-----------------------------
        public Ground(GroundType type , PhysicsBody physicsBody , TextureInfo _textureInfo)
        {
            _physicsBody = physicsBody;
            _type = type;
            TextureInfo = _textureInfo;
            Vector2 ground_size = Parameter.myParameter.parameter.get_tile_size();
            // Every tile uses the same configured tile size whatever its type, converted by PtoM
            // and doubled.
            Scale = ground_size * RushCatPhysics.PtoM * 2;
            Pivot = new Vector2(0.5f, 0.5f);
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
        }

        public override void Update(float dt)
        {
            // A body at (3, 0) puts the sprite at (150, 0).
            Position = _physicsBody.Position * RushCatPhysics.PtoM;
        }

        public override void OnExit()
        {
            base.OnExit();
            //シーンから自身が離れる時に子ノードをすべて破棄する
            RemoveAllChildren(true);
        }


        ~Ground() {
        }
    }
}
