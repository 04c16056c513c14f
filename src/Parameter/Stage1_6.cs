/*
 * Holds one fixed table of string rows and exposes it through a single getter. The class does no
 * parsing or checking, so each caller must convert the text fields to numbers or flags itself.
 * Rows are ordered by a non-decreasing first value, which runs from 5 to 2000. Some values repeat,
 * such as 136, 140, 144, 180, 365 and 370, so a lookup by that value may match more than one row.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
namespace Parameter
{
    /// <summary>
    /// Has no constructor logic, so the table is built as soon as an instance is created.
    /// </summary>
    public class Stage1_6
    {
        /// <summary>
        /// Each of the 65 rows has five strings. The first is an integer, the second is a decimal
        /// such as "18.0", and the third is a small integer. The fourth is empty and the fifth is
        /// "false" in every row. The row whose first value is 1010 matches the last clear-condition
        /// value, and only the final row, 2000, lies beyond it.
        /// </summary>
        string[,] stage01_6_item_array = new string[,]
		{
             {"5",      "18.0",	"3",    ""    ,"false"},
			 {"9",      "10.0",	"3",    ""    ,"false"},
			 {"20",     "18.0",	"3",    ""    ,"false"},
			 {"24",     "10.0",	"3",    ""    ,"false"},
			 {"38",     "18.0",	"3",    ""    ,"false"},
			 {"42",     "10.0",	"3",    ""    ,"false"},
				
			 {"105",    "28.0",	"7",    ""    ,"false"},
             {"132",    "38.0",	"3",    ""    ,"false"},
			 {"136",    "30.0",	"3",    ""    ,"false"},
			 {"136",    "44.0",	"3",    ""    ,"false"},
             {"140",    "40.0",	"3",    ""    ,"false"},
			 {"140",    "24.0",	"3",    ""    ,"false"},
			 {"144",    "44.0",	"3",    ""    ,"false"},
			 {"144",    "30.0",	"3",    ""    ,"false"},
             {"148",    "38.0",	"3",    ""    ,"false"},

             {"162",    "35.0",	"3",    ""    ,"false"},
				

			 {"180",    "38.0",	"8",    ""    ,"false"},
			 {"180",    "28.0",	"3",    ""    ,"false"},

			 {"220",    "27.0",	"3",    ""    ,"false"},
			 {"238",    "12.0",	"3",    ""    ,"false"},
			 {"256",    "27.0",	"3",    ""    ,"false"},
             {"274",    "12.0",	"3",    ""    ,"false"},
			 {"292",    "27.0",	"3",    ""    ,"false"},
			 {"310",    "12.0",	"3",    ""    ,"false"},
			 {"328",    "27.0",	"3",    ""    ,"false"},
             {"360",    "12.0",	"3",    ""    ,"false"},
				
			{"365",	 "16.0",	"3",    ""    ,"false"},
			{"365",	 "9.0",	"6",    ""    ,"false"},
			{"370",	 "13.0",	"6",    ""    ,"false"},
			{"370",	 "20.0",	"3",    ""    ,"false"},
			{"375",	 "24.0",	"3",    ""    ,"false"},
			{"390",	 "30.0",	"3",    ""    ,"false"},
			{"440",	 "24.0",	"3",    ""    ,"false"},
			{"446",	 "24.0",	"3",    ""    ,"false"},
			{"452",	 "24.0",	"3",    ""    ,"false"},
			{"458",	 "24.0",	"3",    ""    ,"false"},
				

			{"468",	 "36.0",	"8",    ""    ,"false"},
				
			{"523",	 "19.0",	"3",    ""    ,"false"},
			{"526",	 "27.0",	"3",    ""    ,"false"},
			{"546",	 "28.0",	"3",    ""    ,"false"},
				

 		        {"580",  "28.0" ,   "4",    ""        ,"false"},
                {"583",  "45.0" ,   "3",    ""        ,"false"},
                {"588",  "50.0" ,   "3",    ""        ,"false"},
                {"593",  "55.0" ,   "3",    ""        ,"false"},
                {"598",  "60.0" ,   "3",    ""        ,"false"},
				

                {"650",  "24.0" ,   "3",    ""        ,"false"},
                {"685",  "36.0" ,   "3",    ""        ,"false"},
                {"730",  "24.0" ,   "3",    ""        ,"false"},
                {"734",  "24.0" ,   "3",    ""        ,"false"},
                {"746",  "12.0" ,   "3",    ""        ,"false"},
                {"750",  "12.0" ,   "3",    ""        ,"false"},
                {"770",  "28.0" ,   "4",    ""        ,"false"},
                {"775",  "45.0" ,   "3",    ""        ,"false"},
                {"780",  "50.0" ,   "3",    ""        ,"false"},
                {"785",  "55.0" ,   "3",    ""        ,"false"},
                {"820",  "12.0" ,   "3",    ""        ,"false"},
                {"825",  "12.0" ,   "3",    ""        ,"false"},
				

				{"865",  "16.0" ,    "8",    ""        ,"false"},
				
 		 				
				{"878",  "28.0" ,    "3",    ""        ,"false"},
				{"890",  "20.0" ,    "3",    ""        ,"false"},
				{"895",  "20.0" ,    "3",    ""        ,"false"},
				{"940",  "28.0" ,    "3",    ""        ,"false"},
				{"970",  "28.0" ,    "3",    ""        ,"false"},
				

                {"1010",  "16.0" ,   "9",    ""        ,"false"},
                {"2000",  "16.0" ,   "9",    ""        ,"false"}
		};
		/// <summary>
		/// Gives back the stored two-dimensional array itself, so writes through the returned
		/// reference change the table for every holder of this instance. Its bounds are 65 by 5.
		/// </summary>
		public string[,] get_stage01_6_item_array()
        {
            return stage01_6_item_array;
        }
        /// <summary>
        /// The finalizer body is empty, so collection releases nothing beyond the managed array.
        /// </summary>
        ~Stage1_6()
        {
        }
    }
}
