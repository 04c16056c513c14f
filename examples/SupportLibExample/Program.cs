using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Field_SupportLib;
using Physics;

namespace SupportLibExample
{
	/// <summary>
	/// The game's support classes as a caller uses them: a background and an animated tile sprite
	/// that the pad moves, and the physics demo stepped and drawn each frame. Each frame prints the
	/// sprite's position, tile and facing, and the demo bodies' positions.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			Director.Initialize(500, 400);
			var scene = new Scene();
			scene.Camera.SetViewFromViewport();

			SpriteUV background = Texture_Relation.Create_Texture_Background(null, "/Application/Texture/SceneGraph/scene1.png");
			background.Position = new Vector2(480, 272);
			scene.AddChild(background);

			SpriteTile cat = Texture_Relation.Create_Texture_Animation(null, "/Application/Texture/RollingCat/cat_animation.png", new Vector2i(4, 4), 4);
			cat.Position = new Vector2(480, 272);
			scene.AddChild(cat);
			Director.Instance.RunWithScene(scene, true);

			var demo = new PrimitiveScene();
			GraphicsContext graphics = Director.Instance.GL.Context;
			var program = new ShaderProgram("/Application/shaders/Simple.cgx");
			// Scene units to the screen: 8 pixels a unit, the origin at the centre.
			var renderMatrix = new Matrix4(8, 0, 0, 480, 0, 8, 0, 272, 0, 0, 1, 0, 0, 0, 0, 1);

			for (int frame = 1; ; frame++)
			{
				SystemEvents.CheckEvents();
				input_pad.GamePad_Analysis_Update(cat, 4.0f);
				input_pad.GamePad_Button_Update(cat, 4.0f);
				Director.Instance.Update();

				demo.Simulate(-1, Vector2.Zero, Vector2.Zero);
				demo.DrawAllBody(ref graphics, ref program, renderMatrix, -1);
				demo.DrawAdditionalInfo(ref graphics, ref program, renderMatrix);

				string bodies = "";
				for (int i = 0; i < demo.numBody; i++)
					bodies += string.Format(" ({0:0.##}, {1:0.##})", demo.sceneBodies[i].position.X, demo.sceneBodies[i].position.Y);
				Console.WriteLine("frame {0} sprite ({1:0.##}, {2:0.##}) tile {3}{4} bodies{5}", frame,
					cat.Position.X, cat.Position.Y, cat.TileIndex1D, cat.FlipU ? " facing left" : "", bodies);
			}
		}
	}
}
