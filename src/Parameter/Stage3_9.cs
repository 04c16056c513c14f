/*
 * Builds a fixed table of strings in the constructor and hands it out through a getter that
 * returns the stored array itself. Each row has five cells. In every row the fourth cell is empty
 * and the fifth is "false". The first cell holds numbers as text that never decrease from one row
 * to the next, and "633" appears twice with different second cells.
 */
using System.Runtime.InteropServices;    // これを参照しないと、「DllImport属性」が表示されない．
namespace Parameter
{
	public class Stage3_9
	{
		/// <summary>
		/// Only the constructor assigns this, so any constructed instance has a non-null table
		/// whose second dimension is always 5.
		/// </summary>
		private string[,] stage03_9_item_array;


		/// <summary>
		/// Returns the live array, not a copy, so setting a cell (for example a fifth cell to
		/// "true") is seen by every later caller on the same instance.
		/// </summary>
		public string[,] get_stage03_9_item_array()
		{
			return stage03_9_item_array;
		}

		/// <summary>
		/// Each instance allocates its own table, so changes made through one instance's getter
		/// never reach another instance.
		/// </summary>
		public Stage3_9()
		{
			// A C# rectangular initializer needs every row to have the same length, so a new row
			// must keep exactly five strings or the code will not compile. The row starting "1010"
			// matches the last value in Stage03_9_Clear_Condition's array.
			stage03_9_item_array = new string[,]
			{


				// 最初の段　
				{"30", "10.0", "3", "", "false"},

				// 下への道
				{"33", "18.0", "6", "", "false"},
				{"36", "10.0", "3", "", "false"},


				// 桂馬6連(下)
				{"60", "10.0", "3", "", "false"},
				{"63", "18.0", "3", "", "false"},
				{"66", "10.0", "6", "", "false"},
				{"90", "10.0", "6", "", "false"},
				{"93", "18.0", "3", "", "false"},
				{"96", "10.0", "6", "", "false"},

				{"120", "38.0", "3", "", "false"},
				{"124", "38.0", "3", "", "false"},

				// 上への桂馬
				{"170", "10.0", "6", "", "false"},
				{"173", "18.0", "3", "", "false"},
				{"176", "10.0", "3", "", "false"},

				{"196", "38.0", "3", "", "false"},

				{"230", "38.0", "3", "", "false"},
				{"233", "34.0", "3", "", "false"},
				{"236", "30.0", "4", "", "false"},
				{"242", "50.0", "7", "", "false"},

				{"260", "20.0", "3", "", "false"},
				{"263", "28.0", "3", "", "false"},
				{"266", "20.0", "3", "", "false"},
				{"268", "38.0", "3", "", "false"},
				{"271", "46.0", "3", "", "false"},
				{"274", "38.0", "3", "", "false"},
				{"276", "20.0", "3", "", "false"},
				{"279", "28.0", "3", "", "false"},
				{"282", "20.0", "3", "", "false"},

				// 右
				{"290", "28.0", "3", "", "false"},
				{"300", "28.0", "3", "", "false"},
				{"310", "28.0", "3", "", "false"},
				{"320", "28.0", "3", "", "false"},
				{"340", "10.0", "6", "", "false"},
				{"346", "24.0", "6", "", "false"},
				{"350", "38.0", "3", "", "false"},
				{"380", "32.0", "3", "", "false"},

				// 変更
				{"426", "20.0", "3", "", "false"},
				{"430", "20.0", "3", "", "false"},
				{"435", "26.0", "6", "", "false"},
				{"441", "10.0", "6", "", "false"},
				{"445", "20.0", "3", "", "false"},

				{"475", "38.0", "3", "", "false"},
				{"500", "38.0", "3", "", "false"},
				{"502", "22.0", "12", "", "false"},
				{"504", "38.0", "3", "", "false"},


				// 飛行機
				{"520", "18.0", "3", "", "false"},
				{"535", "12.0", "3", "", "false"},
				{"550", "18.0", "3", "", "false"},
				{"565", "12.0", "3", "", "false"},

				// 羽の段
				{"600", "12.0", "3", "", "false"},
				{"604", "16.0", "3", "", "false"},
				{"608", "20.0", "3", "", "false"},
				{"612", "24.0", "3", "", "false"},
				{"630", "35.0", "3", "", "false"},
				{"633", "30.0", "3", "", "false"},
				{"633", "40.0", "3", "", "false"},
				{"636", "35.0", "3", "", "false"},

				{"682", "40.0", "3", "", "false"},
				{"685", "32.0", "3", "", "false"},
				{"688", "24.0", "3", "", "false"},
				{"691", "16.0", "3", "", "false"},
				{"694", "8.0", "6", "", "false"},

				// 右ドーン
				{"720", "40.0", "3", "", "false"},
				{"724", "40.0", "3", "", "false"},
				{"744", "36.0", "6", "", "false"},
				{"754", "24.0", "3", "", "false"},
				{"769", "12.0", "3", "", "false"},
				{"785", "24.0", "3", "", "false"},
				{"789", "36.0", "6", "", "false"},

				{"810", "38.0", "3", "", "false"},
				{"814", "38.0", "3", "", "false"},

				{"838", "10.0", "3", "", "false"},
				{"840", "16.0", "3", "", "false"},
				{"842", "10.0", "3", "", "false"},
				{"855", "12.0", "5", "", "false"},

				// 敵
				{"900", "14.0", "3", "", "false"},
				{"905", "16.0", "3", "", "false"},
				{"910", "18.0", "3", "", "false"},
				{"915", "20.0", "3", "", "false"},

				{"946", "38.0", "3", "", "false"},
				{"950", "38.0", "3", "", "false"},

				// 翼

				{"1010", "16.0", "9", "", "false"},
				{"2010", "16.0", "9", "", "false"},


			};
		}

		/// <summary>
		/// The finalizer body is empty, so finalization releases nothing and leaves the table to
		/// ordinary garbage collection.
		/// </summary>
		~Stage3_9()
		{
		}

	}
}
