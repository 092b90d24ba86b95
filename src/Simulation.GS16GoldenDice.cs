/*
 * Fills the sixteen GS16 group stages, A to P, with three nations each by drawing one random
 * nation per call and scheduling the next call with Invoke after InvokeTime seconds, until every
 * slot is set. The shared fields group (0 to 15, mapped to stages A to P in that order) and team
 * (0 to 2) act as a cursor. An accepted draw is written to Teams[team] of the current stage and
 * moves the cursor on, while a rejected draw leaves the cursor in place and schedules another try.
 * A draw is accepted only if the nation's NationLevel is at least GoldenTeamInt; when Duplicates
 * is true, the nation must also be absent from all 48 slots, and control passes to BlackDiceGS16
 * once the number of filled slots equals goldenTeams. When group reaches 16, UpdateTeamsGS16 runs,
 * four GS16 child buttons become interactable and isSearchingTeams, which every call raises, is
 * cleared.
 */
using UnityEngine.UI;
using UnityEngine;
using TMPro;
using System;

public partial class Simulation : MonoBehaviour
{
#region Gold and Black Dice

    //Gold or Black Dice randomization GS16
    public void GoldenDiceGS16()
    {
        // Raised at the start of every call, retries included, and cleared only by the completion
        // block at the end of the method once group is 16, so it stays true through every
        // InvokeTime gap between draws. When control passes to BlackDiceGS16 before group reaches
        // 16, this method returns with the flag still true.
        isSearchingTeams = true;

        //randomizes numer 0 - total nations
        int rInt = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
        // rInt comes from the int overload of UnityEngine.Random.Range, whose upper bound is
        // exclusive, so it is a valid index from 0 to Nations.Count - 1; with 20 nations it is one
        // of 0 to 19. Each call draws exactly once, and a rejected draw is answered by scheduling
        // a new call rather than by looping here. When Duplicates is false, the level threshold is
        // the only test, nothing is compared with slots already filled, and BlackDiceGS16 is never
        // scheduled, so this branch fills all 48 slots itself.
        if (Duplicates == false)
        {
            // group is the stage cursor: values 0 to 15 select stages A to P in order, one else-if
            // per value. Any other value, such as 16 once P is full, matches no block, so the call
            // skips straight to the completion check at the end of the method.
            if (group == 0)
            {
                // A nation qualifies when its NationLevel, read from its NationScript, is greater
                // than or equal to GoldenTeamInt. With GoldenTeamInt 4, a level-3 nation is
                // discarded and a level-4 or level-5 nation is placed. A rejection changes neither
                // group nor team, so the retry targets the same slot of stage A.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    // Retries by scheduling this same method again after InvokeTime seconds.
                    // Invoke finds the method by its name string, so a rename of GoldenDiceGS16
                    // must also change every such string or the chain of calls stops. If no nation
                    // in the list reaches GoldenTeamInt, every draw is rejected and the retries go
                    // on indefinitely.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // Writes the drawn nation into slot team of stage A, overwriting whatever that
                    // slot held. team is 0, 1 or 2 here, so A's Teams must have at least three
                    // entries. The element is read again at the same rInt, so the nation placed is
                    // the one that passed the level test.
                    GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    // team < 2 means slot 0 or 1 was just filled and the stage still has room;
                    // team == 2 means its third and last slot was filled. No other value is
                    // handled, so the chain of calls depends on team staying within 0 to 2.
                    if (team < 2)
                    {
                        // Moves to A's next slot: after Teams[0], team becomes 1; after Teams[1],
                        // it becomes 2, and the next accepted draw completes the stage.
                        team++;
                        // Every path through a stage block schedules exactly one follow-up call,
                        // which keeps a single chain of draws running. A second Invoke on the same
                        // path would start two chains that both read and advance the same group
                        // and team fields.
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // Stage A is complete after its third nation. team goes back to 0 before
                        // group is raised, so the next accepted draw lands in GS16GroupStageB's
                        // Teams[0], not at index 3 of any stage.
                        team = 0;
                        group++;
                        // Both fields are already updated when this Invoke is made, and the
                        // scheduled call reads them only when it runs InvokeTime seconds later, so
                        // it sees group 1, team 0.
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 1)
            {
                // Stage B uses the same threshold as A. A rejected draw leaves group at 1 and team
                // where it was, so a run of rejections keeps retrying the same B slot, one attempt
                // per InvokeTime.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // Fills B's slot team, which is overall slot 4, 5 or 6 of 48 (group 1 × 3 +
                    // team + 1). With team 2 this is slot 6, the last slot of B.
                    GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // team moves from 0 to 1 or from 1 to 2, and the next call still targets
                        // stage B because group has not changed.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // B is full after six accepted nations in total. team returns to 0 and
                        // group becomes 2, so the next accepted draw is written into C's Teams[0].
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 2)
            {
                // Threshold test for stage C. In this branch, nations already placed in A or B are
                // not excluded; only nations whose NationLevel is below GoldenTeamInt are turned
                // away.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // Writes stage C, overall slots 7 to 9 (2 × 3 + team + 1). C is the third
                    // stage field in the A-to-P sequence, so group 2 and GS16GroupStageC must stay
                    // paired if stages are renamed or reordered.
                    GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // team only moves forward after an accepted draw, so C is filled in index
                        // order, 0, then 1, then 2, with no slot skipped.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // After C's third nation, nine slots are filled, and the cursor moves to
                        // group 3, team 0, which targets stage D.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 3)
            {
                // Stage D threshold. Each retry costs InvokeTime seconds, so a list in which few
                // nations reach GoldenTeamInt slows the draw: if one nation in four qualifies,
                // about four draws are needed on average for each accepted slot.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // D's slot team receives the nation. Overall slots 10, 11 and 12 correspond to
                    // team 0, 1 and 2 here.
                    GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // team rises to 1 or 2 and the next call targets stage D again.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // D is done at slot 12. Resetting team to 0 and raising group to 4 sends
                        // the next accepted draw to E's Teams[0].
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 4)
            {
                // Stage E threshold check, the same as for the earlier stages. The rejected and
                // accepted arms both schedule GoldenDiceGS16, so this branch stops drawing only
                // after group passes 15 and no block matches.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // Stage E receives overall slots 13 to 15; team 1, for example, gives 4 × 3 +
                    // 1 + 1 = 14.
                    GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // The cursor moves within E; group stays 4 until E's third slot is filled.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // E is full at 15 slots, and the cursor becomes group 5, team 0, which
                        // points at stage F.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 5)
            {
                // Stage F. The drawn nation is looked up twice, here for NationLevel through its
                // NationScript and again for the assignment, both at the same rInt within one
                // call, so the nation placed is the one that was tested.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // F holds overall slots 16 to 18; for team 1 that is 5 × 3 + 1 + 1 = 17.
                    GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // Still within F: team becomes 1 or 2 and group stays 5.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // After slot 18, team resets and group becomes 6, so stage G is next.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 6)
            {
                // Stage G threshold test. A rejection keeps the cursor at group 6 with team
                // unchanged, and only the scheduled retry draws again.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // G's Teams[team] is overwritten with the drawn nation, covering overall slots
                    // 19 to 21.
                    GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // With team now 1 or 2, the next call still targets G.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // G is complete at 21 slots; group 7 with team 0 targets stage H next.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 7)
            {
                // Stage H threshold test, the eighth of sixteen. As in every stage block of this
                // branch, only NationLevel against GoldenTeamInt decides.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // H covers overall slots 22 to 24; filling H's third slot completes half of
                    // the 48.
                    GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // H gets its next slot on the following call; group stays 7.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // At 24 filled slots, the cursor moves to group 8, stage I.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 8)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // team advances within I; the target stage changes only when team reaches
                        // 2 and a further nation is accepted.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // After 27 slots, group 9, team 0 points at stage J.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 9)
            {
                // Stage J threshold test; a rejection repeats the attempt on the same J slot after
                // InvokeTime.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // J receives overall slots 28 to 30; team 2 gives 9 × 3 + 2 + 1 = 30.
                    GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // Stays on J with the next index.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // J full at 30 slots; group becomes 10, team 0, and stage K is next.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 10)
            {
                // Stage K threshold test, identical to J's except for the stage written below.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // K holds overall slots 31 to 33. group 10 must keep mapping to
                    // GS16GroupStageK for the order A to P to hold.
                    GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // Next K slot; group stays 10.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // K complete at 33 slots; the cursor moves to group 11, stage L.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 11)
            {
                // Stage L threshold test. Twelve stages ahead of it are already full, but this
                // branch does not use their contents to filter the draw.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // L takes overall slots 34 to 36; team 0 gives 11 × 3 + 0 + 1 = 34.
                    GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // team rises within L.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // L done at 36 slots, three quarters of the 48; group 12, team 0 targets
                        // stage M.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 12)
            {
                // Stage M threshold test; one draw per call, with rejected draws retried after
                // InvokeTime.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // M receives overall slots 37 to 39.
                    GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // Still filling M; group stays 12.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // M full at 39; group 13 with team 0 points at stage N.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 13)
            {
                // Stage N threshold test, unchanged from the earlier stages.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // N holds overall slots 40 to 42 (13 × 3 + team + 1).
                    GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // Next N slot on the following call.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // N complete at 42 slots; group becomes 14 and stage O is next.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 14)
            {
                // Stage O threshold test, the second-to-last stage of this branch.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // O takes overall slots 43 to 45.
                    GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // team advances within O; group stays 14.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // O full at 45; group 15 with team 0 targets P, the last stage.
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }
            else if (group == 15)
            {
                // Stage P threshold test. This is the highest group value with a block, so an
                // accepted draw that fills P's third slot ends the golden fill.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // P holds overall slots 46 to 48; team 2 gives 15 × 3 + 2 + 1 = 48, the final
                    // slot.
                    GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        // team moves to P's next slot; two more accepted draws are needed if team
                        // is now 1, one if it is 2.
                        team++;
                        Invoke("GoldenDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // P's third slot has been filled: team resets and group becomes 16, a
                        // value no stage block handles.
                        team = 0;
                        group++;
                        // Because group is now 16, the completion block at the end of this same
                        // call runs. The call scheduled here then draws a nation that no block
                        // uses, runs the completion block a second time and schedules nothing,
                        // which ends the chain.
                        Invoke("GoldenDiceGS16", InvokeTime);

                    }
                }
            }


        }
        else if (Duplicates == true)
        {
            // With Duplicates true, the same A-to-P walk is used, but each accepted draw must also
            // be new across all 48 slots, and each stage block counts filled slots to decide when
            // to switch to BlackDiceGS16.
            if (group == 0)
            {
                // Rejects the draw if the nation is below GoldenTeamInt or equals, by ==, any of
                // Teams[0] to Teams[2] in stages A to P, 48 comparisons in all. Every stage is
                // checked, not only the ones filled so far, so whatever a slot not yet reached
                // happens to hold also counts as taken. The || chain stops at the first match,
                // with the level test first.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // A rejected draw, whether below the threshold or already placed, retries the
                    // same slot; the cursor and the filled-slot count are unchanged.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // Stage A's slot team gets the nation, which from now on is one of the 48
                    // values every later duplicate test compares against.
                    GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // After the increment, team + group × 3 is the number of slots filled so
                        // far. In stage A, group is 0, so filling Teams[0] gives 1 and filling
                        // Teams[1] gives 2; if goldenTeams is 1 or 2, the next call goes to
                        // BlackDiceGS16 instead of another golden draw.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Handover to BlackDiceGS16, also looked up by name on this component.
                            // group and team are left at the next empty slot, A's Teams[1] or
                            // Teams[2], and this method schedules nothing further for itself on
                            // this path.
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            // The count is still below goldenTeams, so another golden draw is
                            // scheduled for the next slot of A.
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        // A's third nation was placed: team returns to 0 before group is raised,
                        // keeping the count formula valid for stage B.
                        team = 0;
                        group++;
                        // After A's third nation, group is 1, so group × 3 = 3 slots are filled.
                        // With goldenTeams 3, the handover happens with the cursor at B's
                        // Teams[0].
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            // Below goldenTeams, the golden draws continue with stage B.
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 1)
            {
                // Stage B uses the same combined test. While B is being filled, 3 + team slots
                // already hold nations (3, 4 or 5), and each of those nations is excluded along
                // with every nation below GoldenTeamInt.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry on the same B slot; nothing is counted for a rejected draw.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // Written into B's Teams[team]. The test above covers B's own slots too, so B
                    // cannot receive the same nation twice.
                    GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In B, group × 3 is 3, so the counts after filling Teams[0] and Teams[1]
                        // are 4 and 5; goldenTeams 4 or 5 triggers the handover here.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // BlackDiceGS16 takes over with the cursor at B's next free index.
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // Finishing B makes group 2 and the count 6. With goldenTeams 6, the
                        // remaining slots, starting at C's Teams[0], are left to BlackDiceGS16.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            // Otherwise golden draws move on to stage C.
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 2)
            {
                // Stage C, same combined test, with six to eight nations already taken. The golden
                // phase needs at least goldenTeams distinct nations at or above GoldenTeamInt,
                // because each accepted golden draw must be new; with fewer, draws here keep being
                // rejected and the handover never comes.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // A rejected C draw is retried after InvokeTime with the cursor untouched.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // C's Teams[team] receives a nation that appears in no other slot at this
                    // moment.
                    GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // C's counts are 7 and 8, from 2 × 3 + 1 and 2 × 3 + 2.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // C full means group 3 and 9 filled slots; goldenTeams 9 hands over at D's
                        // Teams[0].
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 3)
            {
                // Stage D. The 48 comparisons are evaluated left to right by ||, so a nation below
                // the threshold is rejected after the first test, and a taken nation is rejected
                // at the first slot that holds it.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry for the same D slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // D's slot team gets the nation; with team 0 this is overall slot 10.
                    GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In D, the counts are 10 and 11 (3 × 3 + 1 and 3 × 3 + 2).
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Handover from inside D leaves D only partly filled, and group 3 with
                            // team 1 or 2 marks the next free D slot.
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // Closing D gives group 4 and 12 filled slots; goldenTeams 12 leaves E
                        // onward to BlackDiceGS16.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 4)
            {
                // Stage E. If goldenTeams is 0, no count ever equals it, because each check comes
                // right after a slot is filled and the count is at least 1; the golden draws then
                // fill all 48 slots.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // E's slot team receives the nation; overall slots 13 to 15.
                    GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In E, the first two slots give counts 13 and 14.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // group 5 and count 15: with goldenTeams 15, the cursor stops at F's
                        // Teams[0] for BlackDiceGS16.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }

                }
            }
            else if (group == 5)
            {
                // Stage F, where 15 to 17 nations are already excluded as placed, on top of those
                // below GoldenTeamInt.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry on the same F slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // F's slot team gets the nation; team 1 here is overall slot 17.
                    GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // F's counts are 16 and 17. A handover here leaves F partly filled, and
                        // the remaining F slots are the next ones that group and team point at.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // After F, group is 6 and 18 slots are filled, which is compared with
                        // goldenTeams.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 6)
            {
                // Stage G, with 18 to 20 slots taken. A taken nation drawn again only costs
                // another InvokeTime retry, and such rejections become more likely as stages fill
                // up.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry for the same G slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // G's slot team gets the nation, overall slots 19 to 21.
                    GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // G's counts are 19 and 20.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // G is complete: group 7 and 21 filled slots.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 7)
            {
                // Stage H, same 48-slot exclusion, with 21 to 23 slots taken.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry; the cursor stays at group 7.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // H's slot team gets the nation, overall slots 22 to 24.
                    GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In H, the counts are 22 and 23.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // With H done, 24 slots, half of the 48, are filled, and goldenTeams 24
                        // hands over at exactly the halfway point.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 8)
            {
                // Stage I, with 24 to 26 nations taken. The list needs more qualifying nations
                // than slots filled so far, or every draw here is rejected.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {

                    // I's slot team gets the nation, overall slots 25 to 27.
                    GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In I, the counts are 25 and 26 (8 × 3 + 1 and 8 × 3 + 2).
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // After I, group is 9 and 27 slots are filled; goldenTeams 27 hands over
                        // at J's Teams[0].
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }

                }
            }
            else if (group == 9)
            {
                // Stage J, with 27 to 29 nations already excluded as placed.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry on the same J slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // J's slot team gets the nation, overall slots 28 to 30.
                    GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // J's counts are 28 and 29.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // J complete: group 10 and 30 filled slots.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 10)
            {
                // Stage K, with 30 to 32 slots taken out of the 48 the test compares.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry for the same K slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // K's slot team gets the nation, overall slots 31 to 33.
                    GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In K, the counts are 31 and 32 (10 × 3 + 1 and 10 × 3 + 2).
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // After K, group is 11 and 33 slots are filled.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 11)
            {
                // Stage L, with 33 to 35 nations excluded as placed.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry on the same L slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // L's slot team gets the nation, overall slots 34 to 36.
                    GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // L's counts are 34 and 35.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // L complete: group 12 and 36 filled slots, three quarters of the 48.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 12)
            {
                // Stage M, with 36 to 38 slots taken.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry for the same M slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // M's slot team gets the nation, overall slots 37 to 39.
                    GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In M, the counts are 37 and 38 (12 × 3 + 1 and 12 × 3 + 2).
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // After M, group is 13 and 39 slots are filled.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 13)
            {
                // Stage N, with 39 to 41 nations excluded as placed.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry on the same N slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // N's slot team gets the nation, overall slots 40 to 42.
                    GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // N's counts are 40 and 41.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // N complete: group 14 and 42 filled slots.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 14)
            {
                // Stage O, with 42 to 44 slots taken; at least 45 distinct qualifying nations are
                // needed to fill O entirely with golden draws.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry for the same O slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // O's slot team gets the nation, overall slots 43 to 45.
                    GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // In O, the counts are 43 and 44 (14 × 3 + 1 and 14 × 3 + 2).
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // After O, group is 15 and 45 slots are filled.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 15)
            {
                // Stage P, the last stage, with 45 to 47 slots taken; filling all of P by golden
                // draws needs 48 distinct nations at or above GoldenTeamInt.
                if (canvas.GetComponent<NationSelecetion>().Nations[rInt].gameObject.GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageA.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageB.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageC.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageD.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageE.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageF.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageG.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageH.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageI.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageJ.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageK.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageL.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageM.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageN.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageO.gameObject.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[rInt] == GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry on the same P slot.
                    Invoke("GoldenDiceGS16", InvokeTime);
                }
                else
                {
                    // P's slot team gets the nation, overall slots 46 to 48.
                    GS16GroupStageP.gameObject.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[rInt];
                    if (team < 2)
                    {
                        team++;
                        // P's counts are 46 and 47.
                        if ((team + (group * 3)) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        // Filling P's third slot sets group to 16 and the count to 48. If
                        // goldenTeams is 48, BlackDiceGS16 is scheduled, and either way the
                        // completion block below runs in this same call. A goldenTeams above 48 is
                        // never matched.
                        if ((group * 3) == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS16", InvokeTime);
                        }
                        else
                        {
                            // Otherwise one more GoldenDiceGS16 call is scheduled; it finds group
                            // 16, matches no stage block and reaches the completion block again.
                            Invoke("GoldenDiceGS16", InvokeTime);
                        }
                    }
                }
            }
        }
        // Checked at the end of every call, whichever branch ran, and acts only once group has
        // moved past P, the stage at index 15. The call that fills P's last slot runs it, and so
        // can the one follow-up call scheduled at that moment.
        if (group == 16)
        {
            // UpdateTeamsGS16 runs before any of the four buttons becomes interactable, so nothing
            // those buttons trigger can run ahead of it.
            UpdateTeamsGS16();
            // The buttons are found by child index on GS16 (9, 10, 1 and 2), so reordering GS16's
            // children changes which objects are enabled.
            GS16.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = true;
            GS16.transform.GetChild(10).gameObject.GetComponent<Button>().interactable = true;
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS16.transform.GetChild(2).GetComponent<Button>().interactable = true;
            // Cleared last, after the update and the buttons, so isSearchingTeams reads false only
            // once the draw has reached group 16.
            isSearchingTeams = false;
        }
    }
}
#endregion
