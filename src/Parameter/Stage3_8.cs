/*
 * Builds and exposes a fixed table of 75 rows with five string columns. The constructor fills the
 * table once, and the getter returns it without copying, so every caller of one instance sees the
 * same rows and any change a caller makes to them. Every value is text, so callers must parse
 * numeric columns themselves. Rows are ordered by a non-decreasing first column, which can repeat,
 * as with 40, 670 and 850.
 */
namespace Parameter
{
    /// <summary>
    /// Holds no state but the table, so two instances never share rows.
    /// </summary>
    public class Stage3_8
    {
        /// <summary>
        /// Set only by the constructor. Its size is fixed at 75 by 5, because C# rejects a
        /// rectangular initializer whose row count or row length differs from the declared
        /// dimensions.
        /// </summary>
        string[,] stage03_8_item_array;
        /// <summary>
        /// Returns the stored reference rather than a copy, so writing to any cell, such as the
        /// fifth column, changes the table for every later caller of this instance.
        /// </summary>
        public string[,] get_stage03_8_item_array()
        {
            return this.stage03_8_item_array;
        }

        /// <summary>
        /// Runs the only initialisation the table gets, so a freshly constructed object always
        /// starts from these exact values.
        /// </summary>
        public Stage3_8()
        {
            // In every row the fourth column is an empty string and the fifth is "false". The
            // third column is a small integer, usually 3 and elsewhere 4, 6, 7, 9 or 12. The
            // second column is a decimal written with one fractional digit. The first column is an
            // integer; rows that repeat it, such as the three 850 rows, stay separate entries
            // distinguished by their other columns. The last rows hold 1010 and 2010, and 1010 is
            // also the last value in the clear-condition array.
            this.stage03_8_item_array = new string[75, 5] { { "20", "20.0", "3", "", "false" },
                            { "25", "20.0", "3", "", "false" },

                            { "37", "20.0", "3", "", "false" },
                            { "40", "15.0", "3", "", "false" },
                            { "40", "25.0", "3", "", "false" },
                            { "43", "20.0", "3", "", "false" },


                            { "65", "40.0", "3", "", "false" },

                            { "100", "40.0", "3", "", "false" },
                            { "104", "40.0", "3", "", "false" },


                            { "120", "20.0", "3", "", "false" },
                            { "125", "20.0", "3", "", "false" },
                            { "130", "20.0", "3", "", "false" },


                            { "148", "12.0", "3", "", "false" },
                            { "152", "12.0", "3", "", "false" },

                            { "180", "24.0", "3", "", "false" },
                            { "184", "24.0", "3", "", "false" },
                            { "190", "30.0", "12", "", "false" },
                            { "194", "12.0", "3", "", "false" },
                            { "198", "12.0", "3", "", "false" },

                            { "220", "24.0", "3", "", "false" },
                            { "224", "24.0", "3", "", "false" },
                            { "230", "24.0", "6", "", "false" },
                            { "234", "12.0", "3", "", "false" },
                            { "238", "12.0", "3", "", "false" },

                            { "264", "24.0", "3", "", "false" },
                            { "268", "24.0", "3", "", "false" },

                            { "285", "28.0", "4", "", "false" },
                            { "292", "40.0", "3", "", "false" },
                            { "296", "50.0", "3", "", "false" },
                            { "300", "60.0", "3", "", "false" },

                            { "350", "12.0", "3", "", "false" },
                            { "355", "16.0", "3", "", "false" },
                            { "360", "20.0", "3", "", "false" },
                            { "365", "24.0", "12", "", "false" },

                            { "395", "23.0", "3", "", "false" },
                            { "410", "12.0", "3", "", "false" },
                            { "425", "23.0", "3", "", "false" },
                            { "440", "12.0", "3", "", "false" },
                            { "455", "23.0", "3", "", "false" },
                            { "470", "12.0", "3", "", "false" },
                            { "485", "23.0", "3", "", "false" },

                            { "520", "36.0", "3", "", "false" },
                            { "540", "20.0", "3", "", "false" },


                            { "565", "24.0", "3", "", "false" },
                            { "575", "24.0", "3", "", "false" },
                            { "600", "24.0", "3", "", "false" },

                            { "620", "10.0", "3", "", "false" },
                            { "624", "10.0", "3", "", "false" },
                            { "640", "24.0", "3", "", "false" },

                            { "670", "40.0", "4", "", "false" },
                            { "670", "24.0", "6", "", "false" },
                            { "674", "55.0", "3", "", "false" },
                            { "678", "65.0", "3", "", "false" },
                            { "682", "73.0", "3", "", "false" },


                            { "697", "57.0", "7", "", "false" },

                            { "730", "24.0", "6", "", "false" },

                            { "750", "20.0", "3", "", "false" },
                            { "755", "12.0", "3", "", "false" },

                            { "780", "20.0", "3", "", "false" },
                            { "785", "12.0", "3", "", "false" },

                            { "810", "20.0", "3", "", "false" },
                            { "815", "12.0", "3", "", "false" },

                            { "850", "12.0", "3", "", "false" },
                            { "850", "20.0", "3", "", "false" },
                            { "850", "28.0", "12", "", "false" },


                            { "880", "14.0", "3", "", "false" },
                            { "888", "14.0", "3", "", "false" },
                            { "896", "14.0", "3", "", "false" },
                            { "904", "14.0", "6", "", "false" },
                            { "912", "14.0", "3", "", "false" },
                            { "920", "14.0", "3", "", "false" },
                            { "928", "14.0", "6", "", "false" },

                            { "936", "38.0", "3", "", "false" },

                            { "1010", "16.0", "9", "", "false" },
                            { "2010", "16.0", "9", "", "false" }};
        }
    }
}
