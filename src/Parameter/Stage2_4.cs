/*
 * Holds a fixed 56-row, five-column table of strings and returns it by reference, leaving callers
 * to read and parse the entries themselves.
 */
namespace Parameter
{
	public class Stage2_4
	{
		/// <summary>
		/// Rows are ordered by the first column, which never decreases and repeats in places such
		/// as 60, 275 and 410. The second column is decimal text, the third integer text, the
		/// fourth empty and the fifth the text false, so any numeric use needs parsing.
		/// </summary>
		private string[,] stage02_4_item_array = {
			
			{"30","24.0","3","","false"},
			{"57","20.0","3","","false"},
			{"60","15.0","3","","false"},
			{"60","25.0","3","","false"},
			{"63","20.0","3","","false"},
			{"86","40.0","3","","false"},
			{"135","20.0","3","","false"},
			{"139","20.0","3","","false"},
			{"155","12.0","3","","false"},
			{"159","12.0","3","","false"},
			{"175","20.0","3","","false"},
			{"179","20.0","3","","false"},
			{"190","24.0","3","","false"},
			{"230","40.0","7","","false"},
			{"270","12.0","3","","false"},
			{"275","16.0","3","","false"},
			{"275","9.0","6","","false"},
			{"280","13.0","6","","false"},
			{"280","20.0","3","","false"},
			{"285","24.0","3","","false"},
			{"305","40.0","3","","false"},
			{"350","28.0","3","","false"},
			{"350","36.0","10","","false"},
			{"380","40.0","3","","false"},
			{"410","28.0","3","","false"},
			{"410","36.0","10","","false"},
			{"440","40.0","3","","false"},
			{"480","20.0","5","","false"},
			{"490","20.0","3","","false"},
			{"500","20.0","3","","false"},
			{"510","20.0","3","","false"},
			{"520","12.0","3","","false"},
			{"560","16.5","3","","false"},
			{"560","10.0","6","","false"},
			{"580","20.0","3","","false"},
			{"584","20.0","3","","false"},
			{"610","24.0","10","","false"},
			{"640","28.0","3","","false"},
			{"675","28.0","3","","false"},
			{"710","28.0","3","","false"},
			{"735","28.0","3","","false"},
			{"780","10.0","6","","false"},
			{"780","26.0","6","","false"},
			{"788","17.0","3","","false"},
			{"800","24.0","3","","false"},
			{"814","36.0","3","","false"},
			{"840","12.0","3","","false"},
			{"845","12.0","3","","false"},
			{"860","12.0","3","","false"},
			{"865","12.0","3","","false"},
			{"885","12.0","6","","false"},
			{"915","38.0","3","","false"},
			{"945","38.0","3","","false"},
			{"975","38.0","3","","false"},
			{"1010","16.0","9","","false"},
			{"2010","16.0","9","","false"}
		};

		/// <summary>
		/// The field initializer runs before this empty body, so each instance gets its own new
		/// table.
		/// </summary>
		public Stage2_4 ()
		{
		
		}
		/// <summary>
		/// Returns the stored array rather than a copy, so edits made by a caller persist in this
		/// instance.
		/// </summary>
		public string[,] get_stage02_4_item_array(){
			return stage02_4_item_array;
		}
		~Stage2_4 ()
		{
		}
	}
}
