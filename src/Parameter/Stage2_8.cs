/*
 * Holds a fixed 64-row table of stage node parameters as strings, built in the constructor and
 * returned as-is by the getter. Its layout matches Stage2_7's table: five columns per row, with
 * column 3 empty and column 4 "false" throughout.
 */
namespace Parameter
{
	/// <summary>
	/// Unlike Stage2_7, column 0 here is ascending but not unique. The values 423, 470, 792, 846,
	/// 900 and 949 each appear on two rows that differ in columns 1 and 2, so column 0 alone does
	/// not identify a row.
	/// </summary>
	public class Stage2_8
	{   
	
		//ステージ上のノードのパラメータ (文字列)
		private string[,] stage02_8_item_array;
		
	    /// <summary>
	    /// new string[64,5] must agree with the 64 rows listed, and a mismatched count is a compile
	    /// error. The last two rows, keyed 1010 and 2010, repeat Stage2_7's closing rows exactly.
	    /// </summary>
	    public Stage2_8()
		{
		
			//string [,] と言う空の2次元配列変数 stage02_8_item_arrayに、ブロックの配置情報を入れて行く。
			
			stage02_8_item_array=new  string[64,5] {
				{"25", "12.0", 	"3"  , "" ,"false"},
				{"50", "12.0", 	"10" , "" ,"false"},
				{"55", "22.0", 	"3"  , "" ,"false"},

				{"60", "22.0", 	"3"  , "" ,"false"},
				{"90", "18.0", 	"3"  , "" ,"false"},
				{"94", "10.0", 	"3"  , "" ,"false"},

				{"110","18.0", 	"3"  , "" ,"false"},
				{"114","10.0", 	"3"  , "" ,"false"},
				{"150", "28.0", 	"3"  , "" ,"false"},
				{"180", "28.0", 	"3"  , "" ,"false"},
				{"210", "12.0", 	"6"  , "" ,"false"},

				{"240", "34.0", 	"3"  , "" ,"false"},
				{"260", "20.0", 	"3"  , "" ,"false"},
				{"265", "20.0", 	"3"  , "" ,"false"},

				{"275", "12.0", 	"3"  , "" ,"false"},
				{"285", "22.0", 	"3"  , "" ,"false"},
				{"290", "28.0", 	"3"  , "" ,"false"},

				{"295", "28.0", 	"3"  , "" ,"false"},
				{"324", "36.0",	"3"  , "" ,"false"},
				{"340", "20.0", 	"5"  , "" ,"false"},

				{"350", "20.0", 	"3"  , "" ,"false"},
				{"360", "20.0", 	"3"  , "" ,"false"},
				{"370", "20.0", 	"3"  , "" ,"false"},
				{"420", "35.0", "3"  , "" ,"false"},
				{"423", "30.0", 	"3"  , "" ,"false"},
				{"423", "40.0", 	"7"  , "" ,"false"},
				{"426", "35.0", 	"3"  , "" ,"false"},

				{"470", "24.0", 	"3"  , "" ,"false"},
				{"470", "10.0", 	"10" , "" ,"false"},
				{"490", "12.0", 	"3"  , "" ,"false"},
				{"494", "12.0", 	"3"  , "" ,"false"},
				{"498", "12.0", 	"3"  , "" ,"false"},

				{"507", "16.0", 	"3"  , "" ,"false"},
				{"511", "16.0", 	"3"  , "" ,"false"},
				{"541", "18.0", 	"3"  , "" ,"false"},
				{"545", "10.0", 	"3"  , "" ,"false"},
				{"575", "28.0", 	"3"  , "" ,"false"},
				{"579", "20.0", 	"3"  , "" ,"false"},
				{"609", "18.0", 	"6"  , "" ,"false"},

				{"613", "10.0", 	"6"  , "" ,"false"},
				{"643", "36.0", 	"3"  , "" ,"false"},
				{"663", "10.0", 	"6"  , "" ,"false"},
				{"667", "10.0", 	"6"  , "" ,"false"},

				{"671", "18.0", 	"3"  , "" ,"false"},
				{"675", "18.0", 	"3"  , "" ,"false"},
				{"705", "36.0", 	"3"  , "" ,"false"},
				{"735", "36.0", 	"4"  , "" ,"false"},
				{"740", "55.0", 	"3"  , "" ,"false"},
				{"741", "65.0", 	"3"  , "" ,"false"},

				{"768", "24.0", 	"3"  , "" ,"false"},
				{"792", "24.0", 	"3"  , "" ,"false"},
				{"792", "36.0", 	"10" , "" ,"false"},

				{"822", "38.0", 	"3"  , "" ,"false"},
				{"846", "24.0", 	"3"  , "" ,"false"},

				{"846", "36.0", 	"10"  , "" ,"false"},
				{"878", "38.0", 	"3"  , "" ,"false"},

				{"900", "24.0", 	"3"  , "" ,"false"},
				{"900", "36.0", 	"10"  , "" ,"false"},

				{"925", "38.0", 	"3"  , "" ,"false"},
				{"949", "24.0", 	"3"  , "" ,"false"},
				{"949", "36.0", 	"6"  , "" ,"false"},

				{"975", "38.0", 	"3"  , "" ,"false"},
				
				{"1010","16.0", "9"  , 	"" 			,"false"},
				{"2010","16.0", "9"  , 	"" 	,"false"}
			};											
			
		}
		
		
		// このメソッドを呼び出せば、ブロックの配置情報が取れる。　
		public string [,] get_stage02_8_item_array(){
			
			// This hands back the stored array by reference, so edits made through it persist in
			// this instance.
			return stage02_8_item_array;
		}

		~Stage2_8(){
		}

	}
}
