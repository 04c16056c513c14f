/*
 * Drives the whole game through scripted touches and waits, then checks the log it records:
 * sounds, scene changes and dumps of the screen's nodes. The tests go from the main menu into the
 * tutorial and the level select, across the level select's three pages and the world picture, and
 * into a stage. Several tests first delete or write the save file, because the level select reads
 * it to decide which stages are open and how many stars each one shows.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Rush_Cat.Tests
{
	public class MenuTests
	{
		[Fact]
		public void MainMenuStartOpensTheLevelSelectAndTutorialTheTutorial()
		{
			// With the save deleted, the level select writes a fresh one, so its first page opens
			// with only stage 1 open.
			GameRun.DeleteSave();
			// A finger dragged across Tutorial and Start opens neither: only a touch going down does.
			Log start = GameRun.Run("wait 20", "swipe 0.45 0.4 -0.15 0.4", "wait 7", GameRun.TapStart, "wait 3", "dump");
			// The Start tap plays the select sound exactly once. The earlier swipe across both
			// buttons plays nothing and opens no scene.
			Assert.Equal(1, start.Count("sound MenuSelect.wav"));
			Assert.Equal(1, start.Count("ui scene rush_cat.level_menu"));
			// The level select scene must appear no earlier than the frame of the select sound.
			Assert.True(start.FrameOf("ui scene rush_cat.level_menu") >= start.FrameOf("sound MenuSelect.wav"));
			Assert.NotNull(Log.Find(start.Dumps[0], "StagePanel page 0 of 3"));

			Log tutorial = GameRun.Run("wait 20", GameRun.TapTutorial, "wait 3");
			Assert.True(tutorial.Has("sound MenuSelect.wav"));
			Assert.True(tutorial.Has("ui scene rush_cat.TutoriralScene"));
			Assert.False(tutorial.Has("ui scene rush_cat.level_menu"));
		}

		[Fact]
		public void TutorialSwipesThroughItsNinePagesAndBackReturnsToTheMenu()
		{
			// Dump 0 is taken on opening and dump 1 after a left swipe. Dump 2 follows the long
			// swipe and one right swipe, dump 3 two more right swipes, and dump 4 the Back tap.
			Log log = GameRun.Run("wait 20", GameRun.TapTutorial, "wait 3", "dump",
				GameRun.SwipeLeft, "wait 7", "dump", "swipe 0.3 0.4 -0.45 0.4", "wait 7", GameRun.SwipeRight, "wait 7", "dump",
				GameRun.SwipeRight, "wait 7", GameRun.SwipeRight, "wait 7", "dump",
				GameRun.TapBack, "wait 3", "dump");

			Assert.NotNull(Log.Find(log.Dumps[0], "TutorialPage page 0 of 9"));
			Assert.NotNull(Log.Find(log.Dumps[0], "page00 page0.png"));
			Assert.NotNull(Log.Find(log.Dumps[1], "page01 page1.png"));
			// The second swipe ends over the back button, turns the page and stays in the tutorial.
			Assert.NotNull(Log.Find(log.Dumps[2], "page01 page1.png"));
			// Of the two right swipes from page 1, the first reaches page 0 and the second has no
			// page before it, so page 0 stays.
			Assert.NotNull(Log.Find(log.Dumps[3], "page00 page0.png"));
			// The menu scene appears once at startup and once more when Back leaves the tutorial.
			Assert.Equal(2, log.Count("ui scene rush_cat.menu_scene"));
			Assert.NotNull(Log.Find(log.Dumps[4], "Start start.png"));
		}

		[Fact]
		public void LevelSelectWritesANewSaveWithOnlyTheFirstStageOpen()
		{
			GameRun.DeleteSave();
			Log log = GameRun.Run("wait 20", GameRun.TapStart, "wait 3", "dump");

			string save = Encoding.Unicode.GetString(File.ReadAllBytes(GameRun.SaveFile));
			// The save holds 30 records of three characters, 90 in all: "100" marks stage 1 open
			// with no score, and "000" marks each other stage locked.
			Assert.Equal("100" + string.Concat(Enumerable.Repeat("000", 29)), save);
			string[] page = log.Dumps[0];
			Assert.NotNull(Log.Find(page, "Stage01 level_menu_00.png"));
			Assert.NotNull(Log.Find(page, "StageNum01 number01.png"));
			Assert.NotNull(Log.Find(page, "Stage02 level_menu_00b.png"));
			// A locked stage shows the b image and no number node.
			Assert.Null(Log.Find(page, "StageNum02"));
		}

		[Fact]
		public void LevelSelectShowsTheSavedStarsAndALockedStageIgnoresATap()
		{
			// Stages 1 to 4 get records 200, 300, 400 and 100, and the rest are locked. A first
			// digit of 2, 3 or 4 shows one, two or three stars, 1 the plain open box and 0 the
			// locked box, as asserted below.
			GameRun.WriteSave("200300400100" + string.Concat(Enumerable.Repeat("000", 26)));
			Log log = GameRun.Run("wait 20", GameRun.TapStart, "wait 3", "dump", GameRun.TapStageBox(5), "wait 3", "dump");

			string[] page = log.Dumps[0];
			Assert.NotNull(Log.Find(page, "Stage01 level_menu_00_1s.png"));
			Assert.NotNull(Log.Find(page, "Stage02 level_menu_00_2s.png"));
			Assert.NotNull(Log.Find(page, "Stage03 level_menu_00_3s.png"));
			Assert.NotNull(Log.Find(page, "Stage04 level_menu_00.png"));
			Assert.NotNull(Log.Find(page, "Stage05 level_menu_00b.png"));
			// The single select sound comes from Start; tapping locked stage 5 plays none.
			Assert.Equal(1, log.Count("sound MenuSelect.wav"));
			// The screen after the tap on stage 5 matches the one before it line for line.
			Assert.Equal(page, log.Dumps[1]);
		}

		[Theory]
		[InlineData(0.0f)]
		[InlineData(-30.0f)]
		public void TappingAnOpenStageShowsLoadingAndStartsThatStage(float aboveBoxCorner)
		{
			// Stage 2's box, at its lower left corner, or its number above it.
			GameRun.WriteSave("100100" + string.Concat(Enumerable.Repeat("000", 28)));
			Log log = GameRun.Run("wait 20", GameRun.TapStart, "wait 5", GameRun.Tap(290, 170 + aboveBoxCorner), "wait 1", "dump", "wait 2", "dump");

			// One select sound is for Start and one for the stage box.
			Assert.Equal(2, log.Count("sound MenuSelect.wav"));
			string[] loading = log.Dumps[0];
			Assert.NotNull(Log.Find(loading, "LoadImage scene1.png"));
			Assert.Null(Log.Find(loading, "back back_button.png"));
			// tapped is the frame of the first dump, one frame after the tap. The game scene must
			// replace the loading screen exactly two frames after it.
			int tapped = log.FrameOf("dump scene");
			Assert.Equal(tapped + 2, log.FrameOf("scene replaced Rush_Cat.GameScene"));
			Assert.NotNull(Log.Find(log.Dumps[1], "Label \"/40\""));
		}

		[Fact]
		public void LevelSelectTurnsItsThreePagesAndBackReturnsToTheMainMenu()
		{
			GameRun.DeleteSave();
			// Three left swipes from page 0 stop at page 2, since the second swipe already reaches
			// the last page; a right swipe then returns to page 1.
			Log log = GameRun.Run("wait 20", GameRun.TapStart, "wait 5",
				GameRun.SwipeLeft, "wait 7", "dump", GameRun.SwipeLeft, "wait 7", GameRun.SwipeLeft, "wait 7", "dump",
				GameRun.SwipeRight, "wait 7", "dump", GameRun.TapBack, "wait 3", "dump");

			Assert.NotNull(Log.Find(log.Dumps[0], "StagePanel page 1 of 3"));
			// Page 1 holds stages 11 to 20, and a new save leaves stage 11 locked.
			Assert.NotNull(Log.Find(log.Dumps[0], "Stage11 level_menu_00b.png"));
			Assert.NotNull(Log.Find(log.Dumps[1], "StagePanel page 2 of 3"));
			Assert.NotNull(Log.Find(log.Dumps[1], "Stage03_Back level3_menu_background.png"));
			Assert.NotNull(Log.Find(log.Dumps[2], "StagePanel page 1 of 3"));
			Assert.Equal(2, log.Count("ui scene rush_cat.menu_scene"));
			Assert.NotNull(Log.Find(log.Dumps[3], "Start start.png"));
		}

		[Fact]
		public void WorldButtonShowsTheWorldPictureThenTheLevelSelectOnItsPage()
		{
			// Stages 1 to 11 are open, so world 2's button shows on page 1 while world 3 stays
			// locked.
			GameRun.WriteSave(string.Concat(Enumerable.Repeat("100", 11)) + string.Concat(Enumerable.Repeat("000", 19)));
			Log log = GameRun.Run("wait 20", GameRun.TapStart, "wait 5", GameRun.SwipeLeft, "wait 7", "dump",
				GameRun.TapWorldButton, "wait 3", "dump", "wait 130", "dump",
				GameRun.TapWorldButton, "wait 3", GameRun.Tap(480, 272), "wait 3", "dump",
				GameRun.SwipeLeft, "wait 7", "dump");

			Assert.NotNull(Log.Find(log.Dumps[0], "buttonPlay level_menu_00.png"));
			Assert.Contains("dump scene Rush_Cat.SceneGraph", log.Dumps[1]);
			Assert.NotNull(Log.Find(log.Dumps[1], "SpriteUV scene2.png"));
			// Searching after frame 20 skips the SceneGraph replaced at startup and finds the
			// world picture.
			int shown = log.FrameAfter("scene replaced Rush_Cat.SceneGraph", 20);
			// Left alone, the picture gives way to the level select 119 frames after it appears,
			// so the dump taken 130 frames later is back on page 1.
			Assert.Equal(shown + 119, log.FrameAfter("ui scene rush_cat.level_menu", shown));
			Assert.NotNull(Log.Find(log.Dumps[2], "StagePanel page 1 of 3"));
			// A tap leaves the picture at once.
			int again = log.FrameAfter("scene replaced Rush_Cat.SceneGraph", shown);
			// A tap at the screen centre (480, 272) returns to the level select within ten frames.
			Assert.True(log.FrameAfter("ui scene rush_cat.level_menu", again) < again + 10);
			Assert.NotNull(Log.Find(log.Dumps[3], "StagePanel page 1 of 3"));
			// World 3 is still locked, so its page has no button.
			Assert.NotNull(Log.Find(log.Dumps[4], "StagePanel page 2 of 3"));
			Assert.Null(Log.Find(log.Dumps[4], "buttonPlay"));
		}
	}
}
