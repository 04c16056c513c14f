/*
 * Moves a tiled sprite using pad 0 each time it is called, either from the left analog stick or
 * from the direction buttons, and flips it horizontally to face the way it moves along X. Offsets
 * are added straight to Position, so the step size is per call.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.GameEngine2D;

namespace Field_SupportLib
{
	public class input_pad
	{

		public input_pad () {}

		public static void GamePad_Analysis_Update(SpriteTile sprite_tile,float speed){

			var gamePadData = GamePad.GetData(0);        
			Vector2 v = new Vector2(0, 0);


			// Stick readings under 0.2 in magnitude count as zero; a reading of 0.5 with speed 4
			// moves the sprite 2 units right.
			if (System.Math.Abs(gamePadData.AnalogLeftX) >= 0.2f) {
				if (gamePadData.AnalogLeftX >= 0.2f) {
					sprite_tile.FlipU = false;
				} else if (gamePadData.AnalogLeftX <= -0.2f) {
					sprite_tile.FlipU = true;
				}

				v.X = gamePadData.AnalogLeftX * speed;
			}

			if (System.Math.Abs(gamePadData.AnalogLeftY) >= 0.2f) {
				// The Y reading is negated before it is added, so its sign is inverted relative to
				// the position.
				v.Y = gamePadData.AnalogLeftY * -speed;
			}

			sprite_tile.Position = new Vector2 (sprite_tile.Position.X + v.X, sprite_tile.Position.Y + v.Y);

		}

		public static void GamePad_Button_Update(SpriteTile sprite_tile,float speed){

			var gamePadData = GamePad.GetData(0);        
			Vector2 v = new Vector2(0, 0);

			if ((gamePadData.Buttons & GamePadButtons.Right) != 0) {
				sprite_tile.FlipU = false;
				v.X += speed;
			}
			// With Right and Left held together the X steps cancel, but FlipU ends true because
			// Left is checked last.
			if ((gamePadData.Buttons & GamePadButtons.Left) != 0) {
				sprite_tile.FlipU = true;
				v.X -= speed;
			}
			if ((gamePadData.Buttons & GamePadButtons.Up) != 0) {
				v.Y += speed;
			}
			if ((gamePadData.Buttons & GamePadButtons.Down) != 0) {
				v.Y -= speed;
			}
				
			sprite_tile.Position = new Vector2 (sprite_tile.Position.X + v.X, sprite_tile.Position.Y + v.Y);
		}
	}
}
