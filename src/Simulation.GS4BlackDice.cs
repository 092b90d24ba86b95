/*
 * Fills a four-group stage (groups A to D, four slots each) with randomly drawn nations, then lets
 * the user switch between the stage views. BlackDiceGS4 places at most one nation per call and
 * reschedules itself with Invoke, using the shared team and group fields as a cursor that carries
 * over between calls, so both must be 0 when a full draw starts. When group reaches 4 it refreshes
 * the teams, re-enables four GS4 buttons and clears isSearchingTeams. The four view methods each
 * show one panel, hide the others and make the matching child button of GS4 non-interactable while
 * enabling the other three.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// One step of the draw: team is the slot (0 to 3) and group the panel (0 = A, 1 = B, 2 = C, 3
    /// = D). A full draw needs at least 16 calls spaced InvokeTime seconds apart, because each call
    /// places one nation at most.
    /// </summary>
    public void BlackDiceGS4()
    {
        // Set on every step and cleared only in the completion block at the end, so it stays true
        // across all scheduled calls of a draw.
        isSearchingTeams = true;
        // The int overload of Random.Range excludes its maximum, so with 10 nations the index runs
        // from 0 to 9. The draw happens before the mode check, so in the unique mode a rejected
        // pick costs a whole scheduled call.
        int nationIndex = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

        // Allows the same team more than once
        if (Duplicates == false)
        {
            // Group A
            if (group == 0)
            {
                // Overwrites whatever the slot held with no check against other slots, so one
                // nation can appear several times.
                GS4GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                // Slots 0 to 2 move on to the next slot of the same group, and slot 3 wraps to
                // slot 0 of the next group. Example: team 3 in group 0 becomes team 0 in group 1,
                // so the next call fills group B.
                if (team < 3)
                {
                    team += 1;
                    // Invoke finds the method by this name string, so renaming BlackDiceGS4 breaks
                    // the chain of scheduled calls.
                    Invoke("BlackDiceGS4", InvokeTime);
                }

                else if (team == 3)
                {
                    team = 0;
                    group += 1;
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }

            // Group B
            else if (group == 1)
            {
                // Same placing and cursor rule as group A, writing into group B.
                GS4GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                if (team < 3)
                {
                    team += 1;
                    Invoke("BlackDiceGS4", InvokeTime);
                }

                else if (team == 3)
                {
                    team = 0;
                    group += 1;
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }

            // Group C
            else if (group == 2)
            {
                // Same placing and cursor rule, writing into group C.
                GS4GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                if (team < 3)
                {
                    team += 1;
                    Invoke("BlackDiceGS4", InvokeTime);
                }

                else if (team == 3)
                {
                    team = 0;
                    group += 1;
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }

            // Group D
            else if (group == 3)
            {
                // Same placing and cursor rule, writing into group D.
                GS4GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                if (team < 3)
                {
                    team += 1;
                    Invoke("BlackDiceGS4", InvokeTime);
                }

                else if (team == 3)
                {
                    // Leaving group D sets group to 4, so the completion block at the end runs in
                    // this same call. The Invoke below still queues one more call, which matches
                    // no group and only runs that completion block again.
                    team = 0;
                    group += 1;
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }
        }

        // Takes only one of every team possible
        else if (Duplicates == true)
        {
            // Group A
            if (group == 0)
            {
                // A pick is accepted only if it differs, by the != operator of the nation type,
                // from all 16 slots in the four groups. This includes slots of this draw not yet
                // reached, which still hold their earlier contents.
                if (canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    // Written only after the check passes, so team and group advance only on
                    // accepted picks.
                    GS4GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                    // Same cursor rule as the other branch: slot 3 wraps to slot 0 of the next
                    // group.
                    if (team < 3)
                    {
                        team += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }

                    else if (team == 3)
                    {
                        team = 0;
                        group += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }
                }

                // If is in list, invoke again.
                else
                {
                    // team and group stay unchanged and a fresh nation is drawn after InvokeTime.
                    // There is no attempt limit, so the draw only finishes if enough nations
                    // differ from every slot.
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }

            // Group B
            else if (group == 1)
            {
                // Same 16-slot check as group A, so a nation already in any group, including A, is
                // rejected.
                if (canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    // Group B is filled only after the check passes.
                    GS4GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                    if (team < 3)
                    {
                        team += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }

                    else if (team == 3)
                    {
                        team = 0;
                        group += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }
                }

                // If is in list, invoke again.
                else
                {
                    // Retry with the cursor unchanged.
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }

            // Group C
            else if (group == 2)
            {
                // Same 16-slot check, now guarding group C.
                if (canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    // Group C is filled only after the check passes.
                    GS4GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                    if (team < 3)
                    {
                        team += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }

                    else if (team == 3)
                    {
                        team = 0;
                        group += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }
                }

                // If is in list, invoke again.
                else
                {
                    // Retry with the cursor unchanged.
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }

            // Group D
            else if (group == 3)
            {
                // Same 16-slot check, guarding the last group.
                if (canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2] &&
                    canvas.GetComponent<NationSelecetion>().Nations[nationIndex] != GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    // Group D is filled only after the check passes.
                    GS4GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];

                    if (team < 3)
                    {
                        team += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }

                    else if (team == 3)
                    {
                        // The 16th accepted pick sets group to 4 and triggers the completion block
                        // below in this same call.
                        team = 0;
                        group += 1;
                        Invoke("BlackDiceGS4", InvokeTime);
                    }
                }

                // If is in list, invoke again.
                else
                {
                    // Retry with the cursor unchanged.
                    Invoke("BlackDiceGS4", InvokeTime);
                }
            }
        }

        // Checked after both branches, so it runs right after the last pick and again in the one
        // extra queued call. Any value other than 0 to 3 skips all placing, so with group at 4
        // only this block does anything.
        if (group == 4)
        {
            // Runs before the buttons are re-enabled and the flag is cleared.
            UpdateTeamsGS4();

            // Children 7, 8, 1 and 2 of GS4 are made interactable here, once all slots are filled.
            GS4.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;

            isSearchingTeams = false;
        }
    }

    /// <summary>
    /// Shows the group-stage view and hides the three knockout-round panels. In GameMode 3 this
    /// view is the single KnockoutStage panel instead of the four group panels.
    /// </summary>
    public void GroupstagesGS4()
    {
        // If in the knock out stage
        if (GameMode == 3)
        {
            KnockoutStage.SetActive(true);

            QuarterFinal.SetActive(false);
            SemiFinal.SetActive(false);
            Final.SetActive(false);

            // The view's own button (child 3) is disabled and children 4 to 6 are enabled. The
            // view-to-child pairs are group stage 3, semi final 4, final 5 and quarter final 6.
            GS4.transform.GetChild(3).GetComponent<Button>().interactable = false;
            GS4.transform.GetChild(4).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(5).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(6).GetComponent<Button>().interactable = true;
            // Skips the group-mode code, so in GameMode 3 the four group panels are left as they
            // are.
            return;
        }

        // If is in Group Stage Mode
        GS4GroupStageA.SetActive(true);
        // Group mode shows all four group panels, including A above, and leaves KnockoutStage
        // untouched.
        GS4GroupStageB.SetActive(true);
        GS4GroupStageC.SetActive(true);
        GS4GroupStageD.SetActive(true);

        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(false);

        // Same button states as in GameMode 3: child 3 is disabled and the rest enabled.
        GS4.transform.GetChild(3).GetComponent<Button>().interactable = false;
        GS4.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(6).GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Shows only the quarter-final panel and hides the current mode's stage panel or panels. Child
    /// 6 is disabled and children 3 to 5 are enabled.
    /// </summary>
    public void QuarterFinalGS4()
    {
        // If in the knock out stage
        if (GameMode == 3)
        {
            // GameMode 3 hides the single knockout panel instead of the group panels.
            KnockoutStage.SetActive(false);

            QuarterFinal.SetActive(true);
            SemiFinal.SetActive(false);
            Final.SetActive(false);

            GS4.transform.GetChild(3).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(4).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(5).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(6).GetComponent<Button>().interactable = false;
            // Keeps the group panels out of the GameMode 3 path.
            return;
        }

        // If is in Group Stage Mode
        GS4GroupStageA.SetActive(false);
        // Group mode hides all four group panels, including A above.
        GS4GroupStageB.SetActive(false);
        GS4GroupStageC.SetActive(false);
        GS4GroupStageD.SetActive(false);

        QuarterFinal.SetActive(true);
        SemiFinal.SetActive(false);
        Final.SetActive(false);

        // Child 6 is the quarter-final button, so it is the one disabled here.
        GS4.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(6).GetComponent<Button>().interactable = false;
    }

    /// <summary>
    /// Shows only the semi-final panel. Child 4 is disabled and children 3, 5 and 6 are enabled.
    /// </summary>
    public void SemiFinalGS4()
    {
        // If in the knock out stage
        if (GameMode == 3)
        {
            // GameMode 3 hides the knockout panel instead of the group panels.
            KnockoutStage.SetActive(false);

            QuarterFinal.SetActive(false);
            SemiFinal.SetActive(true);
            Final.SetActive(false);

            GS4.transform.GetChild(3).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(4).GetComponent<Button>().interactable = false;
            GS4.transform.GetChild(5).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(6).GetComponent<Button>().interactable = true;
            // Keeps the group panels out of the GameMode 3 path.
            return;
        }

        // If is in Group Stage Mode
        GS4GroupStageA.SetActive(false);
        // Group mode hides all four group panels, including A above.
        GS4GroupStageB.SetActive(false);
        GS4GroupStageC.SetActive(false);
        GS4GroupStageD.SetActive(false);

        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(true);
        Final.SetActive(false);

        // Child 4 is the semi-final button, so only it is disabled.
        GS4.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(4).GetComponent<Button>().interactable = false;
        GS4.transform.GetChild(5).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(6).GetComponent<Button>().interactable = true;
    }

    /// <summary>
    /// Shows only the final panel. Child 5 is disabled and children 3, 4 and 6 are enabled.
    /// </summary>
    public void FinalGS4()
    {
        // If in the knock out stage
        if (GameMode == 3)
        {
            // GameMode 3 hides the knockout panel instead of the group panels.
            KnockoutStage.SetActive(false);

            QuarterFinal.SetActive(false);
            SemiFinal.SetActive(false);
            Final.SetActive(true);

            GS4.transform.GetChild(3).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(4).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(5).GetComponent<Button>().interactable = false;
            GS4.transform.GetChild(6).GetComponent<Button>().interactable = true;
            // Keeps the group panels out of the GameMode 3 path.
            return;
        }

        // If is in Group Stage Mode
        GS4GroupStageA.SetActive(false);
        // Group mode hides all four group panels, including A above.
        GS4GroupStageB.SetActive(false);
        GS4GroupStageC.SetActive(false);
        GS4GroupStageD.SetActive(false);

        QuarterFinal.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(true);

        // Child 5 is the final button, so only it is disabled.
        GS4.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS4.transform.GetChild(5).GetComponent<Button>().interactable = false;
        GS4.transform.GetChild(6).GetComponent<Button>().interactable = true;
    }
}
