/*
 * Builds a fixed table of 76 five-column string rows in the constructor and exposes it through a
 * single getter. Nothing is read from outside, so changing a row means editing the literal below.
 */
namespace Parameter
{
    public class Stage2_10
    {
        // ブロック情報
        string[,] stage02_10_item_array;

		/// <summary>
		/// Each new instance builds its own array, so two Stage2_10 objects never share rows even
		/// though their contents are equal.
		/// </summary>
		public Stage2_10 ()
		{
            // Rows are ordered by a nondecreasing first field, and some values repeat: 270, 330,
            // 567, 624 and 644 each appear twice. The fourth field is always empty and the fifth
            // always "false". The second field usually has one decimal place, but the 140 and 165
            // rows use "24", so any parsing must accept both forms.
            string[,] item_array02_10 = new string[,] {

                {"20", "16.5", "3", "", "false"}, {"25", "16.5", "3", "", "false"}, {"30", "16.5", "3", "", "false"}, {"50", "32.0", "3", "", "false"}, {"110", "23.0", "3", "", "false"}, {"140", "24", "3", "", "false"}, 
                {"165", "24", "3", "", "false"}, {"180", "28.0", "4", "", "false"}, {"189", "60.0", "4", "", "false"}, {"217", "68.0", "3", "", "false"}, {"219", "61.0", "3", "", "false"}, {"221", "54.0", "3", "", "false"}, 
                {"223", "47.0", "3", "", "false"}, {"225", "40.0", "3", "", "false"}, {"227", "33.0", "3", "", "false"}, {"270", "26.0", "3", "", "false"}, 
                
                {"270", "16.0", "6", "", "false"}, {"300", "16.0", "3", "", "false"}, {"330", "26.0", "3", "", "false"}, {"330", "16.0", "6", "", "false"}, 
                
                {"360", "16.0", "3", "", "false"}, {"390", "36.0", "3", "", "false"}, {"420", "32.0", "3", "", "false"}, {"440", "12.0", "3", "", "false"},
                
                {"463", "12.0", "6", "", "false"}, {"468", "16.0", "6", "", "false"}, {"470", "24.0", "3", "", "false"}, {"475", "20.0", "3", "", "false"}, 
                {"495", "32.0", "3", "", "false"}, {"530", "18.0", "6", "", "false"}, {"535", "18.0", "6", "", "false"}, {"540", "18.0", "6", "", "false"}, 
                {"545", "18.0", "6", "", "false"}, {"562", "18.0", "6", "", "false"}, {"567", "18.0", "6", "", "false"}, {"567", "24.0", "4", "", "false"}, 
                {"572", "18.0", "6", "", "false"}, {"573", "48.0", "7", "", "false"}, {"590", "12.0", "3", "", "false"}, {"595", "12.0", "3", "", "false"}, 
                {"600", "12.0", "3", "", "false"}, {"610", "12.0", "3", "", "false"}, {"620", "40.0", "3", "", "false"}, {"624", "45.0", "3", "", "false"}, 
                {"624", "38.0", "6", "", "false"}, {"628", "40.0", "3", "", "false"}, {"632", "28.0", "3", "", "false"}, {"634", "23.0", "3", "", "false"}, 
                {"636", "28.0", "3", "", "false"}, {"640", "40.0", "3", "", "false"}, {"644", "45.0", "3", "", "false"}, {"644", "38.0", "6", "", "false"}, 
                {"648", "40.0", "3", "", "false"}, {"690", "12.0", "3", "", "false"}, {"695", "16.0", "3", "", "false"}, {"700", "20.0", "3", "", "false"}, 
                {"705", "24.0", "3", "", "false"}, {"745", "26.0", "10", "", "false"}, {"750", "22.0", "3", "", "false"}, {"754", "22.0", "3", "", "false"}, 
                {"785", "26.0", "10", "", "false"}, {"790", "22.0", "3", "", "false"}, {"794", "22.0", "3", "", "false"}, {"820", "12.0", "3", "", "false"}, 
                {"824", "12.0", "3", "", "false"}, {"833", "12.0", "10", "", "false"}, {"860", "38.0", "3", "", "false"}, {"865", "22.0", "10", "", "false"}, 
                {"890", "38.0", "3", "", "false"}, {"895", "22.0", "10", "", "false"}, {"920", "38.0", "3", "", "false"}, {"925", "38.0", "3", "", "false"}, 
                {"970", "20.0", "3", "", "false"}, {"974", "20.0", "3", "", "false"}, {"1010", "16.0", "9", "", "false"}, {"2010", "16.0", "9", "", "false"}
	        };
            // The local only names the literal; the field keeps that same array object, and
            // nothing later replaces it.
            stage02_10_item_array = item_array02_10;
         }

        /// <summary>
        /// Returns the stored array itself, so every caller shares one instance. A write such as
        /// arr[0, 4] = "true" is seen by every later call on this object. GetLength(0) gives the 76
        /// rows and GetLength(1) the 5 columns.
        /// </summary>
        public string[,] get_stage02_10_item_array()
        {
            return stage02_10_item_array;
		}

    }
}
