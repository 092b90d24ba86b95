/*
 * Simulates a 90-minute football match one minute per timed step and shows the clock and score on
 * screen. StartGame clears the previous match, picks the two nations from a fixed child path, and
 * turns their level ratio into per-minute goal ranges MaxA and MaxB. MatchStart schedules
 * GamePlay, which rolls goals, cards and injuries for one minute, records the minute in the event
 * lists, shifts the ranges, and calls MatchStart again until minute 90, when match.GetStats runs.
 * Separately, a repeating timer may show ads, and the dice methods swap a side's nation through
 * NationSelecetion.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using System;

public class GameScript : MonoBehaviour
{
    [Header("Match Variables")]
    public float NationAS;
    public float NationBS;
    public float ChanceA;
    public float ChanceB;
    public int MaxA;
    public int MaxB;
    public int ScoreA;
    public int ScoreB;
    public int GameTime;

    [Header("Match Data")]
    public List<int> ScoreTimesA;
    public List<int> ScoreTimesB;
    public List<int> RedTimesA;
    public List<int> RedTimesB;
    public List<int> YellowTimesA;
    public List<int> YellowTimesB;
    public List <int> OwnTimesA;
    public List<int> OwnTimesB;
    public List<int> InjuryTimesA;
    public List<int> InjuryTimesB;
    public List<int> PenTimesA;
    public List<int> PenTimesB;

    [Header("Ad Manager")]
    public int AdTime;
    public GameObject AdMan;

    [Header("Refrence Objects")]
    public GameObject simObject;
    public GameObject NationA;
    public GameObject NationB;
    public TextMeshProUGUI GameTimeText;
    public TextMeshProUGUI ScoreText;
    public MatchData match;

    NationSelecetion ns;

    public void Awake()
    {
        // simObject must be assigned in the inspector before Awake runs, because ns is read from
        // its parent.
        ns = simObject.transform.parent.GetComponent<NationSelecetion>();
        AdMan = GameObject.FindWithTag("AdMan");
        // Ad first runs after AdTime seconds and then every AdTime seconds; it is invoked by name,
        // so renaming Ad stops the timer.
        InvokeRepeating("Ad", AdTime, AdTime);
    }

    //*Community Events Functions*
    public void CMBlackDice(int n)
    {
        // The integer Random.Range excludes its maximum, so z is always a valid index into
        // Nations. An n of 0 changes side A, 1 changes side B, and any other value does nothing.
        int z = UnityEngine.Random.Range(0, ns.Nations.Count);
        if (n == 0)
        {
            ns.NationChangeA(z);
        }
        if (n == 1)
        {
            ns.NationChangeB(z);
        }
    }
    public void CMGoldenDice(int n)
    {
        // Draws again, by calling itself, until it picks a nation whose NationLevel is above
        // GoldenTeamInt.
        if (ns.goldenTeams > 0)
        {
            int z = UnityEngine.Random.Range(0, ns.Nations.Count);
            if (n == 0)
            {
                if (ns.Nations[z].GetComponent<NationScript>().NationLevel > simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    ns.NationChangeA(z);
                }
                else
                {
                    CMGoldenDice(n);
                }
            }
            if (n == 1)
            {
                if (ns.Nations[z].GetComponent<NationScript>().NationLevel > simObject.GetComponent<Simulation>().GoldenTeamInt)
                {
                    ns.NationChangeB(z);
                }
                else
                {
                    CMGoldenDice(n);
                }
            }
        }
    }

    public void Ad()
    {
        // PlayerPrefs.GetInt returns 0 for a missing key, so ads show until NoAds is stored as
        // nonzero.
        if (PlayerPrefs.GetInt("NoAds") == 0)
        {
            AdMan.GetComponent<AdManager>().ShowInterestitialAd();
        }
    }

    //*Match Management Functions*
    public void StartGame()
    {
        ResetGame();

        // The fixed hierarchy path means reordering these children changes which objects become
        // the two nations.
        NationA = gameObject.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(0).GetChild(0).gameObject;
        NationB = gameObject.transform.GetChild(0).GetChild(0).GetChild(0).GetChild(1).GetChild(0).gameObject;

        NationAS = NationA.GetComponent<NationScript>().NationLevel;
        NationBS = NationB.GetComponent<NationScript>().NationLevel;

        // Example: levels 80 and 40 with ScoreChance 30 give ChanceA 2 and ChanceB 0.5, so MaxA is
        // 15 and MaxB is 60. The stronger side gets the smaller range and so scores more often.
        ChanceA = NationAS / NationBS;
        ChanceB = NationBS / NationAS;
        MaxA = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance/ChanceA);
        MaxB = Mathf.RoundToInt(simObject.GetComponent<Simulation>().ScoreChance/ChanceB);
    }

    public void ResetGame()
    {
        //Match Variables
        NationA = null;
        NationB = null;
        NationAS = 0;
        NationBS = 0;
        ChanceA = 0;
        ChanceB = 0;
        ScoreA = 0;
        ScoreB = 0;
        MaxA = 0;
        MaxB = 0;

        //Match Data
        ScoreTimesA.Clear();
        ScoreTimesB.Clear();
        RedTimesA.Clear();
        RedTimesB.Clear();
        YellowTimesA.Clear();
        YellowTimesB.Clear();
        OwnTimesA.Clear();
        OwnTimesB.Clear();
        InjuryTimesA.Clear();
        InjuryTimesB.Clear();
        PenTimesA.Clear();
        PenTimesB.Clear();

        GameTime = 0;
        GameTimeText.text = GameTime + "'";
        ScoreText.text = "0 - 0";
    }

    public void MatchStart()
    {
        // ResetGame zeroes both levels, so this blocks the loop until StartGame has run.
        if (NationAS!=0&&NationBS!=0)
        {
            // Each GamePlay call comes back here, so the match advances one minute per MatchSpeed
            // seconds.
            Invoke("GamePlay",simObject.GetComponent<Simulation>().MatchSpeed);
        }
    }

    public void GamePlay()
    {
        // Stops any further events if GamePlay is called after full time.
        if(GameTime<90)
        {
            //Match Chances
            int scoreA = UnityEngine.Random.Range(0, MaxA);
            int scoreB = UnityEngine.Random.Range(0, MaxB);
            int redChance = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().redCardChance);
            int yellowChance = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().yellowCardChance);
            int injuryChance = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().injuryChance);

            //GOAL!!!
            if (scoreA == 1)
            {
                ScoreA++;
                // Minutes are stored 1-based: the first step records minute 1.
                ScoreTimesA.Add(GameTime + 1);
                // A roll of 1 marks the goal as an own goal and 2 to 5 as a penalty. The goal
                // stays in ScoreTimes in every case.
                int z = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().ownGoalChance);
                if (z == 1)
                {
                    OwnTimesA.Add(GameTime + 1);
                }
                if (z>1&&z<6)
                {
                    PenTimesA.Add(GameTime + 1);
                }
            }
            if (scoreB == 1)
            {
                ScoreB++;
                ScoreTimesB.Add(GameTime + 1);
                int z = UnityEngine.Random.Range(0, simObject.GetComponent<Simulation>().ownGoalChance);
                if (z == 1)
                {
                    OwnTimesB.Add(GameTime + 1);
                }
                if (z > 1 && z < 6)
                {
                    PenTimesB.Add(GameTime + 1);
                }
            }

            //Fouls
            if (redChance == 1)
            {
                RedTimesA.Add(GameTime + 1);
                MaxA = Mathf.RoundToInt(MaxA * 1.2f);
                MaxB = Mathf.RoundToInt(MaxB * 0.8f);
            }
            if (redChance == 2)
            {
                RedTimesB.Add(GameTime + 1);
                MaxA = Mathf.RoundToInt(MaxA * 0.8f);
                MaxB = Mathf.RoundToInt(MaxB * 1.2f);
            }

            // The smaller shifts can vanish when rounded: MaxA of 5 times 1.05 is 5.25, which
            // rounds back to 5.
            if (yellowChance == 1)
            {
                YellowTimesA.Add(GameTime + 1);
                MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                MaxB = Mathf.RoundToInt(MaxB * 0.95f);
            }
            if (yellowChance == 2)
            {
                YellowTimesB.Add(GameTime + 1);
                MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                MaxB = Mathf.RoundToInt(MaxB * 1.05f);
            }
            //Injuries
            if (injuryChance == 1)
            {
                InjuryTimesA.Add(GameTime + 1);
                MaxA = Mathf.RoundToInt(MaxA * 1.05f);
                MaxB = Mathf.RoundToInt(MaxB * 0.95f);
            }
            if (injuryChance == 2)
            {
                InjuryTimesB.Add(GameTime + 1);
                MaxA = Mathf.RoundToInt(MaxA * 0.95f);
                MaxB = Mathf.RoundToInt(MaxB * 1.05f);
            }

            //Next Frame
            GameTime++;
            GameTimeText.text = GameTime + "'";
            ScoreText.text = ScoreA + " - " + ScoreB;
            // Reaching minute 90 ends the rescheduling and hands over to the stats.
            if (GameTime<90)
            {        
                MatchStart();
            }
            else
            {
                match.GetStats();
            }
        }
    }
}
