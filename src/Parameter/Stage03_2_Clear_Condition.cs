/*
 * Holds one fixed five-element integer array and returns that same array instance on every call to
 * its getter.
 */
namespace Parameter
{
	public class Stage03_2_Clear_Condition
	{
		private int[] clear_condition = new int[5]{65,45,50,55,1020};
		
		public Stage03_2_Clear_Condition ()
		{
			
		}
	
		public int[] get_clear_condition()
		{
			return this.clear_condition;
		}  
		
		~Stage03_2_Clear_Condition ()
		{
			
		}
	}
}
