/// <summary>
/// The challenge reward table. ConfigManager hands it its text; nothing reads a row of it.
/// </summary>
public class ChallengeRewardTemplte
{
	public static void SetSerializeCsv(string csv)
	{
		sCSV = csv;
	}

	protected static string sCSV = "";
}
