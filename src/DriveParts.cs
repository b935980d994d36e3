/// <summary>
/// Holds one float, Grip, which Garage.Open picks when valuetype is 2.
/// </summary>
public class DriveParts
{
	public float Grip;
}
