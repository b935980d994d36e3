/// <summary>
/// Holds one float, Power, which Garage.Open picks when valuetype is 0.
/// </summary>
public class EngineParts
{
	public float Power;
}
