/*
 * Fills the Teams slots with randomly drawn nations whose NationLevel reaches the simulation's
 * GoldenTeamInt, one draw per delayed Invoke step. GoldenDice is a phased routine: phase 0
 * validates counts, clears d and the slots and, in division modes 0 and 2, locks four sibling
 * buttons and starts drawing; phase 1 draws once and schedules either another draw through GD1 or
 * a hand-off to BlackDice through BD1; phase 2 copies each team's label and flag into TeamObjects
 * and unlocks the buttons. The field d counts filled slots across these calls. MatchSetup derives
 * strength ratios for two slots and then calls Match.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;

public partial class LeagueScript : MonoBehaviour
{
    /// <summary>
    /// The argument f selects the phase. The three phase blocks are checked in order, so phase 0
    /// can run phase 1, and phase 1 can run phase 2, within the same call. Any value of f other
    /// than 0, 1 or 2 does nothing.
    /// </summary>
    public void GoldenDice(int f)
    {
        if (f == 0)
        {
            // Because && binds tighter than ||, this reads as goldenTeams > 0 and either
            // totalTeams >= teamsInt or Duplicates off. For example, with goldenTeams 2,
            // totalTeams 6 and teamsInt 8, the start is refused while Duplicates is on and allowed
            // when it is off.
            if (canvas.GetComponent<NationSelecetion>().totalTeams >= teamsInt && canvas.GetComponent<NationSelecetion>().goldenTeams > 0 || simObject.GetComponent<Simulation>().Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0)
            {
                // d is the next slot to fill. It must start at zero because phase 1 writes
                // Teams[d] and compares d with teamsInt and goldenTeams.
                d = 0;
                Reset();

                // Every slot below teamsInt gets the NationBack placeholder, so the duplicate
                // tests in phase 1 compare draws against the placeholder rather than against
                // nations left from an earlier fill.
                for (int i = 0; i < teamsInt; i++)
                {
                    Teams[i] = NationBack;
                }

                // The buttons are locked and the draw started only in division modes 0 and 2. In
                // any other mode phase 0 stops after clearing the slots.
                if (GameModeDivision == 0 || GameModeDivision == 2)
                {
                    // Siblings 1 to 4 under the same parent stay locked while the rolls run and
                    // are unlocked again in phase 2. The parent must have at least five children
                    // for these lookups.
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
                    gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = false;
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
                    gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = false;
                    // Calling phase 1 directly makes the first draw at once. Every later draw
                    // waits InvokeTimeDices seconds.
                    GoldenDice(1);
                }
            }
            else
            {
                // When the check fails, nothing is reset and no draw starts, so the previous Teams
                // and d are kept.
                Debug.Log("Not enough teams");
            }

        }
        // This branch runs only when Duplicates is true, and it is the branch that rejects a
        // nation already sitting in a slot. The branch for false further down checks only the
        // level.
        if (simObject.GetComponent<Simulation>().Duplicates == true && f == 1)
        {
            // Random.Range with int bounds excludes the upper bound, so NatNum is a valid index
            // into Nations. An empty Nations list makes the index access below throw.
            int NatNum = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);

            // There is one block per even league size from 2 to 20, and the blocks differ only in
            // how many slots the duplicate test covers. For a teamsInt outside these values
            // nothing here matches, so no further draw is scheduled and the chain stops.
            if (teamsInt == 2)
            {
                // A draw is rejected if its level is below GoldenTeamInt or if it equals any slot
                // in use. A rejected draw only schedules another attempt, so if no unused nation
                // qualifies, the attempts continue without end.
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1])
                {
                    // GD1 re-enters phase 1 after InvokeTimeDices seconds with a fresh random
                    // index.
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    // The accepted nation fills slot d and d advances, so slots fill from 0
                    // upward.
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    // goldenTeams is how many slots this routine fills before handing over. For
                    // example, with goldenTeams 3 and teamsInt 8, the third accepted nation makes
                    // d 3, and BlackDice(1) is scheduled instead of another golden draw.
                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        // Otherwise the next golden draw follows after the same delay.
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                // When the last slot has just been filled, phase 2 runs at once in this same call.
                // A draw rejected for its level cannot reach this step. If goldenTeams equals
                // teamsInt, BD1 has also been scheduled above.
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }

            if (teamsInt == 4)
            {
                // The duplicate test names slots 0 to 3 one by one, so it has to be edited by hand
                // if this block's size changes.
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }

            // From here on, each block only widens the duplicate test by two more slots.
            // Acceptance, hand-off and completion work exactly as in the two-team block.
            if (teamsInt == 6)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }
            if (teamsInt == 8)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[6] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[7])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }
            if (teamsInt == 10)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[6] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[7] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[8] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[9])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }

            if (teamsInt == 12)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[6] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[7] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[8] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[9] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[10] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[11])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }

            if (teamsInt == 14)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[6] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[7] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[8] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[9] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[10] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[11] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[12] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[13])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }

            if (teamsInt == 16)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[6] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[7] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[8] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[9] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[10] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[11] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[12] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[13] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[14] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[15])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }

            if (teamsInt == 18)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[6] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[7] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[8] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[9] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[10] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[11] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[12] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[13] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[14] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[15] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[16] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[17])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }
            if (teamsInt == 20)
            {
                // This is the largest size handled. Teams must hold at least 20 entries for this
                // test, and TeamObjects must hold at least 20 for phase 2.
                if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[4] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[5] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[6] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[7] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[8] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[9] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[10] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[11] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[12] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[13] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[14] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[15] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[16] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[17] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[18] || canvas.GetComponent<NationSelecetion>().Nations[NatNum] == Teams[19])
                {
                    Invoke("GD1", InvokeTimeDices);

                }
                else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                    d++;

                    if (d == canvas.GetComponent<NationSelecetion>().goldenTeams)
                    {
                        Invoke("BD1", InvokeTimeDices);
                    }
                    else
                    {
                        Invoke("GD1", InvokeTimeDices);
                    }
                }
                if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    GoldenDice(2);
                }
            }
        }

        // Here the only filter is the level, so the same nation can be drawn into several slots.
        // There is no hand-off to BlackDice, so this routine fills every slot.
        if (simObject.GetComponent<Simulation>().Duplicates == false && f == 1)
        {
            int NatNum = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
            if (canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel < simObject.GetComponent<Simulation>().GoldenTeamInt)
            {
                // A nation below the threshold is skipped and another draw is scheduled, so at
                // least one nation must reach GoldenTeamInt for the chain to finish.
                Invoke("GD1", InvokeTimeDices);
            }
            else if (d < teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
            {
                Teams[d] = canvas.GetComponent<NationSelecetion>().Nations[NatNum];
                d++;
                // A further draw is scheduled even after the last slot is filled. That later call
                // finds d equal to teamsInt and assigns nothing. Once it draws a qualifying
                // nation, it runs phase 2 again and schedules nothing more, which ends the chain.
                Invoke("GD1", InvokeTimeDices);
            }
            // Phase 2 runs immediately in the call that fills the last slot.
            if (d == teamsInt && canvas.GetComponent<NationSelecetion>().Nations[NatNum].GetComponent<NationScript>().NationLevel >= simObject.GetComponent<Simulation>().GoldenTeamInt)
            {
                GoldenDice(2);
            }
        }
        // Phase 2 assumes every slot below teamsInt holds a nation with a NationScript and the
        // child layout used below. A slot still holding NationBack would have its own children
        // copied.
        if (f == 2)
        {
            for (int i = 0; i < teamsInt; i++)
            {
                // Start is called directly on each chosen nation before its label and sprite are
                // read.
                Teams[i].GetComponent<NationScript>().Start();
                // The label text is copied from the nation's first child to the first child of the
                // TeamObjects entry with the same index.
                TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;

                // Either value of Ratio gives the same 15 by 15 flag size.
                if (Teams[i].GetComponent<NationScript>().Ratio == 1)
                {
                    TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15f, 15f);
                }
                else
                {
                    TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15f, 15f);
                }
                // The flag sprite comes from the Image on the nation's second child and goes to
                // the Image nested under the label.
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
            }

            // Unlocks the same four buttons that phase 0 locked, under the same mode check, so the
            // two stay paired.
            if (GameModeDivision == 0 || GameModeDivision == 2)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                gameObject.transform.parent.GetChild(2).GetComponent<Button>().interactable = true;
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = true;
            }
        }
    }
    /// <summary>
    /// Parameterless wrapper so that Invoke, which calls a method by name with no arguments, can
    /// start BlackDice(1) after a delay. Renaming it breaks the "BD1" string passed to Invoke
    /// without any compile error.
    /// </summary>
    public void BD1()
    {
        BlackDice(1);
    }
    /// <summary>
    /// Same kind of wrapper for the next golden draw, scheduled by name as "GD1" from GoldenDice.
    /// </summary>
    public void GD1()
    {
        GoldenDice(1);
    }
    /// <summary>
    /// NatA and NatB are slot indexes into Teams, not indexes into Nations.
    /// </summary>
    public void MatchSetup(int NatA, int NatB)
    {
        // The scores start at zero for each match. The other fields are cleared here and then
        // overwritten below.
        ScoreA = 0;
        ScoreB = 0;
        NationLevelA = 0;
        NationLevelB = 0;
        ChanceA = 0;
        ChanceB = 0;
        MaxA = 0;
        MaxB = 0;

        NationLevelA = Teams[NatA].GetComponent<NationScript>().NationLevel;
        NationLevelB = Teams[NatB].GetComponent<NationScript>().NationLevel;
        // The two ratios are reciprocal. With levels 80 and 40 and fractional arithmetic, ChanceA
        // is 2 and ChanceB is 0.5. A level of zero on either side makes one of these divisions
        // divide by zero.
        ChanceA = NationLevelA / NationLevelB;
        ChanceB = NationLevelB / NationLevelA;
        // Dividing by the ratio gives the stronger side the smaller value. With a ScoreChance of
        // 10 in the example above, MaxA rounds to 5 and MaxB to 20. RoundToInt sends exact halves
        // to the nearest even integer.
        MaxA = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance / ChanceA);
        MaxB = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance / ChanceB);

        // Match receives the same two slot indexes after the shared fields are set.
        Match(NatA, NatB);
    }
}
