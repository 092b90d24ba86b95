/*
 * Drives the tournament scene through host commands and checks what the player would see. Settings
 * starts a fresh game in a chosen mode, and the tests then create a tournament and press the
 * simulate buttons, following group stages, knockout rounds, manual and live play, slot editing
 * and resets. Results are read back from fixed child positions in each round's boxes, so changes
 * to those layouts break these tests.
 */
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TournamentTests
{
    /// <summary>
    /// Every test starts here, so each one runs on new PlayerPrefs, and DuplicatesChange is always
    /// turned on.
    /// </summary>
    public static Simulation Settings(int mode, bool automatic, bool instant)
    {
        Play.Game();
        Play.Do("Simulation.GameModeChange " + mode);
        Play.Do("Simulation.DuplicatesChange true");
        Play.Do("Simulation.AutomaticChange " + automatic);
        Play.Do("Simulation.InstantResultChange " + instant);
        return Play.Get<Simulation>();
    }

    static void PlayToTheFinal(Simulation sim, string simulate)
    {
        // Keeps pressing until a final team is set, up to 40 presses, so a tournament that never
        // ends fails the assertions below instead of looping forever.
        for (int press = 0; press < 40 && sim.FinalTeam == null; press++) Play.Do("Simulation." + simulate);
        Assert.Contains(sim.FinalTeam, sim.FinalTeams);
        // Child 2 of the final's first box holds the score, expected as two numbers such as "2 -
        // 1".
        Assert.Matches(@"^\d+ - \d+$", Play.Text(sim.Final.transform.GetChild(0).GetChild(2).gameObject));
    }

    /// <summary>
    /// Each case pairs a NumberGroupStages option with the simulate command and panel for its group
    /// count, for example option 2 with SimulateGS8 and GS8.
    /// </summary>
    [Theory]
    [InlineData(0, "SimulateGS2", 2)]
    [InlineData(1, "SimulateGS4", 4)]
    [InlineData(2, "SimulateGS8", 8)]
    [InlineData(3, "SimulateGS16", 16)]
    public void EachGroupLayoutIsPlayedFromTheDrawToTheChampion(int groupsOption, string simulate, int groups)
    {
        Simulation sim = Settings(0, true, true);
        Play.Do("Simulation.NumberGroupStages " + groupsOption);
        Play.Do("Simulation.CreateTournament");
        GameObject panel = groups == 2 ? sim.GS2 : groups == 4 ? sim.GS4 : groups == 8 ? sim.GS8 : sim.GS16;
        Assert.True(panel.activeSelf);
        var drawn = panel.GetComponentsInGroups().SelectMany(g => g.Teams).ToList();
        // The draw is expected to place no team in two groups.
        Assert.Equal(drawn.Count, drawn.Distinct().Count());

        PlayToTheFinal(sim, simulate);
        // Once the final is played, column 1 of every row should read teamInt - 1, so "3" for a
        // four-team group; after a reset the same column reads "0".
        foreach (GroupStageScript group in panel.GetComponentsInGroups())
            foreach (GameObject row in group.TeamObjects)
                Assert.Equal((group.teamInt - 1).ToString(), Play.Text(row.transform.GetChild(1).gameObject));
    }

    /// <summary>
    /// Both read from box number box of a round, where child 2 holds the score and child 3 the
    /// match minute.
    /// </summary>
    static string Score(GameObject round, int box) => Play.Text(round.transform.GetChild(box).GetChild(2).gameObject);
    static string Minute(GameObject round, int box) => Play.Text(round.transform.GetChild(box).GetChild(3).gameObject);

    [Fact]
    public void SettingsAreClampedAndStored()
    {
        // Mode 1 is expected to default to two matches per team and to show only the second amount
        // dropdown.
        Simulation sim = Settings(1, false, false);
        Assert.Equal(2, sim.MatchesPerTeam);
        Assert.True(sim.dropdownAmount[1].gameObject.activeSelf);
        Assert.False(sim.dropdownAmount[0].gameObject.activeSelf);
        // Asking for 5 is raised to 15, while 80 is kept as given.
        Play.Do("Simulation.ChangeScoreChance 5");
        Assert.Equal(15, sim.ScoreChance);
        Assert.Equal("15", sim.ScoreChanceText.text);
        Play.Do("Simulation.ChangeScoreChance 80");
        Assert.Equal(80, sim.ScoreChance);
        // Asking for 9 is lowered to 5, and the input field shows the lowered value.
        Play.Do("Simulation.MatchesChange 9");
        Assert.Equal(5, sim.MatchesPerTeam);
        Assert.Equal("5", sim.MatchesPerTeamObject.GetComponent<TMP_InputField>().text);
        Play.Do("Simulation.SliderUpdate 0.2");
        Assert.Equal(0.2f, sim.MatchSpeed);
        Assert.All(sim.Sliders, s => Assert.Equal(0.2f, s.GetComponent<Slider>().value));
        Play.Do("Simulation.TournamentNameChange Cup");
        // NumberLeagueTeams option 1 is expected to be stored in PlayerPrefs as LeagueTeams 4 once
        // the tournament is created.
        Play.Do("Simulation.NumberLeagueTeams 1");
        Play.Do("Simulation.CreateTournament");
        Assert.Equal("Cup", sim.leagueNameGS.text);
        Assert.Equal(1, PlayerPrefs.GetInt("GameMode"));
        Assert.Equal(5, PlayerPrefs.GetInt("MatchesPerTeam"));
        Assert.Equal(4, PlayerPrefs.GetInt("LeagueTeams"));
    }

    [Fact]
    public void ViewsResultsLogAndResetOfAGroupStage()
    {
        Simulation sim = Settings(0, true, true);
        Play.Do("Simulation.NumberGroupStages 1");
        Play.Do("Simulation.CreateTournament");
        Play.Do("Simulation.SimulateGS4");
        // One press in automatic instant mode is expected to fill the results log with 24 lines.
        Assert.Equal(24, sim.textObject.GetComponent<TextMeshProUGUI>().text.Split('\n').Length);
        Play.Do("Simulation.MatchResultsOnOff");
        Assert.True(sim.MatchResults.activeSelf);
        Play.Do("Simulation.MatchResultsOnOff");
        Assert.False(sim.MatchResults.activeSelf);

        // Moving to the quarter-final view hides group A, and going back to the groups restores
        // it.
        Play.Do("Simulation.QuarterFinalGS4");
        Assert.True(sim.QuarterFinal.activeSelf);
        Assert.False(sim.GS4GroupStageA.activeSelf);
        Play.Do("Simulation.GroupstagesGS4");
        Assert.False(sim.QuarterFinal.activeSelf);
        Assert.True(sim.GS4GroupStageA.activeSelf);

        // Resetting returns to stage 0, clears the standings and empties the log.
        Play.Do("Simulation.ResetGS4");
        Assert.Equal(0, sim.currentStage);
        GameObject row = sim.GS4GroupStageA.GetComponent<GroupStageScript>().TeamObjects[0];
        Assert.Equal("0", Play.Text(row.transform.GetChild(1).gameObject));
        Assert.Equal("", sim.textObject.GetComponent<TextMeshProUGUI>().text);
    }

    [Fact]
    public void AManualKnockoutPressPlaysOneMatch()
    {
        // With automatic off, the first press plays the groups and leaves the semi-final at "-".
        // Each later press plays exactly one knockout match.
        Simulation sim = Settings(0, false, true);
        Play.Do("Simulation.CreateTournament");
        Play.Do("Simulation.SimulateGS2");
        Assert.Equal("-", Score(sim.SemiFinal, 0));
        Play.Do("Simulation.SimulateGS2");
        Assert.Matches(@"^\d+ - \d+$", Score(sim.SemiFinal, 0));
        Assert.Equal("-", Score(sim.SemiFinal, 1));
        Play.Do("Simulation.SimulateGS2");
        Assert.Matches(@"^\d+ - \d+$", Score(sim.SemiFinal, 1));
    }

    [Fact]
    public void LeavingAfterOneSemiFinalClearsTheBracket()
    {
        Simulation sim = Settings(0, false, true);
        Play.Do("Simulation.CreateTournament");
        Play.Do("Simulation.SimulateGS2");
        Play.Do("Simulation.SimulateGS2");
        // One decided semi-final puts one entry in the final's first slot, and the reset removes
        // it.
        Assert.Equal(1, sim.Final.transform.GetChild(0).GetChild(0).childCount);
        Play.Do("Simulation.ResetGS2");
        Assert.Equal(0, sim.Final.transform.GetChild(0).GetChild(0).childCount);
        Assert.Equal(0, sim.currentStage);
    }

    [Fact]
    public void ALiveKnockoutRoundShowsTheMinutes()
    {
        Simulation sim = Settings(0, true, false);
        Play.Do("Simulation.CreateTournament");
        Play.Do("Simulation.SimulateGS2");
        // The first press plays the groups, and this direct call starts the semi-finals live,
        // since instant results are off.
        sim.SimulateGS2();
        // Runs for 30 × MatchSpeed seconds, which is partway through the match, so the clock must
        // read a minute from 0' to 89'.
        EngineLoop.RunFor(30 * sim.MatchSpeed);
        Assert.Matches("^[1-8]?[0-9]'$", Minute(sim.SemiFinal, 0));
        // Letting the loop run until it is idle finishes both semi-finals at 90' without logged
        // errors.
        EngineLoop.RunUntilIdle(Host.Bound);
        Assert.Equal("90'", Minute(sim.SemiFinal, 0));
        Assert.Equal("90'", Minute(sim.SemiFinal, 1));
        Assert.Empty(EngineLoop.Errors);
    }

    [Fact]
    public void ASixteenGroupSlotIsEditedInSearchMode()
    {
        Simulation sim = Settings(0, true, true);
        Play.Do("Simulation.NumberGroupStages 3");
        Play.Do("Simulation.CreateTournament");
        // Argument 3 selects group C, and the group's button is disabled while it is being edited.
        Play.Do("NavigationScript.EditGroupStageGS16 3");
        Assert.Equal("GS16GroupStageC", sim.GroupEditID);
        Assert.False(sim.GS16GroupStageC.GetComponent<Button>().interactable);
        Play.Do("Simulation.SearchChange");
        // Search mode shows the search object for slot 2 only. Slot 8 keeps both its objects
        // hidden in this layout.
        Assert.True(sim.SearchOnObjects[2].activeSelf && !sim.SearchOffObjects[2].activeSelf);
        Assert.False(sim.SearchOnObjects[8].activeSelf || sim.SearchOffObjects[8].activeSelf);
        // Searching "tah" in box A puts Tahiti in slot 0. GroupEditNationC 5 then puts Nations[5]
        // in slot 2, because C maps to index 2.
        Play.Do("Simulation.SearchGroupEditA tah");
        var ns = Play.Get<NationSelecetion>();
        Play.Do("Simulation.GroupEditNationC 5");
        var group = sim.GS16GroupStageC.GetComponent<GroupStageScript>();
        Assert.Equal("Tahiti", group.Teams[0].name);
        Assert.Same(ns.Nations[5], group.Teams[2]);
        Assert.Equal(ns.Nations[5].name, Play.Text(group.TeamObjects[2].transform.GetChild(0).gameObject));
        Play.Do("Simulation.SearchChange");
        Assert.True(!sim.SearchOnObjects[2].activeSelf && sim.SearchOffObjects[2].activeSelf);
        Play.Do("NavigationScript.RevertGroupEdit");
        Assert.Equal("", sim.GroupEditID);
        Assert.True(sim.GS16GroupStageC.GetComponent<Button>().interactable);
    }

    [Fact]
    public void KnockoutOnlyFromTheRoundOf16PlaysEveryRound()
    {
        Simulation sim = Settings(3, true, true);
        Play.Do("Simulation.EliminationPhase 0");
        Play.Do("Simulation.CreateTournament");
        // Elimination phase 0 starts at the round of 16, with 16 different teams.
        Assert.Equal(16, sim.KnockoutStageTeams.Distinct().Count());

        // The selected team is clamped to the 1..16 display range, so 0 shows "1" and 40 shows
        // "16".
        Play.Do("Simulation.CurrentTeam 0");
        Assert.Equal("1", sim.GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text);
        Play.Do("Simulation.CurrentTeam 40");
        Assert.Equal("16", sim.GS4.transform.GetChild(16).GetComponent<TMP_InputField>().text);
        var ns = Play.Get<NationSelecetion>();
        // ChangeNat replaces the selected team, here number 16, which sits at index 15.
        Play.Do("Simulation.ChangeNat 3");
        Assert.Same(ns.Nations[3], sim.KnockoutStageTeams[15]);
        Play.Do("Simulation.SearchChange");
        Assert.True(sim.SearchOnObjects[8].activeSelf && !sim.SearchOffObjects[8].activeSelf);
        Play.Do("Simulation.SearchChange");
        Assert.True(!sim.SearchOnObjects[8].activeSelf && sim.SearchOffObjects[8].activeSelf);

        PlayToTheFinal(sim, "SimulateGS4");
        for (int box = 0; box < 4; box++) Assert.Matches(@"^\d+ - \d+$", Score(sim.QuarterFinal, box));
        for (int box = 0; box < 2; box++) Assert.Matches(@"^\d+ - \d+$", Score(sim.SemiFinal, box));
    }

    [Theory]
    [InlineData(2, 1, true)]
    [InlineData(1, 2, false)]
    public void KnockoutOnlyOneMatchAPressIsPlayedToTheChampion(int phase, int groupsOption, bool instant)
    {
        Simulation sim = Settings(3, false, instant);
        Play.Do("Simulation.NumberGroupStages " + groupsOption);
        Play.Do("Simulation.EliminationPhase " + phase);
        Play.Do("Simulation.CreateTournament");
        PlayToTheFinal(sim, "SimulateGS4");
        if (phase == 1) for (int box = 0; box < 4; box++) Assert.Matches(@"^\d+ - \d+$", Score(sim.QuarterFinal, box));
        for (int box = 0; box < 2; box++) Assert.Matches(@"^\d+ - \d+$", Score(sim.SemiFinal, box));
        Assert.Equal(4, sim.currentStage);

        GameObject first = phase == 2 ? sim.SemiFinal : sim.QuarterFinal;
        Play.Do("Simulation.ResetGS4");
        // After the reset, the first round played shows no digits, and one press fills its first
        // box again.
        Assert.DoesNotMatch(@"\d", Score(first, 0));
        Play.Do("Simulation.SimulateGS4");
        Assert.Matches(@"^\d+ - \d+$", Score(first, 0));
    }

    [Fact]
    public void RestartAndStartMenuLoadTheirScenes()
    {
        Simulation sim = Settings(0, true, true);
        Play.Do("Simulation.Restart");
        // Restart is expected to create a new Simulation instance. StartMenu leaves a scene with
        // StartScript and a new object tagged AdMan.
        Assert.NotSame(sim, Play.Get<Simulation>());
        Assert.NotNull(Play.Get<Simulation>());
        GameObject ads = GameObject.FindWithTag("AdMan");
        Play.Do("Simulation.StartMenu");
        Assert.Null(Play.Get<Simulation>());
        Assert.NotNull(Play.Get<StartScript>());
        Assert.NotSame(ads, GameObject.FindWithTag("AdMan"));
    }
}

static class PanelExtensions
{
    /// <summary>
    /// Only direct children carrying a GroupStageScript are returned, so titles and other children
    /// of the panel are skipped.
    /// </summary>
    public static GroupStageScript[] GetComponentsInGroups(this GameObject panel) =>
        Enumerable.Range(0, panel.transform.childCount).Select(i => panel.transform.GetChild(i).GetComponent<GroupStageScript>()).Where(g => g != null).ToArray();
}
