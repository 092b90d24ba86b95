/*
 * Runs an eight-group tournament one step per call of SimulateGS8, with currentStage as the shared
 * step counter. Step 0 simulates all eight groups, saves their team IDs to PlayerPrefs and seeds
 * sixteen teams into the knockout bracket. Steps 1 to 4 then play the knockout rounds in turn.
 * Each round is played all at once through MatchStart, through the Connector coroutine, or one
 * match per call keyed by the stage counter when Automatic is off. ResetGS8 returns the groups and
 * the counter to the start, and GoldenDiceGS8Button clears all thirty-two group slots before
 * GoldenDiceGS8 starts a new draw.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;

public partial class Simulation : MonoBehaviour
{
    //GS 8

    public void SimulateGS8() {
        // Step 0 has no match-by-match variant: every group is simulated and the bracket is seeded
        // in this one call, whatever Automatic or InstantResult hold.
        if (currentStage == 0) {
            // Button 1 is switched off for the whole group-stage pass and switched back on at the
            // end of this branch.
            GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS8GroupStageA.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageB.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageC.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageD.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageE.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageF.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageG.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageH.GetComponent<GroupStageScript>().Simulate();
            // Buttons 8 and 9 stay off once the groups have been played. In this file only
            // ResetGS8 turns them back on, and it skips them when GameMode is 3.
            GS8.transform.GetChild(8).GetComponent<Button>().interactable = false;
            GS8.transform.GetChild(9).GetComponent<Button>().interactable = false;
            // currentStage moves to 1 before the bracket is filled, so the next call goes to the
            // first knockout round.
            currentStage = 1;

            // Saves the ID of each of the four Teams entries in every group. The key joins the
            // group letter and the slot letter, so group C slot index 2 is saved under "GScTEAMc".
            PlayerPrefs.SetInt("GSaTEAMa",(GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID));
            PlayerPrefs.SetInt("GSaTEAMb",GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMc",GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMd",GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMa",GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMb",GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMc",GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMd",GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMa",GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMb",GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMc",GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMd",GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMa",GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMb",GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMc",GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMd",GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSeTEAMa",GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSeTEAMb",GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSeTEAMc",GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSeTEAMd",GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSfTEAMa",GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSfTEAMb",GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSfTEAMc",GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSfTEAMd",GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSgTEAMa",GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSgTEAMb",GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSgTEAMc",GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSgTEAMd",GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GShTEAMa",GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GShTEAMb",GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GShTEAMc",GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GShTEAMd",GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);

            // Knockout slot k gets a copy of one group's winner at child 0 and a copy of a partner
            // group's runner-up at child 1. Groups are paired A/B, C/D, E/F and G/H crosswise, so
            // slot 0 is A1 against B2 and slot 1 is B1 against A2.
            Instantiate(GS8GroupStageA.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(0).GetChild(0));
            Instantiate(GS8GroupStageB.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(0).GetChild(1));

            Instantiate(GS8GroupStageB.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(1).GetChild(0));
            Instantiate(GS8GroupStageA.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(1).GetChild(1));

            Instantiate(GS8GroupStageC.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(2).GetChild(0));
            Instantiate(GS8GroupStageD.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(2).GetChild(1));

            Instantiate(GS8GroupStageD.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(3).GetChild(0));
            Instantiate(GS8GroupStageC.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(3).GetChild(1));

            Instantiate(GS8GroupStageE.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(4).GetChild(0));
            Instantiate(GS8GroupStageF.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(4).GetChild(1));

            Instantiate(GS8GroupStageF.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(5).GetChild(0));
            Instantiate(GS8GroupStageE.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(5).GetChild(1));

            Instantiate(GS8GroupStageG.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(6).GetChild(0));
            Instantiate(GS8GroupStageH.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(6).GetChild(1));

            Instantiate(GS8GroupStageH.GetComponent<GroupStageScript>().FirstPlace, KnockoutStage.transform.GetChild(7).GetChild(0));
            Instantiate(GS8GroupStageG.GetComponent<GroupStageScript>().SecondPlace, KnockoutStage.transform.GetChild(7).GetChild(1));

            // KnockoutStageTeams holds the group results themselves, not the copies just created.
            // Entries 2k and 2k+1 match child 0 and child 1 of bracket slot k. For example, index
            // 5 is D's runner-up, placed in slot 2 at child 1. The first knockout round pairs
            // these same adjacent indices: 0 with 1, 2 with 3, and so on.
            KnockoutStageTeams[0] = GS8GroupStageA.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[1] = GS8GroupStageB.GetComponent<GroupStageScript>().SecondPlace;
            KnockoutStageTeams[2] = GS8GroupStageB.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[3] = GS8GroupStageA.GetComponent<GroupStageScript>().SecondPlace;
            KnockoutStageTeams[4] = GS8GroupStageC.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[5] = GS8GroupStageD.GetComponent<GroupStageScript>().SecondPlace;
            KnockoutStageTeams[6] = GS8GroupStageD.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[7] = GS8GroupStageC.GetComponent<GroupStageScript>().SecondPlace;
            KnockoutStageTeams[8] = GS8GroupStageE.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[9] = GS8GroupStageF.GetComponent<GroupStageScript>().SecondPlace;
            KnockoutStageTeams[10] = GS8GroupStageF.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[11] = GS8GroupStageE.GetComponent<GroupStageScript>().SecondPlace;
            KnockoutStageTeams[12] = GS8GroupStageG.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[13] = GS8GroupStageH.GetComponent<GroupStageScript>().SecondPlace;
            KnockoutStageTeams[14] = GS8GroupStageH.GetComponent<GroupStageScript>().FirstPlace;
            KnockoutStageTeams[15] = GS8GroupStageG.GetComponent<GroupStageScript>().SecondPlace;

            GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
        }
        else if(currentStage == 1) {
            // In automatic mode the whole round is handled in one call, either synchronously or
            // through a coroutine.
            if(Automatic) {
                if(InstantResult) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // The first argument is the round index. Round 0 gets eight calls that cover
                    // indices 0 to 15 in adjacent pairs, in the same order as the bracket slots
                    // seeded in step 0.
                    MatchStart(0,0,1);
                    MatchStart(0,2,3);
                    MatchStart(0,4,5);
                    MatchStart(0,6,7);
                    MatchStart(0,8,9);
                    MatchStart(0,10,11);
                    MatchStart(0,12,13);
                    MatchStart(0,14,15);
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 2;
                    // Knockout-only play goes on in SimulateGS4, which starts at the quarter-finals.
                    if (GameMode == 3)
                    {
                        // With GameMode 3 the counter is set back to 1 right after being set to 2,
                        // so this method's later rounds are not reached in that mode.
                        currentStage = 1;
                    }
                }
                else if(!InstantResult) {
                    // The coroutine gets the same round index and first pair as the instant
                    // branch, plus 8 and the current step number 1. This branch leaves
                    // currentStage unchanged.
                    StartCoroutine(Connector(0,0,1,8,1));
                }
            }
        

            // In manual mode, stage counts matches across the whole bracket: 0 to 7 are round 0, 8
            // to 11 round 1, 12 and 13 round 2, and 14 and 15 the last two. This method only reads
            // stage and never changes it, so if nothing else changes it, the next call replays the
            // same pairing.
            if(!Automatic) {
                if(stage == 0) {
                    // Auto is switched off at each round's first match and switched back on only
                    // at its last match (here stage 7), so it stays locked while a round is half
                    // played.
                    Auto.interactable = false;
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // Buttons 1 and 2 are switched off before each manual match. Nothing in this
                    // method switches them back on.
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,0,1);
                }
                else if(stage == 1) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,2,3);
                }
                else if(stage == 2) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,4,5);
                }
                else if(stage == 3) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,6,7);
                }
                else if(stage == 4) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,8,9);
                }
                else if(stage == 5) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,10,11);
                }
                else if(stage == 6) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,12,13);
                }
                else if(stage == 7) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0,14,15);
                    // Only the eighth match of round 0 moves currentStage to 2. Stages 0 to 6
                    // leave it at 1 so the following calls stay in this branch.
                    currentStage = 2;
                    Auto.interactable = true;
                }
            }       
        }
        else if(currentStage == 2) {
            // Round 1 pairs indices 0 to 7 in four adjacent pairs, half the sixteen entries of
            // round 0.
            if(Automatic) {
                if(InstantResult) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(1,0,1);
                    MatchStart(1,2,3);
                    MatchStart(1,4,5);
                    MatchStart(1,6,7);
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 3;
                }
                else if(!InstantResult) {
                    // Same hand-off as in round 0, with round index 1 and step number 2.
                    StartCoroutine(Connector(1,0,1,8,2));
                }
            }

            if(!Automatic) {
                // Stage 8 is the first match of round 1. For example, stage 9 plays the pair 2 and
                // 3 of round 1, and stage 11 ends the round and moves currentStage to 3.
                if(stage == 8) {
                    Auto.interactable = false;
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1,0,1);
                }
                else if(stage == 9) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1,2,3);
                }
                else if(stage == 10) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1,4,5);
                }
                else if(stage == 11) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1,6,7);
                    currentStage = 3;
                    Auto.interactable = true;
                }
            }
        }
        else if(currentStage == 3) {
            // Round 2 pairs indices 0 to 3 in two matches.
            if(Automatic) {
                if(InstantResult) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(2,0,1);
                    MatchStart(2,2,3);
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 4;
                }
                else if(!InstantResult) {
                    // Same hand-off, with round index 2 and step number 3.
                    StartCoroutine(Connector(2,0,1,8,3));
                }
            }

            if(!Automatic) {
                // Stages 12 and 13 are the two round 2 matches. The second one moves currentStage
                // to 4 and unlocks Auto.
                if(stage == 12) {
                    Auto.interactable = false;
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(2,0,1);
                }
                else if(stage == 13) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(2,2,3);
                    currentStage = 4;
                    Auto.interactable = true;
                }
            }
        }
        else if(currentStage == 4) {
            // Step 4 plays two one-match rounds, round 3 and then round 4, both on the pair 0 and
            // 1.
            if(Automatic) {
                if(InstantResult) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(3,0,1);
                    MatchStart(4,0,1);
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    // currentStage 5 has no branch, so any further call does nothing until
                    // ResetGS8 sets it back to 0.
                    currentStage = 5;
                }
                else if(!InstantResult) {
                    // The hand-off starts at round index 3 with step number 4. The instant branch
                    // also plays round 4 in this same step.
                    StartCoroutine(Connector(3,0,1,8,4));
                }
            }

            if(!Automatic) {
                // Stage 14 plays round 3 and stage 15 plays round 4. Only stage 15 moves
                // currentStage to 5.
                if(stage == 14) {
                    Auto.interactable = false;
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(3,0,1);
                }
                else if(stage == 15) {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(4,0,1);
                    currentStage = 5;
                    Auto.interactable = true;
                } 
            }
        }
    }
    /// <summary>
    /// Resets all eight groups, reopens the draw buttons when the mode allows it, and sets the step
    /// counter back to 0 so the next SimulateGS8 call replays the group stage.
    /// </summary>
    public void ResetGS8() {
        GS8GroupStageA.GetComponent<GroupStageScript>().Reset();
        GS8GroupStageB.GetComponent<GroupStageScript>().Reset();
        GS8GroupStageC.GetComponent<GroupStageScript>().Reset();
        GS8GroupStageD.GetComponent<GroupStageScript>().Reset();
        GS8GroupStageE.GetComponent<GroupStageScript>().Reset();
        GS8GroupStageF.GetComponent<GroupStageScript>().Reset();
        GS8GroupStageG.GetComponent<GroupStageScript>().Reset();
        GS8GroupStageH.GetComponent<GroupStageScript>().Reset();
        // With GameMode 3, buttons 8 and 9 stay off even after a reset, matching the knockout-only
        // handling in SimulateGS8.
        if(GameMode != 3) {
            GS8.transform.GetChild(8).GetComponent<Button>().interactable = true;
            GS8.transform.GetChild(9).GetComponent<Button>().interactable = true;
        }
        // currentStage is set to 0 before GeneralReset runs.
        currentStage = 0;
        GeneralReset();
    }
    /// <summary>
    /// Starts a golden-dice draw for the eight groups. It runs only when golden teams are available
    /// and no draw is already searching, and it clears all group slots before calling
    /// GoldenDiceGS8.
    /// </summary>
    public void GoldenDiceGS8Button() {
        // goldenTeams must be positive in both cases. With Duplicates on, at least 32 teams are
        // also needed (8 groups of 4); with Duplicates off, the total is not checked. For example,
        // totalTeams 20 and goldenTeams 3 pass only when Duplicates is false.
        if( (canvas.GetComponent<NationSelecetion>().totalTeams >= 32 && canvas.GetComponent<NationSelecetion>().goldenTeams > 0 ) || (!Duplicates && canvas.GetComponent<NationSelecetion>().goldenTeams > 0) ) {
            // When isSearchingTeams is true the call does nothing and logs nothing; this method
            // only reads that flag.
            if(!isSearchingTeams) {
            // The shared team and group counters start at 0 before GoldenDiceGS8 runs.
            team = 0;
            group = 0;
            // The draw buttons (8, 9) and the simulate controls (1, 2) are all switched off for
            // the draw. This method does not switch them back on.
            GS8.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = false;
            GS8.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = false;
            GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
            
            // Each of the 4 slots in all 8 groups, 32 in total, is set to NationTemplate, so no
            // team from an earlier draw is left behind.
            for(int i = 0; i < 4; i++) {
            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
            }
            GoldenDiceGS8();
            }
        }
        else {
            // This is reached when goldenTeams is 0, or when Duplicates is on and fewer than 32
            // teams exist. Nothing is changed in those cases.
            Debug.Log("Not Enough Teams");
        }
    }
}
