/*
 * Tests the items through the built program. Each test writes a save with every stage open, plays
 * into a stage with any extra touches, and finds the first frame that logs the item's sound. It
 * then reruns the same script with a dump at each offset after that frame and compares node
 * positions or lines between the dumps. The offsets are given in ascending order, so Dumps[i]
 * belongs to offsets[i].
 */
using System.Linq;
using Xunit;

namespace Rush_Cat.Tests
{
	/// <summary>Each item where a stage brings it to the cat; the stage's results of its effect,
	/// and their end when its time runs out.</summary>
	public class ItemTests
	{
		static Log Effect(int stage, string[] touches, string sound, params int[] offsets)
		{
			GameRun.WriteSave(GameRun.AllUnlocked);
			return GameRun.DumpsAfter(GameRun.Concat(GameRun.OpenStage(stage), touches), "sound " + sound, offsets);
		}

		/// <summary>
		/// A touch pressed at x 0, y -0.3 in the device script's touch units, held for 60 frames
		/// and then released.
		/// </summary>
		static readonly string[] Jump = { "down 0 -0.3", "wait 60", "up 0 -0.3" };

		static float[] At(string[] dump, string node)
		{
			return Log.Position(Log.Find(dump, node));
		}

		[Fact]
		public void JumpBoardThrowsTheCatUp()
		{
			Log log = Effect(4, new string[0], "JumpBoard.wav", 1, 10);
			Assert.True(At(log.Dumps[1], "Rush_Cat.Cat")[1] - At(log.Dumps[0], "Rush_Cat.Cat")[1] > 300);
		}

		[Fact]
		public void SpeedUpDoublesTheScrollUntilItsTimeRunsOut()
		{
			Log log = Effect(5, new string[0], "SpeedUp.wav", 1, 2, 200, 201);
			// Dumps 0 and 1 are one frame apart, so the ground's x change is its move per frame:
			// -50 just after the pickup, and -25 between offsets 200 and 201.
			Assert.Equal(-50, At(log.Dumps[1], "Rush_Cat.Ground")[0] - At(log.Dumps[0], "Rush_Cat.Ground")[0]);
			Assert.Equal(-25, At(log.Dumps[3], "Rush_Cat.Ground")[0] - At(log.Dumps[2], "Rush_Cat.Ground")[0]);
		}

		[Fact]
		public void GravityShowsItsAlertOnTheCatUntilItsTimeRunsOut()
		{
			Log log = Effect(5, new string[0], "Gravity.wav", 1, 182);
			Assert.NotNull(Log.Find(log.Dumps[0], "SpriteUV itemD2.png"));
			Assert.Null(Log.Find(log.Dumps[1], "itemD2.png"));
		}

		[Fact]
		public void ZoomLiftsTheGrownCatUntilItsTimeRunsOut()
		{
			Log log = Effect(2, GameRun.Concat(new[] { "wait 1700" }, Jump), "Zoom.wav", 1, 420);
			Assert.True(At(log.Dumps[0], "Rush_Cat.Cat")[1] >= 1250);
			// The third argument is the precision, so the y is compared after rounding to whole
			// units.
			Assert.Equal(450, At(log.Dumps[1], "Rush_Cat.Cat")[1], 0);
		}

		[Fact]
		public void EagleHoldsTheCatUnderItUntilItsTimeRunsOut()
		{
			Log log = Effect(6, new string[0], "Eagle.wav", 1, 100, 152);
			// At offsets 1 and 100 the eagle node sits at the cat's x, with a y 250 greater than
			// the cat's. The cat has not moved between them, and by offset 152 no Eagle.png node
			// is left.
			foreach (string[] dump in log.Dumps.Take(2))
			{
				float[] cat = At(dump, "Rush_Cat.Cat"), eagle = At(dump, "Item Eagle.png flipped");
				Assert.Equal(new[] { cat[0], cat[1] + 250 }, eagle);
			}
			Assert.Equal(At(log.Dumps[0], "Rush_Cat.Cat"), At(log.Dumps[1], "Rush_Cat.Cat"));
			Assert.Null(Log.Find(log.Dumps[2], "Eagle.png"));
		}

		[Fact]
		public void CoffeeCupTurnsTheCatIntoACupUntilItsTimeRunsOut()
		{
			Log log = Effect(18, new string[0], "CoffeeCup.wav", 20, 300);
			Assert.EndsWith(",1 (2000, 450)", Log.Find(log.Dumps[0], "Rush_Cat.Cat"));
			Assert.EndsWith(",3 (2000, 450)", Log.Find(log.Dumps[1], "Rush_Cat.Cat"));
		}

		[Fact]
		public void UfoLightsUpAndFliesAheadUntilItsTimeRunsOut()
		{
			Log log = Effect(27, GameRun.Concat(new[] { "wait 560" }, Jump), "UFO.wav", 1, 101, 201);
			// Dumps 0 and 1 are 100 frames apart, so an x gain of 2500 means the light moves 25 a
			// frame. By offset 201 no UFO node is left.
			Assert.Equal(100 * 25, At(log.Dumps[1], "Item UFO_light.png")[0] - At(log.Dumps[0], "Item UFO_light.png")[0]);
			Assert.Null(Log.Find(log.Dumps[2], "UFO"));
		}
	}
}
