/// <summary>
/// Holds one float, the field Garage.Open hands the menu for body tuning.
/// </summary>
public class BodyParts
{
	public float MorphTarget;
}
