namespace Parameter
{
	/// <summary>
	/// Item placement for this stage, one row per item. Every field is a string, so whoever reads a
	/// row parses each column itself.
	/// </summary>
	public class Stage1_7 
	{
		private string[,] stage01_7_item_array;
		
		public Stage1_7 ()
		{
									// Each row holds X, Y, item type, a field left empty in every
									// row, and an appeared flag that starts as "false". Rows run
									// in nondecreasing X from 20 to 2020, so insert new rows in X
									// order. Several rows share an X (465, 470, 513), and those
									// rows differ in Y. X values are whole numbers, while every Y
									// carries ".0". The first dimension must equal the row count
									// exactly, so adding or removing a row without changing 52
									// fails to compile. Type 9 appears twice, at X 1020 and X
									// 2020. The 2020 row sits far past the next largest X, which
									// is 1020.
									string[,] Stage01_7_Item = new string[52,5]
			
			{										///0
				{   "20",					//X座標
					"24.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},          						///1
				{   "24",					//X座標
					"24.0",
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},										///2
				{   "45",					//X座標
					"26.0",
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},										///3
				{   "55",					//X座標
					"36.0",
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},				
				{   "115",					//X座標
					"12.0",					//Y座標
					"5",					//アイテム種
					"",
					"false"					//出現したかどうか
				},          
				{   "125",					//X座標
					"12.0",					//Y座標
					"3",
					"",
					"false"					//出現したかどうか
				},
				{   "130",					//X座標
					"12.0",					//Y座標
					"3",
					"",
					"false"					//出現したかどうか
				},
				{   "140",					//X座標
					"22.0",					//Y座標
					"3",
					"",
					"false"					//出現したかどうか
				},
				{   "162",					//X座標
					"27.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},          
				{   "166",					//X座標
					"27.0",					//Y座標
					"3",
					"",
					"false"					//出現したかどうか
				},
				{   "210",					//X座標
					"28.0",					//Y座標
					"4",					//アイテム種
					"",
					"false"					//出現したかどうか
				},							///11
				{   "213",					//X座標
					"45.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},							///12
				{   "218",					//X座標
					"50.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},							///13
				{   "270",					//X座標
					"26.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "300",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "330",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "360",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "395",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "425",					//X座標
					"44.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "460",					//X座標
					"12.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "465",					//X座標
					"16.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "465",					//X座標
					"9.0",					//Y座標
					"6",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "470",					//X座標
					"13.0",					//Y座標
					"6",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "470",					//X座標
					"20.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "475",					//X座標
					"24.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "485",					//X座標
					"28.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},	
				{   "510",					//X座標
					"20.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "513",					//X座標
					"15.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "513",					//X座標
					"25.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "516",					//X座標
					"20.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},	
				{   "570",					//X座標
					"18.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "590",					//X座標
					"12.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "610",					//X座標
					"12.0",					//Y座標
					"6",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "630",					//X座標
					"28.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "680",					//X座標
					"12.0",					//Y座標
					"6",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "683",					//X座標
					"19.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "686",					//X座標
					"26.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "689",					//X座標
					"34.0",					//Y座標
					"6",					//アイテム種
					"",
					"false"					//出現したかどうか
				},	
				{   "706",					//X座標
					"28.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "720",					//X座標
					"12.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "770",					//X座標
					"28.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "800",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "830",					//X座標
					"40.0",					//Y座標
					"7",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "865",					//X座標
					"44.0",					//Y座標
					"8",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "870",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "905",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "935",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "965",					//X座標
					"40.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "995",					//X座標
					"42.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "1010",					//X座標
					"12.0",					//Y座標
					"3",					//アイテム種
					"",
					"false"					//出現したかどうか
				},
				{   "1020",					//X座標
					"16.0",					//Y座標
					"9",					//アイテム種
					"",
					"false"					//出現したかどうか
				},		
				{   "2020",					//X座標
					"16.0",					//Y座標
					"9",					//アイテム種
					"",
					"false"					//出現したかどうか
				}								
			};
			
			// The field keeps this same array instance rather than a copy.
			stage01_7_item_array = Stage01_7_Item;
			
		}
		
		/// <summary>
		/// Returns the stored array itself, not a copy. Setting a row's appeared flag through the
		/// result therefore changes what every later call returns. That change lasts for the life
		/// of this instance, since nothing resets the flags.
		/// </summary>
		public string[,] get_stage01_7_item_array()
		{
			return stage01_7_item_array;
		}

	}
	
}
