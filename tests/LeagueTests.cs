/*
 * Runs single leagues through Play.Do steps and reads the results back from the table rows shown
 * on screen. The League helper starts a game, runs the optional pool step before choosing mode 1,
 * then applies the team option, the automatic and instant switches and creates the tournament.
 * Table checks each row's arithmetic and the sort order. LevelAndSort forces a tie on points to
 * see how goal difference orders it, both in a league and in a group stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LeagueTests
{
    /// <summary>
    /// Parses the label in the given column of a table row, and throws if that text is not a
    /// number.
    /// </summary>
    static int Number(Transform row, int column) => Convert.ToInt32(row.GetChild(column).GetComponent<TextMeshProUGUI>().text);

    static LeagueScript League(int teamsOption, bool automatic, bool instant, Action pool = null)
    {
        Play.Game();
        pool?.Invoke();
        Play.Do("Simulation.GameModeChange 1");
        Play.Do("Simulation.NumberLeagueTeams " + teamsOption);
        Play.Do("Simulation.DuplicatesChange true");
        Play.Do("Simulation.AutomaticChange " + automatic);
        Play.Do("Simulation.InstantResultChange " + instant);
        Play.Do("Simulation.CreateTournament");
        return Play.Get<LeagueScript>();
    }

    /// <summary>Checks the table rows: matches, 3 points a win and 1 a draw, sorted by points then GD.</summary>
    static List<Transform> Table(LeagueScript league, int played)
    {
        var rows = Enumerable.Range(0, league.teamsInt).Select(i => league.transform.GetChild(1).GetChild(i)).ToList();
        foreach (Transform row in rows)
        {
            Assert.Equal(played, Number(row, 1));
            Assert.Equal(played, Number(row, 2) + Number(row, 3) + Number(row, 4));
            // Column 8 must equal 3 × column 2 + column 3 (4 and 2 give 14), and column 7 must
            // equal column 5 minus column 6.
            Assert.Equal(3 * Number(row, 2) + Number(row, 3), Number(row, 8));
            Assert.Equal(Number(row, 5) - Number(row, 6), Number(row, 7));
        }
        // Adjacent rows must not rise in points, and where two rows are level the upper one must
        // not have the smaller goal difference in column 7.
        for (int i = 1; i < rows.Count; i++)
        {
            Assert.True(Number(rows[i - 1], 8) >= Number(rows[i], 8));
            if (Number(rows[i - 1], 8) == Number(rows[i], 8)) Assert.True(Number(rows[i - 1], 7) >= Number(rows[i], 7));
        }
        return rows;
    }

    [Fact]
    public void AnAutomaticInstantLeagueIsPlayedToTheChampion()
    {
        LeagueScript league = League(3, true, true);
        Assert.Equal(8, league.Teams.Distinct().Count());
        // An index past the end is shown as 8, the size of this league. The next search fills that
        // eighth slot, Teams[7], with Tahiti, the match for tah.
        Play.Do("LeagueScript.CurrentTeam 99");
        Assert.Equal("8", league.transform.parent.GetChild(7).GetComponent<TMP_InputField>().text);
        Play.Do("LeagueScript.SearchChange tah");
        Assert.Equal("Tahiti", league.Teams[7].name);
        Assert.Equal("Tahiti", Play.Text(league.TeamObjects[7].transform.GetChild(0).gameObject));
        Play.Do("LeagueScript.SimStart");

        Assert.True(league.complte);
        // Eight teams meeting each of the other seven twice gives 14 played per row.
        List<Transform> rows = Table(league, 7 * 2);
        Assert.Equal(league.TeamsInLeagueOrder[0].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text, Play.Text(rows[0].GetChild(0).gameObject));
        Assert.Equal(league.TeamsInLeagueOrder[0].name + "(Clone)", league.g.transform.GetChild(0).name);
        // Every slot's nation ID must be stored under LeagueATeam plus its index.
        for (int i = 0; i < 8; i++)
            Assert.Equal(league.Teams[i].GetComponent<NationScript>().ID, PlayerPrefs.GetInt("LeagueATeam" + i));
    }

    [Fact]
    public void AManualLiveRoundIsPlayedMinuteByMinute()
    {
        LeagueScript league = League(1, false, false);
        Button play = league.transform.parent.GetChild(1).GetComponent<Button>();
        Play.Do("LeagueScript.MatchReal");
        Assert.True(league.matchScren.activeSelf && league.RealSimulation);
        league.SimStart();
        EngineLoop.RunFor(45 * 0.01f);
        // Part-way through the live match, the minute label must read 1 to 99 followed by an
        // apostrophe, never 0.
        Assert.Matches("^[1-9][0-9]?'$", Play.Text(league.matchScren.transform.GetChild(0).GetChild(3).gameObject));
        EngineLoop.RunUntilIdle(Host.Bound);

        Table(league, 1);
        Assert.Equal("90'", Play.Text(league.matchScren.transform.GetChild(1).GetChild(3).gameObject));
        Assert.True(play.interactable);
        Assert.False(league.complte);
        // A second MatchReal turns the live view off again.
        Play.Do("LeagueScript.MatchReal");
        Assert.False(league.matchScren.activeSelf || league.RealSimulation);
        Assert.True(league.transform.parent.GetChild(10).gameObject.activeSelf);

        // Instant results switched on during a live match play out its remaining minutes.
        league.SimStart();
        EngineLoop.RunFor(45 * 0.01f);
        Play.Do("Simulation.InstantResultChange true");
        // The second round must be fully counted although it was started live.
        Table(league, 2);
    }

    [Fact]
    public void ADrawFromAPoolOfTheLeaguesSizeEnds()
    {
        // Option 0 with a pool of only the custom nations: the first two slots must hold exactly
        // the RestNations, and the play button must be enabled once the draw stops.
        LeagueScript league = League(0, false, true, () => Play.Pool(custom: true, europe: false, asia: false, africa: false));
        Assert.True(EngineLoop.RunUntilIdle(Host.Bound));
        Assert.Equal(Play.Get<NationSelecetion>().RestNations.OrderBy(n => n.name), league.Teams.Take(2).OrderBy(n => n.name));
        Assert.True(league.transform.parent.GetChild(1).GetComponent<Button>().interactable);
    }

    /// <summary>Slots 0-2 level on 3 points with goal differences 0, -1, +1; the rule of one comparison with the team placed last gave 0, +1, -1.</summary>
    static string[] LevelAndSort(List<GameObject> rows, Action sortSetup)
    {
        for (int i = 0; i < rows.Count; i++)
        {
            rows[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = i < 3 ? "3" : "0";
            rows[i].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = i < 3 ? new[] { "0", "-1", "1" }[i] : "0";
        }
        sortSetup();
        Transform table = rows[0].transform.parent;
        return Enumerable.Range(0, 3).Select(i => Play.Text(table.GetChild(i).GetChild(7).gameObject)).ToArray();
    }

    [Fact]
    public void TeamsLevelOnPointsAreOrderedByGoalDifference()
    {
        LeagueScript league = League(1, false, true);
        Assert.Equal(new[] { "1", "0", "-1" }, LevelAndSort(league.TeamObjects, () => Play.Do("LeagueScript.SortSetup")));

        Simulation sim = TournamentTests.Settings(0, true, true);
        Play.Do("Simulation.NumberGroupStages 1");
        Play.Do("Simulation.CreateTournament");
        // Slot 2 held goal difference +1 and slot 0 held 0, so the group must rank them first and
        // second.
        GroupStageScript group = sim.GS4.GetComponentsInGroups()[0];
        Assert.Equal(new[] { "1", "0", "-1" }, LevelAndSort(group.TeamObjects, group.SortSetup));
        Assert.Same(group.Teams[2], group.FirstPlace);
        Assert.Same(group.Teams[0], group.SecondPlace);
    }
}
