/*
 * Holds five fixed integers, the last being 1062, and returns that one array on every call.
 */
namespace Parameter
{
	public class Stage02_1_Clear_Condition
	{
		//　初期値
		private int[] clear_condition = {50, 38, 44, 48, 1062};

		public int[] get_clear_condition() {
			return this.clear_condition;
		}
	}
}
