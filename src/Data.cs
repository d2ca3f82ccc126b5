/// <summary>
/// Routes a completed rewarded ad by is5Video, then is1Video; if neither is set, it does nothing.
/// </summary>
public class Data
{
	public static void RewardedAdWatched()
	{
		if (MyAdsHandler.is5Video)
		{
			MyAdsHandler.Watched5Video();
		}
		else if (MyAdsHandler.is1Video)
		{
			MyAdsHandler.Watched1Video();
		}
	}
}
