/*
 * Fills a sixteen-group draw with three slots per group. Each slot gets a random entry from the
 * Nations list of the NationSelecetion component on canvas, written into the Teams array of the
 * GroupStageScript component on one of GS16GroupStageA through GS16GroupStageP. BlackDiceGS16
 * handles one slot per call and then reschedules itself by name with Invoke after InvokeTime
 * seconds, so the draw advances over time rather than in a loop. The shared fields group (0 to 15,
 * meaning A to P) and team (0 to 2) carry the cursor from one call to the next. When Duplicates is
 * true, a roll already in any slot is discarded and the same slot is tried again. When group
 * reaches 16, UpdateTeamsGS16 runs, four buttons under GS16 are enabled and isSearchingTeams is
 * cleared.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Networking;
using System.Linq;
using UnityEngine.Events;

public partial class Simulation : MonoBehaviour
{ 
    /// <summary>
    /// Runs one step of the draw. It tries to put one nation into the slot that group and team
    /// point at, moves that cursor on when the nation is stored, and queues itself again. Nothing
    /// is returned, and all progress lives in fields of the class. For a full draw, group and team
    /// must both be 0 before the first call, because nothing here resets them at the start. A group
    /// value above 16 or below 0 matches no branch and fails the final check, so that call queues
    /// nothing and leaves isSearchingTeams true.
    /// </summary>
    public void BlackDiceGS16()
    {
        // This is set on every step, not only the first. It therefore reads true from the first
        // call until the group == 16 block clears it at the end of the chain. No step in between
        // sets it to false, including steps whose roll is rejected.
        isSearchingTeams = true;
        // The int overload of UnityEngine.Random.Range excludes its upper bound, so the index lies
        // in 0 .. Nations.Count - 1; with 32 nations it is 0..31. The index is rolled once per
        // step and reused by every comparison and by the assignment, so one step judges exactly
        // one nation. Rolls are independent, so the same index can come up on consecutive steps.
        // With an empty list there is no valid index for the lookups that follow.
        int NationForQF = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
        // Duplicates chooses between two modes. When it is false, a roll is stored without looking
        // at earlier picks, so one nation may fill several slots and every step fills exactly one
        // slot. When it is true, the else branch compares the roll against all 48 slots first and
        // stores it only if none of them matches. For a bool, the else if (Duplicates == true)
        // test is the same as a plain else.
        if(Duplicates == false)
        {
            // group picks the target object in letter order: 0 is GS16GroupStageA, 1 is B, and so
            // on up to 15 for GS16GroupStageP. With three slots each, the 48 slots fill in the
            // order A[0], A[1], A[2], B[0], and so on. A slot's place in that order is 3 * group +
            // team, so B[1] is place 4 and P[2] is place 47.
            if (group == 0)
            {
                // Stores the rolled nation into A's current slot and replaces whatever that slot
                // held. A repeated draw therefore overwrites the earlier result one slot at a time
                // rather than clearing all slots first. Nothing is compared in this mode, so the
                // nation just put in A[0] may be rolled and stored again for A[1].
                GS16GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                // team counts 0, 1, 2 inside a group. Below 2 it only steps forward; at 2 the
                // group is complete and the cursor wraps to the next group. Because team < 2 is
                // tested first, the team == 2 branch runs only on the third slot of a group, after
                // that slot has already been written above.
                if (team < 2)
                {
                    // Moves to the next slot of A. Example: after A[0] is written, team becomes 1,
                    // and the queued step writes A[1] with a fresh roll.
                    team++;
                    // Invoke finds BlackDiceGS16 by the string name and runs it after InvokeTime
                    // seconds. A rename that misses these strings therefore ends the chain without
                    // a compile error. The queued step reads the fields just updated, and this is
                    // how the cursor passes from one step to the next. With InvokeTime 0.5, A[1]
                    // is written half a second after A[0].
                    Invoke("BlackDiceGS16", InvokeTime);
                    
                }
                else if (team == 2)
                {
                    // A[2] has just been written, so team goes back to 0 and group goes to 1, and
                    // the next step writes B[0]. The reset matters: left at 2, the next group's
                    // first roll would land in its last slot, and the wrap would fire after a
                    // single write.
                    team = 0;
                    // Moving group forward by one is the only way the draw reaches the next
                    // object. group therefore climbs 0, 1, ..., 16 and is never decremented in
                    // this method.
                    group++;
                    // Both paths of each branch queue exactly one further step, so a chain has at
                    // most one call to this method pending at a time. Calling BlackDiceGS16 from
                    // elsewhere while a chain is pending would run a second sequence of steps on
                    // the same group and team fields.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 1)
            {
                // Group B receives places 3 to 5 of the 48, that is 3 * 1 + team. In this mode the
                // value may equal a nation already stored in A, since nothing is compared before
                // the write.
                GS16GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // The step from B[0] to B[1] changes only team. group stays 1, so the queued
                    // step lands in this same branch again.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // Leaving B: six slots are filled and group becomes 2. The remaining 42 slots
                    // need 42 more storing steps, and after them comes the one extra step that
                    // finds group at 16.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 2)
            {
                // C takes places 6 to 8. Timing example: the seventh step writes C[0], and it runs
                // six InvokeTime intervals after the first step. That is 3 seconds with InvokeTime
                // 0.5, and no step in this mode is spent on a rejected roll.
                GS16GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // team climbs to 1 or 2 within C. The queued step uses whatever group and team
                    // hold when it fires.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // After C[2], nine slots are done. group moves to 3, and the next step targets
                    // D[0].
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 3)
            {
                // D takes places 9 to 11. With 20 nations and no comparison, a roll matches the
                // one stored just before it with chance 1 in 20, so the same nation in two slots
                // of one group is possible here.
                GS16GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Each call writes first and then advances, so a step neither skips a slot nor
                    // writes two. D[1] follows D[0] exactly one step later.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // Completing D fills 12 of the 48 slots, a quarter of the draw. The cursor now
                    // points at E[0].
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 4)
            {
                // E takes places 12 to 14. Each comparison-free step does two GetComponent lookups
                // for the assignment, one on canvas and one on GS16GroupStageE. It reads the
                // components those objects carry at that moment.
                GS16GroupStageE.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Still inside E. The next step writes E[1] or E[2], depending on the value
                    // team has just reached.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // After E[2], 15 slots are set. group 5 points the next step at F.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 5)
            {
                // F takes places 15 to 17, that is 3 * 5 + team. Each step reads Nations at the
                // moment of storing, so a list change between steps affects only the slots written
                // after it.
                GS16GroupStageF.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Advances within F; one InvokeTime passes before F's next slot is written.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // F is finished, with 18 slots filled and 30 left. With InvokeTime 0.5, the
                    // remaining storing steps take another 15 seconds.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 6)
            {
                // G takes places 18 to 20. Index 6 maps to the seventh letter because the count
                // starts at 0 for A.
                GS16GroupStageG.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Moves to G[1] or G[2]. The pending Invoke reads the new team value when it
                    // fires.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // After G[2], 21 slots are set, and group becomes 7 for H.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }

            }
            else if (group == 7)
            {
                // H takes places 21 to 23, the last three slots of the first eight groups.
                GS16GroupStageH.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Advances within H, so the next write stays in H.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // Halfway point: H[2] makes 24 of 48. group 8 sends the next step to I, the
                    // first of the second eight groups.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 8)
            {
                GS16GroupStageI.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Moves on inside I; no other field changes on this path.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // 27 slots done, group 9 next, and 21 storing steps remain.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 9)
            {
                // J takes places 27 to 29 and is reached on the 28th step when no roll is
                // rejected, as in this mode.
                GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Advances within J.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // 30 slots filled and 18 left, which is six more groups of three steps each.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 10)
            {
                // K takes places 30 to 32. Index 10 maps to the eleventh letter.
                GS16GroupStageK.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Next slot of K.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // After K[2], 33 slots are filled and group becomes 11.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 11)
            {
                // L takes places 33 to 35.
                GS16GroupStageL.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Stays in L for the following step.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // 36 slots filled, three quarters of the draw. 12 storing steps remain, 6
                    // seconds at InvokeTime 0.5.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 12)
            {
                // M takes places 36 to 38.
                GS16GroupStageM.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Advances inside M.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // 39 slots filled, and group 13 points at N.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 13)
            {
                // N takes places 39 to 41.
                GS16GroupStageN.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Next slot of N.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // 42 slots filled. Only O and P remain, six storing steps in all.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 14)
            {
                // O takes places 42 to 44.
                GS16GroupStageO.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // Advances inside O.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // 45 slots filled, and group 15 points at P, the last target.
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
            else if (group == 15)
            {
                // P takes the last places, 45 to 47. No branch exists for group 16, so once P is
                // done this chain of ifs has nothing left to write.
                GS16GroupStageP.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                if (team < 2)
                {
                    // P[0] or P[1] done; the step for P[2] is the last one that stores anything.
                    team++;
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else if (team == 2)
                {
                    // P[2] is the 48th slot. group becomes 16, and this same call then reaches the
                    // final check below, which runs UpdateTeamsGS16 and enables the buttons.
                    team = 0;
                    group++;
                    // This queued step still runs. With group at 16 it matches no branch, passes
                    // the final check again, repeats that block once and queues nothing, which
                    // ends the chain. With Duplicates false, the whole draw is therefore 49 calls,
                    // the last of which still rolls an index.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
            }
        }
        else if(Duplicates == true)
        { 
            // Uses the same group-to-object mapping as the first mode. Each branch first tests the
            // roll against every slot and stores it only when no slot matches.
            if (group == 0)
            {
                // Tests the roll against all 48 slots, three per object from A to P, not only the
                // slots filled so far in this draw. Slots not yet reached still hold their earlier
                // contents, so when picking A[0], a nation left in P[2] by an earlier draw is
                // rejected too. || stops at the first true comparison, so the order of tests
                // changes only how many run, not the result. Equality is whatever == means for the
                // element type.
                if(canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // The roll was rejected, so group and team are left as they are and the queued
                    // step retries the same A slot with a new random index. Rejections add steps:
                    // with three rejections spread over the draw, the chain makes 51 storing
                    // attempts before group reaches 16.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Reached only when no slot equals the roll, so A's current slot gets a nation
                    // that sits in no other slot at this moment. Because A's own slots are part of
                    // the test, A[1] can never repeat A[0].
                    GS16GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    // The cursor moves as in the first mode. Only accepted rolls advance team, so
                    // each group needs exactly three accepted steps however many rolls are
                    // rejected along the way.
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // A is complete with three nations that differ under ==, and group 1 sends
                        // the next step to B.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 1)
            {
                // B's test uses the same 48 comparisons, so A's three fresh entries now block
                // those nations. Example: with 40 distinct nations in the list and none of them in
                // any slot outside A, a roll for B[0] is rejected with chance 3 in 40.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for B. team stays put, and the next step rolls again for the same B
                    // slot after InvokeTime.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // The accepted roll goes into B at place 3 + team in the fill order.
                    GS16GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        // Only accepted rolls reach this increment, so B[1] is attempted only
                        // after B[0] holds a nation found nowhere else.
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // B is complete with six distinct placements so far, and group becomes 2.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 2)
            {
                // The rejection chance grows as slots fill. If the list has N distinct entries and
                // k of them sit somewhere in the 48 slots, a roll is rejected with probability k /
                // N. For C[0] after A and B, with N = 48 and no older values in later slots, k = 6
                // gives 6 / 48, one roll in eight.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // A retry costs one InvokeTime delay with no slot written, so rejections
                    // stretch the draw in time as well as in number of calls.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // C's current slot gets the accepted nation, at place 6 + team.
                    GS16GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // C is complete and group 3 comes next. Nine placements now block their
                        // nations for every later slot.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 3)
            {
                // The expected number of rolls for one slot is N / (N - k) when k of N distinct
                // entries are taken. With N = 48 and k = 9 at D[0], that is 48 / 39, about 1.23
                // rolls.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected; D's cursor is unchanged and the same slot is tried next step.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into D at place 9 + team.
                    GS16GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        // Moves to D's next slot only after a store, keeping team aligned with the
                        // number of accepted rolls in this group.
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // D is done with 12 placed, a quarter of the draw.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 4)
            {
                // E tests the same 48 slots. The comparison works on values, not list indexes, so
                // two separate list entries that are equal under == count as the same nation here.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected; the next step retries E at the same slot.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into E at place 12 + team.
                    GS16GroupStageE.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // E is done with 15 placed, and group becomes 5.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 5)
            {
                // At F[0], if the list holds exactly 48 distinct entries and unreached slots share
                // none of them, k = 15. Then 15 / 48 of rolls are rejected, a little under one in
                // three.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Retry for F at the same slot.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into F, places 15 to 17.
                    GS16GroupStageF.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // F is done with 18 placed, and group becomes 6.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 6)
            {
                // Each comparison fetches the NationSelecetion and GroupStageScript components
                // again through GetComponent. A step that finds no match runs all 48 comparisons,
                // about 96 lookups, before it stores.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for G; the cursor stays and another roll follows after InvokeTime.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into G, places 18 to 20.
                    GS16GroupStageG.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // G is done with 21 placed, and group becomes 7.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 7)
            {
                // At H[0], 21 placements exist. With N = 48 and no older values, the rejection
                // chance is 21 / 48, about 44 percent, and the expected number of rolls is 48 /
                // 27, about 1.8.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected; H's slot is attempted again on the next step.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into H, places 21 to 23.
                    GS16GroupStageH.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // H is done with 24 placed, half the draw.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 8)
            {
                // I[0] is the first slot after half the draw is placed. With N = 48 it sees k = 24
                // and a rejection chance of exactly one half, so it expects two rolls.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for I; team and group unchanged.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into I, places 24 to 26.
                    GS16GroupStageI.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 9)
            {
                // At J[0], k = 27. With N = 48 the chance is 27 / 48, about 0.56. With N = 60 it
                // is 27 / 60 = 0.45, so a longer list keeps retries rarer.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for J; retried after InvokeTime.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into J, places 27 to 29.
                    GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // J is done with 30 placed, and group becomes 10.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 10)
            {
                // At K[0], k = 30. With N = 48 the expected number of rolls is 48 / 18, about 2.7,
                // so K takes noticeably longer than A.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for K; the same slot is tried again.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into K, places 30 to 32.
                    GS16GroupStageK.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // K is done with 33 placed, and group becomes 11.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 11)
            {
                // At L[0], k = 33. With N = 48 the rejection chance is 33 / 48, about 69 percent,
                // and the expected number of rolls is 48 / 15, 3.2.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for L; no slot is written on this step.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into L, places 33 to 35.
                    GS16GroupStageL.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // L is done with 36 placed, and group becomes 12.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 12)
            {
                // At M[0], k = 36. With N = 48, three rolls in four are rejected and the expected
                // number of rolls is 48 / 12 = 4.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for M; the step is repeated with a fresh index.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into M, places 36 to 38.
                    GS16GroupStageM.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // M is done with 39 placed, and group becomes 13.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 13)
            {
                // At N[0], k = 39. With N = 48 the expected number of rolls is 48 / 9, about 5.3,
                // or roughly 2.7 seconds at InvokeTime 0.5.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for N; cursor unchanged.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into N, places 39 to 41.
                    GS16GroupStageN.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // N is done with 42 placed, and group becomes 14.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 14)
            {
                // At O[0], k = 42. With N = 48, only 6 rolls in 48 succeed, so the expected number
                // of rolls is 8.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for O; retried after InvokeTime.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into O, places 42 to 44.
                    GS16GroupStageO.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // O is done with 45 placed, and group becomes 15.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
            else if (group == 15)
            {
                // For P[2], the very last slot, k = 47. With exactly 48 distinct entries, only one
                // roll in 48 is accepted, so that slot alone expects 48 steps, 24 seconds at
                // InvokeTime 0.5.
                if (canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageA.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageB.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageC.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageD.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageE.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageF.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageG.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageH.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageI.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageJ.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageK.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageL.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageM.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageN.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageO.GetComponent<GroupStageScript>().Teams[2]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[0]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[1]
                    || canvas.GetComponent<NationSelecetion>().Nations[NationForQF] == GS16GroupStageP.GetComponent<GroupStageScript>().Teams[2])
                {
                    // Rejected for P. Each rejection here adds one InvokeTime before the last
                    // group can complete.
                    Invoke("BlackDiceGS16", InvokeTime);
                }
                else
                {
                    // Stored into P, places 45 to 47.
                    GS16GroupStageP.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[NationForQF];
                    if (team < 2)
                    {
                        team++;
                        Invoke("BlackDiceGS16", InvokeTime);
                    }
                    else if (team == 2)
                    {
                        // P[2] is accepted, giving 48 placements that differ under ==. group
                        // becomes 16, and the final check below runs in this same call.
                        team = 0;
                        group++;
                        // As in the first mode, this queued step meets group 16, matches no
                        // branch, repeats the final block and queues nothing.
                        Invoke("BlackDiceGS16", InvokeTime);
                    }

                }
            }
        }

        // Runs in the step that completes P and again in the step queued after it, since both see
        // group at 16. A step with group below 16 skips it, so the finish only happens once all 48
        // slots are set in a draw that began at group 0.
        if (group == 16)
        {
            // Called only after every slot has been written. Because of the extra step it runs
            // twice per draw, on the same slot contents unless something else changed them in
            // between.
            UpdateTeamsGS16();
            // The buttons are found by child position under GS16: 10, 9, 1 and 2. Reordering
            // GS16's children makes these lines enable different objects, and each child at those
            // positions must carry a Button component.
            GS16.transform.GetChild(10).gameObject.GetComponent<Button>().interactable = true;
            GS16.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = true;
            // This method only enables these buttons, once the draw is complete; nothing in it
            // turns them off.
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS16.transform.GetChild(2).GetComponent<Button>().interactable = true;
            // Cleared after UpdateTeamsGS16 returns and the buttons are enabled. While it still
            // reads true, the slots may be only partly filled or may still hold values from an
            // earlier draw.
            isSearchingTeams = false;
        }
    }
}
