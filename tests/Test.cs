/*
 * Runs the program on a fixed grid file, captures the first open form's top-left 9x9 pixels once
 * the message loop goes idle, and checks five of them, returning 0 only if all match.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

class Test
{
    static int Main()
    {
        Directory.CreateDirectory("C:/NTI2022Dev/4Task/cmake-build-debug");
        File.WriteAllText("C:/NTI2022Dev/4Task/cmake-build-debug/output.txt", "4,3\n000\n100\n200\n001\n");
        var shot = new Bitmap(9, 9);
        // Exiting ends the message loop that EndProgram starts, so _Main returns and the checks
        // below can run.
        Application.Idle += (s, e) =>
        {
            Application.OpenForms[0].DrawToBitmap(shot, new Rectangle(0, 0, 9, 9));
            Application.Exit();
        };
        _SmallBasicProgram._Main();
        // Masks off the alpha byte so that only the RGB value is compared.
        Func<int, int, int> at = (x, y) => shot.GetPixel(x, y).ToArgb() & 0xFFFFFF;
        bool ok = at(0, 0) == 0 && at(1, 0) == 0xFF0000 && at(2, 0) == 0xFF && at(0, 1) == 0 && at(3, 2) == 0xFF0000;
        Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
        return ok ? 0 : 1;
    }
}
