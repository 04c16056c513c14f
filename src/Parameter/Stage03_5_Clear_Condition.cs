/*
 * Holds five fixed integers and hands them to callers.
 */
namespace Parameter
{
	public class Stage03_5_Clear_Condition
	{
		private int[] clear_condition = new int[5] {
			55,
			40,
			46,
			50,
			1010
		};

		public int[] get_clear_condition ()
		{
			// Returns the field itself, so caller edits persist.
			return this.clear_condition;
		}

		~Stage03_5_Clear_Condition ()
		{
		}
	}
}
