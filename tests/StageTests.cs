/*
 * Plays stage 1, or every stage, through the full program and reads dumps of node positions. The
 * tests check scrolling, the cat's landing, touches that raise the ground, pausing and the end of
 * a stage. Positions are in pixels at 50 per unit, so 9 units is 450 and 14 units is 700. Nodes
 * collects each dump line that mentions the text, and Y reads the vertical position of the line
 * Log.Find returns.
 */
using System.Linq;
using Xunit;

namespace Rush_Cat.Tests
{
	public class StageTests
	{
		const string Started = "scene replaced Rush_Cat.GameScene";

		static string[] Nodes(string[] dump, string text)
		{
			return dump.Where(line => line.Contains(text)).ToArray();
		}

		static float Y(string[] dump, string text)
		{
			return Log.Position(Log.Find(dump, text))[1];
		}

		[Fact]
		public void AStageScrollsTheGroundLandsTheCatAndBringsItsItemsAndScenery()
		{
			GameRun.DeleteSave();
			// Dumps are taken 0, 20, 60 and 340 frames after the game scene starts.
			Log log = GameRun.DumpsAfter(GameRun.OpenStage(1), Started, 0, 20, 60, 340);
			string[] first = log.Dumps[0], later = log.Dumps[1], items = log.Dumps[2], last = log.Dumps[3];

			// Ground tiles scroll by frame_speed (0.5 units, 25 pixels) a frame.
			float ground = Log.Position(Log.Find(first, "Rush_Cat.Ground"))[0];
			Assert.Equal(ground - 20 * 25, Log.Position(Log.Find(later, "Rush_Cat.Ground"))[0], 1);
			// The cat falls from y 10 onto the tiles and rests at about 9 units.
			Assert.InRange(Y(later, "Rush_Cat.Cat"), 445, 455);
			// Stage01_1_back's first row (X 5): a tree at 14 units; Stage1_1's first row (X 14): a fish at 25.
			Assert.Equal(700, Y(later, "BackGroundObject tree_C.png"));
			Assert.Empty(Nodes(later, "Rush_Cat.Item"));
			// 1250 pixels is 25 units.
			Assert.Equal(1250, Y(items, "Rush_Cat.Item fish.png"));
			// A fish the cat touches is counted.
			Assert.True(log.FrameOf("sound eat.wav") < log.FrameOf(Started) + 340);
			// The count label reads 1 after the fish.
			Assert.NotNull(Log.Find(last, "Label \"1\""));
			// The cat_alph.png node ends further right than it started.
			Assert.True(Log.Position(Log.Find(last, "cat_alph.png"))[0] > Log.Position(Log.Find(first, "cat_alph.png"))[0]);
		}

		[Fact]
		public void HoldingATouchRightOfTheCatRaisesTheGroundThatThrowsTheCatUp()
		{
			GameRun.DeleteSave();
			// The touch is held at x 0 for 60 frames, dumped while still held, then released.
			string[] script = GameRun.Concat(GameRun.OpenStage(1), new[] { "wait 100", "down 0 -0.3", "wait 60", "dump", "up 0 -0.3", "wait 60" });
			Log log = GameRun.DumpsAfter(script, "sound TwiceJump.wav", 10);

			float[] heights = Nodes(log.Dumps[0], "Rush_Cat.Ground").Select(line => Log.Position(line)[1]).ToArray();
			// At least one tile has risen, and none above 500 pixels, which is 10 units.
			Assert.Contains(heights, height => height > 0);
			Assert.All(heights, height => Assert.InRange(height, 0, 500));
			// After release, the cat is thrown above 600 pixels, or 12 units.
			Assert.True(Y(log.Dumps[1], "Rush_Cat.Cat") > 600);
		}

		[Fact]
		public void ATouchInTheLeftQuarterLeavesTheGroundAlone()
		{
			GameRun.DeleteSave();
			Log log = GameRun.Run(GameRun.Concat(GameRun.OpenStage(1), new[] { "wait 100", "down -0.3 -0.3", "wait 60", "dump" }));

			// After 60 frames of a touch at x -0.3, each ground tile is still at height 0.
			Assert.All(Nodes(log.Dumps[0], "Rush_Cat.Ground"), line => Assert.Equal(0, Log.Position(line)[1]));
		}

		[Theory]
		[InlineData(true, "sound Clear.wav", "next_button next_button.png")]
		[InlineData(false, "sound gameOver.wav", "next_button next_stop_button.png")]
		public void TheGoalPassingTheCatEndsTheStageAndOpensItsResults(bool jumps, string sound, string next)
		{
			GameRun.DeleteSave();
			// Two held touches make the cat clear the stage; with no touches it ends in game over.
			string[] touches = jumps
				? new[] { "wait 100", "down 0 -0.3", "wait 60", "up 0 -0.3", "wait 240", "down 0 -0.3", "wait 60", "up 0 -0.3" }
				: new string[0];
			Log log = GameRun.Run(GameRun.Concat(GameRun.OpenStage(1), touches, new[] { "wait 4500", "dump" }));

			int end = log.FrameOf(sound);
			Assert.True(end > 0);
			// The director pauses and the results open on the same frame, 61 frames after the end
			// sound.
			Assert.Equal(end + 61, log.FrameOf("director pause"));
			Assert.Equal(end + 61, log.FrameOf("ui scene rush_cat.scores_menu"));
			Assert.NotNull(Log.Find(log.Dumps[0], next));
		}

		[Fact]
		public void TouchingThePauseAreaPausesTheStage()
		{
			GameRun.DeleteSave();
			Log log = GameRun.Run(GameRun.Concat(GameRun.OpenStage(1), new[] { "wait 100", "tap -0.45 -0.4", "wait 3", "dump" }));

			int paused = log.FrameOf("director pause");
			// The pause, the first select sound after the stage starts and the results screen all
			// land on one frame.
			Assert.Equal(paused, log.FrameAfter("sound MenuSelect.wav", log.FrameOf(Started)));
			Assert.Equal(paused, log.FrameOf("ui scene rush_cat.scores_menu"));
			Assert.NotNull(Log.Find(log.Dumps[0], "pass_button pass_button.png"));
			// The pause screen shows the pass button in place of Next.
			Assert.Null(Log.Find(log.Dumps[0], "next_button"));
		}

		[Fact]
		public void EveryStageRunsFromItsStartToItsResults()
		{
			GameRun.WriteSave(GameRun.AllUnlocked);
			var script = new System.Collections.Generic.List<string>(GameRun.ToMainMenu) { GameRun.TapStart, "wait 5" };
			for (int stage = 1; stage <= 30; stage++)
			{
				// Before stages 11 and 21, a left swipe turns to the next world's page. Menu on
				// the results leaves the level select on the finished stage's world, so no other
				// swipes are needed.
				if (stage > 1 && stage % 10 == 1)
					script.AddRange(new[] { GameRun.SwipeLeft, "wait 7" });
				// Menu on the results opens the level select on the stage's world.
				script.AddRange(new[] { GameRun.TapStageBox(stage), "wait 4700", GameRun.Tap(732, 160), "wait 5" });
			}
			Log log = GameRun.Run(script.ToArray());

			Assert.Equal(30, log.Count(Started));
			Assert.Equal(30, log.Count("ui scene rush_cat.scores_menu"));
			Assert.Equal(30, log.Count("sound Clear.wav") + log.Count("sound gameOver.wav"));
			// Each world's ten stages play that world's music.
			Assert.Equal(10, log.Count("music play Stage01.mp3"));
			Assert.Equal(10, log.Count("music play Stage02.mp3"));
			Assert.Equal(10, log.Count("music play Stage03.mp3"));
		}
	}
}
