namespace Parameter
{
    /// <summary>
    /// Holds one fixed table of 67 rows by 5 string columns. The constructor fills it once and the
    /// getter hands it out whole; nothing in this class changes it afterwards.
    /// </summary>
    public class Stage1_8
    {
        /// <summary>
        /// Null only until the constructor's last statement assigns it, so any instance a caller
        /// can reach returns a fully filled table.
        /// </summary>
        private string[,] stage01_8_item_array;

        public Stage1_8()
        {
            // The first dimension, 0x43 = 67, is one more than the highest row index written, 0x42
            // = 66. If a row is written at index 67 without raising it, construction throws
            // IndexOutOfRangeException. If a row is dropped without lowering it, that row's five
            // cells are left null.
            string[,] textArray1 = new string[0x43, 5];
            // Each row holds five strings. Column 0 is a whole number, column 1 a decimal with one
            // fractional digit (10.0 to 75.0 here), and column 2 a whole number from 3 to 9.
            // Column 3 is empty and column 4 is "false" in every row. Because every cell is a
            // string, the compiler checks none of these formats. Down the table, column 0 never
            // decreases, running from 20 to 2010.
            textArray1[0, 0] = "20";
            textArray1[0, 1] = "10.0";
            textArray1[0, 2] = "6";
            textArray1[0, 3] = "";
            textArray1[0, 4] = "false";
            textArray1[1, 0] = "25";
            textArray1[1, 1] = "10.0";
            textArray1[1, 2] = "6";
            textArray1[1, 3] = "";
            textArray1[1, 4] = "false";
            textArray1[2, 0] = "40";
            textArray1[2, 1] = "32.0";
            textArray1[2, 2] = "3";
            textArray1[2, 3] = "";
            textArray1[2, 4] = "false";
            textArray1[3, 0] = "60";
            textArray1[3, 1] = "26.0";
            textArray1[3, 2] = "3";
            textArray1[3, 3] = "";
            textArray1[3, 4] = "false";
            textArray1[4, 0] = "84";
            textArray1[4, 1] = "24.0";
            textArray1[4, 2] = "5";
            textArray1[4, 3] = "";
            textArray1[4, 4] = "false";
            textArray1[5, 0] = "90";
            textArray1[5, 1] = "22.0";
            textArray1[5, 2] = "3";
            textArray1[5, 3] = "";
            textArray1[5, 4] = "false";
            textArray1[6, 0] = "96";
            textArray1[6, 1] = "22.0";
            textArray1[6, 2] = "3";
            textArray1[6, 3] = "";
            textArray1[6, 4] = "false";
            textArray1[7, 0] = "102";
            textArray1[7, 1] = "22.0";
            textArray1[7, 2] = "3";
            textArray1[7, 3] = "";
            textArray1[7, 4] = "false";
            textArray1[8, 0] = "108";
            textArray1[8, 1] = "22.0";
            textArray1[8, 2] = "3";
            textArray1[8, 3] = "";
            textArray1[8, 4] = "false";
            textArray1[9, 0] = "114";
            textArray1[9, 1] = "22.0";
            textArray1[9, 2] = "3";
            textArray1[9, 3] = "";
            textArray1[9, 4] = "false";
            textArray1[10, 0] = "130";
            textArray1[10, 1] = "26.0";
            textArray1[10, 2] = "3";
            textArray1[10, 3] = "";
            textArray1[10, 4] = "false";
            textArray1[11, 0] = "175";
            textArray1[11, 1] = "28.0";
            textArray1[11, 2] = "3";
            textArray1[11, 3] = "";
            textArray1[11, 4] = "false";
            textArray1[12, 0] = "195";
            textArray1[12, 1] = "40.0";
            textArray1[12, 2] = "3";
            textArray1[12, 3] = "";
            textArray1[12, 4] = "false";
            textArray1[13, 0] = "199";
            textArray1[13, 1] = "40.0";
            textArray1[13, 2] = "3";
            textArray1[13, 3] = "";
            textArray1[13, 4] = "false";
            textArray1[14, 0] = "205";
            textArray1[14, 1] = "36.0";
            textArray1[14, 2] = "4";
            textArray1[14, 3] = "";
            textArray1[14, 4] = "false";
            textArray1[15, 0] = "208";
            textArray1[15, 1] = "46.0";
            textArray1[15, 2] = "3";
            textArray1[15, 3] = "";
            textArray1[15, 4] = "false";
            // Rows 15 to 0x13 raise column 1 from 46.0 to 75.0 while column 0 advances only 2 to 4
            // per row. 75.0 is the highest column 1 value in the table.
            textArray1[0x10, 0] = "212";
            textArray1[0x10, 1] = "56.0";
            textArray1[0x10, 2] = "3";
            textArray1[0x10, 3] = "";
            textArray1[0x10, 4] = "false";
            textArray1[0x11, 0] = "214";
            textArray1[0x11, 1] = "65.0";
            textArray1[0x11, 2] = "3";
            textArray1[0x11, 3] = "";
            textArray1[0x11, 4] = "false";
            textArray1[0x12, 0] = "216";
            textArray1[0x12, 1] = "70.0";
            textArray1[0x12, 2] = "3";
            textArray1[0x12, 3] = "";
            textArray1[0x12, 4] = "false";
            textArray1[0x13, 0] = "218";
            textArray1[0x13, 1] = "75.0";
            textArray1[0x13, 2] = "3";
            textArray1[0x13, 3] = "";
            textArray1[0x13, 4] = "false";
            // Index 20 follows 0x13 (19), because hex and decimal literals alternate through the
            // indices. Likewise 0x1d (29) is followed by 30 and 0x27 (39) by 40. Read them as one
            // unbroken sequence when inserting or moving rows.
            textArray1[20, 0] = "260";
            textArray1[20, 1] = "24.0";
            textArray1[20, 2] = "3";
            textArray1[20, 3] = "";
            textArray1[20, 4] = "false";
            textArray1[0x15, 0] = "280";
            textArray1[0x15, 1] = "24.0";
            textArray1[0x15, 2] = "3";
            textArray1[0x15, 3] = "";
            textArray1[0x15, 4] = "false";
            textArray1[0x16, 0] = "293";
            textArray1[0x16, 1] = "36.0";
            textArray1[0x16, 2] = "3";
            textArray1[0x16, 3] = "";
            textArray1[0x16, 4] = "false";
            textArray1[0x17, 0] = "354";
            textArray1[0x17, 1] = "10.0";
            textArray1[0x17, 2] = "3";
            textArray1[0x17, 3] = "";
            textArray1[0x17, 4] = "false";
            textArray1[0x18, 0] = "358";
            textArray1[0x18, 1] = "16.0";
            textArray1[0x18, 2] = "3";
            textArray1[0x18, 3] = "";
            textArray1[0x18, 4] = "false";
            textArray1[0x19, 0] = "362";
            textArray1[0x19, 1] = "22.0";
            textArray1[0x19, 2] = "3";
            textArray1[0x19, 3] = "";
            textArray1[0x19, 4] = "false";
            textArray1[0x1a, 0] = "366";
            textArray1[0x1a, 1] = "12.0";
            textArray1[0x1a, 2] = "6";
            textArray1[0x1a, 3] = "";
            textArray1[0x1a, 4] = "false";
            textArray1[0x1b, 0] = "370";
            textArray1[0x1b, 1] = "12.0";
            textArray1[0x1b, 2] = "6";
            textArray1[0x1b, 3] = "";
            textArray1[0x1b, 4] = "false";
            textArray1[0x1c, 0] = "400";
            textArray1[0x1c, 1] = "28.0";
            textArray1[0x1c, 2] = "4";
            textArray1[0x1c, 3] = "";
            textArray1[0x1c, 4] = "false";
            textArray1[0x1d, 0] = "415";
            textArray1[0x1d, 1] = "60.0";
            textArray1[0x1d, 2] = "3";
            textArray1[0x1d, 3] = "";
            textArray1[0x1d, 4] = "false";
            textArray1[30, 0] = "419";
            textArray1[30, 1] = "60.0";
            textArray1[30, 2] = "3";
            textArray1[30, 3] = "";
            textArray1[30, 4] = "false";
            textArray1[0x1f, 0] = "430";
            textArray1[0x1f, 1] = "28.0";
            textArray1[0x1f, 2] = "4";
            textArray1[0x1f, 3] = "";
            textArray1[0x1f, 4] = "false";
            textArray1[0x20, 0] = "447";
            textArray1[0x20, 1] = "60.0";
            textArray1[0x20, 2] = "3";
            textArray1[0x20, 3] = "";
            textArray1[0x20, 4] = "false";
            textArray1[0x21, 0] = "463";
            textArray1[0x21, 1] = "28.0";
            textArray1[0x21, 2] = "4";
            textArray1[0x21, 3] = "";
            textArray1[0x21, 4] = "false";
            textArray1[0x22, 0] = "480";
            textArray1[0x22, 1] = "60.0";
            textArray1[0x22, 2] = "3";
            textArray1[0x22, 3] = "";
            textArray1[0x22, 4] = "false";
            // The only row with 7 in column 2. 84 is likewise the only column 0 with 5, and 860
            // (above 0x3a) the only one with 8.
            textArray1[0x23, 0] = "540";
            textArray1[0x23, 1] = "32.0";
            textArray1[0x23, 2] = "7";
            textArray1[0x23, 3] = "";
            textArray1[0x23, 4] = "false";
            textArray1[0x24, 0] = "580";
            textArray1[0x24, 1] = "18.0";
            textArray1[0x24, 2] = "3";
            textArray1[0x24, 3] = "";
            textArray1[0x24, 4] = "false";
            textArray1[0x25, 0] = "584";
            textArray1[0x25, 1] = "18.0";
            textArray1[0x25, 2] = "3";
            textArray1[0x25, 3] = "";
            textArray1[0x25, 4] = "false";
            textArray1[0x26, 0] = "588";
            textArray1[0x26, 1] = "18.0";
            textArray1[0x26, 2] = "3";
            textArray1[0x26, 3] = "";
            textArray1[0x26, 4] = "false";
            textArray1[0x27, 0] = "592";
            textArray1[0x27, 1] = "18.0";
            textArray1[0x27, 2] = "3";
            textArray1[0x27, 3] = "";
            textArray1[0x27, 4] = "false";
            textArray1[40, 0] = "610";
            textArray1[40, 1] = "24.0";
            textArray1[40, 2] = "3";
            textArray1[40, 3] = "";
            textArray1[40, 4] = "false";
            textArray1[0x29, 0] = "614";
            textArray1[0x29, 1] = "24.0";
            textArray1[0x29, 2] = "3";
            textArray1[0x29, 3] = "";
            textArray1[0x29, 4] = "false";
            textArray1[0x2a, 0] = "618";
            textArray1[0x2a, 1] = "24.0";
            textArray1[0x2a, 2] = "3";
            textArray1[0x2a, 3] = "";
            textArray1[0x2a, 4] = "false";
            textArray1[0x2b, 0] = "622";
            textArray1[0x2b, 1] = "24.0";
            textArray1[0x2b, 2] = "3";
            textArray1[0x2b, 3] = "";
            textArray1[0x2b, 4] = "false";
            textArray1[0x2c, 0] = "658";
            textArray1[0x2c, 1] = "18.0";
            textArray1[0x2c, 2] = "6";
            textArray1[0x2c, 3] = "";
            textArray1[0x2c, 4] = "false";
            textArray1[0x2d, 0] = "665";
            textArray1[0x2d, 1] = "18.0";
            textArray1[0x2d, 2] = "3";
            textArray1[0x2d, 3] = "";
            textArray1[0x2d, 4] = "false";
            textArray1[0x2e, 0] = "670";
            textArray1[0x2e, 1] = "18.0";
            textArray1[0x2e, 2] = "3";
            textArray1[0x2e, 3] = "";
            textArray1[0x2e, 4] = "false";
            textArray1[0x2f, 0] = "677";
            textArray1[0x2f, 1] = "18.0";
            textArray1[0x2f, 2] = "3";
            textArray1[0x2f, 3] = "";
            textArray1[0x2f, 4] = "false";
            textArray1[0x30, 0] = "700";
            textArray1[0x30, 1] = "28.0";
            textArray1[0x30, 2] = "3";
            textArray1[0x30, 3] = "";
            textArray1[0x30, 4] = "false";
            textArray1[0x31, 0] = "720";
            textArray1[0x31, 1] = "28.0";
            textArray1[0x31, 2] = "3";
            textArray1[0x31, 3] = "";
            textArray1[0x31, 4] = "false";
            textArray1[50, 0] = "735";
            textArray1[50, 1] = "36.0";
            textArray1[50, 2] = "3";
            textArray1[50, 3] = "";
            textArray1[50, 4] = "false";
            textArray1[0x33, 0] = "780";
            textArray1[0x33, 1] = "23.0";
            textArray1[0x33, 2] = "3";
            textArray1[0x33, 3] = "";
            textArray1[0x33, 4] = "false";
            textArray1[0x34, 0] = "800";
            textArray1[0x34, 1] = "34.0";
            textArray1[0x34, 2] = "3";
            textArray1[0x34, 3] = "";
            textArray1[0x34, 4] = "false";
            textArray1[0x35, 0] = "840";
            textArray1[0x35, 1] = "18.0";
            textArray1[0x35, 2] = "3";
            textArray1[0x35, 3] = "";
            textArray1[0x35, 4] = "false";
            textArray1[0x36, 0] = "844";
            textArray1[0x36, 1] = "10.0";
            textArray1[0x36, 2] = "3";
            textArray1[0x36, 3] = "";
            textArray1[0x36, 4] = "false";
            textArray1[0x37, 0] = "850";
            textArray1[0x37, 1] = "18.0";
            textArray1[0x37, 2] = "3";
            textArray1[0x37, 3] = "";
            textArray1[0x37, 4] = "false";
            textArray1[0x38, 0] = "854";
            textArray1[0x38, 1] = "10.0";
            textArray1[0x38, 2] = "3";
            textArray1[0x38, 3] = "";
            textArray1[0x38, 4] = "false";
            textArray1[0x39, 0] = "860";
            textArray1[0x39, 1] = "28.0";
            textArray1[0x39, 2] = "8";
            textArray1[0x39, 3] = "";
            textArray1[0x39, 4] = "false";
            // Shares column 0 = 860 with the row above. Both rows are kept as separate entries,
            // differing in column 1 (18.0 against 28.0) and column 2 (3 against 8).
            textArray1[0x3a, 0] = "860";
            textArray1[0x3a, 1] = "18.0";
            textArray1[0x3a, 2] = "3";
            textArray1[0x3a, 3] = "";
            textArray1[0x3a, 4] = "false";
            textArray1[0x3b, 0] = "864";
            textArray1[0x3b, 1] = "10.0";
            textArray1[0x3b, 2] = "3";
            textArray1[0x3b, 3] = "";
            textArray1[0x3b, 4] = "false";
            textArray1[60, 0] = "910";
            textArray1[60, 1] = "24.0";
            textArray1[60, 2] = "3";
            textArray1[60, 3] = "";
            textArray1[60, 4] = "false";
            textArray1[0x3d, 0] = "914";
            textArray1[0x3d, 1] = "24.0";
            textArray1[0x3d, 2] = "3";
            textArray1[0x3d, 3] = "";
            textArray1[0x3d, 4] = "false";
            textArray1[0x3e, 0] = "926";
            textArray1[0x3e, 1] = "12.0";
            textArray1[0x3e, 2] = "3";
            textArray1[0x3e, 3] = "";
            textArray1[0x3e, 4] = "false";
            textArray1[0x3f, 0] = "930";
            textArray1[0x3f, 1] = "12.0";
            textArray1[0x3f, 2] = "3";
            textArray1[0x3f, 3] = "";
            textArray1[0x3f, 4] = "false";
            textArray1[0x40, 0] = "940";
            textArray1[0x40, 1] = "28.0";
            textArray1[0x40, 2] = "3";
            textArray1[0x40, 3] = "";
            textArray1[0x40, 4] = "false";
            // This row and the next are the only ones with 9 in column 2, and they hold the two
            // largest column 0 values. Here column 0, 1010, equals the last value in
            // Stage01_8_Clear_Condition.
            textArray1[0x41, 0] = "1010";
            textArray1[0x41, 1] = "16.0";
            textArray1[0x41, 2] = "9";
            textArray1[0x41, 3] = "";
            textArray1[0x41, 4] = "false";
            // Column 0 jumps by 1000 from the row above (1010 to 2010), the widest step in the
            // table. The next widest is 70 (940 to 1010).
            textArray1[0x42, 0] = "2010";
            textArray1[0x42, 1] = "16.0";
            textArray1[0x42, 2] = "9";
            textArray1[0x42, 3] = "";
            textArray1[0x42, 4] = "false";
            // Assigned only after every cell is set, so an exception partway through leaves no
            // half-filled table reachable through an instance.
            this.stage01_8_item_array = textArray1;
        }

        /// <summary>
        /// Returns the array the instance holds, not a copy. A caller's writes to it are seen by
        /// every later call on this instance.
        /// </summary>
        public string[,] get_stage01_8_item_array() => 
            this.stage01_8_item_array;

        ~Stage1_8()
        {
        }
    }
}
