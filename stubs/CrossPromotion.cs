// Stand-in for the cross-promotion service: its icon is a plain object that it shows and hides.
using UnityEngine;

public class CrossPromotion : MonoBehaviour
{
    public GameObject icon;

    public void showCPIcon() { icon.SetActive(true); }
    public void hideCPIcon() { icon.SetActive(false); }
}
