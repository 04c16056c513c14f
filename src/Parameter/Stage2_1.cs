/*
 * Builds a fixed table of text rows once, in the constructor, and hands the whole table out
 * through one getter. Each row has five cells: a whole number that rises from row to row, a
 * decimal, a small whole number, an empty cell and the word false. Nothing here parses or changes
 * the rows, so callers must read and interpret them.
 */
namespace Parameter
{
	public class Stage2_1
	{
		/// <summary>
		/// A rectangular array rather than a jagged one, so each row must have exactly five cells
		/// or the initializer does not compile.
		/// </summary>
		private string[,] stage02_1_item_array;

		public Stage2_1 ()
		{
			// Rows run in ascending order of the first cell, from 10 to 2062, and blank lines only
			// group them by eye. Every cell is a string, so a caller that needs numbers has to
			// parse them, for example "12.0" into 12.0.
			this.stage02_1_item_array = new string[,] {
				{"10", "12.0", "5", "", "false"},
				{"15", "12.0", "3", "", "false"},
				{"20", "12.0", "3", "", "false"},
				{"25", "10.0", "4", "", "false"},

				{"46", "40.0", "3", "", "false"},
				{"50", "40.0", "3", "", "false"},
				{"54", "40.0", "3", "", "false"},

				{"120", "24.0", "4", "", "false"},
				{"130", "52.0", "3", "", "false"},
				{"134", "56.0", "3", "", "false"},
				{"138", "60.0", "3", "", "false"},

				{"160", "12.0", "3", "", "false"},

				{"200", "28.0", "3", "", "false"},

				{"230", "40.0", "3", "", "false"},
				{"250", "12.0", "3", "", "false"},
				{"260", "24.0", "3", "", "false"},

				{"280", "24.0", "3", "", "false"},
				{"293", "36.0", "3", "", "false"},

				{"340", "26.0", "4", "", "false"},
				{"343", "45.0", "3", "", "false"},
				{"348", "50.0", "3", "", "false"},
				{"353", "55.0", "3", "", "false"},
				{"358", "60.0", "3", "", "false"},
				{"363", "50.0", "3", "", "false"},
				{"366", "44.0", "3", "", "false"},
				{"370", "37.0", "3", "", "false"},

				{"400", "24.0", "3", "", "false"},

				{"410", "12.0", "3", "", "false"},

				{"430", "24.0", "3", "", "false"},

				{"480", "24.0", "3", "", "false"},
				{"490",  "9.0", "6", "", "false"},

				{"520", "28.0", "3", "", "false"},

				{"575",  "28.0", "3", "", "false"},

				{"605", "38.0", "7", "", "false"},
				{"630", "38.0", "3", "", "false"},
				{"660", "38.0", "3", "", "false"},
				{"685", "38.0", "3", "", "false"},
				{"720", "38.0", "3", "", "false"},

				{"774", "24.0", "5", "", "false"},
				{"780", "22.0", "3", "", "false"},
				{"784", "22.0", "3", "", "false"},
				{"788", "22.0", "3", "", "false"},
				{"792", "22.0", "3", "", "false"},
				{"796", "22.0", "3", "", "false"},

				{"850", "28.0", "3", "", "false"},

				{"865", "36.0", "3", "", "false"},

				{"886", "10.0", "3", "", "false"},
				{"890", "10.0", "3", "", "false"},

				{"906", "18.0", "3", "", "false"},

				{"910", "10.0", "3", "", "false"},

				{"920", "18.0", "3", "", "false"},

				{"924", "10.0", "3", "", "false"},

				{"1000", "10.0", "3", "", "false"},
				{"1004", "10.0", "3", "", "false"},
				{"1008", "10.0", "3", "", "false"},
				{"1012", "10.0", "3", "", "false"},

				{"1032", "28.0", "3", "", "false"},
				{"1046", "36.0", "3", "", "false"},
				{"1062", "16.0", "9", "", "false"},

				{"2062", "16.0", "9", "", "false"}
			};
		}

		/// <summary>
		/// Returns the same array instance each time, so any cell a caller changes is seen by every
		/// later caller.
		/// </summary>
		public string[,] get_stage02_1_item_array() {
			return this.stage02_1_item_array;
		}
	}
}
