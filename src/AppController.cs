/// <summary>
/// Shared flag adShowing, cleared by VungleScript.AdFinished when a Vungle ad ends.
/// </summary>
public class AppController
{
	public static bool adShowing;
}
