/*
 * Holds a fixed array of five integers, and the getter hands back that stored array itself, so a
 * caller's edits change it.
 */
using System.Runtime.InteropServices;    // これを参照しないと、「DllImport属性」が表示されない．
namespace Parameter
{
	public class Stage03_9_Clear_Condition
	{

		private int[] clear_condition = { 65, 40, 55, 59,1010    /* 天使の翼 */    };

		public Stage03_9_Clear_Condition()
		{

		}

		public int[] get_clear_condition()
		{
			return clear_condition;
		}

		~Stage03_9_Clear_Condition()
		{
		}

	} // class end
} // namespace end
