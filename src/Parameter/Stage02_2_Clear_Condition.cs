/*
 * Holds the stage 2-2 clear condition, five fixed integers, and returns them on request.
 */
namespace Parameter {
    /// <summary>
    /// ステージ2-2クリア条件パラメータ
    /// </summary>
    public class Stage02_2_Clear_Condition {

        //クリア判定条件チップ
        private int[] clear_condition = new int[] { 42, 33, 37, 40, 1020 };

        /// <summary>
        /// クリア判定条件を配備する
        /// </summary>
        public int[] get_clear_condition() {
            // Hands back the field itself, not a copy.
            return this.clear_condition;
        }

        ~Stage02_2_Clear_Condition() {
        }

    }
}
