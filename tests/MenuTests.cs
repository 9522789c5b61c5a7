/*
 * Checks the menu scenes with the same Game driver. The splash hands over to HomeScreen and signs
 * in. Sound and music switches are saved as prefs and mute the AudioSources of later scenes. Home
 * and level-select buttons load scenes, or stay locked according to saved prefs. The redeem panel
 * unlocks only on the exact code, and menu elements scale in and bob. A scene-loading click takes
 * effect on the next frame. Prefs written directly with PlayerPrefs are picked up by loading the
 * scene again with Engine.Load.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
    [Fact]
    public void SplashGrowsTheLogoThenLoadsHomeScreenSignedIn()
    {
        // After seven frames the logo has grown past scale 1 and the splash is still showing.
        Game.Open();
        Game.Run("frames 7");
        Assert.True(Game.Object("Logo").transform.localScale.x > 1);
        Assert.Equal("splash", Engine.SceneName);

        // 110 more frames reach HomeScreen. By then the Play Games platform is activated and the
        // local user is authenticated.
        var output = Game.Run("frames 110");

        Assert.Equal("HomeScreen", Engine.SceneName);
        Assert.Contains("Play Games: platform activated", output);
        Assert.True(Social.localUser.authenticated);
    }

    [Fact]
    public void SoundAndMusicSwitchesAreSavedAndObeyedByClicksAndMusic()
    {
        Game.Open("HomeScreen");
        // A saved 1 means switched off: both prefs read 1 after the two Off clicks, SoundOn hides
        // and MusicOff shows.
        Game.Run("frames 1", "click ForSoundButton.TurnSoundOff", "frames 1", "click ForSoundButton.TurnMusicOff");

        Assert.Equal(1, Game.Pref("Sound"));
        Assert.Equal(1, Game.Pref("Music"));
        Assert.False(Game.Object("SoundOn").activeSelf);
        Assert.True(Game.Object("MusicOff").activeSelf);
        Assert.True(Game.Get<AudioSource>("Click").mute);

        // The muted click carries over into SelectLevel.
        Game.Run("click PlayButtonInput.ButtonInput", "frames 2");
        Assert.Equal("SelectLevel", Engine.SceneName);
        Assert.True(Game.Get<AudioSource>("Click").mute);

        // In Level4 the coin sound and the music are muted as well.
        Game.Run("click LoadLevel.level4", "frames 2");
        Assert.True(Game.Get<AudioSource>("CoinSound").mute);
        Assert.True(Game.Get<AudioSource>("Music").mute);

        Engine.Load("HomeScreen");
        // Turning sound on writes 0 and shows SoundOn again. The click is audible once more in the
        // next scene.
        Game.Run("frames 1", "click ForSoundButton.TurnSoundOn", "frames 1");
        Assert.Equal(0, Game.Pref("Sound"));
        Assert.True(Game.Object("SoundOn").activeSelf);
        Game.Run("click LoadTheScenes.LoadLevels", "frames 2");
        Assert.False(Game.Get<AudioSource>("Click").mute);
    }

    [Theory]
    [InlineData("PlayButtonInput.ButtonInput", "SelectLevel")]
    [InlineData("Play.PlayButton", "SelectLevel")]
    [InlineData("LoadTheScenes.LoadLevels", "SelectLevel")]
    [InlineData("LoadTheScenes.LoadEndlessMaze", "EndlessMaze")]
    [InlineData("LoadChangeCubeScene.LoadChangeCube_Scene", "ChangeCube")]
    public void HomeScreenButtonsLoadTheirScenes(string handler, string scene)
    {
        Game.Open("HomeScreen");
        // The click alone leaves HomeScreen loaded; the target scene, such as EndlessMaze for
        // LoadEndlessMaze, appears after the next frame.
        Game.Run("frames 1", "click " + handler);
        Assert.Equal("HomeScreen", Engine.SceneName);

        Game.Run("frames 1");

        Assert.Equal(scene, Engine.SceneName);
    }

    [Fact]
    public void HomeButtonsStayLockedUntilTheTutorialIsDoneAndTheRedeemFlagUnlocks()
    {
        // On a fresh save the tutorial prompt shows and the EndlessMaze, GA and L buttons are
        // disabled.
        Game.Open("HomeScreen");
        Game.Run("frames 1");
        Assert.True(Game.Object("firstTimePlaying").activeSelf);
        Assert.False(Game.Get<Button>("EndlessMazeButton").interactable);
        Assert.False(Game.Get<Button>("GAbutton").interactable);
        Assert.False(Game.Get<Button>("Lbutton").interactable);

        // level1 marks the tutorial done and Developer is the redeem flag; the reload lets
        // HomeScreen read both.
        PlayerPrefs.SetInt("level1", 1);
        PlayerPrefs.SetInt("Developer", 1);
        Engine.Load("HomeScreen");
        Game.Run("frames 1");

        Assert.False(Game.Object("firstTimePlaying").activeSelf);
        Assert.True(Game.Get<Button>("GAbutton").interactable);
        // The Developer flag is expanded into DisableAds, UnlockAllCubes and PaidUnlockAll, each
        // set to 1.
        Assert.Equal(1, Game.Pref("DisableAds"));
        Assert.Equal(1, Game.Pref("UnlockAllCubes"));
        Assert.Equal(1, Game.Pref("PaidUnlockAll"));
    }

    [Fact]
    public void LevelSelectShowsEachButtonFromTheSavedLevelsAndOpensTheLevel()
    {
        Game.Open();
        PlayerPrefs.SetInt("level1", 1);
        PlayerPrefs.SetInt("level2", 1);
        Engine.Load("SelectLevel");
        Game.Run("frames 1");

        // levelN opens button N and levelN+1 marks it completed. So button 1 shows
        // LevelCompletedImg, and button 2 is open with no sprite.
        Assert.True(Game.Get<Button>("LevelButton1").interactable);
        Assert.Equal("LevelCompletedImg", Game.Get<Image>("LevelButton1").sprite?.name);
        Assert.True(Game.Get<Button>("LevelButton2").interactable);
        Assert.Null(Game.Get<Image>("LevelButton2").sprite);
        // Button 3 stays locked with its text hidden. The unlock button shows because nothing is
        // paid.
        Assert.False(Game.Get<Button>("LevelButton3").interactable);
        Assert.False(Game.Object("LevelButtonText3").activeSelf);
        Assert.True(Game.Object("text1").activeSelf);
        Assert.True(Game.Object("UnlockLevelsButton").activeSelf);

        Game.Run("click LoadLevel.level2", "frames 1");
        Assert.Equal("Level2", Engine.SceneName);
        Engine.Load("SelectLevel");
        // levelTut loads TutorialLevel one frame after the click.
        Game.Run("click LoadLevel.levelTut", "frames 1");
        Assert.Equal("TutorialLevel", Engine.SceneName);
    }

    [Fact]
    public void LevelSelectReportsAllLevelsUnlocksWhenPaidAndWipesTheSaveOnD()
    {
        Game.Open();
        // All 25 levels are opened and paid unlock is set before level select loads.
        for (int n = 1; n <= 25; n++)
            PlayerPrefs.SetInt("level" + n, 1);
        PlayerPrefs.SetInt("PaidUnlockAll", 1);
        Engine.Load("SelectLevel");
        Game.Run("frames 1");
        // level25 only opens the last level; level26 marks it completed.
        Assert.False(Social.Achievements.ContainsKey("ACHIEVEMENT_ID_PLACEHOLDER"));
        // Adding level26 and reloading reports the placeholder achievement at 100.
        PlayerPrefs.SetInt("level26", 1);
        Engine.Load("SelectLevel");
        Game.Run("frames 1");
        Assert.Equal(100, Social.Achievements["ACHIEVEMENT_ID_PLACEHOLDER"]);
        // Once paid, the unlock-levels button is hidden.
        Assert.False(Game.Object("UnlockLevelsButton").activeSelf);

        // With only PaidUnlockAll saved and no level prefs, LevelButton25 is still interactable.
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("PaidUnlockAll", 1);
        Engine.Load("SelectLevel");
        Game.Run("frames 1");
        Assert.True(Game.Get<Button>("LevelButton25").interactable);

        // The d key deletes every pref, leaving Engine.Prefs empty.
        Game.Run("key d", "frames 1");
        Assert.Empty(Engine.Prefs);
    }

    [Fact]
    public void RedeemPanelOpensAndCancelsAndOnlyTheRightCodeUnlocks()
    {
        Game.Open("HomeScreen");
        // Opening the panel disables the redeem button, and Cancel hides the panel and enables the
        // button again.
        Game.Run("frames 1", "click RedeemCode.RedeemCodeButton");
        Assert.True(Game.Object("Panel").activeSelf);
        Assert.False(Game.Get<Button>("RedeemCode_Button").interactable);
        Game.Run("click RedeemCode.CancelButton");
        Assert.False(Game.Object("Panel").activeSelf);
        Assert.True(Game.Get<Button>("RedeemCode_Button").interactable);

        // The code with a space is rejected, so Developer and DisableAds stay 0.
        Game.Run("type Input motion maze", "frames 1", "click RedeemCode.Activate", "frames 1");
        Assert.Equal(0, Game.Pref("Developer"));
        Assert.Equal(0, Game.Pref("DisableAds"));

        // The exact code sets Developer, DisableAds and UnlockAllCubes, and reports that every
        // level is unlocked.
        Game.Run("type Input motionmaze", "frames 1", "click RedeemCode.Activate", "frames 1");
        Assert.Equal(1, Game.Pref("Developer"));
        Assert.Contains("unlocked every single level", Game.Get<Text>("whatsBeenUnlockedText").text);
        Assert.Equal(1, Game.Pref("DisableAds"));
        Assert.Equal(1, Game.Pref("UnlockAllCubes"));
    }

    [Fact]
    public void MenuElementsPopOutToFullSizeAndBob()
    {
        Game.Open("HomeScreen");
        // PlayButton starts at scale 0 and reaches between 1 and 1.11 after 15 frames.
        // SoundButtons reaches 3 to 3.21 in y.
        Assert.Equal(0, Game.Object("PlayButton").transform.localScale.x);
        Game.Run("frames 15");
        foreach (var name in new[] { "PlayButton", "MotionText", "changeCubeButton", "PlayText" })
            Assert.InRange(Game.Object(name).transform.localScale.x, 1f, 1.11f);
        Assert.InRange(Game.Object("SoundButtons").transform.localScale.y, 3f, 3.21f);
        // Over 120 frames ForMotionText bobs between about y 565 and y 575.
        var heights = Enumerable.Range(0, 120).Select(_ => { Game.Run("frames 1"); return Game.Object("ForMotionText").transform.position.y; }).ToList();
        Assert.InRange(heights.Min(), 564.8f, 566f);
        Assert.InRange(heights.Max(), 574f, 575.2f);

        Engine.Load("SelectLevel");
        // Level select elements reach scale 1 to 1.11 after 15 frames.
        Game.Run("frames 15");
        foreach (var name in new[] { "LevelButtons", "TutorialButton", "HomeButton", "BuyLevelsButton", "Text0", "Text1", "AchievmentsButton" })
            Assert.InRange(Game.Object(name).transform.localScale.y, 1f, 1.11f);

        Engine.Load("WellDone");
        Game.Run("frames 15");
        // GameDecision in WellDone reaches an x scale of about 3.
        Assert.InRange(Game.Object("GameDecision").transform.localScale.x, 2.98832f, 3.3f);

        Engine.Load("ChangeCube");
        Game.Run("frames 15");
        // PopOutCC ends near 0.6 by 0.75. Over 60 frames the pulsing button peaks near 1.3 and
        // ends between 1.1 and 1.3.
        var popOut = Game.Object("PopOutCC").transform.localScale;
        Assert.InRange(popOut.x, 0.6f, 0.71f);
        Assert.InRange(popOut.y, 0.75f, 0.86f);
        var pulse = Enumerable.Range(0, 60).Select(_ => { Game.Run("frames 1"); return Game.Object("BiggerSmallerForButtons").transform.localScale.x; }).ToList();
        Assert.InRange(pulse.Max(), 1.29f, 1.32f);
        Assert.InRange(pulse.Last(), 1.1f, 1.3f);
    }
}
