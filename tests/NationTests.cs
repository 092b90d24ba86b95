/*
 * Exercises nation management: the team folders and pool, creating, editing and deleting nations,
 * a custom match, the debug statistics and the gallery demo. Nations are read through
 * NationSelecetion, whose Nations list holds 70 teams when nothing is stored. Tests that check
 * persistence call PlayerPrefs.Save and start the game again on the same prefs folder from
 * Play.NewPrefs. They then look the nation up by name or ID.
 */
using System.IO;
using System.Linq;
using LukeWaffel.AndroidGallery;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class NationTests
{
    static NationSelecetion Ns => Play.Get<NationSelecetion>();
    static CreateANationScirpt Create => Ns.CreateScript.GetComponent<CreateANationScirpt>();
    static EditNation Edit => Create.EditNation.GetComponent<EditNation>();
    static string[] Options => Ns.Dropdownlists[0].GetComponent<TMP_Dropdown>().options.Select(o => o.text).ToArray();

    /// <summary>
    /// Writes a blank RGBA PNG of the given size into a fresh prefs folder and returns its path, so
    /// a flag or frame can later be checked by its width or height.
    /// </summary>
    static string Picture(int width, int height)
    {
        string file = Path.Combine(Play.NewPrefs(), "picked.png");
        File.WriteAllBytes(file, new Texture2D(width, height, TextureFormat.RGBA32, false).EncodeToPNG());
        return file;
    }

    static void OpenCreateAndEdit()
    {
        Play.Do("NavigationScript.CreateAndEdit");
        Assert.True(Ns.CreateScript.activeInHierarchy);
    }

    [Fact]
    public void TeamFoldersCycleAndThePoolIsChosen()
    {
        Play.Game();
        Play.Do("NationSelecetion.NationFolder");
        Assert.Equal("Teams: League 1", Ns.teamsText.text);
        Assert.Equal(Ns.Europa.Select(n => n.name).OrderBy(n => n), Options);
        // Eight presses in all bring the label back to Teams: All.
        for (int press = 0; press < 7; press++) Play.Do("NationSelecetion.NationFolder");
        Assert.Equal("Teams: All", Ns.teamsText.text);
        Assert.Equal(70, Ns.Nations.Count);
        Assert.Equal(26, Ns.Europa.Count);

        var pool = Play.Get<ActiveTeamsScript>();
        // With Europe switched off and no other region chosen, confirm is disabled. Adding Asia
        // enables it, and confirming makes the pool exactly the Asia list.
        pool.EuropeChange(false);
        Assert.False(pool.ConfirmButton.interactable);
        pool.AsiaChange(true);
        Assert.True(pool.ConfirmButton.interactable);
        Play.Do("ActiveTeamsScript.Confrim");
        Assert.Equal(Ns.Asia.OrderBy(n => n.name), Ns.Nations.OrderBy(n => n.name));
        Assert.Equal("Teams: Custom", Ns.teamsText.text);
    }

    [Fact]
    public void ACreatedNationJoinsTheListsAndComesBackAfterARestart()
    {
        string prefs = Play.NewPrefs();
        Play.Game(prefs);
        OpenCreateAndEdit();
        Play.Do("CreateANationScirpt.NationNameUpdate Atlantis");
        Play.Do("CreateANationScirpt.NationLevelUpdate 500");
        // Levels are clamped: 500 becomes 300 in both the field and the input, and 10 becomes 30.
        Assert.Equal(300, Create.nationSkill);
        Assert.Equal("300", Create.transform.GetChild(3).GetChild(3).GetComponent<TMP_InputField>().text);
        Play.Do("CreateANationScirpt.NationLevelUpdate 10");
        Assert.Equal(30, Create.nationSkill);
        Play.Do("CreateANationScirpt.NationLevelUpdate 250");
        // Continent 0 places the nation in RestNations, as the assertion below expects.
        Play.Do("CreateANationScirpt.ChangeContinent 0");
        Play.Do("CreateANationScirpt.FlagSwitch 1");
        Assert.Same(Create.FlagTemplates[1], Create.uploadedFlag);
        AndroidGallery.PickedImagePath = Picture(5, 3);
        Play.Do("CreateANationScirpt.OpenGalleryButton");
        Play.Do("CreateANationScirpt.OpenGalleryButton");
        // The flag now comes from the picked 5 by 3 image rather than from template 1.
        Assert.Equal(5, Create.uploadedFlag.texture.width);
        Play.Do("CreateANationScirpt.NationSetup");

        Assert.Contains("Atlantis", Options);
        Assert.Contains(Ns.RestNations, n => n.name == "Atlantis");
        Assert.Equal("You created Atlantis", Create.CreatedText.text);
        // One created nation makes 71 ranking rows and sets CreatedInt to 1.
        Assert.Equal(71, Ns.worldRank.transform.childCount);
        Assert.Equal(1, PlayerPrefs.GetInt("CreatedInt"));
        PlayerPrefs.Save();

        // Restarting on the same prefs folder must rebuild the nation with its level, ID 301 and
        // the 5-pixel-wide flag.
        Play.Game(prefs);
        GameObject atlantis = Ns.Nations.Single(n => n.name == "Atlantis");
        Assert.Equal(250, atlantis.GetComponent<NationScript>().NationLevel);
        Assert.Equal(301, atlantis.GetComponent<NationScript>().ID);
        Assert.Equal(5, atlantis.transform.GetChild(1).GetComponent<Image>().sprite.texture.width);
    }

    [Fact]
    public void AnEditedNationIsSavedAndComesBackAfterARestart()
    {
        string prefs = Play.NewPrefs();
        Play.Game(prefs);
        int id = Ns.Nations.Single(n => n.name == "Brazil").GetComponent<NationScript>().ID;
        OpenCreateAndEdit();
        Play.Do("EditNation.EditNationClick");
        Assert.True(Edit.gameObject.activeInHierarchy);
        Play.Do("EditNation.SearchChange bra");
        Assert.Equal("Brazil", Edit.Name);
        Play.Do("EditNation.NationNameUpdate Pindorama");
        Play.Do("EditNation.LevelUpdate 999");
        // As on creation, 999 is clamped to 300.
        Assert.Equal(300, Edit.Level);
        Play.Do("EditNation.ChangeContinent 4");
        Play.Do("EditNation.Save");

        GameObject edited = Ns.Nations.Single(n => n.name == "Pindorama");
        Assert.Contains(edited, Ns.NorthAmerica);
        Assert.DoesNotContain("Brazil", Options);
        // The edit is stored under the nation's ID followed by Name.
        Assert.Equal("Pindorama", PlayerPrefs.GetString(id + "Name"));
        Play.Do("EditNation.LevelUpdate 250");
        Play.Do("EditNation.Save");
        // Saving the same nation again changes it in place: there are still 70 distinct names, and
        // the new level is 250.
        Assert.Equal(70, Ns.Nations.Select(n => n.name).Distinct().Count());
        Assert.Equal(250, Ns.Nations.Single(n => n.name == "Pindorama").GetComponent<NationScript>().NationLevel);
        PlayerPrefs.Save();

        Play.Game(prefs);
        edited = Ns.Nations.Single(n => n.GetComponent<NationScript>().ID == id);
        Assert.Equal("Pindorama", edited.name);
        Assert.Equal(4, edited.GetComponent<NationScript>().ContinentID);
    }

    [Fact]
    public void DeleteAllTakesTwoPressesAndRestoresTheBuiltInNations()
    {
        Play.Game(setPrefs: () =>
        {
            PlayerPrefs.SetInt("CreatedInt", 1);
            PlayerPrefs.SetString("Name1", "Atlantis");
            TextureStore.WriteTextureToPlayerPrefs("Flag1", new Texture2D(2, 2, TextureFormat.RGBA32, false));
            PlayerPrefs.SetString("1Name", "Teutonia");
            TextureStore.WriteTextureToPlayerPrefs("1Flag", new Texture2D(2, 2, TextureFormat.RGBA32, false));
        });
        OpenCreateAndEdit();
        Assert.Contains("Atlantis", Options);
        Play.Do("CreateANationScirpt.DeleteAll");
        // The first press only asks for confirmation and leaves CreatedInt at 1.
        Assert.Equal("Are you sure?", Create.CreatedText.text);
        Assert.Equal(1, PlayerPrefs.GetInt("CreatedInt"));
        Play.Do("CreateANationScirpt.DeleteAll");

        Assert.Equal(0, PlayerPrefs.GetInt("CreatedInt"));
        // The second press clears the created count and the stored edit. The list is back to 70,
        // Germany is listed, and neither Atlantis nor Teutonia is.
        Assert.Equal("", PlayerPrefs.GetString("1Name"));
        Assert.Equal(70, Ns.Nations.Count);
        Assert.Contains("Germany", Options);
        Assert.DoesNotContain("Atlantis", Options);
        Assert.DoesNotContain("Teutonia", Options);
        Assert.Equal(70, Ns.worldRank.transform.childCount);
    }

    [Fact]
    public void ACustomMatchIsPlayedTo90MinutesAndShowsItsFacts()
    {
        Play.Game();
        Play.Do("Simulation.ChangeScoreChance 15");
        Play.Do("NavigationScript.CustomMatch");
        Play.Do("NationSelecetion.NationChangeA " + Ns.Nations.FindIndex(n => n.name == "Brazil"));
        Play.Do("NationSelecetion.SearchChangeB tah");
        var game = Play.Get<GameScript>();
        Play.Do("GameScript.StartGame");
        Play.Do("GameScript.MatchStart");
        Assert.Equal(90, game.GameTime);
        Assert.Equal("90'", game.GameTimeText.text);
        Assert.Equal(game.ScoreA + " - " + game.ScoreB, game.ScoreText.text);
        // ChangeScoreChance 15 raises scoring enough that Brazil is expected to pass 20 goals
        // against Tahiti. The message shows the score when it does not.
        Assert.True(game.ScoreA > 20, game.ScoreA + " - " + game.ScoreB);

        MatchData facts = game.match;
        Assert.True(facts.Finished);
        Assert.Equal(game.ScoreTimesA, facts.ScoreTimesA);
        Play.Do("MatchData.OpenStats");
        Assert.True(facts.MatchFactsScreen.activeSelf);
        Assert.Equal("Tahiti", facts.TeamBText.text);
        Assert.Equal(game.ScoreA + " - " + game.ScoreB, facts.ScoreText.text);
        // One active event row is expected per goal of team A.
        Assert.Equal(game.ScoreA, facts.eventTextA.transform.GetChild(0).GetChild(0).Cast<Transform>().Count(t => t.gameObject.activeSelf));
        Play.Do("MatchData.CloseStats");
        Assert.False(facts.MatchFactsScreen.activeSelf);
    }

    [Fact]
    public void DebugStatisticsCountTheNations()
    {
        Play.Game();
        var testing = Play.Get<TestingScript>();
        Assert.Contains("Total 70", testing.text1.text);
        Assert.Equal(26, testing.Europa);
        Play.Do("TestingScript.Up");
        // Up moves the preview from the first nation to Nations[1].
        Assert.Same(Ns.Nations[1], testing.CurrentNatPrefab);
        Play.Do("TestingScript.FlagSize 2");
        // Flag size option 2 gives the flag a width of 200.
        Assert.Equal(200, testing.CurrentNat.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta.x);
        Play.Do("TestingScript.OpenCloseTeamView");
        Assert.False(testing.TeamView.activeSelf);
    }

    [Fact]
    public void TheGalleryDemoShowsThePickedImage()
    {
        Play.Menu();
        AndroidGallery.PickedImagePath = Picture(4, 6);
        Play.Do("DemoScript.OpenGalleryButton");
        // The demo frame shows the 4 by 6 picked image, so its height is 6.
        Assert.Equal(6, Play.Get<DemoScript>().frame.sprite.texture.height);
        Play.Do("DemoScript.Exit");
        Assert.True(EngineLoop.QuitRequested);
    }
}
