// Stand-in of the Sce.PlayStation SDK for running the game here: the graphics device draws nothing;
// textures only read their size from the PNG header.
using System;
using System.IO;

namespace Sce.PlayStation.Core.Graphics
{
	public struct ImageRect
	{
		public int Width;
		public int Height;
	}

	public enum DrawMode
	{
		LineStrip,
		TriangleFan,
	}

	public enum VertexFormat
	{
		Float3,
	}

	public class GraphicsContext
	{
		public ImageRect GetViewport()
		{
			return new ImageRect { Width = Device.ScreenWidth, Height = Device.ScreenHeight };
		}

		public void Clear() {}
		public void SwapBuffers() {}
		public void SetVertexBuffer(int index, VertexBuffer buffer) {}
		public void DrawArrays(DrawMode mode, int first, int count) {}
	}

	public class Texture2D : IDisposable
	{
		internal readonly string FileName;

		public Texture2D(string fileName, bool mipmap)
		{
			FileName = fileName;
			using (var file = File.OpenRead(Device.RequireFile(fileName)))
			{
				var header = new byte[24];
				if (file.Read(header, 0, 24) < 24 || header[1] != 'P' || header[2] != 'N' || header[3] != 'G')
					throw new InvalidDataException("Not a PNG file: " + fileName);
				Width = header[16] << 24 | header[17] << 16 | header[18] << 8 | header[19];
				Height = header[20] << 24 | header[21] << 16 | header[22] << 8 | header[23];
			}
		}

		internal int Width { get; private set; }
		internal int Height { get; private set; }

		public void Dispose() {}
	}

	public class VertexBuffer : IDisposable
	{
		public VertexBuffer(int vertexCount, VertexFormat format) {}
		public void SetVertices(int stream, float[] vertices) {}
		public void Dispose() {}
	}

	public class ShaderProgram
	{
		/// <summary>
		/// The file name is ignored and no shader is loaded, while the SDK's ShaderProgram loads
		/// the compiled program from that file.
		/// </summary>
		public ShaderProgram(string fileName) {}

		public void SetUniformValue(int index, ref Matrix4 value) {}
		public void SetUniformValue(int index, ref Vector3 value) {}
	}
}
