/*
 * Keeps five fixed clear targets for this stage and returns the stored array itself rather than a
 * copy.
 */
namespace Parameter
{
	public class Stage01_9_Clear_Condition
    {
		int[] clear_condition = {54,34,46,50,1050}; // missile,reflec,jump,rings,score
		
    	public Stage01_9_Clear_Condition() {
    	}
    	~Stage01_9_Clear_Condition() {
    	}
    	
		public int[] get_clear_condition() {
			return clear_condition;
		}
		
		
	}
}
