/*
 * Runs a tournament round live: Connector plays the round's fixtures one after another, and Match
 * plays out a single game minute by minute. Connector starts each fixture through MatchStart and
 * then waits on the shared simF flag, which it clears before each start, so a fixture begins only
 * once simF is true again. Match rolls dice each minute against MaxA, MaxB and the card, injury
 * and own-goal chances, and stores the minute of each event in per-team lists. Cards and injuries
 * shift the scoring odds, and the game ends at 90 or 120 minutes, with a penalty score if still
 * level. While a round runs, the two buttons under the active group-stage panel are disabled, and
 * currentStage moves forward when the round ends.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// Plays one round for a bracket of 2, 4, 8 or 16 groups at the given stage; any other groups
    /// value runs none of the branches. Fixtures are pairs of team positions that step by 2: first
    /// (teamPosA, teamPosB), then (teamPosA+2, teamPosB+2), and so on. Fewer fixtures are played as
    /// stage rises. For 8 groups, stage 1 plays 8 fixtures (offsets 0 to 14), stage 2 plays 4 and
    /// stage 3 plays 2. Stage 4 plays (teamPosA, teamPosB) at tournamentStage and then again at
    /// tournamentStage+1.
    /// </summary>
    IEnumerator Connector(int tournamentStage, int teamPosA, int teamPosB, int groups, int stage)
    {
        // Cleared first, so the first WaitUntil below holds until simF becomes true again after
        // the first fixture has been started.
        simF = false;
        // Two-group bracket. Stage 1 plays offsets 0 and 2 under one tournamentStage. Stage 2
        // plays the same pair at tournamentStage and then at tournamentStage+1.
        if (groups == 2)
        {
            // Child 1 and child 2 of the panel stay non-interactable for the whole round and are
            // switched back on only after the last wait returns.
            GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
            MatchStart(tournamentStage, teamPosA, teamPosB);
            // Resumes only when simF is true. The flag is cleared right after, so the next wait
            // needs a fresh signal.
            yield return new WaitUntil(() => simF == true);
            simF = false;
            // Shifts both positions by 2; with teamPosA 0 and teamPosB 1, the second fixture is 2
            // against 3.
            if (stage == 1)
            {
                GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage, teamPosA + 2, teamPosB + 2);
            }
            // Stage 2 keeps the positions unshifted and plays them under the next tournamentStage
            // index.
            if (stage == 2)
            {
                GS2.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS2.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage + 1, teamPosA, teamPosB);
            }
            yield return new WaitUntil(() => simF == true);
            GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS2.transform.GetChild(2).GetComponent<Button>().interactable = true;
            // Once the round is done, currentStage becomes the stage after the one just played (1
            // to 2, 2 to 3).
            if (stage == 1)
            {
                currentStage = 2;
            }
            if (stage == 2)
            {
                currentStage = 3;
            }
            StopCoroutine(Connector(tournamentStage, teamPosA, teamPosB, groups, stage));
        }
        // Four-group bracket. Stage 1 plays offsets 0, 2, 4 and 6, and stage 2 plays offsets 0 and
        // 2. Stage 3 plays the pair at tournamentStage and tournamentStage+1.
        if (groups == 4)
        {
            GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
            MatchStart(tournamentStage, teamPosA, teamPosB);
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage, teamPosA + 2, teamPosB + 2);
            }
            if (stage == 2)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 2, teamPosB + 2);
            }
            if (stage == 3)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage + 1, teamPosA, teamPosB);
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 4, teamPosB + 4);
            }
            // Stages 2 and 3 have no third fixture. Setting simF here lets the following wait pass
            // without starting a game.
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
                yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 6, teamPosB + 6);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
            // Stage n moves currentStage to n+1, so stage 3 leads to 4.
            if (stage == 1)
            {
                currentStage = 2;
            }
            if (stage == 2)
            {
                currentStage = 3;
            }
            if (stage == 3)
            {
                currentStage = 4;
            }
            StopCoroutine(Connector(tournamentStage, teamPosA, teamPosB, groups, stage));
        }
        // Eight-group bracket with up to eight fixture slots, at offsets 0 to 14 in steps of 2.
        // Stage 1 fills all eight slots, stage 2 the first four and stage 3 the first two. Stage 4
        // fills the first slot and then plays the same pair at tournamentStage+1. Unused slots set
        // simF and pass straight through.
        if (groups == 8)
        {
            GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
            MatchStart(tournamentStage, teamPosA, teamPosB);
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage, teamPosA + 2, teamPosB + 2);
            }
            if (stage == 2)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage, teamPosA + 2, teamPosB + 2);
            }
            if (stage == 3)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage, teamPosA + 2, teamPosB + 2);
            }
            // Stage 4's second fixture moves to the next tournamentStage with unshifted positions,
            // like the last stage of the smaller brackets.
            if (stage == 4)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage + 1, teamPosA, teamPosB);
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 4, teamPosB + 4);
            }
            if (stage == 2)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 4, teamPosB + 4);
            }
            // From the third slot on, stages 3 and 4 have nothing left to play.
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage, teamPosA + 6, teamPosB + 6);
            }
            if (stage == 2)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 6, teamPosB + 6);
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 8, teamPosB + 8);
            }
            // From the fifth slot on, only stage 1 still has fixtures.
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 10, teamPosB + 10);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 12, teamPosB + 12);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 14, teamPosB + 14);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS8.transform.GetChild(2).GetComponent<Button>().interactable = true;
            // In GameMode 3 the four-group panel's two buttons are switched back on as well.
            if (GameMode == 3)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
            }
            if (stage == 1)
            {
                currentStage = 2;
            }
            if (stage == 2)
            {
                currentStage = 3;
            }
            if (stage == 3)
            {
                currentStage = 4;
            }
            if (stage == 4)
            {
                currentStage = 5;
            }
            // Runs after the stage-based updates, so in GameMode 3 currentStage ends as 1,
            // whatever stage was played.
            if (GameMode == 3)
            {
                currentStage = 1;
            }
            StopCoroutine(Connector(tournamentStage, teamPosA, teamPosB, groups, stage));
        }
        // Sixteen-group bracket. It uses the same slot layout and per-stage fixture counts as the
        // eight-group case, driven by the GS16 panel, and has no GameMode 3 handling.
        if (groups == 16)
        {
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
            GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
            MatchStart(tournamentStage, teamPosA, teamPosB);
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 2, teamPosB + 2);
            }
            if (stage == 2)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 2, teamPosB + 2);
            }
            if (stage == 3)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 2, teamPosB + 2);
            }
            if (stage == 4)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage + 1, teamPosA, teamPosB);
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 4, teamPosB + 4);
            }
            if (stage == 2)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 4, teamPosB + 4);
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 6, teamPosB + 6);
            }
            if (stage == 2)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 6, teamPosB + 6);
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 8, teamPosB + 8);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 10, teamPosB + 10);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 12, teamPosB + 12);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            simF = false;
            if (stage == 1)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = false;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = false;
                MatchStart(tournamentStage , teamPosA + 14, teamPosB + 14);
            }
            if (stage == 2)
            {
                simF = true;
            }
            if (stage == 3)
            {
                simF = true;
            }
            if (stage == 4)
            {
                simF = true;
            }
            yield return new WaitUntil(() => simF == true);
            GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
            GS16.transform.GetChild(2).GetComponent<Button>().interactable = true;
            if (stage == 1)
            {
                currentStage = 2;
            }
            if (stage == 2)
            {
                currentStage = 3;
            }
            if (stage == 3)
            {
                currentStage = 4;
            }
            if (stage == 4)
            {
                currentStage = 5;
            }
            StopCoroutine(Connector(tournamentStage, teamPosA, teamPosB, groups, stage));
        }
    }

    /// <summary>
    /// Simulates one game minute per loop pass, waiting speed seconds before each, for as long as
    /// isSimulating is true. Random.Range(0, n) on ints returns 0 to n-1, and each event fires on a
    /// single face, so its chance per minute is 1 in n. For example, with MaxA 40, team A scores
    /// with chance 1/40 each minute. Events are stored as GameTime+1, the minute being played,
    /// because GameTime is increased only at the end of the pass.
    /// </summary>
    IEnumerator Match(float speed)
    {
        while (isSimulating == true)
        {
            yield return new WaitForSeconds(speed);
            // MaxA and MaxB are read fresh on every pass, so odds shifts made below carry over to
            // all later minutes.
            int RandomA = UnityEngine.Random.Range(0, MaxA);
            int RandomB = UnityEngine.Random.Range(0, MaxB);
            // For cards and injuries, face 1 belongs to team A and face 2 to team B. Each team has
            // a 1 in n chance, and only one team can get a given kind of event in the same minute.
            int RandomRed = UnityEngine.Random.Range(0, redCardChance);
            int RandomYellow = UnityEngine.Random.Range(0, yellowCardChance);
            int RandomInjury = UnityEngine.Random.Range(0, injuryChance);
            if (RandomA == 1)
            {
                ScoreA++;
                ScoreTimesA.Add(GameTime+1);
                // One extra roll classifies the goal: face 1 marks it an own goal, faces 2 to 5
                // mark it a penalty, and any other face leaves it a plain goal. With ownGoalChance
                // 50, that gives 1/50 own goals and 4/50 penalties. ScoreA counts the goal in
                // every case.
                int RandomOwnGoal = UnityEngine.Random.Range(0, ownGoalChance);
                if (RandomOwnGoal == 1)
                {
                    OwnTimesA.Add(GameTime+1);
                }
                if (RandomOwnGoal > 1 && RandomOwnGoal <6)
                {
                    PenTimesA.Add(GameTime+1);
                }
            }
            // Team B is handled the same way. Both rolls are independent, so both teams can score
            // in the same minute.
            if (RandomB == 1)
            {
                ScoreB++;
                ScoreTimesB.Add(GameTime+1);
                int RandomOwnGoal = UnityEngine.Random.Range(0, ownGoalChance);
                if (RandomOwnGoal == 1)
                {
                    OwnTimesB.Add(GameTime+1);
                }
                if (RandomOwnGoal > 1 && RandomOwnGoal <6)
                {
                    PenTimesB.Add(GameTime+1);
                }
            }
            // A red card for A raises MaxA by 20% and lowers MaxB by 20%, making A less and B more
            // likely to score. For example, MaxA 40 becomes 48 (1/48) and MaxB 40 becomes 32
            // (1/32). Each change is rounded to an int and compounds with earlier ones.
            if (RandomRed == 1)
            {
                RedTimesA.Add(GameTime+1);
                MaxA = Mathf.RoundToInt(MaxA * 1.2f);
                MaxB = Mathf.RoundToInt(MaxB * .8f);
            }
            if (RandomRed == 2)
            {
                RedTimesB.Add(GameTime+1);
                MaxA = Mathf.RoundToInt(MaxA * .8f);
                MaxB = Mathf.RoundToInt(MaxB * 1.2f);
            }
            // Yellow cards and injuries shift the odds the same way by 5%, so 40 becomes 42 for
            // the carded side and 38 for the other.
            if (RandomYellow == 1)
            {
                YellowTimesA.Add(GameTime+1);
                MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                MaxB = Mathf.RoundToInt(MaxB * .95f);
            }
            if (RandomYellow == 2)
            {
                YellowTimesB.Add(GameTime+1);
                MaxA = Mathf.RoundToInt(MaxA * .95f);
                MaxB = Mathf.RoundToInt(MaxB * 1.05f);
            }
            if (RandomInjury == 1)
            {
                InjuryTimesA.Add(GameTime+1);
                MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                MaxB = Mathf.RoundToInt(MaxB * .95f);
            }
            if (RandomInjury == 2)
            {
                InjuryTimesB.Add(GameTime+1);
                MaxA = Mathf.RoundToInt(MaxA * .95f);
                MaxB = Mathf.RoundToInt(MaxB * 1.05f);
            }
            // The minute is advanced only after every event of this pass has been recorded.
            GameTime++;
            // At 90 minutes a level game moves on to 91 and plays into extra time. A decided game
            // is marked finished through isSimulatingFinished.
            if (GameTime == 90 && ScoreA == ScoreB)
            {
                GameTime = 91;
            }
            else if (GameTime == 90 && ScoreA != ScoreB)
            {
                StopCoroutine("Match");
                isSimulatingFinished = true;
            }
            // A draw after 120 minutes is settled by a penalty score. pen3 is 2 to 7, pen holds
            // pen3-1 and pen3+1, and pen4 picks one of those for B, so the two scores always
            // differ by one. For example, pen3 5 with pen4 1 gives penA 5 and penB 6. pen is
            // zeroed again once the pick is made.
            if (GameTime == 120 && ScoreA == ScoreB)
            {
                int pen3 = UnityEngine.Random.Range(2, 8);
                pen[0] = pen3 - 1;
                pen[1] = pen3 + 1;
                int pen4 = UnityEngine.Random.Range(0, 2);
                penA = pen3;
                penB = pen[pen4];
                pen[0] = 0;
                pen[1] = 0;
                StopCoroutine("Match");
                isSimulatingFinished = true;
            }
            else if (GameTime == 120 && ScoreA != ScoreB)
            {
                StopCoroutine("Match");
                isSimulatingFinished = true;
            }
            // MatchStart is called on every pass with the stored tournPos, temPosA and temPosB,
            // including the pass that sets isSimulatingFinished.
            MatchStart(tournPos, temPosA, temPosB);
        }
    }
}
