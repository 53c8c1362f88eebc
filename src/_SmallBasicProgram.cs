/*
 * Reads a text file of space-separated hex color tokens and paints a 160-by-120 grid of 5-pixel
 * squares. Rows are filled top to bottom, and each square removes one token from the front of the
 * remaining text.
 */
using Microsoft.SmallBasic.Library.Internal;
using Microsoft.SmallBasic.Library;

internal sealed class _SmallBasicProgram
{
	public _SmallBasicProgram()
	{
	}

	// Defining global variables
	private static Primitive img;
	private static Primitive size;
	private static Primitive i;
	private static Primitive j;
	private static Primitive ind;
	private static Primitive hex;

	/// <summary>Entry point into program.</summary>
	internal static void _Main()
	{
		SmallBasicApplication.BeginProgram();
		img = File.ReadContents("C:\\Users\\user\\Desktop\\imagedata\\input.txt");
		GraphicsWindow.Clear();
		size = 5;
		GraphicsWindow.Width = 1920;
		GraphicsWindow.Height = 1080;
		i = 1;
		while (i <= 120) {
			j = 1;
			while (j <= 160) {
				ind = Text.GetIndexOf(img, " ");
				hex = Text.GetSubText(img, 1, ind);
				// Drops the token and its separator, so the next search finds the following token.
				img = Text.GetSubTextToEnd(img, ind + 1);
				GraphicsWindow.BrushColor = Text.Append("#", hex);
				// Columns 1 to 3 are painted white, but their tokens are still consumed to keep
				// later columns aligned.
				if (j < 4) {
					GraphicsWindow.BrushColor = "#FFFFFF";
				}
				// The grid starts one square in, so j=1, i=1 lands at (5,5).
				GraphicsWindow.FillRectangle(j * size, i * size, size, size);
				j = j + 1;
			}
			i = i + 1;
		}
		TextWindow.PauseIfVisible();
		SmallBasicApplication.EndProgram();
	}
}
