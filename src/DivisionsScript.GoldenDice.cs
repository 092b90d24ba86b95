/*
 * Fills three leagues, A, B and C, with randomly drawn nations whose NationLevel is at least the
 * simulation's GoldenTeamInt, one draw per call. GoldenDice tests a single random nation and then
 * reschedules itself with Invoke after InvokeTime seconds, so the draw runs as a timed chain of
 * calls rather than a loop. The shared fields d (next slot in the current league) and
 * currentLeague (0, 1 or 2) carry progress from one call to the next. When the Duplicates flag is
 * true, nations already sitting in a league slot are redrawn, and the chain hands off to BlackDice
 * once the placed count reaches goldenTeams. Otherwise nations may repeat, and all three leagues
 * are always filled. After league C is full, the next qualifying draw resets both counters, calls
 * GoldenDice(2) on each league and enables four child buttons.
 */
using UnityEngine;

public partial class DivisionsScript : MonoBehaviour
{
    /// <summary>
    /// Each call makes exactly one draw and then either schedules another call or ends the chain,
    /// so it expects to be started once, with d and currentLeague at 0 for a fresh run. The finish
    /// branch puts both back to 0, so the next run starts clean. Nations comes from the
    /// NationSelecetion on simObject's parent, while goldenTeams is read from the NationSelecetion
    /// on canvas. These are separate lookups on separate objects, and the code does not show them
    /// to be the same component.
    /// </summary>
    public void GoldenDice()
    {

        // Chooses between the two halves of the method. With the flag true, a draw is also checked
        // against every league slot, and the chain can stop early at goldenTeams by handing off to
        // BlackDice. With it false, neither happens. The flag is read again on every call, so
        // changing it during a run switches the rules for the draws that remain.
        if (simObject.GetComponent<Simulation>().Duplicates == true)
        {

            // Unity's integer Random.Range excludes its upper bound, so i runs from 0 to Count -
            // 1; with 40 nations it is 0 to 39. Each call draws independently and keeps no record
            // of earlier picks, so a nation rejected a moment ago can come up again on the very
            // next call.
            int i = Random.Range(0, simObject.transform.parent.GetComponent<NationSelecetion>().Nations.Count);
     // The blocks for 6, 8, 10 and so on up to 20 carry the same logic and differ only in how many
     // slots per league the duplicate test names, which is always 3 × teams in total. Any other
     // value of teams matches no block, so the call returns without scheduling GoldenDice again,
     // and the chain stops with d and currentLeague unchanged.
     if (teams == 6)
            {

                // The draw is rejected on either of two grounds: NationLevel is below
                // GoldenTeamInt, or the nation already sits in any of the 18 slots across the
                // three leagues. Every slot from 0 to 5 is compared, including slots not yet
                // filled in this draw, so whatever a slot held before the draw started also blocks
                // that nation. The slot test is skipped on the call that only switches leagues,
                // which needs a qualifying nation but not an undrawn one.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5]))
                {
                    
                    // Retry path. Nothing is changed before rescheduling, so the next call targets
                    // the same league and the same slot: if d is 3 while currentLeague is 1, the
                    // retry again aims at LeagueB's Teams[3]. If no nation in the list meets
                    // GoldenTeamInt, or every qualifying nation is already in a slot, every draw
                    // lands here and the method keeps rescheduling itself.
                    Invoke("GoldenDice", InvokeTime);

                    // Ends this call; the draw continues only through the call scheduled just
                    // above.
                    return;


                }
                else
                {
                    // Reaching this else already means NationLevel is at least GoldenTeamInt, so
                    // the choice between placing and switching rests on d alone. Below teams, the
                    // drawn nation is placed; equal to teams, the run moves to the next league.
                    // Within this method d only rises while it is below teams, so it never passes
                    // teams.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // currentLeague picks the target league: 0 is LeagueA, 1 is LeagueB and 2
                        // is LeagueC. This method assigns only those three values, and advances
                        // them strictly in that order.
                        if (currentLeague == 0)
                        {
                            // Stores the drawn nation in slot d, replacing whatever the slot held
                            // before. The slot now holds the same reference as the entry in
                            // Nations, and that reference is what later duplicate tests in this
                            // half compare against.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            // Same placement into LeagueB, reached only after the switch draw that
                            // moved the run on from A.
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            // Same placement into LeagueC, the last of the three leagues in a run.
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // Advances to the next slot. After a league's sixth placement d equals 6,
                        // and the next qualifying draw goes to the switch branch instead of being
                        // placed.
                        d++;
                        // d + currentLeague * teams counts the nations placed so far in this run.
                        // With teams 6 and goldenTeams 10, A fills first (totals 1 to 6, no
                        // match), a draw switches to B, and B's fourth placement gives 4 + 1 * 6 =
                        // 10, so LeagueB's slots 0 to 3 are the last golden picks. The test runs
                        // only right after a placement, so a goldenTeams of 0 or above 18 never
                        // matches, and that run fills all three leagues.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Passes control to BlackDice after the delay and does not reschedule
                            // GoldenDice, so golden draws stop here. d and currentLeague are left
                            // exactly as they are, and neither the league GoldenDice(2) calls nor
                            // the button enabling further down run on this path.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // More golden nations are still wanted, so another draw is scheduled,
                            // aimed at the slot d now points to.
                            Invoke("GoldenDice", InvokeTime);
                        }
                       
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // The nation drawn on this call is not stored anywhere; it only serves to
                        // trigger the move to the next league. Each switch therefore costs one
                        // extra qualifying draw and one more InvokeTime delay.
                        if (currentLeague == 0)
                        {
                            // Moves the run from league A to league B.
                            currentLeague = 1;
                            // Resetting d makes the next placement start at LeagueB's Teams[0].
                            // The goldenTeams total stays correct, because A's six nations are now
                            // counted through currentLeague * teams instead of through d.
                            d = 0;
                            // Schedules the first draw aimed at LeagueB.
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            // Moves from B to C; the goldenTeams total now counts A and B through
                            // 2 * teams.
                            currentLeague = 2;
                            // Restarts at slot 0, this time for LeagueC.
                            d = 0;
                            // Schedules the first draw aimed at LeagueC.
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // Reached on the first qualifying draw after C is full. Returning both
                            // counters to 0 leaves them ready for a fresh run. Nothing is
                            // scheduled in this branch, so the chain ends here.
                            currentLeague = 0;
                            // d must be 0 together with currentLeague 0, or the next run would
                            // start partway into LeagueA.
                            d = 0;
                            // Calls each league's own GoldenDice with 2, in the order A, B, C.
                            // This happens only after all three leagues are full and the counters
                            // are reset.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables the buttons on this object's children at indices 3, 4, 6 and
                            // 7, leaving index 5 as it is. The indices follow child order in the
                            // hierarchy, so reordering the children changes which buttons are
                            // turned on. A child without a Button component would make this lookup
                            // fail.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Every accepted draw ends the call here, whether it placed a nation, switched
                    // leagues or finished the run.
                    return;
                }
            }
            else if (teams == 8)
            {
                // Because && binds tighter than ||, this reads as: level below GoldenTeamInt, or
                // (d below teams and the nation already in a slot). With 8 teams per league, the
                // test names slots 0 to 7 of each league, 24 references in all, so each league's
                // Teams must hold at least 8 entries.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[7]))
                {
                    // Rejected draw for 8-team leagues; d and currentLeague are untouched, so the
                    // same slot is tried again after InvokeTime.
                    Invoke("GoldenDice", InvokeTime);

                    // Ends the rejected call; the retry scheduled above carries on.
                    return;


                }
                else
                {
                    // Placement branch for 8 teams; the drawn level already passed the test above,
                    // so only d matters here.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Chooses LeagueA, B or C by currentLeague, as in the 6-team block.
                        if (currentLeague == 0)
                        {
                            // d is at most 7 here, because the branch requires d < 8.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // After a league's eighth placement d is 8, and that league counts as
                        // full.
                        d++;
                        // With teams 8 and goldenTeams 8, A's eighth placement gives 8 + 0 * 8 =
                        // 8. The hand-off comes before any switch, so leagues B and C receive
                        // nothing from this chain. With goldenTeams 10, the match comes at B's
                        // second placement: 2 + 1 * 8 = 10.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Stops golden draws and passes control to BlackDice with d and
                            // currentLeague as they stand.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // Below goldenTeams, so the next draw is scheduled for the following
                            // slot.
                            Invoke("GoldenDice", InvokeTime);
                        }
                         
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // League switch for 8 teams, reached by a qualifying draw once d is 8;
                        // that nation is discarded.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // d back to 0 so B's first slot is next; A's 8 nations are now counted
                            // through currentLeague * 8.
                            d = 0;
                            // Schedules the first draw for LeagueB.
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            // Moves from B to C; the placed total is now 16 through currentLeague
                            // * 8.
                            currentLeague = 2;
                            d = 0;
                            // Schedules the first draw for LeagueC.
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // First qualifying draw after C is full: the counters are reset and no
                            // further GoldenDice call is scheduled.
                            currentLeague = 0;
                            d = 0;
                            // League-level GoldenDice(2) for A, B and C, in that order, as in
                            // every team count.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables children 3, 4, 6 and 7 of this object; child 5 is not
                            // touched.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the call for the 8-team case.
                    return;
                }
            }
            else if (teams == 10)
            {
                // Same rejection rule for 10-team leagues: 30 slot references across A, B and C,
                // slots 0 to 9 in each. Each league's Teams needs at least 10 entries. A match in
                // any league rejects the draw, so a nation placed in A cannot be placed again in B
                // or C during this half.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[9]))
                {
                    // Rejected draw for 10 teams; the retry aims at the same league and slot.
                    Invoke("GoldenDice", InvokeTime);

                    // Ends the rejected call.
                    return;


                }
                else
                {
                    // Placement branch for 10 teams; d runs from 0 to 9 here.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Picks the league for this slot by currentLeague.
                        if (currentLeague == 0)
                        {
                            // Writes A's slot d; with d at 9 this fills A's last slot.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d reaches 10 after the tenth placement in a league.
                        d++;
                        // With teams 10 and goldenTeams 25, A fills first (totals 1 to 10), then a
                        // switch. B fills next (totals 11 to 20), then another switch. C's fifth
                        // placement gives 5 + 2 * 10 = 25, so C keeps golden nations only in slots
                        // 0 to 4.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // In that example, BlackDice is scheduled with currentLeague 2 and d 5
                            // left in place.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // Otherwise, the next draw is scheduled.
                            Invoke("GoldenDice", InvokeTime);
                        }
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // League switch for 10 teams; the qualifying nation drawn here is used
                        // only as the trigger.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // Starts B at slot 0; the running total counts A's 10 through
                            // currentLeague.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            // Moves to LeagueC; its slots 0 to 9 are filled next.
                            currentLeague = 2;
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // Run complete for 10 teams: counters return to 0, ready for a new
                            // run.
                            currentLeague = 0;
                            d = 0;
                            // Calls GoldenDice(2) on the three leagues in order, once each.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Turns on the same four child buttons, at indices 3, 4, 6 and 7.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 10-team call.
                    return;
                }
            }
            else if (teams == 12)
            {
                // 12-team version of the rejection test: 36 slot references, indices 0 to 11 in
                // each league. Each league's Teams must have at least 12 entries, or indexing the
                // higher slots fails.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[11]))
                {
                    // Rejected draw for 12 teams; rescheduled with no state change.
                    Invoke("GoldenDice", InvokeTime);

                    return;


                }
                else
                {
                    // Placement for 12 teams; d is 0 to 11 here.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Fills A's slot d with the drawn nation's reference.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // After the twelfth placement in a league, d is 12.
                        d++;
                        // With teams 12, a goldenTeams of 12 ends the run after A alone (12 + 0 *
                        // 12). A goldenTeams of 40 is above 3 * 12 = 36 and never matches, so that
                        // run fills all three leagues and ends in the finish branch instead of
                        // BlackDice.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Hand-off to BlackDice; GoldenDice is not scheduled again.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // Another draw for the next slot.
                            Invoke("GoldenDice", InvokeTime);
                        }
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 12 teams, entered only when d is 12 and the draw
                        // qualified.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // Next placement goes to LeagueB's Teams[0].
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            // On to LeagueC; the placed total is 24 at this point.
                            currentLeague = 2;
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // All 36 slots filled: counters reset to 0 and the chain ends.
                            currentLeague = 0;
                            d = 0;
                            // The league calls run only here, never after a BlackDice hand-off.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables children 3, 4, 6 and 7 for the 12-team case.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 12-team call.
                    return;
                }
            }
            else if (teams == 14)
            {
                // 14-team version: 42 slot references, slots 0 to 13 per league, each Teams
                // needing at least 14 entries. On a switching call only the level part counts, as
                // in the other sizes.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[13]))
                {
                    // Rejected draw for 14 teams; same slot next time.
                    Invoke("GoldenDice", InvokeTime);

                    return;


                }
                else
                {
                    // Placement branch for 14 teams, d from 0 to 13.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Places the nation in A at index d.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d becomes 14 once a league's last slot is filled.
                        d++;
                        // With teams 14 and goldenTeams 15, A fills 14 slots, a switch draw moves
                        // to B, and B's first placement gives 1 + 1 * 14 = 15. Only LeagueB's
                        // Teams[0] is added in B before the hand-off.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Golden draws end; control passes to BlackDice.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // Keeps drawing toward the goldenTeams total.
                            Invoke("GoldenDice", InvokeTime);
                        }
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 14 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // d restarts at 0 for LeagueB.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // d restarts at 0 for LeagueC.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // 42 placements done: counters cleared and nothing rescheduled.
                            currentLeague = 0;
                            d = 0;
                            // Same league calls, with argument 2, as in every size.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Child buttons 3, 4, 6 and 7 become interactable.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 14-team call.
                    return;
                }
            }
            else if (teams == 16)
            {
                // 16-team version: 48 slot references across the three leagues, indices 0 to 15.
                // The level check comes first in the ||, so a low-level draw is rejected without
                // reading any slot.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[15]))
                {
                    // Rejected draw for 16 teams; no counters move.
                    Invoke("GoldenDice", InvokeTime);

                    return;


                }
                else
                {
                    // Placement for 16 teams, d from 0 to 15.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Stores the nation in LeagueA's slot d.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d becomes 16 after a league's last slot.
                        d++;
                        // The total after any placement is at least 1, so a goldenTeams of 0 never
                        // matches. With teams 16, the largest total is 16 + 2 * 16 = 48, so a
                        // goldenTeams above 48 never matches either, and the run goes on to the
                        // finish branch.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // BlackDice takes over; d and currentLeague stay as they are.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // Schedules the next golden draw.
                            Invoke("GoldenDice", InvokeTime);
                        }
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 16 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B is filled from slot 0 onward.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C is filled from slot 0 onward; 32 nations are counted through
                            // currentLeague.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // All 48 slots full: counters reset and the chain stops.
                            currentLeague = 0;
                            d = 0;
                            // GoldenDice(2) is called on A, B and C.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables the four child buttons at indices 3, 4, 6 and 7.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 16-team call.
                    return;
                }
            }
            else if (teams == 18)
            {
                // 18-team version: 54 slot references, slots 0 to 17 in each league, each Teams
                // needing at least 18 entries.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[16] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[17] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[16] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[17] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[16] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[17]))
                {
                    // Rejected draw for 18 teams; retried for the same slot.
                    Invoke("GoldenDice", InvokeTime);

                    return;


                }
                else
                {
                    // Placement branch for 18 teams, d from 0 to 17.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Puts the drawn nation in LeagueA at slot d.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d becomes 18 after the last slot of a league.
                        d++;
                        // With teams 18 and goldenTeams 54, the match comes on C's last placement,
                        // 18 + 2 * 18 = 54. BlackDice is scheduled, and the finish branch, with
                        // its counter reset and button enabling, is not reached in that run.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Golden phase handed off to BlackDice.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // Still short of goldenTeams, so another draw follows.
                            Invoke("GoldenDice", InvokeTime);
                        }
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 18 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // Resets d so B's slot 0 is next.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // Resets d so C's slot 0 is next.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // All 54 slots full: counters cleared, no further GoldenDice call.
                            currentLeague = 0;
                            d = 0;
                            // Calls each league's GoldenDice with 2, in order.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables buttons on children 3, 4, 6 and 7.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 18-team call.
                    return;
                }
            }
            else if (teams == 20)
            {
                // 20-team version: 60 slot references, slots 0 to 19 in each league, so every
                // league's Teams must have at least 20 entries. This is the largest size handled
                // here.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || d < teams && (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[16] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[17] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[18] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueA.GetComponent<LeagueScript>().Teams[19] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[16] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[17] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[18] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueB.GetComponent<LeagueScript>().Teams[19] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[0] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[1] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[2] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[3] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[4] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[5] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[6] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[7] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[8] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[9] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[10] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[11] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[12] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[13] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[14] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[15] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[16] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[17] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[18] || simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i] == LeagueC.GetComponent<LeagueScript>().Teams[19]))
                {
                    // Rejected draw for 20 teams; same league and slot next time.
                    Invoke("GoldenDice", InvokeTime);

                    return;


                }
                else
                {
                    // Placement branch for 20 teams, d from 0 to 19.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Fills LeagueA's slot d.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d becomes 20 after a league's last slot.
                        d++;
                        // With teams 20 and goldenTeams 30, A fills to 20, a draw switches to B,
                        // and B's tenth placement gives 10 + 1 * 20 = 30, so B keeps golden
                        // nations in slots 0 to 9.
                        if (d + currentLeague * teams == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            // Control moves to BlackDice with currentLeague 1 and d 10 in that
                            // example.
                            Invoke("BlackDice", InvokeTime);
                        }
                        else
                        {
                            // Otherwise, the next golden draw is scheduled.
                            Invoke("GoldenDice", InvokeTime);
                        }
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 20 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B starts at slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C starts at slot 0; 40 nations are now counted through
                            // currentLeague.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // All 60 slots full: counters reset and the chain ends.
                            currentLeague = 0;
                            d = 0;
                            // Calls GoldenDice(2) on each of the three leagues.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables the same four child buttons.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 20-team call and the half that checks for duplicates.
                    return;
                }
            }
        }
        else
        {
            // Without the flag the draw works the same way, but nothing checks whether a nation is
            // already placed. One nation may fill several slots, in one league or across leagues.
            int i = Random.Range(0, simObject.transform.parent.GetComponent<NationSelecetion>().Nations.Count);

            // Same split by teams as in the other half; a value outside 6 to 20, or an odd one,
            // ends the chain without rescheduling.
            if (teams == 6)
            {
                // Only the level test applies here, so no league slot is read; the Teams arrays
                // are indexed only at d when storing.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Retries until a nation meets GoldenTeamInt. If none in the list does, this
                    // keeps rescheduling indefinitely.
                    Invoke("GoldenDice", InvokeTime);

                    // Ends the rejected call.
                    return;
                }
                else
                {
                    // As in the other half, reaching here means the level passed, so d alone
                    // decides between placing and switching.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Picks the league by currentLeague.
                        if (currentLeague == 0)
                        {
                            // Places the nation even if the same nation already sits in another
                            // slot.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];
                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];
                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];
                        }
                        // Advances to the next slot of the current league.
                        d++;
                         
                        // This half never checks goldenTeams and never calls BlackDice, so it
                        // always runs until all three leagues are full. With teams 6, that takes
                        // 18 placements plus 3 switching draws: 21 qualifying draws, each after
                        // one InvokeTime delay, plus any rejected ones.
                        Invoke("GoldenDice", InvokeTime);
                        

                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch; the qualifying nation drawn here is discarded, just as
                        // with the flag set.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // d back to 0 so B's Teams[0] is next.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // d back to 0 so C's Teams[0] is next.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // Finish for a run without the flag, with the same outcome as with it:
                            // counters to 0, league GoldenDice(2) calls, buttons enabled, nothing
                            // scheduled.
                            currentLeague = 0;
                            d = 0;
                            // Calls GoldenDice(2) on A, B and C, in that order.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables children 3, 4, 6 and 7; index 5 is left alone.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 6-team call for this half.
                    return;
                }
            }
            else if (teams == 8)
            {
                // 8 teams without the duplicate test: a full run takes 24 placements plus 3
                // switches, 27 qualifying draws.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Low-level draw; retried with no state change.
                    Invoke("GoldenDice", InvokeTime);

                    return;
                }
                else
                {
                    // d below 8 places the nation; d equal to 8 switches.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // May store a nation that B or C, or another slot of A, already holds.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // After eight placements d is 8 and the league is full.
                        d++;
                        // Always schedules another draw; only the finish branch stops this half.
                        Invoke("GoldenDice", InvokeTime);
                        
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 8 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B begins at slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C begins at slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // Run complete: counters reset, chain ends.
                            currentLeague = 0;
                            d = 0;
                            // League GoldenDice(2) calls, in order A, B, C.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables the four child buttons.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 8-team call.
                    return;
                }
            }
            else if (teams == 10)
            {
                // 10 teams: 30 placements plus 3 switches, 33 qualifying draws for a full run.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Draw below GoldenTeamInt; same slot next call.
                    Invoke("GoldenDice", InvokeTime);

                    return;
                }
                else
                {
                    // Placement when d is 0 to 9, switch when it is 10.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Stores the nation in A regardless of earlier placements.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d rises to 10 after the last slot.
                        d++;
                        // Next draw; no goldenTeams test here.
                        Invoke("GoldenDice", InvokeTime);
                        
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 10 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // Restart at B's slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // Restart at C's slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // All 30 slots filled: counters to 0.
                            currentLeague = 0;
                            d = 0;
                            // Calls the three leagues' GoldenDice(2).
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Buttons at child indices 3, 4, 6 and 7 become interactable.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 10-team call.
                    return;
                }
            }
            else if (teams == 12)
            {
                // 12 teams: 36 placements plus 3 switches, 39 qualifying draws.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Retry for a low-level draw.
                    Invoke("GoldenDice", InvokeTime);

                    return;
                }
                else
                {
                    // Placement for d 0 to 11, switch at 12.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Duplicates are allowed, so this may repeat an earlier nation.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d reaches 12 after the last slot.
                        d++;
                        // Schedules the following draw.
                        Invoke("GoldenDice", InvokeTime);
                        
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 12 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B is filled from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C is filled from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // Run finished: counters cleared.
                            currentLeague = 0;
                            d = 0;
                            // League calls with argument 2.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables the four child buttons.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 12-team call.
                    return;
                }
            }
            else if (teams == 14)
            {
                // 14 teams: 42 placements plus 3 switches, 45 qualifying draws.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Low-level draw rescheduled for the same slot.
                    Invoke("GoldenDice", InvokeTime);

                    return;
                }
                else
                {
                    // Placement for d 0 to 13, switch at 14.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Writes A's slot d, with repeats permitted.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d reaches 14 once the league is full.
                        d++;
                         
                        // Another draw; this half continues until the finish branch.
                        Invoke("GoldenDice", InvokeTime);
                        
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 14 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // 42 slots filled: counters reset.
                            currentLeague = 0;
                            d = 0;
                            // GoldenDice(2) on each league.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Child buttons 3, 4, 6 and 7 enabled.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 14-team call.
                    return;
                }
            }
            else if (teams == 16)
            {
                // 16 teams: 48 placements plus 3 switches, 51 qualifying draws.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Retry for a draw below GoldenTeamInt.
                    Invoke("GoldenDice", InvokeTime);

                    return;
                }
                else
                {
                    // Placement for d 0 to 15, switch at 16.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Stores the nation in A's slot d, repeats allowed.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d reaches 16 after the last slot.
                        d++;
                        
                        // Schedules the next draw.
                        Invoke("GoldenDice", InvokeTime);
                        
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 16 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // 48 slots filled: counters cleared.
                            currentLeague = 0;
                            d = 0;
                            // League GoldenDice(2) calls.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables the four child buttons.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 16-team call.
                    return;
                }
            }
            else if (teams == 18)
            {
                // 18 teams: 54 placements plus 3 switches, 57 qualifying draws.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Retry with no state change.
                    Invoke("GoldenDice", InvokeTime);

                    return;
                }
                else
                {
                    // Placement for d 0 to 17, switch at 18.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Places in A even if the nation is already used elsewhere.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d reaches 18 after the last slot.
                        d++;
                        // Continues the chain with another draw.
                        Invoke("GoldenDice", InvokeTime);
                        
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 18 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // 54 slots filled: counters to 0.
                            currentLeague = 0;
                            d = 0;
                            // GoldenDice(2) on A, B and C.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables child buttons 3, 4, 6 and 7.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 18-team call.
                    return;
                }
            }
            else if (teams == 20)
            {
                // 20 teams: 60 placements plus 3 switches, 63 qualifying draws, the longest run in
                // this method.
                if (simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // Retry for a low-level draw.
                    Invoke("GoldenDice", InvokeTime);

                    return;
                }
                else
                {
                    // Placement for d 0 to 19, switch at 20.
                    if (d < teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        if (currentLeague == 0)
                        {
                            // Stores the nation in A's slot d, repeats allowed.
                            LeagueA.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 1)
                        {
                            LeagueB.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        else if (currentLeague == 2)
                        {
                            LeagueC.GetComponent<LeagueScript>().Teams[d] = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i];

                        }
                        // d reaches 20 after the last slot.
                        d++;
                        // Next draw scheduled; only the finish branch ends this chain.
                        Invoke("GoldenDice", InvokeTime);
                        
                    }
                    else if (d == teams && simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                    {
                        // Switch branch for 20 teams.
                        if (currentLeague == 0)
                        {
                            currentLeague = 1;
                            // B from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 1)
                        {
                            currentLeague = 2;
                            // C from slot 0.
                            d = 0;
                            Invoke("GoldenDice", InvokeTime);

                        }
                        else if (currentLeague == 2)
                        {
                            // 60 slots filled: counters reset, nothing scheduled.
                            currentLeague = 0;
                            d = 0;
                            // Calls GoldenDice(2) on each league in order.
                            LeagueA.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueB.GetComponent<LeagueScript>().GoldenDice(2);
                            LeagueC.GetComponent<LeagueScript>().GoldenDice(2);
                            // Enables the buttons on children 3, 4, 6 and 7.
                            gameObject.transform.GetChild(3).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(4).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(6).GetComponent<UnityEngine.UI.Button>().interactable = true;
                            gameObject.transform.GetChild(7).GetComponent<UnityEngine.UI.Button>().interactable = true;

                        }
                    }
                    // Ends the 20-team call and the half without the duplicate test.
                    return;
                }
            }
        }
    }
}
