/*
 * Builds the menu screen's widget tree in code: a grey, clipping panel holding a background image
 * and two button images is added to the scene root, then sized and placed for an orientation. The
 * parameterless InitializeWidget picks Horizontal. SetWidgetLayout stores the orientation it
 * applied, which onShowing and onShown later branch on. UpdateLanguage runs last but is empty.
 */
using System;
using Sce.PlayStation.HighLevel.UI;

using Sce.PlayStation.Core;

namespace rush_cat
{
    public partial class menu_scene : Scene
    {
        private Sce.PlayStation.HighLevel.UI.ImageBox BackGround;
        private Sce.PlayStation.HighLevel.UI.ImageBox Start;
        private Sce.PlayStation.HighLevel.UI.ImageBox Tutorial;
        private Sce.PlayStation.HighLevel.UI.Panel Panel_1;
        /// <summary>
        /// Written only at the end of SetWidgetLayout; read by onShowing and onShown.
        /// </summary>
        private LayoutOrientation _currentLayoutOrientation;
        
        
        private void InitializeWidget()
        {
            // Horizontal leads to the default branch of SetWidgetLayout, which uses a 960x544
            // landscape design size.
            InitializeWidget(LayoutOrientation.Horizontal);
        }

        
        private void InitializeWidget(LayoutOrientation orientation)
        {
            BackGround = new Sce.PlayStation.HighLevel.UI.ImageBox();
            BackGround.Name = "BackGround";
            Start = new Sce.PlayStation.HighLevel.UI.ImageBox();
            Start.Name = "Start";
            Tutorial = new Sce.PlayStation.HighLevel.UI.ImageBox();
            Tutorial.Name = "Tutorial";
            Panel_1 = new Sce.PlayStation.HighLevel.UI.Panel();
            Panel_1.Name = "Panel_1";
            BackGround.Image = new ImageAsset("/Application/assets/rush_cat.png");
            Start.Image = new ImageAsset("/Application/assets/start.png");
            Tutorial.Image = new ImageAsset("/Application/assets/tutorial.png");
            // Clip keeps children drawn only inside the panel's bounds.
            Panel_1.BackgroundColor = new UIColor(0.6f, 0.6f, 0.6f, 1f);
            Panel_1.Clip = true;

            // Children are drawn in insertion order, so BackGround goes first and Start and
            // Tutorial appear on top of it.
            Panel_1.AddChildLast(BackGround);
            Panel_1.AddChildLast(Start);
            Panel_1.AddChildLast(Tutorial);

            this.RootWidget.AddChildLast(Panel_1);

            // Must come after every widget is created, since SetWidgetLayout sets properties on
            // each field.
            SetWidgetLayout(orientation);
            UpdateLanguage();
        }

        
        public void SetWidgetLayout(LayoutOrientation orientation)
        {
            // Only Vertical gets the 544x960 portrait layout; any other value, Horizontal
            // included, falls to the default branch.
            switch (orientation)
            {
            case LayoutOrientation.Vertical:
                this.DesignWidth = 544.000000f;
                this.DesignHeight = 960.000000f;
                BackGround.SetPosition(176.000000f, 53.000000f);
                BackGround.SetSize(200.000000f, 200.000000f);
                BackGround.Anchors = Anchors.None;
                BackGround.Visible = true;
                Start.SetPosition(371.000000f, 106.000000f);
                Start.SetSize(200.000000f, 200.000000f);
                Start.Anchors = Anchors.None;
                Start.Visible = true;
                Tutorial.SetPosition(217.000000f, 115.000000f);
                Tutorial.SetSize(200.000000f, 200.000000f);
                Tutorial.Anchors = Anchors.None;
                Tutorial.Visible = true;
                Panel_1.SetPosition(58.000000f, 93.000000f);
                Panel_1.SetSize(100.000000f, 100.000000f);
                Panel_1.Anchors = Anchors.None;
                Panel_1.Visible = true;
            break;
            // Background and panel fill the whole 960x544 area. Start ends at 430+102=532 and
            // Tutorial at 442+90=532, so both buttons share a bottom edge 12 pixels above the
            // screen's bottom. Their Bottom anchor keeps them tied to that edge when the parent is
            // resized.
            default:
                this.DesignWidth = 960.000000f;
                this.DesignHeight = 544.000000f;
                BackGround.SetPosition(0.000000f, 0.000000f);
                BackGround.SetSize(960.000000f, 544.000000f);
                BackGround.Anchors = Anchors.None;
                BackGround.Visible = true;
                Start.SetPosition(321.000000f, 430.000000f);
                Start.SetSize(259.000000f, 102.000000f);
                Start.Anchors = Anchors.Bottom;
                Start.Visible = true;
                Tutorial.SetPosition(681.000000f, 442.000000f);
                Tutorial.SetSize(120.000000f, 90.000000f);
                Tutorial.Anchors = Anchors.Bottom;
                Tutorial.Visible = true;
                Panel_1.SetPosition(0.000000f, 0.000000f);
                Panel_1.SetSize(960.000000f, 544.000000f);
                Panel_1.Anchors = Anchors.Bottom | Anchors.Right;
                Panel_1.Visible = true;
            break;
            }
            
            // Saved after placement so later handlers see the layout actually applied.
            _currentLayoutOrientation = orientation;
        }

        
        /// <summary>
        /// Called at the end of InitializeWidget; there is no text to translate here.
        /// </summary>
        public void UpdateLanguage()
        {
        }

        
        /// <summary>
        /// Both branches are empty, so neither orientation changes anything when showing starts.
        /// </summary>
        void onShowing(object sender, System.EventArgs e)
        {
            switch (_currentLayoutOrientation)
            {
            case LayoutOrientation.Vertical:
            break;
            default:
            break;
            }
        }

        
        /// <summary>
        /// Same pattern as onShowing, run once the scene has been shown.
        /// </summary>
        void onShown(object sender, System.EventArgs e)
        {
            switch (_currentLayoutOrientation)
            {
            case LayoutOrientation.Vertical:
            break;
            default:
            break;
            }
        }
    }
    
    /// <summary>
    /// English is the only language value available.
    /// </summary>
    public enum UILanguage
    {
        English
    }
}
