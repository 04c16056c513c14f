/*
 * Holds five fixed integers returned by a getter.
 */
namespace Parameter
{
	/// <summary>
	/// Stage01_4_Clear_Condition の概要の説明です
	/// </summary>
	public class Stage01_4_Clear_Condition
	{
		private int[] clear_condition = {45,30,36,40,1010};
		public int[] get_clear_condition()
		{
			// Returns the field itself, so caller edits persist.
			return clear_condition;
		}
		
		#region コンストラクタ＆デストラクタ
		public Stage01_4_Clear_Condition()
		{
		}

		~Stage01_4_Clear_Condition(){
		}
		#endregion
		
		
	}
}
