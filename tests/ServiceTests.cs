/*
 * Tests drive the game's colour picker, rewarded-ad unlocks, the unlock-all purchase, Play Games
 * sign-in, and the share and rate buttons by opening a scene, clicking handlers and stepping
 * frames with Game.Run. Results are read back from PlayerPrefs, object active flags, the cube's
 * material colour and the text output each run returns. PlayerPrefs set before a frame step is how
 * a test seeds the state a scene reads.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class ServiceTests
{
    /// <summary>
    /// Reads the colour the picker has applied to the cube's material, so tests can compare it with
    /// Color32 values.
    /// </summary>
    static Color ShownColour() => Game.Get<Renderer>("Cube").material.color;

    [Fact]
    public void ColourPickerBrowsesWrapsAndSavesTheChoice()
    {
        Game.Open("ChangeCube");
        // Only orange is unlocked here, so black's select button stays hidden throughout while
        // orange's is shown.
        PlayerPrefs.SetInt("OrangeCubeUnlocked", 1);
        Game.Run("frames 1");
        Assert.False(Game.Object("whiteCubeButton").activeSelf);
        Assert.True(Game.Object("orangeCubeButton").activeSelf);
        Assert.False(Game.Object("blackCubeButton").activeSelf);
        // One step forward from the start shows black, and the black preview object replaces the
        // white one.
        Game.Run("click ChangeCubeColour.nextCube", "frames 1");
        Assert.Equal((Color)new Color32(0, 0, 0, 255), ShownColour());
        Assert.True(Game.Object("blackCube").activeSelf);
        Assert.False(Game.Object("whiteCube").activeSelf);

        // Two steps back land on (255,0,255) and one step forward then gives (149,149,149), so
        // browsing wraps past both ends of the list.
        Game.Run("click ChangeCubeColour.previousCube", "click ChangeCubeColour.previousCube", "frames 1");
        Assert.Equal((Color)new Color32(255, 0, 255, 255), ShownColour());
        Game.Run("click ChangeCubeColour.nextCube", "frames 1");
        Assert.Equal((Color)new Color32(149, 149, 149, 255), ShownColour());

        // Selecting orange after white stores 1 for orange and 0 for white, hides the selected
        // colour's button and shows white's again.
        Game.Run("click ChangeCubeColour.whiteCubeSelect", "click ChangeCubeColour.orangeCubeSelect");
        Assert.Equal(1, Game.Pref("orangeCubeSelected"));
        Assert.Equal(0, Game.Pref("whiteCubeSelected"));
        Assert.False(Game.Object("orangeCubeButton").activeSelf);
        Assert.True(Game.Object("whiteCubeButton").activeSelf);
        Assert.False(Game.Object("blackCubeButton").activeSelf);
    }

    [Fact]
    public void ARewardedAdUnlocksAColourAndWithoutOneTheErrorShowsForOneAndAHalfSeconds()
    {
        Game.Open("ChangeCube");
        Game.Run("frames 1");
        Assert.False(Game.Object("greenCubeButton").activeSelf);
        // The green button is already active straight after the click, while its locked overlay is
        // only checked after the next frame.
        var output = Game.Run("click ChangeCubeColour.greenCubeUnlock");
        Assert.True(Game.Object("greenCubeButton").activeSelf);
        output += Game.Run("frames 1");
        Assert.Contains("ad shown: rewardedVideo", output);
        Assert.Equal(1, Game.Pref("GreenCubeUnlocked"));
        Assert.False(Game.Object("GreenCubeUnlocked").activeSelf);

        // After Advertisement.Reset() no ad is shown, so the pink unlock must fail and show the
        // error text.
        Game.Object("AdErrorText").SetActive(false);
        Advertisement.Reset();
        // The error text is still visible after 88 frames and hidden by 91, which brackets the
        // moment it is turned off.
        output = Game.Run("click ChangeCubeColour.pinkCubeUnlock", "frames 88");
        Assert.DoesNotContain("ad shown", output);
        Assert.Equal(0, Game.Pref("PinkCubeUnlocked"));
        Assert.True(Game.Object("AdErrorText").activeSelf);
        Game.Run("frames 3");
        Assert.False(Game.Object("AdErrorText").activeSelf);
    }

    [Fact]
    public void UnlockAllCubesFailsUnpaidAndUnlocksWhenPaid()
    {
        Game.Open("ChangeCube");
        Game.Run("frames 1");
        // An unpaid purchase logs OnPurchaseFailed and leaves UnlockAllCubes at 0; restoring
        // reports the platform as unsupported.
        var output = Game.Run("click CompleteProject.UnlockAllCubes.UnlockCubes");
        Assert.Contains("OnPurchaseFailed", output);
        Assert.Equal(0, Game.Pref("UnlockAllCubes"));
        Assert.Contains("Not supported on this platform", Game.Run("click CompleteProject.UnlockAllCubes.RestorePurchases"));

        // Once purchases answer as paid, the same click stores 1 in both DisableAds and
        // UnlockAllCubes.
        UnityPurchasing.AnswerPaid();
        Game.Run("click CompleteProject.UnlockAllCubes.UnlockCubes");
        Assert.Equal(1, Game.Pref("DisableAds"));
        Assert.Equal(1, Game.Pref("UnlockAllCubes"));
        // Two frames later the scene is still ChangeCube, every colour button is active and every
        // locked overlay is hidden.
        Game.Run("frames 2");
        Assert.Equal("ChangeCube", Engine.SceneName);
        foreach (var colour in new[] { "black", "blue", "green", "lightblue", "orange", "pink" })
            Assert.True(Game.Object(colour + "CubeButton").activeSelf, colour);
        foreach (var overlay in new[] { "Black", "Blue", "Green", "LightBlue", "Orange", "Pink" })
            Assert.False(Game.Object(overlay + "CubeUnlocked").activeSelf, overlay);
    }

    [Fact]
    public void PlayGamesSignsInAndShowsAchievementsAndLeaderboard()
    {
        Game.Open("HomeScreen");
        Game.Run("frames 1");
        Assert.True(Game.Object("GPGS_Button").activeSelf);
        // Sign-in authenticates the local user at once, but the sign-in button is only hidden
        // after the next frame.
        Game.Run("click ForStuff.Sign_In_GPGS");
        Assert.True(Social.localUser.authenticated);
        Game.Run("frames 1");
        Assert.False(Game.Object("GPGS_Button").activeSelf);

        var output = Game.Run("click ShowGameAchievments.ShowGameAchievmentsButton", "click ShowGameAchievments.ShowGameLeaderboardButton");
        Assert.Contains("achievements screen opened", output);
        Assert.Contains("leaderboard screen opened", output);
    }

    [Fact]
    public void ShareGoesThroughTheAndroidChooserAndRateOpensTheStorePage()
    {
        Game.Open("HomeScreen");
        Game.Run("frames 1");
        // The share click starts no activity by itself; the chooser intent appears in the
        // following frame's output.
        Assert.DoesNotContain("startActivity", Game.Run("click RateGameAndShare.OnAndroidTextSharingClick"));
        var output = Game.Run("frames 1");
        Assert.Contains("startActivity android.content.Intent[createChooser(android.content.Intent[setAction(android.content.Intent.ACTION_SEND), " +
            "setType(text/plain), putExtra(android.content.Intent.EXTRA_SUBJECT, Subject text), putExtra(android.content.Intent.EXTRA_TEXT, Actual text (Link))], Share Via)]", output);

        // With Sound stored as 1, the rate click plays the click sound muted and opens the store
        // page.
        PlayerPrefs.SetInt("Sound", 1);
        Game.Run("frames 1");
        output = Game.Run("click RateGameAndShare.RateUs");
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.motionmaze", output);
        Assert.True(Game.Get<AudioSource>("Click").isPlaying);
        Assert.True(Game.Get<AudioSource>("Click").mute);
    }
}
