/// <summary>
/// Starts the program by calling the Small Basic entry point.
/// </summary>
class Program
{
    static void Main() => _SmallBasicProgram._Main();
}
