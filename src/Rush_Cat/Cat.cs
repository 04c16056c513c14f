/*
 * Draws the player as a sprite from a 4x4 animation sheet and keeps it tied to a physics body.
 * Each scheduled Update zeroes the body's rotation, fixes its X at 40, keeps it awake, and copies
 * its position (times PtoM) to the sprite. Change_to_cup and Change_to_cat set both the scale and
 * the status, and Cat_Status then uses that status and the grounded flag to pick the animation
 * cell. A hidden child sprite is shown or hidden through Gravity_Alert, and OnExit disposes the
 * textures of the sprite and that child.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Physics2D;

namespace Rush_Cat
{
	public class Cat:SpriteTile
	{
		/// <summary>
		/// Cat_Status treats any status other than Normal_Running, including Cat_Zoom, as the cup
		/// rows of the sheet.
		/// </summary>
		public enum CatStatus{
			Normal_Running=0,
			Cup_Running=1,
			Cat_Zoom=2,
		}
		private CatStatus _status;
		private PhysicsBody _physicsBody;
		private SpriteUV gravityBuff = new SpriteUV();
		public Cat (PhysicsBody physicsBody){
			_physicsBody = physicsBody;
			_status = CatStatus.Normal_Running;
			// Init Texture
			TextureInfo = new TextureInfo(new Texture2D("/Application/Texture/RollingCat/cat_animation.png", false), new Vector2i(4,4));
			// Init Position,Pivot,Scale
			float cat_scale = Parameter.myParameter.parameter.get_character_size();
			Vector2 resize_cat = new Vector2(cat_scale, cat_scale);
			// With character size s the scale becomes s*PtoM*3 (the 2 and 1.5 factors).
			// Change_to_cat and resize with Normal_Running repeat this so the cat keeps one size.
			Scale = resize_cat*RushCatPhysics.PtoM*2*1.5f;
			Pivot = new Vector2(0.5f,0.5f);
			// Init TextureTile Index
			TileIndex2D = new Vector2i(0,3);
			// Init Gravity
			gravityBuff.TextureInfo = new TextureInfo(new Texture2D("/Application/Texture/RollingCat/itemD2.png", false));
			gravityBuff.Scale = new Vector2(0.5f, 0.5f);
			gravityBuff.Pivot = new Vector2(0.5f, 0.5f);
			gravityBuff.Position = new Vector2(-0.4f, 0.3f);
			AddChild (gravityBuff);
			gravityBuff.Visible = false;
			// Without this registration Update never runs, and the sprite would not follow the
			// physics body.
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
		}
		public void Change_to_cup(){
			Vector2 resize_cup = new Vector2(5f,5f);
			Scale = resize_cup * RushCatPhysics.PtoM * 2;
			
			_status = CatStatus.Cup_Running;
		}
		public void Change_to_cat(){
			// Init Scale
			
			float cat_scale = Parameter.myParameter.parameter.get_character_size();
			Vector2 resize_cat = new Vector2(cat_scale, cat_scale);
			Scale =  resize_cat * RushCatPhysics.PtoM * 2 * 1.5f;
			
			
			
			
			_status = CatStatus.Normal_Running;
		}
		public void Cat_Status(bool ground_check, float y_number){
			if(ground_check==true)
			{
				if(_status == CatStatus.Normal_Running)
				{
					// On every 8th frame the column steps 0→1→2→3→0 along row 3. The cup branch
					// below does the same on row 1.
					if( Common.FrameCount % 8 == 0 ) TileIndex2D = new Vector2i((TileIndex2D.X + 1) % 4,3);	
				}
				else if(_status == CatStatus.Cup_Running)
				{
					if( Common.FrameCount % 8 == 0 ) TileIndex2D = new Vector2i((TileIndex2D.X + 1) % 4,1);
				}
			}
			else
			{
				// In the air, rising (y_number > 0) shows column 1 and otherwise column 2. Row 2
				// is used for the cat and row 0 for every other status.
				if(y_number>0)
				{
					if(_status == CatStatus.Normal_Running) TileIndex2D = new Vector2i(1, 2);
					else TileIndex2D = new Vector2i(1, 0);
				}
				else
				{
					if(_status == CatStatus.Normal_Running) TileIndex2D = new Vector2i(2, 2);
					else TileIndex2D = new Vector2i(2, 0);
				}
					
			}
			
			
		}
		public void Gravity_Alert(bool check){
			gravityBuff.Visible = check;
		}
		public override void Update (float dt)
		{
			base.Update (dt);
			
			// Set Physics Body Position
			_physicsBody.Rotation = 0.000f;
			// Pinning X keeps the cat at a fixed horizontal spot, so physics only moves it
			// vertically.
			_physicsBody.position.X = 40.0f;
			_physicsBody.sleep = false;
			
			// Physics units are converted to scene units by PtoM. ClampBoundingBox does the
			// reverse by dividing by it.
			Position = _physicsBody.Position*RushCatPhysics.PtoM;
		}
		
		private void ClampBoundingBox()
		{
			// The box spans half the sprite scale on each side of Position, converted back to
			// physics units.
			var _aabbMin = 
						new Vector2(Position.X - Scale.X / 2, 
				                    Position.Y - Scale.Y / 2) / RushCatPhysics.PtoM;
			var _aabbMax = 
						new Vector2(Position.X + Scale.X / 2, 
				                    Position.Y + Scale.Y / 2) / RushCatPhysics.PtoM;
			
			_physicsBody.AabbMin = _aabbMin;
			_physicsBody.AabbMax = _aabbMax;
		}
		
		/// <summary>
		/// Only Cat_Zoom and Normal_Running change the scale. Any other status leaves it as it is,
		/// and only Normal_Running adds the 1.5 factor.
		/// </summary>
		public void resize(float resize,CatStatus _cat_status){
			if(_cat_status == CatStatus.Cat_Zoom){
				Vector2 changescale = new Vector2(resize,resize);
				Scale = changescale * RushCatPhysics.PtoM * 2;
			}
			if(_cat_status == CatStatus.Normal_Running){
				Vector2 changescale = new Vector2(resize,resize);
				Scale = changescale * RushCatPhysics.PtoM * 2 * 1.5f;
			}
		}
		
		public override void OnExit ()
		{
			base.OnExit ();
			
			// Children are removed before the textures are disposed.
			RemoveAllChildren (true);
			
			TextureInfo.Texture.Dispose ();
			TextureInfo.Dispose ();
			
			gravityBuff.RemoveAllChildren (true);
			gravityBuff.TextureInfo.Texture.Dispose();
			gravityBuff.TextureInfo.Dispose();
		}
		
		~Cat()
		{
		}
	}
}
