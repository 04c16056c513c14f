/*
 * Keeps five preset integers and exposes them through a single getter.
 */
namespace Parameter
{
	public class Stage03_4_Clear_Condition
	{
		private int[] clear_condition = new int[]
		{
			45,
			33,
			38,
			41,
			1080
		};

		public Stage03_4_Clear_Condition()
		{
		}

		public int[] get_clear_condition()
		{
			// Shares the stored array, not a copy, across all callers.
			return this.clear_condition;
		}
	}
}
