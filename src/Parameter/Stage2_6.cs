using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

/// Stage02_6

/// <summary>
/// item parameter data format 
/// [%d][0]enemy_data->px;    //entry position px
///     [1]enemy_data->py;    //entry position py
///     [2]enemy_data->type;  //entry  type
///     [3]enemy_data->type2; //entry  sub type
///     [4]enemy_data->state; //alive or death 
/// </summary>
namespace Parameter 
{ 
	/// <summary>
	/// Enemy entries for stage 02_6. Each row is one spawn, with five string columns (x, y, type,
	/// type2, state) that the caller has to parse.
	/// </summary>
	public class Stage2_6
	{
		/// <summary>
		/// Rows run in rising x, but x can repeat (two rows at 20, two at 610), so x alone does not
		/// identify a row. Every row starts with state "false". The final row, at 2222, lies well
		/// past the next highest x, 1050.
		/// </summary>
		private string[,] stage02_6_item_array;

		public Stage2_6 ()
		{
			// The size 64 must equal the number of listed rows, or the initializer will not
			// compile. Change it whenever a row is added or removed.
			stage02_6_item_array = new string[64,5]
				{
				//    x,   y, type, type2, active
				{ "20", "18.0", "5", "", "false"},  //koopa (100%) 1
				{ "20", "10.0", "6" , "", "false"}, //koopa_fry (33%) 
				{ "35", "28.0", "3", "", "false" }, //koopa  (66%) 
				{ "90", "42.0", "7" , "", "false"}, //bridge_bowsers
				{ "94", "38.0", "3" , "", "false"}, //koopa  (100%) 1
				{ "98", "38.0", "3" , "", "false"}, //koopa  (100%) 2
				{ "106", "36.0", "3" , "", "false"}, //koopa  (100%) 3
				{ "110", "36.0", "3" , "", "false"}, //koopa  (100%) 4
				{ "140", "24.0", "10" , "", "false"}, //cloud 
				{ "150", "20.0", "3" , "", "false"}, //koopa  (100%) 
				{ "160", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "170", "24.0", "10" , "", "false"}, //cloud 
				{ "180", "20.0", "3" , "", "false"}, //koopa  (100%) 
				{ "190", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "210", "20.0", "3" , "", "false"}, //koopa  (100%) 
				{ "220", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "240", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "244", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "265", "24.0", "3" , "", "false"}, //koopa  (100%) 
				{ "285", "36.0", "5" , "", "false"}, //koopa  (33%) 
				{ "296", "36.0", "3" , "", "false"}, //koopa  (100%) 
				{ "301", "36.0", "3" , "", "false"}, //koopa  (100%) 
				{ "305", "36.0", "3" , "", "false"}, //koopa  (100%) 
				{ "340", "30.0", "3" , "", "false"}, //koopa  (100%) 
				{ "360", "40.0", "3" , "", "false"}, //koopa  (100%) 
				{ "400", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "404", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "450", "10.0", "6" , "", "false"}, //koopa_fry  (33%) 
				{ "453", "19.0", "5" , "", "false"}, //koopa  (33%) 
				{ "459", "38.0", "6" , "", "false"}, //koopa_fry  (33%) 
				{ "462", "48.0", "6" , "", "false"}, //koopa_fry  (33%) 
				{ "485", "38.0", "3" , "", "false"}, //koopa  (100%) 
				{ "505", "40.0", "3" , "", "false"}, //koopa  (100%) 
				{ "515", "36.0", "3" , "", "false"}, //koopa  (100%) 
				{ "560", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "565", "16.0", "3" , "", "false"}, //koopa  (100%) 
				{ "570", "20.0", "3" , "", "false"}, //koopa  (100%) 
				{ "575", "24.0", "5" , "", "false"}, //koopa  (33%) 
				{ "610", "30.0", "3" , "", "false"}, //koopa  (100%) 
				{ "610", "35.0", "3" , "", "false"}, //koopa  (100%) 
				{ "640", "38.0", "3" , "", "false"}, //koopa  (100%) 
				{ "680", "12.0", "5" , "", "false"}, //koopa  (33%) 
				{ "690", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "700", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "720", "19.0", "3" , "", "false"}, //koopa  (100%) 
				{ "730", "19.0", "3" , "", "false"}, //koopa  (100%) 
				{ "740", "19.0", "5" , "", "false"}, //koopa  (33%) 
				{ "750", "19.0", "3" , "", "false"}, //koopa  (100%) 
				{ "760", "19.0", "3" , "", "false"}, //koopa  (100%) 
				{ "780", "14.0", "3" , "", "false"}, //koopa  (100%) 
				{ "790", "14.0", "3" , "", "false"}, //koopa  (100%) 
				{ "800", "12.0", "5" , "", "false"}, //koopa  (33%) 
				{ "810", "14.0", "3" , "", "false"}, //koopa  (100%) 
				{ "820", "14.0", "3" , "", "false"}, //koopa  (100%) 
				{ "870", "28.0", "3" , "", "false"}, //koopa  (33%)  (108%) 
				{ "890", "40.0", "3" , "", "false"}, //koopa  (100%) 
				{ "910", "40.0", "3" , "", "false"}, //koopa  (33%)  (122%) 
				{ "930", "40.0", "3" , "", "false"}, //koopa  (33%)  (132%) 
				{ "940", "30.0", "5" , "", "false"}, //koopa  (33%) 
				{ "980", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "984", "12.0", "3" , "", "false"}, //koopa  (100%) 
				{ "994", "30.0", "3" , "", "false"}, //koopa  (33%)  (140%) 
				{ "1050", "16.0", "9" , "", "false"}, //airship 
				{ "2222", "16.0", "3" , "", "false"}, //koopa  (100%) 
			};

		}

		/// <summary>
		/// Returns the stored array, not a copy, so a state value written by the caller stays in
		/// place for the life of this instance.
		/// </summary>
		public string[,] get_stage02_6_item_array()
		{
			/// <summary>
			/// return enemy array for setting stage.
			/// </summary>
			return stage02_6_item_array;

		}

	}

}
