/*
 * Holds the stage 2-3 clear condition, five fixed integers, and returns them on request.
 */
namespace Parameter {
    /// <summary>
    /// ステージ2-3クリア条件パラメータ
    /// </summary>
    public class Stage02_3_Clear_Condition {

        //クリア判定条件チップ
        private int[] clear_condition = new int[] { 50, 35, 40, 45, 1010 };

        /// <summary>
        /// クリア判定条件を配備する
        /// </summary>
        public int[] get_clear_condition() {
            // Hands back the field itself, not a copy.
            return this.clear_condition;
        }

        ~Stage02_3_Clear_Condition() {
        }

    }
}
