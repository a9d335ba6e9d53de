namespace EvleLio;

/// <summary>
/// The start-up settings that a .NET 6 Windows Forms project generates, written for net48.
/// </summary>
internal static class ApplicationConfiguration
{
    public static void Initialize()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
    }
}
