/*
 * Holds the game's tuning constants, asset path tables and shared play state in one lazily created
 * singleton, and owns the background music and sound effect players. Callers reach it through
 * Instance. myParameterInit must run once before any BGM or sound method, because it loads the
 * tracks and clips and creates the first players. Enum values are used as indexes or selectors:
 * BGM_PATH and SOUND_PATH are cast to int to index the loaded audio arrays, and the STAGE_TYPE
 * stored by set_stage_type picks which stage classes supply the item, background and
 * clear-condition tables. Mutable fields such as score, frame speed and trap flags are plain
 * get/set pairs shared by every caller of the singleton.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.Physics2D;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.Core.Input;


//All For Parameter

using Rush_Cat;

namespace Parameter {
	/// <summary>
	/// The only constructor is private and is called only from the LazyInstance lambda, so code
	/// outside the class cannot make a second copy with its own state.
	/// </summary>
	public class myParameter{

		//In this class, I will enter every constant and initial value
		
		//Singleton
		
		private const float default_frame_speed = 0.5f;

		// Stages in all: the rows of the save tables.
		public const int MAX_STAGE = 30;
		
		//For Singleton
		private static readonly Lazy<myParameter> LazyInstance = new Lazy<myParameter>(() => new myParameter());
		/// <summary>
		/// The first read runs the LazyInstance lambda and builds the object. Lazy&lt;T&gt; in its
		/// default mode does this once even if several threads read at the same moment, and every
		/// later read returns that same object.
		/// </summary>
		public static myParameter Instance
		{
			get{
				return LazyInstance.Value;
			}
		}
		/// <summary>
		/// Stays null until myParameterInit runs and points it at Instance, so code that reads this
		/// field before that call gets null.
		/// </summary>
		public static myParameter parameter; 

		//For Item

		public enum BGM_PATH
		{
			/// <summary>
			/// Each member's integer value indexes _AllSong in Change_BGM, and BGM_Init fills
			/// _AllSong in Song_Path order, so this order must match Song_Path: OPENING is 0 and
			/// selects Opening.mp3, and STAGE03 is 3 and selects Stage03.mp3.
			/// </summary>
			OPENING,
			STAGE01,
			STAGE02,
			STAGE03,

		};

		/// <summary>
		/// Cast to int in Change_Sound_Play to index _AllSound, which Sound_Init fills in
		/// Sound_Path order. The 13 members line up with the 13 paths, e.g. SCORE is 2 and plays
		/// eat.wav, and CLEAR is 12 and plays Clear.wav. A new sound needs a path, a member in the
		/// same position and a larger _AllSound.
		/// </summary>
		public enum SOUND_PATH
		{
			COFFEE_CUP,
			EAGLE,
			SCORE,
			GAME_OVER,
			GRAVITY,
			JUMP_BOARD,
			MENU_CLICK,
			SPEED_UP,
			TWICE_JUMP,
			UFO,
			WIN,
			ZOOM,
			CLEAR
		};
		
		/// <summary>
		/// NO_STAGE is 0, so STAGE1_1 through STAGE3_10 take the values 1 to 30, matching
		/// MAX_STAGE. Any value with no branch in the stage lookups, NO_STAGE included, falls
		/// through to the fallback tables at the bottom of the class.
		/// </summary>
		public enum STAGE_TYPE
		{
			NO_STAGE,

			STAGE1_1,
			STAGE1_2,
			STAGE1_3,
			STAGE1_4,
			STAGE1_5,
			STAGE1_6,
			STAGE1_7,
			STAGE1_8,
			STAGE1_9,
			STAGE1_10,

			STAGE2_1,
			STAGE2_2,
			STAGE2_3,
			STAGE2_4,
			STAGE2_5,
			STAGE2_6,
			STAGE2_7,
			STAGE2_8,
			STAGE2_9,
			STAGE2_10,

			STAGE3_1,
			STAGE3_2,
			STAGE3_3,
			STAGE3_4,
			STAGE3_5,
			STAGE3_6,
			STAGE3_7,
			STAGE3_8,
			STAGE3_9,
			STAGE3_10,

		};

		/// <summary>
		/// Returned unchanged by get_tile_size. get_tile_size_X doubles the X, giving 1.5 * 2 =
		/// 3.0.
		/// </summary>
		private Vector2 tile_size = new Vector2(1.5f, 6.0f);
		/// <summary>
		/// get_background_size_X doubles the X, giving 48 * 2 = 96, the same number
		/// get_tile_change_distance returns.
		/// </summary>
		private Vector2 background_size = new Vector2(48.0f, 54.0f);
		/// <summary>
		/// Holds whatever set_frame_count last stored; nothing in this class advances it.
		/// </summary>
		private float frame_count = 0.0f;
		/// <summary>
		/// Starts at default_frame_speed (0.5) and goes back to it through reset_frame_speed after
		/// set_frame_speed changes it.
		/// </summary>
		private float frame_speed = default_frame_speed;
		/// <summary>
		/// Counts collected items. set_item_get adds one per call, and nothing in this class resets
		/// it.
		/// </summary>
		private int item_get = 0;
		private bool zoom_item_flag = false;
		/// <summary>
		/// Stays -1 until set_eagle_trop_index stores an index.
		/// </summary>
		private int eagle_trop_index = -1;
		private bool eagle_trop_flag = false;
		private Vector2 character_position = new Vector2(0.0f, 0.0f);
		private bool cup_trop_flag = false;
        /// <summary>
        /// 12 is the row of UFO.png in File_String and of the 6 x 5 size in All_size, so by default
        /// it refers to the UFO entries of those tables.
        /// </summary>
        private uint UFO_trop_index = 12;
        private int Score = 0;

		/// <summary>
		/// Read by index through get_File_String and kept parallel to All_size: row i here and row
		/// i there describe the same object, e.g. row 4 is jump_board.png with size 4.5 x 1.0. An
		/// index past the last of the 14 entries throws IndexOutOfRangeException.
		/// </summary>
		private readonly string[] File_String = new string[] { 
			
			"/Application/Texture/RollingCat/fish.png",
			"/Application/Texture/RollingCat/fish.png",
			"/Application/Texture/RollingCat/fish.png",
			"/Application/Texture/RollingCat/fish.png",
			"/Application/Texture/RollingCat/jump_board.png",

			"/Application/Texture/RollingCat/itemB.png",
			"/Application/Texture/RollingCat/itemD.png",
			"/Application/Texture/RollingCat/itemA.png",
			"/Application/Texture/RollingCat/Eagle.png", 
			"/Application/Texture/RollingCat/goal.png",
			"/Application/Texture/RollingCat/cup.png",
			"/Application/Texture/RollingCat/fish.png",
            "/Application/Texture/RollingCat/UFO.png",
            "/Application/Texture/RollingCat/UFO_light.png",
		};

		/// <summary>
		/// Each row is an (X, Y) pair that get_All_size turns into a Vector2. Rows 4, 8, 9, 10, 12
		/// and 13 hold the same sizes as get_jump_item_size, get_eagle_trop_size,
		/// get_goal_item_size, get_cup_trop_size, get_UFO_Size and get_UFO_Light_Size. Changing one
		/// of those sizes may mean editing both places.
		/// </summary>
		private readonly float[,] All_size = new float[,] {
			
			{0.0f, 0.0f},
			{0.0f, 0.0f},
			{0.0f, 0.0f},
			{4.0f, 4.0f},
			{4.5f, 1.0f},

			{4.0f, 4.0f},
			{4.0f, 4.0f},
			{4.0f, 4.0f},
			{5.0f, 5.0f},
			{7.0f, 7.0f},
			{5.0f, 5.0f},
			{100.0f, 100.0f},
			{6.0f, 5.0f},
            { 6.0f, 10.0f}
		};

		//Back
		private readonly string[] Back_File_String = new string[]{
			
			"/Application/Texture/BackGroundObject/img_wrong.png",

			//Stage01
			"/Application/Texture/BackGroundObject/Stage01/clould.png",
			"/Application/Texture/BackGroundObject/Stage01/tree_A.png",
			"/Application/Texture/BackGroundObject/Stage01/tree_B.png",
			"/Application/Texture/BackGroundObject/Stage01/tree_C.png",
			"/Application/Texture/BackGroundObject/board_A.png",
			"/Application/Texture/BackGroundObject/board_B.png",
			"/Application/Texture/BackGroundObject/board_C.png",

			//Stage02
			"/Application/Texture/BackGroundObject/Stage02/cake.png",
			"/Application/Texture/BackGroundObject/Stage02/clock.png",
			"/Application/Texture/BackGroundObject/Stage02/teacup.png",
			"/Application/Texture/BackGroundObject/Stage02/teapot.png",

			//Stage03
			"/Application/Texture/BackGroundObject/Stage03/planet01.png",
			"/Application/Texture/BackGroundObject/Stage03/planet02.png",
			"/Application/Texture/BackGroundObject/Stage03/rocket.png",

		};

		/// <summary>
		/// Has a single entry, so get_Particle_File_String accepts only index 0.
		/// </summary>
		private readonly string[] Particle_File_String = new string[]{

			"/Application/Texture/Particle/star.png",

		};
		
		/// <summary>
		/// Three entries, one per level file, read by get_Ground_File_String; only indexes 0 to 2
		/// are valid.
		/// </summary>
		private readonly string[] Ground_File_String = new string[]{

			"/Application/Texture/Background/level01_ground.png",
			"/Application/Texture/Background/level02_ground.png",
			"/Application/Texture/Background/level03_ground.png",
			
		};

		/// <summary>
		/// Same layout as Ground_File_String: three level files, indexes 0 to 2, read by
		/// get_Terrain_File_String.
		/// </summary>
		private readonly string[] Terrain_File_String = new string[]{

			"/Application/Texture/RollingCat/level01_terrain01.png",
			"/Application/Texture/RollingCat/level02_terrain01.png",
			"/Application/Texture/RollingCat/level03_terrain01.png",
			
		};

		/// <summary>
		/// Public and created along with the singleton, so every caller shares this one SaveData
		/// object.
		/// </summary>
		public SaveData _save_data = new SaveData();

		//BGM
        private Bgm[] _AllSong = new Bgm[4];
		
		/// <summary>
		/// Null until BGM_Init runs. Each later BGM_Init or Change_BGM call replaces it with a new
		/// player for one of the loaded tracks.
		/// </summary>
		private BgmPlayer _songPlayer;

        /// <summary>
        /// BGM_Init loads these four paths into _AllSong in this order, and BGM_PATH values index
        /// that order.
        /// </summary>
        private readonly string[] Song_Path = new string[]{
			
			"/Application/Audio/BGM/Opening.mp3",
            "/Application/Audio/BGM/Stage01.mp3",
            "/Application/Audio/BGM/Stage02.mp3",
            "/Application/Audio/BGM/Stage03.mp3",
        };
		
		//Sound
        private Sound[] _AllSound = new Sound[13];
		
		/// <summary>
		/// Null until Sound_Init runs. Change_Sound_Play replaces it with a fresh player on every
		/// call.
		/// </summary>
		private SoundPlayer _soundPlayer;

		/// <summary>
		/// Sound_Init loads each path into _AllSound by position. _AllSound has exactly 13 slots,
		/// so adding a path without enlarging it makes Sound_Init throw IndexOutOfRangeException.
		/// </summary>
		private readonly string[] Sound_Path = new string[]{
			
			"/Application/Audio/Sound/CoffeeCup.wav",
			"/Application/Audio/Sound/Eagle.wav",
			"/Application/Audio/Sound/eat.wav",
			"/Application/Audio/Sound/gameOver.wav",
			"/Application/Audio/Sound/Gravity.wav",
			"/Application/Audio/Sound/JumpBoard.wav",
			"/Application/Audio/Sound/MenuSelect.wav",
			"/Application/Audio/Sound/SpeedUp.wav",
			"/Application/Audio/Sound/TwiceJump.wav",
			"/Application/Audio/Sound/UFO.wav",
			"/Application/Audio/Sound/win.wav",
			"/Application/Audio/Sound/Zoom.wav",
			"/Application/Audio/Sound/Clear.wav"
        };

		/// <summary>
		/// Selects the tables returned by get_item_array, get_back_object_array and
		/// get_clear_condition. While it is NO_STAGE, those methods return the static fallback
		/// arrays.
		/// </summary>
		private STAGE_TYPE _stage_type = STAGE_TYPE.NO_STAGE;

		//For Singleton
		private myParameter()
		{
		}
		
		/// <summary>
		/// Runs when the garbage collector finalizes the object. Each player is stopped and
		/// disposed before the Bgm and Sound objects it was created from are disposed.
		/// </summary>
		~myParameter()
		{
			
			//BGM
			_songPlayer.Stop();
			_songPlayer.Dispose();
			_songPlayer = null;
            for (int index = 0; index < _AllSong.Length; ++index)
            {
                _AllSong[index].Dispose();
            }
			
			//Sound
			_soundPlayer.Stop();
			_soundPlayer.Dispose();
			_soundPlayer = null;
            for (int index = 0; index < _AllSound.Length; ++index)
            {
                _AllSound[index].Dispose();
            }
			
		}
		
		/// <summary>
		/// Must run before any BGM or Sound method. It first stores the singleton in the static
		/// parameter field, then loads every track and clip and creates the first music and sound
		/// players.
		/// </summary>
		public void myParameterInit()
		{
			//For Singleton
			parameter = myParameter.Instance;
			
			//BGM
			BGM_Init();
			
			//Sound
			Sound_Init();
		}

		//For Character
		public int get_character_index()
		{
			// Always 0; no argument or state changes it.
			return 0;
		}

		public float get_character_size()
		{
			return 3.0f;
		}

		//For Tile
		
		public int get_first_tile_index()
		{
			//top_right -> index = 1
			return 1;
		}

		/// <summary>
		/// With get_first_tile_index at 1 and this at 40, the inclusive range 1..40 holds 40
		/// indexes, the count get_tile_num returns. All three values must change together.
		/// </summary>
		public int get_final_tile_index()
		{
			return 40;
		}

		public int get_tile_num()
		{
			return 40;
		}

		public Vector2 get_tile_size()
		{
			return tile_size;
		}

		//For main
		public float get_tile_size_X()
		{
			return tile_size.X * 2;
		}

		//For Background
		public int get_background_num()
		{
			return 4;
		}

		public Vector2 get_background_size()
		{
			return background_size;
		}

		//For main
		public float get_background_size_X()
		{
			return background_size.X * 2;
		}

		//For Item
		public int get_first_item_index()
		{
			// Items take the inclusive index range 65..94, which is 94 - 65 + 1 = 30 entries, the
			// count get_item_num returns. These three values must change together.
			return 65;
		}

		public int get_final_item_index()
		{
			return 94;
		}

		public int get_item_num()
		{
			return 30;
		}

		/// <summary>
		/// Together with get_physics_coordinate_min, this gives a square from -1000 to 1000 on each
		/// axis.
		/// </summary>
		public Vector2 get_physics_coordinate_max()
		{
			return new Vector2(1000.0f, 1000.0f);
		}

		public Vector2 get_physics_coordinate_min()
		{
			return new Vector2(-1000.0f, -1000.0f);
		}

		//For movement

		public Vector2 get_init_gravity()
		{
			// Negative Y points downward. get_twice_gravity returns the same (0, -60), so with
			// these values switching between the two leaves gravity unchanged.
			return new Vector2(0.0f, -60.0f);
		}

		public Vector2 get_twice_gravity()
		{
			return new Vector2(0.0f, -60.0f);
		}

		public float get_velocity_limit_Y()
		{
			return 10.0f;
		}

		/// <summary>
		/// Both force getters point along +Y, opposite the gravity vectors; get_twice_force gives
		/// 47 against this one's 30.
		/// </summary>
		public Vector2 get_once_force()
		{
			return new Vector2(0.0f, 30.0f);
		}

		public Vector2 get_twice_force()
		{
			return new Vector2(0.0f, 47.0f);
		}

		public int get_return_once_force_time()
		{
			return 45;
		}

		//For terrain
		public int get_terrain_range()
		{
			return 5;
		}

		public float get_tile_change_distance()
		{
			return 96.0f;
		}

		public float get_terrain_limit_height()
		{
			return 10.0f;
		}


		//For main
		public void set_frame_count(float new_frame)
		{
			frame_count = new_frame;
		}
		
		public float get_frame_count()
		{
			return frame_count;
		}
		
		//frame speed
		public void set_frame_speed(float new_frame_speed)
		{
			// Stores any value, zero or negative included, with no clamping. reset_frame_speed
			// restores 0.5.
			frame_speed = new_frame_speed;
		}
		
		public void reset_frame_speed()
		{
			frame_speed = default_frame_speed;
		}
		
		public float get_frame_speed()
		{
			return frame_speed;
		}

		//for rendering

		public float get_rendering_scale()
		{
			//it's depend on file size
			return 10.0f;
		}

		//item

		public  Vector2 get_score_item_size()
		{
			return new Vector2(4.0f, 4.0f);
		}

		public int get_item_get()
		{
			return item_get;
		}

		public void set_item_get()
		{
			// Adds one per call despite the set_ name. No method here stores a chosen value or
			// resets the count.
			item_get++;
		}

		public Vector2 get_jump_item_size()
		{
			return new Vector2(4.5f, 1.0f);
		}

		/// <summary>
		/// At 65, this upward push is larger than either jump force (30 and 47).
		/// </summary>
		public Vector2 get_jump_item_force()
		{
			return new Vector2(0.0f, 65.0f);
		}

		public Vector2 get_speed_up_item_size()
		{
			return new Vector2(4.0f, 4.0f);
		}

		public float get_speed_up_item_effect()
		{
			return 1.0f;
		}

		public int get_speed_up_item_time()
		{
			// The time getters return plain counts. Across them, get_zoom_time at 300 is the
			// longest and get_return_once_force_time at 45 the shortest.
			return 120;
		}

		public Vector2 get_gravity_up_item_size()
		{
			return new Vector2(4.0f, 4.0f);
		}

		public Vector2 get_gravity_up_item_effect()
		{
			// -270 on Y is 4.5 times the normal -60 from get_init_gravity.
			return new Vector2(0.0f, -270.0f);
		}

		public int get_gravity_up_time()
		{
			return 180;
		}

		public Vector2 get_zoom_item_size()
		{
			return new Vector2(4.0f, 4.0f);
		}

		public float get_zoom_item_effect()
		{
			return 20.0f;
		}

		public int get_zoom_time()
		{
			return 300;
		}

		public Vector2 get_zoom_item_gravity()
		{
			// -200 on Y is about 3.3 times the normal -60 from get_init_gravity.
			return new Vector2(0.0f, -200.0f);
		}

		public void set_zoom_item_flag(bool zoom)
		{
			zoom_item_flag = zoom;
		}

		public bool get_zoom_item_flag()
		{
			return zoom_item_flag;
		}

		public Vector2 get_goal_item_size()
		{
			return new Vector2(7.0f, 7.0f);
		}

		public Vector2 get_eagle_trop_size()
		{
			return new Vector2(5.0f, 5.0f);
		}

		public int get_eagle_trop_time()
		{
			return 150;
		}

		public float get_eagle_speed()
		{
			return 1.5f;
		}

		public void set_eagle_trop_index(int eagle_index)
		{
			eagle_trop_index = eagle_index;
		}

		public int get_eagle_trop_index()
		{
			return eagle_trop_index;
		}

		public void set_eagle_trop_flag(bool eagle)
		{
			eagle_trop_flag = eagle;
		}

		public bool get_eagle_trop_flag()
		{
			return eagle_trop_flag;
		}

		public void set_character_position(Vector2 position)
		{
			character_position = position;
		}

		public Vector2 get_character_position()
		{
			return character_position;
		}

		public void set_cup_trop_flag(bool cup)
		{
			cup_trop_flag = cup;
		}

		public bool get_cup_trop_flag()
		{
			return cup_trop_flag;
		}

		public Vector2 get_cup_trop_size()
		{
			return new Vector2(5.0f, 5.0f);
		}

		public int get_cup_trop_time()
		{
			return 280;
		}

		public Vector2 get_UFO_Size()
		{
			return new Vector2(6.0f, 5.0f);
		}

        public Vector2 get_UFO_Light_Size()
        {
            return new Vector2(6.0f, 10.0f);
        }

		public int get_UFO_time()
		{
			return 200;
		}

		public float get_UFO_Speed()
		{
			return 1.0f;
		}

		/// <summary>
		/// Takes a uint, so no negative index can be stored, unlike eagle_trop_index, which starts
		/// at -1.
		/// </summary>
		public void set_UFO_trop_index(uint UFO_index)
		{
			UFO_trop_index = UFO_index;
		}

		public uint get_UFO_trop_index()
		{
			return UFO_trop_index;
		}

        public void set_Score(int _score)
        {
            // Replaces the score rather than adding to it; reset_Score sets it back to 0.
            Score = _score;
        }

        public int get_Score()
        {
            return Score;
        }

        public void reset_Score()
        {
            Score = 0;
        }

		//Back
        public int get_BackGroundObject_Num()
        {
            return 20;
        }

		public string get_File_String(uint i)
		{
			// Passes the uint index straight into File_String, so anything above 13 throws
			// IndexOutOfRangeException.
			return File_String[i];
		}



		public Vector2 get_All_size(int i)
		{
			// Reads row i of All_size as (X, Y): for example, get_All_size(12) gives (6.0, 5.0). A
			// negative i or one above 13 throws IndexOutOfRangeException.
			return new Vector2(All_size[i,0], All_size[i,1]);
		}

        public string get_Back_File_String(uint i)
        {
            // Index 0 is img_wrong.png. The Stage01 entries run from 1 to 7, Stage02 from 8 to 11
            // and Stage03 from 12 to 14, and any index above 14 throws.
            return Back_File_String[i];
        }

        public string get_Particle_File_String(uint i)
        {
            return Particle_File_String[i];
        }

		public string get_Ground_File_String(uint i)
		{
			return Ground_File_String[i];
		}

        public string get_Terrain_File_String(uint i)
        {
			return Terrain_File_String[i];
        }

		//debug
		public bool get_debug_check()
		{
			// Always false.
			return false;
		}

		//BGM

		public void BGM_Init()
		{
			// Creates one Bgm per path in Song_Path order, so each slot's index matches its
			// BGM_PATH value.
			for (int num = 0; num < Song_Path.Length; num++)
				_AllSong[num] = new Bgm(Song_Path[num]);

            // Disposes a player left over from an earlier call before creating the new one.
            if (_songPlayer != null)
                _songPlayer.Dispose();
			
			// Starts on track 0, the OPENING entry. The player is created but not started, and
			// Volume and Loop are not set here: BGM_Play sets Loop and Change_BGM sets Volume.
			_songPlayer = _AllSong[0].CreatePlayer();
		}

		/// <summary>
		/// Stops and disposes the current player, then builds a new one on the chosen track. The
		/// new player is not started, so BGM_Play must follow for the track to be heard.
		/// </summary>
		public void Change_BGM(BGM_PATH bgm_index)
		{
			_songPlayer.Stop();
			// Dispose
            if (_songPlayer != null)
                _songPlayer.Dispose();
			
			_songPlayer = _AllSong[(int)bgm_index].CreatePlayer();
			// Every player created here starts at 0.6. BGM_Volume can change it afterwards, until
			// the next Change_BGM call resets it.
			_songPlayer.Volume = 0.6f;
		}

		public void BGM_Stop()
		{
			_songPlayer.Stop();
		}

		public void BGM_Pause()
		{
			_songPlayer.Pause();
		}

		public void BGM_Play()
		{
			// Loop is set on every call, so any player, including one just made by Change_BGM,
			// repeats its track.
			_songPlayer.Loop = true;
			_songPlayer.Play();
		}

		public Boolean Search_BGM_Status()
		{
			// True only for BgmStatus.Playing; any other status gives false.
			if (_songPlayer.Status == BgmStatus.Playing)
				return true;
			else
				return false;
		}

		public void BGM_Volume(float volume)
		{
			_songPlayer.Volume = volume;
		}

		//Sound

		public void Sound_Init()
		{
			for (int num = 0; num < Sound_Path.Length; num++)
			{
				// Creates one Sound per path, in Sound_Path order, which is the order SOUND_PATH
				// values index.
				_AllSound[num] = new Sound(Sound_Path[num]);
			}

            if (_soundPlayer != null)
                _soundPlayer.Dispose();
			
			// The first player is on clip 0 with Loop off, but it is not played here.
			_soundPlayer = _AllSound[0].CreatePlayer();
			_soundPlayer.Loop = false;
		}

		public void Change_Sound_Play(SOUND_PATH sound_index)
		{
			// A new player is created on every call; the previous one is disposed first, so only
			// the latest player is alive and reachable by Sound_Stop.
			_soundPlayer.Dispose();
			// Loop is not set on this player, unlike the one Sound_Init creates.
			_soundPlayer = _AllSound[(int)sound_index].CreatePlayer();
			_soundPlayer.Play();
		}

		public void Sound_Stop()
		{
			_soundPlayer.Stop();
		}

		//stage_type

		public void set_stage_type(STAGE_TYPE _newstage)
		{
			_stage_type = _newstage;
		}

		public STAGE_TYPE get_stage_type()
		{
			return _stage_type;
		}

		//stage init

		public string[,] get_item_array()
		{
			// Builds a new stage object on each call and returns its item table. Every stage type
			// without a branch here, NO_STAGE included, gets No_item_array. That is the same
			// static array each time, so any change a caller makes to it carries into later calls.
			if (_stage_type == STAGE_TYPE.STAGE1_1)
			{
				return new Stage1_1().get_stage01_1_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_2)
			{
				return new Stage1_2().get_stage01_2_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_3)
			{
				return new Stage1_3().get_stage01_3_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_4)
			{
				return new Stage1_4().get_stage01_4_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_5)
			{
				return new Stage1_5().get_stage01_5_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_6)
			{
				return new Stage1_6().get_stage01_6_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_7)
			{
				return new Stage1_7().get_stage01_7_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_8)
			{
				return new Stage1_8().get_stage01_8_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_9)
			{
				return new Stage1_9().get_stage01_9_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_10)
			{
				return new Stage1_10().get_stage01_10_item_array();
			}

			else if (_stage_type == STAGE_TYPE.STAGE2_1)
			{
				return new Stage2_1().get_stage02_1_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_2)
			{
				return new Stage2_2().get_stage02_2_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_3)
			{
				return new Stage2_3().get_stage02_3_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_4)
			{
				return new Stage2_4().get_stage02_4_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_5)
			{
				return new Stage2_5().get_stage02_5_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_6)
			{
				return new Stage2_6().get_stage02_6_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_7)
			{
				return new Stage2_7().get_stage02_7_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_8)
			{
				return new Stage2_8().get_stage02_8_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_9)
			{
				return new Stage2_9().get_stage02_9_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_10)
			{
				return new Stage2_10().get_stage02_10_item_array();
			}

			else if (_stage_type == STAGE_TYPE.STAGE3_1)
			{
				return new Stage3_1().get_stage03_1_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_2)
			{
				return new Stage3_2().get_stage03_2_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_3)
			{
				return new Stage3_3().get_stage03_3_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_4)
			{
				return new Stage3_4().get_stage03_4_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_5)
			{
				return new Stage3_5().get_stage03_5_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_6)
			{
				return new Stage3_6().get_stage03_6_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_7)
			{
				return new Stage3_7().get_stage03_7_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_8)
			{
				return new Stage3_8().get_stage03_8_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_9)
			{
				return new Stage3_9().get_stage03_9_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_10)
			{
				return new Stage3_10().get_stage03_10_item_array();
			}

			else
				//not hit
				return No_item_array;
		}

		public string[,] get_back_object_array()
		{
			// Same dispatch as get_item_array, but returns background-object tables. Stages 1 and
			// 2 use the Stage0n_m_back classes, while stage 3 uses Stage3_m_back. Unmatched types
			// return the shared No_back_object_array.
			if (_stage_type == STAGE_TYPE.STAGE1_1)
			{
				return new Stage01_1_back().get_stage01_1_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_2)
			{
				return new Stage01_2_back().get_stage01_2_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_3)
			{
				return new Stage01_3_back().get_stage01_3_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_4)
			{
				return new Stage01_4_back().get_stage01_4_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_5)
			{
				return new Stage01_5_back().get_stage01_5_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_6)
			{
				return new Stage01_6_back().get_stage01_6_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_7)
			{
				return new Stage01_7_back().get_stage01_7_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_8)
			{
				return new Stage01_8_back().get_stage01_8_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_9)
			{
				return new Stage01_9_back().get_stage01_9_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_10)
			{
				return new Stage01_10_back().get_stage01_10_back_item_array();
			}

			else if (_stage_type == STAGE_TYPE.STAGE2_1)
			{
				return new Stage02_1_back().get_stage02_1_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_2)
			{
				return new Stage02_2_back().get_stage02_2_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_3)
			{
				return new Stage02_3_back().get_stage02_3_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_4)
			{
				return new Stage02_4_back().get_stage02_4_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_5)
			{
				return new Stage02_5_back().get_stage02_5_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_6)
			{
				return new Stage02_6_back().get_stage02_6_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_7)
			{
				return new Stage02_7_back().get_stage02_7_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_8)
			{
				return new Stage02_8_back().get_stage02_8_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_9)
			{
				return new Stage02_9_back().get_stage02_9_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_10)
			{
				return new Stage02_10_back().get_stage02_10_back_item_array();
			}

			else if (_stage_type == STAGE_TYPE.STAGE3_1)
			{
				return new Stage3_1_back().get_stage03_1_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_2)
			{
				return new Stage3_2_back().get_stage03_2_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_3)
			{
				return new Stage3_3_back().get_stage03_3_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_4)
			{
				return new Stage3_4_back().get_stage03_4_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_5)
			{
				return new Stage3_5_back().get_stage03_5_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_6)
			{
				return new Stage3_6_back().get_stage03_6_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_7)
			{
				return new Stage3_7_back().get_stage03_7_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_8)
			{
				return new Stage3_8_back().get_stage03_8_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_9)
			{
				return new Stage3_9_back().get_stage03_9_back_item_array();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_10)
			{
				return new Stage3_10_back().get_stage03_10_back_item_array();
			}

			else
				//not hit
				return No_back_object_array;

		}

		public int[] get_clear_condition()
		{
			
			// Same dispatch on _stage_type, returning the int array from the matching
			// clear-condition class. Unmatched types return the shared No_Clear_Condition array.
			if (_stage_type == STAGE_TYPE.STAGE1_1)
			{
				return new Stage01_1_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_2)
			{
				return new Stage01_2_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_3)
			{
				return new Stage01_3_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_4)
			{
				return new Stage01_4_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_5)
			{
				return new Stage01_5_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_6)
			{
				return new Stage01_6_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_7)
			{
				return new Stage01_7_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_8)
			{
				return new Stage01_8_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_9)
			{
				return new Stage01_9_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE1_10)
			{
				return new Stage01_10_Clear_Condition().get_clear_condition();
			}

			else if (_stage_type == STAGE_TYPE.STAGE2_1)
			{
				return new Stage02_1_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_2)
			{
				return new Stage02_2_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_3)
			{
				return new Stage02_3_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_4)
			{
				return new Stage02_4_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_5)
			{
				return new Stage02_5_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_6)
			{
				return new Stage02_6_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_7)
			{
				return new Stage02_7_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_8)
			{
				return new Stage02_8_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_9)
			{
				return new Stage02_9_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE2_10)
			{
				return new Stage02_10_Clear_Condition().get_clear_condition();
			}

			else if (_stage_type == STAGE_TYPE.STAGE3_1)
			{
				return new Stage03_1_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_2)
			{
				return new Stage03_2_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_3)
			{
				return new Stage03_3_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_4)
			{
				return new Stage03_4_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_5)
			{
				return new Stage03_5_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_6)
			{
				return new Stage03_6_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_7)
			{
				return new Stage03_7_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_8)
			{
				return new Stage03_8_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_9)
			{
				return new Stage03_9_Clear_Condition().get_clear_condition();
			}
			else if (_stage_type == STAGE_TYPE.STAGE3_10)
			{
				return new Stage03_10_Clear_Condition().get_clear_condition();
			}

			else
				//not hit
				return No_Clear_Condition;

		}

		//for No hit item array;
		private static string[,] No_item_array = new string[,]{
			{"99999", "10.0", "7", "", "false"},
			{"99999", "10.0", "7", "", "false"}
		};
		
		/// <summary>
		/// Fallback background table: one row of four strings. Like No_item_array above, which has
		/// two identical rows of five strings, it is a static field without readonly, so the one
		/// instance is shared by all callers.
		/// </summary>
		private static string[,] No_back_object_array = new string[,]{
			{"999999", "0.0", "0", "1.0"}
		};

		/// <summary>
		/// Fallback clear condition of five ints, returned by get_clear_condition when no stage
		/// branch matches.
		/// </summary>
		private static int[] No_Clear_Condition = new int[]{
			1, 1, 1, 1, 9999
		};
		
	}
	
}
