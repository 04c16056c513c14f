// Stand-in of the Sce.PlayStation SDK for running the game here: sprites, labels and textures,
// which hold their state and draw nothing.
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Sce.PlayStation.HighLevel.GameEngine2D
{
	public class TextureInfo : IDisposable
	{
		public TextureInfo(Texture2D texture) : this(texture, new Vector2i(1, 1)) {}

		public TextureInfo(string fileName) : this(new Texture2D(fileName, false)) {}

		public TextureInfo(Texture2D texture, Vector2i numTiles)
		{
			Texture = texture;
			NumTiles = numTiles;
		}

		public Texture2D Texture { get; private set; }
		internal Vector2i NumTiles { get; private set; }

		public Vector2 TextureSizef
		{
			get { return new Vector2(Texture.Width, Texture.Height); }
		}

		public Vector2 TileSizeInPixelsf
		{
			get { return new Vector2((float)Texture.Width / NumTiles.X, (float)Texture.Height / NumTiles.Y); }
		}

		public void Dispose() {}
	}

	public class SpriteBase : Node
	{
		/// <summary>The quad the texture is drawn on, in the node's space.</summary>
		public TRS Quad;

		public TextureInfo TextureInfo { get; set; }
		public bool FlipU { get; set; }
		public BlendMode BlendMode { get; set; }

		public SpriteBase()
		{
			Quad.S = new Vector2(1.0f, 1.0f);
		}

		/// <summary>Centres the quad on the node's position.</summary>
		public void CenterSprite()
		{
			Quad.T = Quad.S / -2.0f;
		}

		internal override string Describe()
		{
			string text = "";
			if (TextureInfo != null)
				text += " " + Device.FileName(TextureInfo.Texture.FileName);
			if (FlipU)
				text += " flipped";
			return text;
		}
	}

	public class SpriteUV : SpriteBase
	{
		public SpriteUV() {}

		public SpriteUV(TextureInfo textureInfo)
		{
			TextureInfo = textureInfo;
		}
	}

	public class SpriteTile : SpriteBase
	{
		public Vector2i TileIndex2D { get; set; }

		public int TileIndex1D
		{
			get { return TileIndex2D.Y * Tiles.X + TileIndex2D.X; }
			set { TileIndex2D = new Vector2i(value % Tiles.X, value / Tiles.X); }
		}

		Vector2i Tiles
		{
			get { return TextureInfo == null ? new Vector2i(1, 1) : TextureInfo.NumTiles; }
		}

		internal override string Describe()
		{
			return base.Describe() + " tile " + TileIndex2D.X + "," + TileIndex2D.Y;
		}
	}

	public class FontMap : IDisposable
	{
		/// <summary>
		/// The font and charset size are ignored and no glyphs are made, while the SDK's FontMap
		/// renders the charset's characters into a texture for labels to draw from.
		/// </summary>
		public FontMap(Font font, int charsetSize) {}
		public void Dispose() {}
	}

	public class Label : Node
	{
		public string Text { get; set; }
		public FontMap FontMap { get; set; }
		public Vector4 Color { get; set; }
		public float HeightScale { get; set; }
		public Camera2D Camera { get; set; }

		internal override string Describe()
		{
			return " \"" + Text + "\"";
		}
	}
}

namespace Sce.PlayStation.HighLevel.GameEngine2D.Base
{
	public static class Common
	{
		/// <summary>Director updates run so far.</summary>
		public static uint FrameCount;
	}

	/// <summary>Translation and size of a sprite's quad.</summary>
	public struct TRS
	{
		public Vector2 T;
		public Vector2 S;
	}

	public enum BlendMode
	{
		Normal,
	}

	public struct Bounds2
	{
		public Vector2 Min;
		public Vector2 Max;

		public Bounds2(Vector2 min, Vector2 max)
		{
			Min = min;
			Max = max;
		}
	}
}

// The game imports this namespace and uses none of its types.
namespace Sce.PlayStation.HighLevel.GameEngine2D.Base.Math
{
	internal static class Namespace {}
}
