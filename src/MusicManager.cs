using UnityEngine;

public class MusicManager : MonoBehaviour {

	// The AudioSource's enabled flag is the music on/off state; both musicBtnPressed methods flip it.
	void Start () {
		GetComponent<AudioSource>().loop = true;
		GetComponent<AudioSource>().Play();
	}
}
