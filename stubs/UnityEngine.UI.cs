// Stands in for Unity's UI: a text shows on the console, which is the screen here.
namespace UnityEngine.UI;

public class Text
{
    string shown;
    public bool supportRichText;

    public string text
    {
        get => shown;
        set => System.Console.WriteLine(shown = value);
    }
}

public class ScrollRect
{
    public float verticalNormalizedPosition;
}
