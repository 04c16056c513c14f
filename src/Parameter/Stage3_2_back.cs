/*
 * Builds a fixed table of string rows in the constructor and returns it through one getter, so
 * each instance gets its own newly built copy of the same data. Each row has four entries: the
 * first and third are written as whole numbers, the second and fourth as decimals. Rows are
 * ordered by their first entry, which never decreases from one row to the next.
 */
namespace Parameter
{
	public class Stage3_2_back
	{
		/// <summary>
		/// Once the constructor fills it, the array has 39 rows and 4 columns, so GetLength(0)
		/// gives 39 and GetLength(1) gives 4.
		/// </summary>
		private string[,] stage03_2_back_item_array;
		
		public Stage3_2_back ()
		{
			// Two rows share the first entry 290. The last row's first entry, 999999, is far above
			// every other, so it keeps the ascending order.
			this.stage03_2_back_item_array = new string[,] {
				{
					"10",
					"28.0",
					"14",
					"6.0"
				},
				{
					"70",
					"30.0",
					"12",
					"5.0"
				},
				{
					"135",
					"36.0",
					"14",
					"3.0"
				},
				{
					"140",
					"50.0",
					"12",
					"5.5"
				},
				{
					"200",
					"10.0",
					"13",
					"3.8"
				},
				{
					"210",
					"23.0",
					"12",
					"5.0"
				},
				{
					"220",
					"36.0",
					"13",
					"3.8"
				},
				{
					"223",
					"75.0",
					"14",
					"4.0"
				},
				
				{
					"290",
					"10.0",
					"5",
					"5.0"
				},
				{
					"290",
					"55.0",
					"14",
					"5.0"
				},
				{
					"305",
					"45.0",
					"13",
					"5.0"
				},
				{
					"330",
					"60.0",
					"12",
					"5.0"
				},
				
				{
					"370",
					"8.0",
					"14",
					"5.0"
				},
				{
					"400",
					"30.0",
					"12",
					"2.5"
				},
				{
					"412",
					"42.0",
					"13",
					"8.0"
				},
				
				{
					"455",
					"10.0",
					"7",
					"5.0"
				},
				{
					"470",
					"20.0",
					"13",
					"4.0"
				},
				{
					"475",
					"10.0",
					"7",
					"5.0"
				},
				{
					"480",
					"33.0",
					"12",
					"5.5"
				},
				{
					"503",
					"10.0",
					"7",
					"5.0"
				},
				
				{
					"550",
					"7.0",
					"13",
					"3.8"
				},
				{
					"560",
					"20.0",
					"12",
					"5.0"
				},
				{
					"570",
					"33.0",
					"13",
					"3.8"
				},
				
				{
					"630",
					"10.0",
					"12",
					"5.0"
				},
				{
					"660",
					"50.0",
					"13",
					"6.0"
				},
				
				
				{
					"700",
					"25.0",
					"14",
					"5.0"
				},
				{
					"712",
					"15.0",
					"13",
					"5.0"
				},
				{
					"740",
					"30.0",
					"12",
					"5.0"
				},
				{
					"800",
					"36.0",
					"14",
					"3.0"
				},
				{
					"805",
					"50.0",
					"12",
					"5.5"
				},
				{
					"818",
					"56.0",
					"13",
					"3.0"
				},
				{
					"878",
					"10.0",
					"7",
					"5.0"
				},
				{
					"880",
					"30.0",
					"12",
					"2.5"
				},
				{
					"960",
					"13.0",
					"13",
					"3.8"
				},
				{
					"970",
					"26.0",
					"12",
					"5.0"
				},
				{
					"980",
					"39.0",
					"13",
					"3.8"
				},
				{
					"1030",
					"25.0",
					"14",
					"5.0"
				},
				{
					"1060",
					"15.0",
					"13",
					"5.0"
				},
				{
					"999999",
					"3.0",
					"12",
					"1.0"
				}
			};
		}
		
		public string[,] get_stage03_2_back_item_array()
		{
			// Returns the stored array itself rather than a copy, so a caller that writes into it
			// changes what later calls on this instance return.
			return this.stage03_2_back_item_array;
		}
		
		~Stage3_2_back ()
		{
			
		}
	}
}
