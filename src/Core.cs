/*
 * Shows Data.GameSave.Money as decimal text and holds the shared buy sound and warning box.
 */
using UnityEngine;
using UnityEngine.UI;

public class Core : MonoBehaviour
{
	public static AudioSource BuySound;
	public WarningMessageBox warningmessagebox;
	public Text MoneyText;

	public void UpdateMoney()
	{
		MoneyText.text = Data.GameSave.Money.ToString();
	}
}
