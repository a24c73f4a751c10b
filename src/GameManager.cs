/*
 * Runs the nail-makeover screen. Button handlers pick a background, a skin tone and a base nail on
 * the main canvas, and a second canvas is used for editing. Decorations chosen there are copied
 * back onto the hand, either on all five fingers at once or on the finger that was tapped. The
 * chosen skin tone and the tapped finger pass between methods through the PlayerPrefs keys
 * "skintone" and "fingerclick", while category selections are read from subManager and
 * ScratchCardManager components found by object name. Each screenshot raises a stored counter,
 * "playingvalue", and unlockingobjects maps that count to one lock key to clear before every lock
 * check runs again. Rings use a separate two-step flow: ringbtn stores a ring index and reveals
 * the finger markers, then ringingcheck places that ring on the chosen finger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using UnityEngine.SceneManagement;

/// <summary>
/// Many methods look up collaborators by object name on every call ("SoundManager", "MusicManager",
/// "S_Canvas", "ScratchCard", "CrossPromotion"), so the loaded scene must contain objects with
/// exactly those names carrying the expected components. GameObject.Find returns null for a missing
/// name, and the chained GetComponent call then fails.
/// </summary>
public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Background choices. bg_img_change shows exactly one of them, and its indexes must line up
    /// with bg_lock so that a lock and its background share a number.
    /// </summary>
    public GameObject[] bg_images;
    /// <summary>
    /// Skin tone previews on the main canvas. The index chosen here is stored under "skintone" and
    /// later used to index fingerskin, so the two arrays must list tones in the same order.
    /// </summary>
    public GameObject[] skincolorimg;
    /// <summary>
    /// Full nail designs. Selecting one hides every simple nail, default nail and decoration layer
    /// first, so a design is never shown over another nail style.
    /// </summary>
    public GameObject[] naildesginsimg;
    /// <summary>
    /// Plain nail styles. apply_Nobtn falls back to element 0, so this array needs at least one
    /// entry.
    /// </summary>
    public GameObject[] simplenails;
    /// <summary>
    /// Sticker roots. Like the pattern, art, colour and stone arrays, each element is a root whose
    /// first five children are per-finger pieces, and index 0 of the matching selection means
    /// "nothing chosen".
    /// </summary>
    public GameObject[] stickerpanels;
    /// <summary>
    /// Pattern roots, indexed by subManager.pattrenSelection. Each root needs at least five
    /// children because gotoCanvasBack, tryu and singlefinger address children 0 to 4 directly.
    /// </summary>
    public GameObject[] pattrendesgin;
    /// <summary>
    /// Nail art roots, indexed by subManager.nailartselection, with the same five-child layout as
    /// the other decoration arrays.
    /// </summary>
    public GameObject[] nailart;
    /// <summary>
    /// Nail colour roots. Unlike the other categories, their selection index comes from the
    /// ScratchCardManager on the "ScratchCard" object.
    /// </summary>
    public GameObject[] nailcolor;
    /// <summary>
    /// Footer slider panels. footersliderSelection keeps one open, and the canvas switches and the
    /// screenshot capture close them all.
    /// </summary>
    public GameObject[] footerslider;
    /// <summary>
    /// Stone roots, indexed by subManager.stoneselection and laid out with five per-finger children
    /// like the other decoration arrays.
    /// </summary>
    public GameObject[] stonepanel;
    /// <summary>
    /// Every method here that changes screens activates one of these two canvases and deactivates
    /// the other, so only one of them is visible at a time.
    /// </summary>
    public GameObject maincanvas, secondCanvas;
    /// <summary>
    /// Reward images for the unlock panel. unlockingobjects reads element playingvalue - 1, so
    /// covering all 108 cases needs 108 sprites.
    /// </summary>
    public Sprite[] unlockingobj;
    /// <summary>
    /// Image whose sprite unlockingobjects replaces with the item unlocked by the latest
    /// screenshot.
    /// </summary>
    public GameObject panelimg;

    public GameObject[] img;
    public GameObject[] ringset1, ringset2, ringset3, ringset4, ringset5, ringset6,ringset7,ringset8,ringset9,ringset10;
    public GameObject[] fingers;
    public GameObject[] ringsetpanels;
    /// <summary>
    /// Hand skins shown on the second canvas. Every path that opens that canvas hides all of them
    /// and then shows only fingerskin[skintone].
    /// </summary>
    public GameObject[] fingerskin;
    /// <summary>
    /// Per-category "apply once" flags. singlefinger consumes each one: when a flag is true it
    /// lights one child for the stored finger, then clears the flag so the next return does not
    /// apply it again.
    /// </summary>
    public bool pattrencheck, nailarts, stickercheckk, stonechecks, nailcolorcheckk;
    int slectedRingset;

    /// BUTTONS
    public GameObject settingBtn, homeBtn, replayBtn, storeBtn, soundBtn, captureBtn;
    /// <summary>
    /// Icons that musicBtnPressed swaps onto soundBtn to match the music source's enabled state.
    /// </summary>
    public Sprite musicoff;
    public Sprite musicon;
    /// <summary>
    /// Two-state toggle for the settings menu: 0 means the buttons are collapsed, 1 means they have
    /// been animated out. settingBtnPressed flips it on every press.
    /// </summary>
    int pressedCounter = 0;
    /// <summary>
    /// settingclose is shown while the menu is open and settingBtnS while it is closed.
    /// </summary>
    public Sprite settingBtnS, settingclose;
    //-----BUTTONS----

    public ScratchCardManager crd;
    /// <summary>
    /// Confirmation dialog for applying the current decorations to every finger. apply_yesbtn and
    /// apply_Nobtn both close it.
    /// </summary>
    public GameObject applyallconatiner;
    /// <summary>
    /// Five tap targets, one per finger, indexed 0 to 4 in the order fingersclick receives. The
    /// target for a finger is hidden once that finger has been opened for editing.
    /// </summary>
    public GameObject[] touchingfinger;
    /// <summary>
    /// Nail overlays that singlefinger turns back on when returning from a single-finger edit. The
    /// design and simple-nail pickers hide them.
    /// </summary>
    public GameObject[] defaultnails;
    /// <summary>
    /// The capture flow first shows waitingscreen, then screenshotpanel with the captured image
    /// placed in capimg. The footer is hidden during the capture and restored afterwards.
    /// </summary>
    public GameObject screenshotpanel, waitingscreen, capimg, footer, secondCanvsBg;
    /// <summary>
    /// Lock overlays for skin tones. An active overlay means locked, and skinToneSelection then
    /// plays only the locking sound.
    /// </summary>
    public GameObject[] skintone_lock;
    /// <summary>
    /// Lock overlays for backgrounds, indexed like bg_images and driven by the keys "bg0", "bg1"
    /// and so on.
    /// </summary>
    public GameObject[] bg_lock;
    /// <summary>
    /// Lock overlays for rings, driven by the keys "ring0", "ring1" and so on. ringbtn checks the
    /// same index it then stores as ringvalue.
    /// </summary>
    public GameObject[] Ring_lock;
    /// <summary>
    /// Lock overlays for simple nails, driven by the keys "simplenail0", "simplenail1" and so on.
    /// </summary>
    public GameObject[] simplenail_lock;
    /// <summary>
    /// Lock overlays for nail designs, driven by the keys "nail_des0", "nail_des1" and so on.
    /// </summary>
    public GameObject[] desgn_lock;
    /// <summary>
    /// Capture button. It is hidden at start, shown once "apply all" is confirmed, and hidden again
    /// as soon as a screenshot starts.
    /// </summary>
    public GameObject cap_btn;
    /// <summary>
    /// Panel opened by sharetohome. Its OK handler leaves this scene for scene 0.
    /// </summary>
    public GameObject unlockpanel;
    public GameObject welcomepanel;
    /// <summary>
    /// Holds the incremented value of "playingvalue" while screenShot writes it back.
    /// </summary>
    int screenshotCount;
    /// <summary>
    /// Set by apply_yesbtn. The next fingersclick sees it, runs tryu to clear the per-finger
    /// children, then resets it, so that clearing happens once per confirmation.
    /// </summary>
    public bool aplyallchecing;
    /// <summary>
    /// Start panel, hidden by welcomepnalok along with the welcome animation.
    /// </summary>
    public GameObject strtpnel;
    public GameObject ringtutoial;

    private void Start()
    {
        // Ring placement markers start hidden. ringbtn reveals them after an unlocked ring is
        // picked.
        foreach(GameObject del in fingerpos) {
            del.SetActive(false);
        }
        // The welcome panel animates in at launch. welcomepnalok later plays the out clip and
        // deactivates the panel 0.7 s afterwards.
        welcomepanel.GetComponent<Animation>().Play("welcomeIn");
        // Music volume is set to 0.3 each time this scene starts, whatever it was left at before.
        GameObject.Find("MusicManager").GetComponent<AudioSource>().volume = 0.3f;
        welcomepanel.SetActive(true);
        // The capture button stays hidden until apply_yesbtn, so a screenshot cannot be taken
        // before decorations have been applied.
        cap_btn.SetActive(false);
        ////////playerprefs values
        PlayerPrefs.SetInt("skintone", 0);
        // The tone stored just above resets to 0 on every launch, so fingerskin[0] is what the
        // second canvas shows until skinToneSelection stores another index.
        PlayerPrefs.Save();

        // Lock icons for this class's five item groups are set from stored keys before any input
        // arrives. unlockingobjects reruns the same five checks after each unlock.
        skinlock_checking();
        bg_lock_chcking();
        ring_lock_checking();
        simple_nail_chcking();
        design_lock_checking();
        

    }
    private void Update()
    {
        
    }

 
    /// OnClick Functions for Buttons
    public void bg_img_change(int no)
    {
        // The selection sound plays on every press, locked or not. A locked item adds the locking
        // sound on top and changes nothing else.
        GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();
        // Lock state is read from whether the lock object is active, which the *_checking methods
        // set from PlayerPrefs.
        if (bg_lock[no].active)
        {
            GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
        }
        if (!bg_lock[no].active)
        {
            // Every background is hidden before the chosen one is shown, so exactly one remains
            // active.
            foreach (GameObject go in bg_images)
            {
                go.SetActive(false);
            }
            bg_images[no].SetActive(true);
            // The second canvas's background gets the same sprite, so editing happens in front of
            // the background chosen here.
            secondCanvsBg.GetComponent<Image>().sprite = bg_images[no].GetComponent<Image>().sprite;
        }
    }
    public void skinToneSelection(int no)
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();
        // A locked tone only plays the locking sound. The stored tone stays unchanged.
        if (skintone_lock[no].active)
        {
            GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
        }
        if (!skintone_lock[no].active)
        {
            // Only one skin preview stays visible after the hide-all loop.
            foreach (GameObject go in skincolorimg)
            {
                go.SetActive(false);
            }
            skincolorimg[no].SetActive(true);
            // The saved index decides which fingerskin entry gotoCanvas and fingersclick show.
            // With no = 2, the next edit screen shows fingerskin[2].
            PlayerPrefs.SetInt("skintone", no);
            PlayerPrefs.Save();
        }
    }
    public void naildesginsSelection(int no)
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();
        // A design that is locked by desgn_lock[no] plays the locking sound and leaves the hand as
        // it was.
        if (desgn_lock[no].active)
        {
            GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
        }
        if (!desgn_lock[no].active)
        {
            // Every nail layer is cleared first, including the decoration roots and the default
            // nails, so the chosen design is the only nail visual left. It is switched on after
            // the loops, so hiding naildesginsimg does not undo it.
            foreach (GameObject go in simplenails)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in defaultnails)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in naildesginsimg)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in stickerpanels)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in pattrendesgin)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in nailcolor)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in nailart)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in stonepanel)
            {
                go.SetActive(false);
            }
            naildesginsimg[no].SetActive(true);
        }
    }
    public void footersliderSelection(int no)
    {
        // Footer panels have no lock. The index must exist in footerslider.
        GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();  
        // Hiding all panels and then showing one keeps at most one footer panel open.
        foreach (GameObject go in footerslider)
        {
            go.SetActive(false);
        }
        footerslider[no].SetActive(true);
    }
    public void simplenalSelection(int no)
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();
        // A locked simple nail only plays the locking sound.
        if (simplenail_lock[no].active)
        {
            GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
        }
        if (!simplenail_lock[no].active)
        {
            // The same eight groups hidden by naildesginsSelection are hidden here, so switching
            // between a design and a simple nail leaves no trace of the other.
            foreach (GameObject go in stonepanel)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in stickerpanels)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in naildesginsimg)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in defaultnails)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in simplenails)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in pattrendesgin)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in nailart)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in nailcolor)
            {
                go.SetActive(false);
            }
            // Shown last so the hide loop over simplenails cannot cancel it.
            simplenails[no].SetActive(true);
        }
    }
    public void gotoCanvas()
    {
        // Opens the edit canvas. crd.btn() runs each time this canvas is entered, before the skin
        // is chosen.
        maincanvas.SetActive(false);
        secondCanvas.SetActive(true);
        crd.btn();
        // All skins are switched off here. The line at the end of the method then shows the saved
        // tone alone.
        foreach (GameObject go in fingerskin)
        {
            go.SetActive(false);
        }
        // The decoration roots are switched on here so that their children, not the roots, decide
        // what is visible while editing.
        foreach (GameObject go in stickerpanels)
        {
            go.SetActive(true);
        }
        foreach (GameObject go in pattrendesgin)
        {
            go.SetActive(true);
        }
        foreach (GameObject go in nailcolor)
        {
            go.SetActive(true);
        }
        foreach (GameObject go in nailart)
        {
            go.SetActive(true);
        }
        foreach (GameObject go in stonepanel)
        {
            go.SetActive(true);
        }
        fingerskin[PlayerPrefs.GetInt("skintone")].SetActive(true);

    }
    /// <summary>
    /// Only opens the confirmation dialog. The actual copying happens in apply_yesbtn.
    /// </summary>
    public void applyallpanel()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        applyallconatiner.SetActive(true);
    }
    public void apply_yesbtn()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        // gotoCanvasBack does the copying: it lights all five children of each selected category
        // on the main canvas.
        gotoCanvasBack();
        applyallconatiner.SetActive(false);
        // Makes the next fingersclick clear these all-finger decorations with tryu before
        // single-finger editing starts.
        aplyallchecing = true;
        /////////touch the fingers///////////
        foreach (GameObject go in touchingfinger)
        {
            go.SetActive(true);
        }
        cap_btn.SetActive(true);
    }
    public void apply_Nobtn()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        // Declining closes the dialog and discards the edit. The hand falls back to simplenails[0]
        // and the main canvas is shown with every decoration group and footer panel hidden.
        applyallconatiner.SetActive(false);
        foreach (GameObject go in simplenails)
        {
            go.SetActive(false);
        }
        // Element 0 is the fallback nail shown after declining.
        simplenails[0].SetActive(true);
        maincanvas.SetActive(true);
        secondCanvas.SetActive(false);
        foreach (GameObject go in pattrendesgin)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in nailart)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in footerslider)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in naildesginsimg)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in nailcolor)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in stickerpanels)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in stonepanel)
        {
            go.SetActive(false);
        }
    }
    public void gotoCanvasBack()
    {
        // Returns to the main canvas and first hides every decoration group, so only the
        // categories selected below reappear.
        maincanvas.SetActive(true);
        secondCanvas.SetActive(false);
        // The finger tap targets are hidden here. apply_yesbtn shows them again right after this
        // call.
        foreach (GameObject go in touchingfinger)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in pattrendesgin)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in nailart)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in footerslider)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in naildesginsimg)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in simplenails)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in nailcolor)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in stickerpanels)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in stonepanel)
        {
            go.SetActive(false);
        }
        // Selection 0 means "none" for a category: its roots stay hidden. Any other value turns on
        // that root and its first five children, one per finger.
        if (GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection == 0)
        {
            foreach (GameObject childs in nailart)
            {
            
                   childs.SetActive(false);
            }
        }
        else
        {
            // For example, nailartselection 3 turns on nailart[3] and its children 0 to 4. The
            // selected root must have at least five children.
            nailart[GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection].SetActive(true);
            for(int i = 0; i < 5; i++)
            {
                nailart[GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection].transform.GetChild(i).gameObject.SetActive(true);  

            }
        }
        // Nail colour is the one category whose selection comes from the ScratchCardManager on
        // "ScratchCard" rather than from subManager.
        if (GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection == 0)
        {
            foreach (GameObject childs in nailcolor)
            {
           
                    childs.SetActive(false);
            }
        }
        else
        {
            // The chosen colour root and all five of its finger children are shown, so the colour
            // covers the whole hand.
            nailcolor[GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection].SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                nailcolor[GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection].transform.GetChild(i).gameObject.SetActive(true);

            }


        }
        // Pattern selection 0 leaves every pattern hidden. For a selection of 2, pattrendesgin[2]
        // and its five children become visible.
        if (GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection == 0)
        {
            foreach (GameObject childs in pattrendesgin)
            {

                    childs.SetActive(false);
            }
        }
        else
        {
            pattrendesgin[GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection].SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                pattrendesgin[GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection].transform.GetChild(i).gameObject.SetActive(true);

            }


        }
        // Stickers follow the same rule: 0 hides all, any other index shows that root and its five
        // finger children.
        if (GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected == 0)
        {
            foreach (GameObject childs in stickerpanels)
            {

                childs.SetActive(false);
            }
        }
        else
        {
            stickerpanels[GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected].SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                stickerpanels[GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected].transform.GetChild(i).gameObject.SetActive(true);

            }

        }
        // Stones are handled last. Selection 0 keeps every stone root hidden.
        if (GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection == 0)
        {
            foreach (GameObject childs in stonepanel)
            {
                childs.SetActive(false);
            }
        }
        else
        {
            // The selected stone root must have at least five children, because child indexes 0 to
            // 4 are addressed without a check.
            stonepanel[GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection].SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                stonepanel[GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection].transform.GetChild(i).gameObject.SetActive(true);

            }


        }

    }
    /// <summary>
    /// Opens single-finger editing for finger a (0 to 4, matching touchingfinger). The finger is
    /// stored under "fingerclick" so that singlefinger can later apply the edit to child a of each
    /// decoration root.
    /// </summary>
    public void fingersclick(int a)
    {
        crd.btn();
        // Runs only on the first tap after apply_yesbtn. tryu makes every decoration root active
        // and hides all per-finger children, so edits then build up one finger at a time.
        if (aplyallchecing)
        {
            tryu();
            aplyallchecing = false;

        }
        // Prepares subManager for a new edit and hides its apply button before this canvas is
        // shown.
        GameObject.Find("S_Canvas").GetComponent<subManager>().values();
        GameObject.Find("S_Canvas").GetComponent<subManager>().ApplyBtn.SetActive(false);
        // Stored rather than held in a field, so singlefinger reads the finger back from
        // PlayerPrefs.
        PlayerPrefs.SetInt("fingerclick", a);
        maincanvas.SetActive(false);
        secondCanvas.SetActive(true);
        Debug.Log(PlayerPrefs.GetInt("fingerclick"));
 
            // Clears the edit canvas: every skin and every subManager and ScratchCard panel is
            // hidden before the saved skin tone is shown at the end.
            foreach (GameObject go in fingerskin)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenimg)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in GameObject.Find("S_Canvas").GetComponent<subManager>().naildesgins)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in GameObject.Find("S_Canvas").GetComponent<subManager>().stonePanel)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in GameObject.Find("S_Canvas").GetComponent<subManager>().stickerpanel)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in GameObject.Find("S_Canvas").GetComponent<subManager>().childpanel)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in crd.nailcolor)
            {
                go.SetActive(false);
            }
            // The main-canvas decoration roots are made active so that individual children can
            // later be lit per finger.
            foreach (GameObject go in stickerpanels)
            {
                go.SetActive(true);
            }
            foreach (GameObject go in pattrendesgin)
            {
                go.SetActive(true);
            }
            foreach (GameObject go in nailcolor)
            {
                go.SetActive(true);
            }
            foreach (GameObject go in nailart)
            {
                go.SetActive(true);
            }
            foreach (GameObject go in stonepanel)
            {
                go.SetActive(true);
            }
        // fingerskin index comes from the saved tone, which Start resets to 0 at launch.
        fingerskin[PlayerPrefs.GetInt("skintone")].SetActive(true);

        // checking is false only for the first call after the scene loads. From the second finger
        // tap on, the ScratchCard's scratchAllow is turned off here.
        if (checking)
        {
            
            GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().scratchAllow = false;
        }
        checking = true;

        // Hides the tap target of the finger now being edited. Any a outside 0 to 4 hides none.
        if (a == 0)
        {
            touchingfinger[0].SetActive(false);
        }

        if (a == 1)
        {
            touchingfinger[1].SetActive(false);
        }
        if (a == 2)
        {
            touchingfinger[2].SetActive(false);
        }
        if (a == 3)
        {
            touchingfinger[3].SetActive(false);

        }
        if (a == 4)
        {
            touchingfinger[4].SetActive(false);
        }



    }
    /// <summary>
    /// Returns from single-finger editing. Depending on the stored finger k, it lights child k of
    /// each category whose apply flag is set. Children lit for other fingers earlier stay on, so
    /// every finger keeps its own look.
    /// </summary>
    public void singlefinger()
    {
        maincanvas.SetActive(true);
        secondCanvas.SetActive(false);
        // Default nails come back and the picker panels and simple nails are hidden before the
        // per-finger decorations are applied.
        foreach (GameObject go in defaultnails)
        {
            go.SetActive(true);
        }
        foreach (GameObject go in footerslider)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in naildesginsimg)
        {
            go.SetActive(false);
        }
        foreach (GameObject go in simplenails)
        {
            go.SetActive(false);
        }
        // The five blocks below are identical except for the child index (0 to 4), so a change to
        // one must be made to all five. A stored value outside 0 to 4 applies nothing.
        if (PlayerPrefs.GetInt("fingerclick") == 0)
        {
            // With no pattern selected (0), every pattern root is hidden, and this also removes
            // patterns already placed on other fingers.
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection == 0)
            {
                foreach (GameObject go in pattrendesgin)
                {
                    go.SetActive(false);
                }
            }
            // Example: finger 0 with pattrenSelection 4 and pattrencheck true lights
            // pattrendesgin[4] child 0 and then clears the flag.
            if (pattrencheck)
            {
                pattrendesgin[GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection].transform.GetChild(0).gameObject.SetActive(true);
                pattrencheck = false;
            }
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection == 0)
            {
                foreach (GameObject go in nailart)
                {
                    go.SetActive(false);
                }
            }
            if (nailarts)
            {
                nailart[GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection].transform.GetChild(0).gameObject.SetActive(true);
                nailarts = false;
            }
            // Stickers, stones and colours have no zero-selection reset here. Only their flags
            // decide whether a child is lit.
            if (stickercheckk)
            {
                stickerpanels[GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected].transform.GetChild(0).gameObject.SetActive(true);
                stickercheckk = false;
            }
            if (stonechecks)
            {
                stonepanel[GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection].transform.GetChild(0).gameObject.SetActive(true);
                stonechecks = false;
            }
            // The colour index comes from the ScratchCard object, like everywhere else colour is
            // read.
            if (nailcolorcheckk)
            {
                nailcolor[GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection].transform.GetChild(0).gameObject.SetActive(true);
                nailcolorcheckk = false;

            }
        }
        /// 2nd
        if (PlayerPrefs.GetInt("fingerclick") == 1)
        {
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection == 0)
            {
                foreach (GameObject go in pattrendesgin)
                {
                    go.SetActive(false);
                }
            }
            if (pattrencheck)
            {
                // For pattrenSelection 2, this lights pattrendesgin[2] child 1 only. Child 0 of
                // the same root keeps whatever state the first finger gave it.
                pattrendesgin[GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection].transform.GetChild(1).gameObject.SetActive(true);
                pattrencheck = false;
            }
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection == 0)
            {
                foreach (GameObject go in nailart)
                {
                    go.SetActive(false);
                }
            }
            if (nailarts)
            {
                nailart[GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection].transform.GetChild(1).gameObject.SetActive(true);
                nailarts = false;
            }
            if (stickercheckk)
            {
                stickerpanels[GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected].transform.GetChild(1).gameObject.SetActive(true);
                stickercheckk = false;
            }
            if (stonechecks)
            {
                stonepanel[GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection].transform.GetChild(1).gameObject.SetActive(true);
                stonechecks = false;
            }
            if (nailcolorcheckk)
            {
                nailcolor[GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection].transform.GetChild(1).gameObject.SetActive(true);
                nailcolorcheckk = false;

            }
        }
        /// 3rd
        if (PlayerPrefs.GetInt("fingerclick") == 2)
        {
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection == 0)
            {
                foreach (GameObject go in pattrendesgin)
                {
                    go.SetActive(false);
                }
            }
            if (pattrencheck)
            {
                pattrendesgin[GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection].transform.GetChild(2).gameObject.SetActive(true);
                pattrencheck = false;
            }
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection == 0)
            {
                foreach (GameObject go in nailart)
                {
                    go.SetActive(false);
                }
            }
            if (nailarts)
            {
                nailart[GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection].transform.GetChild(2).gameObject.SetActive(true);
                nailarts = false;
            }
            if (stickercheckk)
            {
                stickerpanels[GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected].transform.GetChild(2).gameObject.SetActive(true);
                stickercheckk = false;
            }
            if (stonechecks)
            {
                stonepanel[GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection].transform.GetChild(2).gameObject.SetActive(true);
                stonechecks = false;
            }
            if (nailcolorcheckk)
            {
                nailcolor[GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection].transform.GetChild(2).gameObject.SetActive(true);
                nailcolorcheckk = false;

            }
        }
        /// 4th
        if (PlayerPrefs.GetInt("fingerclick") == 3)
        {
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection == 0)
            {
                foreach (GameObject go in pattrendesgin)
                {
                    go.SetActive(false);
                }
            }
            if (pattrencheck)
            {
                pattrendesgin[GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection].transform.GetChild(3).gameObject.SetActive(true);
                pattrencheck = false;
            }
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection == 0)
            {
                foreach (GameObject go in nailart)
                {
                    go.SetActive(false);
                }
            }
            if (nailarts)
            {
                nailart[GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection].transform.GetChild(3).gameObject.SetActive(true);
                nailarts = false;
            }
            if (stickercheckk)
            {
                stickerpanels[GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected].transform.GetChild(3).gameObject.SetActive(true);
                stickercheckk = false;
            }
            if (stonechecks)
            {
                stonepanel[GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection].transform.GetChild(3).gameObject.SetActive(true);
                stonechecks = false;
            }
            if (nailcolorcheckk)
            {
                nailcolor[GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection].transform.GetChild(3).gameObject.SetActive(true);
                nailcolorcheckk = false;

            }
        }
        /// 5th
        if (PlayerPrefs.GetInt("fingerclick") == 4)
        {
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection == 0)
            {
                foreach (GameObject go in pattrendesgin)
                {
                    go.SetActive(false);
                }
            }
            if (pattrencheck)
            {
                pattrendesgin[GameObject.Find("S_Canvas").GetComponent<subManager>().pattrenSelection].transform.GetChild(4).gameObject.SetActive(true);
                pattrencheck = false;
            }
            if (GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection == 0)
            {
                foreach (GameObject go in nailart)
                {
                    go.SetActive(false);
                }
            }
            if (nailarts)
            {
                nailart[GameObject.Find("S_Canvas").GetComponent<subManager>().nailartselection].transform.GetChild(4).gameObject.SetActive(true);
                nailarts = false;
            }
            if (stickercheckk)
            {
                stickerpanels[GameObject.Find("S_Canvas").GetComponent<subManager>().stickerslected].transform.GetChild(4).gameObject.SetActive(true);
                stickercheckk = false;
            }
            if (stonechecks)
            {
                stonepanel[GameObject.Find("S_Canvas").GetComponent<subManager>().stoneselection].transform.GetChild(4).gameObject.SetActive(true);
                stonechecks = false;
            }
            if (nailcolorcheckk)
            {
                nailcolor[GameObject.Find("ScratchCard").GetComponent<ScratchCardManager>().nailcolorSelection].transform.GetChild(4).gameObject.SetActive(true);
                nailcolorcheckk = false;

            }
        }
    }
    public void settingBtnPressed()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        // A press at 0 plays the five "Out" clips and shows the close icon. A press at 1 plays the
        // matching "In" clips and restores the settings icon. Any other counter value does
        // nothing, but only 0 and 1 are ever stored.
        if (pressedCounter == 0)
        {
            homeBtn.GetComponent<Animation>().Play("homeBtnOut");
            replayBtn.GetComponent<Animation>().Play("replayBtnOut");
            storeBtn.GetComponent<Animation>().Play("moreBtnOut");
            soundBtn.GetComponent<Animation>().Play("SoundBtnOut");
            captureBtn.GetComponent<Animation>().Play("captureBtnOut");
            pressedCounter = 1;
            settingBtn.GetComponent<Image>().sprite = settingclose; 
        }
        else if (pressedCounter == 1)
        {
            homeBtn.GetComponent<Animation>().Play("homeBtnIn");
            replayBtn.GetComponent<Animation>().Play("replayBtnIn");
            storeBtn.GetComponent<Animation>().Play("moreBtnIn");
            soundBtn.GetComponent<Animation>().Play("SoundBtnIn");
            captureBtn.GetComponent<Animation>().Play("captureBtnIn");
            pressedCounter = 0;
            settingBtn.GetComponent<Image>().sprite = settingBtnS;
        }
    }
    /// <summary>
    /// Resets every decoration group for per-finger editing: each root is made active and its first
    /// five children are hidden. After this, visibility is decided by the children alone. Every
    /// root in all five arrays needs at least five children.
    /// </summary>
    public void tryu()
    {
        // One log line is written for each sticker root.
        for (int i = 0; i < stickerpanels.Length; i++)
            {
                Debug.Log("firest for");
                stickerpanels[i].SetActive(true);
            for (int j = 0; j < 5; j++)
                {
                    stickerpanels[i].transform.GetChild(j).gameObject.SetActive(false);
                }
            }
            for (int i = 0; i < pattrendesgin.Length; i++)
            {
              
                    pattrendesgin[i].SetActive(true);
                    for (int j = 0; j < 5; j++)
                    {
                        pattrendesgin[i].transform.GetChild(j).gameObject.SetActive(false);
                    }
            }
            for (int i = 0; i < nailcolor.Length; i++)
            {
                nailcolor[i].SetActive(true);
                    for (int j = 0; j < 5; j++)
                    {
                        nailcolor[i].transform.GetChild(j).gameObject.SetActive(false);
                    }
            }
            for (int i = 0; i < stonepanel.Length; i++)
            {
            
                    stonepanel[i].SetActive(true);
                    for (int j = 0; j < 5; j++)
                    {
                        stonepanel[i].transform.GetChild(j).gameObject.SetActive(false);
                    }
            }
            for (int i = 0; i < nailart.Length; i++)
            {
            
                    nailart[i].SetActive(true);
                    for (int j = 0; j < 5; j++)
                    {
                        nailart[i].transform.GetChild(j).gameObject.SetActive(false);
                    }
                }
    }
    /// <summary>
    /// Takes a screenshot and counts it. The counter "playingvalue" reads 0 when missing, so the
    /// first capture stores 1. unlockingobjects then grants the item tied to the new count.
    /// </summary>
    public void screenShot()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().cameraclip();
        // An interstitial is requested on each capture, before the UI is hidden.
        FindObjectOfType<AdsInappManager>().GetComponent<AdsInappManager>().showInterstitialAd();
        cap_btn.SetActive(false);
        screenshotCount = PlayerPrefs.GetInt("playingvalue")+1;
        PlayerPrefs.SetInt("playingvalue", screenshotCount);
        // StartCoroutine runs forscreenshot up to its first yield right away, so the UI is already
        // hidden and the capture requested before unlockingobjects runs on the next line.
        StartCoroutine(forscreenshot());
        Debug.Log(PlayerPrefs.GetInt("playingvalue"));
        unlockingobjects();
    }
    /// <summary>
    /// Hides all on-screen controls, the footer and every footer panel so they do not appear in the
    /// image, then requests the capture.
    /// </summary>
    IEnumerator forscreenshot()
    {
       
        settingBtn.SetActive(false);
        homeBtn.SetActive(false);
        replayBtn.SetActive(false);
        storeBtn.SetActive(false);
        soundBtn.SetActive(false);
        captureBtn.SetActive(false);
        footer.SetActive(false);
        foreach (GameObject go in footerslider)
        {
            go.SetActive(false);


        }

        // The image is written to the given file name. LoadTextureToFile reads the same name back
        // from Application.persistentDataPath.
        Application.CaptureScreenshot("abc.png");
        // The waiting screen is shown only after this short delay, so it is not part of the
        // captured frame.
        yield return new WaitForSeconds(0.1f);
        waitingscreen.SetActive(true);
        StartCoroutine(captureWait());

    }
    /// <summary>
    /// The file is read after a fixed 4-second wait. The read assumes the file is complete by then.
    /// </summary>
    IEnumerator captureWait()
    {
        yield return new WaitForSeconds(4f);
        LoadTextureToFile();
    }
    /// <summary>
    /// Loads the saved PNG into screenshotTexture, shows it on the screenshot panel, and restores
    /// the controls that forscreenshot hid.
    /// </summary>
    void LoadTextureToFile()
    {
        string fileName = "abc.png";
        string path;
        path = Path.Combine(Application.persistentDataPath, fileName);
        Debug.Log(path);
        byte[] fileData = File.ReadAllBytes(path);
        // The 1×1 size does not matter: LoadImage resizes the texture to the PNG's own dimensions.
        screenshotTexture = new Texture2D(1, 1); // just texture placeholder

        screenshotTexture.LoadImage(fileData); // load texture from png.
        waitingscreen.SetActive(false);

        screenshotpanel.SetActive(true);
        // The sprite covers the whole loaded texture with a centre pivot. The texture stays in
        // screenshotTexture so shareBtn sends this same image.
        capimg.GetComponent<Image>().sprite = Sprite.Create(screenshotTexture, new Rect(0, 0, screenshotTexture.width, screenshotTexture.height), new Vector2(0.5f, 0.5f));

        // The buttons and footer hidden in forscreenshot come back. The footer panels stay closed
        // until the user picks one again.
        settingBtn.SetActive(true);
        homeBtn.SetActive(true);
        replayBtn.SetActive(true);
        storeBtn.SetActive(true);
        soundBtn.SetActive(true);
        captureBtn.SetActive(true);
        footer.SetActive(true);

    }
    /// <summary>
    /// Shares the last loaded screenshot with a fixed message. Before any capture has finished,
    /// screenshotTexture has never been assigned.
    /// </summary>
    public void shareBtn()
    {
        AndroidSocialGate.StartShareIntent("","Hey! Checkout this Nails Makeover Salon! Download Now: https://nails-salon.example/download", screenshotTexture, "");
    }
    /// <summary>
    /// Opens the unlock panel. Leaving the scene happens in unlockok.
    /// </summary>
    public void sharetohome()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        unlockpanel.SetActive(true);
    }
    /// <summary>
    /// Closes the panel, requests an interstitial, shows the cross-promotion icon and loads scene
    /// 0.
    /// </summary>
    public void unlockok()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        unlockpanel.SetActive(false);
        FindObjectOfType<AdsInappManager>().GetComponent<AdsInappManager>().showInterstitialAd();
        GameObject.Find("CrossPromotion").GetComponent<CrossPromotion>().showCPIcon();
        SceneManager.LoadScene(0);

    }
    /// <summary>
    /// Dismisses the welcome flow. The out animation starts now, and wit deactivates the panel
    /// after 0.7 s so the clip can finish.
    /// </summary>
    public void welcomepnalok()
    {
        strtpnel.SetActive(false);
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        welcomepanel.GetComponent<Animation>().Play("welcomeOut");
        StartCoroutine(wit());
        FindObjectOfType<AdsInappManager>().GetComponent<AdsInappManager>().showInterstitialAd();
      
      
    }
    /// <summary>
    /// The 0.7 s delay should match the length of the "welcomeOut" clip, or the panel will vanish
    /// early or late.
    /// </summary>
    IEnumerator wit()
    {
        yield return new WaitForSeconds(.7f);
        welcomepanel.SetActive(false);
    }
    
    /// <summary>
    /// Reloads scene 1, which rebuilds this screen from scratch. The only state that carries over
    /// is what is stored in PlayerPrefs.
    /// </summary>
    public void replay()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        FindObjectOfType<AdsInappManager>().GetComponent<AdsInappManager>().showInterstitialAd();
        SceneManager.LoadScene(1);
       
    }
    public void moregame()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        FindObjectOfType<AdsInappManager>().GetComponent<AdsInappManager>().showMoreApps();
    }
    /// <summary>
    /// Toggles the music: an enabled source is disabled and shown with the off icon, and a disabled
    /// one is enabled and shown with the on icon.
    /// </summary>
    public void musicBtnPressed()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        if (GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled)
        {
            soundBtn.GetComponent<Image>().sprite = musicoff;
            GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled = false;
        }
        else if (!GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled)
        {
            soundBtn.GetComponent<Image>().sprite = musicon;
            GameObject.Find("MusicManager").GetComponent<MusicManager>().GetComponent<AudioSource>().enabled = true;
        }

    }

    /// <summary>
    /// LoadScene completes on the next frame, so the ad request and cross-promotion call below
    /// still run in this scene.
    /// </summary>
    public void homebtn()
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().ButtonSoundClip();
        SceneManager.LoadScene(0);
        FindObjectOfType<AdsInappManager>().GetComponent<AdsInappManager>().showInterstitialAd();
        GameObject.Find("CrossPromotion").GetComponent<CrossPromotion>().showCPIcon();
    }
    ///Locking & unlocking
    void skinlock_checking()
    {
        // A missing key reads as 0, so every skin tone starts unlocked unless a 1 was stored.
        // Values other than 0 or 1 leave the lock as it was.
        for (int i = 0; i < skintone_lock.Length; i++)
        {
            if (PlayerPrefs.GetInt("skin" + i) == 0)
            {
                skintone_lock[i].gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("skin" + i) == 1)
            {
                skintone_lock[i].gameObject.SetActive(true);
            }
        }
    }
    void bg_lock_chcking()
    {
        // Same rule for backgrounds: 0 or no key hides the lock, and 1 shows it.
        for (int i = 0; i < bg_lock.Length; i++)
        {
            if (PlayerPrefs.GetInt("bg" + i) == 0)
            {
                bg_lock[i].gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("bg" + i) == 1)
            {
                bg_lock[i].gameObject.SetActive(true);
            }
        }
    }
    void ring_lock_checking()
    {
        // Ring locks follow the same 0/1 rule with the keys "ring0", "ring1" and so on.
        for (int i = 0; i < Ring_lock.Length; i++)
        {
            if (PlayerPrefs.GetInt("ring" + i) == 0)
            {
                Ring_lock[i].gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("ring" + i) == 1)
            {
                Ring_lock[i].gameObject.SetActive(true);
            }
        }
    }
    void simple_nail_chcking()
    {
        // Simple-nail locks follow the 0/1 rule with the keys "simplenail0", "simplenail1" and so
        // on.
        for (int i = 0; i < simplenail_lock.Length; i++)
        {
            if (PlayerPrefs.GetInt("simplenail" + i) == 0)
            {
                simplenail_lock[i].gameObject.SetActive(false);

            }
            if (PlayerPrefs.GetInt("simplenail" + i) == 1)
            {
                simplenail_lock[i].gameObject.SetActive(true);
            }
        }
    }
    void design_lock_checking()
    {
        // Design locks follow the 0/1 rule with the keys "nail_des0", "nail_des1" and so on.
        for (int i = 0; i < desgn_lock.Length; i++)
        {
            if (PlayerPrefs.GetInt("nail_des" + i) == 0)
            {
                desgn_lock[i].gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("nail_des" + i) == 1)
            {
                desgn_lock[i].gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Last ring picked in ringbtn and used as the index in ringingcheck. It starts at 0, so
    /// ringingcheck before any pick places ring 0.
    /// </summary>
    int ringvalue;
    /// <summary>
    /// False until the first fingersclick after the scene loads. From then on, each finger tap
    /// turns off scratchAllow.
    /// </summary>
    bool checking;
    Texture2D snapshot;
    /// <summary>
    /// Filled by LoadTextureToFile and read by shareBtn, so sharing sends the most recently loaded
    /// capture.
    /// </summary>
    Texture2D screenshotTexture;
    /// <summary>
    /// First step of placing a ring: an unlocked pick reveals every placement marker and remembers
    /// the ring index. ringingcheck then puts it on a finger.
    /// </summary>
    public void ringbtn(int a)
    {
        GameObject.Find("SoundManager").GetComponent<SoundManager>().objectclip();
        if (Ring_lock[a].active)
        {
            GameObject.Find("SoundManager").GetComponent<SoundManager>().lockingclip();
        }
        if (!Ring_lock[a].active)
        {
            foreach (GameObject rings in fingerpos)
            {
                rings.SetActive(true);
            }
          
                // Stored only when unlocked, so a locked pick keeps the previous ringvalue.
                ringvalue = a;
           
        }
        

    }
    /// <summary>
    /// Places the remembered ring on finger a, numbered 1 to 5 here, unlike the 0-to-4 numbering in
    /// fingersclick. Other fingers' rings are left alone. Any other a does nothing.
    /// </summary>
    public void ringingcheck(int a)
    {
        if( a == 1)
        {
            // Hiding every ring on this finger first means a finger wears at most one ring.
            // Picking ring 2 and then finger 1 leaves only finger1rings[2] visible there, playing
            // "Ring1".
            foreach(GameObject go in finger1rings)
            {
                go.SetActive(false);        
            }
            // Each fingerNrings array must be ordered like Ring_lock so that ringvalue selects the
            // same ring on every finger.
            finger1rings[ringvalue].SetActive(true);
            finger1rings[ringvalue].GetComponent<Animation>().Play("Ring1");
            Debug.Log("finger1");

        }
        if (a == 2)
        {
            foreach (GameObject go in finger2rings)
            {
                go.SetActive(false);
            }
            finger2rings[ringvalue].SetActive(true);
            finger2rings[ringvalue].GetComponent<Animation>().Play("Ring1");
            Debug.Log("finger2");
        }
        if (a == 3)
        {
            foreach (GameObject go in finger3rings)
            {
                go.SetActive(false);
            }
            finger3rings[ringvalue].SetActive(true);
            finger3rings[ringvalue].GetComponent<Animation>().Play("Ring1");
            Debug.Log("finger3");
        }
        if (a == 4)
        {
            foreach (GameObject go in finger4rings)
            {
                go.SetActive(false);
            }
            finger4rings[ringvalue].SetActive(true);
            finger4rings[ringvalue].GetComponent<Animation>().Play("Ring1");
            Debug.Log("finger4");
        }
        if (a == 5)
        {
            foreach (GameObject go in finger5rings)
            {
                go.SetActive(false);
            }
            finger5rings[ringvalue].SetActive(true);
            finger5rings[ringvalue].GetComponent<Animation>().Play("Ring1");
            Debug.Log("finger5");
        }

    }

    public GameObject[] finger1rings, finger2rings, finger3rings, finger4rings, finger5rings;
    public GameObject[] fingerpos;
    /// <summary>
    /// Removes every ring from all five fingers. The placement markers and ringvalue are left
    /// unchanged.
    /// </summary>
    public void ringearseall()
    {

            foreach (GameObject go in finger1rings)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in finger2rings)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in finger3rings)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in finger4rings)
            {
                go.SetActive(false);
            }
            foreach (GameObject go in finger5rings)
            {
                go.SetActive(false);
            }
        
    }
    //////VALUES//////

    public void unlockingobjects()
    {
        // Grants one item per screenshot count: case n clears one lock key, saves, shows
        // unlockingobj[n - 1], and reruns every lock check in this class and in subManager so the
        // change shows at once. Counts of 0 or above 108 grant nothing.
        switch (PlayerPrefs.GetInt("playingvalue"))
        {
            // First screenshot: "skin2" becomes 0, so skinlock_checking hides skintone_lock[2] and
            // skinToneSelection(2) starts working. This happens only if skintone_lock has at least
            // three entries, because the loop stops at its Length.
            case 1:
                // Writing 0 is what the lock checks read as unlocked, the same value a key that
                // was never written returns.
                PlayerPrefs.SetInt("skin2", 0);
                PlayerPrefs.Save();
                // The reward image index is the case number minus one.
                panelimg.GetComponent<Image>().sprite = unlockingobj[0];

                // All five local checks run, not just the one for the changed key, so every lock
                // in this class is resynced from storage.
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                // The subManager checks run after the local ones on the same stored values, so
                // both canvases reflect the unlock.
                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Second screenshot: "bg3" is cleared, bg_lock_chcking hides bg_lock[3], and
            // bg_img_change(3) can now show background 3. The panel shows unlockingobj[1].
            case 2:
                PlayerPrefs.SetInt("bg3", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[1];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Third screenshot: "simplenail3" is cleared, hiding simplenail_lock[3] so
            // simplenalSelection(3) takes effect. The panel shows unlockingobj[2].
            case 3:
                PlayerPrefs.SetInt("simplenail3", 0);
                // Here the sprite is set before Save. The order does not matter, since the checks
                // below run after both.
                panelimg.GetComponent<Image>().sprite = unlockingobj[2];
                PlayerPrefs.Save();
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();
                break;
            // Fourth screenshot: "ring3" is cleared, so Ring_lock[3] is hidden and ringbtn(3)
            // stores ring 3 instead of only playing the locking sound.
            case 4:
                PlayerPrefs.SetInt("ring3", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[3];

                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Fifth screenshot: "nail_des3" is cleared, hiding desgn_lock[3] so
            // naildesginsSelection(3) shows that design.
            case 5:
                PlayerPrefs.SetInt("nail_des3", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[4];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;

            // Sixth screenshot: "skin3" is cleared, hiding skintone_lock[3]. Picking that tone
            // then stores 3 under "skintone", and fingerskin[3] is shown on the edit canvas.
            case 6:
                PlayerPrefs.SetInt("skin3", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[5];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Seventh screenshot: "bg4" is cleared, so bg_lock[4] is hidden and background 4 can
            // be selected and copied to the second canvas.
            case 7:
                PlayerPrefs.SetInt("bg4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[6];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Eighth screenshot: "simplenail4" is cleared and simplenail_lock[4] is hidden. The
            // panel shows unlockingobj[7].
            case 8:
                PlayerPrefs.SetInt("simplenail4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[7];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Ninth screenshot: "ring4" is cleared, so Ring_lock[4] is hidden and ring 4 can be
            // placed with ringingcheck.
            case 9:
                PlayerPrefs.SetInt("ring4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[8];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Tenth screenshot: "nail_des4" is cleared, unlocking design 4. The panel shows
            // unlockingobj[9].
            case 10:
                PlayerPrefs.SetInt("nail_des4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[9];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Eleventh screenshot: "color4" is cleared. None of the five checks in this class
            // reads a colour key, so any visible change comes from the subManager checks that
            // follow.
            case 11:
                PlayerPrefs.SetInt("color4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[10];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Twelfth screenshot: "pattren4" is cleared. Pattern keys are not read by this class's
            // checks, and the subManager refresh afterwards runs on the saved value.
            case 12:
                PlayerPrefs.SetInt("pattren4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[11];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Thirteenth screenshot: "art4" is cleared and unlockingobj[12] is shown. This class
            // reads no art keys.
            case 13:
                PlayerPrefs.SetInt("art4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[12];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Fourteenth screenshot: "stone3" is cleared. Stone keys are outside this class's
            // checks, so stone_Lock_checking on subManager runs after them on the saved value.
            case 14:
                PlayerPrefs.SetInt("stone3", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[13];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Fifteenth screenshot: "sticker3" is cleared and the panel shows unlockingobj[14].
            case 15:
                PlayerPrefs.SetInt("sticker3", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[14];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Sixteenth screenshot: "pattren5" is cleared. Counts 16 to 20 clear "pattren5" to
            // "pattren9" in order.
            case 16:
                PlayerPrefs.SetInt("pattren5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[15];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 17 clears "pattren6" and shows unlockingobj[16].
            case 17:
                PlayerPrefs.SetInt("pattren6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[16];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 18 clears "pattren7". This class's local checks find nothing new to change,
            // but they run anyway.
            case 18:
                PlayerPrefs.SetInt("pattren7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[17];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();


                break;
            // Count 19 clears "pattren8" and shows unlockingobj[18].
            case 19:
                PlayerPrefs.SetInt("pattren8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[18];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 20 clears "pattren9", the last of this run of patterns. The next pattern grant
            // is at count 80.
            case 20:
                PlayerPrefs.SetInt("pattren9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[19];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 21 clears "bg5", so bg_lock[5] is hidden and background 5 becomes selectable,
            // provided bg_lock has at least six entries.
            case 21:
                PlayerPrefs.SetInt("bg5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[20];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 22 clears "bg6", hiding bg_lock[6]. The panel shows unlockingobj[21].
            case 22:
                PlayerPrefs.SetInt("bg6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[21];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 23 clears "ring5". Counts 23 to 25 unlock rings 5 to 7 in turn.
            case 23:
                PlayerPrefs.SetInt("ring5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[22];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 24 clears "ring6", so Ring_lock[6] is hidden and ringbtn(6) can store ring 6
            // for placement.
            case 24:
                PlayerPrefs.SetInt("ring6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[23];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 25 clears "ring7". The ring arrays for all five fingers need at least eight
            // entries for ringingcheck to place it.
            case 25:
                PlayerPrefs.SetInt("ring7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[24];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 26 clears "nail_des5". Counts 26 to 28 unlock designs 5 to 7.
            case 26:
                PlayerPrefs.SetInt("nail_des5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[25];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 27 clears "nail_des6", hiding desgn_lock[6]. The panel shows unlockingobj[26].
            case 27:
                PlayerPrefs.SetInt("nail_des6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[26];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 28 clears "nail_des7", so naildesginsSelection(7) works after this.
            case 28:
                PlayerPrefs.SetInt("nail_des7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[27];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 29 clears "color5". Counts 29 to 31 clear colour keys 5 to 7, which only the
            // subManager refresh can reflect.
            case 29:
                PlayerPrefs.SetInt("color5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[28];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 30 clears "color6" and shows unlockingobj[29].
            case 30:
                PlayerPrefs.SetInt("color6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[29];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 31 clears "color7". The next colour grant is at count 65.
            case 31:
                PlayerPrefs.SetInt("color7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[30];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 32 clears "stone4". Counts 32 to 34 clear stones 4 to 6.
            case 32:
                PlayerPrefs.SetInt("stone4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[31];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 33 clears "stone5" and shows unlockingobj[32].
            case 33:
                PlayerPrefs.SetInt("stone5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[32];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 34 clears "stone6". stone_Lock_checking runs last, after the key is saved.
            case 34:
                PlayerPrefs.SetInt("stone6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[33];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 35 clears "sticker4". Counts 35 to 37 clear stickers 4 to 6.
            case 35:
                PlayerPrefs.SetInt("sticker4", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[34];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 36 clears "sticker5" and shows unlockingobj[35].
            case 36:
                PlayerPrefs.SetInt("sticker5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[35];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 37 clears "sticker6". The next sticker grant is at count 75.
            case 37:
                PlayerPrefs.SetInt("sticker6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[36];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 38 clears "art5". Counts 38 to 46 clear art keys 5 to 13 in order, one per
            // screenshot.
            case 38:
                PlayerPrefs.SetInt("art5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[37];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 39 clears "art6" and shows unlockingobj[38].
            case 39:
                PlayerPrefs.SetInt("art6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[38];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 40 clears "art7". Like every case, it saves before running the checks, so they
            // read the new value.
            case 40:
                PlayerPrefs.SetInt("art7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[39];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 41 clears "art8" and shows unlockingobj[40].
            case 41:
                PlayerPrefs.SetInt("art8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[40];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 42 clears "art9". No local lock reads it, and art_lock_checking on subManager
            // runs on the saved value.
            case 42:
                PlayerPrefs.SetInt("art9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[41];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 43 clears "art10". String concatenation gives the key "art" + "10", not a
            // single digit.
            case 43:
                PlayerPrefs.SetInt("art10", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[42];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 44 clears "art11" and shows unlockingobj[43].
            case 44:
                PlayerPrefs.SetInt("art11", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[43];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 45 clears "art12".
            case 45:
                PlayerPrefs.SetInt("art12", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[44];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 46 clears "art13", the last art grant in this table.
            case 46:
                PlayerPrefs.SetInt("art13", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[45];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 47 clears "bg7", so bg_lock[7] is hidden. Counts 47 to 54 unlock backgrounds 7
            // to 14 one per screenshot.
            case 47:
                PlayerPrefs.SetInt("bg7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[46];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 48 clears "bg8", hiding bg_lock[8]. bg_img_change(8) then shows it and copies
            // its sprite to the second canvas.
            case 48:
                PlayerPrefs.SetInt("bg8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[47];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 49 clears "bg9" and shows unlockingobj[48].
            case 49:
                PlayerPrefs.SetInt("bg9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[48];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 50 clears "bg10". The loop in bg_lock_chcking builds "bg10" from i = 10, so
            // bg_lock needs at least eleven entries for this to show.
            case 50:
                PlayerPrefs.SetInt("bg10", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[49];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 51 clears "bg11", hiding bg_lock[11].
            case 51:
                PlayerPrefs.SetInt("bg11", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[50];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 52 clears "bg12" and shows unlockingobj[51].
            case 52:
                PlayerPrefs.SetInt("bg12", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[51];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 53 clears "bg13".
            case 53:
                PlayerPrefs.SetInt("bg13", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[52];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 54 clears "bg14", the highest background key in this table, so bg_lock needs
            // fifteen entries for it to matter.
            case 54:
                PlayerPrefs.SetInt("bg14", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[53];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 55 clears "ring8", so Ring_lock[8] is hidden and ring 8 can be stored by
            // ringbtn.
            case 55:
                PlayerPrefs.SetInt("ring8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[54];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 56 clears "ring9". The fingerNrings arrays then need ten entries for
            // ringingcheck to place it.
            case 56:
                PlayerPrefs.SetInt("ring9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[55];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 57 clears "nail_des8", unlocking design 8.
            case 57:
                PlayerPrefs.SetInt("nail_des8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[56];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 58 clears "nail_des9", hiding desgn_lock[9].
            case 58:
                PlayerPrefs.SetInt("nail_des9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[57];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 59 clears "simplenail5". Counts 59 to 64 unlock simple nails 5 to 10 in order.
            case 59:
                PlayerPrefs.SetInt("simplenail5", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[58];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 60 clears "simplenail6" and shows unlockingobj[59].
            case 60:
                PlayerPrefs.SetInt("simplenail6", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[59];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 61 clears "simplenail7", so simplenalSelection(7) shows that nail.
            case 61:
                PlayerPrefs.SetInt("simplenail7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[60];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();


                break;
            // Count 62 clears "simplenail8", hiding simplenail_lock[8].
            case 62:
                PlayerPrefs.SetInt("simplenail8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[61];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 63 clears "simplenail9" and shows unlockingobj[62].
            case 63:
                PlayerPrefs.SetInt("simplenail9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[62];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 64 clears "simplenail10". simplenail_lock needs eleven entries for this key to
            // be read.
            case 64:
                PlayerPrefs.SetInt("simplenail10", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[63];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 65 clears "color8". Counts 65 to 69 clear colours 8 to 12.
            case 65:
                PlayerPrefs.SetInt("color8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[64];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 66 clears "color9" and shows unlockingobj[65].
            case 66:
                PlayerPrefs.SetInt("color9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[65];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 67 clears "color10".
            case 67:
                PlayerPrefs.SetInt("color10", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[66];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 68 clears "color11". Only subManager's color_lock_checking among the calls
            // here concerns colour locks.
            case 68:
                PlayerPrefs.SetInt("color11", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[67];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 69 clears "color12". The next colour grant is at count 87.
            case 69:
                PlayerPrefs.SetInt("color12", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[68];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 70 clears "stone7". Counts 70 to 74 clear stones 7 to 11.
            case 70:
                PlayerPrefs.SetInt("stone7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[69];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 71 clears "stone8" and shows unlockingobj[70].
            case 71:
                PlayerPrefs.SetInt("stone8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[70];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();


                break;
            // Count 72 clears "stone9".
            case 72:
                PlayerPrefs.SetInt("stone9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[71];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 73 clears "stone10".
            case 73:
                PlayerPrefs.SetInt("stone10", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[72];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 74 clears "stone11", the last stone grant here.
            case 74:
                PlayerPrefs.SetInt("stone11", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[73];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 75 clears "sticker7". Counts 75 to 79 clear stickers 7 to 11.
            case 75:
                PlayerPrefs.SetInt("sticker7", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[74];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 76 clears "sticker8" and shows unlockingobj[75].
            case 76:
                PlayerPrefs.SetInt("sticker8", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[75];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 77 clears "sticker9".
            case 77:
                PlayerPrefs.SetInt("sticker9", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[76];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 78 clears "sticker10".
            case 78:
                PlayerPrefs.SetInt("sticker10", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[77];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 79 clears "sticker11", the last sticker grant in this table.
            case 79:
                PlayerPrefs.SetInt("sticker11", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[78];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 80 clears "pattren10". Counts 80 to 86 continue the pattern keys where count
            // 20 stopped.
            case 80:
                PlayerPrefs.SetInt("pattren10", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[79];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 81 clears "pattren11" and shows unlockingobj[80].
            case 81:
                PlayerPrefs.SetInt("pattren11", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[80];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 82 clears "pattren12".
            case 82:
                PlayerPrefs.SetInt("pattren12", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[81];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 83 clears "pattren13".
            case 83:
                PlayerPrefs.SetInt("pattren13", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[82];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();


                break;
            // Count 84 clears "pattren14".
            case 84:
                PlayerPrefs.SetInt("pattren14", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[83];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 85 clears "pattren15" and shows unlockingobj[84].
            case 85:
                PlayerPrefs.SetInt("pattren15", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[84];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 86 clears "pattren16". Patterns resume at count 94.
            case 86:
                PlayerPrefs.SetInt("pattren16", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[85];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 87 clears "color13". Counts 87 to 93 clear colours 13 to 19.
            case 87:
                PlayerPrefs.SetInt("color13", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[86];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 88 clears "color14".
            case 88:
                PlayerPrefs.SetInt("color14", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[87];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();


                break;
            // Count 89 clears "color15" and shows unlockingobj[88].
            case 89:
                PlayerPrefs.SetInt("color15", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[88];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 90 clears "color16".
            case 90:
                PlayerPrefs.SetInt("color16", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[89];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();


                break;
            // Count 91 clears "color17".
            case 91:
                PlayerPrefs.SetInt("color17", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[90];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 92 clears "color18".
            case 92:
                PlayerPrefs.SetInt("color18", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[91];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 93 clears "color19", the last colour grant here.
            case 93:
                PlayerPrefs.SetInt("color19", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[92];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 94 clears "pattren17". From here to count 108 each screenshot clears the next
            // pattern key, up to "pattren31".
            case 94:
                PlayerPrefs.SetInt("pattren17", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[93];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();


                break;
            // Count 95 clears "pattren18" and shows unlockingobj[94].
            case 95:
                PlayerPrefs.SetInt("pattren18", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[94];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 96 clears "pattren19".
            case 96:
                PlayerPrefs.SetInt("pattren19", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[95];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 97 clears "pattren20".
            case 97:
                PlayerPrefs.SetInt("pattren20", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[96];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 98 clears "pattren21".
            case 98:
                PlayerPrefs.SetInt("pattren21", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[97];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 99 clears "pattren22" and shows unlockingobj[98].
            case 99:
                PlayerPrefs.SetInt("pattren22", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[98];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 100 clears "pattren23". The sprite index stays one below the count, here 99.
            case 100:
                PlayerPrefs.SetInt("pattren23", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[99];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 101 clears "pattren24".
            case 101:
                PlayerPrefs.SetInt("pattren24", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[100];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 102 clears "pattren25".
            case 102:
                PlayerPrefs.SetInt("pattren25", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[101];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 103 clears "pattren26".
            case 103:
                PlayerPrefs.SetInt("pattren26", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[102];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 104 clears "pattren27" and shows unlockingobj[103].
            case 104:
                PlayerPrefs.SetInt("pattren27", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[103];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 105 clears "pattren28".
            case 105:
                PlayerPrefs.SetInt("pattren28", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[104];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 106 clears "pattren29".
            case 106:
                PlayerPrefs.SetInt("pattren29", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[105];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 107 clears "pattren30".
            case 107:
                PlayerPrefs.SetInt("pattren30", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[106];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;
            // Count 108 clears "pattren31", the final grant, and needs unlockingobj to hold 108
            // sprites.
            case 108:
                PlayerPrefs.SetInt("pattren31", 0);
                PlayerPrefs.Save();
                panelimg.GetComponent<Image>().sprite = unlockingobj[107];
                skinlock_checking();
                bg_lock_chcking();
                ring_lock_checking();
                simple_nail_chcking();
                design_lock_checking();

                GameObject.Find("S_Canvas").GetComponent<subManager>().color_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().pattren_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().art_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().sticker_lock_checking();
                GameObject.Find("S_Canvas").GetComponent<subManager>().stone_Lock_checking();

                break;

            // Any other count, including 0 and every count from 109 on, leaves the keys, the panel
            // image and the lock icons untouched.
            default:
                break;
        }



    }
}
