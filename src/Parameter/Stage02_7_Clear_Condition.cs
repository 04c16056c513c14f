/*
 * Holds a fixed five-value integer array and hands it out through its getter.
 */
namespace Parameter
{
	public class Stage02_7_Clear_Condition
	{       													
		
		private int[ ]clear_condition={42,26,30,34,1010};
        public Stage02_7_Clear_Condition()
		{
   
		}
		public int[ ] get_clear_condition(){
			return clear_condition;
		}

		~Stage02_7_Clear_Condition(){
		}

	}
}
