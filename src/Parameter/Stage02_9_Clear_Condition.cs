namespace Parameter
{
	public class Stage02_9_Clear_Condition
	{
		/// <summary>
		/// Same five-slot order as stage 02_8. Each meaning is tied to its position, so keep the
		/// order intact.
		/// </summary>
		private int[] clear_condition = {
			65 , // distance 残り距離					
			40, // bonus item score under_ground
			52, // block a score every_block_a
			57, // block bscore every_block_b
			1020	// block c score every_block_c
		};
		
		public Stage02_9_Clear_Condition ()
		{			
		}
		
		public int[] get_clear_condition()
		{				
			return clear_condition;
		}
	}
}
