/*
 * Drives menus from Garage.Open only through slider values and button clicks, then checks the
 * text, mesh, wheels, money and visibility. Data.GameSave.Money is static and shared, so each test
 * that spends money sets it first.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void OpenShowsTheValue()
	{
		// A fresh engine menu is expected to show Power's default, 0, as text.
		Assert.Equal("0", Garage.Open(0).PartValue.text);
	}

	[Fact]
	public void SlidingPreviewsTextDentAndCamber()
	{
		ModMenu menu = Garage.Open(4);
		menu.ValueSlider.value = 12.6f;
		// 12.6 is expected to show as "13", a whole number, while the dent and left wheel take
		// 12.6 as is and the right wheel takes -12.6.
		Assert.Equal("13", menu.PartValue.text);
		Assert.Equal(12.6f, menu.BodySkinnedMesh.GetBlendShapeWeight(0));
		Assert.Equal(12.6f, menu.WheelCamber1.eulerAngles.z);
		Assert.Equal(-12.6f, menu.WheelCamber2.eulerAngles.z);
	}

	[Theory]
	[InlineData(0)] [InlineData(1)] [InlineData(2)] [InlineData(3)] [InlineData(4)]
	public void AcceptBuysIntoThePart(int valuetype)
	{
		// Every part type at value 7 is expected to cost 55, leaving 45 of 100.
		Data.GameSave.Money = 100;
		ModMenu menu = Garage.Open(valuetype);
		object part = Garage.Part(menu);
		menu.ValueSlider.value = 7;
		menu.Accept.onClick.Invoke();
		Assert.Equal(7f, part.GetType().GetFields()[0].GetValue(part));
		Assert.Equal("45", menu.core.MoneyText.text);
		Assert.True(Core.BuySound.isPlaying);
		Assert.False(menu.gameObject.activeSelf);
	}

	[Fact]
	public void AcceptWithoutMoneyWarnsAndKeepsAll()
	{
		// 54 is one short of that 55, so nothing may change and the menu stays open.
		Data.GameSave.Money = 54;
		ModMenu menu = Garage.Open(4);
		menu.ValueSlider.value = 30;
		menu.Accept.onClick.Invoke();
		Assert.Equal("You don't have enough money!", menu.core.warningmessagebox.Message.text);
		Assert.Equal(54, Data.GameSave.Money);
		Assert.Equal(0f, menu.car.Camber);
		Assert.True(menu.gameObject.activeSelf);
		Data.GameSave.Money = 55;
		// With fieldInfo cleared, even 55 must buy nothing and leave money untouched.
		menu.fieldInfo = null;
		menu.Accept.onClick.Invoke();
		Assert.Equal(55, Data.GameSave.Money);
	}

	[Fact]
	public void CancelPutsThePreviewBack()
	{
		ModMenu body = Garage.Open(3), car = Garage.Open(4), bare = Garage.Open(3);
		// A menu without a body mesh must still cancel without throwing.
		bare.BodySkinnedMesh = null;
		bare.Cancel.onClick.Invoke();
		SkinnedMeshRenderer mesh = body.BodySkinnedMesh;
		Transform wheel = car.WheelCamber2;
		// The 180 degree turn about y lets the asserts check that Cancel sets z to -3, the negated
		// OriginalCamber on the right wheel, yet keeps y.
		wheel.rotation = Quaternion.Euler(0, 180, 0);
		car.OriginalCamber = 3;
		body.ValueSlider.value = car.ValueSlider.value = 9;
		body.Cancel.onClick.Invoke();
		car.Cancel.onClick.Invoke();
		Assert.Equal(0f, mesh.GetBlendShapeWeight(0));
		Assert.Equal(-3f, wheel.eulerAngles.z);
		Assert.Equal(180f, wheel.eulerAngles.y);
		Assert.False(car.gameObject.activeSelf);
	}
}
