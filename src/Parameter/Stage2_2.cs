/*
 * Builds a second fixed table of five-cell text rows in the constructor and returns it through one
 * getter. The layout is the same: a rising whole number, a decimal, a small whole number, an empty
 * cell and "false".
 */
namespace Parameter
{
	public class Stage2_2
	{
		private string[,] stage02_2_item_array;

		public Stage2_2 ()
		{
			// The first cells rise from 40 to 2020, and the third cells range from 3 to 9. Blank
			// lines only group the rows. Because the values are text, callers must parse them
			// before using them as numbers.
			this.stage02_2_item_array = new string[,] {
				{"40", "24.0", "3", "", "false"},
				{"57", "12.0", "3", "", "false"},
				{"74", "24.0", "3", "", "false"},
				{"91", "12.0", "3", "", "false"},

				{"108", "24.0", "5", "", "false"},
				{"118", "22.0", "3", "", "false"},
				{"124", "20.0", "3", "", "false"},
				{"128", "20.0", "3", "", "false"},
				{"150", "22.0", "3", "", "false"},
				{"154", "22.0", "3", "", "false"},

				{"200", "24.0", "7", "", "false"},
				{"220", "24.0", "3", "", "false"},

				{"260", "28.0", "3", "", "false"},
				{"284", "12.0", "3", "", "false"},
				{"290", "12.0", "3", "", "false"},
				{"330", "24.0", "3", "", "false"},

				{"365", "36.0", "3", "", "false"},
				{"385", "24.0", "3", "", "false"},

				{"420", "36.0", "3", "", "false"},
				{"440", "24.0", "3", "", "false"},

				{"480", "12.0", "5", "", "false"},
				{"510", "20.0", "3", "", "false"},
				{"514", "20.0", "3", "", "false"},
				{"518", "20.0", "3", "", "false"},
				{"522", "20.0", "3", "", "false"},

				{"550", "12.0", "3", "", "false"},
				{"555", "16.0", "3", "", "false"},
				{"560", "20.0", "3", "", "false"},
				{"565", "24.0", "3", "", "false"},

				{"600", "28.0", "6", "", "false"},
				{"630", "28.0", "3", "", "false"},

				{"670", "24.0", "3", "", "false"},
				{"674", "24.0", "3", "", "false"},
				{"678", "24.0", "5", "", "false"},
				{"700", "12.0", "3", "", "false"},
				{"704", "12.0", "3", "", "false"},
				{"720", "20.0", "3", "", "false"},
				{"725", "24.0", "3", "", "false"},
				{"730", "20.0", "3", "", "false"},

				{"780", "30.0", "3", "", "false"},
				{"830", "24.0", "3", "", "false"},

				{"857", "34.0", "4", "", "false"},
				{"863", "54.0", "5", "", "false"},
				{"885", "65.0", "3", "", "false"},
				{"894", "60.0", "3", "", "false"},
				{"900", "55.0", "3", "", "false"},

				{"955", "24.0", "3", "", "false"},

				{"985", "32.0", "3", "", "false"},

				{"1020", "16.0", "9", "", "false"},

				{"2020", "16.0", "9", "", "false"}
			};
		}

		/// <summary>
		/// Hands back the stored array itself and not a copy, so any changes a caller makes persist
		/// for later callers.
		/// </summary>
		public string[,] get_stage02_2_item_array() {
			return this.stage02_2_item_array;
		}
	}
}
