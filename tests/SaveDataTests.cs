/*
 * Writes save files of 30 three-character records, loads them into SaveData and checks how
 * set_save_data changes a stage's status and score and opens the next stage. It then checks that
 * Save writes the records back. Row joins a stage's two columns, status and score.
 */
using System.IO;
using System.Linq;
using System.Text;
using Xunit;
using Parameter;
using Status = Rush_Cat.SaveData.STAGE_STATUS;

namespace Rush_Cat.Tests
{
	public class SaveDataTests
	{
		static SaveData Loaded(string records)
		{
			GameRun.WriteSave(records);
			var save = new SaveData();
			save.Load();
			return save;
		}

		static string Row(SaveData save, int stage)
		{
			string[,] rows = save.get_save_data();
			return rows[stage - 1, 0] + rows[stage - 1, 1];
		}

		[Fact]
		public void SaveWritesThirtyThreeCharacterRecordsThatLoadReadsBack()
		{
			// Stage 3 is "100", open and unscored, and stage 4 is locked.
			string records = "245" + "330" + "100" + string.Concat(Enumerable.Repeat("000", 26)) + "412";
			SaveData save = Loaded(records);
			Assert.Equal("245", Row(save, 1));
			Assert.Equal("412", Row(save, 30));

			// ONE_STAR is written as status 2, so stage 3 becomes "207" and locked stage 4 opens
			// as "100".
			save.set_save_data(Status.ONE_STAR, myParameter.STAGE_TYPE.STAGE1_3, 7);
			save.Save();
			byte[] file = File.ReadAllBytes(GameRun.SaveFile);
			// The file is 90 characters at two bytes each in UTF-16, with no byte-order mark.
			Assert.Equal(180, file.Length);
			Assert.Equal("245330207100" + string.Concat(Enumerable.Repeat("000", 25)) + "412", Encoding.Unicode.GetString(file));
		}

		[Fact]
		public void ABetterOrEqualScoreReplacesTheRecordAndAWorseOneDoesNot()
		{
			SaveData save = Loaded("345" + string.Concat(Enumerable.Repeat("000", 29)));
			save.set_save_data(Status.ONE_STAR, myParameter.STAGE_TYPE.STAGE1_1, 30);
			// A lower score leaves "345" unchanged.
			Assert.Equal("345", Row(save, 1));
			save.set_save_data(Status.THREE_STAR, myParameter.STAGE_TYPE.STAGE1_1, 45);
			// An equal score with more stars replaces the record.
			Assert.Equal("445", Row(save, 1));
			save.set_save_data(Status.THREE_STAR, myParameter.STAGE_TYPE.STAGE1_1, 52);
			Assert.Equal("452", Row(save, 1));
		}

		[Fact]
		public void AClearedStageOpensOnlyALockedNextStage()
		{
			SaveData save = Loaded("100" + "100" + "300" + string.Concat(Enumerable.Repeat("000", 27)));
			save.set_save_data(Status.ONE_STAR, myParameter.STAGE_TYPE.STAGE1_2, 40);
			// Stage 3 already has status 3, so clearing stage 2 leaves it as it was.
			Assert.Equal("300", Row(save, 3));
			save.set_save_data(Status.ONE_STAR, myParameter.STAGE_TYPE.STAGE1_3, 40);
			Assert.Equal("100", Row(save, 4));
		}

		[Fact]
		public void TheLastStageOpensNothingBeyondIt()
		{
			SaveData save = Loaded(string.Concat(Enumerable.Repeat("100", 30)));
			save.set_save_data(Status.TWO_STAR, myParameter.STAGE_TYPE.STAGE3_10, 60);
			Assert.Equal("360", Row(save, 30));
			// There is no row 31 to open.
			Assert.Equal(30, save.get_save_data().GetLength(0));
		}
	}
}
