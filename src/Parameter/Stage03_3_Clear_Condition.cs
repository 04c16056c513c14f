/*
 * Stores five fixed integers and hands them out on request through one getter.
 */
namespace Parameter
{
	public class Stage03_3_Clear_Condition
	{
		private int[] clear_condition = new int[]
		{
			43,
			30,
			37,
			40,
			1010
		};

		public Stage03_3_Clear_Condition()
		{
		}

		public int[] get_clear_condition()
		{
			// Returns the field itself, not a copy, so caller edits persist.
			return this.clear_condition;
		}
	}
}
