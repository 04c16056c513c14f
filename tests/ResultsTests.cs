/*
 * Opens the results screen directly in an in-process game, or runs the full program, and checks
 * what the screen shows for a stage's score. It also checks what the Menu, Restart and Next
 * buttons do to the save file, the stored stage type and score, and the scene. The save is read
 * back as UTF-16 text of 30 records, each a status digit followed by a two-digit score, and Record
 * cuts out one stage's record. The pause screen is the same screen with a pass button where Next
 * stands, and it saves nothing.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using Parameter;
using Kind = rush_cat.scores_menu.CLEAR_OR_PAUSE;

namespace Rush_Cat.Tests
{
	public class ResultsTests
	{
		/// <summary>
		/// A fresh save has stage 1 open with no score and stages 2 to 30 locked.
		/// </summary>
		static readonly string FirstOpen = "100" + string.Concat(Enumerable.Repeat("000", 29));

		static string Saved
		{
			get { return Encoding.Unicode.GetString(File.ReadAllBytes(GameRun.SaveFile)); }
		}

		static string Record(int stage)
		{
			// Stage 13's record, for example, starts at character (13 - 1) * 3 = 36.
			return Saved.Substring((stage - 1) * 3, 3);
		}

		// The buttons of the results screen, in design pixels.
		static void TapMenu(InProcess game) { game.Tap(732, 160); }
		static void TapRestart(InProcess game) { game.Tap(732, 273); }
		/// <summary>
		/// Next sits where the pause screen's pass button resumes the stage.
		/// </summary>
		static void TapNext(InProcess game) { game.Tap(732, 400); }

		[Theory]
		[InlineData(25, "level_menu_00_1s.png")]
		[InlineData(40, "level_menu_00_2s.png")]
		[InlineData(50, "level_menu_00_3s.png")]
		public void PassingResultsShowTheScoreThePassMarkAndTheStars(int score, string stars)
		{
			var game = new InProcess();
			// Stage 1-1's pass mark is 25. The rows give one star for 25, two for 40 and three for
			// 50, and the total shown is 65.
			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_1, score, Kind.Clear);
			game.Frame();
			string[] screen = game.Dump();

			Assert.NotNull(Log.Find(screen, "total_number \"65\""));
			Assert.NotNull(Log.Find(screen, "scores_number \"" + score + "\""));
			// A passing score colours the pass mark green, while the failing test below shows it
			// red.
			Assert.NotNull(Log.Find(screen, "pass_number \"/25\" color 0.18,0.69,0"));
			Assert.NotNull(Log.Find(screen, "level_button " + stars));
			Assert.NotNull(Log.Find(screen, "next_button next_button.png"));
			Assert.Null(Log.Find(screen, "pass_button pass_button.png"));
		}

		[Fact]
		public void MenuOnPassingResultsSavesAndOpensTheLevelSelectOnTheStagesWorld()
		{
			var game = new InProcess();
			game.LoadSave(GameRun.AllUnlocked);
			int[] pass = new Stage02_3_Clear_Condition().get_clear_condition();
			// STAGE2_3 is stage 13, the third stage of world 2; pass[2] here earns status 3, which
			// is two stars.
			game.OpenScores(myParameter.STAGE_TYPE.STAGE2_3, pass[2], Kind.Clear);
			TapMenu(game);
			game.Frame();

			Assert.Equal("3" + pass[2].ToString("00"), Record(13));
			// Leaving for the menu clears the shared stage type and score.
			Assert.Equal(myParameter.STAGE_TYPE.NO_STAGE, myParameter.parameter.get_stage_type());
			Assert.Equal(0, myParameter.parameter.get_Score());
			Assert.True(game.Log.Has("ui scene rush_cat.level_menu"));
			Assert.True(game.Log.Has("scene replaced Rush_Cat.SelectScene"));
			Assert.NotNull(Log.Find(game.Dump(), "StagePanel page 1 of 3"));
		}

		[Fact]
		public void RestartOnPassingResultsSavesAndStartsTheSameStageAgain()
		{
			var game = new InProcess();
			game.LoadSave(FirstOpen);
			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_1, 30, Kind.Clear);
			TapRestart(game);

			// A score of 30 gives one star, so the record is "230", and stage 2 opens as "100".
			Assert.Equal("230100", Saved.Substring(0, 6));
			Assert.Equal(1, game.Log.Count("scene replaced Rush_Cat.GameScene"));
			Assert.Equal(myParameter.STAGE_TYPE.STAGE1_1, myParameter.parameter.get_stage_type());
			Assert.Equal(0, myParameter.parameter.get_Score());
		}

		[Fact]
		public void NextOnPassingResultsShowsLoadingThenSavesAndStartsTheNextStage()
		{
			var game = new InProcess();
			game.LoadSave(FirstOpen);
			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_1, 45, Kind.Clear);
			TapNext(game);
			Assert.NotNull(Log.Find(game.Dump(), "LoadImage scene1.png"));
			// Next shows the loading picture at once, but the save stays untouched for two frames.
			// The third frame writes it and sets the next stage, and the fourth starts the game
			// scene.
			game.Frames(2);
			Assert.Equal(FirstOpen, Saved);

			game.Frame();
			// A score of 45 gives two stars, so the record is "345".
			Assert.Equal("345100", Saved.Substring(0, 6));
			Assert.Equal(myParameter.STAGE_TYPE.STAGE1_2, myParameter.parameter.get_stage_type());
			game.Frame();
			Assert.Equal(1, game.Log.Count("scene replaced Rush_Cat.GameScene"));
		}

		[Fact]
		public void FailingResultsStopTheNextButtonAndSaveNothing()
		{
			var game = new InProcess();
			game.LoadSave(FirstOpen);
			// A score of 24 is one below the pass mark of 25.
			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_1, 24, Kind.Clear);
			game.Frame();
			string[] screen = game.Dump();
			Assert.NotNull(Log.Find(screen, "next_button next_stop_button.png"));
			Assert.NotNull(Log.Find(screen, "pass_number \"/25\" color 0.69,0,0.01"));
			Assert.NotNull(Log.Find(screen, "level_button level_menu_00.png"));

			TapNext(game);
			// Ten frames after a tap on the stopped Next button, there is still no loading picture
			// and no scene change.
			game.Frames(10);
			Assert.Null(Log.Find(game.Dump(), "LoadImage"));
			Assert.Equal(0, game.Log.Count("scene replaced"));

			TapRestart(game);
			Assert.Equal(1, game.Log.Count("scene replaced Rush_Cat.GameScene"));
			// Restart reset the score to 0, so it is set back to 24 before the results screen
			// opens again.
			myParameter.parameter.set_Score(24);
			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_1, 24, Kind.Clear);
			TapMenu(game);
			Assert.True(game.Log.Has("ui scene rush_cat.level_menu"));
			// Neither Restart nor Menu after a failed result writes the save.
			Assert.Equal(FirstOpen, Saved);
		}

		[Fact]
		public void PauseScreenResumesTheStageWhereItStopped()
		{
			GameRun.DeleteSave();
			// On the pause screen, (732, 400) is the pass button, which resumes the stage.
			Log log = GameRun.Run(GameRun.Concat(GameRun.OpenStage(1),
				new[] { "wait 100", "tap -0.45 -0.4", "wait 10", "dump", GameRun.Tap(732, 400), "wait 21", "dump" }));

			string[] paused = log.Dumps[0], resumed = log.Dumps[1];
			Assert.NotNull(Log.Find(paused, "pass_button pass_button.png"));
			int resume = log.FrameOf("director resume");
			// Music starts again on the same frame the director resumes.
			Assert.Equal(resume, log.FrameAfter("music play Stage01.mp3", log.FrameOf("director pause")));
			// The stage ran the twenty frames after the one that resumed it, no more and no less.
			float before = Log.Position(Log.Find(paused, "Rush_Cat.Background"))[0];
			// Twenty frames at 25 pixels a frame move the background 500 pixels left.
			Assert.Equal(before - 20 * 25, Log.Position(Log.Find(resumed, "Rush_Cat.Background"))[0]);
			// With no ui dump, the pause menu is gone.
			Assert.Null(Log.Find(resumed, "dump ui"));
		}

		[Fact]
		public void RestartAndMenuOnThePauseScreenSaveNothing()
		{
			var game = new InProcess();
			game.LoadSave(FirstOpen);
			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_1, 45, Kind.Pause);
			// Opening the pause screen pauses the stage's music.
			Assert.True(game.Log.Has("music pause Stage01.mp3"));
			TapRestart(game);
			Assert.Equal(1, game.Log.Count("scene replaced Rush_Cat.GameScene"));

			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_1, 45, Kind.Pause);
			TapMenu(game);
			Assert.True(game.Log.Has("ui scene rush_cat.level_menu"));
			Assert.Equal(FirstOpen, Saved);
		}

		[Fact]
		public void SavedProgressShowsInTheLevelSelectOfTheNextStart()
		{
			GameRun.DeleteSave();
			// The two held touches bring the cat to a clear, and after 4200 frames the Menu tap on
			// the results saves it.
			GameRun.Run(GameRun.Concat(GameRun.OpenStage(1),
				new[] { "wait 100", "down 0 -0.3", "wait 60", "up 0 -0.3", "wait 240", "down 0 -0.3", "wait 60", "up 0 -0.3", "wait 4200" },
				new[] { GameRun.Tap(732, 160), "wait 5" }));

			Log next = GameRun.Run("wait 20", GameRun.TapStart, "wait 3", "dump");
			string[] page = next.Dumps[0];
			// One star on stage 1 opens stage 2 with its number, while stage 3 stays locked.
			Assert.NotNull(Log.Find(page, "Stage01 level_menu_00_1s.png"));
			Assert.NotNull(Log.Find(page, "Stage02 level_menu_00.png"));
			Assert.NotNull(Log.Find(page, "StageNum02 number02.png"));
			Assert.NotNull(Log.Find(page, "Stage03 level_menu_00b.png"));

			// Clearing the last stage of world 1 opens world 2 and its button on the next start.
			var game = new InProcess();
			// Stages 1 to 10 are open and stage 11 is locked.
			game.LoadSave(string.Concat(Enumerable.Repeat("100", 10)) + string.Concat(Enumerable.Repeat("000", 20)));
			game.OpenScores(myParameter.STAGE_TYPE.STAGE1_10, new Stage01_10_Clear_Condition().get_clear_condition()[1], Kind.Clear);
			TapMenu(game);
			// A fresh run of the program reads the save that the in-process Menu tap wrote.
			string[] world2 = GameRun.Run("wait 20", GameRun.TapStart, "wait 3", GameRun.SwipeLeft, "wait 7", "dump").Dumps[0];
			Assert.NotNull(Log.Find(world2, "Stage11 level_menu_00.png"));
			Assert.NotNull(Log.Find(world2, "buttonPlay level_menu_00.png"));
		}

		[Fact]
		public void NextOnTheLastStageSavesThenShowsTheAllClearAndStaffScreens()
		{
			var game = new InProcess();
			game.LoadSave(GameRun.AllUnlocked);
			int[] pass = new Stage03_10_Clear_Condition().get_clear_condition();
			game.OpenScores(myParameter.STAGE_TYPE.STAGE3_10, pass[3], Kind.Clear);
			TapNext(game);
			// Next on the last stage still saves, here status 4 (three stars) with score pass[3].
			Assert.Equal("4" + pass[3].ToString("00"), Record(30));

			string[] allClear = game.Dump();
			Assert.Contains("dump scene Rush_Cat.SceneGraph", allClear);
			Assert.NotNull(Log.Find(allClear, "scene4.png"));
			// The all-clear picture plays Stage03 music at volume 0.2.
			Assert.StartsWith("music play Stage03.mp3 volume 0.2", game.Log.Events.Last(e => e.StartsWith("music")));

			// After 120 frames the staff picture shows. After 120 more, the level select returns
			// on world 3's page with the opening music.
			game.Frames(120);
			Assert.NotNull(Log.Find(game.Dump(), "staff.png"));
			game.Frames(120);
			string[] levels = game.Dump();
			Assert.NotNull(Log.Find(levels, "StagePanel page 2 of 3"));
			Assert.StartsWith("music play Opening.mp3", game.Log.Events.Last(e => e.StartsWith("music")));
		}
	}
}
