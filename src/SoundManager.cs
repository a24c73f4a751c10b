/*
 * Plays short sound effects on this object's AudioSource; other scripts find the object by name
 * and call one method per event, such as a locked pick.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

	public AudioClip buttonSound;
	public AudioClip objectSound;
	public AudioClip lockSound;
	public AudioClip cameraSound;

	// Each clip plays once over whatever else the AudioSource is playing.
	public void ButtonSoundClip()
	{
		// The AudioSource's enabled flag also toggles the music, so turning music off silences
		// these effects too.
		GetComponent<AudioSource>().PlayOneShot(buttonSound);
	}

	public void objectclip()
	{
		GetComponent<AudioSource>().PlayOneShot(objectSound);
	}

	public void lockingclip()
	{
		GetComponent<AudioSource>().PlayOneShot(lockSound);
	}

	public void cameraclip()
	{
		GetComponent<AudioSource>().PlayOneShot(cameraSound);
	}
}
