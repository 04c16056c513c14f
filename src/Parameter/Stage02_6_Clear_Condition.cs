/*
 * Keeps a fixed five-integer clear-condition array for stage 02_6 and returns it through one
 * getter.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

/// Stage02_6
///  Clear_Claer_Condition

namespace Parameter
{ 
	public class Stage02_6_Clear_Condition{

		private int[] clear_condition = new int[5] {48, 30, 36, 42, 1020};

		public Stage02_6_Clear_Condition()
		{

		}

		/// <summary>
		/// Returns the field itself, not a copy, so caller writes persist in this instance.
		/// </summary>
		public int[] get_clear_condition()
		{
			/// <summary>
			/// return Clear Condition array for setting stage.
			/// </summary>

			return clear_condition;
		}
	}
}
