/// <summary>
/// Holds one float, Camber, which Garage.Open picks when valuetype is 4.
/// </summary>
public class Cars
{
	public float Camber;
}
