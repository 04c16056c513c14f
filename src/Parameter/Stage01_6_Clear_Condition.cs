/*
 * Holds a fixed set of five integer clear-condition values and hands them out through one getter;
 * nothing in the class computes or changes them.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
namespace Parameter
{
    public class Stage01_6_Clear_Condition
    {
		int[] clear_condition=new int[]{55 , 40 , 46 , 50 , 1010};
		/// <summary>
		/// Returns the field's own array rather than a copy, so a caller that writes into it
		/// changes what later calls see.
		/// </summary>
		public int[] get_clear_condition()
        {
            return clear_condition;
        } 
        ~Stage01_6_Clear_Condition()
        {
        }
    }
}
