namespace Parameter
{
//	ステージ３−７ の クリア条件
//	時刻
//	移動距離
//	コイン枚数
//	ジュース本数
//	星の数
	public class Stage03_7_Clear_Condition
	{
		/// <summary>
		/// Read by position; the getter returns this array itself, not a copy.
		/// </summary>
		private int[] clear_condition = { 60, 40, 50, 55, 1010 };

		public int[] get_clear_condition(){
			return clear_condition;
		}
	}
}
