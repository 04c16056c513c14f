// Stand-in of the Sce.PlayStation SDK for running the game here: fonts, which render nothing.
using System;

namespace Sce.PlayStation.Core.Imaging
{
	public enum FontAlias
	{
		System,
	}

	public enum FontStyle
	{
		Bold,
	}

	public class Font : IDisposable
	{
		public Font(FontAlias alias, int size, FontStyle style) {}
		public void Dispose() {}
	}
}
