// Stand-in for the Small Basic library: only the members the program calls; its graphics window is a Windows Forms form.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        internal string text;
        public static implicit operator Primitive(string s) => new Primitive { text = s };
        public static implicit operator Primitive(int i) => i.ToString();
        public static implicit operator Primitive(bool b) => b.ToString();
        /// <summary>
        /// Parses with int.Parse, so non-numeric text throws here, unlike Small Basic, which reads
        /// it as 0.
        /// </summary>
        public static implicit operator int(Primitive p) => int.Parse(p.text);
        public static bool operator ==(Primitive a, Primitive b) => a.text == b.text;
        public static bool operator !=(Primitive a, Primitive b) => a.text != b.text;
        public static bool ConvertToBoolean(Primitive p) => p.text == "True";
    }

    public static class File
    {
        public static Primitive ReadLine(Primitive filePath, Primitive lineNumber) =>
            System.IO.File.ReadLines(filePath.text).ElementAtOrDefault(lineNumber - 1) ?? "";
    }

    public static class Text
    {
        public static Primitive GetLength(Primitive text) => text.text.Length;
        public static Primitive GetIndexOf(Primitive text, Primitive subText) => text.text.IndexOf(subText.text) + 1;
        public static Primitive GetSubText(Primitive text, Primitive start, Primitive length) =>
            new string(text.text.Skip(start - 1).Take(length).ToArray());
    }

    public static class GraphicsWindow
    {
        static readonly Bitmap Canvas = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
        internal static readonly Form Window = new Form { BackgroundImage = Canvas };
        public static Primitive Width { set => Window.ClientSize = new Size(value, Window.ClientSize.Height); }
        public static Primitive Height { set => Window.ClientSize = new Size(Window.ClientSize.Width, value); }
        public static void SetPixel(Primitive x, Primitive y, Primitive color) => Canvas.SetPixel(x, y, ColorTranslator.FromHtml(color.text));
    }

    public static class TextWindow
    {
        /// <summary>
        /// Does nothing in this stub, unlike Small Basic, which waits for a key press while its
        /// text window is visible.
        /// </summary>
        public static void PauseIfVisible() { }
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }
        public static void EndProgram() => Application.Run(GraphicsWindow.Window);
    }
}
