/*
 * Runs the program for 20 frames on a fresh save and checks that the startup events come in order.
 * It also checks that the main menu shows its background, Start and Tutorial.
 */
using System;
using Xunit;

namespace Rush_Cat.Tests
{
	public class StartTests
	{
		[Fact]
		public void TheProgramStartsAndReachesTheMainMenu()
		{
			GameRun.DeleteSave();
			Log log = GameRun.Run("wait 20", "dump");

			string[] events = log.Events;
			string[] expected =
			{
				"scene run Sce.PlayStation.HighLevel.GameEngine2D.Scene",
				"scene replaced Rush_Cat.SceneGraph",
				"ui scene rush_cat.menu_scene",
				"scene replaced Rush_Cat.SelectScene",
				"music play Opening.mp3",
			};
			int at = -1;
			foreach (string step in expected)
			{
				// Each search starts after the previous match, so the steps must come in this
				// order, though other events may fall between them.
				at = Array.FindIndex(events, at + 1, e => e.StartsWith(step));
				Assert.True(at >= 0, step);
			}
			string[] menu = log.Dumps[0];
			Assert.Contains("dump ui rush_cat.menu_scene", menu);
			Assert.NotNull(Log.Find(menu, "BackGround rush_cat.png"));
			Assert.NotNull(Log.Find(menu, "Start start.png"));
			Assert.NotNull(Log.Find(menu, "Tutorial tutorial.png"));
		}
	}
}
