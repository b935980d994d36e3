/*
 * Shows a warning by setting the message text, then activating the box's object.
 */
using UnityEngine;
using UnityEngine.UI;

public class WarningMessageBox : MonoBehaviour
{
	public Text Message;

	public void WarningMessage(string message)
	{
		Message.text = message;
		gameObject.SetActive(true);
	}
}
