using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
    private static Primitive path;
    private static Primitive x;
    private static Primitive y;
    private static Primitive res;
    private static Primitive commaindex;
    private static Primitive height;
    private static Primitive width;
    private static Primitive line;
    private static Primitive color;
    internal static void _Main()
    {
        SmallBasicApplication.BeginProgram();
        path = "C:/NTI2022Dev/4Task/cmake-build-debug/output.txt";
        x = 0;
        y = 0;
        res = File.ReadLine(path, 1);
        commaindex = Text.GetIndexOf(res, ",");
        // The first line is "width,height". For "3,2" the width is 3 and the height is 2.
        height = Text.GetSubText(res, commaindex + 1, Text.GetLength(res));
        width = Text.GetSubText(res, 1, commaindex - 1);
        GraphicsWindow.Width = width;
        GraphicsWindow.Height = height;
        x = 2;
        // File lines 2 to width+1 each hold one column, so line x is drawn at pixel column x-2.
        while (Primitive.ConvertToBoolean(x <= width + 1))
        {
            line = File.ReadLine(path, x);
            y = 1;
            while (Primitive.ConvertToBoolean(y <= height))
            {
                // Character y of a line is pixel row y-1, which makes each file line a column rather than
                // a row. Text positions start at 1.
                color = Text.GetSubText(line, y, 1);
                if (Primitive.ConvertToBoolean(color == 0))
                {
                    color = "#000000";
                }
                else if (Primitive.ConvertToBoolean(color == 1))
                {
                    color = "#FF0000";
                }
                else if (Primitive.ConvertToBoolean(color == 2))
                {
                    color = "#0000FF";
                }
                // Any code other than 0, 1 or 2 is passed on unchanged as the colour.
                GraphicsWindow.SetPixel(x - 2, y - 1, color);
                y += 1;
            }
            x += 1;
        }
        TextWindow.PauseIfVisible();
        SmallBasicApplication.EndProgram();
    }
}
