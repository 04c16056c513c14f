namespace Parameter
{
	public class Stage02_8_Clear_Condition
	{
		/// <summary>
		/// Each slot's meaning comes from its position, so inserting or reordering an entry shifts
		/// every later one.
		/// </summary>
		private int[] clear_condition = {
			48 , // distance 残り距離					
			30 , // bonus item score under_ground
			40, // block a score every_block_a
			44, // block bscore every_block_b
			1010	// block c score every_block_c
		};
		
		public Stage02_8_Clear_Condition ()
		{
			
		}
		
		public int[] get_clear_condition()
		{				
			return clear_condition;
		}
	}
}
