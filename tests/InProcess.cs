using System.Collections.Generic;
using System.IO;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.UI;
using Parameter;

namespace Rush_Cat.Tests
{
	/// <summary>The game's parts in this process, on the stand-in, with its log captured: for the
	/// screens that tests open as the game does, with a score the test sets.</summary>
	public class InProcess
	{
		public readonly StringWriter Output = new StringWriter();

		public InProcess()
		{
			System.Console.SetOut(Output);
			Director.Initialize(500, 400);
			UISystem.Initialize(Director.Instance.GL.Context, 1.0f);
			myParameter.Instance.myParameterInit();
			myParameter.parameter.reset_Score();
			myParameter.parameter.set_stage_type(myParameter.STAGE_TYPE.NO_STAGE);
		}

		public Log Log
		{
			get { return new Log(Output.ToString()); }
		}

		/// <summary>One pass of the program's loop: the Director, then the UI unless a stage runs.</summary>
		public void Frame(params TouchData[] touches)
		{
			Director.Instance.Update();
			if (Director.Instance.CurrentScene.Name != "Game_Scene")
			{
				UISystem.Update(new List<TouchData>(touches));
				UISystem.Render();
			}
		}

		/// <summary>What is on the screen now, through the device script's dump.</summary>
		public string[] Dump()
		{
			System.Console.SetIn(new StringReader("dump\nwait 1\n"));
			SystemEvents.CheckEvents();
			List<string[]> dumps = Log.Dumps;
			return dumps[dumps.Count - 1];
		}

		/// <summary>Writes the save and loads it, as the level select does.</summary>
		public void LoadSave(string records)
		{
			GameRun.WriteSave(records);
			myParameter.parameter._save_data.Load();
		}

		public void Frames(int count)
		{
			for (int i = 0; i < count; i++)
				Frame();
		}

		/// <summary>A tap at a point in design pixels: down on this frame, up on the next.</summary>
		public void Tap(float x, float y)
		{
			Frame(new TouchData { X = x / 960 - 0.5f, Y = y / 544 - 0.5f, Status = TouchStatus.Down });
			Frame(new TouchData { X = x / 960 - 0.5f, Y = y / 544 - 0.5f, Status = TouchStatus.Up });
		}

		/// <summary>The results or pause screen of a stage with a score, opened as GameScene does.</summary>
		public void OpenScores(myParameter.STAGE_TYPE stage, int score, rush_cat.scores_menu.CLEAR_OR_PAUSE kind)
		{
			myParameter.parameter.set_stage_type(stage);
			Director.Instance.RunWithScene(new GameScene(), true);
			myParameter.parameter.set_Score(score);
			Director.Instance.Pause();
			Director.Instance.CurrentScene.Name = " ";
			UISystem.SetScene(new rush_cat.scores_menu(kind));
		}
	}
}
