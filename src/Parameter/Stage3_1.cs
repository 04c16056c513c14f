/*
 * Defines a second fixed block table with the same five-column string layout as Stage2_10, holding
 * 66 rows built in the constructor and returned by one getter. The first field rises strictly from
 * row to row. It ends with a 1010 row and a final 9999999 row far beyond all others. The fourth
 * field is empty and the fifth is "false" in every row.
 */
namespace Parameter
{
    public class Stage3_1
    {
        // ブロック情報
        string[,] stage03_1_item_array;

        /// <summary>
        /// A fresh array is built on every construction, so separate Stage3_1 instances hold
        /// independent copies of the same data.
        /// </summary>
        public Stage3_1()
        {
            // Unlike the Stage2_10 table, no first-field value repeats here, and every second
            // field carries one decimal place. The third field takes only the values 3, 4, 7 and
            // 9.
            string[,] item_array03_1 = new string[,] {
                {"20", "24.0", "3", "", "false"},
                {"50", "32.0", "3", "", "false"},
                {"80", "38.0", "4", "", "false"},
                {"83", "46.0", "3", "", "false"},
                {"86", "56.0", "3", "", "false"},
                {"89", "65.0", "3", "", "false"},
                {"92", "70.0", "7", "", "false"},
                {"135", "20.0", "3", "", "false"},
                {"145", "20.0", "3", "", "false"},
                {"155", "12.0", "3", "", "false"},
                {"165", "12.0", "3", "", "false"},
                {"175", "24.0", "3", "", "false"},
                {"185", "24.0", "3", "", "false"},
                {"230", "10.0", "3", "", "false"},
                {"233", "19.0", "3", "", "false"},
                {"236", "27.0", "3", "", "false"},
                {"256", "28.0", "3", "", "false"},
                {"300", "40.0", "3", "", "false"},
                {"330", "40.0", "3", "", "false"},
                {"360", "40.0", "3", "", "false"},
                {"390", "40.0", "3", "", "false"},
                {"420", "40.0", "3", "", "false"},
                {"480", "22.0", "3", "", "false"},
                {"485", "26.0", "3", "", "false"},
                {"490", "30.0", "3", "", "false"},
                {"500", "30.0", "3", "", "false"},
                {"505", "34.0", "3", "", "false"},
                {"513", "40.0", "7", "", "false"},
                {"540", "26.0", "3", "", "false"},
                {"544", "32.0", "3", "", "false"},
                {"548", "38.0", "3", "", "false"},
                {"549", "26.0", "3", "", "false"},
                {"553", "32.0", "3", "", "false"},
                {"557", "38.0", "3", "", "false"},
                {"558", "26.0", "3", "", "false"},
                {"562", "32.0", "3", "", "false"},
                {"566", "38.0", "3", "", "false"},
                {"610", "32.0", "3", "", "false"},
                {"645", "32.0", "3", "", "false"},
                {"670", "32.0", "3", "", "false"},
                {"710", "30.0", "3", "", "false"},
                {"714", "26.0", "3", "", "false"},
                {"718", "22.0", "3", "", "false"},
                {"722", "18.0", "3", "", "false"},
                {"726", "22.0", "3", "", "false"},
                {"730", "26.0", "3", "", "false"},
                {"734", "30.0", "3", "", "false"},
                {"744", "30.0", "3", "", "false"},
                {"748", "26.0", "3", "", "false"},
                {"752", "22.0", "3", "", "false"},
                {"756", "18.0", "3", "", "false"},
                {"780", "12.0", "3", "", "false"},
                {"784", "12.0", "3", "", "false"},
                {"803", "28.0", "4", "", "false"},
                {"820", "60.0", "3", "", "false"},
                {"835", "28.0", "4", "", "false"},
                {"850", "60.0", "3", "", "false"},
                {"890", "28.0", "3", "", "false"},
                {"930", "18.0", "3", "", "false"},
                {"934", "10.0", "3", "", "false"},
                {"950", "18.0", "3", "", "false"},
                {"954", "10.0", "3", "", "false"},
                {"970", "18.0", "3", "", "false"},
                {"974", "10.0", "3", "", "false"},
                {"1010", "16.0", "9", "", "false"},
                {"9999999", "16.0", "9", "", "false"}
            };
            // The field points at the array the literal created; it is assigned only here, so it
            // is set for the object's whole life.
            stage03_1_item_array = item_array03_1;
        }

        /// <summary>
        /// Hands back the stored array, not a copy, so an edit by one caller changes what every
        /// later call on this object sees. GetLength(0) gives 66 rows and GetLength(1) gives 5
        /// columns.
        /// </summary>
        public string[,] get_stage03_1_item_array()
        {
            return stage03_1_item_array;
        }
    }
}
