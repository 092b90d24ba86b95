/*
 * Plays one knockout match between two nations and writes its outcome into fields that the whole
 * Simulation class shares. When InstantResult is set, the whole match is rolled inside this call.
 * Nation levels set the goal odds per minute, cards and injuries shift those odds, a tie goes to
 * thirty minutes of extra time, and a tie after that gets a penalty score that differs by one. The
 * winner is then copied into the next round's array and instantiated under the next bracket row.
 * Otherwise the first call only prepares the odds and starts the Match coroutine, and a later call
 * made with isSimulatingFinished set unlocks the group-stage buttons and advances the winner the
 * same way. Both paths write the score, the last minute played and any penalty score into the
 * TextMeshPro labels of the match row.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public partial class Simulation : MonoBehaviour
{
    /// <summary>
    /// tournamentStage picks which team array and which bracket panel are used: 0
    /// KnockoutStageTeams/KnockoutStage, 1 QuarterFinalTeams/QuarterFinal, 2
    /// SemiFinalTeams/SemiFinal, 3 ThirdTeams and 4 FinalTeams, both shown on Final. teamPosA and
    /// teamPosB index that array to read the two nation levels. Advancement only reacts to even
    /// teamPosA values, and it takes side B's team from the index right after teamPosA rather than
    /// from teamPosB. Callers therefore pass consecutive positions such as 4 and 5.
    /// </summary>
    public void MatchStart(int tournamentStage, int teamPosA, int teamPosB)
    {
        // Instant branch: the match is decided completely before this call returns. Unlike the
        // coroutine branch, it does not check isSimulating or isSimulatingFinished before it
        // starts, and it leaves both flags false when it ends.
        if (InstantResult)
        {
            //reset data
            ScoreA = 0;
            // Every score, level, odds and minute field is shared by all matches. Zeroing them
            // first keeps the previous match's numbers from carrying into this one.
            ScoreB = 0;
            NationLevelA = 0f;
            NationLevelB = 0f;
            ChanceA = 0;
            ChanceB = 0;
            MaxA = 0;
            MaxB = 0;
            GameTime = 0;

            // The event lists only ever receive appended minutes, so they must be emptied here or
            // the previous match's minutes would remain in them. After a run, ScoreTimesA.Count
            // equals ScoreA, because every goal in regulation or extra time adds exactly one
            // entry.
            RedTimesA.Clear();
            RedTimesB.Clear();
            ScoreTimesA.Clear();
            ScoreTimesB.Clear();
            YellowTimesA.Clear();
            YellowTimesB.Clear();
            InjuryTimesA.Clear();
            InjuryTimesB.Clear();
            OwnTimesA.Clear();
            OwnTimesB.Clear();
            PenTimesA.Clear();
            PenTimesB.Clear();

            //set teams
            if (tournamentStage == 0)
            {
                // Both levels are read from the same array for the chosen stage, through the
                // NationScript component on each team object. Only one of the five stage blocks
                // can match, since the checks compare the same value against different constants.
                NationLevelA = KnockoutStageTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                NationLevelB = KnockoutStageTeams[teamPosB].GetComponent<NationScript>().NationLevel;
            }
            if (tournamentStage == 1)
            {
                NationLevelA = QuarterFinalTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                NationLevelB = QuarterFinalTeams[teamPosB].GetComponent<NationScript>().NationLevel;
            }
            if (tournamentStage == 2)
            {
                NationLevelA = SemiFinalTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                NationLevelB = SemiFinalTeams[teamPosB].GetComponent<NationScript>().NationLevel;
            }
            if (tournamentStage == 3)
            {
                NationLevelA = ThirdTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                NationLevelB = ThirdTeams[teamPosB].GetComponent<NationScript>().NationLevel;
            }
            if (tournamentStage == 4)
            {
                NationLevelA = FinalTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                NationLevelB = FinalTeams[teamPosB].GetComponent<NationScript>().NationLevel;
            }

            //calculate skill level
            ChanceA = NationLevelA / NationLevelB;
            // ChanceA is the strength ratio of A over B, and ChanceB is its reciprocal. Example:
            // levels 80 and 40 give ChanceA 2 and ChanceB 0.5. Equal levels give 1 for both.
            ChanceB = NationLevelB / NationLevelA;
            // The Max values set the per-minute goal odds, because a goal happens only when a roll
            // in [0, Max) comes out as exactly 1. Dividing by the ratio gives the stronger side
            // the smaller Max and so the better odds. Example: with ScoreChance 30 and the ratios
            // 2 and 0.5, MaxA = 15 (1 in 15 per minute) and MaxB = 60 (1 in 60).
            MaxA = Mathf.RoundToInt(ScoreChance / ChanceA);
            MaxB = Mathf.RoundToInt(ScoreChance / ChanceB);

            // Regulation runs as ninety iterations, i = 0 to 89. Every event is stored as the
            // match minute i + 1, so the recorded minutes run from 1 to 90.
            for (int i = 0; i < 90; i++)
            {
                //randomly calculate score chances for both teams
                int scoreA = Random.Range(0, MaxA);
                // Integer Random.Range excludes its upper bound, so a Max of 15 yields 0 to 14,
                // and a hit on 1 has odds of 1 in 15. All five rolls are drawn at the top of the
                // minute. Any change made to the Max values further down therefore applies from
                // the next minute on.
                int scoreB = Random.Range(0, MaxB);
                // A single red-card roll serves both teams: 1 sends off a player of A, 2 a player
                // of B, and any other value means no card. There is therefore at most one red card
                // per minute in the whole match. The yellow and injury rolls are shared between
                // the two teams in the same way.
                int red = Random.Range(0, redCardChance);
                int yellow = Random.Range(0, yellowCardChance);
                int injury = Random.Range(0, injuryChance);

                // GameTime holds the loop index. The event lists below record GameTime + 1, so the
                // first minute is 1 and not 0.
                GameTime = i;

                // Goal for side A. It is checked before any card or injury in the same minute, so
                // an event later in this iteration cannot change whether this goal happened.
                if (scoreA == 1)
                {
                    ScoreA++;
                    ScoreTimesA.Add(GameTime + 1);
                    // A second roll is made only after a goal, and it labels that goal. A 1
                    // records the minute as an own goal, and a value from 2 to 5 records it as a
                    // penalty. The goal still counts for A either way. Example: with ownGoalChance
                    // 20, a goal is tagged own with odds 1 in 20 and penalty with odds 4 in 20.
                    int ownGoalA = Random.Range(0, ownGoalChance);
                    if (ownGoalA == 1)
                    {
                        OwnTimesA.Add(GameTime + 1);
                    }
                    // The range 2 to 5 never overlaps the value 1, so one goal lands in at most
                    // one of OwnTimesA and PenTimesA. With an ownGoalChance of 5 or less, the roll
                    // can reach fewer of these values, which lowers the penalty share.
                    if (ownGoalA > 1 && ownGoalA < 6)
                    {
                        PenTimesA.Add(GameTime + 1);
                    }
                }

                // Mirror of side A with its own independent roll, so both teams can score in the
                // same minute.
                if (scoreB == 1)
                {
                    ScoreB++;
                    ScoreTimesB.Add(GameTime + 1);
                    int ownGoalB = Random.Range(0, ownGoalChance);
                    if (ownGoalB == 1)
                    {
                        OwnTimesB.Add(GameTime + 1);
                    }
                    if (ownGoalB > 1 && ownGoalB < 6)
                    {
                        PenTimesB.Add(GameTime + 1);
                    }
                }

                // A red card for A raises MaxA by 20%, which lowers A's scoring odds, and cuts
                // MaxB by 20%, which improves B's. Example: MaxA 15 becomes 18 (1 in 18), and MaxB
                // 60 becomes 48 (1 in 48).
                if (red == 1)
                {
                    RedTimesA.Add(GameTime + 1);
                    // Each result is rounded back to an int straight away, so repeated cards
                    // compound on rounded values. Mathf.RoundToInt sends exact halves to the even
                    // neighbour: 12.5 becomes 12 and 13.5 becomes 14.
                    MaxA = Mathf.RoundToInt(MaxA * 1.2f);
                    MaxB = Mathf.RoundToInt(MaxB * 0.8f);
                }

                // Mirror of the red card for A: B's Max grows by 20% and A's shrinks by 20%, so A
                // becomes more likely to score.
                if (red == 2)
                {
                    RedTimesB.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 0.8f);
                    MaxB = Mathf.RoundToInt(MaxB * 1.2f);
                }

                // A yellow card shifts the odds by only 5% each way. For a Max below 10 the change
                // is under 0.5 and rounds away: 9 × 1.05 = 9.45 stays 9. A Max of 10 also stays
                // put, since 10.5 rounds to the even 10. The first change shows up at 11, where 11
                // × 1.05 = 11.55 becomes 12.
                if (yellow == 1)
                {
                    YellowTimesA.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                    MaxB = Mathf.RoundToInt(MaxB * 0.95f);
                }

                // Mirror for a yellow card against B: A's Max shrinks by 5% and B's grows by 5%.
                if (yellow == 2)
                {
                    YellowTimesB.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                    MaxB = Mathf.RoundToInt(MaxB * 1.05f);
                }

                // An injury uses the same 5% factors as a yellow card. The team that suffers it
                // becomes less likely to score and the other team more likely.
                if (injury == 1)
                {
                    InjuryTimesA.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                    MaxB = Mathf.RoundToInt(MaxB * 0.95f);
                }

                // Mirror for an injury to B.
                if (injury == 2)
                {
                    InjuryTimesB.Add(GameTime + 1);
                    MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                    MaxB = Mathf.RoundToInt(MaxB * 1.05f);
                }
            }

            // After the loop GameTime is 89, the last index. Setting it to 90 makes the minute
            // label read 90' when no extra time follows.
            GameTime = 90;

            //extra time if needed
            if (ScoreA == ScoreB)
            {
                // Extra time runs only on a level score after ninety minutes. It covers thirty
                // minutes stored as 91 to 120, and here GameTime already holds the match minute,
                // so no + 1 is added when recording. The Max values carry over from regulation,
                // including every card and injury adjustment.
                for (int i = 0; i < 30; i++)
                {
                    // These rolls start at 1 instead of 0, so a hit on 1 has odds of 1 in (Max −
                    // 1) instead of 1 in Max. Example: MaxA 15 gives 1 in 14 here against 1 in 15
                    // in regulation.
                    int scoreA = Random.Range(1, MaxA);
                    int scoreB = Random.Range(1, MaxB);
                    // Only red cards are rolled in extra time. Yellow cards, injuries and the
                    // own-goal and penalty tagging of goals do not happen after minute 90. The red
                    // roll also starts at 1, so its odds per team are 1 in (redCardChance − 1).
                    int red = Random.Range(1, redCardChance);

                    GameTime = i + 91;
                    if (scoreA == 1)
                    {
                        ScoreA++;
                        ScoreTimesA.Add(GameTime);
                    }
                    if (scoreB == 1)
                    {
                        ScoreB++;
                        ScoreTimesB.Add(GameTime);
                    }

                    // In extra time a red card still adds 20% to the punished team's Max, but it
                    // takes only 10% off the opponent's. Example: MaxA 18 becomes 22 (21.6
                    // rounded), and MaxB 48 becomes 43 (43.2 rounded).
                    if (red == 1)
                    {
                        RedTimesA.Add(GameTime);
                        MaxA = Mathf.RoundToInt(MaxA * 1.2f);
                        MaxB = Mathf.RoundToInt(MaxB * 0.9f);
                    }

                    if (red == 2)
                    {
                        RedTimesB.Add(GameTime);
                        MaxA = Mathf.RoundToInt(MaxA * 0.9f);
                        MaxB = Mathf.RoundToInt(MaxB * 1.2f);
                    }
                }
                // Setting GameTime to 120 makes the minute label read 120' for every match that
                // went to extra time.
                GameTime = 120;
            }

            //penalties
            if (ScoreA == ScoreB)
            {
                //random start and set a and b as start +- 1
                int rand = Random.Range(2, 8);
                // A penalty base from 2 to 7 is drawn, and the two possible scores for B are
                // stored one below and one above it.
                pen[0] = rand - 1;
                pen[1] = rand + 1;

                //random winner and set score
                int l = Random.Range(0, 2);
                // A always gets the base value, and B gets either the lower or the higher
                // neighbour, chosen by l (0 or 1). Example: a base of 5 gives 5 - 4, a win for A,
                // when l is 0, and 5 - 6, a win for B, when l is 1. penA and penB therefore always
                // differ by exactly one, so the later checks penA > penB and penA < penB pick
                // exactly one winner.
                penA = rand;
                penB = pen[l];

                //set back to 0
                pen[0] = 0;
                // From here on the shoot-out result exists only in penA and penB. They are written
                // only on a tie, and the code below reads them only when ScoreA equals ScoreB, so
                // values left over from an earlier match are never used.
                pen[1] = 0;
            }

            //add teams to next round
            if (tournamentStage == 0)
            {
                // Round-of-sixteen rows: an even teamPosA from 0 to 14 maps to match slot teamPosA
                // / 2, which is also the child index of the row under KnockoutStage. In each row,
                // child 2 shows the score, child 3 the last minute and child 4 the penalty score.
                // An odd teamPosA matches none of these blocks, so nothing is shown or advanced.
                if (teamPosA == 0)
                {
                    // The labels read like "2 - 1" and "120'". They are written even when the
                    // advancement below is skipped.
                    KnockoutStage.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    // Advancement happens only while isSimulating is false. This branch never sets
                    // that flag to true, so it is skipped only if a coroutine match is running
                    // when this call arrives.
                    if (isSimulating == false)
                    {
                        // GetStats on the row's MatchData runs after the score, the minute and
                        // every event list are final for this match, and before the winner is
                        // copied.
                        KnockoutStage.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                        // The winner is found from the score first. Side A is
                        // KnockoutStageTeams[0]; side B is always read from index 1, whatever
                        // teamPosB was.
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[0] = KnockoutStageTeams[0];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[0] = KnockoutStageTeams[1];
                        }

                        // A level score can only reach this point after the penalty block, so penA
                        // and penB are fresh here. The penalty label is written only for such
                        // ties, which means a row decided in normal time keeps whatever child 4
                        // already showed.
                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[0] = KnockoutStageTeams[0];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[0] = KnockoutStageTeams[1];
                            }
                            KnockoutStage.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        // The winner is cloned under the quarter-final panel at child (slot / 2),
                        // child (slot % 2). Here slot 0 goes to (0, 0). Two round-of-sixteen slots
                        // feed each quarter-final row, which is how the bracket pairs its winners.
                        Instantiate(QuarterFinalTeams[0], QuarterFinal.transform.GetChild(0).GetChild(0));
                    }
                }

                // teamPosA 2 is slot 1, played between KnockoutStageTeams 2 and 3. Its winner
                // fills QuarterFinalTeams[1] and is placed at quarter-final (0, 1), opposite the
                // winner of slot 0.
                if (teamPosA == 2)
                {
                    KnockoutStage.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[1] = KnockoutStageTeams[2];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[1] = KnockoutStageTeams[3];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[1] = KnockoutStageTeams[2];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[1] = KnockoutStageTeams[3];
                            }
                            KnockoutStage.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[1], QuarterFinal.transform.GetChild(0).GetChild(1));
                    }
                }

                // teamPosA 4 is slot 2, played between teams 4 and 5. Its winner goes to
                // QuarterFinalTeams[2] and quarter-final position (1, 0).
                if (teamPosA == 4)
                {
                    KnockoutStage.transform.GetChild(2).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(2).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[2] = KnockoutStageTeams[4];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[2] = KnockoutStageTeams[5];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[2] = KnockoutStageTeams[4];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[2] = KnockoutStageTeams[5];
                            }
                            KnockoutStage.transform.GetChild(2).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[2], QuarterFinal.transform.GetChild(1).GetChild(0));
                    }
                }

                // teamPosA 6 is slot 3, played between teams 6 and 7. Its winner goes to
                // QuarterFinalTeams[3] and position (1, 1), which completes the second
                // quarter-final row.
                if (teamPosA == 6)
                {
                    KnockoutStage.transform.GetChild(3).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(3).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(3).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[3] = KnockoutStageTeams[6];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[3] = KnockoutStageTeams[7];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[3] = KnockoutStageTeams[6];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[3] = KnockoutStageTeams[7];
                            }
                            KnockoutStage.transform.GetChild(3).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[3], QuarterFinal.transform.GetChild(1).GetChild(1));
                    }
                }

                // teamPosA 8 is slot 4, played between teams 8 and 9. Its winner goes to
                // QuarterFinalTeams[4] and position (2, 0).
                if (teamPosA == 8)
                {
                    KnockoutStage.transform.GetChild(4).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(4).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(4).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[4] = KnockoutStageTeams[8];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[4] = KnockoutStageTeams[9];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[4] = KnockoutStageTeams[8];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[4] = KnockoutStageTeams[9];
                            }
                            KnockoutStage.transform.GetChild(4).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[4], QuarterFinal.transform.GetChild(2).GetChild(0));
                    }
                }

                // teamPosA 10 is slot 5, played between teams 10 and 11. Its winner goes to
                // QuarterFinalTeams[5] and position (2, 1).
                if (teamPosA == 10)
                {
                    KnockoutStage.transform.GetChild(5).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(5).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(5).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[5] = KnockoutStageTeams[10];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[5] = KnockoutStageTeams[11];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[5] = KnockoutStageTeams[10];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[5] = KnockoutStageTeams[11];
                            }
                            KnockoutStage.transform.GetChild(5).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[5], QuarterFinal.transform.GetChild(2).GetChild(1));
                    }
                }

                // teamPosA 12 is slot 6, played between teams 12 and 13. Its winner goes to
                // QuarterFinalTeams[6] and position (3, 0).
                if (teamPosA == 12)
                {
                    KnockoutStage.transform.GetChild(6).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(6).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(6).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[6] = KnockoutStageTeams[12];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[6] = KnockoutStageTeams[13];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[6] = KnockoutStageTeams[12];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[6] = KnockoutStageTeams[13];
                            }
                            KnockoutStage.transform.GetChild(6).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[6], QuarterFinal.transform.GetChild(3).GetChild(0));
                    }
                }

                // teamPosA 14 is slot 7, the last pairing, played between teams 14 and 15. Its
                // winner goes to QuarterFinalTeams[7] and position (3, 1).
                if (teamPosA == 14)
                {
                    KnockoutStage.transform.GetChild(7).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(7).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(7).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[7] = KnockoutStageTeams[14];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[7] = KnockoutStageTeams[15];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[7] = KnockoutStageTeams[14];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[7] = KnockoutStageTeams[15];
                            }
                            KnockoutStage.transform.GetChild(7).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[7], QuarterFinal.transform.GetChild(3).GetChild(1));
                    }
                }
            }

            // Quarter-finals follow the same pattern one level up. An even teamPosA from 0 to 6
            // gives slot teamPosA / 2, the row under QuarterFinal, and SemiFinalTeams[slot]. The
            // winner is cloned under SemiFinal at child (slot / 2), child (slot % 2).
            if (tournamentStage == 1)
            {
                if (teamPosA == 0)
                {
                    QuarterFinal.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[0] = QuarterFinalTeams[0];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[0] = QuarterFinalTeams[1];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[0] = QuarterFinalTeams[0];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[0] = QuarterFinalTeams[1];
                            }
                            QuarterFinal.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        // Example: slot 0 places its winner at semi-final (0, 0), and slot 1 at
                        // (0, 1), so these two quarter-finals meet in the first semi-final.
                        Instantiate(SemiFinalTeams[0], SemiFinal.transform.GetChild(0).GetChild(0));
                    }
                }

                if (teamPosA == 2)
                {
                    QuarterFinal.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[1] = QuarterFinalTeams[2];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[1] = QuarterFinalTeams[3];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[1] = QuarterFinalTeams[2];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[1] = QuarterFinalTeams[3];
                            }
                            QuarterFinal.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(SemiFinalTeams[1], SemiFinal.transform.GetChild(0).GetChild(1));
                    }
                }

                // Slot 2, played between QuarterFinalTeams 4 and 5, fills SemiFinalTeams[2] and
                // semi-final (1, 0). Slot 3 below fills (1, 1) to complete the second semi-final.
                if (teamPosA == 4)
                {
                    QuarterFinal.transform.GetChild(2).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(2).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[2] = QuarterFinalTeams[4];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[2] = QuarterFinalTeams[5];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[2] = QuarterFinalTeams[4];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[2] = QuarterFinalTeams[5];
                            }
                            QuarterFinal.transform.GetChild(2).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(SemiFinalTeams[2], SemiFinal.transform.GetChild(1).GetChild(0));
                    }
                }

                if (teamPosA == 6)
                {
                    QuarterFinal.transform.GetChild(3).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(3).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(3).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[3] = QuarterFinalTeams[6];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[3] = QuarterFinalTeams[7];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[3] = QuarterFinalTeams[6];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[3] = QuarterFinalTeams[7];
                            }
                            QuarterFinal.transform.GetChild(3).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(SemiFinalTeams[3], SemiFinal.transform.GetChild(1).GetChild(1));
                    }
                }
            }

            // Semi-finals send both teams on: the winner to FinalTeams[slot] and the loser to
            // ThirdTeams[slot]. teamPosA 0 is slot 0 and teamPosA 2 is slot 1.
            if (tournamentStage == 2)
            {
                if (teamPosA == 0)
                {
                    SemiFinal.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    SemiFinal.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        SemiFinal.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            // In every branch the two assignments are filled from opposite sides,
                            // so the two semi-final teams can never both end up in the same array.
                            FinalTeams[0] = SemiFinalTeams[0];
                            ThirdTeams[0] = SemiFinalTeams[1];
                        }

                        if (ScoreA < ScoreB)
                        {
                            FinalTeams[0] = SemiFinalTeams[1];
                            ThirdTeams[0] = SemiFinalTeams[0];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                FinalTeams[0] = SemiFinalTeams[0];
                                ThirdTeams[0] = SemiFinalTeams[1];
                            }

                            if (penA < penB)
                            {
                                FinalTeams[0] = SemiFinalTeams[1];
                                ThirdTeams[0] = SemiFinalTeams[0];
                            }
                            SemiFinal.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        // Under Final, child 0 is the final's row and child 1 the third-place row.
                        // The semi-final slot number picks the side within each row, so semi-final
                        // 0 fills side 0 of both rows.
                        Instantiate(FinalTeams[0], Final.transform.GetChild(0).GetChild(0));
                        Instantiate(ThirdTeams[0], Final.transform.GetChild(1).GetChild(0));
                    }
                }

                // Second semi-final, played between SemiFinalTeams 2 and 3. It fills side 1 of the
                // final row and side 1 of the third-place row.
                if (teamPosA == 2)
                {
                    SemiFinal.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                    SemiFinal.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                    if (isSimulating == false)
                    {
                        SemiFinal.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            FinalTeams[1] = SemiFinalTeams[2];
                            ThirdTeams[1] = SemiFinalTeams[3];
                        }

                        if (ScoreA < ScoreB)
                        {
                            FinalTeams[1] = SemiFinalTeams[3];
                            ThirdTeams[1] = SemiFinalTeams[2];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                FinalTeams[1] = SemiFinalTeams[2];
                                ThirdTeams[1] = SemiFinalTeams[3];
                            }

                            if (penA < penB)
                            {
                                FinalTeams[1] = SemiFinalTeams[3];
                                ThirdTeams[1] = SemiFinalTeams[2];
                            }
                            SemiFinal.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(FinalTeams[1], Final.transform.GetChild(0).GetChild(1));
                        Instantiate(ThirdTeams[1], Final.transform.GetChild(1).GetChild(1));
                    }
                }
            }

            // The third-place match is shown on Final child 1 and does not depend on teamPosA; A
            // is ThirdTeams[0] and B is ThirdTeams[1]. There is no further round, so the result is
            // stored in the single ThirdTeam field and nothing is instantiated.
            if (tournamentStage == 3)
            {
                Final.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                Final.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                if (isSimulating == false)
                {
                    Final.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                    if (ScoreA > ScoreB)
                    {
                        // If the score is level, ThirdTeam is set only inside the penalty check
                        // below. That check always picks a side, because penA and penB differ.
                        ThirdTeam = ThirdTeams[0];
                    }

                    if (ScoreA < ScoreB)
                    {
                        ThirdTeam = ThirdTeams[1];
                    }

                    if (ScoreA == ScoreB)
                    {
                        if (penA > penB)
                        {
                            ThirdTeam = ThirdTeams[0];
                        }

                        if (penA < penB)
                        {
                            ThirdTeam = ThirdTeams[1];
                        }
                        Final.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (penA + " - " + penB);
                    }
                }
                
            }

            // The final is shown on Final child 0 and stores the winner in FinalTeam; A is
            // FinalTeams[0] and B is FinalTeams[1]. As with the third-place match, nothing is
            // instantiated after it.
            if (tournamentStage == 4)
            {
                Final.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text = (ScoreA + " - " + ScoreB).ToString();
                Final.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text = (GameTime + "'");
                if (isSimulating == false)
                {
                    Final.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                    if (ScoreA > ScoreB)
                    {
                        FinalTeam = FinalTeams[0];
                    }

                    if (ScoreA < ScoreB)
                    {
                        FinalTeam = FinalTeams[1];
                    }

                    if (ScoreA == ScoreB)
                    {
                        if (penA > penB)
                        {
                            FinalTeam = FinalTeams[0];
                        }

                        if (penA < penB)
                        {
                            FinalTeam = FinalTeams[1];
                        }
                        Final.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (penA + " - " + penB);
                    }
                }
            }

            // Both flags end false, so a later call to the coroutine branch sees the idle state
            // and can start a new match.
            isSimulating = false;
            isSimulatingFinished = false;
            
            // stage goes up once per instant match, whatever tournamentStage was, including
            // matches whose teamPosA matched no row.
            stage++;
            // Only the panel that matches GroupStages has its children 1 and 2 made interactable.
            // Values other than 2, 4, 8 and 16 enable none, and the four checks cannot overlap.
            if (GroupStages == 2)
            {
                GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS2.transform.GetChild(2).GetComponent<Button>().interactable = true;
            }
            if (GroupStages == 4)
            {
                GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
            }
            if (GroupStages == 8)
            {
                GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS8.transform.GetChild(2).GetComponent<Button>().interactable = true;
            }
            if (GroupStages == 16)
            {
                GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
                GS16.transform.GetChild(2).GetComponent<Button>().interactable = true;
            }
        }

        else if (!InstantResult)
        {
            // Coroutine branch. A call here is in one of three states. If both flags are false,
            // the match is prepared and started. If isSimulatingFinished is set, the match is
            // wrapped up. If isSimulating is set while the match is not finished, neither block
            // runs, the labels below are refreshed from the current fields, and advancement is
            // skipped.
            if (isSimulating == false && isSimulatingFinished == false)
            {
                //reset data
                ScoreA = 0;
                // Same reset as in the instant branch, so the coroutine starts from 0 - 0 with
                // empty event lists.
                ScoreB = 0;
                NationLevelA = 0f;
                NationLevelB = 0f;
                ChanceA = 0;
                ChanceB = 0;
                MaxA = 0;
                MaxB = 0;
                GameTime = 0;

                RedTimesA.Clear();
                RedTimesB.Clear();
                ScoreTimesA.Clear();
                ScoreTimesB.Clear();
                YellowTimesA.Clear();
                YellowTimesB.Clear();
                InjuryTimesA.Clear();
                InjuryTimesB.Clear();
                OwnTimesA.Clear();
                OwnTimesB.Clear();
                PenTimesA.Clear();
                PenTimesB.Clear();

                //set teams
                if (tournamentStage == 0)
                {
                    NationLevelA = KnockoutStageTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                    NationLevelB = KnockoutStageTeams[teamPosB].GetComponent<NationScript>().NationLevel;
                }
                if (tournamentStage == 1)
                {
                    NationLevelA = QuarterFinalTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                    NationLevelB = QuarterFinalTeams[teamPosB].GetComponent<NationScript>().NationLevel;
                }
                if (tournamentStage == 2)
                {
                    NationLevelA = SemiFinalTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                    NationLevelB = SemiFinalTeams[teamPosB].GetComponent<NationScript>().NationLevel;
                }
                if (tournamentStage == 3)
                {
                    NationLevelA = ThirdTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                    NationLevelB = ThirdTeams[teamPosB].GetComponent<NationScript>().NationLevel;
                }
                if (tournamentStage == 4)
                {
                    NationLevelA = FinalTeams[teamPosA].GetComponent<NationScript>().NationLevel;
                    NationLevelB = FinalTeams[teamPosB].GetComponent<NationScript>().NationLevel;
                }

                //calculate skill level
                ChanceA = NationLevelA / NationLevelB;
                // The levels, ratios and Max values come from the same formulas as the instant
                // branch. Example: levels 80 and 40 with ScoreChance 30 again give MaxA 15 and
                // MaxB 60.
                ChanceB = NationLevelB / NationLevelA;
                MaxA = Mathf.RoundToInt(ScoreChance / ChanceA);
                MaxB = Mathf.RoundToInt(ScoreChance / ChanceB);
                
                // The flag is raised before the coroutine starts. In this same call, the stage
                // blocks below therefore show "0 - 0" and "0'" but skip advancement, because
                // isSimulating is no longer false. The isSimulatingFinished block just below also
                // stays off, since that flag is still false here.
                isSimulating = true;
                // StartCoroutine returns at the coroutine's first yield, so this call goes on
                // without waiting for the match to be played. MatchSpeed is passed through
                // unchanged.
                StartCoroutine(Match(MatchSpeed));
            }

            // Wrap-up call. Both flags are cleared and stage is raised by one. Because
            // isSimulating is now false, the stage blocks below write the final labels and advance
            // the winner in this same call.
            if (isSimulatingFinished)
            {
                isSimulating = false;
                isSimulatingFinished = false;
                stage++;

                // In GameMode 3 the GS4 buttons are enabled whatever GroupStages is set to, in
                // addition to the panel that GroupStages selects below.
                if (GameMode == 3)
                {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
                }
                // The panel is chosen by GroupStages exactly as in the instant branch, enabling
                // its children 1 and 2.
                if (GroupStages == 2)
                {
                    GS2.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    GS2.transform.GetChild(2).GetComponent<Button>().interactable = true;
                }
                if (GroupStages == 4)
                {
                    GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
                }
                if (GroupStages == 8)
                {
                    GS8.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    GS8.transform.GetChild(2).GetComponent<Button>().interactable = true;
                    // With GameMode 3 and eight groups, the GS4 buttons are enabled as well. After a
                    // round-of-16 match currentStage is set to 1, the quarter-finals of SimulateGS4.
                    // This happens only in the coroutine path.
                    if (GameMode == 3)
                    {
                        GS4.transform.GetChild(1).GetComponent<Button>().interactable = true;
                        GS4.transform.GetChild(2).GetComponent<Button>().interactable = true;
                        if (tournamentStage == 0)
                        {
                            currentStage = 1;
                        }
                    }
                }
                if (GroupStages == 16)
                {
                    GS16.transform.GetChild(1).GetComponent<Button>().interactable = true;
                    GS16.transform.GetChild(2).GetComponent<Button>().interactable = true;
                }
            }

            // The round-of-sixteen mapping is the same as in the instant branch. The only
            // difference is that simF is set once a winner has been placed. penA and penB are read
            // here, but this method sets them only in the instant branch.
            if (tournamentStage == 0)
            {
                if (teamPosA == 0)
                {
                    KnockoutStage.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[0] = KnockoutStageTeams[0];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[0] = KnockoutStageTeams[1];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[0] = KnockoutStageTeams[0];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[0] = KnockoutStageTeams[1];
                            }

                            KnockoutStage.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[0], QuarterFinal.transform.GetChild(0).GetChild(0));

                        // simF is raised only after the winner has been instantiated. A start call
                        // or a mid-match refresh therefore leaves it untouched.
                        simF = true;
                    }
                }

                // Slot 1, played between KnockoutStageTeams 2 and 3, places its winner at
                // quarter-final (0, 1), as in the instant branch.
                if (teamPosA == 2)
                {
                    KnockoutStage.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[1] = KnockoutStageTeams[2];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[1] = KnockoutStageTeams[3];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[1] = KnockoutStageTeams[2];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[1] = KnockoutStageTeams[3];
                            }

                            KnockoutStage.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[1], QuarterFinal.transform.GetChild(0).GetChild(1));
                        simF = true;
                    }
                }

                // Slots 2 and 3 fill the second quarter-final row, at positions (1, 0) and (1, 1).
                if (teamPosA == 4)
                {
                    KnockoutStage.transform.GetChild(2).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(2).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[2] = KnockoutStageTeams[4];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[2] = KnockoutStageTeams[5];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[2] = KnockoutStageTeams[4];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[2] = KnockoutStageTeams[5];
                            }

                            KnockoutStage.transform.GetChild(2).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[2], QuarterFinal.transform.GetChild(1).GetChild(0));
                        simF = true;
                    }
                }

                if (teamPosA == 6)
                {
                    KnockoutStage.transform.GetChild(3).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(3).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(3).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[3] = KnockoutStageTeams[6];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[3] = KnockoutStageTeams[7];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[3] = KnockoutStageTeams[6];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[3] = KnockoutStageTeams[7];
                            }

                            KnockoutStage.transform.GetChild(3).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[3], QuarterFinal.transform.GetChild(1).GetChild(1));
                        simF = true;
                    }
                }

                // Slots 4 and 5 fill quarter-final row 2, and slots 6 and 7 fill row 3.
                if (teamPosA == 8)
                {
                    KnockoutStage.transform.GetChild(4).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(4).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(4).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[4] = KnockoutStageTeams[8];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[4] = KnockoutStageTeams[9];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[4] = KnockoutStageTeams[8];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[4] = KnockoutStageTeams[9];
                            }

                            KnockoutStage.transform.GetChild(4).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[4], QuarterFinal.transform.GetChild(2).GetChild(0));
                        simF = true;
                    }
                }

                if (teamPosA == 10)
                {
                    KnockoutStage.transform.GetChild(5).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(5).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(5).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[5] = KnockoutStageTeams[10];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[5] = KnockoutStageTeams[11];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[5] = KnockoutStageTeams[10];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[5] = KnockoutStageTeams[11];
                            }

                            KnockoutStage.transform.GetChild(5).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[5], QuarterFinal.transform.GetChild(2).GetChild(1));
                        simF = true;
                    }
                }

                if (teamPosA == 12)
                {
                    KnockoutStage.transform.GetChild(6).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(6).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(6).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[6] = KnockoutStageTeams[12];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[6] = KnockoutStageTeams[13];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[6] = KnockoutStageTeams[12];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[6] = KnockoutStageTeams[13];
                            }

                            KnockoutStage.transform.GetChild(6).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[6], QuarterFinal.transform.GetChild(3).GetChild(0));
                        simF = true;
                    }
                }

                if (teamPosA == 14)
                {
                    KnockoutStage.transform.GetChild(7).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    KnockoutStage.transform.GetChild(7).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        KnockoutStage.transform.GetChild(7).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            QuarterFinalTeams[7] = KnockoutStageTeams[14];
                        }

                        if (ScoreA < ScoreB)
                        {
                            QuarterFinalTeams[7] = KnockoutStageTeams[15];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                QuarterFinalTeams[7] = KnockoutStageTeams[14];
                            }

                            if (penA < penB)
                            {
                                QuarterFinalTeams[7] = KnockoutStageTeams[15];
                            }

                            KnockoutStage.transform.GetChild(7).GetChild(4).GetComponent<TextMeshProUGUI>()
                                .text =
                                (penA + " - " + penB);
                        }

                        Instantiate(QuarterFinalTeams[7], QuarterFinal.transform.GetChild(3).GetChild(1));
                        simF = true;
                    }
                }
            }

            // The quarter-final mapping matches the instant branch: slot teamPosA / 2 feeds
            // SemiFinalTeams[slot], and the winner is cloned at semi-final (slot / 2, slot % 2).
            // simF is set after placement.
            if (tournamentStage == 1)
            {
                if (teamPosA == 0)
                {
                    QuarterFinal.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[0] = QuarterFinalTeams[0];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[0] = QuarterFinalTeams[1];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[0] = QuarterFinalTeams[0];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[0] = QuarterFinalTeams[1];
                            }

                            QuarterFinal.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(SemiFinalTeams[0], SemiFinal.transform.GetChild(0).GetChild(0));
                        simF = true;
                    }
                }

                if (teamPosA == 2)
                {
                    QuarterFinal.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[1] = QuarterFinalTeams[2];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[1] = QuarterFinalTeams[3];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[1] = QuarterFinalTeams[2];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[1] = QuarterFinalTeams[3];
                            }

                            QuarterFinal.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(SemiFinalTeams[1], SemiFinal.transform.GetChild(0).GetChild(1));
                        simF = true;
                    }
                }

                if (teamPosA == 4)
                {
                    QuarterFinal.transform.GetChild(2).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(2).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(2).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[2] = QuarterFinalTeams[4];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[2] = QuarterFinalTeams[5];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[2] = QuarterFinalTeams[4];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[2] = QuarterFinalTeams[5];
                            }

                            QuarterFinal.transform.GetChild(2).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(SemiFinalTeams[2], SemiFinal.transform.GetChild(1).GetChild(0));
                        simF = true;
                    }
                }

                if (teamPosA == 6)
                {
                    QuarterFinal.transform.GetChild(3).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    QuarterFinal.transform.GetChild(3).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        QuarterFinal.transform.GetChild(3).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            SemiFinalTeams[3] = QuarterFinalTeams[6];
                        }

                        if (ScoreA < ScoreB)
                        {
                            SemiFinalTeams[3] = QuarterFinalTeams[7];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                SemiFinalTeams[3] = QuarterFinalTeams[6];
                            }

                            if (penA < penB)
                            {
                                SemiFinalTeams[3] = QuarterFinalTeams[7];
                            }

                            QuarterFinal.transform.GetChild(3).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(SemiFinalTeams[3], SemiFinal.transform.GetChild(1).GetChild(1));
                        simF = true;
                    }
                }
            }

            // Semi-finals again fill FinalTeams and ThirdTeams at the same slot and clone both
            // teams under the final and third-place rows before raising simF.
            if (tournamentStage == 2)
            {
                if (teamPosA == 0)
                {
                    SemiFinal.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    SemiFinal.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        SemiFinal.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            FinalTeams[0] = SemiFinalTeams[0];
                            ThirdTeams[0] = SemiFinalTeams[1];
                        }

                        if (ScoreA < ScoreB)
                        {
                            FinalTeams[0] = SemiFinalTeams[1];
                            ThirdTeams[0] = SemiFinalTeams[0];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                FinalTeams[0] = SemiFinalTeams[0];
                                ThirdTeams[0] = SemiFinalTeams[1];
                            }

                            if (penA < penB)
                            {
                                FinalTeams[0] = SemiFinalTeams[1];
                                ThirdTeams[0] = SemiFinalTeams[0];
                            }

                            SemiFinal.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }
                        Instantiate(FinalTeams[0], Final.transform.GetChild(0).GetChild(0));
                        Instantiate(ThirdTeams[0], Final.transform.GetChild(1).GetChild(0));
                        simF = true;
                    }
                }

                if (teamPosA == 2)
                {
                    SemiFinal.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                        (ScoreA + " - " + ScoreB).ToString();
                    SemiFinal.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                        (GameTime + "'");
                    if (isSimulating == false)
                    {
                        SemiFinal.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                        if (ScoreA > ScoreB)
                        {
                            FinalTeams[1] = SemiFinalTeams[2];
                            ThirdTeams[1] = SemiFinalTeams[3];
                        }

                        if (ScoreA < ScoreB)
                        {
                            FinalTeams[1] = SemiFinalTeams[3];
                            ThirdTeams[1] = SemiFinalTeams[2];
                        }

                        if (ScoreA == ScoreB)
                        {
                            if (penA > penB)
                            {
                                FinalTeams[1] = SemiFinalTeams[2];
                                ThirdTeams[1] = SemiFinalTeams[3];
                            }

                            if (penA < penB)
                            {
                                FinalTeams[1] = SemiFinalTeams[3];
                                ThirdTeams[1] = SemiFinalTeams[2];
                            }

                            SemiFinal.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                                (penA + " - " + penB);
                        }

                        Instantiate(FinalTeams[1], Final.transform.GetChild(0).GetChild(1));
                        Instantiate(ThirdTeams[1], Final.transform.GetChild(1).GetChild(1));
                        simF = true;
                    }
                }
            }

            // The third-place match reads ThirdTeams 0 and 1 regardless of teamPosA. Even though
            // nothing is instantiated, simF is still raised once ThirdTeam has been chosen.
            if (tournamentStage == 3)
            {
                Final.transform.GetChild(1).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                    (ScoreA + " - " + ScoreB).ToString();
                Final.transform.GetChild(1).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                    (GameTime + "'");
                if (isSimulating == false)
                {
                    Final.transform.GetChild(1).GetComponent<MatchData>().GetStats();
                    if (ScoreA > ScoreB)
                    {
                        ThirdTeam = ThirdTeams[0];
                    }

                    if (ScoreA < ScoreB)
                    {
                        ThirdTeam = ThirdTeams[1];
                    }

                    if (ScoreA == ScoreB)
                    {
                        if (penA > penB)
                        {
                            ThirdTeam = ThirdTeams[0];
                        }

                        if (penA < penB)
                        {
                            ThirdTeam = ThirdTeams[1];
                        }

                        Final.transform.GetChild(1).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (penA + " - " + penB);
                    }

                    // simF is set here whether or not penalties were needed, as long as this call
                    // found isSimulating false.
                    simF = true;
                }
            }

            // The final mirrors the third-place match on Final child 0, choosing between
            // FinalTeams 0 and 1 and storing the result in FinalTeam.
            if (tournamentStage == 4)
            {
                Final.transform.GetChild(0).GetChild(2).GetComponent<TextMeshProUGUI>().text =
                    (ScoreA + " - " + ScoreB).ToString();
                Final.transform.GetChild(0).GetChild(3).GetComponent<TextMeshProUGUI>().text =
                    (GameTime + "'");
                if (isSimulating == false)
                {
                    Final.transform.GetChild(0).GetComponent<MatchData>().GetStats();
                    if (ScoreA > ScoreB)
                    {
                        FinalTeam = FinalTeams[0];
                    }

                    if (ScoreA < ScoreB)
                    {
                        FinalTeam = FinalTeams[1];
                    }

                    if (ScoreA == ScoreB)
                    {
                        if (penA > penB)
                        {
                            FinalTeam = FinalTeams[0];
                        }

                        if (penA < penB)
                        {
                            FinalTeam = FinalTeams[1];
                        }

                        Final.transform.GetChild(0).GetChild(4).GetComponent<TextMeshProUGUI>().text =
                            (penA + " - " + penB);
                    }

                    simF = true;
                }
            }
            
            //save data for random replays
            tournPos = tournamentStage;
            // These assignments run on every call of this branch, including the start call and
            // mid-match refreshes, so they always hold the latest arguments given. The instant
            // branch never updates them.
            temPosA = teamPosA;
            temPosB = teamPosB;
        }
    }
}
