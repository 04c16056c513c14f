/*
 * Builds a fixed 53-row table of block placement strings in the constructor and returns it on
 * request. Each row has five string columns. The getter returns the same array the constructor
 * filled, so no other call is needed first.
 */
namespace Parameter
{
	public class Stage2_7
	{   
		/// <summary>
		/// Row layout: column 0 is an integer string, strictly ascending from 20 to 2010 with no
		/// repeats. Column 1 is a decimal string and column 2 an integer string. Column 3 is empty
		/// and column 4 is "false" in every row.
		/// </summary>
		private string[,] stage02_7_item_array;
		
	    /// <summary>
	    /// The dimensions in new string[53,5] must equal the initializer's row and column counts or
	    /// the code will not compile, so adding or removing a row means changing 53 too. The last
	    /// two rows differ only in column 0 (1010 and 2010), and 1010 is also the last value in
	    /// Stage02_7_Clear_Condition's array.
	    /// </summary>
	    public Stage2_7()
		{
			
			//string [,] と言う空の2次元配列変数 stage02_7_item_arrayに、ブロックの配置情報を入れて行く。
			
			stage02_7_item_array=new  string[53,5] {
				{"20", "12.0", 	"3"  , 	""   		,"false"},

				{"25", "12.0", 	"3"  , 	""   		,"false"},
			    {"30", "12.0", 	"5"  , 	""   		,"false"},

				{"35", "40.0", 	"10" , 	""   		,"false"},
			
				{"45", "14.0", 	"3"  , 	""   		,"false"},
				{"50", "16.0", 	"3"  , 	""   		,"false"},
				{"55", "20.0", 	"3"  , 	""   		,"false"},

				{"85", "12.0", 	"5"  , 	""   		,"false"},

				{"110", "12.0", "6"  , 	""   		,"false"},

				{"122", "34.0", "3"  , 	""   		,"false"},
				{"127", "34.0", "3"  , 	""   		,"false"},

				{"160", "12.0", "3"  , 	""   		,"false"},
				{"190", "16.0", "3"  , 	""   		,"false"},
				{"200", "12.0", "3"  , 	""   		,"false"},
				{"220", "26.0", "3"  , 	""   		,"false"},
				{"230", "12.0", "3"  , 	""   		,"false"},
				{"250", "16.0", "3"  , 	""   		,"false"},
				{"260", "12.0", "3"  , 	""   		,"false"},
				{"280", "26.0", "3"  , 	""   		,"false"},

				{"310", "24.0", "3"  , 	""   		,"false"},

				{"347", "36.0", "3"  , 	""   		,"false"},

				{"395", "24.0", "3"  , 	""   		,"false"},

				{"432", "34.0", "4"  , 	""   		,"false"},

				{"438", "54.0", "5"  , 	""   		,"false"},

				{"464", "69.0", "3"  , 	""   		,"false"},
				{"479", "59.0", "3"  , 	""   		,"false"},
				{"484", "55.0", "3"  , 	""   		,"false"},

				{"550", "24.0", "3"  , 	""   		,"false"},
				{"554", "24.0", "3"  , 	""   		,"false"},
				{"558", "24.0", "6"  , 	""   		,"false"},

				{"566", "12.0", "3"  , 	""   		,"false"},
				{"570", "12.0", "3"  , 	""   		,"false"},
				{"580", "28.0", "3"  , 	""   		,"false"},

				{"610", "40.0", "3"  , 	""   		,"false"},
				{"630", "40.0", "10" , 	""   		,"false"},

				{"634", "24.0", "3"  , 	""   		,"false"},
				{"638", "24.0", "3"  , 	""   		,"false"},
				{"642", "24.0", "3"  , 	""   		,"false"},
			
				{"670", "28.0", "3"  , 	""   		,"false"},
				{"700", "28.0", "3"  , 	""   		,"false"},
				{"720", "12.0", "3"  , 	""   		,"false"},
				{"740", "28.0", "3"  , 	""   		,"false"},
				{"770", "28.0", "3"  , 	""   		,"false"},

				{"800", "40.0", "7"  , 	""   		,"false"},
				{"830", "40.0", "3"  , 	""   		,"false"},

				{"850", "24.0", "3"  , 	""   		,"false"},
				{"854", "24.0", "3"  , 	""   		,"false"},

				{"880", "28.0", "3"  , 	""   		,"false"},

				{"915", "40.0", "3"  , 	""   		,"false"},
				{"940", "40.0", "3"  , 	""   		,"false"},

				{"970", "24.0", "3"  , 	""   		,"false"},
			
				{"1010","16.0", "9"  , 	"" 			,"false"},
			    {"2010","16.0", "9"  , 	"" 			,"false"}	
			};											
		}
		
		
	    // このメソッドを呼び出せば、ブロックの配置情報が取れる。　
		public string [,] get_stage02_7_item_array(){
			
			// This returns the field itself rather than a copy, so a caller that writes into it
			// changes the table that later callers of this instance see.
			return stage02_7_item_array;
		}

		~Stage2_7(){
		}

	}
}
