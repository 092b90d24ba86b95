/*
 * Runs the season loop for three stacked leagues (LeagueA, LeagueB, LeagueC) and the hand-off from
 * qualification into a group-stage playoff. Simulate branches on mode. In seasonal mode it
 * advances any league that is not yet complete, and once all three are complete it calls
 * NextSeason to move three teams between each pair of adjacent leagues, then refreshes and resets
 * every league. In playoff mode it hides this object and the qualification object, then seeds
 * either eight groups of four or sixteen groups of three from the qualification list held on
 * Quilification. GoldenDiceButton checks team counts, runs the golden dice step on each league and
 * locks four of this object's buttons; all three methods share the class fields mode, teams, the
 * league objects, simObject, canvas and Quilification.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class DivisionsScript : MonoBehaviour
{
    /// <summary>
    /// One entry point serves two phases: mode 0 steps the three-league season, and any other mode
    /// value builds the playoff group stage. Each call does one step and then returns, so the
    /// caller keeps calling it until a season completes or the playoff screen takes over.
    /// </summary>
    public void Simulate()
    {
        // Any non-zero mode falls into the playoff branch, not just one specific value.
        if (mode == 0)// If Simulating Seasonal Play
        {
            // SimStart is called only on leagues whose complte flag is still false, so a league
            // that has already finished is left alone while the others catch up.
            if (!LeagueA.GetComponent<LeagueScript>().complte)//Check if leagues A, B or C are completed, if the anme hasnt started yet it is started with the sim start function
            {
                LeagueA.GetComponent<LeagueScript>().SimStart();
            }
            if (!LeagueB.GetComponent<LeagueScript>().complte)
            {
                LeagueB.GetComponent<LeagueScript>().SimStart();
            }
            if (!LeagueC.GetComponent<LeagueScript>().complte)
            {
                LeagueC.GetComponent<LeagueScript>().SimStart();
            }

            // The completion flags are read again after the SimStart calls, so whatever state
            // those calls leave decides whether the season rolls over in this same call. If even
            // one league is still incomplete, nothing below runs and the standings are kept for
            // the next call.
            if (LeagueA.GetComponent<LeagueScript>().complte && LeagueB.GetComponent<LeagueScript>().complte && LeagueC.GetComponent<LeagueScript>().complte)//Once all leagues have completed the next season is prepared
            {
                //Swaps Teams Between Leagues Via Performance
                NextSeason();

                // Refresh and then Reset run on every league only in this branch, after NextSeason
                // has already rewritten the Teams arrays of all three leagues.
                LeagueA.GetComponent<LeagueScript>().Refresh();
                LeagueB.GetComponent<LeagueScript>().Refresh();
                LeagueC.GetComponent<LeagueScript>().Refresh();

                //Sim Resets
                LeagueA.GetComponent<LeagueScript>().Reset();
                // Reset is applied in the same A, B, C order as Refresh, and only after all three
                // Refresh calls have finished.
                LeagueB.GetComponent<LeagueScript>().Reset();
                // After this reset, the text component under child 3, child 0 of this object has
                // Starting called on it, which ends the season step.
                LeagueC.GetComponent<LeagueScript>().Reset();

                //CheatSheet Reset
                this.gameObject.transform.GetChild(3).GetChild(0).GetComponent<TextScript>().Starting();

                //Sim Done, Waits For More Input
            }
        }
        else //Playoff Mode
        {
            // 32 teams are split into GroupStages = 8 groups of 4 (8 × 4 = 32). This if and the
            // 48-team if below are separate checks rather than an else chain. Any NumberTeams
            // other than 32 or 48 leaves the playoff branch doing nothing.
            if(simObject.GetComponent<Simulation>().NumberTeams == 32)
            {
                // Deactivating this object does not stop the method. The rest of the block still
                // runs in this call, and it fills the group stage that is shown next.
                this.gameObject.SetActive(false);

                // GroupStages records the group count on the Simulation component, and GS8 is the
                // container that holds the eight group objects.
                simObject.GetComponent<Simulation>().GroupStages = 8;
                simObject.GetComponent<Simulation>().GS8.SetActive(true);

                // Starting is called on every group before MatchesInt and Teams are assigned, so
                // whatever Starting initialises gets overwritten by the assignments that follow.
                simObject.GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS8GroupStageB.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS8GroupStageC.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS8GroupStageD.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS8GroupStageE.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS8GroupStageF.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS8GroupStageG.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS8GroupStageH.GetComponent<GroupStageScript>().Starting();

                // Every group takes its match count from LeagueA's matchesInt, so the playoff
                // groups use the same setting as the top league.
                simObject.GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageB.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageC.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageD.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageE.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageF.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageG.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageH.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;

                // Hiding the Quilification object does not stop its component from being read. Its
                // QuilifiTeams list is read on the next lines as the source for the seeding.
                Quilification.SetActive(false);

                // The seeding fills each group's four slots from fixed positions in QuilifiTeams.
                // Slot 0 takes 17 to 24 for groups A to H. Slot 1 takes 25 to 31 for A to G, then
                // 6 for H. Slot 2 takes 7, 8, 5, 4, 3, 2, 1 and 0. Slot 3 takes 9, 13, 10, 14, 11,
                // 15, 12 and 16. Together these cover every index from 0 to 31 exactly once, so no
                // qualified team is used twice or left out. QuilifiTeams must therefore hold at
                // least 32 entries, and each group's Teams array at least 4.
                simObject.GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[17];
                simObject.GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[25];
                simObject.GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[7];
                simObject.GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[9];

                simObject.GetComponent<Simulation>().GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[18];
                simObject.GetComponent<Simulation>().GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[26];
                simObject.GetComponent<Simulation>().GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[8];
                simObject.GetComponent<Simulation>().GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[13];

                simObject.GetComponent<Simulation>().GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[19];
                simObject.GetComponent<Simulation>().GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[27];
                simObject.GetComponent<Simulation>().GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[5];
                simObject.GetComponent<Simulation>().GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[10];

                simObject.GetComponent<Simulation>().GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[20];
                simObject.GetComponent<Simulation>().GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[28];
                simObject.GetComponent<Simulation>().GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[4];
                simObject.GetComponent<Simulation>().GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[14];

                simObject.GetComponent<Simulation>().GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[21];
                simObject.GetComponent<Simulation>().GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[29];
                simObject.GetComponent<Simulation>().GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[3];
                simObject.GetComponent<Simulation>().GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[11];

                simObject.GetComponent<Simulation>().GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[22];
                simObject.GetComponent<Simulation>().GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[30];
                simObject.GetComponent<Simulation>().GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[2];
                simObject.GetComponent<Simulation>().GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[15];

                simObject.GetComponent<Simulation>().GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[23];
                simObject.GetComponent<Simulation>().GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[31];
                simObject.GetComponent<Simulation>().GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[1];
                simObject.GetComponent<Simulation>().GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[12];

                simObject.GetComponent<Simulation>().GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[24];
                // Group H's slot 1 takes index 6 because the 25 to 31 run only has seven entries
                // for the eight groups.
                simObject.GetComponent<Simulation>().GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[6];
                simObject.GetComponent<Simulation>().GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[0];
                simObject.GetComponent<Simulation>().GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3] = Quilification.GetComponent<Quilification>().QuilifiTeams[16];

                // UpdateTeamsGS8 runs only after all 32 Teams slots are written, so the group
                // stage receives the complete seeding at once.
                simObject.GetComponent<Simulation>().UpdateTeamsGS8();

                // Children 8 and 9 of the GS8 container are made non-interactable as soon as the
                // group stage opens.
                simObject.GetComponent<Simulation>().GS8.transform.GetChild(8).GetComponent<Button>().interactable = false;
                simObject.GetComponent<Simulation>().GS8.transform.GetChild(9).GetComponent<Button>().interactable = false;

                // The tournament name text is hidden on the way into the group stage.
                tourneyNameText.gameObject.SetActive(false);
            }

            // 48 teams are split into GroupStages = 16 groups of 3 (16 × 3 = 48). The same
            // sequence as the 32-team case follows: hide this object, start the groups, set match
            // counts, hide qualification, seed, update, then lock buttons.
            if (simObject.GetComponent<Simulation>().NumberTeams == 48)
            {
                // As in the 32-team case, execution continues after this object is deactivated.
                this.gameObject.SetActive(false);

                simObject.GetComponent<Simulation>().GroupStages = 16;
                simObject.GetComponent<Simulation>().GS16.SetActive(true);

                simObject.GetComponent<Simulation>().GS16GroupStageA.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageB.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageC.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageD.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageE.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageF.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageG.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageH.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageI.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageJ.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageK.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageL.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageM.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageN.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageO.GetComponent<GroupStageScript>().Starting();
                simObject.GetComponent<Simulation>().GS16GroupStageP.GetComponent<GroupStageScript>().Starting();

                // All sixteen groups take the match count from LeagueA, the same source used in
                // the 32-team case.
                simObject.GetComponent<Simulation>().GS16GroupStageA.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageB.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageC.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageD.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageE.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageF.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageG.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageH.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageI.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageJ.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageK.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageL.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageM.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageN.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageO.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS16GroupStageP.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;


                // In the 48-team path the eight GS8 groups also get LeagueA's match count, even
                // though GS8 itself is not activated or seeded here.
                simObject.GetComponent<Simulation>().GS8GroupStageA.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageB.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageC.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageD.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageE.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageF.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageG.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;
                simObject.GetComponent<Simulation>().GS8GroupStageH.GetComponent<GroupStageScript>().MatchesInt = LeagueA.GetComponent<LeagueScript>().matchesInt;

                // As before, Quilification is hidden but its QuilifiTeams list is still read for
                // the seeding below.
                Quilification.SetActive(false);

                // Slot 0 of groups A to P takes QuilifiTeams 27 to 42 in order. Slot 1 takes 43 to
                // 47 for A to E, then 9 to 14 for F to K, then 8 down to 4 for L to P. Slot 2
                // takes 3 down to 0 for A to D, then 15 to 26 for E to P. These cover every index
                // from 0 to 47 exactly once, so QuilifiTeams needs at least 48 entries and each
                // group's Teams array at least 3.
                simObject.GetComponent<Simulation>().GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[27];
                simObject.GetComponent<Simulation>().GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[43];
                simObject.GetComponent<Simulation>().GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[3];

                simObject.GetComponent<Simulation>().GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[28];
                simObject.GetComponent<Simulation>().GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[44];
                simObject.GetComponent<Simulation>().GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[2];

                simObject.GetComponent<Simulation>().GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[29];
                simObject.GetComponent<Simulation>().GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[45];
                simObject.GetComponent<Simulation>().GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[1];

                simObject.GetComponent<Simulation>().GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[30];
                simObject.GetComponent<Simulation>().GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[46];
                simObject.GetComponent<Simulation>().GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[0];

                simObject.GetComponent<Simulation>().GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[31];
                simObject.GetComponent<Simulation>().GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[47];
                // Group E's slot 2 takes 15 because indexes 0 to 3 are already used by groups A to
                // D in this slot.
                simObject.GetComponent<Simulation>().GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[15];

                simObject.GetComponent<Simulation>().GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[32];
                // Group F's slot 1 switches from the 43 to 47 run to 9, because that run has only
                // five entries.
                simObject.GetComponent<Simulation>().GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[9];
                simObject.GetComponent<Simulation>().GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[16];

                simObject.GetComponent<Simulation>().GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[33];
                simObject.GetComponent<Simulation>().GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[10];
                simObject.GetComponent<Simulation>().GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[17];

                simObject.GetComponent<Simulation>().GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[34];
                simObject.GetComponent<Simulation>().GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[11];
                simObject.GetComponent<Simulation>().GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[18];

                simObject.GetComponent<Simulation>().GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[35];
                simObject.GetComponent<Simulation>().GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[12];
                simObject.GetComponent<Simulation>().GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[19];

                simObject.GetComponent<Simulation>().GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[36];
                simObject.GetComponent<Simulation>().GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[13];
                simObject.GetComponent<Simulation>().GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[20];

                simObject.GetComponent<Simulation>().GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[37];
                simObject.GetComponent<Simulation>().GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[14];
                simObject.GetComponent<Simulation>().GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[21];

                simObject.GetComponent<Simulation>().GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[38];
                // From group L onward, slot 1 counts down from 8 to 4, which picks up the low
                // indexes not used elsewhere.
                simObject.GetComponent<Simulation>().GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[8];
                simObject.GetComponent<Simulation>().GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[22];

                simObject.GetComponent<Simulation>().GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[39];
                simObject.GetComponent<Simulation>().GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[7];
                simObject.GetComponent<Simulation>().GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[23];

                simObject.GetComponent<Simulation>().GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[40];
                simObject.GetComponent<Simulation>().GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[6];
                simObject.GetComponent<Simulation>().GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[24];

                simObject.GetComponent<Simulation>().GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[41];
                simObject.GetComponent<Simulation>().GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[5];
                simObject.GetComponent<Simulation>().GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[25];

                simObject.GetComponent<Simulation>().GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0] = Quilification.GetComponent<Quilification>().QuilifiTeams[42];
                simObject.GetComponent<Simulation>().GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1] = Quilification.GetComponent<Quilification>().QuilifiTeams[4];
                simObject.GetComponent<Simulation>().GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2] = Quilification.GetComponent<Quilification>().QuilifiTeams[26];

                // UpdateTeamsGS16 runs only after all 48 slots are written.
                simObject.GetComponent<Simulation>().UpdateTeamsGS16();

                // In the GS16 container the two locked buttons are children 9 and 10, one position
                // higher than the GS8 indexes 8 and 9.
                simObject.GetComponent<Simulation>().GS16.transform.GetChild(9).GetComponent<Button>().interactable = false;
                simObject.GetComponent<Simulation>().GS16.transform.GetChild(10).GetComponent<Button>().interactable = false;

                simObject.GetComponent<Simulation>().GS16GroupStageI.SetActive(false);
                simObject.GetComponent<Simulation>().GS16GroupStageJ.SetActive(false);
                simObject.GetComponent<Simulation>().GS16GroupStageK.SetActive(false);
                simObject.GetComponent<Simulation>().GS16GroupStageL.SetActive(false);
                simObject.GetComponent<Simulation>().GS16GroupStageM.SetActive(false);
                simObject.GetComponent<Simulation>().GS16GroupStageN.SetActive(false);
                simObject.GetComponent<Simulation>().GS16GroupStageO.SetActive(false);
                simObject.GetComponent<Simulation>().GS16GroupStageP.SetActive(false);

                // currentStage is set to -1 only in the 48-team path; the 32-team path leaves it
                // unchanged.
                simObject.GetComponent<Simulation>().currentStage = -1;
                // The tournament name text is hidden here as well, matching the 32-team path.
                tourneyNameText.gameObject.SetActive(false);
            }
        }
            
    }

    /// <summary>
    /// Moves three teams up and three teams down between each pair of adjacent leagues. It reads
    /// each league's TeamsInLeagueOrder and writes into the Teams arrays at the positions given by
    /// intPlace. It is called only from Simulate, once all three leagues are complete and before
    /// Refresh and Reset.
    /// </summary>
    public void NextSeason()
    {
        // With teams at 4 or fewer, the method returns without any swap, so every league keeps its
        // Teams unchanged.
        if (teams > 4)//Used to swap team bellow 4 as you cannot swap the rest
        {
            //Team Swaps Using The Order Lists
            LeagueA.GetComponent<LeagueScript>().Teams[LeagueA.GetComponent<LeagueScript>().intPlace[teams - 1]] = LeagueB.GetComponent<LeagueScript>().TeamsInLeagueOrder[0];
            // LeagueA's last three places by intPlace (teams-1, teams-2, teams-3) receive the
            // first three of LeagueB's TeamsInLeagueOrder. With teams = 10, LeagueA slots
            // intPlace[9], [8] and [7] receive LeagueB order entries 0, 1 and 2.
            LeagueA.GetComponent<LeagueScript>().Teams[LeagueA.GetComponent<LeagueScript>().intPlace[teams - 2]] = LeagueB.GetComponent<LeagueScript>().TeamsInLeagueOrder[1];
            LeagueA.GetComponent<LeagueScript>().Teams[LeagueA.GetComponent<LeagueScript>().intPlace[teams - 3]] = LeagueB.GetComponent<LeagueScript>().TeamsInLeagueOrder[2];

            // The same pattern moves LeagueC's top three into LeagueB's last three places by
            // intPlace.
            LeagueB.GetComponent<LeagueScript>().Teams[LeagueB.GetComponent<LeagueScript>().intPlace[teams - 1]] = LeagueC.GetComponent<LeagueScript>().TeamsInLeagueOrder[0];
            LeagueB.GetComponent<LeagueScript>().Teams[LeagueB.GetComponent<LeagueScript>().intPlace[teams - 2]] = LeagueC.GetComponent<LeagueScript>().TeamsInLeagueOrder[1];
            LeagueB.GetComponent<LeagueScript>().Teams[LeagueB.GetComponent<LeagueScript>().intPlace[teams - 3]] = LeagueC.GetComponent<LeagueScript>().TeamsInLeagueOrder[2];

            // LeagueB's first three places by intPlace receive LeagueA's last three by
            // TeamsInLeagueOrder. With teams = 10, LeagueB slot intPlace[0] gets LeagueA order
            // entry 9, intPlace[1] gets 8 and intPlace[2] gets 7. The values are read from
            // TeamsInLeagueOrder rather than from the Teams arrays written above.
            LeagueB.GetComponent<LeagueScript>().Teams[LeagueB.GetComponent<LeagueScript>().intPlace[0]] = LeagueA.GetComponent<LeagueScript>().TeamsInLeagueOrder[teams - 1];
            LeagueB.GetComponent<LeagueScript>().Teams[LeagueB.GetComponent<LeagueScript>().intPlace[1]] = LeagueA.GetComponent<LeagueScript>().TeamsInLeagueOrder[teams - 2];
            LeagueB.GetComponent<LeagueScript>().Teams[LeagueB.GetComponent<LeagueScript>().intPlace[2]] = LeagueA.GetComponent<LeagueScript>().TeamsInLeagueOrder[teams - 3];

            // LeagueC's first three places receive LeagueB's bottom three from its
            // TeamsInLeagueOrder. LeagueC's bottom three stay in LeagueC, since there is no lower
            // league to send them to.
            LeagueC.GetComponent<LeagueScript>().Teams[LeagueC.GetComponent<LeagueScript>().intPlace[0]] = LeagueB.GetComponent<LeagueScript>().TeamsInLeagueOrder[teams - 1];
            LeagueC.GetComponent<LeagueScript>().Teams[LeagueC.GetComponent<LeagueScript>().intPlace[1]] = LeagueB.GetComponent<LeagueScript>().TeamsInLeagueOrder[teams - 2];
            LeagueC.GetComponent<LeagueScript>().Teams[LeagueC.GetComponent<LeagueScript>().intPlace[2]] = LeagueB.GetComponent<LeagueScript>().TeamsInLeagueOrder[teams - 3];
        }
    }

    /// <summary>
    /// Runs the golden dice action only when the team counts allow it. It calls GoldenDice(0) on
    /// each league, disables four of this object's child buttons, and then calls this class's own
    /// GoldenDice.
    /// </summary>
    public void GoldenDiceButton()
    {
        // Both alternatives require goldenTeams > 0. After that, either totalTeams must be at
        // least teams × 3, one full roster per league, or Duplicates must be false on the
        // Simulation component. With teams = 10 and duplicates allowed, totalTeams must be 30 or
        // more.
        if ((canvas.GetComponent<NationSelecetion>().totalTeams >= teams * 3 && canvas.GetComponent<NationSelecetion>().goldenTeams > 0) || (simObject.GetComponent<Simulation>().Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0))
        {
            // Every league receives the same argument, 0.
            LeagueA.GetComponent<LeagueScript>().GoldenDice(0);
            LeagueB.GetComponent<LeagueScript>().GoldenDice(0);
            LeagueC.GetComponent<LeagueScript>().GoldenDice(0);

            // Children 3, 4, 6 and 7 of this object are made non-interactable; child 5 is left
            // unchanged.
            this.gameObject.transform.GetChild(3).GetComponent<Button>().interactable = false;
            this.gameObject.transform.GetChild(4).GetComponent<Button>().interactable = false;
            this.gameObject.transform.GetChild(6).GetComponent<Button>().interactable = false;
            this.gameObject.transform.GetChild(7).GetComponent<Button>().interactable = false;

            // GoldenDice runs only after the league calls and the button lock above have
            // completed.
            GoldenDice();
        }
        else
        {
            // When the check fails, the only effect is this log line. The leagues and buttons are
            // left unchanged.
            Debug.Log("Not Enough Teams");
        }
    }
}
