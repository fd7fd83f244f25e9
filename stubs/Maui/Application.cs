// Stand-in for the .NET MAUI host (Microsoft.Maui.Controls.Application): MAUI does not run on these
// machines. Holds the running app and its main page; Quit() ends the host, like closing the phone app.
namespace Microsoft.Maui.Controls;

public class Application
{
    private readonly Action _quit;

    public Application(Action quit, Page mainPage)
    {
        _quit = quit;
        MainPage = mainPage;
        Current = this;
    }

    public static Application? Current { get; private set; }

    public Page MainPage { get; }

    public void Quit() => _quit();
}

/// <summary>The main page's size: the window the app is shown in.</summary>
public class Page
{
    public double Width { get; init; }

    public double Height { get; init; }
}
