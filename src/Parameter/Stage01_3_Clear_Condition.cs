/*
 * Holds a fixed five-element integer array and returns that same array.
 */
namespace Parameter {
  public class Stage01_3_Clear_Condition {
  	//固定キラーの位置 4列縦・ボーナス
  	int[] clear_condition = {45,31,36,41, 1010};	//クリア条件に必要なアイテムを記録しておく配列の数もここで決める
  	public int[] get_clear_condition(){
  		return clear_condition;
  	}

  }
}
