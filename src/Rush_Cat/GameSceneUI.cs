/*
 * Builds the in-game panel on the pass_button texture. Its children are a fish icon, a path bar, a
 * cat marker that slides along the bar, and two labels showing the current score and the target
 * "/N" from clear_condition[1]. ImageUpdate moves the panel and slides the marker by the progress
 * frame/clear_condition[4]. ScoreUpdate reads the score and turns the target label green once it
 * is reached. Both labels share one FontMap built in Font_Init, and OnExit disposes that map and
 * every texture.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Parameter;


namespace Rush_Cat
{
	public class GameSceneUI:SpriteUV{
		private float rendering_scale = myParameter.parameter.get_rendering_scale();
		private SpriteUV Fish = new SpriteUV();
		private SpriteUV Path_Bar = new SpriteUV();
		private SpriteUV Path_Bar_Cat = new SpriteUV();
		/// <summary>
		/// In the code shown, index 1 holds the target score and index 4 the frame count for full
		/// progress.
		/// </summary>
		private int[] clear_condition = myParameter.parameter.get_clear_condition();
		private Label ClearScore = new Label();
		private Label ScoreNow = new Label();
		const float START = -2.5f;
		const float END = -9.5f;
		/// <summary>
		/// DURATION equals END - START: -9.5 - (-2.5) = -7, so the marker travels from x 2.5 to
		/// 9.5.
		/// </summary>
		const float DURATION = -7f;
		// Font Map
		private FontMap FontMap{
			get;
			set;
		}
		public GameSceneUI (Vector2 _position)
		{
			TextureInfo = new TextureInfo(new Texture2D("/Application/assets/pass_button.png", false));
			Position = _position;
			// The panel is drawn at half its texture size times the rendering scale.
			Scale =  TextureInfo.TextureSizef*rendering_scale / 2;
			Pivot = new Vector2(0.5f,0.5f);
			
			Fish.TextureInfo = new TextureInfo(new Texture2D("/Application/assets/item_fish.png", false));
			Fish.Position = Position - new Vector2(0.2f,4.87f);
			Fish.Scale = new Vector2(1f,1f);
			Fish.Pivot = new Vector2(0.5f,0.5f);
			
			AddChild(Fish);
			
			Path_Bar.TextureInfo = new TextureInfo(new Texture2D("/Application/assets/path.png",false));
			Path_Bar.Position = Position - new Vector2(-6f,4.85f);
			Path_Bar.Scale = new Vector2(1.4f,0.02631579f)*5;
			Path_Bar.Pivot = new Vector2(0.5f,0.5f);
			AddChild(Path_Bar);
			
			Path_Bar_Cat.TextureInfo = new TextureInfo(new Texture2D("/Application/Texture/RollingCat/cat_alph.png",false));
			// Subtracting START (-2.5) places the marker 2.5 units right of the panel, which is
			// its position at zero progress.
			Path_Bar_Cat.Position = Position - new Vector2(START,4.6f);
			Path_Bar_Cat.Scale = new Vector2(0.5f,0.5f);
			Path_Bar_Cat.Pivot = new Vector2(0.5f,0.5f);
			AddChild(Path_Bar_Cat);
			
			// Font_Init runs after Position is set, because the labels are offset from it.
			Font_Init();	
		}
		
		/// <summary>
		/// The font is only needed to build the FontMap and is disposed at the end of this method,
		/// while the FontMap is kept until OnExit.
		/// </summary>
		private void Font_Init(){
			// Init Font Object
			var font = new Font(FontAlias.System, 50, FontStyle.Bold);
			
			// Init Dynamic Font Map
			FontMap = new FontMap(font, 512);
			
			// Dynamic Text Sample
			ScoreNow.FontMap = FontMap;
			ScoreNow.Text = "0";
			ScoreNow.Color = new Vector4(1.00f, 0.67f, 0.29f, 1.0f);
			ScoreNow.Scale = new Vector2(0.01f, 0.012f);
			ScoreNow.Pivot = new Vector2(0.5f,0.5f);
			ScoreNow.Position = Position - new Vector2(-0.6f,5.1f);
			AddChild(ScoreNow);
			
			ClearScore.FontMap = FontMap;
			// Target text, e.g. "/30" when clear_condition[1] is 30.
			ClearScore.Text = "/"+clear_condition[1];
			ClearScore.Color = new Vector4(1.00f, 0, 0,1.0f);
			ClearScore.Scale = new Vector2(0.01f, 0.012f);
			ClearScore.Pivot = new Vector2(0.5f,0.5f);
			ClearScore.Position = Position - new Vector2(-1.3f,5.1f);
			
			AddChild(ClearScore);
			
			// Release
			font.Dispose();
			
		}
		public void ImageUpdate(Vector2 _position,float frame){
			Position = _position;
			// The marker's x is -(ratio*DURATION + START). For example, with clear_condition[4] =
			// 1000 and frame = 500 the ratio is 0.5, giving x = -(-3.5 - 2.5) = 6. Once the ratio
			// reaches 1 the marker stops updating, and y is set to -4.6 rather than offset from
			// Position.
			if( frame / clear_condition[4] < 1 )
				Path_Bar_Cat.Position = new Vector2(-((frame / clear_condition[4]) * DURATION + START),-4.6f);
			
		}
		
		public void ScoreUpdate(){
			int number = myParameter.parameter.get_Score();
			ScoreNow.Text = number.ToString();
			// Reaching the target exactly also turns the label green, and nothing here turns it
			// back to red.
			if(number >= clear_condition[1] ){
				ClearScore.Color = new Vector4(0,1,0,1);
			}
			
		}
		
		
		
		public override void Update (float dt)
		{
			base.Update (dt);
			
			
			
		}
		/// <summary>
		/// Disposes each child's texture and TextureInfo, the shared FontMap, and finally the
		/// panel's own texture.
		/// </summary>
		public override void OnExit ()
		{
			base.OnExit ();
			
			RemoveAllChildren (true);
			Fish.TextureInfo.Texture.Dispose();
			Fish.TextureInfo.Dispose();
			Path_Bar.TextureInfo.Texture.Dispose();
			Path_Bar.TextureInfo.Dispose();
			Path_Bar_Cat.TextureInfo.Texture.Dispose();
			Path_Bar_Cat.TextureInfo.Dispose();
			
			FontMap.Dispose();
			
			TextureInfo.Texture.Dispose ();
			TextureInfo.Dispose ();
		}
		
		~GameSceneUI()
		{
		}
		
	}
}
