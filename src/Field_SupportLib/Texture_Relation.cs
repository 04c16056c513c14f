/*
 * Builds sprites from image files for the 2D engine: a still sprite sized to its texture, and a
 * tiled sprite whose tile index is advanced by callbacks that run every frame. Both centre the
 * sprite, and the animated paths read the shared Common.FrameCount to decide when to step.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;

using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

using Sce.PlayStation.HighLevel.GameEngine2D.Base.Math;


namespace Field_SupportLib
{
	public class Texture_Relation
	{
		public Texture_Relation()
		{

		}

		// テクスチャを生成する処理
		public static SpriteUV Create_Texture_Background(SpriteUV sprite,string filename){

			TextureInfo texture_info = new TextureInfo(new Texture2D(filename, false));
			sprite = new SpriteUV {
				TextureInfo = texture_info
			};

			// Setting the quad to the texture's size makes the sprite's size equal the image's
			// pixel size.
			sprite.Quad.S = texture_info.TextureSizef;
			sprite.CenterSprite ();

			return sprite;
		}

		// テクスチャ生成(アニメーション場合)
		public static SpriteTile Create_Texture_Animation(SpriteTile sprite_tile,string filename,Vector2i tile_amount,int tile_count){

			TextureInfo texture_info = new TextureInfo(new Texture2D(filename, false), tile_amount);

			sprite_tile = new SpriteTile
			{
				TextureInfo = texture_info,
				BlendMode = BlendMode.Normal
			};
			sprite_tile.Quad.S = texture_info.TileSizeInPixelsf;
			sprite_tile.CenterSprite();

			// Add a scheduled update to advance the tile index
			// スケジュールされている移動
			sprite_tile.Schedule(dt => {
				if (Common.FrameCount % 8 == 0) {
					// Steps once every 8 frames and wraps at tile_count, so with 4 tiles the index
					// runs 0, 1, 2, 3, 0.
					sprite_tile.TileIndex1D = (sprite_tile.TileIndex1D + 1) % tile_count;
				}
			});
			return sprite_tile;
		}


		// どのくらいの速度でcountするか
		public static void Frame_Rate(SpriteTile sprite_tile,int speed, int tile_count){

			sprite_tile.Schedule(dt => {
				// speed is the number of frames per step, and a speed of 0 makes the modulo throw
				// DivideByZeroException each frame; each call adds its own callback, so calls
				// stack on the same sprite.
				if (Common.FrameCount % speed == 0) {
					sprite_tile.TileIndex1D = (sprite_tile.TileIndex1D + 1) % tile_count;
				}
			});

		}
	}
}
