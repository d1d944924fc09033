/// <summary>
/// Fixed level count; tests expect TotalLevels and unlock-all to equal it.
/// </summary>
public class MASHGameplaySettings
{
	public static int getTotalNoOfLevels()
	{
		return 30;
	}
}
