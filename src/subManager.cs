/*
 * Drives the nail decoration screen. panel switches between child panels. The pattern, art, stone
 * and sticker handlers each show one chosen item in their group, store it as index plus one so
 * that 0 means nothing chosen, and flag the group on GameManager. Each group has a parallel lock
 * array whose overlays Start sets from PlayerPrefs. While an item's overlay is active, its handler
 * only plays the locking sound. The remove and erase methods hide a group and reset its selection,
 * and values clears all four selections.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class subManager : MonoBehaviour {

	/// <summary>
	/// Activated half a second after panel 0 opens, by the waiting coroutine.
	/// </summary>
	public GameObject scratchcrdOn; 

public GameObject[] childpanel;
public GameObject[] pattrenimg;

public GameObject[] naildesgins;


public GameObject[] stonePanel;


public GameObject[] stickerpanel;

/// <summary>
/// Holds the index of the shown item plus one, with 0 meaning none; for example, choosing
/// pattrenimg[2] stores 3.
/// </summary>
public int pattrenSelection;
public int nailartselection;
public int stoneselection;

public float progresschecking;

public GameObject ApplyBtn;

public int stickerslected;

public GameObject scratchobj; 
public GameObject[] color_lock;
public GameObject[] pattren_lock;
public GameObject[] art_lock;
public GameObject[] stone_lock;
public GameObject[] sticker_lock;



/// <summary>
/// Set once panel 0 has been opened; from then on every panel call turns off scratching on the
/// ScratchCard object before switching.
/// </summary>
bool checkig;
/// <summary>
/// False until the first values call, so that call leaves nailcolorSelection alone and later calls
/// reset it to 0.
/// </summary>
bool valuesCalled;

	// Use this for initialization
	void Start () 
	{
		
		ApplyBtn.SetActive(false);
		color_lock_checking();
		pattren_lock_checking();
		art_lock_checking();
		sticker_lock_checking();
		stone_Lock_checking();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		
	}


public void panel(int no)
{


	GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();


// This also runs when switching back to panel 0, and the delayed coroutine then activates
// scratchcrdOn again.
if(checkig)
{
	GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().scratchAllow = false;

}

 foreach(GameObject board in  childpanel)
 {
	 board.SetActive(false);
 }

 // There is no range check, so no must be a valid index into childpanel.
 childpanel[no].SetActive(true);

 if(no == 0)
 {
StartCoroutine(waiting());
checkig = true;
 }
}



IEnumerator waiting()
{
	yield return new WaitForSeconds(0.5f);
	scratchcrdOn.SetActive(true);
}
	
public void pattrenimageselected(int a)
{
GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();

// Lock arrays are indexed in parallel with the item arrays, so pattren_lock[a] guards
// pattrenimg[a]; a locked item only plays the locking clip and changes nothing.
if(pattren_lock[a].active)
{
GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
}
 if(!pattren_lock[a].active)
 {
 foreach(GameObject designs in pattrenimg)
 {
	designs.SetActive(false);
 }

 pattrenimg[a].SetActive(true);


 pattrenSelection = a + 1 ;
 GameObject.Find("GameManager").GetComponent<GameManager>().pattrencheck = true;

 }

  
}



public void pattrenremove()
{
 foreach(GameObject designs in pattrenimg)
 {
	designs.SetActive(false);
	pattrenSelection = 0;
 }
}


public void artremove()
{
 foreach(GameObject designs in naildesgins)
 {
	designs.SetActive(false);
	nailartselection = 0;
 }
}

public void naildesginSelected(int a)
{
	GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();
	if(art_lock[a].active)
{
GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
}
	if(!art_lock[a].active)
 {
 foreach(GameObject designs in naildesgins)
 {
	designs.SetActive(false);
 }

	naildesgins[a].SetActive(true);
	// Logs the stored desgin preference without affecting the selection.
	Debug.Log(PlayerPrefs.GetInt("desgin"));
	

 nailartselection = a + 1 ;

GameObject.Find("GameManager").GetComponent<GameManager>().nailarts = true;


 }
}


public void stoneSelected(int a)
{
	GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();

	if(stone_lock[a].active)
{
GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
}
	if(!stone_lock[a].active)
 {
 foreach(GameObject stones in stonePanel)
 {
	 stones.SetActive(false);
 }

stonePanel[a].SetActive(true);
	 stoneselection = a + 1 ;
	GameObject.Find("GameManager").GetComponent<GameManager>().stonechecks = true;


 }
}

public void stickerselected(int sticker)
{
	GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();

if(sticker_lock[sticker].active)
{
GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
}
	if(!sticker_lock[sticker].active)
 {
 foreach(GameObject stickr in stickerpanel)
 {
	 stickr.SetActive(false);
 }

	     stickerslected = sticker + 1 ;

		 stickerpanel[sticker].SetActive(true);
		 GameObject.Find("GameManager").GetComponent<GameManager>().stickercheckk = true;
		// Choosing a sticker also shows the GameManager capture button.
		GameObject.Find("GameManager").GetComponent<GameManager>().cap_btn.SetActive(true);

 }
}




public void stoneErase()
{
 foreach(GameObject stones in stonePanel)
 {
	 stones.SetActive(false);
 }
 stoneselection = 0 ;
}

public void stickerrese()
{
 foreach(GameObject stckr in stickerpanel)
 {
	 stckr.SetActive(false);
 }
	 stickerslected = 0 ;
}

public void values()
{
	 pattrenSelection =0;
		nailartselection =0;
		stoneselection=0;
		stickerslected =0;

		if(valuesCalled)
		{
	GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection = 0;
		}
valuesCalled =true;
}


public void color_lock_checking()
{

// A saved 0 hides the lock overlay and a 1 shows it, while any other value leaves the overlay as
// set in the scene. A missing key reads as 0, so items start unlocked unless marked; the four
// methods below follow the same rule.
for(int x =0;x<color_lock.Length;x++)
{
	if(PlayerPrefs.GetInt("color" + x) == 0)
	{
		color_lock[x].gameObject.SetActive(false);
	}
	   if(PlayerPrefs.GetInt("color" + x) == 1)
	{
		color_lock[x].gameObject.SetActive(true);
	}
}
	
}

public void pattren_lock_checking()
{

for(int x =0;x<pattren_lock.Length;x++)
{
	if(PlayerPrefs.GetInt("pattren" + x) == 0)
	{
		pattren_lock[x].gameObject.SetActive(false);
	}
	   if(PlayerPrefs.GetInt("pattren" + x) == 1)
	{
		pattren_lock[x].gameObject.SetActive(true);
	}
}
	
}

public void art_lock_checking()
{

for(int x =0;x<art_lock.Length;x++)
{
	if(PlayerPrefs.GetInt("art" + x) == 0)
	{
		art_lock[x].gameObject.SetActive(false);
	}
	   if(PlayerPrefs.GetInt("art" + x) == 1)
	{
		art_lock[x].gameObject.SetActive(true);
	}
}
	
}

public void stone_Lock_checking()
{

for(int x =0;x<stone_lock.Length;x++)
{
	if(PlayerPrefs.GetInt("stone" + x) == 0)
	{
		stone_lock[x].gameObject.SetActive(false);
	}
	   if(PlayerPrefs.GetInt("stone" + x) == 1)
	{
		stone_lock[x].gameObject.SetActive(true);
	}
}
	
}


public void sticker_lock_checking()
{

for(int x =0;x<sticker_lock.Length;x++)
{
	if(PlayerPrefs.GetInt("sticker" + x) == 0)
	{
		sticker_lock[x].gameObject.SetActive(false);
	}
	   if(PlayerPrefs.GetInt("sticker" + x) == 1)
	{
		sticker_lock[x].gameObject.SetActive(true);
	}
}
	
}




}
