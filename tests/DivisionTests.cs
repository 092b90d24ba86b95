/*
 * Plays division-mode tournaments through Play.Do steps and checks what a season leaves in the
 * three leagues A, B and C. The Divisions helper starts a game, sets mode 2 with a chosen team
 * option and region, runs one season and asserts that all three leagues are complete before
 * handing back the DivisionsScript. The tests then check promotion and relegation after a second
 * season, a draw from a small pool, and the playoff qualification of region 1.
 */
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

public class DivisionTests
{
    /// <summary>
    /// With live set to true, instant results are turned off and MatchRealDivision is called, so
    /// the season is watched rather than resolved at once. The completion assert must hold either
    /// way.
    /// </summary>
    static DivisionsScript Divisions(int region, int teamsOption = 2, bool live = false)
    {
        Play.Game();
        Play.Do("Simulation.GameModeChange 2");
        Play.Do("Simulation.NumberLeagueTeams " + teamsOption);
        // The spots as the qualification screen confirms them: a third of Europe's to each division.
        Play.Get<Simulation>().EuropeSpots = 11;
        Play.Do("Simulation.DuplicatesChange true");
        Play.Do("Simulation.AutomaticChange true");
        Play.Do("Simulation.InstantResultChange " + !live);
        Play.Do("Simulation.CreateTournament");
        var division = Play.Get<DivisionsScript>();
        division.Continen(region);
        if (live) Play.Do("DivisionsScript.MatchRealDivision");
        Play.Do("DivisionsScript.Simulate");
        Assert.True(L(division.LeagueA).complte && L(division.LeagueB).complte && L(division.LeagueC).complte);
        return division;
    }

    static LeagueScript L(GameObject league) => league.GetComponent<LeagueScript>();
    static IEnumerable<string> Names(IEnumerable<GameObject> nations) => nations.Select(n => n.name).OrderBy(n => n);

    [Fact]
    public void ASeasonWatchedLivePromotesAndRelegatesThreeTeamsBetweenDivisions()
    {
        DivisionsScript division = Divisions(0, live: true);
        Assert.Equal(Play.Get<NationSelecetion>().Nations.Select(n => n.name), division.transform.GetChild(8).GetComponent<TMP_Dropdown>().options.Select(o => o.text));
        List<GameObject> a = L(division.LeagueA).TeamsInLeagueOrder.ToList(), b = L(division.LeagueB).TeamsInLeagueOrder.ToList(), c = L(division.LeagueC).TeamsInLeagueOrder.ToList();

        // The orders were captured before this second season, so the asserts below compare the new
        // leagues against last season's tables. A keeps its top three and gains B's top three. B
        // takes A's remaining teams and C's top three. C takes B's remaining teams and C's
        // remaining ones.
        Play.Do("DivisionsScript.Simulate");
        Assert.Equal(Names(a.Take(3).Concat(b.Take(3))), Names(L(division.LeagueA).Teams));
        Assert.Equal(Names(a.Skip(3).Concat(c.Take(3))), Names(L(division.LeagueB).Teams));
        Assert.Equal(Names(b.Skip(3).Concat(c.Skip(3))), Names(L(division.LeagueC).Teams));
        Assert.False(L(division.LeagueA).complte);

        Play.Do("DivisionsScript.Arrow 0");
        Assert.Equal(1, division.CurrentLeague);
        Assert.False(division.LeagueA.GetComponent<UnityEngine.UI.Image>().enabled);
        Assert.True(division.LeagueB.transform.GetChild(1).gameObject.activeSelf);
        Play.Do("DivisionsScript.Arrow 1");
        Assert.Equal(0, division.CurrentLeague);
    }

    [Fact]
    public void ADrawFromAPoolOfThreeLeaguesTeamsEnds()
    {
        Play.Game();
        Play.Pool(custom: false, europe: false, asia: true, africa: true);
        Play.Do("Simulation.GameModeChange 2");
        Play.Do("Simulation.NumberLeagueTeams 3");
        Play.Do("Simulation.DuplicatesChange true");
        Play.Do("Simulation.CreateTournament");
        Assert.True(EngineLoop.RunUntilIdle(Host.Bound));
        var division = Play.Get<DivisionsScript>();
        // Names keeps duplicates, so the first eight of each league together must name every
        // pooled nation exactly once.
        Assert.Equal(Names(Play.Get<NationSelecetion>().Nations), Names(new[] { division.LeagueA, division.LeagueB, division.LeagueC }.SelectMany(l => L(l).Teams.Take(8))));
        Assert.True(division.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable);
    }

    [Fact]
    public void WithRegionOneTheTopTeamsQualifyForThePlayoffGroups()
    {
        DivisionsScript division = Divisions(1, 5);
        var qualified = division.Quilification.GetComponent<Quilification>().QuilifiTeams;
        // Worked case: the top 11 of A, then of B, then of C, cut to 32, is 11 + 11 + 10 teams,
        // and the first 32 qualified teams must be exactly those.
        Assert.Equal(Names(new[] { division.LeagueA, division.LeagueB, division.LeagueC }.SelectMany(l => L(l).TeamsInLeagueOrder.Take(11)).Take(32)), Names(qualified.Take(32)));
        Assert.Equal(1, division.mode);

        Play.Do("DivisionsScript.Simulate");
        var sim = Play.Get<Simulation>();
        Assert.True(sim.GS8.activeSelf);
        Assert.Same(qualified[0], sim.GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]);
    }
}
