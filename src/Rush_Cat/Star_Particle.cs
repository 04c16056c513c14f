/*
 * Short-lived sprite that scrolls left with the scene while drifting in a random direction, then
 * removes itself from the current scene. Its scale, speed, angle and lifetime are drawn at
 * construction, and Update moves it and ages it by frame_speed each call.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Rush_Cat
	{
	public class Star_Particle:SpriteUV
	{
		// ====================
		// Enum
		// ====================
		
		public enum ParticleType
		{
			STAR=0,
			END=1
		}
		ParticleType _particleType;
		// ====================
		// Private Value
		// ====================
		
		private static Random random = new Random();
		private int particle_angle=0;
		private float particle_speed=0;
		private float particle_disappear_time=0;
		private float particle_time=0;
		private float frame_speed=Parameter.myParameter.parameter.get_frame_speed();

		public Star_Particle (ParticleType type, TextureInfo _textureinfo, Vector2 _position,Vector2 _scale)
		{
			_particleType=type;
			// Init Texture
			
			TextureInfo=_textureinfo;
			//Create Position
			Position=_position;
			
			//Create Scale
			float scale_number=(float)random.Next(100,400)/(400);
			Scale=_scale*scale_number;
			
			Pivot = new Vector2(.5f, .5f);
			particle_speed=(float)random.NextDouble();
			particle_angle=random.Next(0,360);
			// Lifetime falls in [8, 13) in units of frame_speed.
			particle_disappear_time=(float)random.NextDouble()*5+8;
			// ====================
			// Scheduler Set
			// ====================
			Scheduler.Instance.ScheduleUpdateForTarget(this, 0, false);
			
			
		}
		
		public override void Update (float dt)
		{
			base.Update (dt);
			// Move Distance
			Position -= new Vector2(frame_speed*RushCatPhysics.PtoM,0);
			// Change Position
			Position += new Vector2(FMath.Cos(particle_angle*MathF.PI/180)*particle_speed,FMath.Sin(particle_angle*MathF.PI/180)*particle_speed)*RushCatPhysics.PtoM;
			
			// Age grows by frame_speed per update. For example, with frame_speed 0.5 a lifetime of
			// 10 ends after 21 updates.
			particle_time+=frame_speed;
			if(particle_time>particle_disappear_time)
				Director.Instance.CurrentScene.RemoveChild(this,true);
		}
		public override void OnExit ()
		{
			base.OnExit ();
			RemoveAllChildren (true);
			
		}
	}
}
