/// <summary>
/// Holds one float, GearRatio, which Garage.Open picks when valuetype is 1.
/// </summary>
public class TransmissionParts
{
	public float GearRatio;
}
