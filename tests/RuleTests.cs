/*
 * Checks the game's unlock, pick and scratch rules by booting through GameTest, seeding
 * PlayerPrefs before OpenEditor, typing command lines, then asserting shown objects, sprites,
 * selection fields, PlayerPrefs and printed sound lines. xUnit builds a new instance per test, so
 * each test gets its own boot and temporary data folder, and keys set before OpenEditor are in
 * place when the editor opens.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules that the jobs rest on.</summary>
public class RuleTests : GameTest
{
    [Fact]
    public void LockedPicksOnlyPlayTheLockSound()
    {
        // A key of 1 marks the item as locked; the ten picks typed below each hit one of these ten
        // keys.
        foreach (string key in new[] { "bg3", "skin1", "simplenail2", "nail_des4", "ring3", "color5", "pattren6", "art2", "stone3", "sticker4" })
            PlayerPrefs.SetInt(key, 1);
        PlayerPrefs.SetInt("bg4", 2);
        OpenEditor();
        // A key that is neither 0 nor 1 leaves the overlay as the scene placed it.
        Assert.True(Shown("bg_lock4"));

        Type("GameManager bg_img_change 3", "GameManager skinToneSelection 1", "GameManager simplenalSelection 2",
            "GameManager naildesginsSelection 4", "GameManager ringbtn 3");
        // Only the defaults stay: background 0 is the only one shown, and SecondBg keeps the bg0
        // sprite.
        Assert.Equal("0", ShownOf("bg", 15));
        Assert.Equal("bg0", Sprite("SecondBg"));
        Assert.Equal("0", ShownOf("skin", 4));
        Assert.Equal(0, PlayerPrefs.GetInt("skintone"));
        // No simple nail, design or finger position appears, and all five default nails stay
        // shown.
        Assert.Equal("", ShownOf("simplenail", 11) + ShownOf("naildesign", 10) + ShownOf("fingerpos", 5));
        Assert.Equal("0,1,2,3,4", ShownOf("defaultnail", 5));

        // Each panel is opened before its pick so the pick reaches that panel's locked item.
        Type("GameManager fingersclick 0",
            "S_Canvas panel 0", "ScratchCard nailcolorSelected 5",
            "S_Canvas panel 1", "S_Canvas pattrenimageselected 6",
            "S_Canvas panel 2", "S_Canvas naildesginSelected 2",
            "S_Canvas panel 3", "S_Canvas stoneSelected 3",
            "S_Canvas panel 4", "S_Canvas stickerselected 4");
        Assert.Equal("", ShownOf("colorimg", 20) + ShownOf("pattrenimg", 32) + ShownOf("artimg", 14) + ShownOf("stoneimg", 12) + ShownOf("stickerimg", 12));
        subManager sub = Find<subManager>("S_Canvas");
        ScratchCardManager card = Find<ScratchCardManager>("ScratchCard");
        // A locked pick leaves every selection field at 0.
        Assert.Equal((0, 0, 0, 0, 0), (card.nailcolorSelection, sub.pattrenSelection, sub.nailartselection, sub.stoneselection, sub.stickerslected));
        // The locked colour also leaves scratching off and the capture button hidden.
        Assert.False(card.scratchAllow);
        Assert.False(Shown("CapBtn"));
        // One lock sound per locked pick, ten in all.
        Assert.Equal(10, Count(Printed(), "sound: lock"));
    }

    [Fact]
    public void UnlockScheduleFromAMiddleCountToTheLastAndPast()
    {
        PlayerPrefs.SetInt("bg14", 1);
        PlayerPrefs.SetInt("pattren31", 1);
        // With a count of 53, the screenshot unlocks bg14 and shows the unlock53 image.
        PlayerPrefs.SetInt("playingvalue", 53);
        OpenEditor();
        Assert.True(Shown("bg_lock14") && Shown("pattren_lock31"));

        Type("GameManager screenShot");
        Assert.Equal(0, PlayerPrefs.GetInt("bg14"));
        Assert.False(Shown("bg_lock14"));
        Assert.Equal("unlock53", Sprite("PanelImg"));

        PlayerPrefs.SetInt("playingvalue", 107);
        Type("GameManager screenShot");
        Assert.Equal(0, PlayerPrefs.GetInt("pattren31"));
        Assert.False(Shown("pattren_lock31"));
        Assert.Equal("unlock107", Sprite("PanelImg"));

        // Each screenshot raises the count by one (107 to 108, then 109), so the next one runs at
        // 108. Relocking pattren31 shows that 108 unlocks nothing, and PanelImg keeps unlock107.
        PlayerPrefs.SetInt("pattren31", 1);
        Type("GameManager screenShot");
        Assert.Equal(109, PlayerPrefs.GetInt("playingvalue"));
        Assert.Equal(1, PlayerPrefs.GetInt("pattren31"));
        Assert.Equal("unlock107", Sprite("PanelImg"));
    }

    [Fact]
    public void APickIsPlacedOnceAndAnUnpickedPatternLeavesAllFingers()
    {
        OpenEditor();
        Type("GameManager fingersclick 1", "S_Canvas panel 1", "S_Canvas pattrenimageselected 2",
            "S_Canvas panel 4", "S_Canvas stickerselected 2", "GameManager singlefinger");
        Assert.Equal("1", ShownOf("pattren3_finger", 5));
        Assert.Equal("1", ShownOf("sticker3_finger", 5));

        // The sticker on finger 1 stays, and pattren3 is hidden after finger 3 is tapped.
        Type("GameManager fingersclick 3", "GameManager singlefinger");
        Assert.Equal("1", ShownOf("sticker3_finger", 5));
        Assert.False(Shown("pattren3"));
    }

    [Fact]
    public void ScratchingNeedsAPickedColourOnTheOpenCard()
    {
        OpenEditor();
        // Holding with no colour picked does not bring the apply button.
        Type("GameManager fingersclick 0", "S_Canvas panel 0", "hold 1");
        Assert.False(Shown("ApplyBtn"));

        // Switching panels stops scratching.
        Type("ScratchCard nailcolorSelected 2", "S_Canvas panel 1", "hold 1");
        Assert.False(Shown("ApplyBtn"));

        // Hold time adds up: 0.5 is not enough, and a second 0.5 brings the button.
        Type("S_Canvas panel 0", "ScratchCard nailcolorSelected 2", "hold 0.5");
        Assert.False(Shown("ApplyBtn"));
        Type("hold 0.5");
        Assert.True(Shown("ApplyBtn"));

        // A later finger tap brings a new card and stops scratching.
        Type("GameManager fingersclick 1", "S_Canvas panel 0", "hold 1");
        Assert.False(Shown("ApplyBtn"));
        // The new card also sets the progress count back to 0.
        Assert.Equal(0, Find<subManager>("S_Canvas").progresschecking);
    }

    [Fact]
    public void PlayerPrefsSurviveASceneLoadAndARestart()
    {
        OpenEditor();
        // The screenshot raises the count from 0 to 1, and homebtn loads another scene.
        Type("GameManager skinToneSelection 3", "GameManager screenShot", "GameManager homebtn");
        Assert.Equal(1, PlayerPrefs.GetInt("playingvalue"));
        Assert.Equal(3, PlayerPrefs.GetInt("skintone"));

        // A second boot reads the same temporary folder and finds both values kept.
        Engine.Boot(0);
        Assert.Equal(1, PlayerPrefs.GetInt("playingvalue"));
        Assert.Equal(3, PlayerPrefs.GetInt("skintone"));
    }
}
