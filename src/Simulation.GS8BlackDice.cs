/*
 * Fills eight four-slot groups, GS8GroupStageA through GS8GroupStageH, with entries picked at
 * random from the NationSelecetion list on canvas, one slot per call. BlackDiceGS8 has no loop:
 * each call writes at most one slot, advances the shared team and group counters, and queues
 * itself again through MonoBehaviour.Invoke after InvokeTime seconds. When Duplicates is true, a
 * pick already present in any of the 32 slots is rejected, and the same slot is retried on the
 * next call. Once group reaches 8, the method calls UpdateTeamsGS8, enables four buttons under GS8
 * and clears isSearchingTeams.
 */
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using System;

public partial class Simulation : MonoBehaviour
{
    #region 8 Group Kickoff
    /// <summary>
    /// Each call handles one draw and returns, and Invoke drives the chain of calls. The string
    /// "BlackDiceGS8" used below must therefore match this method's name, or the chain ends after
    /// the first call. Callers should start it with group and team both at 0. This method only ever
    /// increments group, so if group is left at 8, a later call goes straight to the completion
    /// block. Worked run: with InvokeTime 0.1 and no rejected picks, the 32nd slot is written 3.1
    /// seconds after the first call, because 31 delays separate 32 calls.
    /// </summary>
    public void BlackDiceGS8()
    {
        // This is set again on every call, retries included, so the flag stays true for the whole
        // chain of queued calls. Only the completion block at the end of the method clears it.
        isSearchingTeams = true;
        // UnityEngine.Random.Range with int arguments excludes the upper bound, so with 48 nations
        // randomNumber falls in 0..47 and every index is valid. The index is drawn even on a call
        // where no case uses it. The list needs at least one entry whenever a case reads it: with
        // zero entries, Range(0, 0) returns 0 and Nations[0] is out of range.
        int randomNumber = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
        // With Duplicates false, the pick is written without looking at the other slots, so one
        // nation can fill several slots, even within the same group. Every call in this branch
        // writes a slot, so starting from group 0 and team 0 the 32 slots take exactly 32 calls.
        if (Duplicates == false)
        {
            // group selects which of the eight GroupStageScript components receives the pick: 0 is
            // A, 1 is B, and so on up to 7 for H. A value of 8 or more matches no case, so nothing
            // is written or queued, and control falls through to the completion check below.
            switch (group)
            {
                // Cases 0 to 7 differ only in which GroupStageScript they write to. A change to
                // the advance rule must be repeated in all eight cases here and in the eight cases
                // of the Duplicates branch.
                case 0:
                    // team indexes the group's Teams array and is 0 to 3 here, so each group's
                    // Teams needs at least four elements. The pick replaces whatever A's slot held
                    // before.
                    GS8GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    // For slots 0, 1 and 2, only team advances and the group stays the same.
                    // Example: group 0 with team 1 writes A's Teams[1], sets team to 2 and queues
                    // the next call, which writes A's Teams[2].
                    if (team < 3)
                    {
                        team++;
                        // The next draw is queued rather than called directly, so slot writes are
                        // spaced InvokeTime seconds apart. The rest of this call, including the
                        // completion check at the end, finishes before the queued call begins.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        // After the fourth slot, team wraps to 0 and group moves on, so the next
                        // call writes Teams[0] of the following group. Example: group 0 with team
                        // 3 writes A's Teams[3], then sets team 0 and group 1, and the next call
                        // fills B's Teams[0].
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    // A team value outside 0..3 takes neither branch above, so no further call is
                    // queued from this case and the chain stops with group unchanged.
                    break;

                // B is filled only after A, because group reaches 1 only once A's Teams[3] has
                // been written. Starting from zero, calls 5 to 8 land here.
                case 1:
                    GS8GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0;
                        // Leaving B after its Teams[3] sets group to 2, so the queued call writes
                        // C's Teams[0].
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    break;

                // Calls 9 to 12 land here. Call n writes group (n - 1) / 4 and slot (n - 1) % 4
                // using integer division, so call 11 writes C's Teams[2].
                case 2:
                    GS8GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        // Call 12 takes this path: C's Teams[3] has just been written, team wraps
                        // to 0, and group becomes 3 for D.
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    break;

                // Calls 13 to 16 land here. Call 14 writes D's Teams[1], because (14 - 1) / 4 = 3
                // and (14 - 1) % 4 = 1.
                case 3:
                    GS8GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        // Call 16 ends D: team returns to 0 and group moves to 4, and after
                        // InvokeTime seconds the next call starts on E.
                        team = 0; 
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    break;

                // E takes calls 17 to 20. At InvokeTime 0.5, its first slot is written 8 seconds
                // after the first call, since 16 delays come before call 17.
                case 4:
                    GS8GroupStageE.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0; 
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    break;

                // F takes calls 21 to 24. When F starts, 20 of the 32 slots have been written in
                // this draw.
                case 5:
                    GS8GroupStageF.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        // Call 24 finishes F, leaving 24 of the 32 slots filled: three quarters of
                        // the draw.
                        team = 0; 
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    break;

                // G takes calls 25 to 28. As in every case of this branch, the slot is written
                // with no check against A to F.
                case 6:
                    GS8GroupStageG.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0; 
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    break;

                // H takes calls 29 to 32, and its Teams[3] is the 32nd and final write of the
                // draw.
                case 7:
                    GS8GroupStageH.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        // After H's Teams[3], group becomes 8 and another call is still queued.
                        // This same call then reaches the group == 8 block below. The queued call
                        // later matches no case, runs that block once more and queues nothing,
                        // which ends the chain.
                        team = 0; 
                        group++;
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    break;
            }
        }
        else if (Duplicates == true)
        {
            // With Duplicates true, each pick is checked against the slots of all eight groups
            // before it is written. A match leaves every counter alone and retries the same slot.
            switch (group)
            {
                case 0:
                    // The test uses the == operator of the Nations element type, which for a
                    // reference type without an overloaded == compares object identity. It covers
                    // every slot of A to H, including slots not yet reached in this draw and the
                    // target slot itself, so whatever those slots held before the draw also counts
                    // as taken.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // On a match nothing changes: team and group keep their values, and the
                        // same slot is retried after InvokeTime with a fresh random index. If the
                        // 32 slots hold 20 distinct entries, all found in a list of 48 distinct
                        // nations, a pick is rejected with chance 20/48.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // Only a pick that matched none of the 32 slots reaches this write, so the
                        // value written is, at that moment, found in no other slot.
                        GS8GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            // Advancing team only after a successful write keeps retries pinned to
                            // the rejected slot. A rejected pick never moves team or group.
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            // Once A's four slots are accepted, group moves to 1. B's picks are
                            // then checked against all 32 slots, A's included.
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;

                case 1:
                    // In this mode the draw can only finish if, at each step, Nations still has an
                    // entry that matches none of the 32 slots. Otherwise every call rejects its
                    // pick and queues another retry, with no end.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||


                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // Each rejection costs one more InvokeTime delay. With 48 distinct
                        // nations, and A's four slots holding the only list entries found among
                        // the slots, a B pick is accepted with chance 44/48, so about 1.09 draws
                        // are expected for that slot.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // From here on this nation sits in B and blocks any later pick of the same
                        // value, for the rest of B and for C to H.
                        GS8GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            // After B's Teams[3] is accepted, group becomes 2 and C's slots are
                            // filled next.
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;

                case 2:
                    // The number of slots filled in this draw grows by four per group. At C's
                    // first slot eight are filled, so if those are the only matching entries among
                    // 48 distinct nations, the expected number of draws is 48 / 40 = 1.2.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||


                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // A rejected pick leaves C's slot as it was, including any value it held
                        // before the draw. That old value keeps matching the test until a
                        // different pick overwrites it.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // Writing into C's Teams[team] replaces the old value, which from then on
                        // no longer blocks picks for the slots still to come.
                        GS8GroupStageC.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;

                case 3:
                    // At D's first slot, twelve slots of the draw are filled. With 48 distinct
                    // entries and no other matches, 12/48 of picks, a quarter, are rejected.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||


                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // The random index is drawn fresh at the top of the next call, so a retry
                        // does not depend on the rejected pick and may even draw the same index
                        // again.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // D's slot receives the accepted pick. Together with A to C, this brings
                        // the filled slots of this draw to between 13 and 16.
                        GS8GroupStageD.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            // Leaving D after its fourth accepted pick puts half the groups, 16
                            // slots, in place.
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;

                case 4:
                    // E's first pick faces 16 filled slots. Under the same 48-entry assumption,
                    // the expected draws for that slot are 48 / 32 = 1.5.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||


                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // Nothing counts the retries, so there is no limit on how many times the
                        // same slot of E is redrawn.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // E's slot is written only here, after the pick has passed the test
                        // against all eight groups.
                        GS8GroupStageE.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;

                case 5:
                    // F starts with 20 slots filled, so with 48 distinct entries and no other
                    // matches, 28/48 of picks are accepted.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||


                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // Each rejection here delays F by one more InvokeTime. Three rejections on
                        // one slot at InvokeTime 0.2 push every later write 0.6 seconds back.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // The accepted pick is written to F's Teams[team], and team or group then
                        // advances exactly as for the earlier groups.
                        GS8GroupStageF.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;

                case 6:
                    // G's first slot faces 24 filled slots, so with 48 distinct entries half the
                    // picks are rejected and about two draws are expected.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||


                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // Each retry is an ordinary queued Invoke, so CancelInvoke on this
                        // component stops the chain at whatever slot it has reached, leaving group
                        // and team where they were.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // G's slot receives the pick only after it has passed the test against
                        // every slot of A to H.
                        GS8GroupStageG.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;

                case 7:
                    // H is filled last, and its 32nd slot faces 31 filled ones. With 48 distinct
                    // entries and no other matches, 17 of 48 picks succeed, about 2.8 draws. With
                    // exactly 32 distinct entries only one pick succeeds, 32 draws on average.
                    if ((canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageA.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageB.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageC.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageD.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageE.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageF.GetComponent<GroupStageScript>().Teams[3]) ||

                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageG.GetComponent<GroupStageScript>().Teams[3]) ||


                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[0]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[1]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[2]) ||
                        (canvas.GetComponent<NationSelecetion>().Nations[randomNumber] == GS8GroupStageH.GetComponent<GroupStageScript>().Teams[3]))
                    {
                        // A rejection here retries H's current slot; group stays at 7 until H's
                        // Teams[3] is accepted.
                        Invoke("BlackDiceGS8", InvokeTime);
                    }
                    else
                    {
                        // In this branch, the draw is complete only once this write puts an
                        // accepted pick into H's Teams[3].
                        GS8GroupStageH.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[randomNumber];
                        if (team < 3)
                        {
                            team++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                        else if (team == 3)
                        {
                            // As in the other mode, group reaches 8 here with one call still
                            // queued. That call matches no case, so it runs no 32-slot test and
                            // writes nothing.
                            team = 0;
                            group++;
                            Invoke("BlackDiceGS8", InvokeTime);
                        }
                    }
                    break;
            }
        }

        // This is checked on every call after the switch, so it also runs on the call that just
        // moved group from 7 to 8, before the queued call fires. While group is below 8 and team
        // is 0..3, every path through either branch has queued another call, so this block is the
        // only place the draw is wrapped up.
        if (group == 8)
        {
            // UpdateTeamsGS8 runs only after all 32 slots have been written. With the one further
            // queued call, it runs a second time on unchanged slots.
            UpdateTeamsGS8();
            // GS8 needs children at indices 8 and 9 that each carry a Button. They become
            // interactable only once the draw is complete, and nothing in this method turns them
            // off again.
            GS8.transform.GetChild(8).gameObject.GetComponent<Button>().interactable = true;
            GS8.transform.GetChild(9).gameObject.GetComponent<Button>().interactable = true;
            // Children 1 and 2 are fetched with GetComponent called directly on the Transform,
            // which finds the same Button as going through gameObject. GS8 therefore needs at
            // least ten children in all.
            GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS8.transform.GetChild(2).GetComponent<Button>().interactable = true;
            // This is cleared last, after the buttons are enabled, so code that reads
            // isSearchingTeams sees false only once the slots and buttons are set. The further
            // queued call sets it true and clears it again within that same call.
            isSearchingTeams = false;
        }
    }
    #endregion
}
