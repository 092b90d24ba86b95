/*
 * Plays one stage of a round-robin league in Unity, starting that stage's matches one at a time.
 * The caller gives the pairing for match slot 0. For every even team count from 2 to 20, per-stage
 * branches give the other teamsInt/2 - 1 pairings, and each is passed to MatchStart with its slot
 * number. Between matches the coroutine waits on the shared flag simF, which code outside this
 * method must set back to true. While matches run, a Button found by sibling index under the
 * parent stays disabled. After the last slot it schedules Simulate or SimStart, or turns the
 * Button back on. In automatic mode it also clears the match rows under matchScren.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class LeagueScript : MonoBehaviour
{
    /// <summary>
    /// This is a coroutine, so it must be started with StartCoroutine; each yield hands control
    /// back to Unity until its condition holds. teamPosA and teamPosB are the positions for slot 0,
    /// and stage selects the round, from 0 to teamsInt - 2 (19 rounds for 20 teams). For example,
    /// with six teams in stage 0 the branches pair 1–4 and 2–3, so positions 0 and 5 are the ones
    /// left for the caller's slot-0 pair.
    /// </summary>
    public IEnumerator Connector(int teamPosA, int teamPosB, int stage)
    {
        // Cleared before the first MatchStart so the wait below cannot be satisfied by a true
        // value left over from an earlier run. Only a fresh assignment of true after this point
        // releases it.
        simF = false;
        // Slot 0 is always the caller's pairing, with 0 as the last argument. Every branch below
        // passes slot numbers 1 and up, so the only pair chosen outside the fixed branches is this
        // one.
        MatchStart(teamPosA, teamPosB, stage, 0);

        // Blocks until simF becomes true. Nothing in this method sets it between the call above
        // and this line, so the release has to come from code run elsewhere once the slot-0 match
        // is done. If that never happens, the coroutine stays suspended here.
        yield return new WaitUntil(() => simF == true);
        // Every wait in this method is followed by a reset to false. That makes simF a one-shot
        // signal: each later wait needs a new true instead of reusing the one that just ended this
        // wait.
        simF = false;

        // Only division 1 calls Starting, and only once per run, after the first match has
        // signalled completion. Division 0, and any other GameModeDivision value, skips this step.
        if (GameModeDivision == 1)
        {
            // This relies on the parent's sibling order. GetChild throws when the index is out of
            // range, and if the child has no TextScript, GetComponent returns null and the
            // Starting call throws.
            gameObject.transform.parent.GetChild(3).GetChild(0).GetComponent<TextScript>().Starting();
        }

        // Slot 1. The outer chain picks the team count and the inner chain picks the stage, with
        // one stage branch per round from 0 to teamsInt - 2. A stage outside that range still
        // disables the Button but starts no match, so the wait after this block can only end
        // through an outside set of simF.
        if (teamsInt == 20)
        {
            // The Button is chosen by sibling index under the parent: child 1 in division 0 and
            // child 3 in division 1. Any other GameModeDivision value leaves both alone.
            // Reordering the parent's children would make these lines act on a different object.
            if (GameModeDivision == 0)
            {
                // Disabled before the match starts so it cannot be pressed while the chain of
                // slots is still running. It is turned back on only in the final block for the
                // team count, and only when neither Simulate nor SimStart is scheduled there.
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                // Same rule as the division 0 line above, but for child 3. That is the same child
                // whose first child received Starting earlier in division 1.
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, stage 0: across all slots the branches give 1–18, 2–17, 3–16,
                // 4–15, 5–14, 6–13, 7–12, 8–11 and 9–10. Each pair sums to 19, and positions 0 and
                // 19 are the ones left for the caller's slot-0 pair.
                MatchStart(1, 18, stage, 1);
            }
            else if (stage == 1)
            {
                // Stage 1 traced through slots 1 to 9 gives 1–19, 3–18, 4–17, 5–16, 6–15, 7–14,
                // 8–13, 9–12 and 10–11. Positions 0 and 2 are the only ones not covered by the
                // branches in this round.
                MatchStart(1, 19, stage, 1);
            }
            else if (stage == 2)
            {
                // Stage 2 traced through slots 1 to 9 gives 1–3, 2–19, 5–18, 6–17, 7–16, 8–15,
                // 9–14, 10–13 and 11–12. Positions 0 and 4 are uncovered.
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 7, stage, 1);
            }
            else if (stage == 5)
            {
                MatchStart(1, 9, stage, 1);
            }
            else if (stage == 6)
            {
                MatchStart(1, 11, stage, 1);
            }
            else if (stage == 7)
            {
                MatchStart(1, 13, stage, 1);
            }
            else if (stage == 8)
            {
                MatchStart(1, 15, stage, 1);
            }
            else if (stage == 9)
            {
                MatchStart(1, 17, stage, 1);
            }
            else if (stage == 10)
            {
                // Stage 10 is the only twenty-team stage whose slot-1 pair leaves out position 1.
                // The slots give 2–18, 3–17, 4–16, 5–15, 6–14, 7–13, 8–12, 9–11 and 10–19, which
                // leaves positions 0 and 1 uncovered.
                MatchStart(2, 18, stage, 1);
            }
            else if (stage == 11)
            {
                // Stage 11 traced gives 1–2, 4–18, 5–17, 6–16, 7–15, 8–14, 9–13, 10–12 and 11–19,
                // leaving 0 and 3. Stages 11 to 18 give position 1 the partners 2, 4, 6 and so on
                // up to 16.
                MatchStart(1, 2, stage, 1);
            }
            else if (stage == 12)
            {
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 13)
            {
                MatchStart(1, 6, stage, 1);
            }
            else if (stage == 14)
            {
                MatchStart(1, 8, stage, 1);
            }
            else if (stage == 15)
            {
                MatchStart(1, 10, stage, 1);
            }
            else if (stage == 16)
            {
                MatchStart(1, 12, stage, 1);
            }
            else if (stage == 17)
            {
                MatchStart(1, 14, stage, 1);
            }
            else if (stage == 18)
            {
                // Stage 18 is the last twenty-team branch; stage 19 or higher starts nothing here.
                // Traced, it gives 1–16, 2–15, 3–14, 4–13, 5–12, 6–11, 7–10, 8–9 and 18–19,
                // leaving positions 0 and 17.
                MatchStart(1, 16, stage, 1);
            }
        }
        else if (teamsInt == 18)
        {
            // Eighteen teams follow the same layout with two fewer positions: stages 0 to 16 (17
            // rounds) and slots 1 to 8. Their final block is reached after slot 8, in the ninth
            // section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Eighteen teams, stage 0, traced through slots 1 to 8: 1–16, 2–15, 3–14, 4–13,
                // 5–12, 6–11, 7–10 and 8–9. Each pair sums to 17, and positions 0 and 17 are left
                // for slot 0.
                MatchStart(1, 16, stage, 1);
            }
            else if (stage == 1)
            {
                MatchStart(1, 17, stage, 1);
            }
            else if (stage == 2)
            {
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 7, stage, 1);
            }
            else if (stage == 5)
            {
                MatchStart(1, 9, stage, 1);
            }
            else if (stage == 6)
            {
                MatchStart(1, 11, stage, 1);
            }
            else if (stage == 7)
            {
                MatchStart(1, 13, stage, 1);
            }
            else if (stage == 8)
            {
                MatchStart(1, 15, stage, 1);
            }
            else if (stage == 9)
            {
                // Eighteen teams, stage 9, the stage where slot 1 leaves out position 1: 2–16,
                // 3–15, 4–14, 5–13, 6–12, 7–11, 8–10 and 9–17. Positions 0 and 1 are uncovered.
                MatchStart(2, 16, stage, 1);
            }
            else if (stage == 10)
            {
                MatchStart(1, 2, stage, 1);
            }
            else if (stage == 11)
            {
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 12)
            {
                MatchStart(1, 6, stage, 1);
            }
            else if (stage == 13)
            {
                MatchStart(1, 8, stage, 1);
            }
            else if (stage == 14)
            {
                MatchStart(1, 10, stage, 1);
            }
            else if (stage == 15)
            {
                MatchStart(1, 12, stage, 1);
            }
            else if (stage == 16)
            {
                // Eighteen teams, stage 16, the last branch: 1–14, 2–13, 3–12, 4–11, 5–10, 6–9,
                // 7–8 and 16–17. Positions 0 and 15 are left.
                MatchStart(1, 14, stage, 1);
            }
        }
        else if (teamsInt == 16)
        {
            // Sixteen teams: stages 0 to 14 (15 rounds) and slots 1 to 7. Their final block comes
            // after slot 7, in the eighth section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Sixteen teams, stage 0: 1–14, 2–13, 3–12, 4–11, 5–10, 6–9 and 7–8, each summing
                // to 15. Positions 0 and 15 are left.
                MatchStart(1, 14, stage, 1);
            }
            else if (stage == 1)
            {
                MatchStart(1, 15, stage, 1);
            }
            else if (stage == 2)
            {
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 7, stage, 1);
            }
            else if (stage == 5)
            {
                MatchStart(1, 9, stage, 1);
            }
            else if (stage == 6)
            {
                MatchStart(1, 11, stage, 1);
            }
            else if (stage == 7)
            {
                MatchStart(1, 13, stage, 1);
            }
            else if (stage == 8)
            {
                // Sixteen teams, stage 8, where slot 1 leaves out position 1: 2–14, 3–13, 4–12,
                // 5–11, 6–10, 7–9 and 8–15. Positions 0 and 1 are uncovered.
                MatchStart(2, 14, stage, 1);
            }
            else if (stage == 9)
            {
                MatchStart(1, 2, stage, 1);
            }
            else if (stage == 10)
            {
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 11)
            {
                MatchStart(1, 6, stage, 1);
            }
            else if (stage == 12)
            {
                MatchStart(1, 8, stage, 1);
            }
            else if (stage == 13)
            {
                MatchStart(1, 10, stage, 1);
            }
            else if (stage == 14)
            {
                MatchStart(1, 12, stage, 1);
            }
        }
        else if (teamsInt == 14)
        {
            // Fourteen teams: stages 0 to 12 (13 rounds) and slots 1 to 6. Their final block is in
            // the seventh section, after the sixth wait for a table match.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Fourteen teams, stage 0: 1–12, 2–11, 3–10, 4–9, 5–8 and 6–7, each summing to 13.
                // Positions 0 and 13 are left.
                MatchStart(1, 12, stage, 1);
            }
            else if (stage == 1)
            {
                MatchStart(1, 13, stage, 1);
            }
            else if (stage == 2)
            {
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 7, stage, 1);
            }
            else if (stage == 5)
            {
                MatchStart(1, 9, stage, 1);
            }
            else if (stage == 6)
            {
                MatchStart(1, 11, stage, 1);
            }
            else if (stage == 7)
            {
                // Fourteen teams, stage 7: 2–12, 3–11, 4–10, 5–9, 6–8 and 7–13. Positions 0 and 1
                // are uncovered.
                MatchStart(2, 12, stage, 1);
            }
            else if (stage == 8)
            {
                MatchStart(1, 2, stage, 1);
            }
            else if (stage == 9)
            {
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 10)
            {
                MatchStart(1, 6, stage, 1);
            }
            else if (stage == 11)
            {
                MatchStart(1, 8, stage, 1);
            }
            else if (stage == 12)
            {
                MatchStart(1, 10, stage, 1);
            }
        }
        else if (teamsInt == 12)
        {
            // Twelve teams: stages 0 to 10 (11 rounds) and slots 1 to 5. The final block is in the
            // sixth section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twelve teams, stage 0: 1–10, 2–9, 3–8, 4–7 and 5–6, each summing to 11.
                // Positions 0 and 11 are left.
                MatchStart(1, 10, stage, 1);
            }
            else if (stage == 1)
            {
                MatchStart(1, 11, stage, 1);
            }
            else if (stage == 2)
            {
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 7, stage, 1);
            }
            else if (stage == 5)
            {
                MatchStart(1, 9, stage, 1);
            }
            else if (stage == 6)
            {
                // Twelve teams, stage 6: 2–10, 3–9, 4–8, 5–7 and 6–11. Positions 0 and 1 are
                // uncovered.
                MatchStart(2, 10, stage, 1);
            }
            else if (stage == 7)
            {
                MatchStart(1, 2, stage, 1);
            }
            else if (stage == 8)
            {
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 9)
            {
                MatchStart(1, 6, stage, 1);
            }
            else if (stage == 10)
            {
                MatchStart(1, 8, stage, 1);
            }
        }
        else if (teamsInt == 10)
        {
            // Ten teams: stages 0 to 8 (9 rounds) and slots 1 to 4. The final block is in the
            // fifth section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Ten teams, stage 0: 1–8, 2–7, 3–6 and 4–5, each summing to 9. Positions 0 and 9
                // are left.
                MatchStart(1, 8, stage, 1);
            }
            else if (stage == 1)
            {
                MatchStart(1, 9, stage, 1);
            }
            else if (stage == 2)
            {
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 7, stage, 1);
            }
            else if (stage == 5)
            {
                // Ten teams, stage 5: 2–8, 3–7, 4–6 and 5–9, leaving 0 and 1. Stage 8 gives 1–6,
                // 2–5, 3–4 and 8–9, leaving 0 and 7.
                MatchStart(2, 8, stage, 1);
            }
            else if (stage == 6)
            {
                MatchStart(1, 2, stage, 1);
            }
            else if (stage == 7)
            {
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 8)
            {
                MatchStart(1, 6, stage, 1);
            }
        }
        else if (teamsInt == 8)
        {
            // Eight teams: stages 0 to 6 (7 rounds) and slots 1 to 3, but laid out differently
            // from the larger counts. Slot 1 in stage 0 is 2–3 rather than a pair with position 1.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Eight teams, stage 0: 2–3, 4–5 and 6–7, leaving 0 and 1. In every eight-team
                // stage s, the three slots leave positions 0 and s + 1: stage 3 gives 1–5, 2–6 and
                // 3–7, leaving 0 and 4.
                MatchStart(2, 3, stage, 1);
            }
            else if (stage == 1)
            {
                // Stage 1 traced: 1–3, 4–6 and 5–7, leaving positions 0 and 2. Stage 6 gives 1–6,
                // 2–5 and 3–4, leaving 0 and 7.
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 2)
            {
                MatchStart(1, 2, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 5)
            {
                MatchStart(1, 7, stage, 1);
            }
            else if (stage == 6)
            {
                MatchStart(1, 6, stage, 1);
            }
        }
        else if (teamsInt == 6)
        {
            // Six teams: stages 0 to 4 (5 rounds) and slots 1 and 2. The final block is in the
            // third section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Six teams, stage 0: 1–4 and 2–3, leaving 0 and 5. Stage 3 gives 2–4 and 3–5,
                // leaving 0 and 1. Stage 4 gives 1–2 and 4–5, leaving 0 and 3.
                MatchStart(1, 4, stage, 1);
            }
            else if (stage == 1)
            {
                MatchStart(1, 5, stage, 1);
            }
            else if (stage == 2)
            {
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 3)
            {
                MatchStart(2, 4, stage, 1);
            }
            else if (stage == 4)
            {
                MatchStart(1, 2, stage, 1);
            }

        }
        else if (teamsInt == 4)
        {
            // Four teams: stages 0 to 2 and only slot 1 from the branches, so each stage has two
            // matches. The final block is in the second section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Four teams, stage 0: 2–3, leaving 0 and 1. Stage 1 gives 1–3, leaving 0 and 2.
                MatchStart(2, 3, stage, 1);
            }
            else if (stage == 1)
            {
                MatchStart(1, 3, stage, 1);
            }
            else if (stage == 2)
            {
                // Stage 2 gives 2 and 1, written with the higher position first. Positions 0 and 3
                // are left for slot 0.
                MatchStart(2, 1, stage, 1);
            }
        }
        else if (teamsInt == 2)
        {
            // Two teams: slot 0 was the whole stage, so this is the final block for that count.
            // When r equals teamsInt - 1 (1 here), Simulate is scheduled half a second later.
            // Otherwise, if the Simulation component on simObject has Automatic set, SimStart is
            // scheduled. No case in this branch touches the Button.
            if (r == teamsInt - 1)
            {
                // Invoke finds the method by its string name on this component. Renaming Simulate
                // or SimStart without changing these strings stops them being called, and Unity
                // only reports the absent method at run time.
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }

            // Set at once, not when the invoked method runs half a second later. Every later wait
            // is therefore satisfied as soon as it is checked, and every later section falls into
            // its else branch for two teams.
            simF = true;
        }

        // Waits for slot 1 to finish. For team counts that started a match above, simF is still
        // false here and must be set from outside. For two teams it was set just above. A count
        // with no branch in this block, such as an odd number, also arrives here with simF still
        // false.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //SECOND
        if (teamsInt == 20)
        {
            // Slot 2 for six or more teams. It uses the same Button handling and the same
            // per-count stage range as slot 1; only the pairings differ. Four teams reach their
            // final block in this section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, slot 2: stages 0 to 2 give 2–17, 3–18 and 2–19. Stages 3 to 9 give
                // position 2 the even partners 4, 6 and so on up to 16.
                MatchStart(2, 17, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(3, 18, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(2, 19, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(2, 4, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(2, 6, stage, 2);
            }
            else if (stage == 5)
            {
                MatchStart(2, 8, stage, 2);
            }
            else if (stage == 6)
            {
                MatchStart(2, 10, stage, 2);
            }
            else if (stage == 7)
            {
                MatchStart(2, 12, stage, 2);
            }
            else if (stage == 8)
            {
                MatchStart(2, 14, stage, 2);
            }
            else if (stage == 9)
            {
                MatchStart(2, 16, stage, 2);
            }
            else if (stage == 10)
            {
                // Stages 10 and 11 give 3–17 and 4–18. From stage 12 to 18, position 2 meets the
                // odd partners 3, 5, 7, 9, 11, 13 and 15.
                MatchStart(3, 17, stage, 2);
            }
            else if (stage == 11)
            {
                MatchStart(4, 18, stage, 2);
            }
            else if (stage == 12)
            {
                MatchStart(2, 3, stage, 2);
            }
            else if (stage == 13)
            {
                MatchStart(2, 5, stage, 2);
            }
            else if (stage == 14)
            {
                MatchStart(2, 7, stage, 2);
            }
            else if (stage == 15)
            {
                MatchStart(2, 9, stage, 2);
            }
            else if (stage == 16)
            {
                MatchStart(2, 11, stage, 2);
            }
            else if (stage == 17)
            {
                MatchStart(2, 13, stage, 2);
            }
            else if (stage == 18)
            {
                MatchStart(2, 15, stage, 2);
            }
        }
        else if (teamsInt == 18)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            // Eighteen teams, slot 2: 2–15, 3–16 and 2–17 for stages 0 to 2, then 2 with 4 up to
            // 14 for stages 3 to 8. Stages 9 and 10 give 3–15 and 4–16, and stages 11 to 16 give 2
            // with 3 up to 13.
            if (stage == 0)
            {
                MatchStart(2, 15, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(3, 16, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(2, 17, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(2, 4, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(2, 6, stage, 2);
            }
            else if (stage == 5)
            {
                MatchStart(2, 8, stage, 2);
            }
            else if (stage == 6)
            {
                MatchStart(2, 10, stage, 2);
            }
            else if (stage == 7)
            {
                MatchStart(2, 12, stage, 2);
            }
            else if (stage == 8)
            {
                MatchStart(2, 14, stage, 2);
            }
            else if (stage == 9)
            {
                MatchStart(3, 15, stage, 2);
            }
            else if (stage == 10)
            {
                MatchStart(4, 16, stage, 2);
            }
            else if (stage == 11)
            {
                MatchStart(2, 3, stage, 2);
            }
            else if (stage == 12)
            {
                MatchStart(2, 5, stage, 2);
            }
            else if (stage == 13)
            {
                MatchStart(2, 7, stage, 2);
            }
            else if (stage == 14)
            {
                MatchStart(2, 9, stage, 2);
            }
            else if (stage == 15)
            {
                MatchStart(2, 11, stage, 2);
            }
            else if (stage == 16)
            {
                MatchStart(2, 13, stage, 2);
            }
        }
        else if (teamsInt == 16)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            // Sixteen teams, slot 2: 2–13, 3–14 and 2–15 for stages 0 to 2, then 2 with 4 up to 12
            // for stages 3 to 7. Stages 8 and 9 give 3–13 and 4–14, and stages 10 to 14 give 2
            // with 3 up to 11.
            if (stage == 0)
            {
                MatchStart(2, 13, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(3, 14, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(2, 15, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(2, 4, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(2, 6, stage, 2);
            }
            else if (stage == 5)
            {
                MatchStart(2, 8, stage, 2);
            }
            else if (stage == 6)
            {
                MatchStart(2, 10, stage, 2);
            }
            else if (stage == 7)
            {
                MatchStart(2, 12, stage, 2);
            }
            else if (stage == 8)
            {
                MatchStart(3, 13, stage, 2);
            }
            else if (stage == 9)
            {
                MatchStart(4, 14, stage, 2);
            }
            else if (stage == 10)
            {
                MatchStart(2, 3, stage, 2);
            }
            else if (stage == 11)
            {
                MatchStart(2, 5, stage, 2);
            }
            else if (stage == 12)
            {
                MatchStart(2, 7, stage, 2);
            }
            else if (stage == 13)
            {
                MatchStart(2, 9, stage, 2);
            }
            else if (stage == 14)
            {
                MatchStart(2, 11, stage, 2);
            }
        }
        else if (teamsInt == 14)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            // Fourteen teams, slot 2: 2–11, 3–12 and 2–13 for stages 0 to 2, then 2–4, 2–6, 2–8
            // and 2–10. Stages 7 and 8 give 3–11 and 4–12, and stages 9 to 12 give 2 with 3, 5, 7
            // and 9.
            if (stage == 0)
            {
                MatchStart(2, 11, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(3, 12, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(2, 13, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(2, 4, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(2, 6, stage, 2);
            }
            else if (stage == 5)
            {
                MatchStart(2, 8, stage, 2);
            }
            else if (stage == 6)
            {
                MatchStart(2, 10, stage, 2);
            }
            else if (stage == 7)
            {
                MatchStart(3, 11, stage, 2);
            }
            else if (stage == 8)
            {
                MatchStart(4, 12, stage, 2);
            }
            else if (stage == 9)
            {
                MatchStart(2, 3, stage, 2);
            }
            else if (stage == 10)
            {
                MatchStart(2, 5, stage, 2);
            }
            else if (stage == 11)
            {
                MatchStart(2, 7, stage, 2);
            }
            else if (stage == 12)
            {
                MatchStart(2, 9, stage, 2);
            }
        }
        else if (teamsInt == 12)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            // Twelve teams, slot 2: 2–9, 3–10 and 2–11, then 2–4, 2–6 and 2–8. Stages 6 and 7 give
            // 3–9 and 4–10, and stages 8 to 10 give 2–3, 2–5 and 2–7.
            if (stage == 0)
            {
                MatchStart(2, 9, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(3, 10, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(2, 11, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(2, 4, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(2, 6, stage, 2);
            }
            else if (stage == 5)
            {
                MatchStart(2, 8, stage, 2);
            }
            else if (stage == 6)
            {
                MatchStart(3, 9, stage, 2);
            }
            else if (stage == 7)
            {
                MatchStart(4, 10, stage, 2);
            }
            else if (stage == 8)
            {
                MatchStart(2, 3, stage, 2);
            }
            else if (stage == 9)
            {
                MatchStart(2, 5, stage, 2);
            }
            else if (stage == 10)
            {
                MatchStart(2, 7, stage, 2);
            }
        }
        else if (teamsInt == 10)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            // Ten teams, slot 2 by stage 0 to 8: 2–7, 3–8, 2–9, 2–4, 2–6, 3–7, 4–8, 2–3 and 2–5.
            if (stage == 0)
            {
                MatchStart(2, 7, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(3, 8, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(2, 9, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(2, 4, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(2, 6, stage, 2);
            }
            else if (stage == 5)
            {
                MatchStart(3, 7, stage, 2);
            }
            else if (stage == 6)
            {
                MatchStart(4, 8, stage, 2);
            }
            else if (stage == 7)
            {
                MatchStart(2, 3, stage, 2);
            }
            else if (stage == 8)
            {
                MatchStart(2, 5, stage, 2);
            }
        }
        else if (teamsInt == 8)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            // Eight teams, slot 2 by stage: 4–5, 4–6, 4–7, 2–6, 2–7, 2–4 and 2–5. Position 4 holds
            // slot 2 for the first three stages and position 2 for the rest.
            if (stage == 0)
            {
                MatchStart(4, 5, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(4, 6, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(4, 7, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(2, 6, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(2, 7, stage, 2);
            }
            else if (stage == 5)
            {
                MatchStart(2, 4, stage, 2);
            }
            else if (stage == 6)
            {
                MatchStart(2, 5, stage, 2);
            }
        }
        else if (teamsInt == 6)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            // Six teams, slot 2 by stage: 2–3, 3–4, 2–5, 3–5 and 4–5. Combined with slot 1, stage
            // 1 gives 1–5 and 3–4, leaving positions 0 and 2.
            if (stage == 0)
            {
                MatchStart(2, 3, stage, 2);
            }
            else if (stage == 1)
            {
                MatchStart(3, 4, stage, 2);
            }
            else if (stage == 2)
            {
                MatchStart(2, 5, stage, 2);
            }
            else if (stage == 3)
            {
                MatchStart(3, 5, stage, 2);
            }
            else if (stage == 4)
            {
                MatchStart(4, 5, stage, 2);
            }
        }
        else if (teamsInt == 4)
        {
            // Four teams finish here after slots 0 and 1. The test compares r with 3. Unlike the
            // two-team block, this one has a third case: with neither Simulate nor SimStart
            // scheduled, the Button is turned back on so the next step can be started by hand.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    // Re-enables the same child that was disabled before each match. That is child
                    // 1 in division 0 and child 3 in division 1, so the two must stay at those
                    // sibling indexes.
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            // Set without waiting for the invoked method. The rest of the four-team run then
            // passes straight through every later wait.
            simF = true;
        }
        else
        {
            // Any count with no branch in this section, including 2, sets simF here. The next wait
            // then passes immediately, and the coroutine moves on without starting a match.
            simF = true;
        }

        // Waits for slot 2, or passes at once for counts of four or fewer, which already set simF.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //ThirD
        if (teamsInt == 20)
        {
            // Slot 3 for eight or more teams; six teams reach their final block in this section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, slot 3: stages 0 to 3 give 3–16, 4–17, 5–18 and 3–19, and stages 4
                // to 9 give 3 with 5 up to 15. Stages 10 to 12 give 4–16, 5–17 and 6–18, and
                // stages 13 to 18 give 3 with 4 up to 14.
                MatchStart(3, 16, stage, 3);
            }
            else if (stage == 1)
            {
                MatchStart(4, 17, stage, 3);
            }
            else if (stage == 2)
            {
                MatchStart(5, 18, stage, 3);
            }
            else if (stage == 3)
            {
                MatchStart(3, 19, stage, 3);
            }
            else if (stage == 4)
            {
                MatchStart(3, 5, stage, 3);
            }
            else if (stage == 5)
            {
                MatchStart(3, 7, stage, 3);
            }
            else if (stage == 6)
            {
                MatchStart(3, 9, stage, 3);
            }
            else if (stage == 7)
            {
                MatchStart(3, 11, stage, 3);
            }
            else if (stage == 8)
            {
                MatchStart(3, 13, stage, 3);
            }
            else if (stage == 9)
            {
                MatchStart(3, 15, stage, 3);
            }
            else if (stage == 10)
            {
                MatchStart(4, 16, stage, 3);
            }
            else if (stage == 11)
            {
                MatchStart(5, 17, stage, 3);
            }
            else if (stage == 12)
            {
                MatchStart(6, 18, stage, 3);
            }
            else if (stage == 13)
            {
                MatchStart(3, 4, stage, 3);
            }
            else if (stage == 14)
            {
                MatchStart(3, 6, stage, 3);
            }
            else if (stage == 15)
            {
                MatchStart(3, 8, stage, 3);
            }
            else if (stage == 16)
            {
                MatchStart(3, 10, stage, 3);
            }
            else if (stage == 17)
            {
                MatchStart(3, 12, stage, 3);
            }
            else if (stage == 18)
            {
                MatchStart(3, 14, stage, 3);
            }
        }
        else if (teamsInt == 18)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Eighteen teams, slot 3: 3–14, 4–15, 5–16 and 3–17 for stages 0 to 3, then 3 with
                // 5 up to 13 for stages 4 to 8. Stages 9 to 11 give 4–14, 5–15 and 6–16, and
                // stages 12 to 16 give 3 with 4 up to 12.
                MatchStart(3, 14, stage, 3);
            }
            else if (stage == 1)
            {
                MatchStart(4, 15, stage, 3);
            }
            else if (stage == 2)
            {
                MatchStart(5, 16, stage, 3);
            }
            else if (stage == 3)
            {
                MatchStart(3, 17, stage, 3);
            }
            else if (stage == 4)
            {
                MatchStart(3, 5, stage, 3);
            }
            else if (stage == 5)
            {
                MatchStart(3, 7, stage, 3);
            }
            else if (stage == 6)
            {
                MatchStart(3, 9, stage, 3);
            }
            else if (stage == 7)
            {
                MatchStart(3, 11, stage, 3);
            }
            else if (stage == 8)
            {
                MatchStart(3, 13, stage, 3);
            }
            else if (stage == 9)
            {
                MatchStart(4, 14, stage, 3);
            }
            else if (stage == 10)
            {
                MatchStart(5, 15, stage, 3);
            }
            else if (stage == 11)
            {
                MatchStart(6, 16, stage, 3);
            }
            else if (stage == 12)
            {
                MatchStart(3, 4, stage, 3);
            }
            else if (stage == 13)
            {
                MatchStart(3, 6, stage, 3);
            }
            else if (stage == 14)
            {
                MatchStart(3, 8, stage, 3);
            }
            else if (stage == 15)
            {
                MatchStart(3, 10, stage, 3);
            }
            else if (stage == 16)
            {
                MatchStart(3, 12, stage, 3);
            }
        }
        else if (teamsInt == 16)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Sixteen teams, slot 3: 3–12, 4–13, 5–14 and 3–15, then 3–5, 3–7, 3–9 and 3–11.
                // Stages 8 to 10 give 4–12, 5–13 and 6–14, and stages 11 to 14 give 3 with 4, 6, 8
                // and 10.
                MatchStart(3, 12, stage, 3);
            }
            else if (stage == 1)
            {
                MatchStart(4, 13, stage, 3);
            }
            else if (stage == 2)
            {
                MatchStart(5, 14, stage, 3);
            }
            else if (stage == 3)
            {
                MatchStart(3, 15, stage, 3);
            }
            else if (stage == 4)
            {
                MatchStart(3, 5, stage, 3);
            }
            else if (stage == 5)
            {
                MatchStart(3, 7, stage, 3);
            }
            else if (stage == 6)
            {
                MatchStart(3, 9, stage, 3);
            }
            else if (stage == 7)
            {
                MatchStart(3, 11, stage, 3);
            }
            else if (stage == 8)
            {
                MatchStart(4, 12, stage, 3);
            }
            else if (stage == 9)
            {
                MatchStart(5, 13, stage, 3);
            }
            else if (stage == 10)
            {
                MatchStart(6, 14, stage, 3);
            }
            else if (stage == 11)
            {
                MatchStart(3, 4, stage, 3);
            }
            else if (stage == 12)
            {
                MatchStart(3, 6, stage, 3);
            }
            else if (stage == 13)
            {
                MatchStart(3, 8, stage, 3);
            }
            else if (stage == 14)
            {
                MatchStart(3, 10, stage, 3);
            }
        }
        else if (teamsInt == 14)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Fourteen teams, slot 3: 3–10, 4–11, 5–12 and 3–13, then 3–5, 3–7 and 3–9. Stages
                // 7 to 9 give 4–10, 5–11 and 6–12, and stages 10 to 12 give 3–4, 3–6 and 3–8.
                MatchStart(3, 10, stage, 3);
            }
            else if (stage == 1)
            {
                MatchStart(4, 11, stage, 3);
            }
            else if (stage == 2)
            {
                MatchStart(5, 12, stage, 3);
            }
            else if (stage == 3)
            {
                MatchStart(3, 13, stage, 3);
            }
            else if (stage == 4)
            {
                MatchStart(3, 5, stage, 3);
            }
            else if (stage == 5)
            {
                MatchStart(3, 7, stage, 3);
            }
            else if (stage == 6)
            {
                MatchStart(3, 9, stage, 3);
            }
            else if (stage == 7)
            {
                MatchStart(4, 10, stage, 3);
            }
            else if (stage == 8)
            {
                MatchStart(5, 11, stage, 3);
            }
            else if (stage == 9)
            {
                MatchStart(6, 12, stage, 3);
            }
            else if (stage == 10)
            {
                MatchStart(3, 4, stage, 3);
            }
            else if (stage == 11)
            {
                MatchStart(3, 6, stage, 3);
            }
            else if (stage == 12)
            {
                MatchStart(3, 8, stage, 3);
            }
        }
        else if (teamsInt == 12)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twelve teams, slot 3 by stage 0 to 10: 3–8, 4–9, 5–10, 3–11, 3–5, 3–7, 4–8, 5–9,
                // 6–10, 3–4 and 3–6.
                MatchStart(3, 8, stage, 3);
            }
            else if (stage == 1)
            {
                MatchStart(4, 9, stage, 3);
            }
            else if (stage == 2)
            {
                MatchStart(5, 10, stage, 3);
            }
            else if (stage == 3)
            {
                MatchStart(3, 11, stage, 3);
            }
            else if (stage == 4)
            {
                MatchStart(3, 5, stage, 3);
            }
            else if (stage == 5)
            {
                MatchStart(3, 7, stage, 3);
            }
            else if (stage == 6)
            {
                MatchStart(4, 8, stage, 3);
            }
            else if (stage == 7)
            {
                MatchStart(5, 9, stage, 3);
            }
            else if (stage == 8)
            {
                MatchStart(6, 10, stage, 3);
            }
            else if (stage == 9)
            {
                MatchStart(3, 4, stage, 3);
            }
            else if (stage == 10)
            {
                MatchStart(3, 6, stage, 3);
            }
        }
        else if (teamsInt == 10)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Ten teams, slot 3 by stage 0 to 8: 3–6, 4–7, 5–8, 3–9, 3–5, 4–6, 5–7, 6–8 and
                // 3–4.
                MatchStart(3, 6, stage, 3);
            }
            else if (stage == 1)
            {
                MatchStart(4, 7, stage, 3);
            }
            else if (stage == 2)
            {
                MatchStart(5, 8, stage, 3);
            }
            else if (stage == 3)
            {
                MatchStart(3, 9, stage, 3);
            }
            else if (stage == 4)
            {
                MatchStart(3, 5, stage, 3);
            }
            else if (stage == 5)
            {
                MatchStart(4, 6, stage, 3);
            }
            else if (stage == 6)
            {
                MatchStart(5, 7, stage, 3);
            }
            else if (stage == 7)
            {
                MatchStart(6, 8, stage, 3);
            }
            else if (stage == 8)
            {
                MatchStart(3, 4, stage, 3);
            }
        }
        else if (teamsInt == 8)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Slot 3 is the last for eight teams. By stage it gives 6–7, 5–7, 5–6, 3–7, 3–6,
                // 3–5 and 3–4, so position 3 appears in every stage from 3 on.
                MatchStart(6, 7, stage, 3);
            }
            else if (stage == 1)
            {
                MatchStart(5, 7, stage, 3);
            }
            else if (stage == 2)
            {
                MatchStart(5, 6, stage, 3);
            }
            else if (stage == 3)
            {
                MatchStart(3, 7, stage, 3);
            }
            else if (stage == 4)
            {
                MatchStart(3, 6, stage, 3);
            }
            else if (stage == 5)
            {
                MatchStart(3, 5, stage, 3);
            }
            else if (stage == 6)
            {
                MatchStart(3, 4, stage, 3);
            }
        }
        else if (teamsInt == 6)
        {
            // Six teams end here after slots 0, 1 and 2, with r compared against 5. The same three
            // outcomes as the four-team block follow: Simulate, SimStart, or the Button turned
            // back on.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            // Set at once so that sections four to ten fall through for six teams.
            simF = true;
        }
        else
        {
            simF = true;
        }

        // Waits for slot 3, or passes immediately for six or fewer teams.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //FOURTH
        if (teamsInt == 20)
        {
            // Slot 4 for ten or more teams; eight teams end in this section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, slot 4: stages 0 to 4 give 4–15, 5–16, 6–17, 7–18 and 4–19, and
                // stages 5 to 9 give 4 with 6 up to 14. Stages 10 to 13 give 5–15, 6–16, 7–17 and
                // 8–18, and stages 14 to 18 give 4 with 5 up to 13.
                MatchStart(4, 15, stage, 4);
            }
            else if (stage == 1)
            {
                MatchStart(5, 16, stage, 4);
            }
            else if (stage == 2)
            {
                MatchStart(6, 17, stage, 4);
            }
            else if (stage == 3)
            {
                MatchStart(7, 18, stage, 4);
            }
            else if (stage == 4)
            {
                MatchStart(4, 19, stage, 4);
            }
            else if (stage == 5)
            {
                MatchStart(4, 6, stage, 4);
            }
            else if (stage == 6)
            {
                MatchStart(4, 8, stage, 4);
            }
            else if (stage == 7)
            {
                MatchStart(4, 10, stage, 4);
            }
            else if (stage == 8)
            {
                MatchStart(4, 12, stage, 4);
            }
            else if (stage == 9)
            {
                MatchStart(4, 14, stage, 4);
            }
            else if (stage == 10)
            {
                MatchStart(5, 15, stage, 4);
            }
            else if (stage == 11)
            {
                MatchStart(6, 16, stage, 4);
            }
            else if (stage == 12)
            {
                MatchStart(7, 17, stage, 4);
            }
            else if (stage == 13)
            {
                MatchStart(8, 18, stage, 4);
            }
            else if (stage == 14)
            {
                MatchStart(4, 5, stage, 4);
            }
            else if (stage == 15)
            {
                MatchStart(4, 7, stage, 4);
            }
            else if (stage == 16)
            {
                MatchStart(4, 9, stage, 4);
            }
            else if (stage == 17)
            {
                MatchStart(4, 11, stage, 4);
            }
            else if (stage == 18)
            {
                MatchStart(4, 13, stage, 4);
            }
        }
        else if (teamsInt == 18)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Eighteen teams, slot 4: 4–13, 5–14, 6–15, 7–16 and 4–17, then 4 with 6, 8, 10
                // and 12. Stages 9 to 12 give 5–13 up to 8–16, and stages 13 to 16 give 4 with 5,
                // 7, 9 and 11.
                MatchStart(4, 13, stage, 4);
            }
            else if (stage == 1)
            {
                MatchStart(5, 14, stage, 4);
            }
            else if (stage == 2)
            {
                MatchStart(6, 15, stage, 4);
            }
            else if (stage == 3)
            {
                MatchStart(7, 16, stage, 4);
            }
            else if (stage == 4)
            {
                MatchStart(4, 17, stage, 4);
            }
            else if (stage == 5)
            {
                MatchStart(4, 6, stage, 4);
            }
            else if (stage == 6)
            {
                MatchStart(4, 8, stage, 4);
            }
            else if (stage == 7)
            {
                MatchStart(4, 10, stage, 4);
            }
            else if (stage == 8)
            {
                MatchStart(4, 12, stage, 4);
            }
            else if (stage == 9)
            {
                MatchStart(5, 13, stage, 4);
            }
            else if (stage == 10)
            {
                MatchStart(6, 14, stage, 4);
            }
            else if (stage == 11)
            {
                MatchStart(7, 15, stage, 4);
            }
            else if (stage == 12)
            {
                MatchStart(8, 16, stage, 4);
            }
            else if (stage == 13)
            {
                MatchStart(4, 5, stage, 4);
            }
            else if (stage == 14)
            {
                MatchStart(4, 7, stage, 4);
            }
            else if (stage == 15)
            {
                MatchStart(4, 9, stage, 4);
            }
            else if (stage == 16)
            {
                MatchStart(4, 11, stage, 4);
            }
        }
        else if (teamsInt == 16)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Sixteen teams, slot 4: 4–11, 5–12, 6–13, 7–14 and 4–15, then 4–6, 4–8 and 4–10.
                // Stages 8 to 11 give 5–11 up to 8–14, and stages 12 to 14 give 4–5, 4–7 and 4–9.
                MatchStart(4, 11, stage, 4);
            }
            else if (stage == 1)
            {
                MatchStart(5, 12, stage, 4);
            }
            else if (stage == 2)
            {
                MatchStart(6, 13, stage, 4);
            }
            else if (stage == 3)
            {
                MatchStart(7, 14, stage, 4);
            }
            else if (stage == 4)
            {
                MatchStart(4, 15, stage, 4);
            }
            else if (stage == 5)
            {
                MatchStart(4, 6, stage, 4);
            }
            else if (stage == 6)
            {
                MatchStart(4, 8, stage, 4);
            }
            else if (stage == 7)
            {
                MatchStart(4, 10, stage, 4);
            }
            else if (stage == 8)
            {
                MatchStart(5, 11, stage, 4);
            }
            else if (stage == 9)
            {
                MatchStart(6, 12, stage, 4);
            }
            else if (stage == 10)
            {
                MatchStart(7, 13, stage, 4);
            }
            else if (stage == 11)
            {
                MatchStart(8, 14, stage, 4);
            }
            else if (stage == 12)
            {
                MatchStart(4, 5, stage, 4);
            }
            else if (stage == 13)
            {
                MatchStart(4, 7, stage, 4);
            }
            else if (stage == 14)
            {
                MatchStart(4, 9, stage, 4);
            }
        }
        else if (teamsInt == 14)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Fourteen teams, slot 4 by stage 0 to 12: 4–9, 5–10, 6–11, 7–12, 4–13, 4–6, 4–8,
                // 5–9, 6–10, 7–11, 8–12, 4–5 and 4–7.
                MatchStart(4, 9, stage, 4);
            }
            else if (stage == 1)
            {
                MatchStart(5, 10, stage, 4);
            }
            else if (stage == 2)
            {
                MatchStart(6, 11, stage, 4);
            }
            else if (stage == 3)
            {
                MatchStart(7, 12, stage, 4);
            }
            else if (stage == 4)
            {
                MatchStart(4, 13, stage, 4);
            }
            else if (stage == 5)
            {
                MatchStart(4, 6, stage, 4);
            }
            else if (stage == 6)
            {
                MatchStart(4, 8, stage, 4);
            }
            else if (stage == 7)
            {
                MatchStart(5, 9, stage, 4);
            }
            else if (stage == 8)
            {
                MatchStart(6, 10, stage, 4);
            }
            else if (stage == 9)
            {
                MatchStart(7, 11, stage, 4);
            }
            else if (stage == 10)
            {
                MatchStart(8, 12, stage, 4);
            }
            else if (stage == 11)
            {
                MatchStart(4, 5, stage, 4);
            }
            else if (stage == 12)
            {
                MatchStart(4, 7, stage, 4);
            }

        }
        else if (teamsInt == 12)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twelve teams, slot 4 by stage 0 to 10: 4–7, 5–8, 6–9, 7–10, 4–11, 4–6, 5–7, 6–8,
                // 7–9, 8–10 and 4–5.
                MatchStart(4, 7, stage, 4);
            }
            else if (stage == 1)
            {
                MatchStart(5, 8, stage, 4);
            }
            else if (stage == 2)
            {
                MatchStart(6, 9, stage, 4);
            }
            else if (stage == 3)
            {
                MatchStart(7, 10, stage, 4);
            }
            else if (stage == 4)
            {
                MatchStart(4, 11, stage, 4);
            }
            else if (stage == 5)
            {
                MatchStart(4, 6, stage, 4);
            }
            else if (stage == 6)
            {
                MatchStart(5, 7, stage, 4);
            }
            else if (stage == 7)
            {
                MatchStart(6, 8, stage, 4);
            }
            else if (stage == 8)
            {
                MatchStart(7, 9, stage, 4);
            }
            else if (stage == 9)
            {
                MatchStart(8, 10, stage, 4);
            }
            else if (stage == 10)
            {
                MatchStart(4, 5, stage, 4);
            }
        }
        else if (teamsInt == 10)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Slot 4 is the last for ten teams. Stages 0 to 3 give consecutive pairs 4–5 up to
                // 7–8, and stages 4 to 8 give positions 4 up to 8 each against 9.
                MatchStart(4, 5, stage, 4);
            }
            else if (stage == 1)
            {
                MatchStart(5, 6, stage, 4);
            }
            else if (stage == 2)
            {
                MatchStart(6, 7, stage, 4);
            }
            else if (stage == 3)
            {
                MatchStart(7, 8, stage, 4);
            }
            else if (stage == 4)
            {
                MatchStart(4, 9, stage, 4);
            }
            else if (stage == 5)
            {
                MatchStart(5, 9, stage, 4);
            }
            else if (stage == 6)
            {
                MatchStart(6, 9, stage, 4);
            }
            else if (stage == 7)
            {
                MatchStart(7, 9, stage, 4);
            }
            else if (stage == 8)
            {
                MatchStart(8, 9, stage, 4);
            }

        }
        else if (teamsInt == 8)
        {
            // Eight teams end here after slots 0 to 3, with r compared against 7. The outcomes are
            // the same as in the other final blocks: Simulate, SimStart, or the Button re-enabled.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            simF = true;
        }
        else
        {
            simF = true;
        }

        // Waits for slot 4, or passes at once for eight or fewer teams.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //FIFTH
        if (teamsInt == 20)
        {
            // Slot 5 for twelve or more teams; ten teams end in this section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, slot 5: stages 0 to 4 give 5–14 up to 9–18, stage 5 gives 5–19,
                // and stages 6 to 9 give 5 with 7, 9, 11 and 13. Stages 10 to 14 give 6–14 up to
                // 10–18, and stages 15 to 18 give 5 with 6, 8, 10 and 12.
                MatchStart(5, 14, stage, 5);
            }
            else if (stage == 1)
            {
                MatchStart(6, 15, stage, 5);
            }
            else if (stage == 2)
            {
                MatchStart(7, 16, stage, 5);
            }
            else if (stage == 3)
            {
                MatchStart(8, 17, stage, 5);
            }
            else if (stage == 4)
            {
                MatchStart(9, 18, stage, 5);
            }
            else if (stage == 5)
            {
                MatchStart(5, 19, stage, 5);
            }
            else if (stage == 6)
            {
                MatchStart(5, 7, stage, 5);
            }
            else if (stage == 7)
            {
                MatchStart(5, 9, stage, 5);
            }
            else if (stage == 8)
            {
                MatchStart(5, 11, stage, 5);
            }
            else if (stage == 9)
            {
                MatchStart(5, 13, stage, 5);
            }
            else if (stage == 10)
            {
                MatchStart(6, 14, stage, 5);
            }
            else if (stage == 11)
            {
                MatchStart(7, 15, stage, 5);
            }
            else if (stage == 12)
            {
                MatchStart(8, 16, stage, 5);
            }
            else if (stage == 13)
            {
                MatchStart(9, 17, stage, 5);
            }
            else if (stage == 14)
            {
                MatchStart(10, 18, stage, 5);
            }
            else if (stage == 15)
            {
                MatchStart(5, 6, stage, 5);
            }
            else if (stage == 16)
            {
                MatchStart(5, 8, stage, 5);
            }
            else if (stage == 17)
            {
                MatchStart(5, 10, stage, 5);
            }
            else if (stage == 18)
            {
                MatchStart(5, 12, stage, 5);
            }
        }
        else if (teamsInt == 18)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Eighteen teams, slot 5: 5–12 up to 9–16 for stages 0 to 4, then 5–17, then 5–7,
                // 5–9 and 5–11. Stages 9 to 13 give 6–12 up to 10–16, and stages 14 to 16 give
                // 5–6, 5–8 and 5–10.
                MatchStart(5, 12, stage, 5);
            }
            else if (stage == 1)
            {
                MatchStart(6, 13, stage, 5);
            }
            else if (stage == 2)
            {
                MatchStart(7, 14, stage, 5);
            }
            else if (stage == 3)
            {
                MatchStart(8, 15, stage, 5);
            }
            else if (stage == 4)
            {
                MatchStart(9, 16, stage, 5);
            }
            else if (stage == 5)
            {
                MatchStart(5, 17, stage, 5);
            }
            else if (stage == 6)
            {
                MatchStart(5, 7, stage, 5);
            }
            else if (stage == 7)
            {
                MatchStart(5, 9, stage, 5);
            }
            else if (stage == 8)
            {
                MatchStart(5, 11, stage, 5);
            }
            else if (stage == 9)
            {
                MatchStart(6, 12, stage, 5);
            }
            else if (stage == 10)
            {
                MatchStart(7, 13, stage, 5);
            }
            else if (stage == 11)
            {
                MatchStart(8, 14, stage, 5);
            }
            else if (stage == 12)
            {
                MatchStart(9, 15, stage, 5);
            }
            else if (stage == 13)
            {
                MatchStart(10, 16, stage, 5);
            }
            else if (stage == 14)
            {
                MatchStart(5, 6, stage, 5);
            }
            else if (stage == 15)
            {
                MatchStart(5, 8, stage, 5);
            }
            else if (stage == 16)
            {
                MatchStart(5, 10, stage, 5);
            }
        }
        else if (teamsInt == 16)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Sixteen teams, slot 5: 5–10 up to 9–14, then 5–15, 5–7 and 5–9. Stages 8 to 12
                // give 6–10 up to 10–14, and stages 13 and 14 give 5–6 and 5–8.
                MatchStart(5, 10, stage, 5);
            }
            else if (stage == 1)
            {
                MatchStart(6, 11, stage, 5);
            }
            else if (stage == 2)
            {
                MatchStart(7, 12, stage, 5);
            }
            else if (stage == 3)
            {
                MatchStart(8, 13, stage, 5);
            }
            else if (stage == 4)
            {
                MatchStart(9, 14, stage, 5);
            }
            else if (stage == 5)
            {
                MatchStart(5, 15, stage, 5);
            }
            else if (stage == 6)
            {
                MatchStart(5, 7, stage, 5);
            }
            else if (stage == 7)
            {
                MatchStart(5, 9, stage, 5);
            }
            else if (stage == 8)
            {
                MatchStart(6, 10, stage, 5);
            }
            else if (stage == 9)
            {
                MatchStart(7, 11, stage, 5);
            }
            else if (stage == 10)
            {
                MatchStart(8, 12, stage, 5);
            }
            else if (stage == 11)
            {
                MatchStart(9, 13, stage, 5);
            }
            else if (stage == 12)
            {
                MatchStart(10, 14, stage, 5);
            }
            else if (stage == 13)
            {
                MatchStart(5, 6, stage, 5);
            }
            else if (stage == 14)
            {
                MatchStart(5, 8, stage, 5);
            }
        }
        else if (teamsInt == 14)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Fourteen teams, slot 5: 5–8 up to 9–12 for stages 0 to 4, then 5–13 and 5–7.
                // Stages 7 to 11 give 6–8 up to 10–12, and stage 12 gives 5–6.
                MatchStart(5, 8, stage, 5);
            }
            else if (stage == 1)
            {
                MatchStart(6, 9, stage, 5);
            }
            else if (stage == 2)
            {
                MatchStart(7, 10, stage, 5);
            }
            else if (stage == 3)
            {
                MatchStart(8, 11, stage, 5);
            }
            else if (stage == 4)
            {
                MatchStart(9, 12, stage, 5);
            }
            else if (stage == 5)
            {
                MatchStart(5, 13, stage, 5);
            }
            else if (stage == 6)
            {
                MatchStart(5, 7, stage, 5);
            }
            else if (stage == 7)
            {
                MatchStart(6, 8, stage, 5);
            }
            else if (stage == 8)
            {
                MatchStart(7, 9, stage, 5);
            }
            else if (stage == 9)
            {
                MatchStart(8, 10, stage, 5);
            }
            else if (stage == 10)
            {
                MatchStart(9, 11, stage, 5);
            }
            else if (stage == 11)
            {
                MatchStart(10, 12, stage, 5);
            }
            else if (stage == 12)
            {
                MatchStart(5, 6, stage, 5);
            }

        }
        else if (teamsInt == 12)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Slot 5 is the last for twelve teams. Stages 0 to 4 give 5–6 up to 9–10, and
                // stages 5 to 10 give positions 5 up to 10 each against 11.
                MatchStart(5, 6, stage, 5);
            }
            else if (stage == 1)
            {
                MatchStart(6, 7, stage, 5);
            }
            else if (stage == 2)
            {
                MatchStart(7, 8, stage, 5);
            }
            else if (stage == 3)
            {
                MatchStart(8, 9, stage, 5);
            }
            else if (stage == 4)
            {
                MatchStart(9, 10, stage, 5);
            }
            else if (stage == 5)
            {
                MatchStart(5, 11, stage, 5);
            }
            else if (stage == 6)
            {
                MatchStart(6, 11, stage, 5);
            }
            else if (stage == 7)
            {
                MatchStart(7, 11, stage, 5);
            }
            else if (stage == 8)
            {
                MatchStart(8, 11, stage, 5);
            }
            else if (stage == 9)
            {
                MatchStart(9, 11, stage, 5);
            }
            else if (stage == 10)
            {
                MatchStart(10, 11, stage, 5);
            }
        }
        else if (teamsInt == 10)
        {
            // Ten teams end here after slots 0 to 4, with r compared against 9.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            simF = true;
        }
        else
        {
            simF = true;
        }

        // Waits for slot 5, or passes at once for ten or fewer teams.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //SIXTH
        if (teamsInt == 20)
        {
            // Slot 6 for fourteen or more teams; twelve teams end in this section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, slot 6: stages 0 to 5 give 6–13 up to 11–18, stage 6 gives 6–19,
                // and stages 7 to 9 give 6–8, 6–10 and 6–12. Stages 10 to 15 give 7–13 up to
                // 12–18, and stages 16 to 18 give 6–7, 6–9 and 6–11.
                MatchStart(6, 13, stage, 6);
            }
            else if (stage == 1)
            {
                MatchStart(7, 14, stage, 6);
            }
            else if (stage == 2)
            {
                MatchStart(8, 15, stage, 6);
            }
            else if (stage == 3)
            {
                MatchStart(9, 16, stage, 6);
            }
            else if (stage == 4)
            {
                MatchStart(10, 17, stage, 6);
            }
            else if (stage == 5)
            {
                MatchStart(11, 18, stage, 6);
            }
            else if (stage == 6)
            {
                MatchStart(6, 19, stage, 6);
            }
            else if (stage == 7)
            {
                MatchStart(6, 8, stage, 6);
            }
            else if (stage == 8)
            {
                MatchStart(6, 10, stage, 6);
            }
            else if (stage == 9)
            {
                MatchStart(6, 12, stage, 6);
            }
            else if (stage == 10)
            {
                MatchStart(7, 13, stage, 6);
            }
            else if (stage == 11)
            {
                MatchStart(8, 14, stage, 6);
            }
            else if (stage == 12)
            {
                MatchStart(9, 15, stage, 6);
            }
            else if (stage == 13)
            {
                MatchStart(10, 16, stage, 6);
            }
            else if (stage == 14)
            {
                MatchStart(11, 17, stage, 6);
            }
            else if (stage == 15)
            {
                MatchStart(12, 18, stage, 6);
            }
            else if (stage == 16)
            {
                MatchStart(6, 7, stage, 6);
            }
            else if (stage == 17)
            {
                MatchStart(6, 9, stage, 6);
            }
            else if (stage == 18)
            {
                MatchStart(6, 11, stage, 6);
            }
        }
        else if (teamsInt == 18)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Eighteen teams, slot 6: 6–11 up to 11–16, then 6–17, 6–8 and 6–10. Stages 9 to
                // 14 give 7–11 up to 12–16, and stages 15 and 16 give 6–7 and 6–9.
                MatchStart(6, 11, stage, 6);
            }
            else if (stage == 1)
            {
                MatchStart(7, 12, stage, 6);
            }
            else if (stage == 2)
            {
                MatchStart(8, 13, stage, 6);
            }
            else if (stage == 3)
            {
                MatchStart(9, 14, stage, 6);
            }
            else if (stage == 4)
            {
                MatchStart(10, 15, stage, 6);
            }
            else if (stage == 5)
            {
                MatchStart(11, 16, stage, 6);
            }
            else if (stage == 6)
            {
                MatchStart(6, 17, stage, 6);
            }
            else if (stage == 7)
            {
                MatchStart(6, 8, stage, 6);
            }
            else if (stage == 8)
            {
                MatchStart(6, 10, stage, 6);
            }
            else if (stage == 9)
            {
                MatchStart(7, 11, stage, 6);
            }
            else if (stage == 10)
            {
                MatchStart(8, 12, stage, 6);
            }
            else if (stage == 11)
            {
                MatchStart(9, 13, stage, 6);
            }
            else if (stage == 12)
            {
                MatchStart(10, 14, stage, 6);
            }
            else if (stage == 13)
            {
                MatchStart(11, 15, stage, 6);
            }
            else if (stage == 14)
            {
                MatchStart(12, 16, stage, 6);
            }
            else if (stage == 15)
            {
                MatchStart(6, 7, stage, 6);
            }
            else if (stage == 16)
            {
                MatchStart(6, 9, stage, 6);
            }
        }
        else if (teamsInt == 16)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Sixteen teams, slot 6: 6–9 up to 11–14 for stages 0 to 5, then 6–15 and 6–8.
                // Stages 8 to 13 give 7–9 up to 12–14, and stage 14 gives 6–7.
                MatchStart(6, 9, stage, 6);
            }
            else if (stage == 1)
            {
                MatchStart(7, 10, stage, 6);
            }
            else if (stage == 2)
            {
                MatchStart(8, 11, stage, 6);
            }
            else if (stage == 3)
            {
                MatchStart(9, 12, stage, 6);
            }
            else if (stage == 4)
            {
                MatchStart(10, 13, stage, 6);
            }
            else if (stage == 5)
            {
                MatchStart(11, 14, stage, 6);
            }
            else if (stage == 6)
            {
                MatchStart(6, 15, stage, 6);
            }
            else if (stage == 7)
            {
                MatchStart(6, 8, stage, 6);
            }
            else if (stage == 8)
            {
                MatchStart(7, 9, stage, 6);
            }
            else if (stage == 9)
            {
                MatchStart(8, 10, stage, 6);
            }
            else if (stage == 10)
            {
                MatchStart(9, 11, stage, 6);
            }
            else if (stage == 11)
            {
                MatchStart(10, 12, stage, 6);
            }
            else if (stage == 12)
            {
                MatchStart(11, 13, stage, 6);
            }
            else if (stage == 13)
            {
                MatchStart(12, 14, stage, 6);
            }
            else if (stage == 14)
            {
                MatchStart(6, 7, stage, 6);
            }
        }
        else if (teamsInt == 14)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Slot 6 is the last for fourteen teams. Stages 0 to 5 give 6–7 up to 11–12, and
                // stages 6 to 12 give positions 6 up to 12 each against 13.
                MatchStart(6, 7, stage, 6);
            }
            else if (stage == 1)
            {
                MatchStart(7, 8, stage, 6);
            }
            else if (stage == 2)
            {
                MatchStart(8, 9, stage, 6);
            }
            else if (stage == 3)
            {
                MatchStart(9, 10, stage, 6);
            }
            else if (stage == 4)
            {
                MatchStart(10, 11, stage, 6);
            }
            else if (stage == 5)
            {
                MatchStart(11, 12, stage, 6);
            }
            else if (stage == 6)
            {
                MatchStart(6, 13, stage, 6);
            }
            else if (stage == 7)
            {
                MatchStart(7, 13, stage, 6);
            }
            else if (stage == 8)
            {
                MatchStart(8, 13, stage, 6);
            }
            else if (stage == 9)
            {
                MatchStart(9, 13, stage, 6);
            }
            else if (stage == 10)
            {
                MatchStart(10, 13, stage, 6);
            }
            else if (stage == 11)
            {
                MatchStart(11, 13, stage, 6);
            }
            else if (stage == 12)
            {
                MatchStart(12, 13, stage, 6);
            }
        }
        else if (teamsInt == 12)
        {
            // Twelve teams end here after slots 0 to 5, with r compared against 11.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            simF = true;
        }
        else
        {
            simF = true;
        }

        // Waits for slot 6, or passes at once for twelve or fewer teams.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //SEVENTH
        if (teamsInt == 20)
        {
            // Slot 7 for sixteen or more teams; fourteen teams end in this section.
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, slot 7: stages 0 to 6 give 7–12 up to 13–18, stage 7 gives 7–19,
                // and stages 8 and 9 give 7–9 and 7–11. Stages 10 to 16 give 8–12 up to 14–18, and
                // stages 17 and 18 give 7–8 and 7–10.
                MatchStart(7, 12, stage, 7);
            }
            else if (stage == 1)
            {
                MatchStart(8, 13, stage, 7);
            }
            else if (stage == 2)
            {
                MatchStart(9, 14, stage, 7);
            }
            else if (stage == 3)
            {
                MatchStart(10, 15, stage, 7);
            }
            else if (stage == 4)
            {
                MatchStart(11, 16, stage, 7);
            }
            else if (stage == 5)
            {
                MatchStart(12, 17, stage, 7);
            }
            else if (stage == 6)
            {
                MatchStart(13, 18, stage, 7);
            }
            else if (stage == 7)
            {
                MatchStart(7, 19, stage, 7);
            }
            else if (stage == 8)
            {
                MatchStart(7, 9, stage, 7);
            }
            else if (stage == 9)
            {
                MatchStart(7, 11, stage, 7);
            }
            else if (stage == 10)
            {
                MatchStart(8, 12, stage, 7);
            }
            else if (stage == 11)
            {
                MatchStart(9, 13, stage, 7);
            }
            else if (stage == 12)
            {
                MatchStart(10, 14, stage, 7);
            }
            else if (stage == 13)
            {
                MatchStart(11, 15, stage, 7);
            }
            else if (stage == 14)
            {
                MatchStart(12, 16, stage, 7);
            }
            else if (stage == 15)
            {
                MatchStart(13, 17, stage, 7);
            }
            else if (stage == 16)
            {
                MatchStart(14, 18, stage, 7);
            }
            else if (stage == 17)
            {
                MatchStart(7, 8, stage, 7);
            }
            else if (stage == 18)
            {
                MatchStart(7, 10, stage, 7);
            }
        }
        else if (teamsInt == 18)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Eighteen teams, slot 7: 7–10 up to 13–16 for stages 0 to 6, then 7–17 and 7–9.
                // Stages 9 to 15 give 8–10 up to 14–16, and stage 16 gives 7–8.
                MatchStart(7, 10, stage, 7);
            }
            else if (stage == 1)
            {
                MatchStart(8, 11, stage, 7);
            }
            else if (stage == 2)
            {
                MatchStart(9, 12, stage, 7);
            }
            else if (stage == 3)
            {
                MatchStart(10, 13, stage, 7);
            }
            else if (stage == 4)
            {
                MatchStart(11, 14, stage, 7);
            }
            else if (stage == 5)
            {
                MatchStart(12, 15, stage, 7);
            }
            else if (stage == 6)
            {
                MatchStart(13, 16, stage, 7);
            }
            else if (stage == 7)
            {
                MatchStart(7, 17, stage, 7);
            }
            else if (stage == 8)
            {
                MatchStart(7, 9, stage, 7);
            }
            else if (stage == 9)
            {
                MatchStart(8, 10, stage, 7);
            }
            else if (stage == 10)
            {
                MatchStart(9, 11, stage, 7);
            }
            else if (stage == 11)
            {
                MatchStart(10, 12, stage, 7);
            }
            else if (stage == 12)
            {
                MatchStart(11, 13, stage, 7);
            }
            else if (stage == 13)
            {
                MatchStart(12, 14, stage, 7);
            }
            else if (stage == 14)
            {
                MatchStart(13, 15, stage, 7);
            }
            else if (stage == 15)
            {
                MatchStart(14, 16, stage, 7);
            }
            else if (stage == 16)
            {
                MatchStart(7, 8, stage, 7);
            }
        }
        else if (teamsInt == 16)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Slot 7 is the last for sixteen teams. Stages 0 to 6 give 7–8 up to 13–14, and
                // stages 7 to 14 give positions 7 up to 14 each against 15.
                MatchStart(7, 8, stage, 7);
            }
            else if (stage == 1)
            {
                MatchStart(8, 9, stage, 7);
            }
            else if (stage == 2)
            {
                MatchStart(9, 10, stage, 7);
            }
            else if (stage == 3)
            {
                MatchStart(10, 11, stage, 7);
            }
            else if (stage == 4)
            {
                MatchStart(11, 12, stage, 7);
            }
            else if (stage == 5)
            {
                MatchStart(12, 13, stage, 7);
            }
            else if (stage == 6)
            {
                MatchStart(13, 14, stage, 7);
            }
            else if (stage == 7)
            {
                MatchStart(7, 15, stage, 7);
            }
            else if (stage == 8)
            {
                MatchStart(8, 15, stage, 7);
            }
            else if (stage == 9)
            {
                MatchStart(9, 15, stage, 7);
            }
            else if (stage == 10)
            {
                MatchStart(10, 15, stage, 7);
            }
            else if (stage == 11)
            {
                MatchStart(11, 15, stage, 7);
            }
            else if (stage == 12)
            {
                MatchStart(12, 15, stage, 7);
            }
            else if (stage == 13)
            {
                MatchStart(13, 15, stage, 7);
            }
            else if (stage == 14)
            {
                MatchStart(14, 15, stage, 7);
            }
        }
        else if (teamsInt == 14)
        {
            // Fourteen teams end here after slots 0 to 6, with r compared against 13.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            simF = true;
        }
        else
        {
            simF = true;
        }

        // Waits for slot 7, or passes at once for fourteen or fewer teams.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //EIGHT
        if (teamsInt == 20)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Twenty teams, slot 8: stages 0 to 7 give 8–11 up to 15–18, stage 8 gives 8–19,
                // and stage 9 gives 8–10. Stages 10 to 17 give 9–11 up to 16–18, and stage 18
                // gives 8–9.
                MatchStart(8, 11, stage, 8);
            }
            else if (stage == 1)
            {
                MatchStart(9, 12, stage, 8);
            }
            else if (stage == 2)
            {
                MatchStart(10, 13, stage, 8);
            }
            else if (stage == 3)
            {
                MatchStart(11, 14, stage, 8);
            }
            else if (stage == 4)
            {
                MatchStart(12, 15, stage, 8);
            }
            else if (stage == 5)
            {
                MatchStart(13, 16, stage, 8);
            }
            else if (stage == 6)
            {
                MatchStart(14, 17, stage, 8);
            }
            else if (stage == 7)
            {
                MatchStart(15, 18, stage, 8);
            }
            else if (stage == 8)
            {
                MatchStart(8, 19, stage, 8);
            }
            else if (stage == 9)
            {
                MatchStart(8, 10, stage, 8);
            }
            else if (stage == 10)
            {
                MatchStart(9, 11, stage, 8);
            }
            else if (stage == 11)
            {
                MatchStart(10, 12, stage, 8);
            }
            else if (stage == 12)
            {
                MatchStart(11, 13, stage, 8);
            }
            else if (stage == 13)
            {
                MatchStart(12, 14, stage, 8);
            }
            else if (stage == 14)
            {
                MatchStart(13, 15, stage, 8);
            }
            else if (stage == 15)
            {
                MatchStart(14, 16, stage, 8);
            }
            else if (stage == 16)
            {
                MatchStart(15, 17, stage, 8);
            }
            else if (stage == 17)
            {
                MatchStart(16, 18, stage, 8);
            }
            else if (stage == 18)
            {
                MatchStart(8, 9, stage, 8);
            }
        }
        else if (teamsInt == 18)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Slot 8 is the last for eighteen teams. Stages 0 to 7 give 8–9 up to 15–16, and
                // stages 8 to 16 give positions 8 up to 16 each against 17.
                MatchStart(8, 9, stage, 8);
            }
            else if (stage == 1)
            {
                MatchStart(9, 10, stage, 8);
            }
            else if (stage == 2)
            {
                MatchStart(10, 11, stage, 8);
            }
            else if (stage == 3)
            {
                MatchStart(11, 12, stage, 8);
            }
            else if (stage == 4)
            {
                MatchStart(12, 13, stage, 8);
            }
            else if (stage == 5)
            {
                MatchStart(13, 14, stage, 8);
            }
            else if (stage == 6)
            {
                MatchStart(14, 15, stage, 8);
            }
            else if (stage == 7)
            {
                MatchStart(15, 16, stage, 8);
            }
            else if (stage == 8)
            {
                MatchStart(8, 17, stage, 8);
            }
            else if (stage == 9)
            {
                MatchStart(9, 17, stage, 8);
            }
            else if (stage == 10)
            {
                MatchStart(10, 17, stage, 8);
            }
            else if (stage == 11)
            {
                MatchStart(11, 17, stage, 8);
            }
            else if (stage == 12)
            {
                MatchStart(12, 17, stage, 8);
            }
            else if (stage == 13)
            {
                MatchStart(13, 17, stage, 8);
            }
            else if (stage == 14)
            {
                MatchStart(14, 17, stage, 8);
            }
            else if (stage == 15)
            {
                MatchStart(15, 17, stage, 8);
            }
            else if (stage == 16)
            {
                MatchStart(16, 17, stage, 8);
            }
        }
        else if (teamsInt == 16)
        {
            // Sixteen teams end here after slots 0 to 7, with r compared against 15.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            simF = true;
        }
        else
        {
            simF = true;
        }

        // Waits for slot 8, or passes at once for sixteen or fewer teams.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //NINTH
        if (teamsInt == 20)
        {
            if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = false;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = false;
            }

            if (stage == 0)
            {
                // Slot 9 is reached only with twenty teams and is their last. Stages 0 to 8 give
                // 9–10 up to 17–18, and stages 9 to 18 give positions 9 up to 18 each against 19.
                MatchStart(9, 10, stage, 9);
            }
            else if (stage == 1)
            {
                MatchStart(10, 11, stage, 9);
            }
            else if (stage == 2)
            {
                MatchStart(11, 12, stage, 9);
            }
            else if (stage == 3)
            {
                MatchStart(12, 13, stage, 9);
            }
            else if (stage == 4)
            {
                MatchStart(13, 14, stage, 9);
            }
            else if (stage == 5)
            {
                MatchStart(14, 15, stage, 9);
            }
            else if (stage == 6)
            {
                MatchStart(15, 16, stage, 9);
            }
            else if (stage == 7)
            {
                MatchStart(16, 17, stage, 9);
            }
            else if (stage == 8)
            {
                MatchStart(17, 18, stage, 9);
            }
            else if (stage == 9)
            {
                MatchStart(9, 19, stage, 9);
            }
            else if (stage == 10)
            {
                MatchStart(10, 19, stage, 9);
            }
            else if (stage == 11)
            {
                MatchStart(11, 19, stage, 9);
            }
            else if (stage == 12)
            {
                MatchStart(12, 19, stage, 9);
            }
            else if (stage == 13)
            {
                MatchStart(13, 19, stage, 9);
            }
            else if (stage == 14)
            {
                MatchStart(14, 19, stage, 9);
            }
            else if (stage == 15)
            {
                MatchStart(15, 19, stage, 9);
            }
            else if (stage == 16)
            {
                MatchStart(16, 19, stage, 9);
            }
            else if (stage == 17)
            {
                MatchStart(17, 19, stage, 9);
            }
            else if (stage == 18)
            {
                MatchStart(18, 19, stage, 9);
            }
        }
        else if (teamsInt == 18)
        {
            // Eighteen teams end here after slots 0 to 8, with r compared against 17.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            simF = true;
        }
        else
        {
            simF = true;
        }

        // Waits for slot 9 with twenty teams, which is their tenth match. Every smaller count
        // passes at once.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        //TEN
        if (teamsInt == 20)
        {
            // Only twenty teams have a final block this late, reached after slots 0 to 9 with r
            // compared against 19. Every other count sets simF in the else branch below.
            if (r == teamsInt - 1)
            {
                Invoke("Simulate", 0.5f);
            }
            else if (simObject.GetComponent<Simulation>().Automatic)
            {
                Invoke("SimStart", 0.5f);
            }
            else
            {
                if (GameModeDivision == 0)
                {
                    gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                }
                else if (GameModeDivision == 1)
                {
                    gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                }
            }

            simF = true;
        }
        else
        {
            simF = true;
        }

        // The last wait, which passes almost at once because every path above has just set simF.
        // It is followed by the usual reset, so the flag is left false when the coroutine ends.
        yield return new WaitUntil(() => simF == true);
        simF = false;

        // Automatic is read again here, separately from the earlier checks. The row clean-up
        // happens only when it is set at this moment.
        if (simObject.GetComponent<Simulation>().Automatic == true)
        {
            // There is one row per match, and teamsInt / 2 equals the number of slots used. Twenty
            // teams clear rows 0 to 9 and four teams clear rows 0 and 1. Each row must have at
            // least four children, and children 0 and 1 must each have a child, or GetChild
            // throws.
            for (int b = 0; b < teamsInt / 2; b++)
            {
                // Removes the first child under row children 0 and 1. Unity's Destroy takes effect
                // after the current update loop, so these objects still exist for the rest of this
                // frame.
                Destroy(matchScren.transform.GetChild(b).GetChild(0).GetChild(0).gameObject);
                Destroy(matchScren.transform.GetChild(b).GetChild(1).GetChild(0).gameObject);
                // Resets the row's two text fields, child 2 and child 3, to fixed placeholder
                // strings.
                matchScren.transform.GetChild(b).GetChild(2).GetComponent<TextMeshProUGUI>().text = "-";
                matchScren.transform.GetChild(b).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            }
        }

        StopCoroutine(Connector(teamPosA, teamPosB, stage));
    }
}
