/*
 * Draws eight nations into two four-nation groups and then steps a small tournament forward on the
 * Simulation component. The two dice draws fill the group slots one pick per Invoke delay. They
 * share the team and group counters and are guarded by isSearchingTeams, and when Duplicates is
 * set the golden draw hands over to the black draw once goldenTeams slots are filled. SimulateGS2
 * is called repeatedly: at currentStage 0 it simulates both groups and seeds the semifinal slots
 * crosswise. At stages 1 and 2 it starts matches instantly, through the Connector coroutine, or
 * one press at a time using the separate stage field. ResetGS2 returns currentStage to 0, and the
 * three view methods switch which panel is shown; buttons are found by child index on GS2, so
 * reordering those children changes what each line controls.
 */
using UnityEngine;
using TMPro;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Linq;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Advances one step per call according to currentStage; values of 3 or more match no branch,
    /// so calls do nothing until ResetGS2 sets it back to 0.
    /// </summary>
    public void SimulateGS2()
    {
        // Stage 0 simulates both groups, stores their team IDs and fills the semifinal bracket
        // from the group standings.
        if (currentStage == 0)
        {
            // Child 1 is disabled for the whole of this step and enabled again at its end.
            GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS2GroupStageA.GetComponent<GroupStageScript>().Simulate();
            GS2GroupStageB.GetComponent<GroupStageScript>().Simulate();
            // Children 6 and 7 are the same controls both dice draws disable and restore; here
            // they stay off after simulation until ResetGS2 turns them back on.
            GS2.transform.GetChild(6).GetComponent<Button>().interactable = false;
            GS2.transform.GetChild(7).GetComponent<Button>().interactable = false;
            currentStage = 1;
            // Saves the four IDs of each group under fixed keys, in whatever order Teams holds
            // after Simulate has run; the key letters name the group (a, b) and the slot (a to d).
            PlayerPrefs.SetInt("GSaTEAMa", GS2GroupStageA.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMb", GS2GroupStageA.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMc", GS2GroupStageA.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSaTEAMd", GS2GroupStageA.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMa", GS2GroupStageB.GetComponent<GroupStageScript>().Teams[0].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMb", GS2GroupStageB.GetComponent<GroupStageScript>().Teams[1].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMc", GS2GroupStageB.GetComponent<GroupStageScript>().Teams[2].GetComponent<NationScript>().ID);
            PlayerPrefs.SetInt("GSbTEAMd", GS2GroupStageB.GetComponent<GroupStageScript>().Teams[3].GetComponent<NationScript>().ID);
            // The bracket is crossed: SemiFinal child 0 gets A's first place against B's second,
            // child 1 gets B's first against A's second. Instantiate places a clone under each
            // slot transform.
            Instantiate(GS2GroupStageA.GetComponent<GroupStageScript>().FirstPlace, SemiFinal.transform.GetChild(0).GetChild(0));
            Instantiate(GS2GroupStageB.GetComponent<GroupStageScript>().SecondPlace, SemiFinal.transform.GetChild(0).GetChild(1));
            Instantiate(GS2GroupStageB.GetComponent<GroupStageScript>().FirstPlace, SemiFinal.transform.GetChild(1).GetChild(0));
            Instantiate(GS2GroupStageA.GetComponent<GroupStageScript>().SecondPlace, SemiFinal.transform.GetChild(1).GetChild(1));
            // Same order as the instantiated slots, so indices 0 and 1 form the first pairing and
            // 2 and 3 the second, matching the index pairs stage 1 passes to MatchStart. These are
            // the group's own FirstPlace and SecondPlace references, not the clones created above.
            SemiFinalTeams[0] = GS2GroupStageA.GetComponent<GroupStageScript>().FirstPlace;
            SemiFinalTeams[1] = GS2GroupStageB.GetComponent<GroupStageScript>().SecondPlace;
            SemiFinalTeams[2] = GS2GroupStageB.GetComponent<GroupStageScript>().FirstPlace;
            SemiFinalTeams[3] = GS2GroupStageA.GetComponent<GroupStageScript>().SecondPlace;
            GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;
        }
        else if (currentStage == 1)
        {
            // Automatic mode starts both matches of the stage from a single call.
            if (Automatic == true) //Automatic en instant result
            {
                // Instant result runs both MatchStart calls synchronously and moves currentStage
                // to 2 in the same call.
                if (InstantResult == true)
                {
                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(2, 0, 1);
                    MatchStart(2, 2, 3);
                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;

                    currentStage = 2;
                }
                else if (InstantResult == false)
                {
                    // The non-instant path hands off to the Connector coroutine and does not
                    // change currentStage here; its first three arguments repeat the first
                    // MatchStart call of the instant path.
                    StartCoroutine(Connector(2, 0, 1, 2, 1));
                }

            }

            //Losse knopjes button
            if (Automatic == false)
            {
                // Manual mode chooses the single match from the separate stage field, not
                // currentStage; this method reads stage but never writes it.
                if (stage == 0)
                {
                    // Auto and buttons 1 and 2 are turned off before the first match, and nothing
                    // in this branch turns buttons 1 and 2 back on.
                    Auto.interactable = false;
                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(2, 0, 1);
                }
                else if (stage == 1)
                {

                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    // Only once this second match is started does currentStage move on and Auto
                    // become usable again.
                    MatchStart(2, 2, 3);

                    currentStage = 2;
                    Auto.interactable = true;
                }
            }
        }
        else if (currentStage == 2)
        {
            //Herhaling van bovenstaande
            if (Automatic == true) //Automatic en instant result
            {
                // Stage 2 calls MatchStart with first argument 3 and then 4, each on indices 0 and
                // 1, instead of one first argument with two index pairs as in stage 1.
                if (InstantResult == true)
                {
                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    MatchStart(3, 0, 1);
                    MatchStart(4, 0, 1);
                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;

                    currentStage = 3;
                }
                else if (InstantResult == false)
                {
                    // Connector receives 3 as its first and 2 as its last argument here, against 2
                    // and 1 in stage 1.
                    StartCoroutine(Connector(3, 0, 1, 2, 2));
                }

            }

            if (Automatic == false)
            {
                // Manual steps continue with stage values 2 and 3, so stage must already be 2
                // before this branch starts anything.
                if (stage == 2)
                {
                    Auto.interactable = false;
                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(3, 0, 1);
                }
                else if (stage == 3)
                {

                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                    GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                    MatchStart(4, 0, 1);


                    // After this, currentStage 3 matches no branch of this method.
                    currentStage = 3;
                    Auto.interactable = true;
                }
            }
        }
    }

    /// <summary>
    /// Resets both groups, re-enables children 6 and 7 that stage 0 disabled, and returns the stage
    /// machine to 0 before GeneralReset runs.
    /// </summary>
    public void ResetGS2()
    {
        GS2GroupStageA.GetComponent<GroupStageScript>().Reset();
        GS2GroupStageB.GetComponent<GroupStageScript>().Reset();
        GS2.transform.GetChild(6).GetComponent<Button>().interactable = true;
        GS2.transform.GetChild(7).GetComponent<Button>().interactable = true;
        currentStage = 0;
        GeneralReset();
    }

    /// <summary>
    /// Because &amp;&amp; binds tighter than ||, the test reads: goldenTeams &gt; 0 and either
    /// totalTeams &gt;= 8 or Duplicates false. With Duplicates true eight distinct nations are
    /// required, since that mode rejects repeats. Example: totalTeams 6, goldenTeams 2 fails with
    /// Duplicates true and passes with it false.
    /// </summary>
    public void GoldenDiceGS2Button()
    {
        if (canvas.GetComponent<NationSelecetion>().totalTeams >= 8 && canvas.GetComponent<NationSelecetion>().goldenTeams > 0 || Duplicates == false && canvas.GetComponent<NationSelecetion>().goldenTeams > 0)
        {
            // isSearchingTeams stays true while a draw's Invoke chain runs, so a press during a
            // draw is ignored instead of starting a second chain on the same team and group
            // counters.
            if (isSearchingTeams == false)
            {
                team = 0;
                group = 0;
                GS2.transform.GetChild(6).gameObject.GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                // All eight slots are cleared to NationTemplate first because the repeat check
                // compares each candidate against every slot; nations left from an earlier draw
                // would otherwise be rejected.
                for (int i = 0; i < 4; i++)
                {
                    GS2GroupStageA.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS2GroupStageB.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                }
                GoldenDiceGS2();
            }
        }
        else
        {
            // Only logs; no draw starts and no button state changes.
            Debug.Log("Not enough teams");
        }
    }
    /// <summary>
    /// Each call draws one random nation and either rejects it and reschedules itself, or writes it
    /// into slot team (0 to 3) of group (0 for A, 1 for B) and advances. Invoke by name delays the
    /// next call by InvokeTime seconds and only works while the string matches this method's name
    /// exactly.
    /// </summary>
    public void GoldenDiceGS2()
    {
        isSearchingTeams = true;
        // Integer Random.Range excludes its upper bound, so i is always a valid index into
        // Nations.
        int i = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
        // With Duplicates false there is no repeat check, so one nation can fill several slots,
        // and all eight slots are filled with golden-level picks without handing over to the black
        // draw.
        if (Duplicates == false)
        {
            if (group == 0)
            {
                // A nation below GoldenTeamInt is rejected and a new pick is scheduled without
                // moving the slot counters.
                if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS2", InvokeTime);
                }
                else
                {
                    GS2GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                    // After slot 3 of a group, team wraps to 0 and group advances; group 2 means
                    // both groups are full.
                    if (team < 3)
                    {
                        team++;
                        Invoke("GoldenDiceGS2", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS2", InvokeTime);
                    }
                }
            }
            else if (group == 1)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < GoldenTeamInt)
                {
                    Invoke("GoldenDiceGS2", InvokeTime);
                }
                else
                {
                    GS2GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                    if (team < 3)
                    {
                        team++;
                        Invoke("GoldenDiceGS2", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0;
                        group++;
                        Invoke("GoldenDiceGS2", InvokeTime);
                    }
                }
            }
        }
        else if (Duplicates == true)
        {
            if (group == 0)
            {
                // Rejects a candidate below the golden level or already present in any of the
                // eight slots of either group, so no nation appears twice across A and B.
                if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[3])
                {
                    Invoke("GoldenDiceGS2", InvokeTime);
                }
                else
                {
                    GS2GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                    if (team < 3)
                    {
                        team++;
                        // team + group * 4 counts the slots filled so far; when it equals
                        // goldenTeams the chain switches to BlackDiceGS2, which carries on from
                        // the current slot. Example: goldenTeams 3 gives counts 1, 2, 3 after A0,
                        // A1, A2, so the black draw fills A3 and all of B.
                        if (team + group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS2", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS2", InvokeTime);
                        }
                    }
                    else if (team == 3)
                    {
                        team = 0;
                        group++;
                        // At a group boundary team is 0, so the count is group * 4: goldenTeams 4
                        // hands over right after A3, and goldenTeams 8 only after B3, when group
                        // is already 2.
                        if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS2", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS2", InvokeTime);
                        }
                    }
                }
            }
            else if (group == 1)
            {
                // Same rule as for group A, still checking both groups so that B cannot repeat A's
                // picks.
                if (canvas.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().NationLevel < GoldenTeamInt || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[3])
                {
                    Invoke("GoldenDiceGS2", InvokeTime);
                }
                else
                {
                    GS2GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                    if (team < 3)
                    {
                        team++;
                        // Example: goldenTeams 6 gives 1 + 4 = 5 after B0 and 2 + 4 = 6 after B1,
                        // so the black draw starts at B2.
                        if (team + group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS2", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS2", InvokeTime);
                        }
                    }
                    else if (team == 3)
                    {
                        team = 0;
                        group++;
                        if (group * 4 == canvas.GetComponent<NationSelecetion>().goldenTeams)
                        {
                            Invoke("BlackDiceGS2", InvokeTime);
                        }
                        else
                        {
                            Invoke("GoldenDiceGS2", InvokeTime);
                        }
                    }
                }
            }
        }
        // Checked after the pick, so the call that fills B's last slot also finishes the draw:
        // UpdateTeamsGS2 runs, the four disabled buttons come back and the guard is cleared.
        if (group == 2)
        {
            UpdateTeamsGS2();
            GS2.transform.GetChild(6).gameObject.GetComponent<Button>().interactable = true;
            GS2.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = true;
            GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS2.transform.GetChild(2).GetComponent<Button>().interactable = true;
            isSearchingTeams = false;
        }
    }
    /// <summary>
    /// Same setup as the golden button but with no golden-team requirement; totalTeams &gt;= 8 or
    /// Duplicates false is enough.
    /// </summary>
    public void BlackDiceGS2Button()
    {

        // With Duplicates true, eight distinct nations are needed because every repeat is
        // rejected.
        if (canvas.GetComponent<NationSelecetion>().totalTeams >= 8 || Duplicates == false)
        {
            if (isSearchingTeams == false)
            {
                team = 0;
                group = 0;
                GS2.transform.GetChild(6).gameObject.GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                for (int i = 0; i < 4; i++)
                {
                    GS2GroupStageA.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                    GS2GroupStageB.GetComponent<GroupStageScript>().Teams[i] = NationTemplate;
                }
                BlackDiceGS2();
            }
        }
        else
        {
            Debug.Log("Not Enough Teams");
        }
    }
    /// <summary>
    /// Draws from the whole Nations list with no level filter, one slot per call, rescheduling
    /// itself until group reaches 2. When entered from GoldenDiceGS2 it keeps the current team and
    /// group, so golden picks already placed stay and are counted by the repeat check.
    /// </summary>
    public void BlackDiceGS2()
    {
        isSearchingTeams = true;
        int i = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
        // Without Duplicates every pick is accepted, so filling all eight slots from an empty draw
        // takes exactly eight calls.
        if (Duplicates == false)
        {
            if (group == 0)
            {
                GS2GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                if (team < 3)
                {
                    team++;
                    Invoke("BlackDiceGS2", InvokeTime);
                }
                else if (team == 3)
                {
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS2", InvokeTime);
                }
            }
            else if (group == 1)
            {
                GS2GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                if (team < 3)
                {
                    team++;
                    Invoke("BlackDiceGS2", InvokeTime);
                }
                else if (team == 3)
                {
                    team = 0;
                    group++;
                    Invoke("BlackDiceGS2", InvokeTime);
                }
            }
        }
        else if (Duplicates == true)
        {
            if (group == 0)
            {
                // Only the repeat check applies here: a candidate matching any of the eight slots
                // is rejected and drawn again.
                if (canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[3])
                {
                    Invoke("BlackDiceGS2", InvokeTime);
                }
                else
                {
                    // Accepted picks advance team and group exactly as in the golden draw.
                    GS2GroupStageA.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS2", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS2", InvokeTime);
                    }
                }
            }
            else if (group == 1)
            {
                if (canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageA.GetComponent<GroupStageScript>().Teams[3] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[0] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[1] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[2] || canvas.GetComponent<NationSelecetion>().Nations[i] == GS2GroupStageB.GetComponent<GroupStageScript>().Teams[3])
                {
                    Invoke("BlackDiceGS2", InvokeTime);
                }
                else
                {
                    GS2GroupStageB.GetComponent<GroupStageScript>().Teams[team] = canvas.GetComponent<NationSelecetion>().Nations[i];
                    if (team < 3)
                    {
                        team++;
                        Invoke("BlackDiceGS2", InvokeTime);
                    }
                    else if (team == 3)
                    {
                        team = 0;
                        group++;
                        Invoke("BlackDiceGS2", InvokeTime);
                    }
                }
            }
        }
        // Same completion step as in GoldenDiceGS2.
        if (group == 2)
        {
            UpdateTeamsGS2();
            GS2.transform.GetChild(6).gameObject.GetComponent<Button>().interactable = true;
            GS2.transform.GetChild(7).gameObject.GetComponent<Button>().interactable = true;
            GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS2.transform.GetChild(2).GetComponent<Button>().interactable = true;
            isSearchingTeams = false;
        }
    }

    /// <summary>
    /// Shows both group panels and hides the other two; children 3, 4 and 5 act as tabs, with the
    /// button for the shown view disabled and the other two enabled.
    /// </summary>
    public void GroupstagesGS2()
    {
        GS2GroupStageA.SetActive(true);
        GS2GroupStageB.SetActive(true);
        SemiFinal.SetActive(false);
        Final.SetActive(false);
        GS2.transform.GetChild(3).GetComponent<Button>().interactable = false;
        GS2.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS2.transform.GetChild(5).GetComponent<Button>().interactable = true;

    }
    /// <summary>
    /// Semifinal view: tab 4 is disabled, tabs 3 and 5 enabled.
    /// </summary>
    public void SemiFinalGS2()
    {
        GS2GroupStageA.SetActive(false);
        GS2GroupStageB.SetActive(false);
        SemiFinal.SetActive(true);
        Final.SetActive(false);
        GS2.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS2.transform.GetChild(4).GetComponent<Button>().interactable = false;
        GS2.transform.GetChild(5).GetComponent<Button>().interactable = true;
    }
    /// <summary>
    /// Final view: tab 5 is disabled, tabs 3 and 4 enabled.
    /// </summary>
    public void FinalGS2()
    {
        GS2GroupStageA.SetActive(false);
        GS2GroupStageB.SetActive(false);
        SemiFinal.SetActive(false);
        Final.SetActive(true);
        GS2.transform.GetChild(3).GetComponent<Button>().interactable = true;
        GS2.transform.GetChild(4).GetComponent<Button>().interactable = true;
        GS2.transform.GetChild(5).GetComponent<Button>().interactable = false;
    }
}
