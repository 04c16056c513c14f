/*
 * Keeps a fixed table of rows, each of five strings, and hands the whole table to callers through
 * one getter. Nothing here parses or changes the values, so any conversion of the number-like text
 * to numeric types happens in the calling code.
 */
namespace Parameter
{
  public class Stage1_3  {
          /// <summary>
          /// Every row has five columns: the first holds whole numbers in nondecreasing order (280
          /// appears twice), the second decimal text, the third a small integer (3, 8 or 9 here),
          /// the fourth is always empty and the fifth is always "false"; code that reads a column
          /// by index depends on this order and width.
          /// </summary>
          string[,] stage01_3_item_array = {
                                {"10","12.0","3","","false"},//ここから子ペンギンエリア
          	  {"15","12.0","3","","false"},
          	  //--15秒
          	  {"50","26.0","3","","false"},
          	  //--25秒
          		{"80","26.0","3","","false"},

          		//--30秒
          		{"95","12.0","3","","false"},

          		//--35秒
          		{"110","26.0","3","","false"},

          		//--40秒
          		{"135","12.0","3","","false"},

          		//--45秒
          		{"150","26.0","3","","false"},

          		//--51秒

          		{"200","22.0","3","","false"},

          		{"204","22.0","3","","false"},
          		{"208","22.0","3","","false"},
          		{"212","22.0","3","","false"},

          		{"260","24.0","3","","false"},

          		{"280","24.0","3","","false"},
          		{"280","36.0","8","","false"},

          		{"293","36.0","3","","false"},

          		{"360","24.0","3","","false"},

          		{"380","24.0","3","","false"},

          		{"393","36.0","3","","false"},

          		{"440","36.0","8","","false"},

          		{"460","24.0","3","","false"},

          		{"480","24.0","3","","false"},

          		{"493","38.0","3","","false"},

          		{"530","28.0","3","","false"},

          		{"560","40.0","3","","false"},

          		{"580","12.0","3","","false"},//ここから中ペンギンエリア
          		{"590","12.0","3","","false"},


          		{"630","28.0","3","","false"},

          		{"660","40.0","3","","false"},


          		{"700","24.0","3","","false"},
          		{"706","24.0","3","","false"},
          		{"712","24.0","3","","false"},
          		{"718","24.0","3","","false"},

          		{"747","15.0","3","","false"},
          		{"750","10.0","3","","false"},

          		{"770","18.0","3","","false"},
          		{"773","10.0","3","","false"},


          		{"793","15.0","3","","false"},
          		{"796","10.0","3","","false"},

          		{"820","24.0","3","","false"},
          		{"850","24.0","3","","false"},

          		{"880","18.0","3","","false"},
          		{"884","10.0","3","","false"},

          		{"904","18.0","3","","false"},
          		{"908","10.0","3","","false"},


          		{"950","24.0","3","","false"},
          		{"980","12.0","3","","false"},

          		{"1010","16.0","9","","false"},//最終地点
          		{"2010","16.0","9","","false"},

          	};

          	/// <summary>
          	/// Returns the stored array itself rather than a copy, so a caller that writes into a
          	/// cell changes the table for every later caller.
          	/// </summary>
          	public string[,] get_stage01_3_item_array(){
          		return stage01_3_item_array;
          	}

  }
}
