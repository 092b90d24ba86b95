/*
 * Draws nations into the four four-slot groups A to D of the GS4 screen, one random pick per step,
 * with each step scheduled through Invoke after InvokeTime seconds. BlackDiceGS4Button checks the
 * team count, resets the shared counters team and group and all 16 slots, then calls BlackDiceGS4.
 * GoldenDiceGS4 fills slots only with nations at or above GoldenTeamInt and moves team (slot 0 to
 * 3) and group (0 to 4) forward after each accepted pick. When Duplicates is true it also rejects
 * nations already placed and hands over to BlackDiceGS4 after goldenTeams slots. isSearchingTeams
 * marks a draw in progress, and reaching group 4 refreshes the display and re-enables the
 * controls.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Performs one draw step: picks a random nation and either places it in the slot chosen by
    /// group and team or rejects it, then schedules the next step. A full draw is therefore a chain
    /// of delayed calls rather than a loop, and between steps team and group point at the next slot
    /// to fill. Because the chain calls this method by its string name, renaming it without
    /// updating the Invoke strings breaks the chain without a compile error.
    /// </summary>
    public void GoldenDiceGS4()
    {
        // Set on every step and cleared only in the final block below, so BlackDiceGS4Button
        // ignores clicks while delayed steps still depend on the shared team and group counters.
        isSearchingTeams = true;
        // The integer overload of Random.Range excludes its upper bound, so with 20 nations the
        // index is 0 to 19. An empty Nations list leaves no valid index for the lookups below.
        int randomNum = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
        // In this mode only the level is checked, so a nation already placed in another slot can
        // be picked again.
        if (Duplicates == false)
        //No duplicats
        {

            // The four branches differ only in which GroupStageScript receives the nation: group 0
            // to 3 maps to A to D.
            if (group == 0)
            {
                // A nation below GoldenTeamInt is not placed, and the step is retried with a new
                // random pick after the same delay. If no nation reaches GoldenTeamInt, the
                // retries never end and group never reaches 4.
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Slot indices 0 to 3 match the four Teams entries that BlackDiceGS4Button
                    // resets.
                    GS4GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    // Advances within the group and wraps to slot 0 of the next group after slot
                    // 3. In this mode every slot is filled here, so 16 accepted picks take group
                    // from 0 to 4.
                    if (team < 3)
                    {
                        team += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        // After the last slot of group D this sets group to 4, and the check at
                        // the end of the method picks that up.
                        team = 0; group += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                }
            }
            else if (group == 1)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Group B starts at slot 0 because team was reset when group A's last slot was
                    // filled.
                    GS4GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    if (team < 3)
                    {
                        team += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0; group += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                }
            }
            else if (group == 2)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Group C is filled the same way, with the same level check and the same
                    // advance rules.
                    GS4GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    if (team < 3)
                    {
                        team += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0; group += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                }
            }
            else if (group == 3)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Group D is the last; filling its slot 3 is what moves group to 4.
                    GS4GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    if (team < 3)
                    {
                        team += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0; group += 1;
                        Invoke("GoldenDiceGS4", InvokeTime);
                    }
                }
            }
        }
        // This is a separate if rather than an else. Nothing above changes Duplicates, so only one
        // of the two blocks runs per step.
        if (Duplicates == true)
        //With duplicates
        {
            if (group == 0)
            {
                // A pick is rejected for a low level or if the same GameObject already sits in any
                // of the 16 slots of A to D, including slots not yet filled in this draw. That is
                // why BlackDiceGS4Button first overwrites every slot with NationTemplate;
                // otherwise nations left from an earlier draw would be rejected. At least
                // goldenTeams distinct nations at or above GoldenTeamInt are needed, or the
                // retries never end.
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    //It's better to leave repeated code so that the dice don't have to go thru this if everytime, but one time thru every group.
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Placement works as in the other mode; what changes is where control goes
                    // next.
                    GS4GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    if (team < 3)
                    {
                        team += 1;
                        // team + group * 4 is the number of slots filled so far. Once it equals
                        // goldenTeams, the chain switches to BlackDiceGS4, with team and group
                        // still pointing at the next empty slot. Example: with goldenTeams 6,
                        // filling A0 to A3 makes 4 and B0 makes 5. After B1, team is 2 and 2 + 1 *
                        // 4 = 6, so BlackDiceGS4 is scheduled. A goldenTeams of 0 or above 16
                        // never matches, so all 16 slots are then filled here.
                        if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                    else if (team == 3)
                    {
                        team = 0; group += 1;
                        // At a group boundary team is already 0, so the filled count is group * 4.
                        // For example, goldenTeams 4 hands over as soon as group A is complete.
                        if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 1)
            {
                // The same rejection rule is applied for group B: a low level or a nation already
                // placed in any group.
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Group B slots are filled the same way, and the hand-off check below uses
                    // group 1, so B2 counts as slot 7.
                    GS4GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    if (team < 3)
                    {
                        team += 1;
                        if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                    else if (team == 3)
                    {
                        team = 0; group += 1;
                        if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 2)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Group C slots count from 9, so a goldenTeams of 10 hands over after C1.
                    GS4GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    if (team < 3)
                    {
                        team += 1;
                        if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                    else if (team == 3)
                    {
                        team = 0; group += 1;
                        if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 3)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[randomNum].GetComponent<NationScript>().NationLevel < GoldenTeamInt
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageA.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageB.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageC.GetComponent<GroupStageScript>().Teams[3]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[randomNum] == GS4GroupStageD.GetComponent<GroupStageScript>().Teams[3])
                {
                    Invoke("GoldenDiceGS4", InvokeTime);
                }
                else
                {
                    // Group D slots count from 13, so its slot 3 is the sixteenth.
                    GS4GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNum];
                    if (team < 3)
                    {
                        team += 1;
                        if (team + (group * 4) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                    else if (team == 3)
                    {
                        team = 0; group += 1;
                        // Here group becomes 4, so the count is 16 and only a goldenTeams of 16
                        // matches.
                        if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS4", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS4", InvokeTime);
                        }
                    }
                }
            }
        }

        // Reached once the last slot of group D has been filled by this method and group has moved
        // past D.
        if (group == 4)
        {
            // Refreshes the group displays from the filled Teams arrays before the controls come
            // back.
            UpdateTeamsGS4();
            // Re-enables the same four GS4 child buttons, at child indices 7, 8, 1 and 2, that
            // BlackDiceGS4Button disables. Any change to GS4's child order has to be made in both
            // places.
            GS4.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
            // Clearing the flag lets BlackDiceGS4Button start another draw.
            isSearchingTeams = false;
        }
    }

    /// <summary>
    /// This is the entry point for a draw. In GameMode 3 it hands off to BlackDiceElimination.
    /// Otherwise it checks the team count, resets the shared counters and all 16 slots, and starts
    /// the draw with BlackDiceGS4.
    /// </summary>
    public void BlackDiceGS4Button()
    {
        // On this path f is reset to 0 before BlackDiceElimination runs, and the group-stage
        // counters and slots are left untouched.
        if (GameMode == 3)
        {
            f = 0;
            BlackDiceElimination();
        }
        else
        {

            // With Duplicates true, GoldenDiceGS4 rejects nations already placed, so filling 16
            // slots requires totalTeams to be at least 16. With Duplicates false, repeats are
            // allowed and any count passes. Failing the check only logs a message and changes
            // nothing.
            if (canvas.GetComponent<NationSelecetion>().totalTeams >= 16 || Duplicates == false)
            {
                // A draw in progress is still moving team and group through delayed Invoke calls,
                // and starting another would reset them under it. Clicks during a draw are
                // therefore ignored without any message.
                if (isSearchingTeams == false)
                {
                    // Both counters start at slot 0 of group A, and every step reads them to find
                    // its target slot.
                    team = 0; group = 0;
                    // Disables the draw controls for the whole draw. GoldenDiceGS4 re-enables them
                    // when group reaches 4.
                    GS4.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    // Every slot gets NationTemplate, so nations from a previous draw are not
                    // treated as already placed by the duplicate check.
                    for (int i = 0; i < 4; i++)
                    {
                        GS4GroupStageA.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                        GS4GroupStageB.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                        GS4GroupStageC.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                        GS4GroupStageD.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    }
                    // Called directly rather than through Invoke, so the first step runs
                    // immediately against the freshly reset counters and slots.
                    BlackDiceGS4();
                }
            }
            else Debug.Log("Not Enough Teams");
        }
    }
}
