/*
 * Holds one stage's item layout as a fixed table of strings, one row per item, with five columns
 * each: a whole-number first value, a decimal second value, an item type code, an empty field and
 * the text false. Every cell is stored as text, so any reader must parse each column itself. The
 * getter is the only way out, and it returns the table object directly.
 */
using System;

/*
 *  アイテム一覧
 *   1:キノコ
 *   2:ハードル
 *   3:リング
 *   4:コイン（画面上端）
 *   5:骨
 * 
 * 以下は1画面分ずれる
 *   6:ケーキ
 *   7:テンピラ
 *        
 */
namespace Parameter
{
    /// <summary>
    /// Rows are kept in non-decreasing order of the first column. A first value can repeat, as at
    /// 200, 384 or 475, where two items share it and differ only in the second column or the type
    /// code.
    /// </summary>
    public class Stage1_9
    {
        // stage01_item_array_01を参考に全体に4pixelずらしたo_O
        // クリアラインは、x = 2050 + 8
        string[,] stage01_9_item_array = new String[,]
        {
        	// ここそこ穴
        	{"20",	"24.0",		"3",	"",	"false"	},
        	{"28",	"12.0",		"8",	"",	"false"	},
        	{"33",	"34.0",		"8",	"",	"false"	},
        	{"38",	"12.0",		"3",	"",	"false"	},
        	
        	{"42",	"12.0",		"3",	"",	"false"	},
			{"70",	"18.0",		"3",	"",	"false"	},
        	{"74",	"10.0",		"3",	"",	"false"	},
        	{"90",	"18.0",		"3",	"",	"false"	},

        	{"94",	"10.0",		"3",	"",	"false"	},

        	{"120",	"30.0",		"3",	"",	"false"	},
        	{"135",	"11.0",		"3",	"",	"false"	},
        	{"160",	"30.0",		"3",	"",	"false"	},

        	{"175",	"11.0",		"3",	"",	"false"	},
        	{"200",	"30.0",		"3",	"",	"false"	},
        	{"200",	"11.0",		"6",	"",	"false"	},
        	{"215",	"11.0",		"3",	"",	"false"	},
        	{"240",	"30.0",		"3",	"",	"false"	},
        	{"260",	"32.0",		"3",	"",	"false"	},
        	{"290",	"10.0",		"6",	"",	"false"	},
        	{"330",	"10.0",		"6",	"",	"false"	},
        	{"333",	"17.0",		"6",	"",	"false"	},
        	{"339",	"37.0",		"6",	"",	"false"	},
        	{"350",	"37.0",		"7",	"",	"false"	},

            {"380",	"30.0",		"3",	"",	"false"	},
            {"384",	"34.0",		"3",	"",	"false"	},
            {"384",	"26.0",		"3",	"",	"false"	},
            {"388",	"38.0",		"3",	"",	"false"	},
            {"388",	"22.0",		"3",	"",	"false"	},
            {"392",	"34.0",		"3",	"",	"false"	},
            {"392",	"26.0",		"3",	"",	"false"	},
            {"396",	"33.0",		"3",	"",	"false"	},
            {"396",	"28.0",		"3",	"",	"false"	},
            {"399",	"30.0",		"3",	"",	"false"	},
            {"401",	"37.0",		"3",	"",	"false"	},
            {"401",	"23.0",		"3",	"",	"false"	},
            {"420",	"24.0",		"3",	"",	"false"	},
            {"430",	"24.0",		"3",	"",	"false"	},

            {"471",	"14.0",		"8",	"",	"false"	},
            {"475",	"28.0",		"4",	"",	"false"	},
            {"475",	"36.0",		"8",	"",	"false"	},

            {"490",	"60.0",		"3",	"",	"false"	},
            {"494",	"60.0",		"3",	"",	"false"	},
            {"505",	"28.0",		"4",	"",	"false"	},
            {"520",	"60.0",		"3",	"",	"false"	},

            {"574",	"16.0",		"3",	"",	"false"	},
            {"578",	"16.0",		"3",	"",	"false"	},
            {"582",	"18.0",		"3",	"",	"false"	},
            {"586",	"18.0",		"3",	"",	"false"	},
            {"595",	"22.0",		"3",	"",	"false"	},
            {"605",	"22.0",		"3",	"",	"false"	},
            {"610",	"22.0",		"3",	"",	"false"	},
            {"612",	"10.0",		"8",	"",	"false"	},
            {"615",	"22.0",		"3",	"",	"false"	},
            {"620",	"22.0",		"3",	"",	"false"	},

            {"650",	"28.0",		"3",	"",	"false"	},
            {"674",	"28.0",		"3",	"",	"false"	},
            {"720",	"12.0",		"6",	"",	"false"	},
        	{"755",	"28.0",		"3",	"",	"false"	},
        	{"785",	"28.0",		"3",	"",	"false"	},

        	{"830",	"18.0",		"3",	"",	"false"	},
        	{"835",	"18.0",		"3",	"",	"false"	},
        	{"836",	"12.0",		"8",	"",	"false"	},

        	{"880",	"28.0",		"3",	"",	"false"	},
        	{"900",	"38.0",		"3",	"",	"false"	},
        	{"920",	"38.0",		"3",	"",	"false"	},
        	{"940",	"38.0",		"3",	"",	"false"	},
        	{"960",	"38.0",		"3",	"",	"false"	},
        	{"980",	"38.0",		"3",	"",	"false"	},
        	{"1000","38.0",		"3",	"",	"false"	},

            // クリアブロック一段目
        	{"1050","16.0",		"9",	"",	"false"	},

        	// 横ピッタリ距離テスト
        	{"2050","16.0",		"9",	"",	"false"	},
        };
        /// <summary>
        /// The constructor does no work because the field initializer builds the table, so each new
        /// instance gets its own freshly allocated array.
        /// </summary>
        public Stage1_9() {
        }
        /// <summary>
        /// Even though it is empty, this finalizer makes the runtime queue every instance for
        /// finalization before its memory can be reclaimed.
        /// </summary>
        ~Stage1_9() {
        }
        /// <summary>
        /// Returns the same array this instance holds, so any write through the result changes what
        /// later calls on this instance return.
        /// </summary>
        public string[,] get_stage01_9_item_array() {
        	// The second dimension is always 5. For example, the row for 1050 reads back as [r,0]
        	// = "1050", [r,1] = "16.0" and [r,2] = "9", with [r,3] empty and [r,4] = "false".
        	return stage01_9_item_array;
        }
    }
}
