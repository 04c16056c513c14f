/*
 * Exercises the support library directly: sprite animation, game pad movement and the physics
 * demo, plus the example program run as a whole. Device feeds a script of device input through the
 * console and runs one event check. Each test that sets the stick or pad releases it before it
 * ends.
 */
using System.IO;
using System.Linq;
using Xunit;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Field_SupportLib;
using Physics;

namespace Rush_Cat.Tests
{
	public class SupportLibTests
	{
		const string Sheet = "/Application/Texture/RollingCat/cat_animation.png";

		/// <summary>Runs the device script up to its wait of one frame.</summary>
		static void Device(string script)
		{
			// The script ends with a one-frame wait.
			System.Console.SetIn(new StringReader(script + "\nwait 1\n"));
			SystemEvents.CheckEvents();
		}

		static SpriteTile Sprite()
		{
			return new SpriteTile { TextureInfo = new TextureInfo(new Texture2D(Sheet, false), new Vector2i(4, 4)) };
		}

		[Fact]
		public void TheExampleMovesItsSpriteByThePadAndStepsTheDemo()
		{
			Log log = GameRun.RunProgram("SupportLibExample.dll", new[] { "wait 10", "stick 0.1 0", "wait 2", "stick -0.5 0.5", "wait 2",
				"stick 0 0", "pad Right Up", "wait 2", "pad", "wait 300" });
			string[] frames = log.Lines.Where(line => line.StartsWith("frame ")).ToArray();

			// The waits of 10 + 2 + 2 + 2 + 300 frames give 316 frame lines.
			Assert.Equal(316, frames.Length);
			// A stick at 0.1 lies inside the dead zone, so the sprite is still at the centre (480,
			// 272).
			Assert.StartsWith("frame 12 sprite (480, 272) tile ", frames[11]);
			// Two frames of stick (-0.5, 0.5) at speed 4 move it 2 pixels on each axis a frame:
			// 480 - 4 = 476 and 272 - 4 = 268.
			Assert.Contains("sprite (476, 268) tile 1 facing left bodies", frames[13]);
			// Two frames of Right and Up add 4 each: 476 + 8 = 484 and 268 + 8 = 276.
			Assert.StartsWith("frame 16 sprite (484, 276) tile 2 bodies", frames[15]);
			// After 300 more frames, the example's first four bodies are the box at (0, -30),
			// (±50, 0) and (0, 30).
			Assert.Contains("bodies (0, -30) (50, 0) (-50, 0) (0, 30) (", frames[315]);
		}

		[Fact]
		public void AnimatedTilesStepEveryEighthFrameAndFrameRateAtItsOwnSpeed()
		{
			Director.Initialize(500, 400);
			var scene = new Scene();
			// Four tiles stepping every eighth frame give 6 steps in 48 updates.
			SpriteTile cat = Texture_Relation.Create_Texture_Animation(null, Sheet, new Vector2i(4, 4), 4);
			SpriteTile fast = Sprite();
			// One tile every third frame, over five tiles, gives 48 / 3 = 16 steps.
			Texture_Relation.Frame_Rate(fast, 3, 5);
			scene.AddChild(cat);
			scene.AddChild(fast);
			Director.Instance.RunWithScene(scene, true);

			int catSteps = 0, fastSteps = 0;
			for (int i = 0; i < 48; i++)
			{
				int catTile = cat.TileIndex1D, fastTile = fast.TileIndex1D;
				Director.Instance.Update();
				if (cat.TileIndex1D != catTile)
				{
					// Steps land only when the shared frame count is a multiple of 8.
					Assert.Equal(0u, Common.FrameCount % 8);
					Assert.Equal((catTile + 1) % 4, cat.TileIndex1D);
					catSteps++;
				}
				if (fast.TileIndex1D != fastTile)
				{
					Assert.Equal((fastTile + 1) % 5, fast.TileIndex1D);
					fastSteps++;
				}
			}
			Assert.Equal(6, catSteps);
			Assert.Equal(16, fastSteps);
		}

		[Fact]
		public void TheStickMovesPastItsDeadZoneAndFacesTheWayItMoves()
		{
			SpriteTile cat = Sprite();
			Device("stick 0.19 -0.19");
			// A stick at 0.19 on each axis stays inside the dead zone.
			input_pad.GamePad_Analysis_Update(cat, 4.0f);
			Assert.Equal(0, cat.Position.X);
			Assert.Equal(0, cat.Position.Y);
			Assert.False(cat.FlipU);

			Device("stick -0.5 0.5");
			input_pad.GamePad_Analysis_Update(cat, 4.0f);
			// Each axis moves by stick times speed, 0.5 × 4 = 2, with the y axis reversed: stick y
			// 0.5 lowers Y by 2.
			Assert.Equal(-2, cat.Position.X);
			Assert.Equal(-2, cat.Position.Y);
			Assert.True(cat.FlipU);

			Device("stick 0.25 0");
			input_pad.GamePad_Analysis_Update(cat, 4.0f);
			// The move is 0.25 × 4 = 1, from -2 to -1, and moving right clears FlipU.
			Assert.Equal(-1, cat.Position.X);
			Assert.False(cat.FlipU);
			// Releases the stick for later tests.
			Device("stick 0 0");
		}

		[Fact]
		public void ButtonsMoveBySpeedAndLeftWinsTheFacing()
		{
			SpriteTile cat = Sprite();
			Device("pad Right Up");
			input_pad.GamePad_Button_Update(cat, 4.0f);
			Assert.Equal(4, cat.Position.X);
			Assert.Equal(4, cat.Position.Y);
			Assert.False(cat.FlipU);

			Device("pad Left Right Down");
			input_pad.GamePad_Button_Update(cat, 4.0f);
			// Left and Right cancel on X and Down undoes Up on Y, yet Left still sets FlipU.
			Assert.Equal(4, cat.Position.X);
			Assert.Equal(0, cat.Position.Y);
			Assert.True(cat.FlipU);
			Device("pad");
		}

		[Fact]
		public void TheDemoBodiesFallToTheFloorOfTheBoxAndStayInside()
		{
			var demo = new PrimitiveScene();
			Assert.Equal(10, demo.numBody);
			for (int step = 0; step < 600; step++)
			{
				demo.Simulate(-1, Vector2.Zero, Vector2.Zero);
				// Bodies 0 to 3 are the floor, walls and ceiling; bodies 4 to 9 must stay inside
				// the box at every step.
				for (int i = 4; i < demo.numBody; i++)
				{
					Assert.InRange(demo.sceneBodies[i].position.X, -42.0f, 42.0f);
					Assert.InRange(demo.sceneBodies[i].position.Y, -22.0f, 22.0f);
				}
			}
			// After 600 steps, each loose body has settled below -18.
			for (int i = 4; i < demo.numBody; i++)
				Assert.True(demo.sceneBodies[i].position.Y < -18.0f, "body " + i + " at " + demo.sceneBodies[i].position.Y);
			// The floor, walls and ceiling do not move.
			Assert.Equal(-30.0f, demo.sceneBodies[0].position.Y);
			Assert.Equal(30.0f, demo.sceneBodies[3].position.Y);
		}
	}
}
