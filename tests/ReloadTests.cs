/*
 * Checks that a tournament saved to PlayerPrefs comes back after the game is started again. Each
 * test uses one prefs folder: it plays a league or divisions tournament, records the team IDs,
 * starts the game afresh over the same folder, reloads the tournament and compares the IDs.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ReloadTests
{
    /// <summary>
    /// Only the first teamsInt entries of Teams count, so any slots beyond the chosen league size
    /// are ignored.
    /// </summary>
    static int[] Ids(LeagueScript league) => league.Teams.Take(league.teamsInt).Select(n => n.GetComponent<NationScript>().ID).ToArray();

    [Fact]
    public void ReloadingALeagueRestoresItsTeams()
    {
        string prefs = Play.NewPrefs();
        Play.Game(prefs);
        Play.Do("Simulation.GameModeChange 1");
        Play.Do("Simulation.NumberLeagueTeams 2");
        Play.Do("Simulation.DuplicatesChange true");
        Play.Do("Simulation.CreateTournament");
        Play.Do("LeagueScript.SimStart");
        int[] played = Ids(Play.Get<LeagueScript>());
        // Writes the prefs to the folder before the second Play.Game resets the engine over it.
        PlayerPrefs.Save();

        Play.Game(prefs);
        Assert.True(Play.Get<Simulation>().reloadButtonTournament.interactable);
        Play.Do("Simulation.ReloadTournament");
        Assert.Equal(played, Ids(Play.Get<LeagueScript>()));
    }

    [Fact]
    public void ReloadingDivisionsRestoresTheTeamsOfEachDivision()
    {
        string prefs = Play.NewPrefs();
        Play.Game(prefs);
        Play.Do("Simulation.GameModeChange 2");
        Play.Do("Simulation.NumberLeagueTeams 2");
        Play.Do("Simulation.DuplicatesChange true");
        Play.Do("Simulation.CreateTournament");
        Play.Do("DivisionsScript.Simulate");
        var division = Play.Get<DivisionsScript>();
        int[][] played = new[] { division.LeagueA, division.LeagueB, division.LeagueC }.Select(l => Ids(l.GetComponent<LeagueScript>())).ToArray();
        PlayerPrefs.Save();

        Play.Game(prefs);
        Play.Do("Simulation.ReloadTournament");
        // Fetched again after the restart instead of reusing the reference from the first run.
        division = Play.Get<DivisionsScript>();
        Assert.Equal(played, new[] { division.LeagueA, division.LeagueB, division.LeagueC }.Select(l => Ids(l.GetComponent<LeagueScript>())).ToArray());
    }
}
