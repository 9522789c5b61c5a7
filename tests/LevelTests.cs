/*
 * Drives the levels through the Game helper and checks what they show. Each test opens a scene,
 * feeds it frames, keys, taps, clicks and hits as text commands, then reads back transforms,
 * components, PlayerPrefs, printed output and the loaded scene name. A level ignores input until
 * PauseMenu.Resume is clicked. Completion shows as the next level's pref turning from 0 to 1.
 * Transform references stay live across commands, so a reloaded scene needs fresh lookups.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests
{

    [Fact]
    public void ALevelIsPlayedAfterResumeAndCompletedByItsCoins()
    {
        // Before Resume the a key does nothing: after three frames the cube is still at the origin
        // with yaw 0.
        Game.Open("Level2");
        var cube = Game.Object("Cube").transform;
        Game.Run("frames 1", "key a", "frames 3");
        Assert.Equal(0, cube.position.magnitude, 3);
        Assert.Equal(0, cube.eulerAngles.y, 1);

        // After Resume the same key turns the cube to 90 degrees, and within three frames it has
        // moved past x = 3.
        Game.Run("click PauseMenu.Resume", "key a", "frames 3");
        Assert.Equal(90, cube.eulerAngles.y, 1);
        Assert.True(cube.position.x > 3);
        // A tap at 500,1600 leaves the heading at 90, while one at 500,1500 turns the cube on to
        // 180.
        Game.Run("tap 500 1600", "frames 1");
        Assert.Equal(90, cube.eulerAngles.y, 1);
        Game.Run("tap 500 1500", "frames 1");
        Assert.Equal(180, cube.eulerAngles.y, 1);

        // Camera2 keeps the cube's x and sits 10 units behind it in z.
        var camera = Game.Object("Camera2").transform.position;
        Assert.Equal(cube.position.x, camera.x, 3);
        Assert.Equal(cube.position.z - 10, camera.z, 3);

        // Hitting Wall3 after Coin1 puts the cube back at the origin and leaves Coin1 active.
        Game.Run("hit Coin1", "hit Wall3", "frames 1");
        Assert.Equal(0, cube.position.magnitude, 3);
        Assert.True(Game.Object("Coin1").activeSelf);
        // The cube stands, and the music plays on from its one start on the first frame.
        Game.Run("frames 3");
        Assert.Equal(1, Game.Get<AudioSource>("Music").starts);

        // Left while the cube moves and opened again, the level starts with the cube standing.
        Game.Run("key a", "frames 1", "click StartNextLevel.beta", "frames 1", "click LoadLevel.level2", "frames 2",
            "click PauseMenu.Resume", "frames 3");
        // Reloading the level replaces its objects, so the Cube is looked up again instead of
        // reading the old transform.
        cube = Game.Object("Cube").transform;
        Assert.Equal(0, cube.position.magnitude, 3);

        // Three of Level2's four coins leave level3 at 0.
        Game.Run("hit Coin1", "hit Coin2", "hit Coin3", "frames 1");
        Assert.Equal(0, Game.Pref("level3"));
        // The fourth coin sets level3 to 1, and the achievements command prints the level-3 entry
        // at 100.
        var output = Game.Run("hit Coin4", "frames 1", "achievements");
        Assert.Equal(1, Game.Pref("level3"));
        Assert.Contains("YOUR_ACHIEVEMENT_ID_LEVEL_3: 100", output);
        // On completion the next-level button shows and both zoom buttons are disabled.
        Assert.True(Game.Object("nextLevelButton").activeSelf);
        Assert.False(Game.Get<Button>("ZoomInButton").interactable);
        Assert.False(Game.Get<Button>("ZoomOutButton").interactable);
    }

    [Fact]
    public void EveryLevelCompletesWithAllItsCoinsAndNotOneShort()
    {
        // Each of the 25 levels is reopened with Game.Open before its coins are counted and hit.
        for (int n = 1; n <= 25; n++)
        {
            Game.Open("Level" + n);
            // The cube's last component is taken as the level script. Its coins are its public
            // GameObject fields named Coin…, so fields Coin1 to Coin4 give count 4.
            var script = Game.Object("Cube").GetComponents().Last();
            int count = script.GetType().GetFields().Count(f => f.Name.StartsWith("Coin") && f.FieldType == typeof(GameObject));
            Game.Run("frames 1", "click PauseMenu.Resume");
            // Hits Coin1 to Coin(count-1), leaving exactly one coin untaken.
            for (int coin = 1; coin < count; coin++)
                Game.Run("hit Coin" + coin);
            Game.Run("frames 1");
            // For n = 25 this reads level26, the flag that marks the last level completed.
            Assert.True(Game.Pref("level" + (n + 1)) == 0, "level " + n + " complete one coin short");

            Game.Run("hit Coin" + count, "frames 1");
            Assert.True(Game.Pref("level" + (n + 1)) == 1, "level " + n + " not complete with all " + count + " coins");
        }
    }

    [Fact]
    public void CompletingTheTutorialOpensLevelOne()
    {
        // The tutorial's four coins set level1 to 1.
        Game.Open("TutorialLevel");
        Game.Run("frames 1", "click PauseMenu.Resume", "hit Coin1", "hit Coin2", "hit Coin3", "hit Coin4", "frames 1");
        Assert.Equal(1, Game.Pref("level1"));
        Game.Run("click StartNextLevel.startLevel1", "frames 1");
        Assert.Equal("Level1", Engine.SceneName);

        // With level1 set, level select enables LevelButton1 and shows text1.
        Engine.Load("SelectLevel");
        Game.Run("frames 1");
        Assert.True(Game.Get<Button>("LevelButton1").interactable);
        Assert.True(Game.Object("text1").activeSelf);
        // Once level1 is set, HomeScreen hides firstTimePlaying and enables GAbutton.
        Engine.Load("HomeScreen");
        Game.Run("frames 1");
        Assert.False(Game.Object("firstTimePlaying").activeSelf);
        Assert.True(Game.Get<Button>("GAbutton").interactable);
    }

    [Theory]
    [InlineData("startLevel3", 0, "Level3", true)]
    [InlineData("startLevel25", 1, "Level25", false)]
    [InlineData("startLevel1", 0, "Level1", false)]
    [InlineData("beta", 0, "SelectLevel", false)]
    [InlineData("WellDone", 0, "WellDone", true)]
    public void NextLevelShowsAnAdUnlessDisabledThenLoads(string handler, int disableAds, string scene, bool ad)
    {
        // Opens with no scene so DisableAds is already set when Level2 loads.
        Game.Open();
        PlayerPrefs.SetInt("DisableAds", disableAds);
        Engine.Load("Level2");
        // For example, startLevel3 with ads allowed prints ad shown and lands in Level3.
        // startLevel25 with DisableAds 1 reaches Level25 with no ad. startLevel1 and beta load
        // without an ad even when ads are allowed.
        var output = Game.Run("frames 1", "click StartNextLevel." + handler, "frames 1");
        Assert.Equal(ad, output.Contains("ad shown"));
        Assert.Equal(scene, Engine.SceneName);
    }

    [Fact]
    public void TheLevelCubeTakesTheChosenColour()
    {
        // Choosing blue in ChangeCube carries into Level5, where the cube's material is pure blue
        // (0, 0, 255, 255).
        Game.Open("ChangeCube");
        Game.Run("frames 1", "click ChangeCubeColour.blueCubeSelect", "click LoadLevel.level5");
        Engine.Load("Level5");
        Game.Run("frames 1");
        Assert.Equal((Color)new Color32(0, 0, 255, 255), Game.Get<Renderer>("Cube").material.color);
    }

    [Fact]
    public void WallsAndPropsMoveWithinTheirBandsAndStandStillWhilePaused()
    {
        // After 200 settling frames, 400 one-frame samples put WallMoveUpDown8 between about 4.5
        // and 8 in y.
        Game.Open("Level8");
        Game.Run("frames 1", "click PauseMenu.Resume");
        var wall = Game.Object("WallMoveUpDown8").transform;
        Game.Run("frames 200");
        var heights = Enumerable.Range(0, 400).Select(_ => { Game.Run("frames 1"); return wall.position.y; }).ToList();
        Assert.InRange(heights.Min(), 4.4f, 4.6f);
        Assert.InRange(heights.Max(), 7.9f, 8.1f);
        // BiggerSmaller1's z scale stays within 7.9 to 11.1.
        Assert.InRange(Game.Object("BiggerSmaller1").transform.localScale.z, 7.9f, 11.1f);

        // Each of these five objects must change position or rotation within two frames.
        var movers = new[] { "MovementForWall8", "MovementForWallB8", "RotateForWall8", "WallMoveUpDown8", "Coins" };
        var before = movers.Select(m => Game.Object(m).transform).Select(t => (t.position, t.rotation)).ToList();
        Game.Run("frames 2");
        var moved = movers.Select(m => Game.Object(m).transform).Select(t => (t.position, t.rotation)).ToList();
        Assert.All(movers.Select((m, i) => (m, i)), x => Assert.NotEqual(before[x.i], moved[x.i]));

        // One frame after Pause, a snapshot is taken. Thirty more frames must change neither the
        // movers nor the pulsing scale.
        Game.Run("click PauseMenu.Pause", "frames 1");
        var paused = movers.Select(m => Game.Object(m).transform).Select(t => (t.position, t.rotation)).ToList();
        var pulse = Game.Object("BiggerSmaller1").transform.localScale;
        Game.Run("frames 30");
        Assert.Equal(paused, movers.Select(m => Game.Object(m).transform).Select(t => (t.position, t.rotation)).ToList());
        Assert.Equal(pulse, Game.Object("BiggerSmaller1").transform.localScale);

        // In the tutorial, Arrow2 swings between about x 190 and x 200 over 120 frames.
        Game.Open("TutorialLevel");
        Game.Run("frames 1", "click PauseMenu.Resume");
        var arrow = Game.Object("Arrow2").transform;
        var xs = Enumerable.Range(0, 120).Select(_ => { Game.Run("frames 1"); return arrow.position.x; }).ToList();
        Assert.InRange(xs.Min(), 189.6f, 190.1f);
        Assert.InRange(xs.Max(), 199.9f, 200.4f);
    }
}
