// Stand-in for the Small Basic library: only the members that the program calls.
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	public struct Primitive
	{
		private string text;
		public static implicit operator Primitive(string text) => new Primitive { text = text };
		public static implicit operator Primitive(int number) => number.ToString();
		public static implicit operator string(Primitive value) => value.text;
		/// <summary>
		/// Text that is not a number throws here, unlike Small Basic, which treats it as 0.
		/// </summary>
		public static implicit operator int(Primitive value) => int.Parse(value.text);
	}

	public static class File
	{
		public static string ReadContents(string path) => System.IO.File.ReadAllText(path);
	}

	public static class Text
	{
		public static int GetIndexOf(string text, string subText) => text.IndexOf(subText) + 1;
		public static string GetSubText(string text, int start, int length) => text.Substring(start - 1, length);
		public static string GetSubTextToEnd(string text, int start) => text.Substring(start - 1);
		public static string Append(string text1, string text2) => text1 + text2;
	}

	public static class GraphicsWindow
	{
		internal static Bitmap Canvas;
		public static int Width { get; set; }
		public static int Height { get; set; }
		public static string BrushColor { get; set; }
		public static void Clear() => Canvas = null;

		public static void FillRectangle(int x, int y, int width, int height)
		{
			Canvas = Canvas ?? new Bitmap(Width, Height);
			using (var graphics = Graphics.FromImage(Canvas))
				graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml(BrushColor.Trim())), x, y, width, height);
		}
	}

	public static class TextWindow
	{
		// The text window is never shown: nothing to wait for.
		public static void PauseIfVisible()
		{
		}
	}

	namespace Internal
	{
		public static class SmallBasicApplication
		{
			// Nothing to set up: the canvas is shown at the end.
			public static void BeginProgram()
			{
			}

			public static void EndProgram() => Application.Run(new Form { BackgroundImage = GraphicsWindow.Canvas, ClientSize = GraphicsWindow.Canvas.Size });
		}
	}
}
