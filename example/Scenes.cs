// The two scenes, built in code as Unity's scene files would hold them: scene 0 is the menu and
// scene 1 the editor. All art is a blank placeholder sprite that carries only its name.
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    /// <summary>
    /// Builders are stored by index and run at each load, so every load of a scene makes a fresh
    /// set of objects; Boot(0) in Program builds the menu first.
    /// </summary>
    public static void Register()
    {
        Engine.RegisterScene(0, Menu);
        Engine.RegisterScene(1, Editor);
    }

    static void Menu()
    {
        // The sound button's Image is given the musicon sprite instance itself, replacing the
        // placeholder that Picture made for it.
        mainManager menu = Make("MainMenu").AddComponent<mainManager>();
        menu.musicon = Art("musicon");
        menu.musicoff = Art("musicoff");
        menu.soundBtn = Picture("SoundBtn", menu.gameObject);
        menu.soundBtn.GetComponent<Image>().sprite = menu.musicon;
        PopUpManager popups = Make("PopupCanvas").AddComponent<PopUpManager>();
        popups.quitPopup = Picture("QuitPopup", popups.gameObject, false);
        Services(true);
    }

    static void Editor()
    {
        // These three roots keep the names that ScratchCardManager passes to GameObject.Find, so
        // renaming any of them breaks those lookups.
        GameManager game = Make("GameManager").AddComponent<GameManager>();
        subManager sub = Make("S_Canvas").AddComponent<subManager>();
        ScratchCardManager card = Make("ScratchCard").AddComponent<ScratchCardManager>();
        game.crd = card;
        // The cross-promotion icon was hidden by the menu's play button.
        Services(false);

        GameObject main = Make("MainCanvas");
        game.maincanvas = main;
        // Row objects start hidden, so the first background and, below, the first skin are
        // switched on by hand to give a starting look.
        game.bg_images = Row("bg", 15, main);
        game.bg_images[0].SetActive(true);
        GameObject hand = Make("Hand", main);
        game.skincolorimg = Row("skin", 4, hand);
        game.skincolorimg[0].SetActive(true);
        game.defaultnails = Row("defaultnail", 5, hand, true);
        game.simplenails = Row("simplenail", 11, hand);
        game.naildesginsimg = Row("naildesign", 10, hand);
        // Layer groups are 1-based (entry 0 is never shown), each with one child a finger.
        game.nailcolor = Row("color", 21, hand, fingers: 5);
        game.pattrendesgin = Row("pattren", 33, hand, fingers: 5);
        game.nailart = Row("art", 15, hand, fingers: 5);
        game.stonepanel = Row("stone", 13, hand, fingers: 5);
        game.stickerpanels = Row("sticker", 13, hand, fingers: 5);
        game.finger1rings = Row("finger1ring", 10, hand, animated: true);
        game.finger2rings = Row("finger2ring", 10, hand, animated: true);
        game.finger3rings = Row("finger3ring", 10, hand, animated: true);
        game.finger4rings = Row("finger4ring", 10, hand, animated: true);
        game.finger5rings = Row("finger5ring", 10, hand, animated: true);
        game.fingerpos = Row("fingerpos", 5, hand, true);
        game.touchingfinger = Row("touchfinger", 5, hand, true);

        game.footer = Make("Footer", main);
        // The footer's five slider panels start hidden, and the pickers built under each one hide
        // with them.
        game.footerslider = Row("footerslider", 5, game.footer);
        game.bg_lock = Pickers("bg", 15, game.footerslider[0]);
        game.skintone_lock = Pickers("skin", 4, game.footerslider[1]);
        game.simplenail_lock = Pickers("simplenail", 11, game.footerslider[2]);
        game.desgn_lock = Pickers("nail_des", 10, game.footerslider[3]);
        game.Ring_lock = Pickers("ring", 10, game.footerslider[4]);

        game.settingBtnS = Art("setting");
        game.settingclose = Art("settingclose");
        game.musicon = Art("musicon");
        game.musicoff = Art("musicoff");
        game.settingBtn = Picture("SettingBtn", main);
        game.settingBtn.GetComponent<Image>().sprite = game.settingBtnS;
        game.homeBtn = Picture("HomeBtn", main, animated: true);
        game.replayBtn = Picture("ReplayBtn", main, animated: true);
        game.storeBtn = Picture("StoreBtn", main, animated: true);
        game.soundBtn = Picture("SoundBtn", main, animated: true);
        game.soundBtn.GetComponent<Image>().sprite = game.musicon;
        game.captureBtn = Picture("CaptureBtn", main, animated: true);
        game.cap_btn = Picture("CapBtn", main);

        // The second canvas is a hidden root: its children are built active but stay out of
        // GameObject.Find until the canvas itself is switched on.
        GameObject second = Make("SecondCanvas", null, false);
        game.secondCanvas = second;
        game.secondCanvsBg = Picture("SecondBg", second);
        // This background reuses bg0's own sprite, so both Images hold one Sprite object named
        // bg0.
        game.secondCanvsBg.GetComponent<Image>().sprite = game.bg_images[0].GetComponent<Image>().sprite;
        game.fingerskin = Row("fingerskin", 4, second);
        GameObject finger = Make("EditedFinger", second);
        // Twenty colour images, one per colour picker; the hand's colour group above has one more
        // entry because its entry 0 is never shown.
        card.nailcolor = Row("colorimg", 20, finger);
        sub.pattrenimg = Row("pattrenimg", 32, finger);
        sub.naildesgins = Row("artimg", 14, finger);
        sub.stonePanel = Row("stoneimg", 12, finger);
        sub.stickerpanel = Row("stickerimg", 12, finger);
        // The scratch card starts hidden, and ScratchCardManager.btn hides it again for each new
        // card.
        sub.scratchcrdOn = Picture("ScratchCardOn", second, false);
        sub.ApplyBtn = Picture("ApplyBtn", second);
        sub.childpanel = Row("childpanel", 5, second);
        sub.color_lock = Pickers("color", 20, sub.childpanel[0]);
        sub.pattren_lock = Pickers("pattren", 32, sub.childpanel[1]);
        sub.art_lock = Pickers("art", 14, sub.childpanel[2]);
        sub.stone_lock = Pickers("stone", 12, sub.childpanel[3]);
        sub.sticker_lock = Pickers("sticker", 12, sub.childpanel[4]);
        game.applyallconatiner = Picture("ApplyAllContainer", second, false);

        // The welcome panel is a visible root with StartPanel under it; the unlock, screenshot and
        // waiting panels below are hidden roots.
        game.welcomepanel = Picture("WelcomePanel", null, animated: true);
        game.strtpnel = Picture("StartPanel", game.welcomepanel);
        game.unlockpanel = Picture("UnlockPanel", null, false);
        game.panelimg = Picture("PanelImg", game.unlockpanel);
        game.unlockingobj = new Sprite[108];
        for (int i = 0; i < 108; i++) game.unlockingobj[i] = Art("unlock" + i);
        game.screenshotpanel = Picture("ScreenshotPanel", null, false);
        game.capimg = Picture("CapImg", game.screenshotpanel);
        game.waitingscreen = Picture("WaitingScreen", null, false);
    }

    /// <summary>The service objects that both scenes hold.</summary>
    static void Services(bool promotionShown)
    {
        GameObject sounds = Make("SoundManager");
        sounds.AddComponent<AudioSource>();
        SoundManager sound = sounds.AddComponent<SoundManager>();
        sound.buttonSound = Clip("button");
        sound.objectSound = Clip("object");
        sound.lockSound = Clip("lock");
        sound.cameraSound = Clip("camera");
        GameObject music = Make("MusicManager");
        // The music clip must be set here: Engine.Load runs every Start right after the builder
        // returns, and MusicManager's Start plays this source at once.
        music.AddComponent<AudioSource>().clip = Clip("music");
        music.AddComponent<MusicManager>();
        CrossPromotion promotion = Make("CrossPromotion").AddComponent<CrossPromotion>();
        // The icon's initial state is the only difference between the two scenes' services: shown
        // in the menu, hidden in the editor.
        promotion.icon = Picture("CPIcon", promotion.gameObject, promotionShown);
        AdsInappManager ads = Make("AdsInappManager").AddComponent<AdsInappManager>();
        ads.privacyPolicyUrl = "https://example.com/privacy";
        ads.moreAppsUrl = "https://example.com/more-apps";
        ads.rateUsUrl = "https://example.com/rate";
    }

    /// <summary>
    /// The GameObject constructor adds the object to Engine.objects, so the order of Make calls is
    /// the order GameObject.Find searches; a null parent makes a root, where Program's show starts
    /// printing.
    /// </summary>
    static GameObject Make(string name, GameObject parent = null, bool active = true)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.parent = parent.transform;
        go.SetActive(active);
        return go;
    }

    static Sprite Art(string name)
    {
        // Sprite.Create names a sprite after the texture size, 1x1 here, so the name is set
        // afterwards; each call yields a new Sprite.
        Sprite sprite = Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
        sprite.name = name;
        return sprite;
    }

    static AudioClip Clip(string name) => new AudioClip { name = name };

    static GameObject Picture(string name, GameObject parent, bool active = true, bool animated = false)
    {
        GameObject go = Make(name, parent, active);
        // Every picture's Image starts with a sprite named like the object, which is what show
        // prints in brackets.
        go.AddComponent<Image>().sprite = Art(name);
        if (animated) go.AddComponent<Animation>();
        return go;
    }

    /// <summary>Hidden pictures prefix0, prefix1 …, each with hidden finger children when asked.</summary>
    static GameObject[] Row(string prefix, int count, GameObject parent, bool active = false, int fingers = 0, bool animated = false)
    {
        // Entries are named prefix plus index, e.g. Row("skin", 4, hand) makes skin0 to skin3;
        // with fingers 5, color3 gets color3_finger0 to color3_finger4, which start hidden
        // whatever active says.
        var row = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            row[i] = Picture(prefix + i, parent, active, animated);
            for (int f = 0; f < fingers; f++) Picture(prefix + i + "_finger" + f, row[i], false);
        }
        return row;
    }

    /// <summary>Picker buttons, each with its lock overlay on top; returns the overlays.</summary>
    static GameObject[] Pickers(string key, int count, GameObject parent)
    {
        var locks = new GameObject[count];
        // The pick button is made first, visible, and its lock overlay becomes its child; e.g.
        // Pickers("bg", 15, ...) gives bg_pick0 with bg_lock0 up to bg_pick14 with bg_lock14, and
        // only the locks are returned.
        for (int i = 0; i < count; i++) locks[i] = Picture(key + "_lock" + i, Picture(key + "_pick" + i, parent));
        return locks;
    }
}
