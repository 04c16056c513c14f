/*
 * Keeps one fixed table of string rows and hands it out unchanged through a getter. The
 * constructor fills the table once, and the getter returns the same instance on every call. The
 * values are stored as text, so a reader must parse the numeric columns itself.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

namespace Parameter
{
	public class Stage2_9{
	
		 /// <summary>
		 /// Two-dimensional array of strings, so every row has exactly five columns: an
		 /// integer-like value, a value with one decimal place, a small integer, an empty string
		 /// and "false". It is null until the constructor runs.
		 /// </summary>
		 private string[,] stage02_9_item_array;
			  
		public Stage2_9 ()
		{
			// Rows are listed in non-decreasing order of the first column, and several
			// first-column values repeat with different second columns (726, 730, 734, 748, 753,
			// 851 and 885). A reader that walks the rows in order will therefore reach every row
			// sharing a first value one after another. The gap from 1020 to 2010 puts the last row
			// far past all the others.
			stage02_9_item_array = new string[,] {
				
                { "10", "18.0","3", "" ,"false"}
				,{ "15", "18.0","3", "" ,"false"}
				
				,{ "20", "18.0","5", "" ,"false"}
				,{ "60", "34.0","3", "" ,"false"}
				,{ "75", "44.0","3", "" ,"false"}
				,{ "126", "20.0","3", "" ,"false"}
				,{ "133", "20.0","3", "" ,"false"}
				,{ "140", "20.0","3", "" ,"false"}
				,{ "167", "32.0","3", "" ,"false"}
				,{ "200", "12.0","3", "" ,"false"}
				,{ "205", "16.0","3", "" ,"false"}
				,{ "210", "20.0","3", "" ,"false"}
				,{ "215", "24.0","5", "" ,"false"}
				
				,{ "225", "24.0","3", "" ,"false"}
				,{ "235", "20.0","3", "" ,"false"}
				,{ "260", "32.0","3", "" ,"false"}
				,{ "264", "32.0","5", "" ,"false"}
				,{ "270", "36.0","3", "" ,"false"}
				,{ "280", "40.0","3", "" ,"false"}
				,{ "300", "32.0","3", "" ,"false"}
				,{ "360", "40.0","10", "" ,"false"}
				,{ "365", "20.0","3", "" ,"false"}
				,{ "370", "16.0","3", "" ,"false"}
				,{ "375", "12.0","5", "" ,"false"}
				,{ "380", "12.0","3", "" ,"false"}
				,{ "400", "14.0","3", "" ,"false"}
				,{ "410", "16.0","5", "" ,"false"}
				,{ "420", "18.0","3", "" ,"false"}
				,{ "425", "18.0","3", "" ,"false"}
				,{ "430", "16.0","3", "" ,"false"}
				,{ "440", "14.0","3", "" ,"false"}
				,{ "450", "10.0","3", "" ,"false"}
				,{ "460", "10.0","3", "" ,"false"}
				,{ "475", "10.0","5", "" ,"false"}
				,{ "485", "12.0","3", "" ,"false"}
				,{ "495", "16.0","3", "" ,"false"}
				,{ "525", "24.0","3", "" ,"false"}
				,{ "535", "24.0","3", "" ,"false"}
				,{ "545", "24.0","3", "" ,"false"}
				,{ "555", "24.0","3", "" ,"false"}
				
				,{ "575", "32.0","3", "" ,"false"}
				,{ "610", "12.0","3", "" ,"false"}
				,{ "630", "24.0","3", "" ,"false"}
				,{ "660", "24.0","3", "" ,"false"}
				
				,{ "680", "32.0","4", "" ,"false"}
				
				,{ "696", "58.0","7", "" ,"false"} 
				,{ "722", "38.0","3", "" ,"false"}
				,{ "726", "30.0","3", "" ,"false"}
				,{ "726", "44.0","3", "" ,"false"}
				
				
				,{ "730", "40.0","3", "" ,"false"}
				,{ "730", "24.0","3", "" ,"false"}
				,{ "734", "44.0","3", "" ,"false"}
				,{ "734", "30.0","3", "" ,"false"}
				,{ "738", "38.0","3", "" ,"false"}
				,{ "745", "33.0","3", "" ,"false"}
				
				,{ "748", "38.0","3", "" ,"false"}
				,{ "748", "28.0","3", "" ,"false"}
				,{ "751", "33.0","3", "" ,"false"}
				,{ "753", "43.0","3", "" ,"false"}
				,{ "753", "23.0","3", "" ,"false"}
				,{ "757", "33.0","3", "" ,"false"}
				,{ "763", "33.0","3", "" ,"false"}
				
				,{ "769", "33.0","3", "" ,"false"}
				,{ "775", "33.0","3", "" ,"false"}
				
				,{ "800", "28.0","3", "" ,"false"}
				,{ "817", "12.0","3", "" ,"false"}
				,{ "834", "28.0","3", "" ,"false"}
				,{ "851", "12.0", "3", "" ,"false"}
				,{ "851", "30.0", "10", "" ,"false"}
				,{ "868", "28.0", "6", "" ,"false"}
				,{ "885", "12.0", "3", "" ,"false"}
			
				,{ "885", "30.0", "10", "" ,"false"}
				,{ "902", "28.0", "3", "" ,"false"}
				
				,{ "945", "11.0","6","" ,"false"}
				,{ "950", "18.0","3","" ,"false"}
				,{ "955", "11.0","6","" ,"false"}
				,{ "960", "18.0","3","" ,"false"}
				
				,{ "990","32.0","3" ,"" ,"false"}
				,{ "994","32.0","3" ,"" ,"false"}
				
				,{ "1020", "16.0","9", "" ,"false"}
				
				,{ "2010", "16.0","9", "" ,"false"}
						
			};
			
		}
		/// <summary>
		/// Returns the field's reference rather than a copy, so any write a caller makes to a cell,
		/// such as changing the "false" column, is seen by every other holder of this Stage2_9
		/// instance.
		/// </summary>
		public string[,] get_stage02_9_item_array()
		{
			
			return stage02_9_item_array; 	
		}
	}
}
