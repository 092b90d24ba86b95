/*
 * Runs a league of randomly picked nations and plays it round by round. Starting grows the
 * per-team lists to teamsInt and fills them by index, and it binds each nation to a table row.
 * Reset and Refresh rely on those lists already being that size. SimStart plays one round by
 * pairing position 0 with a computed opponent and handing the round number r to the Connector
 * coroutine. Simulate moves the leg counter v toward matchesInt, then marks the league complete
 * and calls SortSetup.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using TMPro;
using UnityEngine.UI;
using System;

public partial class LeagueScript : MonoBehaviour
{
    #region Vairbles
    //Game Objects
    [Header("Teams")]
    public List<GameObject> TeamObjects;
    /// <summary>
    /// Index i in Teams, TeamObjects, Points, PointsBack, GD and intPlace all refer to the same
    /// team slot.
    /// </summary>
    public List<GameObject> Teams;
    public List<GameObject> TeamsInLeagueOrder;

    //Team Varibles
    [Header("Team Variables")]
    public List<int> Points;
    public List<int> PointsBack;
    public List<int> GD;
    public List<int> intPlace;

    //Match Variables
    [Header("Match Variables")]
    public int ScoreA;
    public int ScoreB;
    public float ChanceA;
    public float ChanceB;
    public float NationLevelA;
    public float NationLevelB;
    public int MaxA;
    public int MaxB;

    //MatchData
    [Header("MatchData")]
    public List<int> ScoreTimesA;
    public List<int> ScoreTimesB;
    public List<int> RedTimesA;
    public List<int> RedTimesB;
    public List<int> YellowTimesA;
    public List<int> YellowTimesB;
    public List<int> OwnTimesA;
    public List<int> OwnTimesB;
    public List<int> InjuryTimesA;
    public List<int> InjuryTimesB;
    public List<int> PenTimesA;
    public List<int> PenTimesB;

    //League Data
    [Header("League Data")]
    public int matchesInt;
    public int teamsInt;
    public int currentTeamInt;
    public int GameModeDivision;
    public int Continent;
    public int LeagueID;

    //Simulation Varibles
    [Header("Simulation Variables")]
    public bool RealSimulation;
    public int w;
    public int y;
    public int cal;
    public int d;
    public int r;
    public int b;
    public int v;
    public bool complte;
    public string search;
    public bool foundSearch;
    public bool siming;

    //Refrence Objects
    [Header("Refrence Objects")]
    public GameObject simObject;
    public GameObject canvas;
    public GameObject NationBack;
    public GameObject g;
    public GameObject qulificationScreen;
    public GameObject RealMatchSwitch;
    public GameObject matchScren;
    public TextMeshProUGUI tourneyText;
    #endregion

    private int GameTime;
    private int stageT;
    private int temPosB;
    private int temPosA;
    private int counterT;
    private bool simF;
    public bool isSimulating;

    /// <summary>
    /// Appends one slot per team to every list before filling it by index, so it must run before
    /// Reset, Refresh or SimStart, which index these lists up to teamsInt.
    /// </summary>
    public void Starting()
    {
        //Setting up Each Team
        for (int i = 0; i < teamsInt; i++)
        {
            //Registering all Varibles
            TeamObjects.Add(null);
            Teams.Add(null);
            TeamsInLeagueOrder.Add(null);
            intPlace.Add(0);
            Points.Add(0);
            PointsBack.Add(0);
            GD.Add(0);

            //Setting Up Vairbles
            int rnd = UnityEngine.Random.Range(0, canvas.GetComponent<NationSelecetion>().Nations.Count);
            Teams[i] = canvas.GetComponent<NationSelecetion>().Nations[rnd];
            // Row i of the table is the i-th child under this object's child 1.
            TeamObjects[i] = gameObject.transform.GetChild(1).GetChild(i).gameObject;
            // NationScript.Start is called before the nation's name (child 0) and flag (child 1)
            // are copied into the row.
            Teams[i].GetComponent<NationScript>().Start();
            TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;

            if (Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }

            TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }

        //Turing Off All Buttons utill it is playable
        gameObject.transform.GetChild(3).gameObject.SetActive(false);
        gameObject.transform.GetChild(4).gameObject.SetActive(false);
        gameObject.transform.GetChild(5).gameObject.SetActive(false);
        gameObject.transform.GetChild(6).gameObject.SetActive(false);
        gameObject.transform.GetChild(7).gameObject.SetActive(false);
        gameObject.transform.GetChild(8).gameObject.SetActive(false);
        gameObject.transform.GetChild(9).gameObject.SetActive(false);
        gameObject.transform.GetChild(10).gameObject.SetActive(false);
        gameObject.transform.GetChild(11).gameObject.SetActive(false);

        // Integer division picks the child: 4 teams shows child 4, 8 teams shows child 6, and 5
        // teams also shows child 4. With 20 or more teams none is reactivated.
        if (teamsInt < 20)
            gameObject.transform.GetChild(2 + teamsInt / 2).gameObject.SetActive(true);
    }

    //For when Colour is changed
    public void Refresh()
    {
        // Rebinds the same nations to their rows without drawing new ones.
        for (int i = 0; i < teamsInt; i++)
        {
            Teams[i].GetComponent<NationScript>().Start();
            TeamObjects[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = Teams[i].transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;

            if (Teams[i].GetComponent<NationScript>().Ratio == 1)
            {
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }
            else
            {
                TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<RectTransform>().sizeDelta = new Vector2(15, 15);
            }

            TeamObjects[i].transform.GetChild(0).GetChild(0).GetComponent<Image>().sprite = Teams[i].transform.GetChild(1).GetComponent<Image>().sprite;
        }
    }

    //Resets all the vars
    public void Reset()
    {
        //Resetting Simulation Vars
        w = 0;
        y = 0;
        d = 0;
        r = 0;
        // v starts at 1 because Simulate checks v < matchesInt before incrementing. With
        // matchesInt 2 that allows exactly one more leg after the first.
        v = 1;
        cal = 0;
        b = 0;
        siming = false;
        complte = false;

        //Menu Buttons
        if (GameModeDivision == 0)
        {
            //Menu
            gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
            gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
            gameObject.transform.parent.GetChild(4).GetComponent<Button>().interactable = true;
            gameObject.transform.parent.GetChild(6).GetComponent<TMP_Dropdown>().interactable = true;
            gameObject.transform.parent.GetChild(7).GetComponent<TMP_InputField>().interactable = true;
        }

        if (GameModeDivision == 1)
        {
            //Menu
            gameObject.transform.parent.GetChild(5).GetComponent<Button>().interactable = true;
            gameObject.transform.parent.GetChild(6).GetComponent<Button>().interactable = true;
            gameObject.transform.parent.GetChild(7).GetComponent<Button>().interactable = true;
            gameObject.transform.parent.GetChild(8).GetComponent<TMP_Dropdown>().interactable = true;
            gameObject.transform.parent.GetChild(12).GetComponent<TMP_InputField>().interactable = true;
        }

        //Reset All Team Vars
        for (int i = 0; i < teamsInt; i++)
        {
            Points[i] = 0;
            PointsBack[i] = 0;
            GD[i] = 0;
            intPlace[i] = 0;
            TeamsInLeagueOrder[i] = null;
            TeamObjects[i].transform.GetChild(1).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(2).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(3).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(4).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(5).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(6).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(7).GetComponent<TextMeshProUGUI>().text = "0";
            TeamObjects[i].transform.GetChild(8).GetComponent<TextMeshProUGUI>().text = "0";
        }

        //Remove Tournament / Qulification Tree
        if (g.transform.childCount > 0)
        {
            Destroy(g.transform.GetChild(0).gameObject);
        }

        //Reset Simulation Vars
        if (GameModeDivision == 0)
        {
            simObject.GetComponent<Simulation>().ResetMatchResluts();
            simObject.GetComponent<Simulation>().AdFun();
        }

        if (GameModeDivision == 2)
        {
            simObject.GetComponent<Simulation>().ResetMatchResluts();
        }

        //Reset Match Screen
        for (int i = 0; i < teamsInt / 2; i++)
        {
            if (matchScren.transform.GetChild(i).GetChild(0).childCount > 0)
            {
                Destroy(matchScren.transform.GetChild(i).GetChild(0).GetChild(0).gameObject);
                Destroy(matchScren.transform.GetChild(i).GetChild(1).GetChild(0).gameObject);
                matchScren.transform.GetChild(i).GetChild(2).GetComponent<TextMeshProUGUI>().text = "-";
                matchScren.transform.GetChild(i).GetChild(3).GetComponent<TextMeshProUGUI>().text = "'";
            }
        }
    }

    //Plays the next round
    public void SimStart()
    {
        //Saves the teams when play starts, for reloading
        if (!siming)
        {
            siming = true;
            for (int i = 0; i < teamsInt; i++)
            {
                PlayerPrefs.SetInt("League" + "ABC"[LeagueID] + "Team" + i, Teams[i].GetComponent<NationScript>().ID);
            }
        }

        // Position 0 meets the position that the stage's rows in Connector leave out.
        int teamPosB = (teamsInt == 4 || teamsInt == 8) ? r + 1 : 2 * r % (teamsInt - 1);
        // With 4 or 8 teams the opponent is simply r + 1. Otherwise (2 * r) % (teamsInt - 1)
        // applies: with 6 teams, rounds 0 to 4 give 0, 2, 4, 1, 3, and the 0 is turned into 5
        // because position 0 cannot meet itself.
        if (teamPosB == 0)
        {
            teamPosB = teamsInt - 1;
        }
        // The stage is captured before r is incremented, so Connector gets this round's number
        // while r already points at the next round.
        int stage = r;
        r++;
        StartCoroutine(Connector(0, teamPosB, stage));
    }

    //Called when the last round of a leg is done
    public void Simulate()
    {
        // While legs remain, r goes back to 0 so the next SimStart begins the new leg with round
        // 0's pairing.
        if (v < matchesInt)
        {
            v++;
            r = 0;
            // In automatic mode the next leg starts at once. Otherwise the play button is
            // re-enabled: child 1 in mode 0, child 3 in mode 1.
            if (simObject.GetComponent<Simulation>().Automatic)
            {
                SimStart();
            }
            else if (GameModeDivision == 0)
            {
                gameObject.transform.parent.GetChild(1).GetComponent<Button>().interactable = true;
            }
            else if (GameModeDivision == 1)
            {
                gameObject.transform.parent.GetChild(3).GetComponent<Button>().interactable = true;
            }
        }
        else
        {
            // Once v reaches matchesInt, the league is flagged complete, w is zeroed and SortSetup
            // runs.
            complte = true;
            w = 0;
            SortSetup();
        }
    }
}
