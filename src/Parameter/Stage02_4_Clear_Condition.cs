/*
 * Holds a fixed table of five integers and hands out the array itself, so callers share and can
 * change it.
 */
namespace Parameter
{
	public class Stage02_4_Clear_Condition
	{
		private int[] clear_condition = {
			42,//gakuchi_x;
			30,//longy_x;
			35,//takenoko_x;
			38,//garaga_x;
			1010, //itogawa_x
		};
		
		public Stage02_4_Clear_Condition ()
		{
			
		}
		public int[] get_clear_condition(){
			return clear_condition;
		}
		~Stage02_4_Clear_Condition ()
		{
		}
	}
}
