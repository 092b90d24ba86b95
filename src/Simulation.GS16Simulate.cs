/*
 * Drives a tournament of sixteen first-round groups through a second round of eight groups and
 * then a knockout bracket, advancing one step per call to SimulateGS16. The shared field
 * currentStage records progress: -1 plays the sixteen groups and seeds the eight, 0 plays the
 * eight and fills the knockout slots, and 1 to 4 play knockout rounds through MatchStart. Within a
 * knockout step, Automatic and InstantResult choose between three modes: playing the whole round
 * at once, handing it to the Connector coroutine, or playing one match per call chosen by the
 * shared stage counter. The GS16 panel's child buttons are disabled while a step runs, and some
 * are enabled again once the step is done.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Advances the tournament by one step per call, branching on currentStage. The branches form
    /// an else-if chain, so a branch that sets currentStage never falls into the next branch in the
    /// same call. Any value of currentStage outside -1 to 4 makes the call do nothing.
    /// </summary>
    public void SimulateGS16()
    {
        // -1 is the state before any group has been played; this branch runs the whole first group
        // phase and the second-round seeding in a single call.
        if (currentStage == -1)
        {
            // Child 1 of the GS16 panel is disabled for the whole branch and enabled again at its
            // end, after currentStage has moved to 0.
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
            // Every first-round group is simulated before anything below reads its FirstPlace or
            // SecondPlace, since the seeding depends on those results.
            GS16GroupStageA.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageB.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageC.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageD.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageE.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageF.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageG.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageH.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageI.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageJ.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageK.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageL.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageM.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageN.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageO.GetComponent<GroupStageScript>().Simulate();
            GS16GroupStageP.GetComponent<GroupStageScript>().Simulate();
            // Children 9 and 10 of the panel are disabled here, and nothing in this method enables
            // them again.
            GS16.transform.GetChild(9).GetComponent<Button>().interactable = false;
            GS16.transform.GetChild(10).GetComponent<Button>().interactable = false;
            // Starting is called on all eight second-round groups before their Teams slots are
            // overwritten below.
            GS8GroupStageA.GetComponent<GroupStageScript>().Starting();
            GS8GroupStageB.GetComponent<GroupStageScript>().Starting();
            GS8GroupStageC.GetComponent<GroupStageScript>().Starting();
            GS8GroupStageD.GetComponent<GroupStageScript>().Starting();
            GS8GroupStageE.GetComponent<GroupStageScript>().Starting();
            GS8GroupStageF.GetComponent<GroupStageScript>().Starting();
            GS8GroupStageG.GetComponent<GroupStageScript>().Starting();
            GS8GroupStageH.GetComponent<GroupStageScript>().Starting();
            // Stores the NationScript ID of Teams[0], Teams[1] and Teams[2] of each first-round
            // group, as they stand after Simulate. Each key is GS, then the group letter in lower
            // case, then TEAM, then a, b or c for the slot; for example, group C slot 2 is stored
            // under GScTEAMc. Any value already held under one of these keys is replaced.
            PlayerPrefs.SetInt("GSaTEAMa", GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMb", GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMc", GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMa", GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMb", GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMc", GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMa", GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMb", GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GScTEAMc", GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMa", GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMb", GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSdTEAMc", GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSeTEAMa", GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSeTEAMb", GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSeTEAMc", GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSfTEAMa", GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSfTEAMb", GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSfTEAMc", GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSgTEAMa", GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSgTEAMb", GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSgTEAMc", GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GShTEAMa", GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GShTEAMb", GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GShTEAMc", GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSiTEAMa", GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSiTEAMb", GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSiTEAMc", GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSjTEAMa", GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSjTEAMb", GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSjTEAMc", GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSkTEAMa", GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSkTEAMb", GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSkTEAMc", GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSlTEAMa", GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSlTEAMb", GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSlTEAMc", GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSmTEAMa", GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSmTEAMb", GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSmTEAMc", GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSnTEAMa", GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSnTEAMb", GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSnTEAMc", GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSoTEAMa", GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSoTEAMb", GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSoTEAMc", GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSpTEAMa", GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSpTEAMb", GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                .GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSpTEAMc", GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2]
                .GetComponent<NationScript>().ID);
            // Second-round group k (A is 0, H is 7) takes the winner of first-round group k, the
            // runner-up of group k+4, the winner of group k+8 and the runner-up of group k+12,
            // wrapping past P back to A. Checked across all eight groups, every first-round winner
            // and every runner-up is placed exactly once. A group's winner and its runner-up never
            // land in the same second-round group.
            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageA.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageE.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageI.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageM.GetComponent<GroupStageScript>().SecondPlace;
            // Group B follows the same rule with k equal to 1: the winners of B and J and the
            // runners-up of F and N.
            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageB.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageF.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageJ.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageN.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageC.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageG.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageK.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageO.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageD.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageH.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageL.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageP.GetComponent<GroupStageScript>().SecondPlace;
            // From group E onward the runner-up index wraps. For E, k is 4, which gives the winner
            // of E, the runner-up of I, the winner of M, and the runner-up of A, since 16 wraps to
            // 0. Group H likewise takes the runner-up of D in its fourth slot.
            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageE.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageI.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageM.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageA.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageF.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageJ.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageN.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageB.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageG.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageK.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageO.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageC.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0] =
                GS16GroupStageH.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1] =
                GS16GroupStageL.GetComponent<GroupStageScript>().SecondPlace;
            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2] =
                GS16GroupStageP.GetComponent<GroupStageScript>().FirstPlace;
            GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3] =
                GS16GroupStageD.GetComponent<GroupStageScript>().SecondPlace;
            // UpdateTeamsGS8 runs only once all 32 Teams slots above have been assigned, so it
            // sees the complete second-round draw.
            UpdateTeamsGS8();
            // Setting currentStage to 0 before child 1 is enabled again means the next call plays
            // the second-round groups.
            currentStage = 0;
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
        }
        else if (currentStage == 0)
        {
            // Child 1 is disabled for this branch. All eight second-round groups are simulated
            // before any FirstPlace or SecondPlace is read for the bracket.
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS8GroupStageA.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageB.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageC.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageD.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageE.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageF.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageG.GetComponent<GroupStageScript>().Simulate();
            GS8GroupStageH.GetComponent<GroupStageScript>().Simulate();
            // Knockout slot m of KnockoutStage has two child positions, and Instantiate places a
            // copy of each qualifier under position 0 or 1. Pairs cross between neighbouring
            // groups: slot 0 is A's winner against B's runner-up, slot 1 is B's winner against A's
            // runner-up. The same pattern repeats for C and D, E and F, and G and H. The copies
            // returned by Instantiate are not kept.
            Instantiate(GS8GroupStageA.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(0).GetChild(0));
            Instantiate(GS8GroupStageB.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(0).GetChild(1));
            Instantiate(GS8GroupStageB.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(1).GetChild(0));
            Instantiate(GS8GroupStageA.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(1).GetChild(1));
            Instantiate(GS8GroupStageC.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(2).GetChild(0));
            Instantiate(GS8GroupStageD.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(2).GetChild(1));
            // Slot 3 mirrors slot 2 with the groups swapped, so D's winner faces C's runner-up.
            Instantiate(GS8GroupStageD.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(3).GetChild(0));
            Instantiate(GS8GroupStageC.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(3).GetChild(1));
            Instantiate(GS8GroupStageE.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(4).GetChild(0));
            Instantiate(GS8GroupStageF.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(4).GetChild(1));
            Instantiate(GS8GroupStageF.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(5).GetChild(0));
            Instantiate(GS8GroupStageE.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(5).GetChild(1));
            Instantiate(GS8GroupStageG.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(6).GetChild(0));
            Instantiate(GS8GroupStageH.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(6).GetChild(1));
            Instantiate(GS8GroupStageH.GetComponent<GroupStageScript>().FirstPlace,
                KnockoutStage.transform.GetChild(7).GetChild(0));
            Instantiate(GS8GroupStageG.GetComponent<GroupStageScript>().SecondPlace,
                KnockoutStage.transform.GetChild(7).GetChild(1));
            // KnockoutStageTeams holds the qualifying objects themselves rather than the
            // instantiated copies. Index 2m+s corresponds to slot m, position s; for example,
            // index 5 is D's runner-up in slot 2, position 1. The first knockout round below
            // passes the pairs 0 and 1 up to 14 and 15 to MatchStart, so this order has to stay in
            // step with the Instantiate calls above.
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
            // currentStage 1 selects the first knockout round on the next call, and child 1 is
            // enabled once it is set.
            currentStage = 1;
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
        }
        else if (currentStage == 1)
        {
            // Knockout steps run in one of three modes. Automatic with InstantResult plays every
            // match of the round in this call. Automatic without InstantResult hands the round to
            // the Connector coroutine. Manual mode plays one match per call, chosen by stage.
            if (Automatic)
            {
                if (InstantResult)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // The first argument to MatchStart is the round index, and the next two are
                    // the positions of the two sides in that round. Round index 0 has eight
                    // matches, the pairs 0 and 1 through 14 and 15.
                    MatchStart(0, 0, 1);
                    MatchStart(0, 2, 3);
                    MatchStart(0, 4, 5);
                    MatchStart(0, 6, 7);
                    MatchStart(0, 8, 9);
                    MatchStart(0, 10, 11);
                    MatchStart(0, 12, 13);
                    MatchStart(0, 14, 15);
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    // currentStage advances in the same call, after all eight matches have been
                    // started, so the next call goes straight to round index 1.
                    currentStage = 2;
                }
                else if (!InstantResult)
                {
                    // The coroutine path disables children 1 and 2 and does not advance
                    // currentStage here. Connector receives round index 0, the first pair 0 and 1,
                    // the value 16, and the current stage value 1. Both buttons are still disabled
                    // when this branch returns.
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    StartCoroutine(Connector(0, 0, 1, 16, 1));
                }
            }

            // This check is a separate if rather than an else, so Automatic is read again after
            // the automatic block. A manual call whose stage value is not one of those listed for
            // the current round changes nothing.
            if (!Automatic)
            {
                // In manual mode the shared stage counter picks one match per call. Values 0 to 7
                // are this round's eight matches, 8 to 11 the next round, 12 and 13 the round
                // after that, and 14 and 15 the single matches at round indices 3 and 4. This
                // method reads stage but never changes it.
                if (stage == 0)
                {
                    // Auto is disabled at the first match of a round and enabled only at its last
                    // match, so the mode cannot be switched partway through a round.
                    Auto.interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    // Children 1 and 2 are still disabled when this branch returns.
                    MatchStart(0, 0, 1);
                }
                else if (stage == 1)
                {
                    // Each later manual match in the round disables children 1 and 2 again without
                    // touching Auto.
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0, 2, 3);
                }
                else if (stage == 2)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0, 4, 5);
                }
                else if (stage == 3)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0, 6, 7);
                }
                else if (stage == 4)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0, 8, 9);
                }
                else if (stage == 5)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0, 10, 11);
                }
                else if (stage == 6)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(0, 12, 13);
                }
                else if (stage == 7)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    // The last match of the round also sets currentStage to 2 and enables Auto in
                    // the same call. The next call then enters round index 1, where stage must be
                    // 8 for a match to start.
                    MatchStart(0, 14, 15);
                    currentStage = 2;
                    Auto.interactable = true;
                }
            }
        }
        else if (currentStage == 2)
        {
            // Round index 1 has four matches and uses the same three modes as the round before.
            if (Automatic)
            {
                if (InstantResult)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // The pairs 0 and 1 through 6 and 7 cover the four matches of round index 1.
                    MatchStart(1, 0, 1);
                    MatchStart(1, 2, 3);
                    MatchStart(1, 4, 5);
                    MatchStart(1, 6, 7);
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 3;
                }
                else if (!InstantResult)
                {
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // Compared with the first round, this Connector call differs only in the round
                    // index 1 and the stage value 2.
                    StartCoroutine(Connector(1, 0, 1, 16, 2));
                }
            }

            if (!Automatic)
            {
                // stage values 8 to 11 map, in pair order, to the four matches of round index 1.
                if (stage == 8)
                {
                    Auto.interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1, 0, 1);
                }
                else if (stage == 9)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1, 2, 3);
                }
                else if (stage == 10)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(1, 4, 5);
                }
                else if (stage == 11)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    // The fourth match closes the round: currentStage becomes 3 and Auto is
                    // enabled again.
                    MatchStart(1, 6, 7);
                    currentStage = 3;
                    Auto.interactable = true;
                }
            }
        }
        else if (currentStage == 3)
        {
            // Round index 2 has two matches, the pairs 0 and 1 and then 2 and 3.
            if (Automatic)
            {
                if (InstantResult)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(2, 0, 1);
                    MatchStart(2, 2, 3);
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 4;
                }
                else if (!InstantResult)
                {
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // Connector receives round index 2, the pair 0 and 1, the value 16, and stage
                    // value 3.
                    StartCoroutine(Connector(2, 0, 1, 16, 3));
                }
            }

            if (!Automatic)
            {
                // stage values 12 and 13 are the two matches of round index 2; value 13 also moves
                // currentStage to 4.
                if (stage == 12)
                {
                    Auto.interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(2, 0, 1);
                }
                else if (stage == 13)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(2, 2, 3);
                    currentStage = 4;
                    Auto.interactable = true;
                }
            }
        }
        else if (currentStage == 4)
        {
            // The last step plays one match at round index 3 and one at round index 4, each
            // between positions 0 and 1. It then sets currentStage to 5, which no branch handles,
            // so later calls do nothing.
            if (Automatic)
            {
                if (InstantResult)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // In the instant path, round index 3 is played before round index 4 within the
                    // same call.
                    MatchStart(3, 0, 1);
                    MatchStart(4, 0, 1);
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    currentStage = 5;
                }
                else if (!InstantResult)
                {
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    // Connector receives round index 3, the pair 0 and 1, the value 16, and stage
                    // value 4.
                    StartCoroutine(Connector(3, 0, 1, 16, 4));
                }
            }

            if (!Automatic)
            {
                // stage 14 plays round index 3 and stage 15 plays round index 4. Value 15 also
                // sets currentStage to 5 and enables Auto, after which no branch of this method
                // matches.
                if (stage == 14)
                {
                    Auto.interactable = false;
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(3, 0, 1);
                }
                else if (stage == 15)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(4, 0, 1);
                    currentStage = 5;
                    Auto.interactable = true;
                }
            }
        }
    }
}
