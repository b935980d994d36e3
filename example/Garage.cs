/*
 * Runs a ModMenu outside a Unity scene by wiring its UI, part and core objects by hand. Open makes
 * Core show Data.GameSave.Money and records the first field of the part chosen by valuetype. It
 * then calls the private OnEnable and Start, in that order. Main sets the slider, prints the
 * state, clicks Accept or Cancel, and prints again.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Garage
{
	public static ModMenu Open(int valuetype)
	{
		Core core = new Core { MoneyText = new Text(), warningmessagebox = new WarningMessageBox { Message = new Text() } };
		core.UpdateMoney();
		Core.BuySound = new AudioSource();
		ModMenu menu = new ModMenu { PartValue = new Text(), ValueSlider = new Slider(),
			Accept = new Button(), Cancel = new Button(), core = core, valuetype = valuetype,
			enginePart = new EngineParts(), transmissionPart = new TransmissionParts(), drivePart = new DriveParts(),
			bodyPart = new BodyParts(), car = new Cars(), BodySkinnedMesh = new SkinnedMeshRenderer(),
			WheelCamber1 = new Transform(), WheelCamber2 = new Transform() };
		// Each part class has one public float, so this is the value the menu edits; for valuetype
		// 4 it is Camber.
		menu.fieldInfo = Part(menu).GetType().GetFields()[0];
		foreach (string unityCall in new[] { "OnEnable", "Start" })
			typeof(ModMenu).GetMethod(unityCall, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, null);
		return menu;
	}

	public static object Part(ModMenu menu)
	{
		// Index 0 to 4 picks the engine, transmission, drive, body or car part; any other index
		// throws IndexOutOfRangeException.
		return new object[] { menu.enginePart, menu.transmissionPart, menu.drivePart, menu.bodyPart, menu.car }[menu.valuetype];
	}

	public static void Main(string[] args)
	{
		// The arguments are valuetype, slider value, "accept" (any other word clicks Cancel) and
		// optional money, which defaults to 100.
		Data.GameSave.Money = args.Length > 3 ? int.Parse(args[3]) : 100;
		ModMenu menu = Open(int.Parse(args[0]));
		object part = Part(menu);
		FieldInfo field = menu.fieldInfo;
		SkinnedMeshRenderer body = menu.BodySkinnedMesh;
		Transform left = menu.WheelCamber1, right = menu.WheelCamber2;
		void Show() => Console.WriteLine($"{menu.PartValue.text}; {field.Name} {field.GetValue(part)}; dent {body.GetBlendShapeWeight(0)}; wheels {left.eulerAngles.z} {right.eulerAngles.z}; money {menu.core.MoneyText.text}; open {menu.gameObject.activeSelf}; {menu.core.warningmessagebox.Message.text}");
		menu.ValueSlider.value = float.Parse(args[1]);
		Show();
		(args[2] == "accept" ? menu.Accept : menu.Cancel).onClick.Invoke();
		Show();
	}
}
