/*
 * A tuning menu that previews one numeric setting on a slider, then charges 55 money to write it
 * into a part or car through reflection, or cancels and undoes the preview. Before enabling it,
 * the opener must set fieldInfo, valuetype and the matching target reference. The valuetype picks
 * the target: 0 engine, 1 transmission, 2 drive, 3 body, 4 car camber. A finished Apply or a
 * cancel clears every reference and hides the menu.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Reflection;

[Serializable]
public class ModMenu : MonoBehaviour
{
	public Text PartName;
	public Text PartValue;
	public Slider ValueSlider;
	public Button Accept;
	public Button Cancel;

	public TransmissionParts transmissionPart;
	public Cars car;
	public Core core;
	public EngineParts enginePart;
	public DriveParts drivePart;
	public BodyParts bodyPart;

	public FieldInfo fieldInfo;


	[HideInInspector]
	public float ValueSet;
	public int valuetype;
	[HideInInspector]
	public string StringValue;
	public string EndingString;
	public SkinnedMeshRenderer BodySkinnedMesh; //If there is one, for morph target dents
	public float OriginalCamber;
	public Transform WheelCamber1; //Left
	public Transform WheelCamber2; //Right


	private void Start()
	{
		ValueSlider.onValueChanged.AddListener(delegate {onValueChange(); });
		Cancel.onClick.AddListener (cancel);
		Accept.onClick.AddListener (Apply);
	}

	private void OnEnable()
	{
		// F0 rounds to a whole number, so a value of 2.6 shows as "3" between the prefix and
		// suffix.
		PartValue.text = StringValue + ValueSet.ToString("F0") + EndingString;
	}

	public void onValueChange (){
		ValueSet = ValueSlider.value;
		PartValue.text = StringValue + ValueSet.ToString ("F0") + EndingString;
		if (BodySkinnedMesh != null) { //If morphtarget
			BodySkinnedMesh.SetBlendShapeWeight (0, ValueSet);
		}
		if (valuetype == 4 && WheelCamber1 != null && WheelCamber2 != null) { //Camber
			Debug.Log ("Cambers being set on value change");
			// Only the z angle is replaced, and the right wheel gets the negated value, so a value
			// of 3 tilts the wheels to 3 and -3.
			WheelCamber1.rotation = Quaternion.Euler (WheelCamber1.eulerAngles.x, WheelCamber1.eulerAngles.y, ValueSet);
			WheelCamber2.rotation = Quaternion.Euler (WheelCamber2.eulerAngles.x, WheelCamber2.eulerAngles.y, -ValueSet);
		}
	}

	public void Apply()
	{
		//Money Check
		if (Data.GameSave.Money < 55)
		{
			core.warningmessagebox.WarningMessage("You don't have enough money!");
			return;
		}
		if (fieldInfo == null) {
			Debug.Log ("field info is null");
			return;
		}
		// Money is deducted only after both checks pass.
		Data.GameSave.Money -= 55;
		core.UpdateMoney();
		Core.BuySound.Play();
		if (valuetype == 1)
		{
			Debug.Log ("Transpmission field info apply");
			// ValueSet is passed as a boxed float, so the field must accept a float.
			fieldInfo.SetValue(transmissionPart, ValueSet);
		}
		if(valuetype == 2)
		{
			fieldInfo.SetValue(drivePart, ValueSet);
		}
		if (valuetype == 3)
		{
			fieldInfo.SetValue(bodyPart, ValueSet);
		}
		if (valuetype == 0)
		{
			fieldInfo.SetValue(enginePart, ValueSet);
		}
		if (valuetype == 4)
		{ //Camber
			fieldInfo.SetValue (car, ValueSet); //Only Cars have camber, set it and finish
		}
		ClearPartsRef ();
		this.gameObject.SetActive(false);
	}

	public void cancel(){
		// Apply never ran, so bodyPart.MorphTarget still holds the weight from before the preview.
		if (valuetype == 3 && BodySkinnedMesh != null) {
			//Set the blendshape back
			BodySkinnedMesh.SetBlendShapeWeight (0, bodyPart.MorphTarget);
		}

		if (valuetype == 4) { //Camber again
			// OriginalCamber serves as the angle from before the preview.
			WheelCamber1.rotation = Quaternion.Euler (WheelCamber1.eulerAngles.x, WheelCamber1.eulerAngles.y, OriginalCamber);
			WheelCamber2.rotation = Quaternion.Euler (WheelCamber2.eulerAngles.x, WheelCamber2.eulerAngles.y, -OriginalCamber);
		}
		ClearPartsRef ();
		this.gameObject.SetActive(false);
	}

	public void ClearPartsRef (){
		// No branch handles 99, so stray slider events write nothing.
		valuetype = 99;
		BodySkinnedMesh = null;
		fieldInfo = null;
		transmissionPart = null;
		drivePart = null;
		bodyPart = null;
		enginePart = null;
		car = null;
		WheelCamber1 = WheelCamber2 = null;
	}
}
