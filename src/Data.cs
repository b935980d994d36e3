/// <summary>
/// Holds money as a single static value that any code reads and changes.
/// </summary>
public static class Data
{
	public static class GameSave
	{
		public static int Money;
	}
}
