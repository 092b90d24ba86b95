/*
 * Draws nations at random into the bracket arrays of the current elimination stage, one accepted
 * nation per timed step, as a small state machine that re-enters itself through Unity's Invoke.
 * The field f carries the phase from call to call. Phase 0 checks the preconditions, clears the
 * stage array and locks four GS4 buttons. Phase 1 draws one candidate per call and places it at
 * the shared counter d. Phase 2 unlocks the buttons and calls UpdateTeamsElimination. A candidate
 * needs a NationLevel of at least GoldenTeamInt; with Duplicates true it must also be absent from
 * the stage array, and the draw passes to BlackDiceElimination once d reaches goldenTeams.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Each call advances at most one step, and Invoke delays set the pace, so no loop blocks the
    /// frame while slots fill. The four stage blocks are separate if statements, so
    /// ElimniationStage is read again before each one, and only a block whose stage matches does
    /// any work. A fresh draw begins only when f is 0 on entry, and no path in this method sets f
    /// back to 0.
    /// </summary>
    public void GoldenDiceElimination()
    {
        // Stage 1 fills KnockoutStageTeams; the duplicate check below reads indices 0 through 15,
        // so this array must hold at least 16 entries.
        if(ElimniationStage == 1)
        {
            // Phase 0 runs once per draw: it checks the preconditions, resets the counter and
            // slots, then falls straight into phase 1.
            if (f == 0)
            {
                // Both alternatives require goldenTeams above zero. The team count is tested only
                // when Duplicates is true, because only then must each slot hold a distinct
                // nation. For example, totalTeams 12 against 16 slots passes only when Duplicates
                // is false.
                if ((canvas.GetComponent<NationSelecetion>().totalTeams >= KnockoutStageTeams.Length 
                    && canvas.GetComponent<NationSelecetion>().goldenTeams > 0) ||
                    (Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0))
                {
                    // d is both the next slot index and the number of nations placed so far in
                    // this draw.
                    d = 0;
                    // Setting every slot to NationTemplate keeps picks from an earlier draw out of
                    // the duplicate test and out of the results.
                    for (int i = 0; i < KnockoutStageTeams.Length; i++)
                    {
                        KnockoutStageTeams[i] = NationTemplate;
                    }
                    // Children 1, 2, 7 and 8 of GS4 stay non-interactable during the timed draw;
                    // within this method they are re-enabled only in phase 2.
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; ;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false;
                    // f must be 1 before the direct call below; left at 0, the call would re-enter
                    // this same branch and recurse without end.
                    f = 1;
                    // A direct call rather than Invoke, so the first roll happens in the same
                    // frame with no delay.
                    GoldenDiceElimination();
                }
                else
                {
                    // On failure nothing changes: f stays 0, the slots keep their old contents and
                    // the buttons keep their state.
                    Debug.Log("Not enough teams");
                }
            }
            else if (f == 1)
            {
                // With Duplicates true a candidate is accepted only if it differs from every slot,
                // so each nation appears at most once in the stage array.
                if (Duplicates == true)
                {
                    // The integer overload of Random.Range excludes its upper bound, so a runs
                    // from 0 to Count - 1; Nations must not be empty.
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // A candidate is rejected if its NationLevel is below GoldenTeamInt or if it
                    // equals any of the 16 slots, including slots still holding NationTemplate.
                    if (canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[0] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[1] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[2] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[3] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[4] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[5] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[6] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[7] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[8] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[9] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[10] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[11] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[12] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[13] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[14] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != KnockoutStageTeams[15])
                    {
                        // The candidate is placed only while a free slot remains; once d equals
                        // the length, the else-if moves on to phase 2 instead.
                        if (d < KnockoutStageTeams.Length)
                        {
                            KnockoutStageTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            d++;
                            // Reaching goldenTeams ends this method's part of the draw:
                            // BlackDiceElimination is scheduled and no further golden call is
                            // queued from here. For example, goldenTeams 5 fills slots 0 to 4 and
                            // then hands over, leaving slots 5 to 15 at NationTemplate.
                            if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                            {
                                // Invoke finds the method by its string name after InvokeTime
                                // seconds, so renaming either method without updating these
                                // strings silently stops the chain.
                                Invoke("BlackDiceElimination", InvokeTime);
                            }
                            else
                            {
                                // Accepted picks on this path wait InvokeTime, while rejected
                                // rolls wait InvokeTimeDices.
                                Invoke("GoldenDiceElimination", InvokeTime);
                            }
                        }
                        else if (d == KnockoutStageTeams.Length)
                        {
                            // Reached only when a candidate passes the filter while every slot is
                            // already filled; phase 2 then runs on the next scheduled call.
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        // A rejected candidate uses no slot and leaves d unchanged; the method
                        // rolls again after the delay.
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }

                // This is a separate if, but nothing above changes Duplicates, so only one of the
                // two branches runs in a call.
                if(Duplicates == false)
                {
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // Only the level filter applies here, so the same nation may be drawn into
                    // several slots.
                    if(canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        if (d < KnockoutStageTeams.Length)
                        {
                            KnockoutStageTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            d++;
                            // This path never compares d with goldenTeams, so it keeps drawing
                            // until every slot is filled and never schedules BlackDiceElimination;
                            // accepted picks here also wait InvokeTimeDices.
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                        else if (d == KnockoutStageTeams.Length)
                        {
                            // Once the last slot is filled, one more roll must still pass the
                            // level filter before f becomes 2, so finishing costs an extra
                            // accepted draw.
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        // Same retry as above: nothing is stored and d is unchanged.
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }
            }
            else if (f == 2)
            {
                // Restores the four buttons locked in phase 0.
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true;
                // f is left at 2, so any later call at the same stage repeats only this step.
                UpdateTeamsElimination();
            }
        }

        // Stage 2 repeats the stage 1 flow on QuarterFinalTeams, whose duplicate check reads
        // indices 0 through 7, so that array needs at least 8 entries.
        if(ElimniationStage == 2)
        {
            if (f == 0)
            {
                // As in stage 1, goldenTeams must be positive, and the team count is checked
                // against the quarter-final slots only when Duplicates is true.
                if ((canvas.GetComponent<NationSelecetion>().totalTeams >= QuarterFinalTeams.Length
                    && canvas.GetComponent<NationSelecetion>().goldenTeams > 0) ||
                    (Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0))
                {
                    d = 0;
                    for (int i = 0; i < QuarterFinalTeams.Length; i++)
                    {
                        QuarterFinalTeams[i] = NationTemplate;
                    }
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; ;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false;
                    f = 1;
                    GoldenDiceElimination();
                }
                else
                {
                    Debug.Log("Not enough teams");
                }
            }
            else if (f == 1)
            {
                if (Duplicates == true)
                {
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // The candidate must meet GoldenTeamInt and differ from all 8 quarter-final
                    // slots.
                    if (canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[0] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[1] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[2] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[3] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[4] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[5] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[6] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != QuarterFinalTeams[7])
                    {
                        if (d < QuarterFinalTeams.Length)
                        {
                            QuarterFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            d++;
                            // Example: goldenTeams 3 places nations in slots 0, 1 and 2, then
                            // schedules BlackDiceElimination.
                            if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                            {
                                Invoke("BlackDiceElimination", InvokeTime);
                            }
                            else
                            {
                                Invoke("GoldenDiceElimination", InvokeTime);
                            }
                        }
                        else if (d == QuarterFinalTeams.Length)
                        {
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }

                if (Duplicates == false)
                {
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    if (canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        if (d < QuarterFinalTeams.Length)
                        {
                            QuarterFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            d++;
                            // As in stage 1, this path ignores goldenTeams and fills all 8 slots
                            // before phase 2.
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                        else if (d == QuarterFinalTeams.Length)
                        {
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }
            }
            else if (f == 2)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true;
                UpdateTeamsElimination();
            }
        }

        // Stage 3 applies the same flow to SemiFinalTeams; its duplicate check reads indices 0
        // through 3.
        if(ElimniationStage == 3)
        {
            if (f == 0)
            {
                if ((canvas.GetComponent<NationSelecetion>().totalTeams >= SemiFinalTeams.Length
                    && canvas.GetComponent<NationSelecetion>().goldenTeams > 0) ||
                    (Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0))
                {
                    d = 0;
                    for (int i = 0; i < SemiFinalTeams.Length; i++)
                    {
                        SemiFinalTeams[i] = NationTemplate;
                    }
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; ;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false;
                    f = 1;
                    GoldenDiceElimination();
                }
                else
                {
                    Debug.Log("Not enough teams");
                }
            }
            else if (f == 1)
            {
                if (Duplicates == true)
                {
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    if (canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != SemiFinalTeams[0] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != SemiFinalTeams[1] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != SemiFinalTeams[2] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != SemiFinalTeams[3])
                    {
                        if (d < SemiFinalTeams.Length)
                        {
                            SemiFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            d++;
                            // With goldenTeams 4, the hand-over happens as the last semi-final
                            // slot fills, so the f = 2 branch below is not reached. With
                            // goldenTeams 6, d never matches, and the draw ends through f = 2
                            // after one more accepted candidate.
                            if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                            {
                                Invoke("BlackDiceElimination", InvokeTime);
                            }
                            else
                            {
                                Invoke("GoldenDiceElimination", InvokeTime);
                            }
                        }
                        else if (d == SemiFinalTeams.Length)
                        {
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }

                if (Duplicates == false)
                {
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    if (canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        if (d < SemiFinalTeams.Length)
                        {
                            SemiFinalTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            d++;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                        else if (d == SemiFinalTeams.Length)
                        {
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }
            }
            else if (f == 2)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true;
                UpdateTeamsElimination();
            }
        }

        // Stage 4 draws into two pairs, ThirdTeams and FinalTeams, treated as one run of
        // FinalTeams.Length + ThirdTeams.Length slots counted by d.
        if(ElimniationStage == 4)
        {
            if (f == 0)
            {
                // The required count is the sum of both arrays, four when each holds two.
                if ((canvas.GetComponent<NationSelecetion>().totalTeams >= FinalTeams.Length+ThirdTeams.Length 
                    && canvas.GetComponent<NationSelecetion>().goldenTeams > 0) ||
                    (Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0))
                {
                    d = 0;
                    // The loop is bounded by FinalTeams.Length but also clears ThirdTeams at the
                    // same index, so ThirdTeams must be at least as long as FinalTeams.
                    for (int i = 0; i < FinalTeams.Length; i++)
                    {
                        FinalTeams[i] = NationTemplate;
                        ThirdTeams[i] = NationTemplate;
                    }
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false; ;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(7).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(8).GetComponent<Button>().interactable = false;
                    f = 1;
                    GoldenDiceElimination();
                }
                else
                {
                    Debug.Log("Not enough teams");
                }
            }
            else if (f == 1)
            {
                if (Duplicates == true)
                {
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // Only indices 0 and 1 of each pair are compared, so distinctness covers all
                    // four slots only when both arrays have length two.
                    if (canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != FinalTeams[0] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != FinalTeams[1] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != ThirdTeams[0] &&
                        canvas.GetComponent<NationSelecetion>().Nations[a] != ThirdTeams[1])
                    {
                        // Example with goldenTeams 3: d values 0 and 1 fill ThirdTeams[0] and
                        // ThirdTeams[1], d 2 fills FinalTeams[0], then d becomes 3 and
                        // BlackDiceElimination is scheduled, leaving FinalTeams[1] at
                        // NationTemplate.
                        if(d < FinalTeams.Length + ThirdTeams.Length)
                        {
                            if(d < FinalTeams.Length)
                            {
                                // ThirdTeams is indexed by d directly, which again relies on it
                                // having at least FinalTeams.Length entries.
                                ThirdTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            }
                            else
                            {
                                // With d at 2 or 3 this writes FinalTeams[0] and FinalTeams[1], so
                                // the third-place pair is always drawn before the final pair. The
                                // The offset is the count of ThirdTeams slots filled first.
                                FinalTeams[d - FinalTeams.Length] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            }
                            d++;
                            // The same hand-over rule as the earlier stages, with d counted across
                            // both pairs.
                            if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                            {
                                Invoke("BlackDiceElimination", InvokeTime);
                            }
                            else
                            {
                                Invoke("GoldenDiceElimination", InvokeTime);
                            }
                        }
                        else if (d == FinalTeams.Length + ThirdTeams.Length)
                        {
                            // Reached only when all four slots are filled and another candidate
                            // passes the filter.
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }

                if (Duplicates == false)
                {
                    int a = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
                    // Without the duplicate check, one nation can take both a third-place slot and
                    // a final slot.
                    if (canvas.GetComponent<NationSelecetion>().Nations[a].GetComponent<NationScript>().NationLevel >= GoldenTeamInt)
                    {
                        if (d < FinalTeams.Length + ThirdTeams.Length)
                        {
                            if (d < FinalTeams.Length)
                            {
                                ThirdTeams[d] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            }
                            else
                            {
                                // The same offset as in the duplicate-checked branch: d values 2
                                // and 3 land in FinalTeams[0] and FinalTeams[1].
                                FinalTeams[d - FinalTeams.Length] = canvas.GetComponent<NationSelecetion>().Nations[a];
                            }
                            d++;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                        else if (d == FinalTeams.Length + ThirdTeams.Length)
                        {
                            f = 2;
                            Invoke("GoldenDiceElimination", InvokeTimeDices);
                        }
                    }
                    else
                    {
                        Invoke("GoldenDiceElimination", InvokeTimeDices);
                    }
                }
            }
            else if (f == 2)
            {
                // Phase 2 is the same in all four stages: unlock the buttons, then call
                // UpdateTeamsElimination.
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(7).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(8).GetComponent<Button>().interactable = true;
                UpdateTeamsElimination();
            }
        }
    }
}
