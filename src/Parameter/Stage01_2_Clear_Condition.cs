/*
 * Holds a fixed five-integer array exposed through one getter.
 */
namespace Parameter
{
	public class Stage01_2_Clear_Condition
	{
		private int[] clear_condition = new int[]{90,40,60,70,1010};

		public int[] get_clear_condition(){
			// Returns the field's array itself, so caller edits persist.
			return clear_condition;
		}
	}
}
