/*
 * Shows either the end-of-stage results or the pause overlay over the running game, using the
 * PlayStation Suite UI scene classes. The constructor first builds and lays out every widget,
 * filling the labels and the stage-number image from the shared Parameter singleton. It then uses
 * the clear/pause flag to choose how the music is handled, which of the next and pass buttons
 * appears, and the star rating earned from the score. Touch handlers save progress, reset the
 * score, resume the 2D Director and replace the scene. The next-stage handler instead sets a flag,
 * and OnUpdate acts on it a few updates later. OnHidden disposes the widgets.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.UI;

namespace rush_cat
{
    /// <summary>
    /// UI scene drawn over a mostly opaque black backdrop. Score, stage and thresholds are captured
    /// once in field initializers, so one instance serves exactly one result or pause screen.
    /// </summary>
    public class scores_menu : global::Sce.PlayStation.HighLevel.UI.Scene
    {
        /// <summary>
        /// Passed to the constructor. Clear builds the results screen with a star rating and the
        /// next button; Pause builds the pause screen with the pass button that resumes play.
        /// </summary>
        public enum CLEAR_OR_PAUSE
        {
            Clear,
            Pause,
        }

        private global::Sce.PlayStation.HighLevel.UI.Panel sceneBackgroundPanel;
        private global::Sce.PlayStation.HighLevel.UI.ImageBox scores_menu_a;
        private global::Sce.PlayStation.HighLevel.UI.ImageBox menu_button;
        private global::Sce.PlayStation.HighLevel.UI.ImageBox restart_button;
        private global::Sce.PlayStation.HighLevel.UI.ImageBox next_button;
        private global::Sce.PlayStation.HighLevel.UI.ImageBox level_button;
        /// <summary>
        /// Shows the stage's position within its world as a digit image, chosen in
        /// InitializeWidget.
        /// </summary>
        private global::Sce.PlayStation.HighLevel.UI.ImageBox number10;
        private global::Sce.PlayStation.HighLevel.UI.ImageBox pass_button;
        private global::Sce.PlayStation.HighLevel.UI.Label total_number;
        private global::Sce.PlayStation.HighLevel.UI.Label scores_number;
        private global::Sce.PlayStation.HighLevel.UI.Label pass_number;
        /// <summary>
        /// Full-screen loading picture. It is hidden in the horizontal layout until a restart or
        /// next-stage tap swaps in the world's image and shows it.
        /// </summary>
        private global::Sce.PlayStation.HighLevel.UI.ImageBox LoadImage;
        private global::Sce.PlayStation.HighLevel.UI.LayoutOrientation _currentLayoutOrientation;

        /// <summary>
        /// Field initializers run before the constructor body, so score, stage and thresholds are
        /// read from the shared Parameter at construction and every handler below sees those
        /// captured values.
        /// </summary>
        readonly private int _score = Parameter.myParameter.parameter.get_Score();
        /// <summary>
        /// Not readonly because the next-stage handler advances it by one.
        /// </summary>
        private Parameter.myParameter.STAGE_TYPE _stage = Parameter.myParameter.parameter.get_stage_type();
        /// <summary>
        /// Set by the first accepted next-stage tap. It blocks further taps from advancing _stage
        /// again and tells OnUpdate to start the delayed switch.
        /// </summary>
        private bool next_stage_flag = false;
        private CLEAR_OR_PAUSE _clearFlag;
        
        /// <summary>
        /// Stays ZERO_STAR unless the clear branch of the constructor upgrades it. Every save call
        /// sits behind a check that the score reaches clear_condition[1], so the value saved is at
        /// least ONE_STAR.
        /// </summary>
        private Rush_Cat.SaveData.STAGE_STATUS _status = Rush_Cat.SaveData.STAGE_STATUS.ZERO_STAR;

        /// <summary>
        /// Counter that OnUpdate raises by a fixed 0.1 per update and that ignores elapsedTime, so
        /// delays measured with it count updates rather than seconds.
        /// </summary>
        private float dealtaTime = 0.0f;
        /// <summary>
        /// Value of dealtaTime at the moment the next-stage tap was accepted.
        /// </summary>
        private float clear_time = 0.0f;

        /// <summary>
        /// Index 0 is shown in total_number. Index 1 is the pass and one-star threshold, shown
        /// after a slash. Indexes 2 and 3 are the two- and three-star thresholds, so the array must
        /// hold at least four entries.
        /// </summary>
        readonly private int[] clear_condition = Parameter.myParameter.parameter.get_clear_condition();

        /// <summary>
        /// InitializeWidget must run first: through UpdateLanguage it sets scores_number to 0, and
        /// the assignment below replaces that with the real score before the colour check at the
        /// end parses it.
        /// </summary>
        public scores_menu(CLEAR_OR_PAUSE _flag)
        {
            this.InitializeWidget();

            // Pausing stops the music outright, while a clear keeps it playing at volume 0.2. The
            // pass button's BGM_Play restarts paused music.
            if (_flag == CLEAR_OR_PAUSE.Pause) Parameter.myParameter.parameter.BGM_Pause();
            else Parameter.myParameter.parameter.BGM_Volume(0.2f);

            //scores
            this.scores_number.Text = _score.ToString();

            _clearFlag = _flag;
            // Menu: saves only a passed clear, then resets the score, resumes the Director and
            // returns to the level select for the current stage's world.
            this.menu_button.TouchEventReceived += (object sender, TouchEventArgs e) =>
              {
                  // Only the touch-down phase acts, so one tap does not fire the handler again on
                  // its move or up events.
                  if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
                  //ハイスコア
                  if(_clearFlag == CLEAR_OR_PAUSE.Clear && _score >= clear_condition[1])
                  {
                      // set_save_data records status, stage and score, and Save persists them;
                      // both run before the score is reset below.
                      Parameter.myParameter.parameter._save_data.set_save_data(_status, _stage, _score);
                      Parameter.myParameter.parameter._save_data.Save();
                  }

                  Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.MENU_CLICK);
                  Parameter.myParameter.parameter.reset_Score();
                  Director.Instance.Resume();
                  // The stage is read back before the shared value is reset to NO_STAGE. The three
                  // worlds map to SelectScene indexes 0, 1 and 2; if st lies in none of the
                  // ranges, no scene is replaced.
                  Parameter.myParameter.STAGE_TYPE st = Parameter.myParameter.parameter.get_stage_type();
                  Parameter.myParameter.Instance.set_stage_type(Parameter.myParameter.STAGE_TYPE.NO_STAGE);
                  if(st >= Parameter.myParameter.STAGE_TYPE.STAGE1_1 && st <= Parameter.myParameter.STAGE_TYPE.STAGE1_10)
                     Director.Instance.ReplaceScene(new Rush_Cat.SelectScene(0, Rush_Cat.SelectScene.SceneSelect.LEVEL_MENU));
                  else if (st >= Parameter.myParameter.STAGE_TYPE.STAGE2_1 && st <= Parameter.myParameter.STAGE_TYPE.STAGE2_10)
                     Director.Instance.ReplaceScene(new Rush_Cat.SelectScene(1, Rush_Cat.SelectScene.SceneSelect.LEVEL_MENU));
                  else if (st >= Parameter.myParameter.STAGE_TYPE.STAGE3_1 && st <= Parameter.myParameter.STAGE_TYPE.STAGE3_10)
                     Director.Instance.ReplaceScene(new Rush_Cat.SelectScene(2, Rush_Cat.SelectScene.SceneSelect.LEVEL_MENU));
              };

            // Restart: uses the same save rule as the menu button, then shows the world's loading
            // image and replaces the scene with a fresh GameScene, leaving the shared stage type
            // unchanged.
            this.restart_button.TouchEventReceived += (object sender, TouchEventArgs e) =>
              {
                  if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
                  //ハイスコア
                  if(_clearFlag == CLEAR_OR_PAUSE.Clear && _score >= clear_condition[1])
                  {
                      Parameter.myParameter.parameter._save_data.set_save_data(_status, _stage, _score);
                      Parameter.myParameter.parameter._save_data.Save();
                  }

                  //ステージ指定
                  if (_stage >= Parameter.myParameter.STAGE_TYPE.STAGE1_1 && _stage <= Parameter.myParameter.STAGE_TYPE.STAGE1_10)
                      this.LoadImage.Image = new ImageAsset("Application/Texture/SceneGraph/scene1.png", false);
                  else if (_stage >= Parameter.myParameter.STAGE_TYPE.STAGE2_1 && _stage <= Parameter.myParameter.STAGE_TYPE.STAGE2_10)
                      this.LoadImage.Image = new ImageAsset("Application/Texture/SceneGraph/scene2.png", false);
                  else if (_stage >= Parameter.myParameter.STAGE_TYPE.STAGE3_1 && _stage <= Parameter.myParameter.STAGE_TYPE.STAGE3_10)
                      this.LoadImage.Image = new ImageAsset("Application/Texture/SceneGraph/scene3.png", false);

                  // The loading picture is made visible before ReplaceScene constructs the new
                  // GameScene.
                  this.LoadImage.Visible = true;

                  Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.MENU_CLICK);
                  Parameter.myParameter.parameter.reset_Score();
                  Director.Instance.Resume();
                  Director.Instance.ReplaceScene(new Rush_Cat.GameScene());
              };

            //ボタン可視変更
            if (_clearFlag == CLEAR_OR_PAUSE.Pause)
            {
                // Both buttons share one frame in the horizontal layout, so exactly one of them is
                // shown in each mode.
                this.next_button.Visible = false;
                this.pass_button.Visible = true;

                // Pass: resumes the game in place and replaces no scene. It restarts the music and
                // renames the Director's current scene to Game_Scene before resuming.
                this.pass_button.TouchEventReceived += (object sender, TouchEventArgs e) =>
                  {
                      if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
                      Parameter.myParameter.parameter.Change_Sound_Play(Parameter.myParameter.SOUND_PATH.MENU_CLICK);
                      Parameter.myParameter.parameter.BGM_Play();
                      Director.Instance.CurrentScene.Name = "Game_Scene";
                      Director.Instance.Resume();
                  };
            }
            else
            {
                this.next_button.Visible = true;
                this.pass_button.Visible = false;

                //ネクストボタン変更、ステージ閉鎖
                if (_score >= clear_condition[3])
                {
                    this.level_button.Image = new ImageAsset("/Application/assets/level_menu_00_3s.png");
                    _status = Rush_Cat.SaveData.STAGE_STATUS.THREE_STAR;
                }
                else if (_score >= clear_condition[2])
                {
                    this.level_button.Image = new ImageAsset("/Application/assets/level_menu_00_2s.png");
                    _status = Rush_Cat.SaveData.STAGE_STATUS.TWO_STAR;
                }
                else if (_score >= clear_condition[1])
                {
                    this.level_button.Image = new ImageAsset("/Application/assets/level_menu_00_1s.png");
                    _status = Rush_Cat.SaveData.STAGE_STATUS.ONE_STAR;
                }
                else
                {
                    this.next_button.Image = new ImageAsset("/Application/assets/next_stop_button.png");
                }


                // Below the pass threshold no handler is attached, so tapping the next button does
                // nothing.
                if (_score >= clear_condition[1])
                {
                    // The last stage gets a different handler that shows the all-clear scene
                    // instead of loading a following stage.
                    if (_stage != Parameter.myParameter.STAGE_TYPE.STAGE3_10)
                    {
                        this.next_button.TouchEventReceived += (object sender, TouchEventArgs e) =>
                        {
                            if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
                            // Guards against repeated taps during the delay, each of which would
                            // otherwise advance _stage again.
                            if (!next_stage_flag)
                            {
                                // Adding one moves to the following STAGE_TYPE value. The range
                                // checks below choose the loading picture for whichever world that
                                // value lies in.
                                _stage = _stage + 1;

                                if (_stage >= Parameter.myParameter.STAGE_TYPE.STAGE1_1 && _stage <= Parameter.myParameter.STAGE_TYPE.STAGE1_10)
                                    this.LoadImage.Image = new ImageAsset("Application/Texture/SceneGraph/scene1.png", false);
                                else if (_stage >= Parameter.myParameter.STAGE_TYPE.STAGE2_1 && _stage <= Parameter.myParameter.STAGE_TYPE.STAGE2_10)
                                    this.LoadImage.Image = new ImageAsset("Application/Texture/SceneGraph/scene2.png", false);
                                else if (_stage >= Parameter.myParameter.STAGE_TYPE.STAGE3_1 && _stage <= Parameter.myParameter.STAGE_TYPE.STAGE3_10)
                                    this.LoadImage.Image = new ImageAsset("Application/Texture/SceneGraph/scene3.png", false);

                                this.LoadImage.Visible = true;

                                // The advanced stage is stored in the shared Parameter now, before
                                // OnUpdate creates the GameScene. The save in OnUpdate uses _stage
                                // - 1 to record the stage just cleared.
                                Parameter.myParameter.parameter.set_stage_type(_stage);
                                next_stage_flag = true;
                                // Starts the delay that OnUpdate measures from this point.
                                clear_time = dealtaTime;
                            }
                        };
                    }
                    else
                    {
                        this.next_button.TouchEventReceived += (object sender, TouchEventArgs e) =>
                        {
                            if (e.TouchEvents.PrimaryTouchEvent.Type != TouchEventType.Down) return;
                            // Saved at once under the current stage, because no delayed switch
                            // follows on this path.
                            Parameter.myParameter.parameter._save_data.set_save_data(_status, _stage, _score);
                            Parameter.myParameter.parameter._save_data.Save();

                            Parameter.myParameter.parameter.reset_Score();
                            Director.Instance.Resume();
                            // Clears the shared stage type before the all-clear scene is shown, as
                            // the menu button does.
                            Parameter.myParameter.Instance.set_stage_type(Parameter.myParameter.STAGE_TYPE.NO_STAGE);
                            Director.Instance.ReplaceScene(new Rush_Cat.SceneGraph(Rush_Cat.SceneGraph.SCENE_GRAPH.ALL_CLEAR));
                        };
                    }
                }
            }

            // Parses the label text, which by now holds _score. Once the pass threshold is met,
            // the pass figure turns from its initial red to the same green as total_number. This
            // check runs in both modes.
            if (int.Parse(this.scores_number.Text) >= clear_condition[1])
                this.pass_number.TextColor = new UIColor(0.17647059196233749f, 0.69019609689712524f, 0.0f, 1.0f);

        }

        /// <summary>
        /// Drives the delayed next-stage switch. For example, a tap accepted at dealtaTime 2.0 sets
        /// clear_time to 2.0. Each later update adds 0.1, and clear_time + 0.4 &lt; dealtaTime
        /// first holds at about 2.5, subject to float rounding, so the loading picture stays up for
        /// several updates before the swap.
        /// </summary>
        protected override void OnUpdate(float elapsedTime)
        {
            base.OnUpdate(elapsedTime);
            dealtaTime += 0.1f;
            if (next_stage_flag)
            {
                if (clear_time + 0.4f < dealtaTime)
                {
                    // _stage was already advanced by the tap, so subtracting one saves the result
                    // under the stage that was actually played.
                    Parameter.myParameter.parameter._save_data.set_save_data(_status, _stage - 1, _score);
                    Parameter.myParameter.parameter._save_data.Save();

                    Parameter.myParameter.parameter.reset_Score();
                    Director.Instance.Resume();
                    // Score is reset and the Director resumed before the GameScene for the stage
                    // stored by the tap replaces this one.
                    Director.Instance.ReplaceScene(new Rush_Cat.GameScene());
                }
            }
        }


        /// <summary>
        /// Releases the image and label widgets, then RootWidget, when the scene is hidden.
        /// </summary>
        protected override void OnHidden()
        {
            base.OnHidden();

            this.scores_menu_a.Dispose();
            this.menu_button.Dispose();
            this.restart_button.Dispose();
            this.next_button.Dispose();
            this.level_button.Dispose();
            this.number10.Dispose();
            this.pass_button.Dispose();
            this.LoadImage.Dispose();

            this.total_number.Dispose();
            this.scores_number.Dispose();
            this.pass_number.Dispose();

            this.RootWidget.Dispose();
        }

        /// <summary>
        /// Entry point used by the constructor; it always builds the horizontal 960×544 layout.
        /// </summary>
        private void InitializeWidget()
        {
            this.InitializeWidget(LayoutOrientation.Horizontal);
        }

        /// <summary>
        /// Creates the widgets, sets their images and fonts, and adds them to RootWidget, then
        /// applies layout and label text. Children added later draw on top, so the backdrop comes
        /// first and LoadImage last so that it covers everything when shown.
        /// </summary>
        private void InitializeWidget(LayoutOrientation orientation)
        {
            // Create each widgets
            this.sceneBackgroundPanel = new global::Sce.PlayStation.HighLevel.UI.Panel();
            this.sceneBackgroundPanel.Name = "sceneBackgroundPanel";
            this.scores_menu_a = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
            this.scores_menu_a.Name = "scores_menu_a";
            this.menu_button = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
            this.menu_button.Name = "menu_button";
            this.restart_button = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
            this.restart_button.Name = "restart_button";
            this.next_button = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
            this.next_button.Name = "next_button";
            this.level_button = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
            this.level_button.Name = "level_button";
            this.number10 = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
            this.number10.Name = "number10";
            this.pass_button = new global::Sce.PlayStation.HighLevel.UI.ImageBox();
            this.pass_button.Name = "pass_button";
            this.total_number = new global::Sce.PlayStation.HighLevel.UI.Label();
            this.total_number.Name = "total_number";
            this.scores_number = new global::Sce.PlayStation.HighLevel.UI.Label();
            this.scores_number.Name = "scores_number";
            this.pass_number = new global::Sce.PlayStation.HighLevel.UI.Label();
            this.pass_number.Name = "pass_number";
            this.LoadImage = new Sce.PlayStation.HighLevel.UI.ImageBox();
            this.LoadImage.Name = "LoadImage";

            // Initialize each widgets
            this.sceneBackgroundPanel.BackgroundColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(0f, 0f, 0f, 0.8f);
            this.scores_menu_a.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/scores_menu.png");
            this.menu_button.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/menu_button.png");
            this.restart_button.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/restart_button.png");
            this.next_button.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/next_button.png");
            this.level_button.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/level_menu_00.png");

            //stage number
            Parameter.myParameter.STAGE_TYPE stage = Parameter.myParameter.parameter.get_stage_type();
            if ((int)stage % 10 == 1) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number01.png");
            else if((int)stage % 10 == 2) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number02.png");
            else if ((int)stage % 10 == 3) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number03.png");
            else if ((int)stage % 10 == 4) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number04.png");
            else if ((int)stage % 10 == 5) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number05.png");
            else if ((int)stage % 10 == 6) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number06.png");
            else if ((int)stage % 10 == 7) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number07.png");
            else if ((int)stage % 10 == 8) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number08.png");
            else if ((int)stage % 10 == 9) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number09.png");
            else if ((int)stage % 10 == 0) this.number10.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/number10.png");

            this.pass_button.Image = new global::Sce.PlayStation.HighLevel.UI.ImageAsset("/Application/assets/pass_button.png");
            // total_number is green. pass_number starts red and is recoloured green by the
            // constructor once the score passes.
            this.total_number.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(0.17647059196233749f, 0.69019609689712524f, 0.0f, 1.0f);
            this.total_number.Font = new global::Sce.PlayStation.HighLevel.UI.UIFont(Sce.PlayStation.Core.Imaging.FontAlias.System, 52,Sce.PlayStation.Core.Imaging.FontStyle.Bold);
            this.total_number.LineBreak = global::Sce.PlayStation.HighLevel.UI.LineBreak.Character;
            this.total_number.HorizontalAlignment = global::Sce.PlayStation.HighLevel.UI.HorizontalAlignment.Center;
            this.total_number.TextShadow = new global::Sce.PlayStation.HighLevel.UI.TextShadowSettings {
                Color = new global::Sce.PlayStation.HighLevel.UI.UIColor(0f, 0f, 0f, 0.4980392f),
                HorizontalOffset = 3,
                VerticalOffset = 3
            };
            this.scores_number.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(1f, 1f, 1f, 1f);
            this.scores_number.Font = new global::Sce.PlayStation.HighLevel.UI.UIFont(Sce.PlayStation.Core.Imaging.FontAlias.System, 52,Sce.PlayStation.Core.Imaging.FontStyle.Bold);
            this.scores_number.LineBreak = global::Sce.PlayStation.HighLevel.UI.LineBreak.Character;
            this.scores_number.HorizontalAlignment = global::Sce.PlayStation.HighLevel.UI.HorizontalAlignment.Center;
            this.scores_number.TextShadow = new global::Sce.PlayStation.HighLevel.UI.TextShadowSettings {
                Color = new global::Sce.PlayStation.HighLevel.UI.UIColor(0f, 0f, 0f, 0.4980392f),
                HorizontalOffset = 3,
                VerticalOffset = 3
            };
            this.pass_number.TextColor = new global::Sce.PlayStation.HighLevel.UI.UIColor(0.6901961f, 0f, 0.01176471f, 1f);
            this.pass_number.Font = new global::Sce.PlayStation.HighLevel.UI.UIFont(Sce.PlayStation.Core.Imaging.FontAlias.System, 52,Sce.PlayStation.Core.Imaging.FontStyle.Bold);
            this.pass_number.LineBreak = global::Sce.PlayStation.HighLevel.UI.LineBreak.Character;
            this.pass_number.HorizontalAlignment = global::Sce.PlayStation.HighLevel.UI.HorizontalAlignment.Center;
            this.pass_number.TextShadow = new global::Sce.PlayStation.HighLevel.UI.TextShadowSettings {
                Color = new global::Sce.PlayStation.HighLevel.UI.UIColor(0f, 0f, 0f, 0.4980392f),
                HorizontalOffset = 3,
                VerticalOffset = 3
            };

            // Default loading picture. The touch handlers replace it with a world-specific image
            // before showing it.
            this.LoadImage.Image = new ImageAsset("/Application/assets/nowloading1.png");

            this.RootWidget.AddChildLast(this.sceneBackgroundPanel);
            this.RootWidget.AddChildLast(this.scores_menu_a);
            this.RootWidget.AddChildLast(this.menu_button);
            this.RootWidget.AddChildLast(this.restart_button);
            this.RootWidget.AddChildLast(this.next_button);
            this.RootWidget.AddChildLast(this.level_button);
            this.RootWidget.AddChildLast(this.number10);
            this.RootWidget.AddChildLast(this.pass_button);
            this.RootWidget.AddChildLast(this.total_number);
            this.RootWidget.AddChildLast(this.scores_number);
            this.RootWidget.AddChildLast(this.pass_number);
            this.RootWidget.AddChildLast(this.LoadImage);

            // Apply layout
            SetWidgetLayout(orientation);
            UpdateLanguage();
        }

        /// <summary>
        /// Sets the design resolution and each widget's frame for the given orientation, then
        /// records it in _currentLayoutOrientation. Only Vertical is special-cased; any other
        /// value, including Horizontal, takes the default 960×544 branch.
        /// </summary>
        public void SetWidgetLayout(LayoutOrientation orientation)
        {
            switch (orientation)
            {
            // Portrait variant. Unlike the default branch, it makes LoadImage visible; the
            // constructor still sets next and pass visibility afterwards.
            case LayoutOrientation.Vertical:
                // Resolution
                this.DesignWidth = 544.0f;
                this.DesignHeight = 960.0f;

                // Layout each widgets
                this.sceneBackgroundPanel.SetPosition(0.0f, 0.0f);
                this.sceneBackgroundPanel.SetSize(544.0f, 960.0f);
                this.sceneBackgroundPanel.Anchors = Anchors.Top | Anchors.Left | Anchors.Right | Anchors.Bottom;
                this.sceneBackgroundPanel.Visible = true;
                this.scores_menu_a.SetPosition(405.0f, 158.0f);
                this.scores_menu_a.SetSize(200.0f, 200.0f);
                this.scores_menu_a.Anchors = Anchors.None;
                this.scores_menu_a.Visible = true;
                this.menu_button.SetPosition(628.0f, 75.0f);
                this.menu_button.SetSize(200.0f, 200.0f);
                this.menu_button.Anchors = Anchors.None;
                this.menu_button.Visible = true;
                this.restart_button.SetPosition(642.0f, 171.0f);
                this.restart_button.SetSize(200.0f, 200.0f);
                this.restart_button.Anchors = Anchors.None;
                this.restart_button.Visible = true;
                this.next_button.SetPosition(623.0f, 310.0f);
                this.next_button.SetSize(200.0f, 200.0f);
                this.next_button.Anchors = Anchors.None;
                this.next_button.Visible = true;
                this.level_button.SetPosition(379.0f, 255.0f);
                this.level_button.SetSize(200.0f, 200.0f);
                this.level_button.Anchors = Anchors.None;
                this.level_button.Visible = true;
                this.number10.SetPosition(77.0f, 21.0f);
                this.number10.SetSize(200.0f, 200.0f);
                this.number10.Anchors = Anchors.None;
                this.number10.Visible = true;
                this.pass_button.SetPosition(12.0f, -7.0f);
                this.pass_button.SetSize(200.0f, 200.0f);
                this.pass_button.Anchors = Anchors.None;
                this.pass_button.Visible = true;
                this.total_number.SetPosition(368.0f, 205.0f);
                this.total_number.SetSize(214.0f, 36.0f);
                this.total_number.Anchors = Anchors.None;
                this.total_number.Visible = true;
                this.scores_number.SetPosition(368.0f, 205.0f);
                this.scores_number.SetSize(214.0f, 36.0f);
                this.scores_number.Anchors = Anchors.None;
                this.scores_number.Visible = true;
                this.pass_number.SetPosition(368.0f, 205.0f);
                this.pass_number.SetSize(214.0f, 36.0f);
                this.pass_number.Anchors = Anchors.None;
                this.pass_number.Visible = true;
                this.LoadImage.SetPosition(325.0f, 163.0f);
                this.LoadImage.SetSize(200.0f, 200.0f);
                this.LoadImage.Anchors = Anchors.None;
                this.LoadImage.Visible = true;
                break;

            // Landscape layout used by the constructor. LoadImage covers the whole 960×544 design
            // area but starts hidden.
            default:
                // Resolution
                this.DesignWidth = 960.0f;
                this.DesignHeight = 544.0f;

                // Layout each widgets
                this.sceneBackgroundPanel.SetPosition(0.0f, 0.0f);
                this.sceneBackgroundPanel.SetSize(960.0f, 544.0f);
                this.sceneBackgroundPanel.Anchors = Anchors.Top | Anchors.Left | Anchors.Right | Anchors.Bottom;
                this.sceneBackgroundPanel.Visible = true;
                this.scores_menu_a.SetPosition(150.0f, 90.0f);
                this.scores_menu_a.SetSize(660.0f, 390.0f);
                this.scores_menu_a.Anchors = Anchors.None;
                this.scores_menu_a.Visible = true;
                this.menu_button.SetPosition(687.0f, 115.0f);
                this.menu_button.SetSize(90.0f, 90.0f);
                this.menu_button.Anchors = Anchors.None;
                this.menu_button.Visible = true;
                this.restart_button.SetPosition(687.0f, 228.0f);
                this.restart_button.SetSize(90.0f, 90.0f);
                this.restart_button.Anchors = Anchors.None;
                this.restart_button.Visible = true;
                this.next_button.SetPosition(687.0f, 355.0f);
                this.next_button.SetSize(90.0f, 90.0f);
                this.next_button.Anchors = Anchors.None;
                this.next_button.Visible = true;
                this.level_button.SetPosition(435.0f, 320.0f);
                this.level_button.SetSize(90.0f, 90.0f);
                this.level_button.Anchors = Anchors.None;
                this.level_button.Visible = true;
                this.number10.SetPosition(453.0f, 325.0f);
                this.number10.SetSize(50.0f, 50.0f);
                this.number10.Anchors = Anchors.None;
                this.number10.Visible = true;
                // Same frame as next_button; the constructor shows only one of the two.
                this.pass_button.SetPosition(687.0f, 355.0f);
                this.pass_button.SetSize(90.0f, 90.0f);
                this.pass_button.Anchors = Anchors.None;
                this.pass_button.Visible = true;
                this.total_number.SetPosition(435.0f, 188.0f);
                this.total_number.SetSize(90.0f, 59.0f);
                this.total_number.Anchors = Anchors.None;
                this.total_number.Visible = true;
                this.scores_number.SetPosition(435.0f, 247.0f);
                this.scores_number.SetSize(90.0f, 59.0f);
                this.scores_number.Anchors = Anchors.None;
                this.scores_number.Visible = true;
                this.pass_number.SetPosition(525.0f, 247.0f);
                this.pass_number.SetSize(110.0f, 59.0f);
                this.pass_number.Anchors = Anchors.None;
                this.pass_number.Visible = true;
                this.LoadImage.SetPosition(0.0f, 0.0f);
                this.LoadImage.SetSize(960.0f, 544.0f);
                this.LoadImage.Anchors = Anchors.None;
                this.LoadImage.Visible = false;
                break;
            }
            this._currentLayoutOrientation = orientation;
        }

        /// <summary>
        /// Fills the three labels from clear_condition: total_number shows index 0 and pass_number
        /// shows a slash plus the pass threshold. scores_number is set to 0 here and is overwritten
        /// by the constructor with the real score.
        /// </summary>
        public void UpdateLanguage()
        {
            this.total_number.Text = clear_condition[0].ToString();

            this.scores_number.Text = 0.ToString();

            this.pass_number.Text = "/" + clear_condition[1].ToString();
        }

        /// <summary>
        /// Every branch of the switch is empty, so this method has no effect for any orientation.
        /// </summary>
        private void onShowing(object sender, System.EventArgs e)
        {
            switch (this._currentLayoutOrientation)
            {
            case LayoutOrientation.Vertical:
            break;
            case LayoutOrientation.Horizontal:
            break;
            default:
            break;
            }
        }

        /// <summary>
        /// As in onShowing, each orientation case is empty.
        /// </summary>
        private void onShown(object sender, System.EventArgs e)
        {
            switch (this._currentLayoutOrientation)
            {
            case LayoutOrientation.Vertical:
            break;
            case LayoutOrientation.Horizontal:
            break;
            default:
            break;
            }
        }
    }
}
