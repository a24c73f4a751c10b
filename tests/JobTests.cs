/*
 * Plays the app end to end through the shared GameTest helpers: each test types button presses,
 * key presses, waits and holds as text commands, then checks objects, sprites, audio sources,
 * PlayerPrefs and the printed log. Most editor tests begin with OpenEditor so that the GameManager
 * scene is loaded, and side effects such as sounds, opened pages, ads and shares are checked as
 * lines in Printed(). Picker checks use ShownOf with the count of objects in that group, so the
 * expected string lists only the indices that are active afterwards, and an empty string means
 * none of them are.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>One test a job of ../shared/JOBS.md, driven by typed presses.</summary>
public class JobTests : GameTest
{
    [Fact]
    public void PlayOpensTheEditor()
    {
        // The icon is looked up before the press and the reference is kept, because the test
        // expects it to be inactive afterwards.
        GameObject icon = Object("CPIcon");
        Type("MainMenu playbtn");
        Assert.Contains("sound: button", Printed());
        Assert.False(icon.activeSelf);
        // The editor scene replaces the menu, so GameManager must exist and MainMenu must be gone.
        Assert.NotNull(GameObject.Find("GameManager"));
        Assert.Null(GameObject.Find("MainMenu"));
    }

    [Fact]
    public void PrivacyPolicyOpensItsPage()
    {
        Type("MainMenu P_policy");
        Assert.Contains("open https://example.com/privacy", Printed());
    }

    [Fact]
    public void MoreAppsOpensItsPageFromBothScenes()
    {
        // The page is opened once from the menu and once from the editor scene, with playbtn
        // switching scenes between the two presses, so the log must hold the line exactly twice.
        Type("MainMenu more", "MainMenu playbtn", "GameManager moregame");
        Assert.Equal(2, Count(Printed(), "open https://example.com/more-apps"));
    }

    [Fact]
    public void RateUsOpensItsPage()
    {
        Type("MainMenu rateus");
        Assert.Contains("open https://example.com/rate", Printed());
    }

    [Fact]
    public void MusicButtonsFlipTheMusic()
    {
        // The same button on the menu and in the editor toggles one MusicManager source, and the
        // SoundBtn sprite tracks its state, so two presses in a row return both to on.
        Type("MainMenu musicBtnPressed");
        Assert.False(Find<AudioSource>("MusicManager").enabled);
        Assert.Equal("musicoff", Sprite("SoundBtn"));
        Type("MainMenu musicBtnPressed");
        Assert.True(Find<AudioSource>("MusicManager").enabled);
        Assert.Equal("musicon", Sprite("SoundBtn"));

        OpenEditor();
        Type("GameManager musicBtnPressed");
        Assert.False(Find<AudioSource>("MusicManager").enabled);
        Assert.Equal("musicoff", Sprite("SoundBtn"));
        Type("GameManager musicBtnPressed");
        Assert.True(Find<AudioSource>("MusicManager").enabled);
        Assert.Equal("musicon", Sprite("SoundBtn"));
    }

    [Fact]
    public void EscapeShowsTheQuitPopup()
    {
        // The popup stays hidden until the Escape key is typed.
        Type("show");
        Assert.False(Shown("QuitPopup"));
        Type("key Escape");
        Assert.True(Shown("QuitPopup"));
    }

    [Fact]
    public void WelcomeOnLoadAndItsOkButton()
    {
        // These prefs are set before the editor loads: skintone is expected to be reset to 0 on
        // load, and bg3 set to 1 is expected to leave bg_lock3 showing while bg_lock2 stays
        // hidden.
        PlayerPrefs.SetInt("skintone", 2);
        PlayerPrefs.SetInt("bg3", 1);
        Type("MainMenu playbtn");
        Assert.Contains("WelcomePanel plays welcomeIn", Printed());
        Assert.True(Shown("WelcomePanel"));
        // Music is expected at volume 0.3 while the welcome panel is up.
        Assert.Equal(0.3f, Find<AudioSource>("MusicManager").volume);
        Assert.False(Shown("CapBtn"));
        Assert.Equal(0, PlayerPrefs.GetInt("skintone"));
        Assert.True(Shown("bg_lock3"));
        Assert.False(Shown("bg_lock2"));

        Type("GameManager welcomepnalok");
        string printed = Printed();
        Assert.Contains("WelcomePanel plays welcomeOut", printed);
        Assert.Contains("interstitial ad asked for", printed);
        Assert.False(Shown("StartPanel"));
        // After OK the panel plays its out clip and must still be shown 0.6 seconds later, but
        // hidden by 0.7 seconds.
        Type("wait 0.6");
        Assert.True(Shown("WelcomePanel"));
        Type("wait 0.1");
        Assert.False(Shown("WelcomePanel"));
    }

    [Fact]
    public void BackgroundPick()
    {
        OpenEditor();
        Type("GameManager bg_img_change 3");
        // Picking background 3 must leave only index 3 of the 15 bg objects shown and put the bg3
        // sprite on SecondBg.
        Assert.Equal("3", ShownOf("bg", 15));
        Assert.Equal("bg3", Sprite("SecondBg"));
    }

    [Fact]
    public void SkinTonePick()
    {
        OpenEditor();
        Type("GameManager skinToneSelection 2");
        Assert.Equal("2", ShownOf("skin", 4));
        Assert.Equal(2, PlayerPrefs.GetInt("skintone"));
        // Tapping a finger after a tone pick must show the finger skin for the same tone, index 2
        // of 4.
        Type("GameManager fingersclick 0");
        Assert.Equal("2", ShownOf("fingerskin", 4));
    }

    [Fact]
    public void FullNailDesignPick()
    {
        OpenEditor();
        // A full design picked after a simple shape must hide every simple nail and every default
        // nail, so only naildesign 4 stays shown.
        Type("GameManager simplenalSelection 1", "GameManager naildesginsSelection 4");
        Assert.Equal("4", ShownOf("naildesign", 10));
        Assert.Equal("", ShownOf("simplenail", 11));
        Assert.Equal("", ShownOf("defaultnail", 5));
    }

    [Fact]
    public void SimpleNailShapePick()
    {
        OpenEditor();
        // The reverse order: a simple shape picked after a design hides the designs and the
        // defaults.
        Type("GameManager naildesginsSelection 2", "GameManager simplenalSelection 5");
        Assert.Equal("5", ShownOf("simplenail", 11));
        Assert.Equal("", ShownOf("naildesign", 10));
        Assert.Equal("", ShownOf("defaultnail", 5));
    }

    [Fact]
    public void FooterSliderPick()
    {
        OpenEditor();
        // Only the last footer pick stays shown; 2 is replaced by 4.
        Type("GameManager footersliderSelection 2", "GameManager footersliderSelection 4");
        Assert.Equal("4", ShownOf("footerslider", 5));
    }

    [Fact]
    public void SettingsMenuOpensAndCloses()
    {
        OpenEditor();
        Type("GameManager settingBtnPressed");
        string printed = Printed();
        // Opening settings plays the out clip on each of the five buttons and switches SettingBtn
        // to the close sprite; the second press plays the in clips and restores the setting
        // sprite.
        foreach (string clip in new[] { "HomeBtn plays homeBtnOut", "ReplayBtn plays replayBtnOut", "StoreBtn plays moreBtnOut", "SoundBtn plays SoundBtnOut", "CaptureBtn plays captureBtnOut" })
            Assert.Contains(clip, printed);
        Assert.Equal("settingclose", Sprite("SettingBtn"));
        Type("GameManager settingBtnPressed");
        printed = Printed();
        foreach (string clip in new[] { "HomeBtn plays homeBtnIn", "ReplayBtn plays replayBtnIn", "StoreBtn plays moreBtnIn", "SoundBtn plays SoundBtnIn", "CaptureBtn plays captureBtnIn" })
            Assert.Contains(clip, printed);
        Assert.Equal("setting", Sprite("SettingBtn"));
    }

    [Fact]
    public void RingsArePlacedOnePerFingerAndErased()
    {
        OpenEditor();
        // No finger markers are shown until a ring is chosen; ringbtn 3 then shows all five.
        Assert.Equal("", ShownOf("fingerpos", 5));
        Type("GameManager ringbtn 3");
        Assert.Equal("0,1,2,3,4", ShownOf("fingerpos", 5));
        // Placing ring 3 on finger 2 plays Ring1 on finger2ring3.
        Type("GameManager ringingcheck 2");
        Assert.Contains("finger2ring3 plays Ring1", Printed());
        // With ring 5 chosen, fingers 2 and 4 each get ring 5 while finger 1, which was never
        // tapped, shows none; ringearseall clears both.
        Type("GameManager ringbtn 5", "GameManager ringingcheck 2", "GameManager ringingcheck 4");
        Assert.Equal("5", ShownOf("finger2ring", 10));
        Assert.Equal("5", ShownOf("finger4ring", 10));
        Assert.Equal("", ShownOf("finger1ring", 10));
        Type("GameManager ringearseall");
        Assert.Equal("", ShownOf("finger2ring", 10) + ShownOf("finger4ring", 10));
    }

    [Fact]
    public void OneFingerEditLandsOnThatFingerOnly()
    {
        OpenEditor();
        // Tapping finger 1 moves to SecondCanvas with every child panel, pattern and colour
        // cleared, keeps the tone 1 skin, and shows touch markers on the other four fingers only.
        Type("GameManager skinToneSelection 1", "GameManager fingersclick 1");
        Assert.True(Shown("SecondCanvas"));
        Assert.False(Shown("MainCanvas"));
        Assert.Equal("", ShownOf("childpanel", 5) + ShownOf("pattrenimg", 32) + ShownOf("colorimg", 20));
        Assert.Equal("1", ShownOf("fingerskin", 4));
        Assert.Equal("0,2,3,4", ShownOf("touchfinger", 5));

        // Picker indices are one lower than the object suffix: pattrenimageselected 4 shows as
        // pattren5. It reaches finger 1 only when singlefinger returns to MainCanvas.
        Type("S_Canvas panel 1", "S_Canvas pattrenimageselected 4");
        Assert.False(Shown("pattren5_finger1"));
        Type("GameManager singlefinger");
        Assert.True(Shown("MainCanvas"));
        Assert.Equal("1", ShownOf("pattren5_finger", 5));
    }

    [Fact]
    public void SecondCanvasPickersShowAndClear()
    {
        OpenEditor();
        Type("GameManager fingersclick 0", "S_Canvas panel 2");
        Assert.Equal("2", ShownOf("childpanel", 5));
        // Panel 0 shows ScratchCardOn only after a delay of up to 0.5 seconds.
        Type("S_Canvas panel 0");
        Assert.False(Shown("ScratchCardOn"));
        Type("wait 0.5");
        Assert.True(Shown("ScratchCardOn"));

        // The reference is kept to read the selection fields, which hold picker index plus one: 7
        // gives 8, 3 gives 4, 2 gives 3, 5 gives 6.
        subManager sub = Find<subManager>("S_Canvas");
        Type("S_Canvas pattrenimageselected 7", "S_Canvas naildesginSelected 3", "S_Canvas stoneSelected 2");
        Assert.Equal("7", ShownOf("pattrenimg", 32));
        Assert.Equal("3", ShownOf("artimg", 14));
        Assert.Equal("2", ShownOf("stoneimg", 12));
        Assert.Equal((8, 4, 3), (sub.pattrenSelection, sub.nailartselection, sub.stoneselection));
        // The capture button stays hidden after pattern, art and stone picks and only appears once
        // a sticker is picked.
        Assert.False(Shown("CapBtn"));
        Type("S_Canvas stickerselected 5");
        Assert.Equal("5", ShownOf("stickerimg", 12));
        Assert.Equal(6, sub.stickerslected);
        Assert.True(Shown("CapBtn"));

        // Each remove or erase press clears its images and sets its selection field back to 0.
        Type("S_Canvas pattrenremove", "S_Canvas artremove", "S_Canvas stoneErase", "S_Canvas stickerrese");
        Assert.Equal("", ShownOf("pattrenimg", 32) + ShownOf("artimg", 14) + ShownOf("stoneimg", 12) + ShownOf("stickerimg", 12));
        Assert.Equal((0, 0, 0, 0), (sub.pattrenSelection, sub.nailartselection, sub.stoneselection, sub.stickerslected));
    }

    [Fact]
    public void ScratchCardColourGoesOntoTheTappedFinger()
    {
        OpenEditor();
        // The tapped finger is 2 and the colour index 3, which lands as color4 on finger 2;
        // ApplyBtn appears only after a one second hold.
        Type("GameManager fingersclick 2", "S_Canvas panel 0", "wait 0.5", "ScratchCard nailcolorSelected 3");
        Assert.Equal("3", ShownOf("colorimg", 20));
        Assert.Equal(4, Find<ScratchCardManager>("ScratchCard").nailcolorSelection);
        Assert.False(Shown("ApplyBtn"));
        Type("hold 1");
        Assert.True(Shown("ApplyBtn"));
        Type("GameManager singlefinger");
        Assert.Equal("2", ShownOf("color4_finger", 5));
    }

    [Fact]
    public void ApplyToAllFingers()
    {
        OpenEditor();
        Type("GameManager skinToneSelection 2", "GameManager gotoCanvas");
        Assert.True(Shown("SecondCanvas"));
        Assert.Equal("2", ShownOf("fingerskin", 4));
        // gotoCanvas without a finger tap keeps the tone 2 skin and shows all 13 stone objects.
        Assert.Equal("0,1,2,3,4,5,6,7,8,9,10,11,12", ShownOf("stone", 13));
        // Pattern 2 and colour 1 become pattren3 and color2; answering yes must put them on all
        // five fingers, return to MainCanvas and show the capture button.
        Type("S_Canvas panel 1", "S_Canvas pattrenimageselected 2", "S_Canvas panel 0", "ScratchCard nailcolorSelected 1", "GameManager applyallpanel");
        Assert.True(Shown("ApplyAllContainer"));
        Type("GameManager apply_yesbtn");
        Assert.False(Shown("ApplyAllContainer"));
        Assert.True(Shown("MainCanvas"));
        Assert.Equal("0,1,2,3,4", ShownOf("pattren3_finger", 5));
        Assert.Equal("0,1,2,3,4", ShownOf("color2_finger", 5));
        Assert.Equal("0,1,2,3,4", ShownOf("touchfinger", 5));
        Assert.True(Shown("CapBtn"));

        // The next finger tap starts from bare fingers (tryu).
        Type("GameManager fingersclick 0");
        Assert.Equal("", ShownOf("pattren3_finger", 5) + ShownOf("color2_finger", 5));

        // The No answer returns to MainCanvas with only simplenail 0 shown and no pattern, colour
        // or stone objects active.
        Type("GameManager singlefinger", "GameManager simplenalSelection 3", "GameManager gotoCanvas", "GameManager apply_Nobtn");
        Assert.True(Shown("MainCanvas"));
        Assert.Equal("0", ShownOf("simplenail", 11));
        Assert.Equal("", ShownOf("pattren", 33) + ShownOf("color", 21) + ShownOf("stone", 13));
    }

    [Fact]
    public void ScreenshotUnlocksAndShowsThePreview()
    {
        // skin2 set to 1 shows skin_lock2 on load; the screenshot must reset it to 0, hide the
        // lock and set playingvalue to 1.
        PlayerPrefs.SetInt("skin2", 1);
        OpenEditor();
        Assert.True(Shown("skin_lock2"));
        Type("GameManager apply_yesbtn", "GameManager screenShot");
        string printed = Printed();
        Assert.Contains("sound: camera", printed);
        Assert.Contains("interstitial ad asked for", printed);
        Assert.False(Shown("CapBtn"));
        Assert.Equal(1, PlayerPrefs.GetInt("playingvalue"));
        Assert.Equal(0, PlayerPrefs.GetInt("skin2"));
        Assert.False(Shown("skin_lock2"));
        Assert.Equal("unlock0", Sprite("PanelImg"));
        // While the capture runs, the settings button and footer are hidden and abc.png must be
        // written under dataPath.
        Assert.False(Shown("SettingBtn") || Shown("Footer"));
        Assert.True(File.Exists(Path.Combine(dataPath, "abc.png")));
        Type("wait 0.1");
        Assert.True(Shown("WaitingScreen"));

        // The preview appears between 3.9 and 4.1 seconds after the screenshot, as a 720x1280
        // image, with the waiting screen and the hidden controls restored.
        Type("wait 3.8");
        Assert.False(Shown("ScreenshotPanel"));
        Type("wait 0.2");
        Assert.True(Shown("ScreenshotPanel"));
        Assert.Equal("720x1280", Sprite("CapImg"));
        Assert.False(Shown("WaitingScreen"));
        Assert.True(Shown("SettingBtn") && Shown("Footer") && Shown("CaptureBtn"));
    }

    [Fact]
    public void ShareSendsTheLastScreenshot()
    {
        OpenEditor();
        Type("GameManager shareBtn");
        // Before any screenshot, sharing reports no image; after one and a 4.1 second wait, it
        // sends the 720x1280 capture.
        Assert.Contains("(no image)", Printed());
        Type("GameManager screenShot", "wait 4.1", "GameManager shareBtn");
        string printed = Printed();
        Assert.Contains("share: Hey!", printed);
        Assert.Contains("(image 720x1280)", printed);
    }

    [Fact]
    public void BackHomeThroughTheUnlockPanel()
    {
        OpenEditor();
        // Going home from the editor shows the unlock panel first, and its OK press hides it, asks
        // for an ad and loads the menu.
        Type("GameManager sharetohome");
        Assert.True(Shown("UnlockPanel"));
        GameObject panel = Object("UnlockPanel"), icon = Object("CPIcon");
        Type("GameManager unlockok");
        Assert.False(panel.activeSelf);
        Assert.True(icon.activeSelf);
        Assert.Contains("interstitial ad asked for", Printed());
        Assert.NotNull(GameObject.Find("MainMenu"));
    }

    [Fact]
    public void ReplayAndHome()
    {
        OpenEditor();
        Type("GameManager fingersclick 0", "S_Canvas panel 1", "S_Canvas pattrenimageselected 2", "GameManager screenShot");
        // The instance is kept so the replay can be shown to load a new GameManager, with the
        // pattern selection back to 0 while the prefs set by the screenshot stay.
        GameManager before = Find<GameManager>("GameManager");
        Type("GameManager replay");
        Assert.Contains("interstitial ad asked for", Printed());
        Assert.NotSame(before, Find<GameManager>("GameManager"));
        Assert.Equal(0, Find<subManager>("S_Canvas").pattrenSelection);
        Assert.Equal(1, PlayerPrefs.GetInt("playingvalue"));
        Assert.Equal(0, PlayerPrefs.GetInt("skin2"));

        GameObject icon = Object("CPIcon");
        Type("GameManager homebtn");
        Assert.Contains("interstitial ad asked for", Printed());
        Assert.True(icon.activeSelf);
        Assert.NotNull(GameObject.Find("MainMenu"));
    }
}
