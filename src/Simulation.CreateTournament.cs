/*
 * Builds the on-screen tournament from the current Simulation settings, choosing a structure by
 * GameMode: group stages of 2, 4, 8 or 16 groups, a single league, three linked leagues inside
 * Division, or a knockout that reuses the four-group panel. Each branch first calls Starting on
 * its group or league components. It then either refills their Teams from nation IDs saved in
 * PlayerPrefs when reloadingTournament is set, or calls the matching BlackDice method, and then
 * pushes MatchesPerTeam into them. Afterwards the shared controls are shown and the chosen
 * settings are written back to PlayerPrefs under fixed keys.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using SFB;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Takes no parameters and returns nothing, so every effect is on scene objects, Simulation
    /// fields and PlayerPrefs. The four GameMode tests are separate if statements, not else-if, so
    /// each is evaluated in turn. With a GameMode outside 0 to 3 no branch builds anything, but the
    /// controls at the end are still shown and the settings are still saved. The only early exit is
    /// the Division case with four or fewer teams, which returns before the closing steps.
    /// </summary>
    public void CreateTournament()
    {
        // Mode 0 is the group-stage format. GroupStages must be exactly 2, 4, 8 or 16 for a panel
        // to be built; any other value, such as 6, falls through all four tests and only the title
        // label at the end of this branch is set.
        if (GameMode == 0)
        {
            // Two groups, A and B, each with four slots, restored from the eight keys GSaTEAMa to
            // GSbTEAMd. The slot letter a, b, c or d maps to Teams index 0, 1, 2 or 3.
            if (GroupStages == 2)
            {
                GS2.SetActive(true);
                // Starting is called on both groups before any team is written into them. The
                // restore loop below then writes straight into their Teams arrays, so whatever
                // Starting leaves in a slot is what a matching key overwrites, and a slot with no
                // match keeps it.
                GS2GroupStageA.GetComponent<GroupStageScript>().Starting();
                GS2GroupStageB.GetComponent<GroupStageScript>().Starting();

                // On reload the saved draw is rebuilt from PlayerPrefs and BlackDiceGS2Button is
                // not called; on a new tournament the saved keys are not read at all.
                if (reloadingTournament)
                {
                    // One pass over BackUp tests every nation against every saved key, so all
                    // slots fill in a single loop. With 8 keys and, say, 40 nations that is 320
                    // PlayerPrefs reads. A missing key reads as 0 and so matches a nation whose ID
                    // is 0. If two nations share an ID, the one later in BackUp wins because its
                    // assignment comes last. BackUp.Count is re-read on every pass through the
                    // loop test.
                    for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                    {
                        // Keys are built as GS, then the group letter, then TEAM, then the slot
                        // letter. Teams is indexed directly, so it must already hold at least four
                        // entries here or the assignment throws an index error.
                        if (PlayerPrefs.GetInt("GSaTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageA.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageA.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageA.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageA.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        // The b keys fill group B the same way. The a and b keys are shared with
                        // the larger formats, so the same saved entries are read whichever
                        // GroupStages value is being restored; what they mean depends on the
                        // GroupStages value saved with them.
                        if (PlayerPrefs.GetInt("GSbTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageB.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageB.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageB.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS2GroupStageB.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                    }
                    // Runs once, after the whole loop, so it sees every restored slot of both
                    // groups rather than a partly filled set.
                    UpdateTeamsGS2();
                }
                else
                {
                    // New tournaments leave team placement for both groups to BlackDiceGS2Button.
                    BlackDiceGS2Button();
                }

                // Set after the teams on both the reload and the new path, so both groups end with
                // the same MatchesPerTeam value whichever path ran.
                GS2GroupStageA.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS2GroupStageB.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
            }
            // Four groups, A to D, each with four slots, restored from the sixteen keys GSaTEAMa
            // to GSdTEAMd.
            if (GroupStages == 4)
            {
                GS4.SetActive(true);
                // Same order as the two-group case: panel on, Starting on each of the four groups,
                // then restore or draw, then the match count.
                GS4GroupStageA.GetComponent<GroupStageScript>().Starting();
                GS4GroupStageB.GetComponent<GroupStageScript>().Starting();
                GS4GroupStageC.GetComponent<GroupStageScript>().Starting();
                GS4GroupStageD.GetComponent<GroupStageScript>().Starting();

                if (reloadingTournament)
                {
                    // Same single pass as the two-group case, now with 16 key checks per nation;
                    // with 40 nations that is 640 reads. The assignments go into the GS4 groups
                    // only, even though the first eight key names are identical to those read for
                    // GS2.
                    for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                    {
                        if (PlayerPrefs.GetInt("GSaTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        // Group C starts here. The c and d group keys are read by the four-,
                        // eight- and sixteen-group formats, but in the sixteen-group format each
                        // group takes only slot letters a to c.
                        if (PlayerPrefs.GetInt("GScTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                    }
                    // Runs once after every key has been checked, so it sees all sixteen slots as
                    // restored.
                    UpdateTeamsGS4();
                }
                else
                {
                    // New four-group tournaments hand placement to BlackDiceGS4Button instead of
                    // reading the keys.
                    BlackDiceGS4Button();
                }

                // Every one of the four groups gets the same MatchesPerTeam, on both paths.
                GS4GroupStageA.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS4GroupStageB.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS4GroupStageC.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS4GroupStageD.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
            }
            // Eight groups, A to H, each with four slots, restored from the 32 keys GSaTEAMa to
            // GShTEAMd.
            if (GroupStages == 8)
            {
                GS8.SetActive(true);
                // All eight groups are started before any restore or draw, in the same order as
                // the smaller formats.
                GS8GroupStageA.GetComponent<GroupStageScript>().Starting();
                GS8GroupStageB.GetComponent<GroupStageScript>().Starting();
                GS8GroupStageC.GetComponent<GroupStageScript>().Starting();
                GS8GroupStageD.GetComponent<GroupStageScript>().Starting();
                GS8GroupStageE.GetComponent<GroupStageScript>().Starting();
                GS8GroupStageF.GetComponent<GroupStageScript>().Starting();
                GS8GroupStageG.GetComponent<GroupStageScript>().Starting();
                GS8GroupStageH.GetComponent<GroupStageScript>().Starting();

                if (reloadingTournament)
                {
                    // 32 key checks per nation; slot letters a to d still map to Teams indices 0
                    // to 3, so each group's Teams must hold at least four entries.
                    for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                    {
                        if (PlayerPrefs.GetInt("GSaTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        // Groups E to H use keys that the two- and four-group formats never read.
                        if (PlayerPrefs.GetInt("GSeTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSeTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSeTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSeTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSfTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSfTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSfTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSfTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSgTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSgTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSgTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSgTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GShTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GShTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GShTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GShTEAMd") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                    }
                    // Runs once after all 32 keys have been checked against every nation.
                    UpdateTeamsGS8();
                }
                else
                {
                    // New eight-group tournaments use BlackDiceGS8Button instead of the saved
                    // keys.
                    BlackDiceGS8Button();
                }

                // Each of the eight groups receives the same MatchesPerTeam after teams are in
                // place.
                GS8GroupStageA.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageB.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageC.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageD.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageE.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageF.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageG.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageH.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
            }
            // Sixteen groups, A to P, each restored from three slots, 48 keys in all. Slot letter
            // d is never read in this format, so only Teams indices 0 to 2 are assigned and Teams
            // needs at least three entries.
            if (GroupStages == 16)
            {
                // currentStage is set to -1 only in this format; none of the other group-stage
                // branches here assign it.
                currentStage = -1;
                GS16.SetActive(true);
                GS16GroupStageI.SetActive(false);
                GS16GroupStageJ.SetActive(false);
                GS16GroupStageK.SetActive(false);
                GS16GroupStageL.SetActive(false);
                GS16GroupStageM.SetActive(false);
                GS16GroupStageN.SetActive(false);
                GS16GroupStageO.SetActive(false);
                GS16GroupStageP.SetActive(false);
                GS16GroupStageA.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageB.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageC.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageD.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageE.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageF.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageG.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageH.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageI.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageJ.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageK.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageL.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageM.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageN.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageO.GetComponent<GroupStageScript>().Starting();
                GS16GroupStageP.GetComponent<GroupStageScript>().Starting();

                if (reloadingTournament)
                {
                    // 48 key checks per nation, so 40 nations give 1920 reads. The GSa to GSh keys
                    // here have the same names the eight-group format reads as four-slot groups,
                    // so a saved entry's meaning depends on the GroupStages value restored with
                    // it.
                    for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                    {
                        if (PlayerPrefs.GetInt("GSaTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSaTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSbTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GScTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSdTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSeTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSeTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSeTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSfTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSfTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSfTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSgTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSgTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSgTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GShTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GShTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GShTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSiTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSiTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSiTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSjTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSjTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSjTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSkTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSkTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSkTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSlTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSlTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSlTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSmTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSmTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSmTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSnTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSnTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSnTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSoTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSoTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSoTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSpTEAMa") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSpTEAMb") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                        if (PlayerPrefs.GetInt("GSpTEAMc") == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];
                        }
                    }
                    // Runs once after all 48 keys have been checked.
                    UpdateTeamsGS16();
                }
                else
                {
                    // New sixteen-group tournaments hand placement to BlackDiceGS16Button.
                    BlackDiceGS16Button();
                }

                // All sixteen groups, hidden or not, receive the same MatchesPerTeam.
                GS16GroupStageA.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageB.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageC.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageD.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageE.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageF.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageG.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageH.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageI.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageJ.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageK.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageL.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageM.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageN.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageO.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS16GroupStageP.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                // The eight GS8 groups also receive MatchesPerTeam in this branch, although GS8 is
                // neither activated nor started here; nothing else about them is changed.
                GS8GroupStageA.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageB.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageC.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageD.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageE.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageF.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageG.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
                GS8GroupStageH.GetComponent<GroupStageScript>().MatchesInt = MatchesPerTeam;
            }

            // Set for every group-stage value, including values that built no panel.
            tournyNameGS.text = TournamentName;
        }

        // Mode 1 is a single league holding LeagueTeams teams.
        if (GameMode == 1)
        {
            // teamsInt and matchesInt are written before Starting is called, so any use of them
            // inside Starting reads this tournament's settings.
            LeagueO.GetComponent<LeagueScript>().teamsInt = LeagueTeams;
            LeagueO.GetComponent<LeagueScript>().matchesInt = MatchesPerTeam;
            LeagueO.GetComponent<LeagueScript>().Starting();

            // On reload the saved slots are read back; otherwise BlackDice(0) places the teams.
            if (reloadingTournament)
            {
                // The outer loop walks league slots. For slot a it builds the key LeagueATeam
                // followed by the number, e.g. LeagueATeam0 to LeagueATeam9 for ten teams, then
                // scans BackUp for the nation with that ID. Teams must hold at least LeagueTeams
                // entries or the assignment throws.
                for (int a = 0; a < LeagueTeams; a++)
                {
                    for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                    {
                        // The same key is read again for each nation. A missing key reads as 0 and
                        // so matches a nation whose ID is 0; a slot with no match is not assigned
                        // here.
                        if (PlayerPrefs.GetInt("LeagueATeam" + a) == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                        {
                            LeagueO.GetComponent<LeagueScript>().Teams[a] =
                                canvas.GetComponent<NationSelecetion>().BackUp[i];

                            // Refresh runs on each match, not once at the end. With ten teams all
                            // found it runs ten times, plus once more for every extra nation
                            // sharing a matched ID.
                            LeagueO.GetComponent<LeagueScript>().Refresh();
                        }
                    }
                }
            }
            else
            {
                // A new league uses BlackDice with argument 0 instead of the saved keys.
                LeagueO.GetComponent<LeagueScript>().BlackDice(0);
            }

            // League is activated before its child is looked up and that child's action is called.
            League.SetActive(true);

            // Child index 6 is fixed. Reordering League's children in the scene changes which
            // object is reached, and if that child has no NationDropdownScript the action call
            // fails.
            League.transform.GetChild(6).GetComponent<NationDropdownScript>().action();
            // The league title uses the same TournamentName as the group-stage title but a
            // different label object.
            leagueNameGS.text = TournamentName;
        }

        // Mode 2 builds three leagues, A, B and C, inside Division, each holding LeagueTeams
        // teams.
        if (GameMode == 2)
        {
            // Division is built only with more than four teams per league. With LeagueTeams of 4
            // or fewer, the else branch hands control away and returns.
            if (LeagueTeams > 4)
            {
                // Team count and match count are passed through DivisionsScript methods first, and
                // its Starting is called after them, in that order.
                Division.GetComponent<DivisionsScript>().TeamsInLeagues(LeagueTeams);
                Division.GetComponent<DivisionsScript>().MatchesPerTeam(MatchesPerTeam);
                Division.GetComponent<DivisionsScript>().Starting();

                if (reloadingTournament)
                {
                    // Three separate slot loops restore leagues A, B and C from the keys
                    // LeagueATeam, LeagueBTeam and LeagueCTeam plus the slot number; with six
                    // teams that is 18 keys. The LeagueA keys are the same ones mode 1 reads for
                    // its single league.
                    for (int b = 0; b < LeagueTeams; b++)
                    {
                        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                        {
                            if (PlayerPrefs.GetInt("LeagueATeam" + b) == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                            {
                                // Each of the three leagues is reached through a separate field on
                                // DivisionsScript. Its Teams array must hold at least LeagueTeams
                                // entries.
                                Division.GetComponent<DivisionsScript>().LeagueA.GetComponent<LeagueScript>().Teams[b] =
                                    canvas.GetComponent<NationSelecetion>().BackUp[i];
                                // Refresh is called on league A only, once after each matched
                                // slot.
                                Division.GetComponent<DivisionsScript>().LeagueA.GetComponent<LeagueScript>().Refresh();
                            }
                        }
                    }
                    // League B uses its own key prefix but the same slot count, so all three
                    // leagues are the same size.
                    for (int c = 0; c < LeagueTeams; c++)
                    {
                        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                        {
                            if (PlayerPrefs.GetInt("LeagueBTeam" + c) == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                            {
                                Division.GetComponent<DivisionsScript>().LeagueB.GetComponent<LeagueScript>().Teams[c] =
                                    canvas.GetComponent<NationSelecetion>().BackUp[i];
                                // Refresh runs on league B only, after each of its matched slots.
                                Division.GetComponent<DivisionsScript>().LeagueB.GetComponent<LeagueScript>().Refresh();
                            }
                        }
                    }
                    // League C follows the same pattern with the LeagueCTeam keys.
                    for (int d = 0; d < LeagueTeams; d++)
                    {
                        for (int i = 0; i < canvas.GetComponent<NationSelecetion>().BackUp.Count; i++)
                        {
                            if (PlayerPrefs.GetInt("LeagueCTeam" + d) == canvas.GetComponent<NationSelecetion>().BackUp[i].GetComponent<NationScript>().ID)
                            {
                                Division.GetComponent<DivisionsScript>().LeagueC.GetComponent<LeagueScript>().Teams[d] =
                                    canvas.GetComponent<NationSelecetion>().BackUp[i];
                                Division.GetComponent<DivisionsScript>().LeagueC.GetComponent<LeagueScript>().Refresh();
                            }
                        }
                    }
                }
                else
                {
                    // New division tournaments hand placement to BlackDiceButton on Division
                    // instead of reading the keys.
                    Division.GetComponent<DivisionsScript>().BlackDiceButton();
                }

                Division.SetActive(true);
                // The title shows league A first: a TournamentName of Cup gives Cup A.
                leagueNameGS.text = TournamentName + " A";
            }
            else
            {
                // With too few teams, control passes to the parent's NavigationScript and the
                // method returns at once. Cover, GoBack, RestartBut and the PlayerPrefs writes at
                // the end are then skipped, and TournamentCreated is not set by this call.
                transform.parent.GetComponent<NavigationScript>().TournamentStage();
                return;
            }
        }

        // Mode 3 has no panel of its own; each starting round below reuses the GS4 panel with its
        // four groups hidden.
        if (GameMode == 3)
        {
            // Elimination stage
            if (ElimniationStage == 1)
            {
                // KnockoutStage is switched on only when ElimniationStage is 1. The later starting
                // rounds switch on QuarterFinal, SemiFinal or Final instead.
                KnockoutStage.SetActive(true);
                GS4.SetActive(true);
                // Only the four group objects are hidden here; the panel's other children are
                // switched by index next.
                GS4GroupStageA.SetActive(false);
                GS4GroupStageB.SetActive(false);
                GS4GroupStageC.SetActive(false);
                GS4GroupStageD.SetActive(false);
                // Children 9, 14 and 16 are found by position under GS4, so the order of GS4's
                // children in the scene must stay as it is for the right objects to be hidden and
                // shown.
                GS4.transform.GetChild(9).gameObject.SetActive(false);
                GS4.transform.GetChild(14).gameObject.SetActive(true);
                GS4.transform.GetChild(16).gameObject.SetActive(true);
                // BlackDiceElimination runs before currentStage and stage are set, so it sees
                // whatever values they held before this call.
                BlackDiceElimination();
                // Starting at round 1 sets currentStage to 1 and leaves stage as it was.
                currentStage = 1;

                // The title label, the first child of GS4's child 3, is set from the Language
                // pref, which defaults to en when unset. Each of the six codes is tested
                // separately, so a code outside en, fr, br, es, de and it leaves the label text
                // unchanged.
                if (PlayerPrefs.GetString("Language", "en") == "en")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Elimination Stage";
                }
                if (PlayerPrefs.GetString("Language", "en") == "fr")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Étape d'élimination";
                }
                if (PlayerPrefs.GetString("Language", "en") == "br")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Estágio de Eliminação";
                }
                if (PlayerPrefs.GetString("Language", "en") == "es")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Etapa de eliminacion";
                }
                if (PlayerPrefs.GetString("Language", "en") == "de")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ausscheidungsphase";
                }
                if (PlayerPrefs.GetString("Language", "en") == "it")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Fase di eliminazione";
                }
            }
            // Quarter Finals
            if (ElimniationStage == 2)
            {
                // The quarter-final start repeats the panel setup, draw and title of the first
                // round, also with currentStage 1, but shows QuarterFinal instead of
                // KnockoutStage.
                GS4.SetActive(true);
                GS4GroupStageA.SetActive(false);
                GS4GroupStageB.SetActive(false);
                GS4GroupStageC.SetActive(false);
                GS4GroupStageD.SetActive(false);
                GS4.transform.GetChild(9).gameObject.SetActive(false);
                GS4.transform.GetChild(14).gameObject.SetActive(true);
                GS4.transform.GetChild(16).gameObject.SetActive(true);
                // As in every elimination start, the draw comes before the stage counters are
                // assigned.
                BlackDiceElimination();
                currentStage = 1;
                QuarterFinal.SetActive(true);

                // Same six-way language choice as the first round, with the same title strings.
                if (PlayerPrefs.GetString("Language", "en") == "en")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Elimination Stage";
                }
                if (PlayerPrefs.GetString("Language", "en") == "fr")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Étape d'élimination";
                }
                if (PlayerPrefs.GetString("Language", "en") == "br")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Estágio de Eliminação";
                }
                if (PlayerPrefs.GetString("Language", "en") == "es")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Etapa de eliminacion";
                }
                if (PlayerPrefs.GetString("Language", "en") == "de")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ausscheidungsphase";
                }
                if (PlayerPrefs.GetString("Language", "en") == "it")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Fase di eliminazione";
                }
            }
            // Semi-Finals
            if (ElimniationStage == 3)
            {
                // The semi-final start uses the same panel setup, then sets currentStage 2 and
                // stage 4 and shows SemiFinal.
                GS4.SetActive(true);
                GS4GroupStageA.SetActive(false);
                GS4GroupStageB.SetActive(false);
                GS4GroupStageC.SetActive(false);
                GS4GroupStageD.SetActive(false);
                GS4.transform.GetChild(9).gameObject.SetActive(false);
                GS4.transform.GetChild(14).gameObject.SetActive(true);
                GS4.transform.GetChild(16).gameObject.SetActive(true);
                BlackDiceElimination();
                // Across these starts currentStage and stage move together: 1 with stage
                // untouched, 2 with 4, and 3 with 6. In the last two, stage is twice currentStage.
                currentStage = 2;
                stage = 4;
                SemiFinal.SetActive(true);

                // The semi-final start shows the same title text as the other elimination starts.
                if (PlayerPrefs.GetString("Language", "en") == "en")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Elimination Stage";
                }
                if (PlayerPrefs.GetString("Language", "en") == "fr")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Étape d'élimination";
                }
                if (PlayerPrefs.GetString("Language", "en") == "br")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Estágio de Eliminação";
                }
                if (PlayerPrefs.GetString("Language", "en") == "es")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Etapa de eliminacion";
                }
                if (PlayerPrefs.GetString("Language", "en") == "de")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ausscheidungsphase";
                }
                if (PlayerPrefs.GetString("Language", "en") == "it")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Fase di eliminazione";
                }
            }
            // Final
            if (ElimniationStage == 4)
            {
                // The final start uses the same panel setup, then sets currentStage 3 and stage 6
                // and shows Final.
                GS4.SetActive(true);
                GS4GroupStageA.SetActive(false);
                GS4GroupStageB.SetActive(false);
                GS4GroupStageC.SetActive(false);
                GS4GroupStageD.SetActive(false);
                GS4.transform.GetChild(9).gameObject.SetActive(false);
                GS4.transform.GetChild(14).gameObject.SetActive(true);
                GS4.transform.GetChild(16).gameObject.SetActive(true);
                BlackDiceElimination();
                currentStage = 3;
                stage = 6;
                Final.SetActive(true);

                // The title text does not change per round; every elimination start writes the
                // same language-specific string.
                if (PlayerPrefs.GetString("Language", "en") == "en")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Elimination Stage";
                }
                if (PlayerPrefs.GetString("Language", "en") == "fr")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Étape d'élimination";
                }
                if (PlayerPrefs.GetString("Language", "en") == "br")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Estágio de Eliminação";
                }
                if (PlayerPrefs.GetString("Language", "en") == "es")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Etapa de eliminacion";
                }
                if (PlayerPrefs.GetString("Language", "en") == "de")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ausscheidungsphase";
                }
                if (PlayerPrefs.GetString("Language", "en") == "it")
                {
                    GS4.transform.GetChild(3).transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Fase di eliminazione";
                }
            }
        }

        // These controls are shown on every path that reaches here, which is every mode except
        // Division with four or fewer teams.
        Cover.SetActive(true);
        GoBack.SetActive(true);
        RestartBut.SetActive(true);
        // Once a tournament is built, instResBus's Toggle is made non-interactable, so its value
        // can no longer be changed from the UI.
        instResBus.GetComponent<Toggle>().interactable = false;

        // Tournament-specific PlayerPrefs
        PlayerPrefs.SetInt("TournamentCreated", 1);
        // TournamentCreated is set to 1 just above. These settings are written whether the
        // tournament was new or reloaded.
        PlayerPrefs.SetInt("GameMode", GameMode);
        // GroupStages is written even in modes that do not use it, so the stored value is whatever
        // the field holds.
        PlayerPrefs.SetInt("GroupStages", GroupStages);
        // The field ElimniationStage is stored under the key EliminationStage, so anything reading
        // it back must use the key as spelled here.
        PlayerPrefs.SetInt("EliminationStage", ElimniationStage);
        PlayerPrefs.SetInt("LeagueTeams", LeagueTeams);
        // PlayerPrefs.SetInt and SetString change values in memory; Unity writes them to disk on a
        // normal quit or on PlayerPrefs.Save, which this method does not call.
        PlayerPrefs.SetInt("MatchesPerTeam", MatchesPerTeam);
        // Only settings are written here. The team slot keys read during reload, such as GSaTEAMa
        // or LeagueATeam0, are not written by this method.
        PlayerPrefs.SetString("TournamentName", TournamentName);
    }
}
