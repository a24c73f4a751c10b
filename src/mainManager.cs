/*
 * Runs the main menu. Each public button handler first plays the button sound through the object
 * named SoundManager. It then loads the next scene or passes the request to AdsInappManager.
 * Update polls the Escape key every frame to open the quit popup. The music button toggles the
 * AudioSource on MusicManager and swaps the button image to show the new state.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class mainManager : MonoBehaviour {

	/// <summary>
	/// Button whose Image sprite musicBtnPressed swaps between musicoff and musicon.
	/// </summary>
	public GameObject soundBtn;
	public Sprite musicoff;
	public Sprite musicon;

	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

         escape();
        
	}





	public void playbtn()
	{

		GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();


		// The cross-promotion icon is hidden before scene index 1 of the build settings is loaded.
		GameObject.Find("CrossPromotion").GetComponent<CrossPromotion>().hideCPIcon();
		SceneManager.LoadScene(1);
	}


	public void P_policy() {


		GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();

		FindObjectOfType<AdsInappManager> ().GetComponent<AdsInappManager>().ShowPrivacyPolicy();
	}

	public void more(){


		GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();

		FindObjectOfType<AdsInappManager> ().GetComponent<AdsInappManager>().showMoreApps();
	}

	public void rateus(){


		GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();

		FindObjectOfType<AdsInappManager> ().GetComponent<AdsInappManager>().showRateUs();
		
	}





	//music Stuff

	public void musicBtnPressed()
	{
		GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();

		// The current enabled state picks the direction: true turns music off and shows musicoff,
		// false turns it on and shows musicon.
		if(GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled==true)
		{

			soundBtn.GetComponent<Image>().sprite = musicoff;

			GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled = false;	

		}
		else if(GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled==false)
		{

			soundBtn.GetComponent<Image>().sprite = musicon;

			GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled = true;

		}
		
	}


	public void escape()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			GameObject.Find("PopupCanvas").GetComponent<PopUpManager>().displayApplicationQuitPopup();
		}
	}





}
