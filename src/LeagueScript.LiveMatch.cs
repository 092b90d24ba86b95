/*
 * Plays one league fixture minute by minute as a coroutine and then writes its result into the
 * standings shown on screen. Each simulated minute rolls random numbers against the divisors MaxA
 * and MaxB and against the card, injury and own-goal chances held on the Simulation component. It
 * records the minute of each event in per-team lists and shifts the two divisors after cards and
 * injuries. The live path waits speed seconds per minute and refreshes the row's score and clock
 * each time, while the instant path runs all remaining minutes in one frame. At minute 90 both
 * paths update the two table rows, which exist only as TextMeshPro text, then call SortSetup and
 * pass the score to Simulation.CreateMatchResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public partial class LeagueScript : MonoBehaviour
{
    /// <summary>
    /// Runs as a Unity coroutine and loops only while isSimulating is true, so if the flag is false
    /// when the coroutine starts it returns at once and changes nothing. The caller must also set
    /// temPosA, temPosB and counterT first. speed is the delay in seconds between live minutes, and
    /// the instant path ignores it. Scores, event lists, MaxA, MaxB and GameTime are never reset
    /// here, so they must be cleared before each match or the new match continues from the old
    /// values.
    /// </summary>
    public IEnumerator Match(float speed)
    {
        // Each pass plays either one live minute or all the remaining instant minutes. Setting
        // isSimulating to false at minute 90 ends the loop after the pass that finished the match.
        while (isSimulating)
        {
            // InstantResult is read again on every pass. If it is switched on during a live match,
            // the instant branch below finishes the remaining minutes, starting from the current
            // GameTime.
            if (!simObject.GetComponent<Simulation>().InstantResult)
            {
                // The wait comes before the rolls, so the first minute appears only after one full
                // delay.
                yield return new WaitForSeconds(speed);
                // Random.Range with integer bounds excludes the upper bound, so a roll is 0 to
                // MaxA - 1 and a goal needs exactly 1. The chance is therefore 1 in MaxA per
                // minute. With MaxA = 30, team A scores in about 1 minute of 30, roughly 3 goals
                // over 90 minutes, and a larger MaxA means fewer goals.
                int eventHappenA = UnityEngine.Random.Range(0, MaxA);
                int eventHappenB = UnityEngine.Random.Range(0, MaxB);
                // Red cards, yellow cards and injuries each use a single roll, where 1 means team
                // A and 2 means team B. Per minute, each kind can therefore hit at most one side,
                // with a chance of 1 in its configured value for each side.
                int redCardEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().redCardChance);
                int yellowCardEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().yellowCardChance);
                int injuryEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().injuryChance);
                // The two goal checks are independent, so both sides can score in the same minute.
                if (eventHappenA == 1)
                {
                    ScoreA += 1;
                    // GameTime + 1 is the minute being played, because GameTime is only advanced
                    // after all events of this pass.
                    ScoreTimesA.Add(GameTime + 1);
                    // A second roll classifies the goal: 1 marks an own goal, 2 to 5 a penalty,
                    // and anything else a plain goal. With ownGoalChance = 20, 1 goal in 20 is
                    // listed as an own goal and 4 in 20 as penalties. ScoreA rises in every case;
                    // only the minute lists differ.
                    int goalEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().ownGoalChance);
                    if (goalEvent == 1)
                    {
                        OwnTimesA.Add(GameTime + 1);
                    }
                    if (goalEvent > 1 && goalEvent < 6)
                    {
                        PenTimesA.Add(GameTime + 1);
                    }
                }
                // Mirrors the team A goal using B's roll, score and lists.
                if (eventHappenB == 1)
                {
                    ScoreB += 1;
                    ScoreTimesB.Add(GameTime + 1);
                    int goalEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().ownGoalChance);
                    if (goalEvent == 1)
                    {
                        OwnTimesB.Add(GameTime + 1);
                    }
                    if (goalEvent > 1 && goalEvent < 6)
                    {
                        PenTimesB.Add(GameTime + 1);
                    }
                }
                // A red card for A multiplies A's divisor by 1.2 and B's by 0.8, which makes A
                // less likely and B more likely to score for the rest of the match. For example,
                // MaxA 30 becomes 36 and MaxB 30 becomes 24. The changes compound, so later cards
                // act on values that were already shifted.
                if (redCardEvent == 1)
                {
                    RedTimesA.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 1.2f);
                    MaxB = Mathf.RoundToInt(MaxB * 0.8f);
                }
                // A red card for B applies the same factors the other way round.
                if (redCardEvent == 2)
                {
                    RedTimesB.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 0.8f);
                    MaxB = Mathf.RoundToInt(MaxB * 1.2f);
                }
                // Yellow cards shift the divisors by 5 percent in the same direction as a red
                // card, e.g. 40 becomes 42 for the carded side and 38 for the other.
                if (yellowCardEvent == 1)
                {
                    YellowTimesA.Add(GameTime + 1);
                    // Mathf.RoundToInt turns the product back into an integer, so small divisors
                    // may not move at all: 9 * 1.05 = 9.45 rounds to 9, and 9 * 0.95 = 8.55 rounds
                    // to 9.
                    MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                    MaxB = Mathf.RoundToInt(MaxB * 0.95f);
                }
                if (yellowCardEvent == 2)
                {
                    YellowTimesB.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                    MaxB = Mathf.RoundToInt(MaxB * 1.05f);
                }
                // An injury roll of 1 counts against A and 2 against B, using the same 5 percent
                // factors as a yellow card.
                if (injuryEvent == 1)
                {
                    InjuryTimesA.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                    MaxB = Mathf.RoundToInt(MaxB * 0.95f);
                }
                if (injuryEvent == 2)
                {
                    InjuryTimesB.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                    MaxB = Mathf.RoundToInt(MaxB * 1.05f);
                }
                // The minute is advanced after the events are recorded and before the display, so
                // the clock shows the minute just played.
                GameTime += 1;
                // Child counterT of matchScren is this match's row. Its child 2 shows the score as
                // text such as "2 - 1", and child 3 shows the clock such as "37'".
                matchScren.transform.GetChild(counterT).GetChild(2).GetComponent<TextMeshProUGUI>().text = ScoreA + " - " + ScoreB;
                matchScren.transform.GetChild(counterT).GetChild(3).GetComponent<TextMeshProUGUI>().text = GameTime + "'";
                // The match ends only when the clock reaches exactly 90, and the table is written
                // once, here.
                if (GameTime == 90)
                {
                    // Called first, while the final scores and event lists are in place and before
                    // any table cell changes.
                    GetMatchRowStats();
                    StopCoroutine(Match(speed));
                    // Clearing the flag ends the while loop after this pass. It also stops the
                    // instant branch below from running again for a match the live path has just
                    // finished.
                    isSimulating = false;
                    // A table row is a set of text cells under TeamObjects[index]: child 1 games,
                    // 2 wins, 3 draws, 4 losses, 5 goals for, 6 goals against, 7 goal difference,
                    // 8 points. Each cell is parsed with Convert.ToInt32, changed and written back
                    // as text, so every cell must hold an integer string or Convert throws a
                    // FormatException.
                    if (ScoreA > ScoreB)
                    {
                        //A Wins
                        TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Wins
                        TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals For
                        TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals Against
                        // Goal difference is taken from the season totals just written to cells 5
                        // and 6, not from this match, so those writes must come first. A team on
                        // 20 for and 12 against shows 8.
                        cal = Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                        // A win adds 3 points.
                        TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString(); // Points

                        // The loser gains a game and a loss, and its goals and goal difference are
                        // updated, but its points cell is not touched.
                        TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Loses
                        TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals For
                        TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals Against
                        cal = Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                    }
                    // Mirrors the A-win branch with the roles swapped: B gets the win and 3
                    // points, and A gets the loss. The three comparisons are exclusive, so exactly
                    // one branch runs.
                    if (ScoreA < ScoreB)
                    {
                        //B Wins
                        TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Wins
                        TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals For
                        TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals Against
                        cal = Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                        TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString(); // Points

                        TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Loses
                        TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals For
                        TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals Against
                        cal = Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                    }
                    // A draw adds one game, one draw and 1 point to each side. Cell 7 is not
                    // rewritten because equal scores add the same amount to goals for and against.
                    // For example, a 1-1 draw raises 20 and 12 to 21 and 13, leaving the
                    // difference at 8.
                    if (ScoreA == ScoreB)
                    {
                        //Draw
                        TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Draws
                        TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals For
                        TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals Against
                        // A draw is worth 1 point against 3 for a win.
                        TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Points

                        TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Draws
                        TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals For
                        TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals Against
                        TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Points
                    }
                    // Runs only after both rows hold this match's result.
                    SortSetup();
                    // Reports the final score using the entries of Teams at the same indexes as
                    // the two table rows.
                    simObject.GetComponent<Simulation>().CreateMatchResult(Teams[temPosA], Teams[temPosB], ScoreA, ScoreB);
                    // Within this method, simF is set only at the two finishing points, once a
                    // match has been written to the table.
                    simF = true;
                    // In manual mode, one sibling button under this object's parent becomes
                    // interactable again once the match is over. In automatic mode the buttons are
                    // left as they are.
                    if (!simObject.GetComponent<Simulation>().Automatic)
                    {
                        // GameModeDivision selects the button: 0 enables child 1 of the parent, 1
                        // enables child 3, and any other value enables neither.
                        if (GameModeDivision == 0)
                        {
                            this.gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
                        }
                        if (GameModeDivision == 1)
                        {
                            this.gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
                        }
                    }
                }
            }
            // isSimulating is checked again because the live branch above may have ended the match
            // in this same pass.
            if (isSimulating && simObject.GetComponent<Simulation>().InstantResult)
            {
                // The instant path plays the remaining minutes up to 90 in one frame without
                // yielding, using the same odds and rules as the live path. The screen is updated
                // only once, after the loop.
                for (int i = GameTime; i < 90; i++)
                {
                    // Starting from GameTime 0 this loop runs 90 times. After part of a match has
                    // been played live, it runs only the minutes left, e.g. 55 times from minute
                    // 35.
                    int eventHappenA = UnityEngine.Random.Range(0, MaxA);
                    int eventHappenB = UnityEngine.Random.Range(0, MaxB);
                    int redCardEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().redCardChance);
                    int yellowCardEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().yellowCardChance);
                    int injuryEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().injuryChance);
                    GameTime += 1;
                    if (eventHappenA == 1)
                    {
                        // Goals, cards and injuries below follow the live branch rule for rule,
                        // including the penalty and own-goal classification.
                        ScoreA += 1;
                        ScoreTimesA.Add(GameTime + 1);
                        int goalEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().ownGoalChance);
                        if (goalEvent == 1)
                        {
                            OwnTimesA.Add(GameTime + 1);
                        }
                        if (goalEvent > 1 && goalEvent < 6)
                        {
                            PenTimesA.Add(GameTime + 1);
                        }
                    }
                    if (eventHappenB == 1)
                    {
                        ScoreB += 1;
                        ScoreTimesB.Add(GameTime + 1);
                        int goalEvent = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().ownGoalChance);
                        if (goalEvent == 1)
                        {
                            OwnTimesB.Add(GameTime + 1);
                        }
                        if (goalEvent > 1 && goalEvent < 6)
                        {
                            PenTimesB.Add(GameTime + 1);
                        }
                    }
                    if (redCardEvent == 1)
                    {
                        RedTimesA.Add(GameTime + 1);
                        // Changes to MaxA and MaxB take effect on the next iteration's rolls,
                        // because both are read at the top of each iteration and keep compounding
                        // until minute 90.
                        MaxA = Mathf.RoundToInt(MaxA * 1.2f);
                        MaxB = Mathf.RoundToInt(MaxB * 0.8f);
                    }
                    if (redCardEvent == 2)
                    {
                        RedTimesB.Add(GameTime + 1);
                        MaxA = Mathf.RoundToInt(MaxA * 0.8f);
                        MaxB = Mathf.RoundToInt(MaxB * 1.2f);
                    }
                    if (yellowCardEvent == 1)
                    {
                        YellowTimesA.Add(GameTime + 1);
                        MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                        MaxB = Mathf.RoundToInt(MaxB * 0.95f);
                    }
                    if (yellowCardEvent == 2)
                    {
                        YellowTimesB.Add(GameTime + 1);
                        MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                        MaxB = Mathf.RoundToInt(MaxB * 1.05f);
                    }
                    if (injuryEvent == 1)
                    {
                        InjuryTimesA.Add(GameTime + 1);
                        MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                        MaxB = Mathf.RoundToInt(MaxB * 0.95f);
                    }
                    if (injuryEvent == 2)
                    {
                        InjuryTimesB.Add(GameTime + 1);
                        MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                        MaxB = Mathf.RoundToInt(MaxB * 1.05f);
                    }
                }
                // Uses the same row children as the live display, child 2 for the score and child
                // 3 for the clock, which now reads 90'.
                matchScren.transform.GetChild(counterT).GetChild(2).GetComponent<TextMeshProUGUI>().text = ScoreA + " - " + ScoreB;
                matchScren.transform.GetChild(counterT).GetChild(3).GetComponent<TextMeshProUGUI>().text = GameTime + "'";
                // After the instant steps reach minute 90, this check is true.
                if (GameTime == 90)
                {
                    // Finishes in the same order as the live path: match stats, clear the flag,
                    // write the table, sort, report the result, set simF.
                    GetMatchRowStats();
                    StopCoroutine(Match(speed));
                    // Clearing the flag ends the while loop, so an instant match finishes in the
                    // same frame in which its branch began.
                    isSimulating = false;
                    // Uses the same table cells and rules as the live finish: 3 points for a win,
                    // 1 each for a draw, none for a loss, and goal difference computed from season
                    // totals.
                    if (ScoreA > ScoreB)
                    {
                        //A Wins
                        TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Wins
                        TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals For
                        TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals Against
                        cal = Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                        TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString(); // Points

                        TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Loses
                        TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals For
                        TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals Against
                        cal = Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                    }
                    if (ScoreA < ScoreB)
                    {
                        //B Wins
                        TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Wins
                        TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals For
                        TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals Against
                        cal = Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                        TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString(); // Points

                        TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Loses
                        TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals For
                        TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals Against
                        cal = Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text); // Goal Difference
                        TeamObjects[temPosA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();
                    }
                    // Goal difference is again left unwritten on a draw, because both sides' for
                    // and against totals rise by the same amount.
                    if (ScoreA == ScoreB)
                    {
                        //Draw
                        TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Draws
                        TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals For
                        TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals Against
                        TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Points

                        TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Games
                        TeamObjects[temPosB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Draws
                        TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString(); // Goals For
                        TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString(); // Goals Against
                        TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                            (Convert.ToInt32(TeamObjects[temPosB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString(); // Points
                    }
                    // Sorting again follows the table writes.
                    SortSetup();
                    simObject.GetComponent<Simulation>().CreateMatchResult(Teams[temPosA], Teams[temPosB], ScoreA, ScoreB);
                    // Unlike the live finish, no button is made interactable again after an
                    // instant result.
                    simF = true;
                }
            }
        }
    }
}
