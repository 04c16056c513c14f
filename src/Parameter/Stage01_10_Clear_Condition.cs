/*
 * Holds five fixed integers and returns the same array instance on every get_clear_condition call.
 */
namespace Parameter
{
	public class Stage01_10_Clear_Condition
	{
		//　初期値
		private int[] clear_condition = {52, 35, 46, 49, 1020};

		public int[] get_clear_condition() {
			return this.clear_condition;
		}
	}
}
