using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

/// Stage02_5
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
	/// Background entries for stage 02_5. Each row is one scenery item, with four string columns
	/// (x, y, type, depth) that the caller has to parse.
	/// </summary>
	public class Stage02_5_back
	{
		/// <summary>
		/// Rows run in rising x, and several rows sit only a few units apart. The last row, at x
		/// 999999, lies far past every other entry, so it comes after the whole stage.
		/// </summary>
		private string[,] stage02_5_back_item_array;
		
		/// <summary>
		/// The array is sized by its listed rows, so rows can be added or removed without touching
		/// a dimension. Most rows use depth 5.0. The first two use 8.0 and 7.0, and the last uses
		/// 1.0.
		/// </summary>
		public Stage02_5_back()
		{
			/* BG parameter
			   array[n][0]stage_x :   select BG texture kind
			   array[n][1]stage_y :   BG controll y position
			   array[n][2]stage_type; stage BG type color
			   array[n][3]stage_depth; paralax scroll depth
			*/
			stage02_5_back_item_array = new string[,]{

				//    x,   y, type,depth
				{ "10", "18.0", "8", "8.0"},  //backscreen
				{ "20", "22.5", "11", "7.0"},  //back dokan
				{ "73", "10.0", "7", "5.0"},  //opp bird  lower
				{ "75", "12.0", "8", "5.0"},  //opp bird
				{ "82", "17.5", "11", "5.0"},  //opp supa dokan closer
				{ "90", "10.5", "10", "5.0"},  //opp pipe
				{ "120", "44.0", "9", "5.0"},  //hakoniwa
				{ "155", "12.0", "8", "5.0"},  //opp bird
				{ "162", "17.5", "11", "5.0"},  //supa dokan closer
				{ "170", "10.5", "10", "5.0"},  //opp pipe
				{ "225", "12.0", "8", "5.0"},  //opp bird
				{ "232", "17.5", "11", "5.0"},  //supa dokan closer
				{ "240", "10.5", "10", "5.0"},  //opp pipe
				{ "305", "12.0", "8", "5.0"},  //opp bird
				{ "312", "17.5", "11", "5.0"},  //supa dokan closer
				{ "320", "10.5", "10", "5.0"},  //opp pipe
				{ "375", "12.0", "8", "5.0"},  //opp bird
				{ "382", "17.5", "11", "5.0"},  //supa dokan closer
				{ "390", "10.5", "10", "5.0"},  //opp pipe
				{ "400", "10.0", "6", "5.0"},  //asphalt
				{ "455", "12.0", "8", "5.0"},  //opp bird
				{ "462", "17.5", "11", "5.0"},  //supa dokan closer
				{ "470", "10.5", "10", "5.0"},  //opp pipe
				{ "505", "12.0", "8", "5.0"},  //opp bird
				{ "512", "17.5", "11", "5.0"},  //supa dokan closer
				{ "520", "10.5", "10", "5.0"},  //opp pipe
				{ "540", "36.0", "9", "5.0"},  //hedge
				{ "575", "12.0", "8", "5.0"},  //opp bird
				{ "582", "17.5", "11", "5.0"},  //supa dokan closer
				{ "590", "10.5", "10", "5.0"},  //opp pipe
				{ "630", "10.0", "6", "5.0"},  //asphalt
				{ "655", "12.0", "8", "5.0"},  //opp bird
				{ "662", "17.5", "11", "5.0"},  //supa dokan closer
				{ "670", "10.5", "10", "5.0"},  //opp pipe
				{ "735", "12.0", "8", "5.0"},  //opp bird
				{ "742", "17.5", "11", "5.0"},  //supa dokan closer
				{ "750", "10.5", "10", "5.0"},  //opp pipe
				{ "790", "50.0", "9", "5.0"},  //opp bridge 
				{ "805", "17.5", "11", "5.0"},  //supa dokan closer
				{ "810", "10.5", "10", "5.0"},  //opp pipe
				{ "817", "10.5", "10", "5.0"},  //opp pipe
				{ "875", "12.0", "8", "5.0"},  //opp bird
				{ "882", "17.5", "11", "5.0"},  //supa dokan closer
				{ "890", "10.5", "10", "5.0"},  //opp pipe
				{ "955", "12.0", "8", "5.0"},  //opp bird
				{ "962", "17.5", "11", "5.0"},  //supa dokan closer
				{ "970", "10.5", "10", "5.0"},  //opp pipe
				{ "1030", "12.0", "8", "5.0"},  //opp bird
				{ "1037", "17.5", "11", "5.0"},  //supa dokan closer
				{ "1044", "10.5", "10", "5.0"},  //opp pipe 
				{ "1070", "12.0", "8", "5.0"},  //opp bird
				{ "999999", "3.0", "8", "1.0"},  //backscreen
			};

		}

		/// <summary>
		/// Returns the stored array itself, not a copy, so anything the caller writes into it is
		/// seen by later calls on this instance.
		/// </summary>
		public string[,] get_stage02_5_back_item_array()
		{
			/// <summary>
			/// return background array for setting stage.
			/// </summary>
			return stage02_5_back_item_array;
		}

	}

}
