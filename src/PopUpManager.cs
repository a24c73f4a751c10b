/*
 * Shows the quit popup that the menu scene assigns.
 */
using UnityEngine;

public class PopUpManager : MonoBehaviour {

	public GameObject quitPopup;

	public void displayApplicationQuitPopup()
	{
		quitPopup.SetActive(true);
	}
}
