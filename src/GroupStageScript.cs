/*
 * Simulates a group of three or four randomly drawn nations and ranks them in a UI table. Starting
 * fills the rows from the NationSelecetion list, and Simulate plays every pairing MatchesInt times
 * through MatchSetup and Match. SortSetup and SortStage then reorder the rows by points and pick
 * the top two. The row texts are the running table itself: Match parses and rewrites them, and the
 * sort reads points and goal difference back from them. Reset or FullReset must run before a
 * second simulation, because they zero the texts, restore row order and reset the rank counter w.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
public class GroupStageScript : MonoBehaviour
{
    /// <summary>
    /// Row i of TeamObjects is the table row for nation Teams[i], and Starting fills both lists by
    /// the same index. Each row has a name text at child 0 and eight counters at children 1 to 8:
    /// played, won, drawn, lost, goals for, goals against, goal difference and points.
    /// </summary>
    [Header("Teams")]
    public List<GameObject> TeamObjects;
    public List<GameObject> Teams;
    /// <summary>
    /// FirstPlace and SecondPlace are set only at the end of SortStage, from the rows shown first
    /// and second.
    /// </summary>
    public GameObject FirstPlace;
    public GameObject SecondPlace;

    /// <summary>
    /// PointsBack and GD hold each row's points and goal difference by row index. Points holds the
    /// same points sorted from highest to lowest, so Points[w] is the score that rank w must have.
    /// </summary>
    [Header("Teams Variables")]
    public List<int> Points;
    public List<int> PointsBack;
    public List<int> GD;

    /// <summary>
    /// Per-match scratch state, overwritten by every MatchSetup call.
    /// </summary>
    [Header("Match Varibles")]
    public int ScoreA; 
    public int ScoreB;

    public float ChanceA;
    public float ChanceB;
    public float NationLevelA;
    public float NationLevelB;

    /// <summary>
    /// Exclusive upper bounds for each side's per-minute roll in Match. A side scores when its roll
    /// is 1, so a larger bound means fewer goals.
    /// </summary>
    public int MaxA;
    public int MaxB;

    /// <summary>
    /// teamInt is the group size, and only 3 or 4 produce fixtures in Simulate. MatchesInt is how
    /// many times each pair plays.
    /// </summary>
    [Header("GroupStage Variables")]
    public int teamInt;
    public int MatchesInt;

    [Header("Refrence Objects")]
    public GameObject simObject;
    public GameObject canvas;

    /// <summary>
    /// w is the rank SortStage is currently filling and must be 0 before sorting. cal is scratch
    /// space for a computed goal difference.
    /// </summary>
    [Header("Variables")]
    int w;
    int y;
    int cal;

    /// <summary>
    /// Does everything Reset does and also sets each name text back to the placeholder, so the rows
    /// stop showing the drawn nations. The Teams list is left as it was.
    /// </summary>
    public void FullReset()
    {
        w = 0;
        y = 0;
        cal = 0;
        // Re-enables the Button on the parent's child at index 1.
        transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
        for (int i = 0; i < teamInt; i++)
        {
            Points[i] = 0;
            PointsBack[i] = 0;
            GD[i] = 0;
            // Sorting moves rows by sibling index, so this puts row i back at position i and the
            // table shows its original order again.
            TeamObjects[i].transform.SetSiblingIndex(i);
            TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Team";
            TeamObjects[i].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = "0";
        }
    }

    /// <summary>
    /// Draws each slot's nation independently with Random.Range, so one nation can fill more than
    /// one slot. The Add calls grow the lists so that indices 0 to teamInt-1 exist when the lists
    /// start empty. Each call adds teamInt more entries.
    /// </summary>
    public void Starting()
    {
        for (int i = 0; i < teamInt; i++)
        {
            TeamObjects.Add(null);
            Teams.Add(null);
            Points.Add(0);
            PointsBack.Add(0);
            GD.Add(0);
            int nationIndex = Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
            Teams[i] = canvas.GetComponent<NationSelecetion>().Nations[nationIndex];
            // Row i is the i-th child of this object's child 1. SortStage reorders this same
            // container and reads the top two from it.
            TeamObjects[i] = this.gameObject.transform.GetChild(1).GetChild(i).gameObject;
            // Invokes NationScript.Start explicitly, before the nation's name text and sprite are
            // copied into the row.
            Teams[i].GetComponent<NationScript>().Start();
            TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            if (Teams[i].GetComponent<NationScript>().Ratio == 1)
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            else
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            // Copies the Image sprite on the nation's child 1 into the icon under the row's name
            // text.
            TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }
    }

    /// <summary>
    /// Clears the results but keeps the drawn nations and their names, so the same group can be
    /// simulated again. Zeroing w is required: otherwise SortStage would go straight to picking the
    /// top two without reordering any row.
    /// </summary>
    public void Reset()
    {
        w = 0;
        y = 0;
        cal = 0;
        transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
        for (int i = 0; i < teamInt; i++)
        {
            Points[i] = 0;
            PointsBack[i] = 0;
            GD[i] = 0;
            TeamObjects[i].transform.SetSiblingIndex(i);
            TeamObjects[i].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = "0";
        }
    }

    /// <summary>
    /// Plays every pair MatchesInt times: six fixtures per round for four teams and three for three
    /// teams. The lower index is always side A. Any other teamInt plays nothing, yet SortSetup
    /// still runs on the current texts.
    /// </summary>
    public void Simulate()
    {
        if (teamInt == 4)
        {
            for (int i = 0; i < MatchesInt; i++)
            {
                MatchSetup(0, 1);
                MatchSetup(0, 2);
                MatchSetup(0, 3);
                MatchSetup(1, 2);
                MatchSetup(1, 3);
                MatchSetup(2, 3);
            }

        }
        if (teamInt == 3)
        {
            for (int i = 0; i < MatchesInt; i++)
            {
                MatchSetup(0, 1);
                MatchSetup(0, 2);
                MatchSetup(1, 2);
            }
        }
        SortSetup();
    }

    /// <summary>
    /// Turns the two levels into roll bounds. Example: levels 80 and 40 with ScoreChance 30 give
    /// ChanceA = 2 and ChanceB = 0.5. That makes MaxA = RoundToInt(15) = 15 and MaxB = 60, so the
    /// stronger side gets the smaller bound and scores more often.
    /// </summary>
    public void MatchSetup(int NatA, int NatB)
    {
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
        ChanceA = NationLevelA / NationLevelB;
        ChanceB = NationLevelB / NationLevelA;
        MaxA = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance / ChanceA);
        MaxB = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance / ChanceB);
        Match(NatA, NatB);
    }

    /// <summary>
    /// Rolls 90 times per side, then adds the result to both rows by parsing each counter text,
    /// adding to it and writing it back.
    /// </summary>
    public void Match(int NatA, int NatB)
    {
        // Random.Range with ints excludes the upper bound, so each roll is 1 with chance
        // 1/(Max-1). With MaxA 15 that is 1/14, about 6.4 goals expected over 90 rolls; with MaxB
        // 60 it is 1/59, about 1.5. A bound of 2 makes every roll a goal.
        for (int i = 0; i < 90; i++)
        {
            int x = Random.Range(1, MaxA);
            // This local y hides the field y, which stays unchanged here.
            int y = Random.Range(1, MaxB);
            if (x == 1)
                ScoreA++;
            if (y == 1)
                ScoreB++;
        }
        cal = 0;
        // On a win for A, both played counts go up, A gets a win and 3 points, and B gets a loss.
        // Each side adds its own goals to goals for and the other side's goals to goals against.
        // Goal difference is then recomputed from the updated totals.
        if (ScoreA > ScoreB)
        {
            TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();
            TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();
            cal = System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);
            TeamObjects[NatA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = (cal).ToString();
            TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString();
            TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();
            TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();
            cal = System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);
            TeamObjects[NatB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = (cal).ToString();
        }
        // Mirror of the branch above, with B as the winner.
        if (ScoreA < ScoreB)
        {
            TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();
            TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();
            cal = System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);
            TeamObjects[NatB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = (cal).ToString();
            TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString();
            TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();
            TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();
            cal = System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);
            TeamObjects[NatA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = (cal).ToString();
        }
        // On a draw both sides add the same amount to goals for and goals against, so goal
        // difference does not change and child 7 is not rewritten. Each side gets 1 point.
        if (ScoreA == ScoreB)
        {
            TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();
            TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();
            TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
            TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();
            TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();
            TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
        }
        // Hands both nations and the final score to the Simulation object after the table has been
        // updated.
        simObject.GetComponent<Simulation>().CreateMatchResult(Teams[NatA], Teams[NatB], ScoreA, ScoreB);
    }

    /// <summary>
    /// Reads points and goal difference back from the row texts. Sort then Reverse gives descending
    /// order: row points 4, 7, 1, 4 leave PointsBack as 4, 7, 1, 4 and Points as 7, 4, 4, 1.
    /// </summary>
    public void SortSetup()
    {
        for (int i = 0; i < teamInt; i++)
        {
            Points[i] = System.Convert.ToInt32(TeamObjects[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text);
            PointsBack[i] = System.Convert.ToInt32(TeamObjects[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text);
            GD[i] = System.Convert.ToInt32(TeamObjects[i].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text);
        }
        Points.Sort();
        Points.Reverse();
        SortStage();
    }

    /// <summary>
    /// Places one rank per call. Each call moves every row whose points equal Points[w] to sibling
    /// index w, then increments w and calls itself until w reaches teamInt. Rows that share a score
    /// match on several consecutive ranks and are moved again on each, and the goal-difference step
    /// then sets their order.
    /// </summary>
    public void SortStage()
    {
        if (w < teamInt)
        {
            for (int i = 0; i < teamInt; i++)
            {
                // Rows are scanned in index order, so when several rows match without a tie to the
                // previous rank, the last one scanned ends up at index w.
                if (PointsBack[i] == Points[w])
                {
                    if (w > 0)
                    {
                        // This handles a tie with the previous rank. The team takes rank w, then
                        // goes above every team already placed with the same points and a smaller
                        // goal difference; on equal difference the earlier team stays above.
                        if (PointsBack[i] == Points[w - 1])
                        {
                            TeamObjects[i].transform.SetSiblingIndex(w);
                            y = i;
                            // Moves the row up while the row just above it has the same points and
                            // a smaller goal difference, reading both values from that row's
                            // texts.
                            for (int p = w; p > 0 && System.Convert.ToInt32(TeamObjects[i].transform.parent.GetChild(p - 1).GetChild(8).GetComponent<TextMeshProUGUI>().text) == PointsBack[i] && System.Convert.ToInt32(TeamObjects[i].transform.parent.GetChild(p - 1).GetChild(7).GetComponent<TextMeshProUGUI>().text) < GD[i]; p--)
                                TeamObjects[i].transform.SetSiblingIndex(p - 1);
                        }
                        else
                        {
                            TeamObjects[i].transform.SetSiblingIndex(w);
                            y = i;
                        }
                    }
                    else
                    {
                        TeamObjects[i].transform.SetSiblingIndex(w);
                        y = i;
                    }
                }
            }
            w++;
            SortStage();
        }
        else if (w >= teamInt)
        {
            // Once every rank is placed, the container's first two children are the top two rows.
            // Their names are matched back to row indices to find the nations, so row names must
            // be distinct.
            for (int i = 0; i < teamInt; i++)
            {
                if (TeamObjects[i].name == transform.GetChild(1).GetChild(0).name)
                    FirstPlace = Teams[i];
                if (TeamObjects[i].name == transform.GetChild(1).GetChild(1).name)
                    SecondPlace = Teams[i];
            }
        }
    }
}
