/*
 * Holds five fixed integers and returns them through one getter.
 */
using Sce.PlayStation.Core.Environment;

namespace Parameter
{
	/// <summary>
	/// クリア条件
	/// </summary>
	public class Stage03_10_Clear_Condition
	{
		private int[] clear_condition = new int[5]	{ 56 ,42 ,48 ,52 , 1010 };
		
		public int[] get_clear_condition()
		{
			// Returns the array itself, so caller writes change later results.
			return clear_condition;
		}
		
		~Stage03_10_Clear_Condition()
		{
		}
    }
}
