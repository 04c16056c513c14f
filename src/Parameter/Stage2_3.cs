/*
 * Holds the stage 2-3 item parameters as a fixed grid of strings and returns the whole grid
 * through one getter. Each row has the same layout: an integer as text, a decimal as text, a small
 * integer as text, an empty field and "false". Rows run in rising order of the first column, from
 * 20 to 2020.
 */
using System;

namespace Parameter {
    /// <summary>
    /// パラメータ配置クラス
    /// </summary>
    public class Stage2_3 {

        //パラメータ定義
        private String[,] stage02_3_item_array = new String[57, 5] {

			{ "20", "18.0", "3", "", "false" },
			{ "30", "12.0", "3", "", "false" },
			{ "40", "18.0", "3", "", "false" },
			{ "50", "12.0", "3", "", "false" },
			{ "60", "18.0", "3", "", "false" },
			{ "85", "28.0", "4", "", "false" },
			{ "93", "50.0", "3", "", "false" },
			{ "98", "55.0", "3", "", "false" },
			{ "103", "60.0", "3", "", "false" },
			{ "115", "37.0", "5", "", "false" },
			{ "165", "36.0", "3", "", "false" },
			{ "169", "36.0", "3", "", "false" },
			{ "220", "32.0", "3", "", "false" },
			{ "235", "12.0", "3", "", "false" },
			{ "250", "27.0", "3", "", "false" },
			{ "265", "12.0", "3", "", "false" },
			{ "280", "27.0", "3", "", "false" },
			{ "295", "12.0", "3", "", "false" },
			{ "310", "27.0", "3", "", "false" },
			{ "360", "32.0", "7", "", "false" },
			{ "405", "23.0", "3", "", "false" },
			{ "407", "28.0", "3", "", "false" },
			{ "410", "33.0", "3", "", "false" },
			{ "413", "28.0", "3", "", "false" },
			{ "415", "23.0", "3", "", "false" },
			{ "450", "12.0", "3", "", "false" },
			{ "455", "16.0", "3", "", "false" },
			{ "460", "20.0", "3", "", "false" },
			{ "482", "35.0", "4", "", "false" },
			{ "488", "54.0", "5", "", "false" },
			{ "510", "65.0", "3", "", "false" },
			{ "525", "55.0", "3", "", "false" },
			{ "555", "12.0", "3", "", "false" },
			{ "560", "12.0", "3", "", "false" },
			{ "570", "12.0", "3", "", "false" },
			{ "585", "32.0", "3", "", "false" },
			{ "590", "32.0", "3", "", "false" },
			{ "620", "22.0", "3", "", "false" },
			{ "625", "22.0", "3", "", "false" },
			{ "630", "22.0", "3", "", "false" },
			{ "680", "24.0", "3", "", "false" },
			{ "700", "24.0", "3", "", "false" },
			{ "715", "36.0", "3", "", "false" },
			{ "760", "24.0", "3", "", "false" },
			{ "780", "24.0", "3", "", "false" },
			{ "795", "36.0", "3", "", "false" },
			{ "825", "25.0", "3", "", "false" },
			{ "830", "25.0", "5", "", "false" },
			{ "835", "25.0", "3", "", "false" },
			{ "840", "25.0", "3", "", "false" },
			{ "870", "24.0", "3", "", "false" },
			{ "905", "36.0", "3", "", "false" },
			{ "930", "24.0", "3", "", "false" },
			{ "965", "36.0", "3", "", "false" },
			{ "1000", "24.0", "3", "", "false" },
			{ "1010", "16.0", "9", "", "false" },
			{ "2020", "16.0", "9", "", "false" }
        };

        /// <summary>
        /// Returns a [row, column] grid: [0, 1] is "18.0", [56, 0] is "2020", and GetLength(0) and
        /// GetLength(1) give 57 and 5. The declared 57-by-5 size must match the initializer exactly
        /// or the code will not compile, so adding a row means raising 57.
        /// </summary>
        public String[,] get_stage02_3_item_array() {
            // Hands back the field itself, not a copy, so a cell that a caller changes stays
            // changed for later calls.
            return this.stage02_3_item_array;
        }

        ~Stage2_3() {
        }

    }
}
