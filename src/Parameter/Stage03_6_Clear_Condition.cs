namespace Parameter
{
//	ステージ３−６ の クリア条件
//	時刻
//	移動距離
//	コイン枚数
//	ジュース本数
//	星の数
	public class Stage03_6_Clear_Condition
	{
		/// <summary>
		/// Read by position; the getter returns this array itself, not a copy.
		/// </summary>
		private int[] clear_condition = { 58, 40, 50, 54, 1010 };
		

		public int[] get_clear_condition(){
			return clear_condition;
		}
	}
}
