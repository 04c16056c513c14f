using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

/// Stage02_6
/// EntryParameter for Back Ground 

/// <summary>
/// background entry parameter data format 
/// [%d][0]enemy_data->back.px;    //entry position px
///     [1]enemy_data->back.py;    //entry position py
///     [2]enemy_data->back.type;  //entry  type
///     [3]enemy_data->back.depth; //entry depth
/// </summary>

namespace Parameter 
{ 
	/// <summary>
	/// Background entries for stage 02_6, in the same four-column layout as Stage02_5_back: x, y,
	/// type and depth, all held as strings.
	/// </summary>
	public class Stage02_6_back
	{
		/// <summary>
		/// Rows run in rising x. The first x is written "05", and x must be compared as a number,
		/// because as text "120" sorts before "20". The last row, at x 999999, comes after every
		/// other entry.
		/// </summary>
		private string[,] stage02_6_back_item_array;
		
		/// <summary>
		/// Every row except the last uses depth 5.0, and the last uses 1.0. The array is sized by
		/// its listed rows, so adding a row needs no dimension change.
		/// </summary>
		public Stage02_6_back()
		{
			/* BG parameter
			   array[n][0]stage_x :   select BG texture kind
			   array[n][1]stage_y :   BG controll y position
			   array[n][2]stage_type; stage BG type color
			   array[n][3]stage_depth; paralax scroll depth
			*/
			stage02_6_back_item_array = new string[,]{

				//    x,   y, type,depth
				{ "05", "12.0", "8", "5.0"},  //opp bird
				{ "12", "17.5", "11", "5.0"},  //supa dokan closer
				{ "20", "10.5", "10", "5.0"},  //opp pipe
				{ "55", "12.0", "8", "5.0"},  //opp bird
				{ "63", "10.0", "7", "5.0"},  //opp bird  lower
				{ "70", "10.5", "10", "5.0"},  //opp pipe
				{ "112", "17.5", "11", "5.0"},  //supa dokan closer
				{ "120", "10.5", "10", "5.0"},  //opp pipe 
				{ "155", "12.0", "8", "5.0"},  //opp bird
				{ "162", "17.5", "11", "5.0"},  //supa dokan closer
				{ "170", "10.5", "10", "5.0"},  //opp pipe
				{ "205", "12.0", "8", "5.0"},  //opp bird
				{ "212", "17.5", "11", "5.0"},  //supa dokan closer
				{ "255", "12.0", "8", "5.0"},  //opp bird
				{ "262", "17.5", "11", "5.0"},  //supa dokan closer
				{ "270", "10.5", "10", "5.0"},  //opp pipe
				{ "305", "12.0", "8", "5.0"},  //opp bird
				{ "312", "17.5", "11", "5.0"},  //supa dokan closer
				{ "315", "10.5", "10", "5.0"},  //opp pipe
				{ "327", "10.0", "7", "5.0"},  //opp bird  lower
				{ "355", "12.0", "8", "5.0"},  //opp bird
				{ "362", "17.5", "11", "5.0"},  //supa dokan closer
				{ "405", "12.0", "8", "5.0"},  //opp bird
				{ "412", "17.5", "11", "5.0"},  //supa dokan closer
				{ "420", "10.5", "10", "5.0"},  //opp pipe
				{ "455", "12.0", "8", "5.0"},  //opp bird
				{ "470", "10.0", "7", "5.0"},  //opp bird  lower
				{ "475", "10.5", "10", "5.0"},  //opp pipe
				{ "505", "12.0", "8", "5.0"},  //opp bird
				{ "512", "17.5", "11", "5.0"},  //supa dokan closer
				{ "520", "10.5", "10", "5.0"},  //opp pipe
				{ "555", "12.0", "8", "5.0"},  //opp bird
				{ "562", "17.5", "11", "5.0"},  //supa dokan closer
				{ "570", "10.5", "10", "5.0"},  //opp pipe 
				{ "600", "10.0", "7", "5.0"},  //opp bird  lower
				{ "605", "12.0", "8", "5.0"},  //opp bird
				{ "612", "17.5", "11", "5.0"},  //supa dokan closer
				{ "620", "10.5", "10", "5.0"},  //opp pipe 
				{ "655", "12.0", "8", "5.0"},  //opp bird
				{ "662", "17.5", "11", "5.0"},  //supa dokan closer
				{ "670", "10.5", "10", "5.0"},  //opp pipe 
				{ "700", "12.0", "8", "5.0"},  //opp bird
				{ "707", "14.0", "8", "5.0"},  //opp bird
				{ "755", "12.0", "8", "5.0"},  //opp bird
				{ "762", "17.5", "11", "5.0"},  //supa dokan closer
				{ "770", "10.5", "10", "5.0"},  //opp pipe
				{ "805", "12.0", "8", "5.0"},  //opp bird
				{ "812", "17.5", "11", "5.0"},  //supa dokan closer
				{ "820", "10.5", "10", "5.0"},  //opp pipe
				{ "855", "12.0", "8", "5.0"},  //opp bird
				{ "862", "17.5", "11", "5.0"},  //supa dokan closer
				{ "870", "10.5", "10", "5.0"},  //opp pipe
				{ "915", "12.0", "8", "5.0"},  //opp bird
				{ "922", "17.5", "11", "5.0"},  //supa dokan closer
				{ "930", "10.5", "10", "5.0"},  //opp pipe
				{ "975", "12.0", "8", "5.0"},  //opp bird
				{ "982", "17.5", "11", "5.0"},  //supa dokan closer
				{ "990", "10.5", "10", "5.0"},  //opp pipe
				{ "1025", "12.0", "8", "5.0"},  //opp bird
				{ "1032", "17.5", "11", "5.0"},  //supa dokan closer
				{ "1040", "10.5", "10", "5.0"},  //opp pipe
				{ "1055", "12.0", "8", "5.0"},  //opp bird
				{ "1085", "17.5", "11", "5.0"},  //supa dokan closer
				{ "1090", "10.5", "10", "5.0"},  //opp pipe

				{ "999999", "3.0", "8", "1.0"},  //backscreen
			};

		}

		/// <summary>
		/// Returns the stored array itself, not a copy, so writes by the caller are seen by later
		/// calls on this instance.
		/// </summary>
		public string[,] get_stage02_6_back_item_array()
		{
			/// <summary>
			/// return background array for setting stage.
			/// </summary>
			return stage02_6_back_item_array;
		}

	}

}
