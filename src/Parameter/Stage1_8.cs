/*
 * Builds a fixed table of 67 rows by 5 string columns in the constructor and exposes it through a
 * getter that returns the stored array itself. Every cell is text. Column 0 holds whole numbers
 * that never decrease down the rows, from 20 to 2010. Column 1 holds one-decimal numbers from 10.0
 * to 75.0, and column 2 holds small whole numbers from 3 to 9. Column 3 is an empty string and
 * column 4 is "false" in all 67 rows. Construction is the only step needed before reading, and
 * callers parse the cells themselves.
 */
namespace Parameter
{
    /// <summary>
    /// The table is built once per instance, and nothing in the class writes to it afterwards; it
    /// changes only if a caller writes cells through the returned reference.
    /// </summary>
    public class Stage1_8
    {
        /// <summary>
        /// Indexed as [row, column]. GetLength(0) gives 67 and GetLength(1) gives 5.
        /// </summary>
        private string[,] stage01_8_item_array;

        /// <summary>
        /// Writes all 335 cells one at a time into a local array, row by row, and then stores the
        /// array; no value is computed. To insert a row in the middle, shift the first index of
        /// every later row and raise the first dimension by one.
        /// </summary>
        public Stage1_8()
        {
            // The first dimension, 67, is one more than the highest row index written, 66. If a row
            // is written at index 67 without raising it, construction throws
            // IndexOutOfRangeException. If a row is dropped without lowering it, that row's five
            // cells are left null.
            string[,] item_array = new string[67, 5];
            // Rows 0 and 1 differ only in column 0 (20 and 25). Both carry 6 in column 2, as do
            // rows 26, 27 and 44.
            item_array[0, 0] = "20";
            item_array[0, 1] = "10.0";
            item_array[0, 2] = "6";
            item_array[0, 3] = "";
            item_array[0, 4] = "false";
            item_array[1, 0] = "25";
            item_array[1, 1] = "10.0";
            item_array[1, 2] = "6";
            item_array[1, 3] = "";
            item_array[1, 4] = "false";
            item_array[2, 0] = "40";
            item_array[2, 1] = "32.0";
            item_array[2, 2] = "3";
            item_array[2, 3] = "";
            item_array[2, 4] = "false";
            item_array[3, 0] = "60";
            item_array[3, 1] = "26.0";
            item_array[3, 2] = "3";
            item_array[3, 3] = "";
            item_array[3, 4] = "false";
            item_array[4, 0] = "84";
            item_array[4, 1] = "24.0";
            item_array[4, 2] = "5";
            item_array[4, 3] = "";
            item_array[4, 4] = "false";
            // Rows 5 to 9 step column 0 by 6, from 90 to 114, and repeat 22.0 and 3 unchanged.
            item_array[5, 0] = "90";
            item_array[5, 1] = "22.0";
            item_array[5, 2] = "3";
            item_array[5, 3] = "";
            item_array[5, 4] = "false";
            item_array[6, 0] = "96";
            item_array[6, 1] = "22.0";
            item_array[6, 2] = "3";
            item_array[6, 3] = "";
            item_array[6, 4] = "false";
            item_array[7, 0] = "102";
            item_array[7, 1] = "22.0";
            item_array[7, 2] = "3";
            item_array[7, 3] = "";
            item_array[7, 4] = "false";
            item_array[8, 0] = "108";
            item_array[8, 1] = "22.0";
            item_array[8, 2] = "3";
            item_array[8, 3] = "";
            item_array[8, 4] = "false";
            item_array[9, 0] = "114";
            item_array[9, 1] = "22.0";
            item_array[9, 2] = "3";
            item_array[9, 3] = "";
            item_array[9, 4] = "false";
            item_array[10, 0] = "130";
            item_array[10, 1] = "26.0";
            item_array[10, 2] = "3";
            item_array[10, 3] = "";
            item_array[10, 4] = "false";
            item_array[11, 0] = "175";
            item_array[11, 1] = "28.0";
            item_array[11, 2] = "3";
            item_array[11, 3] = "";
            item_array[11, 4] = "false";
            item_array[12, 0] = "195";
            item_array[12, 1] = "40.0";
            item_array[12, 2] = "3";
            item_array[12, 3] = "";
            item_array[12, 4] = "false";
            item_array[13, 0] = "199";
            item_array[13, 1] = "40.0";
            item_array[13, 2] = "3";
            item_array[13, 3] = "";
            item_array[13, 4] = "false";
            // Column 2 is 4 here and in rows 28, 31 and 33 only; those three later rows also share
            // 28.0 in column 1.
            item_array[14, 0] = "205";
            item_array[14, 1] = "36.0";
            item_array[14, 2] = "4";
            item_array[14, 3] = "";
            item_array[14, 4] = "false";
            item_array[15, 0] = "208";
            item_array[15, 1] = "46.0";
            item_array[15, 2] = "3";
            item_array[15, 3] = "";
            item_array[15, 4] = "false";
            // Rows 15 to 19 raise column 1 from 46.0 to 75.0 while column 0 advances only 2 to 4
            // per row. 75.0 is the highest column 1 value in the table.
            item_array[16, 0] = "212";
            item_array[16, 1] = "56.0";
            item_array[16, 2] = "3";
            item_array[16, 3] = "";
            item_array[16, 4] = "false";
            item_array[17, 0] = "214";
            item_array[17, 1] = "65.0";
            item_array[17, 2] = "3";
            item_array[17, 3] = "";
            item_array[17, 4] = "false";
            item_array[18, 0] = "216";
            item_array[18, 1] = "70.0";
            item_array[18, 2] = "3";
            item_array[18, 3] = "";
            item_array[18, 4] = "false";
            item_array[19, 0] = "218";
            item_array[19, 1] = "75.0";
            item_array[19, 2] = "3";
            item_array[19, 3] = "";
            item_array[19, 4] = "false";
            // After the peak of 75.0 in row 19, column 1 falls back to 24.0 while column 0 jumps
            // from 218 to 260.
            item_array[20, 0] = "260";
            item_array[20, 1] = "24.0";
            item_array[20, 2] = "3";
            item_array[20, 3] = "";
            item_array[20, 4] = "false";
            item_array[21, 0] = "280";
            item_array[21, 1] = "24.0";
            item_array[21, 2] = "3";
            item_array[21, 3] = "";
            item_array[21, 4] = "false";
            item_array[22, 0] = "293";
            item_array[22, 1] = "36.0";
            item_array[22, 2] = "3";
            item_array[22, 3] = "";
            item_array[22, 4] = "false";
            // Over rows 23 to 25, column 1 restarts at 10.0 and rises by 6 (10.0, 16.0, 22.0) as
            // column 0 steps by 4, from 354 to 362.
            item_array[23, 0] = "354";
            item_array[23, 1] = "10.0";
            item_array[23, 2] = "3";
            item_array[23, 3] = "";
            item_array[23, 4] = "false";
            item_array[24, 0] = "358";
            item_array[24, 1] = "16.0";
            item_array[24, 2] = "3";
            item_array[24, 3] = "";
            item_array[24, 4] = "false";
            item_array[25, 0] = "362";
            item_array[25, 1] = "22.0";
            item_array[25, 2] = "3";
            item_array[25, 3] = "";
            item_array[25, 4] = "false";
            // Rows 26 and 27 repeat 12.0 and 6, and their column 0 values, 366 and 370, continue
            // the step of 4 from the rows above.
            item_array[26, 0] = "366";
            item_array[26, 1] = "12.0";
            item_array[26, 2] = "6";
            item_array[26, 3] = "";
            item_array[26, 4] = "false";
            item_array[27, 0] = "370";
            item_array[27, 1] = "12.0";
            item_array[27, 2] = "6";
            item_array[27, 3] = "";
            item_array[27, 4] = "false";
            item_array[28, 0] = "400";
            item_array[28, 1] = "28.0";
            item_array[28, 2] = "4";
            item_array[28, 3] = "";
            item_array[28, 4] = "false";
            // Rows 29 to 34 alternate. The 60.0 rows carry 3 in column 2, and the 28.0 rows
            // between them (31 and 33, like row 28 before) carry 4.
            item_array[29, 0] = "415";
            item_array[29, 1] = "60.0";
            item_array[29, 2] = "3";
            item_array[29, 3] = "";
            item_array[29, 4] = "false";
            item_array[30, 0] = "419";
            item_array[30, 1] = "60.0";
            item_array[30, 2] = "3";
            item_array[30, 3] = "";
            item_array[30, 4] = "false";
            item_array[31, 0] = "430";
            item_array[31, 1] = "28.0";
            item_array[31, 2] = "4";
            item_array[31, 3] = "";
            item_array[31, 4] = "false";
            item_array[32, 0] = "447";
            item_array[32, 1] = "60.0";
            item_array[32, 2] = "3";
            item_array[32, 3] = "";
            item_array[32, 4] = "false";
            item_array[33, 0] = "463";
            item_array[33, 1] = "28.0";
            item_array[33, 2] = "4";
            item_array[33, 3] = "";
            item_array[33, 4] = "false";
            item_array[34, 0] = "480";
            item_array[34, 1] = "60.0";
            item_array[34, 2] = "3";
            item_array[34, 3] = "";
            item_array[34, 4] = "false";
            // The only row with 7 in column 2. 84 is likewise the only column 0 with 5, and 860
            // (above 58) the only one with 8.
            item_array[35, 0] = "540";
            item_array[35, 1] = "32.0";
            item_array[35, 2] = "7";
            item_array[35, 3] = "";
            item_array[35, 4] = "false";
            // Rows 36 to 39 and rows 40 to 43 are two blocks of four. In each block column 0 steps
            // by 4 (580 to 592, then 610 to 622), and the other columns repeat unchanged: 18.0 in
            // the first block and 24.0 in the second.
            item_array[36, 0] = "580";
            item_array[36, 1] = "18.0";
            item_array[36, 2] = "3";
            item_array[36, 3] = "";
            item_array[36, 4] = "false";
            item_array[37, 0] = "584";
            item_array[37, 1] = "18.0";
            item_array[37, 2] = "3";
            item_array[37, 3] = "";
            item_array[37, 4] = "false";
            item_array[38, 0] = "588";
            item_array[38, 1] = "18.0";
            item_array[38, 2] = "3";
            item_array[38, 3] = "";
            item_array[38, 4] = "false";
            item_array[39, 0] = "592";
            item_array[39, 1] = "18.0";
            item_array[39, 2] = "3";
            item_array[39, 3] = "";
            item_array[39, 4] = "false";
            item_array[40, 0] = "610";
            item_array[40, 1] = "24.0";
            item_array[40, 2] = "3";
            item_array[40, 3] = "";
            item_array[40, 4] = "false";
            item_array[41, 0] = "614";
            item_array[41, 1] = "24.0";
            item_array[41, 2] = "3";
            item_array[41, 3] = "";
            item_array[41, 4] = "false";
            item_array[42, 0] = "618";
            item_array[42, 1] = "24.0";
            item_array[42, 2] = "3";
            item_array[42, 3] = "";
            item_array[42, 4] = "false";
            item_array[43, 0] = "622";
            item_array[43, 1] = "24.0";
            item_array[43, 2] = "3";
            item_array[43, 3] = "";
            item_array[43, 4] = "false";
            // Row 44 is the last row with 6 in column 2. Rows 45 to 47 keep its 18.0 but drop to
            // 3, with column 0 steps of 7, 5 and 7.
            item_array[44, 0] = "658";
            item_array[44, 1] = "18.0";
            item_array[44, 2] = "6";
            item_array[44, 3] = "";
            item_array[44, 4] = "false";
            item_array[45, 0] = "665";
            item_array[45, 1] = "18.0";
            item_array[45, 2] = "3";
            item_array[45, 3] = "";
            item_array[45, 4] = "false";
            item_array[46, 0] = "670";
            item_array[46, 1] = "18.0";
            item_array[46, 2] = "3";
            item_array[46, 3] = "";
            item_array[46, 4] = "false";
            item_array[47, 0] = "677";
            item_array[47, 1] = "18.0";
            item_array[47, 2] = "3";
            item_array[47, 3] = "";
            item_array[47, 4] = "false";
            item_array[48, 0] = "700";
            item_array[48, 1] = "28.0";
            item_array[48, 2] = "3";
            item_array[48, 3] = "";
            item_array[48, 4] = "false";
            item_array[49, 0] = "720";
            item_array[49, 1] = "28.0";
            item_array[49, 2] = "3";
            item_array[49, 3] = "";
            item_array[49, 4] = "false";
            item_array[50, 0] = "735";
            item_array[50, 1] = "36.0";
            item_array[50, 2] = "3";
            item_array[50, 3] = "";
            item_array[50, 4] = "false";
            item_array[51, 0] = "780";
            item_array[51, 1] = "23.0";
            item_array[51, 2] = "3";
            item_array[51, 3] = "";
            item_array[51, 4] = "false";
            item_array[52, 0] = "800";
            item_array[52, 1] = "34.0";
            item_array[52, 2] = "3";
            item_array[52, 3] = "";
            item_array[52, 4] = "false";
            // Rows 53 to 56 and rows 58 to 59 pair column 0 values 4 apart: 840 and 844, 850 and
            // 854, 860 and 864. The first of each pair has 18.0 and the second has 10.0.
            item_array[53, 0] = "840";
            item_array[53, 1] = "18.0";
            item_array[53, 2] = "3";
            item_array[53, 3] = "";
            item_array[53, 4] = "false";
            item_array[54, 0] = "844";
            item_array[54, 1] = "10.0";
            item_array[54, 2] = "3";
            item_array[54, 3] = "";
            item_array[54, 4] = "false";
            item_array[55, 0] = "850";
            item_array[55, 1] = "18.0";
            item_array[55, 2] = "3";
            item_array[55, 3] = "";
            item_array[55, 4] = "false";
            item_array[56, 0] = "854";
            item_array[56, 1] = "10.0";
            item_array[56, 2] = "3";
            item_array[56, 3] = "";
            item_array[56, 4] = "false";
            // Column 0 is 860 in this row and in the next, so it does not identify a row on its
            // own; matching on 860 finds both. The two rows differ in column 1 (28.0 against 18.0)
            // and in column 2 (8 against 3).
            item_array[57, 0] = "860";
            item_array[57, 1] = "28.0";
            item_array[57, 2] = "8";
            item_array[57, 3] = "";
            item_array[57, 4] = "false";
            item_array[58, 0] = "860";
            item_array[58, 1] = "18.0";
            item_array[58, 2] = "3";
            item_array[58, 3] = "";
            item_array[58, 4] = "false";
            item_array[59, 0] = "864";
            item_array[59, 1] = "10.0";
            item_array[59, 2] = "3";
            item_array[59, 3] = "";
            item_array[59, 4] = "false";
            // Rows 60 to 63 form two pairs 4 apart in column 0: 910 and 914 with 24.0, then 926
            // and 930 with 12.0.
            item_array[60, 0] = "910";
            item_array[60, 1] = "24.0";
            item_array[60, 2] = "3";
            item_array[60, 3] = "";
            item_array[60, 4] = "false";
            item_array[61, 0] = "914";
            item_array[61, 1] = "24.0";
            item_array[61, 2] = "3";
            item_array[61, 3] = "";
            item_array[61, 4] = "false";
            item_array[62, 0] = "926";
            item_array[62, 1] = "12.0";
            item_array[62, 2] = "3";
            item_array[62, 3] = "";
            item_array[62, 4] = "false";
            item_array[63, 0] = "930";
            item_array[63, 1] = "12.0";
            item_array[63, 2] = "3";
            item_array[63, 3] = "";
            item_array[63, 4] = "false";
            item_array[64, 0] = "940";
            item_array[64, 1] = "28.0";
            item_array[64, 2] = "3";
            item_array[64, 3] = "";
            item_array[64, 4] = "false";
            // The last two rows are the only ones with 9 in column 2, and both have 16.0. The 1010
            // in column 0 is also the last element of the array Stage01_8_Clear_Condition returns,
            // and 2010 in the next row is the largest column 0 value.
            item_array[65, 0] = "1010";
            item_array[65, 1] = "16.0";
            item_array[65, 2] = "9";
            item_array[65, 3] = "";
            item_array[65, 4] = "false";
            item_array[66, 0] = "2010";
            item_array[66, 1] = "16.0";
            item_array[66, 2] = "9";
            item_array[66, 3] = "";
            item_array[66, 4] = "false";
            // The field is set only after all 335 writes finish. If an index error throws above,
            // the constructor never completes, so no instance reaches the caller.
            this.stage01_8_item_array = item_array;
        }

        /// <summary>
        /// Returns the stored array itself, not a copy. A cell one caller writes is seen by every
        /// other caller of the same instance, while each new Stage1_8 builds its own table. Cells
        /// are strings, so numeric use needs parsing, and column 1 uses a period as its decimal
        /// mark.
        /// </summary>
        public string[,] get_stage01_8_item_array() => 
            this.stage01_8_item_array;

        /// <summary>
        /// The empty body frees nothing. Declaring a finalizer still puts each instance through the
        /// runtime's finalization queue before its memory is reclaimed.
        /// </summary>
        ~Stage1_8()
        {
        }
    }
}
