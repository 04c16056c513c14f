/*
 * Builds a fixed table of 50 rows and five columns of strings in the constructor and exposes it
 * through one accessor. Each row holds an ascending integer string, a decimal string, a small
 * integer string, an empty string and "false". The last two rows carry 1010 and 2010, with 9 in
 * the third column.
 */
using System;


namespace Parameter
{
	/// <summary>
	/// Stage1_4 の概要の説明です
	/// </summary>
	public class Stage1_4
	{
		/// <summary>
		/// Created once per instance by the constructor, and readers get this same array.
		/// </summary>
		private String[,] stage01_4_item_array;
		
		#region コンストラクタ＆デストラクタ
		public Stage1_4()
		{
			// The declared sizes must equal the initializer's shape, so adding or removing a row
			// means changing 50 here, or the code will not compile.
			stage01_4_item_array=new String[50,5]{
			{"10","24.0","3","","false"},	//０		
			{"35","36.0","3","","false"},	//１		
			{"90","24.0","3","","false"},	//２
			{"115","36.0","3","","false"},	//３
			{"170","24.0","3","","false"},	//４
			
			{"196","12.0","3","","false"},	//５
			{"200","12.0","3","","false"},	//６
			{"204","12.0","3","","false"},	//７
			{"208","12.0","3","","false"},	//８
			{"214","10.0","4","","false"},	//９
			
			{"223","40.0","3","","false"},	//１０	
			{"260","27.0","3","","false"},	//１１
			
			{"290","12.0","3","","false"},	//１２	
			
			{"320","27.0","3","","false"},	//１３
			
			{"350","12.0","3","","false"},	//１４
			
			{"380","27.0","3","","false"},	//１５
			
			{"400","12.0","3","","false"},	//１６
			
			{"415","17.0","3","","false"},	//１７
			
			{"430","12.0","3","","false"},	//１８
			
			{"445","17.0","3","","false"},	//１９
			
			{"470","26.0","4","","false"},	//２０
			{"473","45.0","3","","false"},	//２１
			{"478","50.0","3","","false"},	//２２
			{"483","55.0","3","","false"},	//２３
			{"488","60.0","3","","false"},	//２４	
			
			{"490","54.6","3","","false"},	//２５
			{"493","50.0","3","","false"},	//２６
			{"496","44.0","3","","false"},	//２７
			{"500","37.0","3","","false"},	//２８
			
			{"580","28.0","3","","false"},	//２９
			
			{"600","38.0","3","","false"},	//３０	
			{"630","38.0","3","","false"},	//３１
			{"660","38.0","3","","false"},	//３２
			{"690","38.0","3","","false"},	//３３
			{"720","38.0","3","","false"},	//３４		
			
			{"750","38.0","4","","false"},	//３５
			{"760","70.0","3","","false"},	//３６
			{"764","70.0","3","","false"},	//３７
			{"768","70.0","3","","false"},	//３８
			
			{"810","18.0","3","","false"},	//３９
			{"814","10.0","3","","false"},	//４０
			{"840","18.0","3","","false"},	//４１
			{"844","10.0","3","","false"},	//４２
			{"870","18.0","3","","false"},	//４３
			{"874","10.0","3","","false"},	//４４
			{"920","24.0","3","","false"},	//４５
			{"955","36.0","3","","false"},	//４６
			
			{"980","24.0","3","","false"},	//４７
			
			{"1010","16.0","9","","false"},	//％
			{"2010","16.0","9","","false"}	//ゴール
		}; 
			
		}
		
		~Stage1_4()
		{
		}
		#endregion				
		
		#region stage01_4_item_arrayのアクセッサ
		public String[,] get_stage01_4_item_array()
		{

			// Returns the field itself, not a copy, so any cell a caller rewrites changes for
			// every holder of this instance.
			return stage01_4_item_array;
		}
		#endregion
	}
}
