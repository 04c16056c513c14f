/*
 * Stores five fixed integers for callers to read.
 */
namespace Parameter
{
	public class Stage01_1_Clear_Condition
	{
		private int[] clear_condition = {65,25,40,50,1010};
		public Stage01_1_Clear_Condition(){}
		/// <summary>
		/// Hands out the same array, not a copy.
		/// </summary>
		public int[] get_clear_condition(){return clear_condition;}
		~Stage01_1_Clear_Condition(){}
	}
}
