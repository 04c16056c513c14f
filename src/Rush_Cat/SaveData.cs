/*
 * Keeps each stage's progress as a grid of strings, one row per stage with a status digit and a
 * two-digit score, and stores it in a fixed file as UTF-16 text. Save joins the grid at three
 * characters per stage; when no file has been seen, it first copies the default grid over it. Load
 * reads the file back and slices it every three characters. set_save_data updates a stage and
 * unlocks the next one, and get_save_data hands out the live array.
 */
using System.Text;
using System.IO;

using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;

using Sce.PlayStation.HighLevel.GameEngine2D;

using Parameter;

namespace Rush_Cat
{
	public class SaveData
	{
		/// <summary>
		/// Column 0 stores the integer text of these values, so "0" means locked and "1" means
		/// unlocked with no stars.
		/// </summary>
		public enum STAGE_STATUS : int
		{
			LOCK = 0,
			ZERO_STAR = 1,
			ONE_STAR = 2,
			TWO_STAR = 3,
			THREE_STAR = 4,
		}

		private const string SAVE_FILE = "/Documents/Autosave.dat";
		
		private byte[] inputData;
		
		/// <summary>
		/// Default progress with only the first stage unlocked; Save copies it in only while
		/// isFileExist is false.
		/// </summary>
		private string[,] init_data = new string[Parameter.myParameter.MAX_STAGE, 2]
			{	{"1", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},
				{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},
				{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"},{"0", "00"}
			};
		
		/// <summary>
		/// Column 0 is the status digit and column 1 the score; Load or Save replaces these
		/// starting values.
		/// </summary>
		private string[,] stage_save_data = new string[Parameter.myParameter.MAX_STAGE, 2]
			{	{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},
				{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},
				{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"},{"1", "00"}
			};
		
		private long data_count = 0;
		
		private bool isFileExist = false;
		
		public SaveData()
		{
			isFileExist = System.IO.File.Exists(SAVE_FILE);
		}
		
		public void Save()
		{
			string      temp = "";
			
			for (int i = 0; i < Parameter.myParameter.MAX_STAGE; i++)
			{
				for (int j = 0; j < 2; j++)
				{
					if (isFileExist == true)
					{
						temp += stage_save_data[i, j];
					}
					else
					{
						stage_save_data[i, j] = init_data[i, j];
						temp += stage_save_data[i, j];
					}
				}
			}
			
			// With 30 rows this gives 90 characters, which UTF-16 stores as 180 bytes.
			byte[] outputData = Encoding.Unicode.GetBytes(temp);
			
			inputData = new byte[outputData.Length];
			for (int k = 0; k < outputData.Length; k++)
			{
				inputData[k] = outputData[k];
			}
			data_count = outputData.Length;
			
			// FileMode.Create truncates any existing file, and setting the flag afterwards makes
			// later saves keep the current grid.
			using (var st = File.Open(SAVE_FILE, FileMode.Create))
			{
				st.SetLength(data_count);
				st.Write(inputData, 0, (int)data_count);
				st.Close();
				
				isFileExist = true;
			}
		}
		
		public void Load()
		{
			string      get_data = "";
			
			if (System.IO.File.Exists(SAVE_FILE))
			{	
				using (var st = File.Open(SAVE_FILE, FileMode.Open))
				{
					if (st != null)
					{
						data_count = st.Length;
						inputData = new byte[data_count];
						
						st.Read(inputData, 0, (int)data_count);
						get_data = Encoding.Unicode.GetString(inputData);
						st.Close();
					}
				}
				
				for (int i = 0; i < Parameter.myParameter.MAX_STAGE; i++)
				{
					for (int j = 0; j < 2; j++)
					{
						// For row 2, the status is read at character 6 and the score at characters
						// 7 and 8.
						if (j == 0) stage_save_data[i, j] = get_data.Substring(i * 3, 1);
						else stage_save_data[i, j] = get_data.Substring(i * 3 + 1, 2);
					}
				}
			}
		}
		
		/// <summary>
		/// The stage enum is treated as 1-based, so [stage-1] is its own row and [stage] is the
		/// next stage's row. An equal score also overwrites, so the status can change on a tie.
		/// </summary>
		public void set_save_data(STAGE_STATUS _stage_status, Parameter.myParameter.STAGE_TYPE _stage, int score)
		{
			if (int.Parse(stage_save_data[(int)_stage-1, 1]) <= score)//이전 스코어보다 더 높았다면 갱신
			{
				stage_save_data[(int)_stage-1, 0] = ((int)_stage_status).ToString();
				stage_save_data[(int)_stage-1, 1] = score.ToString("00");
			}
			//다음 스테이지가 잠겨있다면 열기
			if((_stage != myParameter.STAGE_TYPE.STAGE3_10)
				&& (int.Parse(stage_save_data[(int)_stage, 0]) == (int)SaveData.STAGE_STATUS.LOCK))
				stage_save_data[(int)_stage, 0] = ((int)SaveData.STAGE_STATUS.ZERO_STAR).ToString();
		}
		
		public string[,] get_save_data()
		{
			return stage_save_data;
		}
		
		/// <summary>
		/// Returns the status of rows 0, 10 and 20; any other index gets "0", the locked value.
		/// </summary>
		public string get_single_stage_data(int i)
		{
			if (i == 0)	return stage_save_data[0, 0];
			else if (i == 1) return stage_save_data[10, 0];
			else if (i == 2) return stage_save_data[20, 0];
			else return "0";
		}
		
		/// <summary>
		/// Refreshes the flag that Save uses to choose between the current and default data.
		/// </summary>
		public bool get_isFileExist()
		{
			isFileExist = System.IO.File.Exists(SAVE_FILE);
			return isFileExist;
		}
		
		~SaveData()
		{
		}
	}
}
