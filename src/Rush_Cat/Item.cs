/*
 * Item sprite tied to a physics body, which it follows each frame in the same way as the ground
 * tiles. The item type's numeric value doubles as the index passed to get_All_size, and
 * ScaleUpdate resizes the sprite by any such index. UFO_ChangeStatus switches the type and, for
 * the UFO light, swaps in a new texture and size.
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
    public class Item : SpriteUV
    {
        /// <summary>
        /// Values start at 3 and line up with the sceneShapes indices 3 to 13 built in
        /// RushCatPhysics, so the same number selects both the sprite size and the collision shape.
        /// </summary>
        public enum ItemType
        {
            SCORE = 3,
            JUMP = 4,
            SPEED_UP = 5,
            GRAVITY = 6,
            ZOOM = 7,
            EAGLE = 8,
            GOAL = 9,
            CUP = 10,
            ZOOM2 = 11,
            UFO = 12,
            UFO_LIGHT = 13,
            END
        };
        private ItemType _type;
        private PhysicsBody _physicsBody;
        //-----------------------------
        public Item(ItemType type, PhysicsBody physicsBody , TextureInfo _textureinfo)
        {
            _physicsBody = physicsBody;
            _type = type;
            TextureInfo = _textureinfo;
            Scale = Parameter.myParameter.parameter.get_All_size((int)_type) * RushCatPhysics.PtoM * 2;
            Pivot = new Vector2(0.5f, 0.5f);
            Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
        }

        public override void Update(float dt)
        {
            Position = _physicsBody.Position * RushCatPhysics.PtoM;
        }

        public void ScaleUpdate(int new_index)
        {
            Scale = Parameter.myParameter.parameter.get_All_size(new_index) * RushCatPhysics.PtoM * 2;
        }
        public void UFO_ChangeStatus(ItemType _ufoType)
        {
            _type = _ufoType;
            if(_type == ItemType.UFO_LIGHT)
            {
                // A new texture is loaded from file each time this branch runs; other types only
                // change the stored type and keep the current look.
                TextureInfo = new TextureInfo(new Texture2D("/Application/Texture/RollingCat/UFO_light.png", false));
                Scale = Parameter.myParameter.parameter.get_UFO_Light_Size() * RushCatPhysics.PtoM * 2;
                Pivot = new Vector2(0.5f, 0.5f);

            }
        }

        public override void OnExit()
        {
            base.OnExit();
            //シーンから自身が離れる時に子ノードをすべて破棄する
            RemoveAllChildren(true);
        }

        ~Item() {
        }
    }
}
