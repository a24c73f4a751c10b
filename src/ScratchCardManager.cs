using UnityEngine;

public class ScratchCardManager : MonoBehaviour {

public GameObject[] nailcolor;

// Stored 1-based like subManager's selections, so 0 means none; picking index 2 stores 3.
public int nailcolorSelection;

// Scratching paints the picked colour only while this is true.
public bool scratchAllow;

	// Update is called once per frame
	void Update () 
	{
		// Holding the pointer scratches; the scratched share grows with time until the card is done.
		if(scratchAllow && Input.GetMouseButton(0))
		{
			GameObject.Find("S_Canvas").GetComponent<subManager>().progresschecking += Time.deltaTime;
			if(GameObject.Find("S_Canvas").GetComponent<subManager>().progresschecking >= 1)
			{
				GameObject.Find("S_Canvas").GetComponent<subManager>().ApplyBtn.SetActive(true);
			}
		}
	}

public void nailcolorSelected(int a)
{
	GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();
	if(GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock[a].active)
{
GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
}
	if(!GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock[a].active)
 {
 foreach(GameObject colors in nailcolor)
 {
	 colors.SetActive(false);
 }

	nailcolor[a].SetActive(true);
	nailcolorSelection = a + 1 ;
	GameObject.Find("GameManager").GetComponent<GameManager>().nailcolorcheckk = true;
	scratchAllow = true;

 }
}

// A new card: nothing scratched, and the card stays hidden until panel 0 shows it again.
public void btn()
{
	GameObject.Find("S_Canvas").GetComponent<subManager>().progresschecking = 0;
	GameObject.Find("S_Canvas").GetComponent<subManager>().scratchcrdOn.SetActive(false);
}

}
