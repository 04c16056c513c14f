/*
 * Holds five fixed integers and returns that same array, not a copy.
 */
namespace Parameter
{
	public class Stage02_10_Clear_Condition
	{
        private int[] clear_condition = { 52, 36, 45, 48, 1010 };

        public int[] get_clear_condition()
		{
            return clear_condition;
		}
	}
}
