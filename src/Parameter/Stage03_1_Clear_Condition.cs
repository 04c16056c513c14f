/*
 * Holds one fixed five-element integer array and returns that same array instance on every call to
 * its getter.
 */
namespace Parameter
{
	public class Stage03_1_Clear_Condition
	{
		private int[] clear_condition = new int[5]{58,40,48,53,1010};
		
		public Stage03_1_Clear_Condition ()
		{
			
		}
	
		public int[] get_clear_condition()
		{
			return this.clear_condition;
		}  
		
		~Stage03_1_Clear_Condition ()
		{
			
		}
	}
}
