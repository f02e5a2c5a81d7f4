// Stand-in for the Unity engine's UI: a Text is a line of output.
namespace UnityEngine.UI;

public class Text
{
	/// <summary>
	/// Prints instead of displaying.
	/// </summary>
	public string text { set => System.Console.WriteLine(value); }
}
