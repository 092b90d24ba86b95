/*
 * Simulates football matches between two teams and keeps a league table whose values live only as
 * the text of TextMeshProUGUI child cells under each team's row object. MatchStart resets the
 * per-match state, places copies of both team prefabs in one row of the match screen, reads their
 * nation levels to work out per-event goal odds (MaxA, MaxB), stores the pairing, and starts a
 * coroutine with the simulation's match speed. Match(int, int) uses those odds to roll the score,
 * folds the result into both teams' cells, and passes the score to the Simulation component. Match
 * neither zeroes the scores nor computes MaxA and MaxB, so MatchStart must run first. Every table
 * cell is parsed with Convert.ToInt32 and written back, so each cell must hold integer text.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public partial class LeagueScript : MonoBehaviour
{
    /// <summary>
    /// Simulates a football match instantly and updates the league table.
    /// </summary>
    public void Match(int NatA, int NatB)
    {
        //Number of events in the game
        for (int i = 0; i < 90; i++)
        {
            int Score_From_A;
            int Score_From_B;


            // The int overload of Random.Range excludes its upper bound, so each roll is 1 to
            // Max-1 and a goal (a roll of 1) has a 1 in (Max-1) chance per event; with MaxA = 50,
            // that is 1/49 per event, about 1.8 goals expected over the 90 events.
            Score_From_A = Random.Range(1, MaxA);
            Score_From_B = Random.Range(1, MaxB);


            if (Score_From_A == 1)
                ScoreA++;

            if (Score_From_B == 1)
                ScoreB++;

        }
        // cal is only a scratch value for the goal-difference cells below; it is reset before each
        // use.
        cal = 0;

        //Apply stats for Team A winning
        if (ScoreA > ScoreB)
        {
            // Cells by child index, as the branches use them: 1 is bumped for both sides in every
            // result, 2 for the winner, 3 for each side on a draw, 4 for the loser, 5 gets a
            // team's own goals, 6 its opponent's goals, 7 holds 5 minus 6, and 8 gains 3 for a win
            // or 1 for a draw.
            TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();

            TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
               (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();


            // The difference is recomputed from the updated totals rather than incremented, so it
            // stays equal to cell 5 minus cell 6; for example, 10 scored and 7 conceded gives 3.
            cal = System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);

            TeamObjects[NatA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();



            // A win adds 3 points; the losing side's cell 8 is left unchanged.
            TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                 (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString();

            // The losing side gets a played match and a loss, then the same goals and difference
            // updates with the two scores swapped.
            TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();

            TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
               (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();


            cal = System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);

            TeamObjects[NatB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();






        }

        //Apply stats for Team B winning
        if (ScoreA < ScoreB)
        {
            // Mirror of the Team A win branch with the two teams' roles exchanged.
            TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();

            TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
               (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();

            cal = System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);

            TeamObjects[NatB].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();



            TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                 (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 3).ToString();

            TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text =
               (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();

            TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
               (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();


            cal = System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) - System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text);

            TeamObjects[NatA].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = cal.ToString();


        }
        //Apply stats for a drawing match
        if (ScoreA == ScoreB)
        {
            // In a draw, both sides add equal amounts to cells 5 and 6, so their differences in
            // cell 7 cannot change and are not rewritten; each side gains 1 point.
            TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();

            TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
               (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();

            TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                 (System.Convert.ToInt32(TeamObjects[NatA].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString();


            TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text) + 1).ToString();

            TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text =
                (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text) + ScoreB).ToString();

            TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text =
               (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text) + ScoreA).ToString();


            TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text =
                 (System.Convert.ToInt32(TeamObjects[NatB].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text) + 1).ToString();
        }

        //Create the data preset for the match
        simObject.GetComponent<Simulation>().CreateMatchResult(Teams[NatA], Teams[NatB], ScoreA, ScoreB);
    }

    //Start games
    public void MatchStart(int teamPosA, int teamPosB, int stage, int counter)
    {
        //Reset values and clear event data
        ScoreA = 0;
        // Match only increments ScoreA and ScoreB, so without this reset the previous game's goals
        // would be added into the next result.
        ScoreB = 0;

        NationLevelA = 0;
        NationLevelB = 0;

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

        //Show the pairing on the match screen
        for (int side = 0; side < 2; side++)
        {
            // Row `counter` of the match screen has one slot per side: child 0 for team A and
            // child 1 for team B.
            Transform slot = matchScren.transform.GetChild(counter).GetChild(side);
            if (slot.childCount > 0)
            {
                // Only the first child is removed, so each slot is expected to hold at most one
                // team instance from an earlier match.
                Destroy(slot.GetChild(0).gameObject);
            }
            // Destroy in Unity takes effect after the current frame, so the old instance is still
            // a child here; moving the new copy to index 0 makes the GetChild(0) lookups below
            // read the new team rather than the old one.
            Instantiate(Teams[side == 0 ? teamPosA : teamPosB], slot).transform.SetSiblingIndex(0);
        }

        //Get nation data
        NationLevelA = matchScren.transform.GetChild(counter).GetChild(0).GetChild(0).GetComponent<NationScript>().NationLevel;
        // The nation levels are read from the newly placed copies, so they match the prefabs
        // chosen by teamPosA and teamPosB.
        NationLevelB = matchScren.transform.GetChild(counter).GetChild(1).GetChild(0).GetComponent<NationScript>().NationLevel;


        //Scoring chance for match algorithm
        ChanceA = NationLevelA / NationLevelB;
        // Each side's chance is its level relative to the opponent's, so a stronger side gets a
        // ratio above 1 and its opponent a ratio below 1.
        ChanceB = NationLevelB / NationLevelA;


        //Number hit to score a goal
        MaxA = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance / ChanceA);
        // A larger ratio gives a smaller Max and so a likelier goal roll; for example, a
        // ScoreChance of 100 and a ChanceA of 2 give MaxA = 50.
        MaxB = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance / ChanceB);

        //Allow for clock to advance
        isSimulating = true;

        //Assign pairing
        temPosA = teamPosA;
        // The pairing, stage and row are kept in fields because the coroutine started below is
        // given only the match speed.
        temPosB = teamPosB;
        stageT = stage;
        counterT = counter;


        // Everything the coroutine reads (scores, odds, cleared event lists, stored pairing) is
        // set above, so this call must stay last.
        StartCoroutine(Match(simObject.GetComponent<Simulation>().MatchSpeed));
    }
}
