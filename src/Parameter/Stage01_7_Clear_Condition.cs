/*
 * Keeps a fixed array of five integers and hands it out on request.
 */
namespace Parameter
{
	public class Stage01_7_Clear_Condition
		
	{
		private int[] clear_condition = { 42, 25, 32, 37, 1020, };

		public int[] get_clear_condition()
		{
			// Returns the field itself, not a copy, so any caller's edits persist.
			return this.clear_condition;
		}

	}
}
