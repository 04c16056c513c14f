/*
 * Builds and runs a three-page stage-select screen with thirty stage tiles, ten per page. The
 * constructor creates every widget through InitializeWidget and loads or creates the save file
 * through the shared Parameter singleton. It then uses column 0 of the save grid to give each tile
 * its star image and, unless the stage is locked, touch handlers. Touching an open tile records
 * the chosen stage type in Parameter and shows a full-screen loading picture for that world, while
 * the per-world buttons and the back button replace the current scene. OnShowing builds the
 * PagePanel's pages once and scrolls to the page chosen at construction.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;
using Sce.PlayStation.HighLevel.Physics2D;
using Rush_Cat;

namespace rush_cat
{
	/// <summary>
	/// MenuScene class for displaying on the game screen.
	/// </summary>
	public class level_menu : Sce.PlayStation.HighLevel.UI.Scene
	{
		/// <summary>
		/// One tile per stage slot, sized by MAX_STAGE. InitializeWidget fills slots 0 to 29, and
		/// slot i is later tied to stage type value i + 1 and to row i of the save grid.
		/// </summary>
		private ImageBox[] Stage = new ImageBox[Parameter.myParameter.MAX_STAGE];
		/// <summary>
		/// Number badge drawn over the tile in the same slot. It gets the same touch handler as its
		/// tile, so touching either one selects the stage.
		/// </summary>
		private ImageBox[] StageNum = new ImageBox[Parameter.myParameter.MAX_STAGE];
		/// <summary>
		/// Full-screen backgrounds, one per page: _01 goes on page 0 with slots 0-9, _02 on page 1
		/// with slots 10-19, and _03 on page 2 with slots 20-29.
		/// </summary>
		private ImageBox Stage01_Back;
		private ImageBox Stage02_Back;
		private ImageBox Stage03_Back;
		/// <summary>
		/// One button per world page. Button i replaces the scene with the world i graph and is
		/// shown only when the save data for index i is something other than "0".
		/// </summary>
		private Button[] SceneButton = new Button[3];
		/// <summary>
		/// Pager with three pages, filled on the first OnShowing and scrolled to index.
		/// </summary>
		private PagePanel StagePanel;
		/// <summary>
		/// Grey clipping container for the backgrounds, tiles, badges and StagePanel itself. It is
		/// the root's first child, so anything added to the root later draws over it.
		/// </summary>
		private Panel Panel_1;
		/// <summary>
		/// Full-screen loading picture. The landscape layout hides it, and a tile touch shows it
		/// after setting its image to the touched stage's world.
		/// </summary>
		private ImageBox LoadImage;
		/// <summary>
		/// Back button at the bottom-left. A tile touch hides it at the moment the loading picture
		/// appears, and touching it returns to the menu scene.
		/// </summary>
		private ImageBox back;
		/// <summary>
		/// Orientation last passed to SetWidgetLayout; onShowing and onShown read it.
		/// </summary>
		private LayoutOrientation	_currentLayoutOrientation;
		/// <summary>
		/// Save grid shared by every instance because it is static. Each row is a stage slot, and
		/// column 0 holds that stage's status as an integer string. Each construction overwrites it
		/// with the grid from the save-data object.
		/// </summary>
		static string[,] save_data ; 
		/// <summary>
		/// Page that OnShowing scrolls StagePanel to, taken from the constructor argument.
		/// </summary>
		private int index ;
		/// <summary>
		/// Order matters here: the widgets must exist before the save grid is applied to them, and
		/// the grid must be loaded before the tile loop reads it. Example: with _index 1 the screen
		/// opens on page 1, which holds slots 10 to 19 and world button 1.
		/// </summary>
		public level_menu(int _index) : base()
		{
		
			Title = "level_menu";
			index = _index;
			// Creates every widget and lays it out for landscape. The loops below dereference
			// Stage, StageNum and LoadImage, so this call must come first.
			InitializeWidget();
			
			// With an existing file, the stored grid replaces the in-memory one. Without one, the
			// current in-memory grid is written out so a file exists on the next visit. In both
			// cases the grid read below matches the file.
			if(Parameter.myParameter.parameter._save_data.get_isFileExist()) //是否有存檔資料 
				Parameter.myParameter.parameter._save_data.Load () ; //將資料從檔案中讀取出並放置在存檔的陣列中 
			else
				Parameter.myParameter.parameter._save_data.Save() ; //直接將存檔陣列的資料寫入檔案中 
			
			// Fetched after the load or save so the tiles show what the file holds.
			save_data = Parameter.myParameter.parameter._save_data.get_save_data();
			
			// Walks every stage slot, and slot i reads row i of the grid. The grid therefore needs
			// at least MAX_STAGE rows, and every Stage and StageNum slot needs a widget.
			for(int i = 0 ; i < Parameter.myParameter.MAX_STAGE ; i++)
			{
				// int.Parse throws FormatException on a non-numeric status and so aborts the
				// constructor. Star_Check runs before Touch_event, so for a locked stage the
				// locked picture that Touch_event sets is the image that remains.
				Star_Check (Stage [i], int.Parse (save_data [i, 0]));
				// The cast maps slot i to stage type value i + 1: slot 0 gives 1 and slot 29 gives
				// 30. The status is parsed again from the same cell, so it matches the value
				// Star_Check received.
				Touch_event (Stage [i], StageNum [i], (Parameter.myParameter.STAGE_TYPE)(i + 1), int.Parse (save_data [i, 0]));
			}
			
			// Three world buttons, one per page. They can share one position because OnShowing
			// puts each on a different page.
			for(int i = 0 ; i < SceneButton.Length ; i++)
			{
				
				// Each button is a 90x90 icon at (435, 396). In landscape that centres it under
				// the tile grid, since 435 + 45 = 480, half of 960, and its top at 396 is below
				// the second tile row, which ends at 240 + 90 = 330.
				SceneButton [i] = new Button ();
				SceneButton [i].Name = "buttonPlay";
				SceneButton [i].Text = " ";
				SceneButton [i].Width = 90;
				SceneButton [i].Height = 90;
				SceneButton [i].Alpha = 0.8f;
				SceneButton [i].SetPosition (435.0f, 396.0f);
				SceneButton [i].IconImage = new ImageAsset ("/Application/assets/level_menu_00.png");
				
				// Each index gets its own handler instead of one delegate that reads i. The for
				// loop's i is a single variable, so a shared delegate would see its final value 3
				// at touch time.
				if(i == 0)
					SceneButton [i].TouchEventReceived += delegate(object sender, TouchEventArgs e) {
						// Only the Down phase of the primary touch acts, so one tap triggers one
						// scene change even though the touch produces further events.
						if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
						// Plays the click sound first, then hands control through the Director to
						// a new SceneGraph built for world 1.
						Parameter.myParameter.parameter.Change_Sound_Play (Parameter.myParameter.SOUND_PATH.MENU_CLICK);
						Director.Instance.ReplaceScene(new SceneGraph (SceneGraph.SCENE_GRAPH.STAGE1) );
					};
				else if(i == 1)
					SceneButton [i].TouchEventReceived += delegate(object sender, TouchEventArgs e) {
						if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
						Parameter.myParameter.parameter.Change_Sound_Play (Parameter.myParameter.SOUND_PATH.MENU_CLICK);
						// Same steps as button 0, aimed at the world 2 scene graph.
						Director.Instance.ReplaceScene( new SceneGraph (SceneGraph.SCENE_GRAPH.STAGE2 ));
					};
				else if(i == 2)
					SceneButton [i].TouchEventReceived += delegate(object sender, TouchEventArgs e) {
						if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
						Parameter.myParameter.parameter.Change_Sound_Play (Parameter.myParameter.SOUND_PATH.MENU_CLICK);
						// Same steps again, aimed at the world 3 scene graph.
						Director.Instance.ReplaceScene( new SceneGraph (SceneGraph.SCENE_GRAPH.STAGE3 ));
					};
				
				// Visibility depends only on get_single_stage_data, called with the button index
				// i, returning something other than the string "0". A hidden button stays on its
				// page but is not drawn.
				if(Parameter.myParameter.parameter._save_data.get_single_stage_data(i) != "0")
					SceneButton[i].Visible = true;
				else
					SceneButton[i].Visible = false;
			}
		}
		
		/// <summary>
		/// Sets a tile's picture from its status: zero to three stars choose the matching
		/// level_menu_00 variant. A status that matches none of the four comparisons leaves the
		/// image unchanged, which after InitializeWidget is the plain level_menu_00 picture.
		/// </summary>
		private void Star_Check(ImageBox image , int status)
		{
			if(status == (int)SaveData.STAGE_STATUS.ZERO_STAR)
				image.Image = new ImageAsset ("/Application/assets/level_menu_00.png");
			else if(status == (int)SaveData.STAGE_STATUS.ONE_STAR)
				image.Image = new ImageAsset ("/Application/assets/level_menu_00_1s.png");
			else if(status == (int)SaveData.STAGE_STATUS.TWO_STAR)
				image.Image = new ImageAsset ("/Application/assets/level_menu_00_2s.png");
			else if(status == (int)SaveData.STAGE_STATUS.THREE_STAR)
				image.Image = new ImageAsset ("/Application/assets/level_menu_00_3s.png");
		}
		
		/// <summary>
		/// Wires up an unlocked stage, or marks a locked one. Handlers are only added when status is
		/// not 0, so locked stages ignore touches.
		/// </summary>
		private void Touch_event(ImageBox Stage_image , ImageBox Num_image , Parameter.myParameter.STAGE_TYPE _stage_type , int status)
		{			
			// Any status other than LOCK attaches handlers to both the tile and its badge. A LOCK
			// status instead gets the locked picture and a transparent badge, with no handlers
			// attached here.
			if(status != (int)SaveData.STAGE_STATUS.LOCK)
			{
				// The delegate captures the _stage_type parameter, which is separate for each
				// call, so every tile keeps its own stage.
				Stage_image.TouchEventReceived += delegate(object sender, TouchEventArgs e) {
					if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
					Parameter.myParameter.parameter.Change_Sound_Play (Parameter.myParameter.SOUND_PATH.MENU_CLICK);
					// Stores the chosen stage in the Parameter singleton. The handler does not
					// change scene itself; it only records the choice and brings up the loading
					// picture.
					Parameter.myParameter.Instance.set_stage_type (_stage_type);
					
					// The three range checks use the enum order to pick the world's loading
					// picture. A stage type outside all three ranges leaves LoadImage with
					// whatever image it already had, initially nowloading1.
					if(_stage_type >= Parameter.myParameter.STAGE_TYPE.STAGE1_1 && _stage_type <= Parameter.myParameter.STAGE_TYPE.STAGE1_10)
						LoadImage.Image = new ImageAsset ("/Application/Texture/SceneGraph/scene1.png");
					if(_stage_type >= Parameter.myParameter.STAGE_TYPE.STAGE2_1 && _stage_type <= Parameter.myParameter.STAGE_TYPE.STAGE2_10)
						LoadImage.Image = new ImageAsset ("/Application/Texture/SceneGraph/scene2.png");
					if(_stage_type >= Parameter.myParameter.STAGE_TYPE.STAGE3_1 && _stage_type <= Parameter.myParameter.STAGE_TYPE.STAGE3_10)
						LoadImage.Image = new ImageAsset ("/Application/Texture/SceneGraph/scene3.png");
					
					// LoadImage was added to the root last, so it draws over the whole screen. The
					// back button is hidden in the same step.
					this.LoadImage.Visible = true;
					this.back.Visible = false;
				};
				
				
				// Same steps as the tile handler, so a touch on the number badge above a tile acts
				// like a touch on the tile.
				Num_image.TouchEventReceived += delegate(object sender, TouchEventArgs e) {
					if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
					Parameter.myParameter.parameter.Change_Sound_Play (Parameter.myParameter.SOUND_PATH.MENU_CLICK);
					Parameter.myParameter.Instance.set_stage_type (_stage_type);
					
					if(_stage_type >= Parameter.myParameter.STAGE_TYPE.STAGE1_1 && _stage_type <= Parameter.myParameter.STAGE_TYPE.STAGE1_10)
						LoadImage.Image = new ImageAsset ("/Application/Texture/SceneGraph/scene1.png");
					if(_stage_type >= Parameter.myParameter.STAGE_TYPE.STAGE2_1 && _stage_type <= Parameter.myParameter.STAGE_TYPE.STAGE2_10)
						LoadImage.Image = new ImageAsset ("/Application/Texture/SceneGraph/scene2.png");
					if(_stage_type >= Parameter.myParameter.STAGE_TYPE.STAGE3_1 && _stage_type <= Parameter.myParameter.STAGE_TYPE.STAGE3_10)
						LoadImage.Image = new ImageAsset ("/Application/Texture/SceneGraph/scene3.png");
					
					this.LoadImage.Visible = true;
					this.back.Visible = false;
				};

			}
			else
			{
				// Locked stages show level_menu_00b, which replaces any image Star_Check set.
				Stage_image.Image = new ImageAsset ("/Application/assets/level_menu_00b.png");
				// Alpha 0 makes the badge invisible while its Visible flag stays as the layout set
				// it.
				Num_image.Alpha = 0.0f;
			}
		}

		/// <summary>
		/// Runs each time the scene is about to be shown. The pages are built only while StagePanel
		/// has none, so a later showing of the same instance reuses them. The scroll and the
		/// back-button handler attachment below run on every showing.
		/// </summary>
		protected override void OnShowing()
		{
			base.OnShowing();
		    // With zero pages the three are created; after that this block is skipped.
		    if(StagePanel.PageCount <= 0)
			{
			    // Page i receives background i and slots 10*i to 10*i+9. For example, i = 2 takes
			    // Stage03_Back and slots 20 to 29.
			    for(int i = 0 ; i < 3 ; i++)
				{
					StagePanel.AddPage();
					
					if(i == 0)
					{
						// These are the same widget instances InitializeWidget placed under
						// Panel_1, so the layout and touch handlers already set on them carry over
						// to the page.
						Panel Page = StagePanel.GetPage(i) ;
						Page.AddChildLast(Stage01_Back);
						for(int j = 0 ; j < 10 ; j++)
						{
							Page.AddChildLast(Stage[j]);
							Page.AddChildLast(StageNum[j]); 
						}
					}
					else if(i == 1)
					{
						
						Panel Page = StagePanel.GetPage(i) ;
						Page.AddChildLast(Stage02_Back);
						// Page 1 holds slots 10 to 19 behind Stage02_Back.
						for(int j = 10 ; j < 20 ; j++)
						{
							Page.AddChildLast(Stage[j]);
							Page.AddChildLast(StageNum[j]); 
						}
					}
					else if(i == 2)
					{
						Panel Page = StagePanel.GetPage(i) ;
						Page.AddChildLast(Stage03_Back);
						// Page 2 holds slots 20 to 29 behind Stage03_Back.
						for(int j = 20 ; j < 30 ; j++)
						{
							Page.AddChildLast(Stage[j]);
							Page.AddChildLast(StageNum[j]); 
						}
					}
					// Each world's button goes on that world's page, above its stages.
					StagePanel.GetPage(i).AddChildLast(SceneButton[i]);
				}
			}
			
			// Moves to the page given at construction; index 0, 1 or 2 selects a world page.
			StagePanel.ScrollTo (index, true);
			
			// Back goes to the menu through a new SelectScene with no sound; like the other
			// handlers, it acts only on the Down phase.
			back.TouchEventReceived += delegate(object sender, TouchEventArgs e) {
					if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
					Director.Instance.ReplaceScene( new SelectScene (0, SelectScene.SceneSelect.MENU_SCENE));
				};
		}
		
		/// <summary>
		/// Initializes the widget.
		/// </summary>
		private void InitializeWidget()
		{
			// The constructor always builds the screen in landscape; the overload takes the
			// orientation so one builder serves both layouts.
			InitializeWidget(LayoutOrientation.Horizontal);
		}
		
		/// <summary>
		/// Initializes the widget.
		/// </summary>
		private void InitializeWidget(LayoutOrientation orientation)
		{
			
			// Widgets are created in page order, each world's background followed by its ten tiles
			// and ten badges. Names follow slot + 1, so Stage[0] is named Stage01 and StageNum[29]
			// is StageNum30.
			Stage01_Back = new ImageBox();
			Stage01_Back.Name = "Stage01_Back";
			
			Stage[0] = new ImageBox();
			Stage[0].Name = "Stage01";
			
			Stage[1] = new ImageBox();
			Stage[1].Name = "Stage02";
			
			Stage[2] = new ImageBox();
			Stage[2].Name = "Stage03";
			
			Stage[3] = new ImageBox();
			Stage[3].Name = "Stage04";
			
			Stage[4] = new ImageBox();
			Stage[4].Name = "Stage05";
			
			Stage[5] = new ImageBox();
			Stage[5].Name = "Stage06";
			
			Stage[6] = new ImageBox();
			Stage[6].Name = "Stage07";
			
			Stage[7] = new ImageBox();
			Stage[7].Name = "Stage08";
			
			Stage[8] = new ImageBox();
			Stage[8].Name = "Stage09";
			
			Stage[9] = new ImageBox();
			Stage[9].Name = "Stage10";
			
			StageNum[0] = new ImageBox();
			StageNum[0].Name = "StageNum01";
			
			StageNum[1] = new ImageBox();
			StageNum[1].Name = "StageNum02";
			
			StageNum[2] = new ImageBox();
			StageNum[2].Name = "StageNum03";
			
			StageNum[3] = new ImageBox();
			StageNum[3].Name = "StageNum04";
			
			StageNum[4] = new ImageBox();
			StageNum[4].Name = "StageNum05";
			
			StageNum[5] = new ImageBox();
			StageNum[5].Name = "StageNum06";
			
			StageNum[6] = new ImageBox();
			StageNum[6].Name = "StageNum07";
			
			StageNum[7] = new ImageBox();
			StageNum[7].Name = "StageNum08";
			
			StageNum[8] = new ImageBox();
			StageNum[8].Name = "StageNum09";
			
			StageNum[9] = new ImageBox();
			StageNum[9].Name = "StageNum10";
			
			Stage02_Back = new ImageBox();
			Stage02_Back.Name = "Stage02_Back";
			
			Stage[10] = new ImageBox();
			Stage[10].Name = "Stage11";
			
			Stage[11] = new ImageBox();
			Stage[11].Name = "Stage12";
			
			Stage[12] = new ImageBox();
			Stage[12].Name = "Stage13";
			
			Stage[13] = new ImageBox();
			Stage[13].Name = "Stage14";
			
			Stage[14] = new ImageBox();
			Stage[14].Name = "Stage15";
			
			Stage[15] = new ImageBox();
			Stage[15].Name = "Stage16";
			
			Stage[16] = new ImageBox();
			Stage[16].Name = "Stage17";
			
			Stage[17] = new ImageBox();
			Stage[17].Name = "Stage18";
			
			Stage[18] = new ImageBox();
			Stage[18].Name = "Stage19";
			
			Stage[19] = new ImageBox();
			Stage[19].Name = "Stage20";
			
			StageNum[10] = new ImageBox();
			StageNum[10].Name = "StageNum11";
			
			StageNum[11] = new ImageBox();
			StageNum[11].Name = "StageNum12";
			
			StageNum[12] = new ImageBox();
			StageNum[12].Name = "StageNum13";
			
			StageNum[13] = new ImageBox();
			StageNum[13].Name = "StageNum14";
			
			StageNum[14] = new ImageBox();
			StageNum[14].Name = "StageNum15";
			
			StageNum[15] = new ImageBox();
			StageNum[15].Name = "StageNum16";
			
			StageNum[16] = new ImageBox();
			StageNum[16].Name = "StageNum17";
			
			StageNum[17] = new ImageBox();
			StageNum[17].Name = "StageNum18";
			
			StageNum[18] = new ImageBox();
			StageNum[18].Name = "StageNum19";
			
			StageNum[19] = new ImageBox();
			StageNum[19].Name = "StageNum20";
			
			Stage03_Back = new ImageBox();
			Stage03_Back.Name = "Stage03_Back";
			
			Stage[20] = new ImageBox();
			Stage[20].Name = "Stage21";
			
			Stage[21] = new ImageBox();
			Stage[21].Name = "Stage22";
			
			Stage[22] = new ImageBox();
			Stage[22].Name = "Stage23";
			
			Stage[23] = new ImageBox();
			Stage[23].Name = "Stage24";
			
			Stage[24] = new ImageBox();
			Stage[24].Name = "Stage25";
			
			Stage[25] = new ImageBox();
			Stage[25].Name = "Stage26";
			
			Stage[26] = new ImageBox();
			Stage[26].Name = "Stage27";
			
			Stage[27] = new ImageBox();
			Stage[27].Name = "Stage28";
			
			Stage[28] = new ImageBox();
			Stage[28].Name = "Stage29";
			
			Stage[29] = new ImageBox();
			Stage[29].Name = "Stage30";
			
			StageNum[20] = new ImageBox();
			StageNum[20].Name = "StageNum21";
			
			StageNum[21] = new ImageBox();
			StageNum[21].Name = "StageNum22";
			
			StageNum[22] = new ImageBox();
			StageNum[22].Name = "StageNum23";
			
			StageNum[23] = new ImageBox();
			StageNum[23].Name = "StageNum24";
			
			StageNum[24] = new ImageBox();
			StageNum[24].Name = "StageNum25";
			
			StageNum[25] = new ImageBox();
			StageNum[25].Name = "StageNum26";
			
			StageNum[26] = new ImageBox();
			StageNum[26].Name = "StageNum27";
			
			StageNum[27] = new ImageBox();
			StageNum[27].Name = "StageNum28";
			
			StageNum[28] = new ImageBox();
			StageNum[28].Name = "StageNum29";
			
			StageNum[29] = new ImageBox();
			StageNum[29].Name = "StageNum30";
			
			// StagePanel starts with no pages; OnShowing adds them.
			StagePanel = new PagePanel();
			StagePanel.Name = "StagePanel";
			
			Panel_1 = new Panel();
			Panel_1.Name = "Panel_1";
			
			LoadImage = new ImageBox();
			LoadImage.Name = "LoadImage";
			
			// Every tile starts with the plain level_menu_00 picture, and the constructor then
			// swaps in star or locked images from the save grid. Each page's badges reuse number01
			// to number10, so slot 12 shows number03.
			Stage01_Back.Image = new ImageAsset("/Application/assets/level_menu_background.png");
			Stage[0].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[1].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[2].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[3].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[4].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[5].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[6].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[7].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[8].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[9].Image = new ImageAsset("/Application/assets/level_menu_00.png");
            StageNum[0].Image = new ImageAsset("/Application/assets/number01.png");
			StageNum[1].Image = new ImageAsset("/Application/assets/number02.png");
			StageNum[2].Image = new ImageAsset("/Application/assets/number03.png");
			StageNum[3].Image = new ImageAsset("/Application/assets/number04.png");
			StageNum[4].Image = new ImageAsset("/Application/assets/number05.png");
			StageNum[5].Image = new ImageAsset("/Application/assets/number06.png");
			StageNum[6].Image = new ImageAsset("/Application/assets/number07.png");
			StageNum[7].Image = new ImageAsset("/Application/assets/number08.png");
			StageNum[8].Image = new ImageAsset("/Application/assets/number09.png");
			StageNum[9].Image = new ImageAsset("/Application/assets/number10.png");
			Stage02_Back.Image = new ImageAsset("/Application/assets/level2_menu_background.png");
			Stage[10].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[11].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[12].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[13].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[14].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[15].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[16].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[17].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[18].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[19].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			StageNum[10].Image = new ImageAsset("/Application/assets/number01.png");
			StageNum[11].Image = new ImageAsset("/Application/assets/number02.png");
			StageNum[12].Image = new ImageAsset("/Application/assets/number03.png");
			StageNum[13].Image = new ImageAsset("/Application/assets/number04.png");
			StageNum[14].Image = new ImageAsset("/Application/assets/number05.png");
			StageNum[15].Image = new ImageAsset("/Application/assets/number06.png");
			StageNum[16].Image = new ImageAsset("/Application/assets/number07.png");
			StageNum[17].Image = new ImageAsset("/Application/assets/number08.png");
			StageNum[18].Image = new ImageAsset("/Application/assets/number09.png");
			StageNum[19].Image = new ImageAsset("/Application/assets/number10.png");
			Stage03_Back.Image = new ImageAsset("/Application/assets/level3_menu_background.png");
			Stage[20].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[21].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[22].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[23].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[24].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[25].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[26].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[27].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[28].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			Stage[29].Image = new ImageAsset("/Application/assets/level_menu_00.png");
			StageNum[20].Image = new ImageAsset("/Application/assets/number01.png");
			StageNum[21].Image = new ImageAsset("/Application/assets/number02.png");
			StageNum[22].Image = new ImageAsset("/Application/assets/number03.png");
			StageNum[23].Image = new ImageAsset("/Application/assets/number04.png");
			StageNum[24].Image = new ImageAsset("/Application/assets/number05.png");
			StageNum[25].Image = new ImageAsset("/Application/assets/number06.png");
			StageNum[26].Image = new ImageAsset("/Application/assets/number07.png");
			StageNum[27].Image = new ImageAsset("/Application/assets/number08.png");
			StageNum[28].Image = new ImageAsset("/Application/assets/number09.png");
			StageNum[29].Image = new ImageAsset("/Application/assets/number10.png");

			// Opaque grey backdrop with clipping, so children placed outside its bounds are cut
			// off.
			Panel_1.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1.0f);
			Panel_1.Clip = true;
			// Children are appended in draw order: background, then tiles, then badges, so badges
			// draw over tiles.
			Panel_1.AddChildLast(Stage01_Back);
			Panel_1.AddChildLast(Stage[0]);
			Panel_1.AddChildLast(Stage[1]);
			Panel_1.AddChildLast(Stage[2]);
			Panel_1.AddChildLast(Stage[3]);
			Panel_1.AddChildLast(Stage[4]);
			Panel_1.AddChildLast(Stage[5]);
			Panel_1.AddChildLast(Stage[6]);
			Panel_1.AddChildLast(Stage[7]);
			Panel_1.AddChildLast(Stage[8]);
			Panel_1.AddChildLast(Stage[9]);
			Panel_1.AddChildLast(StageNum[0]); 
			Panel_1.AddChildLast(StageNum[1]); 
			Panel_1.AddChildLast(StageNum[2]); 
			Panel_1.AddChildLast(StageNum[3]); 
			Panel_1.AddChildLast(StageNum[4]); 
			Panel_1.AddChildLast(StageNum[5]); 
			Panel_1.AddChildLast(StageNum[6]); 
			Panel_1.AddChildLast(StageNum[7]); 
			Panel_1.AddChildLast(StageNum[8]); 
			Panel_1.AddChildLast(StageNum[9]); 
			
			Panel_1.AddChildLast(Stage02_Back);
			Panel_1.AddChildLast(Stage[10]);
			Panel_1.AddChildLast(Stage[11]);
			Panel_1.AddChildLast(Stage[12]);
			Panel_1.AddChildLast(Stage[13]);
			Panel_1.AddChildLast(Stage[14]);
			Panel_1.AddChildLast(Stage[15]);
			Panel_1.AddChildLast(Stage[16]);
			Panel_1.AddChildLast(Stage[17]);
			Panel_1.AddChildLast(Stage[18]);
			Panel_1.AddChildLast(Stage[19]);
			Panel_1.AddChildLast(StageNum[10]); 
			Panel_1.AddChildLast(StageNum[11]); 
			Panel_1.AddChildLast(StageNum[12]); 
			Panel_1.AddChildLast(StageNum[13]); 
			Panel_1.AddChildLast(StageNum[14]); 
			Panel_1.AddChildLast(StageNum[15]); 
			Panel_1.AddChildLast(StageNum[16]); 
			Panel_1.AddChildLast(StageNum[17]); 
			Panel_1.AddChildLast(StageNum[18]); 
			Panel_1.AddChildLast(StageNum[19]); 
			
			Panel_1.AddChildLast(Stage03_Back);
			Panel_1.AddChildLast(Stage[20]);
			Panel_1.AddChildLast(Stage[21]);
			Panel_1.AddChildLast(Stage[22]);
			Panel_1.AddChildLast(Stage[23]);
			Panel_1.AddChildLast(Stage[24]);
			Panel_1.AddChildLast(Stage[25]);
			Panel_1.AddChildLast(Stage[26]);
			Panel_1.AddChildLast(Stage[27]);
			Panel_1.AddChildLast(Stage[28]);
			Panel_1.AddChildLast(Stage[29]);
			Panel_1.AddChildLast(StageNum[20]); 
			Panel_1.AddChildLast(StageNum[21]); 
			Panel_1.AddChildLast(StageNum[22]); 
			Panel_1.AddChildLast(StageNum[23]); 
			Panel_1.AddChildLast(StageNum[24]); 
			Panel_1.AddChildLast(StageNum[25]); 
			Panel_1.AddChildLast(StageNum[26]); 
			Panel_1.AddChildLast(StageNum[27]); 
			Panel_1.AddChildLast(StageNum[28]); 
			Panel_1.AddChildLast(StageNum[29]); 
			
			// StagePanel goes last inside Panel_1, so it draws over every widget added before it.
			Panel_1.AddChildLast(StagePanel);
			
			// Default loading picture, replaced by a world picture when a tile is touched.
			LoadImage.Image = new ImageAsset("/Application/assets/nowloading1.png");
			
			back = new ImageBox();
			back.Name = "back";
			back.Image = new ImageAsset("/Application/assets/back_button.png");
			// Stretch scales the back image to fill whatever size the layout gives the widget.
			back.ImageScaleType = ImageScaleType.Stretch;
			
			// Root order Panel_1, back, LoadImage puts the loading picture over everything
			// whenever it is visible.
			this.RootWidget.AddChildLast(Panel_1);
			this.RootWidget.AddChildLast(back);
			this.RootWidget.AddChildLast(LoadImage);

			// Layout runs after every widget exists, because it sets position, size, anchors and
			// visibility on each one.
			SetWidgetLayout(orientation);

			// Set the initial text for the current runtime language
			UpdateLanguage();
		}

		/// <summary>
		/// Applies one of two fixed layouts and records the orientation. Calling it again also
		/// resets visibility: in landscape, LoadImage becomes hidden again and every other widget
		/// here becomes visible.
		/// </summary>
		public void SetWidgetLayout(LayoutOrientation orientation)
		{
			switch (orientation)
			{
				// Portrait values on a 544x960 design. The constructor requests Horizontal, so
				// this branch runs only when a caller passes Vertical.
				case LayoutOrientation.Vertical:
				{
					// Portrait design data
					DesignWidth = 544.0f;
					DesignHeight = 960.0f;

					Stage01_Back.SetPosition(244.0f, 215.0f);
					Stage01_Back.SetSize(200.0f, 200.0f);
					Stage01_Back.Anchors = Anchors.None;
					Stage01_Back.Visible = true;
					
					Stage[0].SetPosition(110.0f, 54.0f);
					Stage[0].SetSize(200.0f, 200.0f);
					Stage[0].Anchors = Anchors.None;
					Stage[0].Visible = true;
					
					Stage[1].SetPosition(207.0f, 53.0f);
					Stage[1].SetSize(200.0f, 200.0f);
					Stage[1].Anchors = Anchors.None;
					Stage[1].Visible = true;
					
					Stage[2].SetPosition(207.0f, 53.0f);
					Stage[2].SetSize(200.0f, 200.0f);
					Stage[2].Anchors = Anchors.None;
					Stage[2].Visible = true;
					
					Stage[3].SetPosition(207.0f, 53.0f);
					Stage[3].SetSize(200.0f, 200.0f);
					Stage[3].Anchors = Anchors.None;
					Stage[3].Visible = true;
					
					Stage[4].SetPosition(207.0f, 53.0f);
					Stage[4].SetSize(200.0f, 200.0f);
					Stage[4].Anchors = Anchors.None;
					Stage[4].Visible = true;
					
					Stage[5].SetPosition(207.0f, 53.0f);
					Stage[5].SetSize(200.0f, 200.0f);
					Stage[5].Anchors = Anchors.None;
					Stage[5].Visible = true;
					
					Stage[6].SetPosition(207.0f, 53.0f);
					Stage[6].SetSize(200.0f, 200.0f);
					Stage[6].Anchors = Anchors.None;
					Stage[6].Visible = true;
					
					Stage[7].SetPosition(207.0f, 53.0f);
					Stage[7].SetSize(200.0f, 200.0f);
					Stage[7].Anchors = Anchors.None;
					Stage[7].Visible = true;
					
					Stage[8].SetPosition(207.0f, 53.0f);
					Stage[8].SetSize(200.0f, 200.0f);
					Stage[8].Anchors = Anchors.None;
					Stage[8].Visible = true;
					
					Stage[9].SetPosition(207.0f, 53.0f);
					Stage[9].SetSize(200.0f, 200.0f);
					Stage[9].Anchors = Anchors.None;
					Stage[9].Visible = true;
					
					StageNum[0].SetPosition(77.0f, 21.0f);
					StageNum[0].SetSize(200.0f, 200.0f);
					StageNum[0].Anchors = Anchors.None;
					StageNum[0].Visible = true;
					
					StageNum[1].SetPosition(77.0f, 21.0f);
					StageNum[1].SetSize(200.0f, 200.0f);
					StageNum[1].Anchors = Anchors.None;
					StageNum[1].Visible = true;
					
					StageNum[2].SetPosition(77.0f, 21.0f);
					StageNum[2].SetSize(200.0f, 200.0f);
					StageNum[2].Anchors = Anchors.None;
					StageNum[2].Visible = true;
					
					StageNum[3].SetPosition(77.0f, 21.0f);
					StageNum[3].SetSize(200.0f, 200.0f);
					StageNum[3].Anchors = Anchors.None;
					StageNum[3].Visible = true;
					
					StageNum[4].SetPosition(77.0f, 21.0f);
					StageNum[4].SetSize(200.0f, 200.0f);
					StageNum[4].Anchors = Anchors.None;
					StageNum[4].Visible = true;
					
					StageNum[5].SetPosition(77.0f, 21.0f);
					StageNum[5].SetSize(200.0f, 200.0f);
					StageNum[5].Anchors = Anchors.None;
					StageNum[5].Visible = true;
					
					StageNum[6].SetPosition(77.0f, 21.0f);
					StageNum[6].SetSize(200.0f, 200.0f);
					StageNum[6].Anchors = Anchors.None;
					StageNum[6].Visible = true;
					
					StageNum[7].SetPosition(77.0f, 21.0f);
					StageNum[7].SetSize(200.0f, 200.0f);
					StageNum[7].Anchors = Anchors.None;
					StageNum[7].Visible = true;
					
					StageNum[8].SetPosition(77.0f, 21.0f);
					StageNum[8].SetSize(200.0f, 200.0f);
					StageNum[8].Anchors = Anchors.None;
					StageNum[8].Visible = true;
					
					StageNum[9].SetPosition(77.0f, 21.0f);
					StageNum[9].SetSize(200.0f, 200.0f);
					StageNum[9].Anchors = Anchors.None;
					StageNum[9].Visible = true;
					
					Stage02_Back.SetPosition(244.0f, 215.0f);
					Stage02_Back.SetSize(200.0f, 200.0f);
					Stage02_Back.Anchors = Anchors.None;
					Stage02_Back.Visible = true;
					
					Stage[10].SetPosition(110.0f, 54.0f);
					Stage[10].SetSize(200.0f, 200.0f);
					Stage[10].Anchors = Anchors.None;
					Stage[10].Visible = true;
					
					Stage[11].SetPosition(207.0f, 53.0f);
					Stage[11].SetSize(200.0f, 200.0f);
					Stage[11].Anchors = Anchors.None;
					Stage[11].Visible = true;
					
					Stage[12].SetPosition(207.0f, 53.0f);
					Stage[12].SetSize(200.0f, 200.0f);
					Stage[12].Anchors = Anchors.None;
					Stage[12].Visible = true;
					
					Stage[13].SetPosition(207.0f, 53.0f);
					Stage[13].SetSize(200.0f, 200.0f);
					Stage[13].Anchors = Anchors.None;
					Stage[13].Visible = true;
					
					Stage[14].SetPosition(207.0f, 53.0f);
					Stage[14].SetSize(200.0f, 200.0f);
					Stage[14].Anchors = Anchors.None;
					Stage[14].Visible = true;
					
					Stage[15].SetPosition(207.0f, 53.0f);
					Stage[15].SetSize(200.0f, 200.0f);
					Stage[15].Anchors = Anchors.None;
					Stage[15].Visible = true;
					
					Stage[16].SetPosition(207.0f, 53.0f);
					Stage[16].SetSize(200.0f, 200.0f);
					Stage[16].Anchors = Anchors.None;
					Stage[16].Visible = true;
					
					Stage[17].SetPosition(207.0f, 53.0f);
					Stage[17].SetSize(200.0f, 200.0f);
					Stage[17].Anchors = Anchors.None;
					Stage[17].Visible = true;
					
					Stage[18].SetPosition(207.0f, 53.0f);
					Stage[18].SetSize(200.0f, 200.0f);
					Stage[18].Anchors = Anchors.None;
					Stage[18].Visible = true;
					
					Stage[19].SetPosition(207.0f, 53.0f);
					Stage[19].SetSize(200.0f, 200.0f);
					Stage[19].Anchors = Anchors.None;
					Stage[19].Visible = true;
					
					StageNum[10].SetPosition(77.0f, 21.0f);
					StageNum[10].SetSize(200.0f, 200.0f);
					StageNum[10].Anchors = Anchors.None;
					StageNum[10].Visible = true;
					
					StageNum[11].SetPosition(77.0f, 21.0f);
					StageNum[11].SetSize(200.0f, 200.0f);
					StageNum[11].Anchors = Anchors.None;
					StageNum[11].Visible = true;
					
					StageNum[12].SetPosition(77.0f, 21.0f);
					StageNum[12].SetSize(200.0f, 200.0f);
					StageNum[12].Anchors = Anchors.None;
					StageNum[12].Visible = true;
					
					StageNum[13].SetPosition(77.0f, 21.0f);
					StageNum[13].SetSize(200.0f, 200.0f);
					StageNum[13].Anchors = Anchors.None;
					StageNum[13].Visible = true;
					
					StageNum[14].SetPosition(77.0f, 21.0f);
					StageNum[14].SetSize(200.0f, 200.0f);
					StageNum[14].Anchors = Anchors.None;
					StageNum[14].Visible = true;
					
					StageNum[15].SetPosition(77.0f, 21.0f);
					StageNum[15].SetSize(200.0f, 200.0f);
					StageNum[15].Anchors = Anchors.None;
					StageNum[15].Visible = true;
					
					StageNum[16].SetPosition(77.0f, 21.0f);
					StageNum[16].SetSize(200.0f, 200.0f);
					StageNum[16].Anchors = Anchors.None;
					StageNum[16].Visible = true;
					
					StageNum[17].SetPosition(77.0f, 21.0f);
					StageNum[17].SetSize(200.0f, 200.0f);
					StageNum[17].Anchors = Anchors.None;
					StageNum[17].Visible = true;
					
					StageNum[18].SetPosition(77.0f, 21.0f);
					StageNum[18].SetSize(200.0f, 200.0f);
					StageNum[18].Anchors = Anchors.None;
					StageNum[18].Visible = true;
					
					StageNum[19].SetPosition(77.0f, 21.0f);
					StageNum[19].SetSize(200.0f, 200.0f);
					StageNum[19].Anchors = Anchors.None;
					StageNum[19].Visible = true;
					
					Stage03_Back.SetPosition(894.0f, 658.0f);
					Stage03_Back.SetSize(200.0f, 200.0f);
					Stage03_Back.Anchors = Anchors.None;
					Stage03_Back.Visible = true;
					
					Stage[20].SetPosition(760.0f, 496.0f);
					Stage[20].SetSize(200.0f, 200.0f);
					Stage[20].Anchors = Anchors.None;
					Stage[20].Visible = true;
					
					Stage[21].SetPosition(857.0f, 495.0f);
					Stage[21].SetSize(200.0f, 200.0f);
					Stage[21].Anchors = Anchors.None;
					Stage[21].Visible = true;
					
					Stage[22].SetPosition(857.0f, 495.0f);
					Stage[22].SetSize(200.0f, 200.0f);
					Stage[22].Anchors = Anchors.None;
					Stage[22].Visible = true;
					
					Stage[23].SetPosition(857.0f, 495.0f);
					Stage[23].SetSize(200.0f, 200.0f);
					Stage[23].Anchors = Anchors.None;
					Stage[23].Visible = true;
					
					Stage[24].SetPosition(207.0f, 53.0f);
					Stage[24].SetSize(200.0f, 200.0f);
					Stage[24].Anchors = Anchors.None;
					Stage[24].Visible = true;
					
					Stage[25].SetPosition(207.0f, 53.0f);
					Stage[25].SetSize(200.0f, 200.0f);
					Stage[25].Anchors = Anchors.None;
					Stage[25].Visible = true;
					
					Stage[26].SetPosition(207.0f, 53.0f);
					Stage[26].SetSize(200.0f, 200.0f);
					Stage[26].Anchors = Anchors.None;
					Stage[26].Visible = true;
					
					Stage[27].SetPosition(207.0f, 53.0f);
					Stage[27].SetSize(200.0f, 200.0f);
					Stage[27].Anchors = Anchors.None;
					Stage[27].Visible = true;
					
					Stage[28].SetPosition(207.0f, 53.0f);
					Stage[28].SetSize(200.0f, 200.0f);
					Stage[28].Anchors = Anchors.None;
					Stage[28].Visible = true;
					
					Stage[29].SetPosition(207.0f, 53.0f);
					Stage[29].SetSize(200.0f, 200.0f);
					Stage[29].Anchors = Anchors.None;
					Stage[29].Visible = true;
					
					StageNum[20].SetPosition(77.0f, 21.0f);
					StageNum[20].SetSize(200.0f, 200.0f);
					StageNum[20].Anchors = Anchors.None;
					StageNum[20].Visible = true;
					
					StageNum[21].SetPosition(77.0f, 21.0f);
					StageNum[21].SetSize(200.0f, 200.0f);
					StageNum[21].Anchors = Anchors.None;
					StageNum[21].Visible = true;
					
					StageNum[22].SetPosition(77.0f, 21.0f);
					StageNum[22].SetSize(200.0f, 200.0f);
					StageNum[22].Anchors = Anchors.None;
					StageNum[22].Visible = true;
					
					StageNum[23].SetPosition(77.0f, 21.0f);
					StageNum[23].SetSize(200.0f, 200.0f);
					StageNum[23].Anchors = Anchors.None;
					StageNum[23].Visible = true;
					
					StageNum[24].SetPosition(77.0f, 21.0f);
					StageNum[24].SetSize(200.0f, 200.0f);
					StageNum[24].Anchors = Anchors.None;
					StageNum[24].Visible = true;
					
					StageNum[25].SetPosition(77.0f, 21.0f);
					StageNum[25].SetSize(200.0f, 200.0f);
					StageNum[25].Anchors = Anchors.None;
					StageNum[25].Visible = true;
					
					StageNum[26].SetPosition(77.0f, 21.0f);
					StageNum[26].SetSize(200.0f, 200.0f);
					StageNum[26].Anchors = Anchors.None;
					StageNum[26].Visible = true;
					
					StageNum[27].SetPosition(77.0f, 21.0f);
					StageNum[27].SetSize(200.0f, 200.0f);
					StageNum[27].Anchors = Anchors.None;
					StageNum[27].Visible = true;
					
					StageNum[28].SetPosition(77.0f, 21.0f);
					StageNum[28].SetSize(200.0f, 200.0f);
					StageNum[28].Anchors = Anchors.None;
					StageNum[28].Visible = true;
					
					StageNum[29].SetPosition(77.0f, 21.0f);
					StageNum[29].SetSize(200.0f, 200.0f);
					StageNum[29].Anchors = Anchors.None;
					StageNum[29].Visible = true;
					
					StagePanel.SetPosition(585.0f, 259.0f);
					StagePanel.SetSize(100.0f, 50.0f);
					StagePanel.Anchors = Anchors.None;
					StagePanel.Visible = true;
					
					Panel_1.SetPosition(325.0f, 221.0f);
					Panel_1.SetSize(100.0f, 100.0f);
					Panel_1.Anchors = Anchors.None;
					Panel_1.Visible = true;
					
					LoadImage.SetPosition(325.0f, 163.0f);
					LoadImage.SetSize(200.0f, 200.0f);
					LoadImage.Anchors = Anchors.None;
					LoadImage.Visible = true;
					
					back.SetPosition(325.0f, 178.0f);
					back.SetSize(200.0f, 200.0f);
					back.Anchors = Anchors.None;
					back.Visible = true;
					
				}
				break;
				
				// Landscape on a 960x544 design. All three pages use the same coordinates because
				// each world sits on its own page.
				default:
				{
					// Landscape design data
					DesignWidth = 960.0f;
					DesignHeight = 544.0f;

					// Backgrounds fill the whole 960x544 area from the top-left corner.
					Stage01_Back.SetPosition(0.0f, 0.0f);
					Stage01_Back.SetSize(960.0f, 544.0f);
					Stage01_Back.Anchors = Anchors.Top | Anchors.Left;
					Stage01_Back.Visible = true;
					
					// Tiles form a 5 x 2 grid of 90x90 cells, with columns at x = 135, 285, 435,
					// 585 and 735 (step 150) and rows at y = 90 and 240. Slot 7, for example, is
					// row 2, column 3, at (435, 240).
					Stage[0].SetPosition(135.0f, 90.0f);
					Stage[0].SetSize(90.0f, 90.0f);
					Stage[0].Anchors = Anchors.None;
					Stage[0].Visible = true;
					
					Stage[1].SetPosition(285.0f, 90.0f);
					Stage[1].SetSize(90.0f, 90.0f);
					Stage[1].Anchors = Anchors.None;
					Stage[1].Visible = true;
					
					Stage[2].SetPosition(435.0f, 90.0f);
					Stage[2].SetSize(90.0f, 90.0f);
					Stage[2].Anchors = Anchors.None;
					Stage[2].Visible = true;
					
					Stage[3].SetPosition(585.0f, 90.0f);
					Stage[3].SetSize(90.0f, 90.0f);
					Stage[3].Anchors = Anchors.None;
					Stage[3].Visible = true;
					
					Stage[4].SetPosition(735.0f, 90.0f);
					Stage[4].SetSize(90.0f, 90.0f);
					Stage[4].Anchors = Anchors.None;
					Stage[4].Visible = true;
					
					Stage[5].SetPosition(135.0f, 240.0f);
					Stage[5].SetSize(90.0f, 90.0f);
					Stage[5].Anchors = Anchors.None;
					Stage[5].Visible = true;
					
					Stage[6].SetPosition(285.0f, 240.0f);
					Stage[6].SetSize(90.0f, 90.0f);
					Stage[6].Anchors = Anchors.None;
					Stage[6].Visible = true;
					
					Stage[7].SetPosition(435.0f, 240.0f);
					Stage[7].SetSize(90.0f, 90.0f);
					Stage[7].Anchors = Anchors.None;
					Stage[7].Visible = true;
					
					Stage[8].SetPosition(585.0f, 240.0f);
					Stage[8].SetSize(90.0f, 90.0f);
					Stage[8].Anchors = Anchors.None;
					Stage[8].Visible = true;
					
					Stage[9].SetPosition(735.0f, 240.0f);
					Stage[9].SetSize(90.0f, 90.0f);
					Stage[9].Anchors = Anchors.None;
					Stage[9].Visible = true;
					
					// Each 50x50 badge sits inside its tile. In the first row it is offset 20
					// across and 8 down, giving (155, 98) for the tile at (135, 90). In the second
					// row it is offset 20 across and 7 down, giving (155, 247) for the tile at
					// (135, 240).
					StageNum[0].SetPosition(155.0f, 98.0f);
					StageNum[0].SetSize(50.0f, 50.0f);
					StageNum[0].Anchors = Anchors.None;
					StageNum[0].Visible = true;
					
					StageNum[1].SetPosition(305.0f, 98.0f);
					StageNum[1].SetSize(50.0f, 50.0f);
					StageNum[1].Anchors = Anchors.None;
					StageNum[1].Visible = true;
					
					StageNum[2].SetPosition(455.0f, 98.0f);
					StageNum[2].SetSize(50.0f, 50.0f);
					StageNum[2].Anchors = Anchors.None;
					StageNum[2].Visible = true;
					
					StageNum[3].SetPosition(605.0f, 98.0f);
					StageNum[3].SetSize(50.0f, 50.0f);
					StageNum[3].Anchors = Anchors.None;
					StageNum[3].Visible = true;
					
					StageNum[4].SetPosition(755.0f, 98.0f);
					StageNum[4].SetSize(50.0f, 50.0f);
					StageNum[4].Anchors = Anchors.None;
					StageNum[4].Visible = true;
					
					StageNum[5].SetPosition(155.0f, 247.0f);
					StageNum[5].SetSize(50.0f, 50.0f);
					StageNum[5].Anchors = Anchors.None;
					StageNum[5].Visible = true;
					
					StageNum[6].SetPosition(305.0f, 247.0f);
					StageNum[6].SetSize(50.0f, 50.0f);
					StageNum[6].Anchors = Anchors.None;
					StageNum[6].Visible = true;
					
					StageNum[7].SetPosition(455.0f, 247.0f);
					StageNum[7].SetSize(50.0f, 50.0f);
					StageNum[7].Anchors = Anchors.None;
					StageNum[7].Visible = true;
					
					StageNum[8].SetPosition(605.0f, 247.0f);
					StageNum[8].SetSize(50.0f, 50.0f);
					StageNum[8].Anchors = Anchors.None;
					StageNum[8].Visible = true;
					
					StageNum[9].SetPosition(755.0f, 247.0f);
					StageNum[9].SetSize(50.0f, 50.0f);
					StageNum[9].Anchors = Anchors.None;
					StageNum[9].Visible = true;
					
					// Page 1 repeats page 0's layout for slots 10 to 19.
					Stage02_Back.SetPosition(0.0f, 0.0f);
					Stage02_Back.SetSize(960.0f, 544.0f);
					Stage02_Back.Anchors = Anchors.Top | Anchors.Left;
					Stage02_Back.Visible = true;
					
					Stage[10].SetPosition(135.0f, 90.0f);
					Stage[10].SetSize(90.0f, 90.0f);
					Stage[10].Anchors = Anchors.None;
					Stage[10].Visible = true;
					
					Stage[11].SetPosition(285.0f, 90.0f);
					Stage[11].SetSize(90.0f, 90.0f);
					Stage[11].Anchors = Anchors.None;
					Stage[11].Visible = true;
					
					Stage[12].SetPosition(435.0f, 90.0f);
					Stage[12].SetSize(90.0f, 90.0f);
					Stage[12].Anchors = Anchors.None;
					Stage[12].Visible = true;
					
					Stage[13].SetPosition(585.0f, 90.0f);
					Stage[13].SetSize(90.0f, 90.0f);
					Stage[13].Anchors = Anchors.None;
					Stage[13].Visible = true;
					
					Stage[14].SetPosition(735.0f, 90.0f);
					Stage[14].SetSize(90.0f, 90.0f);
					Stage[14].Anchors = Anchors.None;
					Stage[14].Visible = true;
					
					Stage[15].SetPosition(135.0f, 240.0f);
					Stage[15].SetSize(90.0f, 90.0f);
					Stage[15].Anchors = Anchors.None;
					Stage[15].Visible = true;
					
					Stage[16].SetPosition(285.0f, 240.0f);
					Stage[16].SetSize(90.0f, 90.0f);
					Stage[16].Anchors = Anchors.None;
					Stage[16].Visible = true;
					
					Stage[17].SetPosition(435.0f, 240.0f);
					Stage[17].SetSize(90.0f, 90.0f);
					Stage[17].Anchors = Anchors.None;
					Stage[17].Visible = true;
					
					Stage[18].SetPosition(585.0f, 240.0f);
					Stage[18].SetSize(90.0f, 90.0f);
					Stage[18].Anchors = Anchors.None;
					Stage[18].Visible = true;
					
					Stage[19].SetPosition(735.0f, 240.0f);
					Stage[19].SetSize(90.0f, 90.0f);
					Stage[19].Anchors = Anchors.None;
					Stage[19].Visible = true;
					
					StageNum[10].SetPosition(155.0f, 98.0f);
					StageNum[10].SetSize(50.0f, 50.0f);
					StageNum[10].Anchors = Anchors.None;
					StageNum[10].Visible = true;
					
					StageNum[11].SetPosition(305.0f, 98.0f);
					StageNum[11].SetSize(50.0f, 50.0f);
					StageNum[11].Anchors = Anchors.None;
					StageNum[11].Visible = true;
					
					StageNum[12].SetPosition(455.0f, 98.0f);
					StageNum[12].SetSize(50.0f, 50.0f);
					StageNum[12].Anchors = Anchors.None;
					StageNum[12].Visible = true;
					
					StageNum[13].SetPosition(605.0f, 98.0f);
					StageNum[13].SetSize(50.0f, 50.0f);
					StageNum[13].Anchors = Anchors.None;
					StageNum[13].Visible = true;
					
					StageNum[14].SetPosition(755.0f, 98.0f);
					StageNum[14].SetSize(50.0f, 50.0f);
					StageNum[14].Anchors = Anchors.None;
					StageNum[14].Visible = true;
					
					StageNum[15].SetPosition(155.0f, 247.0f);
					StageNum[15].SetSize(50.0f, 50.0f);
					StageNum[15].Anchors = Anchors.None;
					StageNum[15].Visible = true;
					
					StageNum[16].SetPosition(305.0f, 247.0f);
					StageNum[16].SetSize(50.0f, 50.0f);
					StageNum[16].Anchors = Anchors.None;
					StageNum[16].Visible = true;
					
					StageNum[17].SetPosition(455.0f, 247.0f);
					StageNum[17].SetSize(50.0f, 50.0f);
					StageNum[17].Anchors = Anchors.None;
					StageNum[17].Visible = true;
					
					StageNum[18].SetPosition(605.0f, 247.0f);
					StageNum[18].SetSize(50.0f, 50.0f);
					StageNum[18].Anchors = Anchors.None;
					StageNum[18].Visible = true;
					
					StageNum[19].SetPosition(755.0f, 247.0f);
					StageNum[19].SetSize(50.0f, 50.0f);
					StageNum[19].Anchors = Anchors.None;
					StageNum[19].Visible = true;
					
					// Page 2 repeats the same layout for slots 20 to 29.
					Stage03_Back.SetPosition(0.0f, 0.0f);
					Stage03_Back.SetSize(960.0f, 544.0f);
					Stage03_Back.Anchors = Anchors.Top | Anchors.Left;
					Stage03_Back.Visible = true;
					
					Stage[20].SetPosition(135.0f, 90.0f);
					Stage[20].SetSize(90.0f, 90.0f);
					Stage[20].Anchors = Anchors.None;
					Stage[20].Visible = true;
					
					Stage[21].SetPosition(285.0f, 90.0f);
					Stage[21].SetSize(90.0f, 90.0f);
					Stage[21].Anchors = Anchors.None;
					Stage[21].Visible = true;
					
					Stage[22].SetPosition(435.0f, 90.0f);
					Stage[22].SetSize(90.0f, 90.0f);
					Stage[22].Anchors = Anchors.None;
					Stage[22].Visible = true;
					
					Stage[23].SetPosition(585.0f, 90.0f);
					Stage[23].SetSize(90.0f, 90.0f);
					Stage[23].Anchors = Anchors.None;
					Stage[23].Visible = true;
					
					Stage[24].SetPosition(735.0f, 90.0f);
					Stage[24].SetSize(90.0f, 90.0f);
					Stage[24].Anchors = Anchors.None;
					Stage[24].Visible = true;
					
					Stage[25].SetPosition(135.0f, 240.0f);
					Stage[25].SetSize(90.0f, 90.0f);
					Stage[25].Anchors = Anchors.None;
					Stage[25].Visible = true;
					
					Stage[26].SetPosition(285.0f, 240.0f);
					Stage[26].SetSize(90.0f, 90.0f);
					Stage[26].Anchors = Anchors.None;
					Stage[26].Visible = true;
					
					Stage[27].SetPosition(435.0f, 240.0f);
					Stage[27].SetSize(90.0f, 90.0f);
					Stage[27].Anchors = Anchors.None;
					Stage[27].Visible = true;
					
					Stage[28].SetPosition(585.0f, 240.0f);
					Stage[28].SetSize(90.0f, 90.0f);
					Stage[28].Anchors = Anchors.None;
					Stage[28].Visible = true;
					
					Stage[29].SetPosition(735.0f, 240.0f);
					Stage[29].SetSize(90.0f, 90.0f);
					Stage[29].Anchors = Anchors.None;
					Stage[29].Visible = true;
					
					StageNum[20].SetPosition(155.0f, 98.0f);
					StageNum[20].SetSize(50.0f, 50.0f);
					StageNum[20].Anchors = Anchors.None;
					StageNum[20].Visible = true;
					
					StageNum[21].SetPosition(305.0f, 98.0f);
					StageNum[21].SetSize(50.0f, 50.0f);
					StageNum[21].Anchors = Anchors.None;
					StageNum[21].Visible = true;
					
					StageNum[22].SetPosition(455.0f, 98.0f);
					StageNum[22].SetSize(50.0f, 50.0f);
					StageNum[22].Anchors = Anchors.None;
					StageNum[22].Visible = true;
					
					StageNum[23].SetPosition(605.0f, 98.0f);
					StageNum[23].SetSize(50.0f, 50.0f);
					StageNum[23].Anchors = Anchors.None;
					StageNum[23].Visible = true;
					
					StageNum[24].SetPosition(755.0f, 98.0f);
					StageNum[24].SetSize(50.0f, 50.0f);
					StageNum[24].Anchors = Anchors.None;
					StageNum[24].Visible = true;
					
					StageNum[25].SetPosition(155.0f, 247.0f);
					StageNum[25].SetSize(50.0f, 50.0f);
					StageNum[25].Anchors = Anchors.None;
					StageNum[25].Visible = true;
					
					StageNum[26].SetPosition(305.0f, 247.0f);
					StageNum[26].SetSize(50.0f, 50.0f);
					StageNum[26].Anchors = Anchors.None;
					StageNum[26].Visible = true;
					
					StageNum[27].SetPosition(455.0f, 247.0f);
					StageNum[27].SetSize(50.0f, 50.0f);
					StageNum[27].Anchors = Anchors.None;
					StageNum[27].Visible = true;
					
					StageNum[28].SetPosition(605.0f, 247.0f);
					StageNum[28].SetSize(50.0f, 50.0f);
					StageNum[28].Anchors = Anchors.None;
					StageNum[28].Visible = true;
					
					StageNum[29].SetPosition(755.0f, 247.0f);
					StageNum[29].SetSize(50.0f, 50.0f);
					StageNum[29].Anchors = Anchors.None;
					StageNum[29].Visible = true;
					
					// StagePanel and Panel_1 both cover the full design area, anchored top-left.
					StagePanel.SetPosition(0.0f, 0.0f);
					StagePanel.SetSize(960.0f, 544.0f);
					StagePanel.Anchors = Anchors.Top | Anchors.Left;
					StagePanel.Visible = true;
					
					Panel_1.SetPosition(0.0f, 0.0f);
					Panel_1.SetSize(960.0f, 544.0f);
					Panel_1.Anchors = Anchors.Top | Anchors.Left;
					Panel_1.Visible = true;
					
					// LoadImage covers the full screen but starts hidden; a tile touch makes it
					// visible.
					LoadImage.SetPosition(0.0f, 0.0f);
					LoadImage.SetSize(960.0f, 544.0f);
					LoadImage.Anchors = Anchors.Top | Anchors.Left;
					LoadImage.Visible = false;
					
					// Back is 130x130 at y = 414, so its bottom edge sits on the screen bottom
					// (414 + 130 = 544). The Left and Bottom anchors keep it in that corner.
					back.SetPosition(0.0f, 414.0f);
					back.SetSize(130.0f, 130.0f);
					back.Anchors = Anchors.Left | Anchors.Bottom;
					back.Visible = true;
				}
				break;		
			}

			// Recorded last, after every widget has been laid out, for the onShowing and onShown
			// handlers.
			_currentLayoutOrientation = orientation;
		}
		
		public void UpdateLanguage()
		{
		}
		
		private void onShowing(object sender, EventArgs e)
		{
			// Branches on the orientation that SetWidgetLayout recorded.
			switch (_currentLayoutOrientation)
			{		
				case LayoutOrientation.Vertical:
					{
						
					}
					break;
					
				default:
					{
					}
					break;		
			}
		}
		
		private void onShown(object sender, EventArgs e)
		{
			switch (_currentLayoutOrientation)
			{		
				case LayoutOrientation.Vertical:
					{

					}
					break;
					
				default:
					{
					}
					break;		
			}
		}
		
	}
}
