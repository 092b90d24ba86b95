/*
 * Builds and shows the match-facts panel for one result row. GetStats copies the event minutes for
 * both teams from one of several sources, chosen by which screens are active and the simulation
 * mode. It then reads the two team objects and the score text from this row's children and derives
 * attendance, possession and a localised venue. OpenStats works only after GetStats has set
 * Finished: it writes the texts, switches on one pre-made event row per event and shows the panel.
 * OpenStats switches rows on but not off, so CloseStats must run between two openings to hide rows
 * left over from an earlier match.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The row this sits on needs child 0 and child 1 each holding a team object as their first child,
/// and child 2 carrying the score text.
/// </summary>
public class MatchData : MonoBehaviour
{
    /// <summary>
    /// Possession is team A's share in percent, and team B is shown as 100 minus it; the Range
    /// attribute only limits the Inspector slider and does not clamp what GetStats computes.
    /// </summary>
    [Header("Match Facts")]
    [Range(0, 100)]
    public int Possession;
    /// <summary>
    /// Copied from each team's NationScript.NationLevel; their sum drives attendance and their gap
    /// shifts possession.
    /// </summary>
    public int TeamALevel, TeamBLevel;
    /// <summary>
    /// Null from the start of GetStats until it reads the row, which makes OpenStats do nothing in
    /// between.
    /// </summary>
    public GameObject TeamA, TeamB;
    public int ScoreA, ScoreB;
    /// <summary>
    /// A float holding a whole number of hundreds once GetStats has run.
    /// </summary>
    public float attendence;
    /// <summary>
    /// Scratch values for parsing the score text into ScoreA and ScoreB.
    /// </summary>
    string score;
    string[] numbers;
    public string Venue;
    /// <summary>
    /// Set false midway through GetStats and true only at its end, so if GetStats throws partway
    /// OpenStats stays inert.
    /// </summary>
    public bool Finished;


    [Header("Match Data")]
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

    [Header("Refrence Objects")]
    public GameObject simRef;
    /// <summary>
    /// When active, its parent's GameScript is one source of event minutes.
    /// </summary>
    public GameObject matchPreRef;
    public GameObject MatchFactsScreen;
    public GameObject MatchScreen;
    /// <summary>
    /// League is read only in SimDiv mode; DivisionA to DivisionC are picked by CurrentLeague on
    /// DivisionA's parent in other modes.
    /// </summary>
    public GameObject League;
    public GameObject DivisionA;
    public GameObject DivisionB;
    public GameObject DivisionC;
    /// <summary>
    /// Each has child 0 whose child 0 holds goal rows, and child 1 whose child 0 holds card and
    /// injury rows; rows are pre-made and only filled and shown.
    /// </summary>
    public GameObject eventTextA;
    public GameObject eventTextB;
    public TextMeshProUGUI venueText;
    public TextMeshProUGUI attendenceText;
    public TextMeshProUGUI possessionText;
    public TextMeshProUGUI TeamAText;
    public TextMeshProUGUI TeamBText;
    public TextMeshProUGUI ScoreText;

    [Header("Sprites")]
    public Sprite Goal;
    public Sprite YellowCard;
    public Sprite RedCard;
    public Sprite OwnGoal;
    public Sprite Injuries;
    public Sprite Penalty;

    /// <summary>
    /// Rebuilds every stored fact for this row; must finish before OpenStats will show anything.
    /// </summary>
    public void GetStats()
    {

        // Clearing the teams first makes OpenStats refuse to open while the data is being rebuilt.
        TeamA = null;
        TeamB = null;
        TeamALevel = 0;
        TeamBLevel = 0;

        // Clearing before AddRange stops minutes from a previous match piling up in the lists.
        ScoreTimesA.Clear();
        ScoreTimesB.Clear();
        RedTimesA.Clear();
        RedTimesB.Clear();
        YellowTimesA.Clear();
        YellowTimesB.Clear();
        InjuryTimesA.Clear();
        InjuryTimesB.Clear();
        OwnTimesA.Clear();
        OwnTimesB.Clear();
        PenTimesA.Clear();
        PenTimesB.Clear();


        // This check stands apart from the MatchScreen branch below, so when both are active the
        // lists receive minutes from both sources.
        if (matchPreRef.activeInHierarchy)
        {
            ScoreTimesA.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().ScoreTimesA);
            ScoreTimesB.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().ScoreTimesB);
            RedTimesA.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().RedTimesA);
            RedTimesB.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().RedTimesB);
            YellowTimesA.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().YellowTimesA);
            YellowTimesB.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().YellowTimesB);
            InjuryTimesA.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().InjuryTimesA);
            InjuryTimesB.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().InjuryTimesB);
            OwnTimesA.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().OwnTimesA);
            OwnTimesB.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().OwnTimesB);
            PenTimesA.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().PenTimesA);
            PenTimesB.AddRange(matchPreRef.transform.parent.GetComponent<GameScript>().PenTimesB);
        }
        // With MatchScreen active the minutes come from a league component; otherwise they come
        // from the Simulation.
        if (MatchScreen.activeInHierarchy)
        {
            // In SimDiv mode minutes are copied only if League is active, so an inactive League
            // leaves the lists empty.
            if (simRef.GetComponent<Simulation>().GameMode == Simulation.gMode.SimDiv)
            {

                if (League.activeInHierarchy)
                {
                    ScoreTimesA.AddRange(League.GetComponent<LeagueScript>().ScoreTimesA);
                    ScoreTimesB.AddRange(League.GetComponent<LeagueScript>().ScoreTimesB);
                    RedTimesA.AddRange(League.GetComponent<LeagueScript>().RedTimesA);
                    RedTimesB.AddRange(League.GetComponent<LeagueScript>().RedTimesB);
                    YellowTimesA.AddRange(League.GetComponent<LeagueScript>().YellowTimesA);
                    YellowTimesB.AddRange(League.GetComponent<LeagueScript>().YellowTimesB);
                    InjuryTimesA.AddRange(League.GetComponent<LeagueScript>().InjuryTimesA);
                    InjuryTimesB.AddRange(League.GetComponent<LeagueScript>().InjuryTimesB);
                    OwnTimesA.AddRange(League.GetComponent<LeagueScript>().OwnTimesA);
                    OwnTimesB.AddRange(League.GetComponent<LeagueScript>().OwnTimesB);
                    PenTimesA.AddRange(League.GetComponent<LeagueScript>().PenTimesA);
                    PenTimesB.AddRange(League.GetComponent<LeagueScript>().PenTimesB);
                }
            }
            else
            {
                // CurrentLeague 0, 1 and 2 select DivisionA, DivisionB and DivisionC; any other
                // value adds no minutes.
                if (DivisionA.transform.parent.GetComponent<DivisionsScript>().CurrentLeague == 0)
                {
                    ScoreTimesA.AddRange(DivisionA.GetComponent<LeagueScript>().ScoreTimesA);
                    ScoreTimesB.AddRange(DivisionA.GetComponent<LeagueScript>().ScoreTimesB);
                    RedTimesA.AddRange(DivisionA.GetComponent<LeagueScript>().RedTimesA);
                    RedTimesB.AddRange(DivisionA.GetComponent<LeagueScript>().RedTimesB);
                    YellowTimesA.AddRange(DivisionA.GetComponent<LeagueScript>().YellowTimesA);
                    YellowTimesB.AddRange(DivisionA.GetComponent<LeagueScript>().YellowTimesB);
                    InjuryTimesA.AddRange(DivisionA.GetComponent<LeagueScript>().InjuryTimesA);
                    InjuryTimesB.AddRange(DivisionA.GetComponent<LeagueScript>().InjuryTimesB);
                    OwnTimesA.AddRange(DivisionA.GetComponent<LeagueScript>().OwnTimesA);
                    OwnTimesB.AddRange(DivisionA.GetComponent<LeagueScript>().OwnTimesB);
                    PenTimesA.AddRange(DivisionA.GetComponent<LeagueScript>().PenTimesA);
                    PenTimesB.AddRange(DivisionA.GetComponent<LeagueScript>().PenTimesB);
                }
                else if (DivisionA.transform.parent.GetComponent<DivisionsScript>().CurrentLeague == 1)
                {
                    ScoreTimesA.AddRange(DivisionB.GetComponent<LeagueScript>().ScoreTimesA);
                    ScoreTimesB.AddRange(DivisionB.GetComponent<LeagueScript>().ScoreTimesB);
                    RedTimesA.AddRange(DivisionB.GetComponent<LeagueScript>().RedTimesA);
                    RedTimesB.AddRange(DivisionB.GetComponent<LeagueScript>().RedTimesB);
                    YellowTimesA.AddRange(DivisionB.GetComponent<LeagueScript>().YellowTimesA);
                    YellowTimesB.AddRange(DivisionB.GetComponent<LeagueScript>().YellowTimesB);
                    InjuryTimesA.AddRange(DivisionB.GetComponent<LeagueScript>().InjuryTimesA);
                    InjuryTimesB.AddRange(DivisionB.GetComponent<LeagueScript>().InjuryTimesB);
                    OwnTimesA.AddRange(DivisionB.GetComponent<LeagueScript>().OwnTimesA);
                    OwnTimesB.AddRange(DivisionB.GetComponent<LeagueScript>().OwnTimesB);
                    PenTimesA.AddRange(DivisionB.GetComponent<LeagueScript>().PenTimesA);
                    PenTimesB.AddRange(DivisionB.GetComponent<LeagueScript>().PenTimesB);
                }
                else if (DivisionA.transform.parent.GetComponent<DivisionsScript>().CurrentLeague == 2)
                {
                    ScoreTimesA.AddRange(DivisionC.GetComponent<LeagueScript>().ScoreTimesA);
                    ScoreTimesB.AddRange(DivisionC.GetComponent<LeagueScript>().ScoreTimesB);
                    RedTimesA.AddRange(DivisionC.GetComponent<LeagueScript>().RedTimesA);
                    RedTimesB.AddRange(DivisionC.GetComponent<LeagueScript>().RedTimesB);
                    YellowTimesA.AddRange(DivisionC.GetComponent<LeagueScript>().YellowTimesA);
                    YellowTimesB.AddRange(DivisionC.GetComponent<LeagueScript>().YellowTimesB);
                    InjuryTimesA.AddRange(DivisionC.GetComponent<LeagueScript>().InjuryTimesA);
                    InjuryTimesB.AddRange(DivisionC.GetComponent<LeagueScript>().InjuryTimesB);
                    OwnTimesA.AddRange(DivisionC.GetComponent<LeagueScript>().OwnTimesA);
                    OwnTimesB.AddRange(DivisionC.GetComponent<LeagueScript>().OwnTimesB);
                    PenTimesA.AddRange(DivisionC.GetComponent<LeagueScript>().PenTimesA);
                    PenTimesB.AddRange(DivisionC.GetComponent<LeagueScript>().PenTimesB);
                }
            }
        }
        else
        {
            // Fallback source when MatchScreen is not active.
            ScoreTimesA.AddRange(simRef.GetComponent<Simulation>().ScoreTimesA);
            ScoreTimesB.AddRange(simRef.GetComponent<Simulation>().ScoreTimesB);
            RedTimesA.AddRange(simRef.GetComponent<Simulation>().RedTimesA);
            RedTimesB.AddRange(simRef.GetComponent<Simulation>().RedTimesB);
            YellowTimesA.AddRange(simRef.GetComponent<Simulation>().YellowTimesA);
            YellowTimesB.AddRange(simRef.GetComponent<Simulation>().YellowTimesB);
            InjuryTimesA.AddRange(simRef.GetComponent<Simulation>().InjuryTimesA);
            InjuryTimesB.AddRange(simRef.GetComponent<Simulation>().InjuryTimesB);
            OwnTimesA.AddRange(simRef.GetComponent<Simulation>().OwnTimesA);
            OwnTimesB.AddRange(simRef.GetComponent<Simulation>().OwnTimesB);
            PenTimesA.AddRange(simRef.GetComponent<Simulation>().PenTimesA);
            PenTimesB.AddRange(simRef.GetComponent<Simulation>().PenTimesB);
        }
        Finished = false;
        // Possession starts level and is then shifted by level gap, result and chance.
        Possession = 50;
        // The team objects are the first child of row children 0 and 1.
        TeamA = gameObject.transform.GetChild(0).GetChild(0).gameObject;
        TeamB = gameObject.transform.GetChild(1).GetChild(0).gameObject;

        TeamALevel = gameObject.transform.GetChild(0).GetChild(0).GetComponent<NationScript>().NationLevel;
        TeamBLevel = gameObject.transform.GetChild(1).GetChild(0).GetComponent<NationScript>().NationLevel;
        // The score text is expected as two numbers around a hyphen.
        score = gameObject.transform.GetChild(2).GetComponent<TextMeshProUGUI>().text;
        // Removing spaces turns, for example, "2 - 1" into "2-1", which splits into "2" and "1".
        score = score.Replace(" ", string.Empty);
        numbers = score.Split('-');
        // Convert.ToInt32 throws on non-numeric parts, and text without a hyphen leaves no
        // numbers[1], which throws too.
        ScoreA = System.Convert.ToInt32(numbers[0]);
        ScoreB = System.Convert.ToInt32(numbers[1]);
        //Attendance
        attendence = TeamALevel + TeamBLevel;

        // Level-sum tiers: 401 to 424 times 1.2, 426 to 449 times 1.4, 450 to 499 times 1.6, 500
        // and up times 1.8; sums of 400 or less, and exactly 425, keep their value.
        if (attendence > 400 && attendence < 425)
        {
            attendence *= 1.2f;
        }
        else if (attendence > 425 && attendence < 450)
        {
            attendence *= 1.4f;
        }
        else if (attendence > 449 && attendence < 500)
        {
            attendence *= 1.6f;
        }
        else if (attendence > 499)
        {
            attendence *= 1.8f;
        }

        // Example: levels 230 and 220 sum to 450, times 1.6 gives 720, times 100 gives 72000.
        attendence *= 100;

        // The integer Random.Range excludes its maximum, so the offset is -5000 to 4999; dividing
        // by 100, rounding and multiplying back snaps the result to hundreds, e.g. 72000 + 1234 =
        // 73234 becomes 73200.
        int extra = Random.Range(-5000, 5000);
        attendence += extra;
        attendence = Mathf.RoundToInt(attendence / 100);
        attendence *= 100;


        //Possession
        int difference = Mathf.RoundToInt((TeamALevel - TeamBLevel) / 10);

        // The level gap is divided as integers, so the fraction is cut toward zero before
        // RoundToInt: a gap of 35 adds 3 and a gap of -35 takes 3.
        Possession += difference;

        // The winner gains 3 points of possession and a draw changes nothing.
        if (ScoreA > ScoreB)
        {
            Possession += 3;
        }
        if (ScoreA < ScoreB)
        {
            Possession -= 3;
        }

        // Adds -5 to 4, since the integer maximum is excluded; e.g. 50 + 3 + 3 - 2 = 54 shows as
        // "54% ... 46%".
        int random = Random.Range(-5, 5);
        Possession += random;



        // The excluded maximum keeps the index valid, but an empty venueSamples array makes the
        // index read throw.
        int rand = Random.Range(0, simRef.GetComponent<Simulation>().venueSamples.Length);
        Venue = simRef.GetComponent<Simulation>().venueSamples[rand];
        string[] splitVenue;
        // Samples are expected as "Stadium, Country" with a space after the comma, which the
        // comparison below matches by prepending " "; a sample with no comma makes splitVenue[1]
        // throw.
        splitVenue = Venue.Split(',');
        // When the country matches a nation's English name it is swapped for that nation's name in
        // the saved language and the venue is rebuilt from the first two parts; with no match or
        // another language the raw sample stays.
        for (int i = 0; i < simRef.transform.parent.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            if (splitVenue[1] == " " + simRef.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().en)
            {
                if (PlayerPrefs.GetString("Language", "en") == "en")
                {
                    splitVenue[1] = simRef.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().en;
                    Venue = splitVenue[0] + ", " + splitVenue[1];
                }

                else if (PlayerPrefs.GetString("Language", "en") == "fr")
                {
                    splitVenue[1] = simRef.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().fr;
                    Venue = splitVenue[0] + ", " + splitVenue[1];
                }
                else if (PlayerPrefs.GetString("Language", "en") == "br")
                {
                    splitVenue[1] = simRef.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().br;
                    Venue = splitVenue[0] + ", " + splitVenue[1];
                }
                else if (PlayerPrefs.GetString("Language", "en") == "es")
                {
                    splitVenue[1] = simRef.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().es;
                    Venue = splitVenue[0] + ", " + splitVenue[1];
                }
                else if (PlayerPrefs.GetString("Language", "en") == "de")
                {
                    splitVenue[1] = simRef.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().de;
                    Venue = splitVenue[0] + ", " + splitVenue[1];
                }
                else if (PlayerPrefs.GetString("Language", "en") == "it")
                {
                    splitVenue[1] = simRef.transform.parent.GetComponent<NationSelecetion>().Nations[i].GetComponent<NationScript>().it;
                    Venue = splitVenue[0] + ", " + splitVenue[1];
                }
            }
        }
        // Marks the data complete so OpenStats may proceed.
        Finished = true;
    }
    /// <summary>
    /// Fills the facts panel from the stored data and shows it; does nothing unless both teams are
    /// set and GetStats finished.
    /// </summary>
    public void OpenStats()
    {

        if (TeamA != null && TeamB != null && Finished == true)
        {

            // A saved language outside these six leaves possessionText as it was.
            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                possessionText.text = Possession + "% Possession " + (100 - Possession) + "%";
            }
            else if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                possessionText.text = Possession + "% Possession " + (100 - Possession) + "%";
            }
            else if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                possessionText.text = Possession + "% Posse " + (100 - Possession) + "%";
            }
            else if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                possessionText.text = Possession + "% Posesión " + (100 - Possession) + "%";
            }
            else if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                possessionText.text = Possession + "% Besitz " + (100 - Possession) + "%";
            }
            else if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                possessionText.text = Possession + "% Possesso " + (100 - Possession) + "%";
            }
            venueText.text = Venue;

            // Attendance is a multiple of 100, so its text ends in "00" and the last '0' is the
            // final character; inserting two places before it gives, e.g., "73200" to "73,200".
            // Values under 1000 gain a leading comma, and 0 makes the index negative, which
            // throws.
            string title = attendence.ToString();
            int index = title.LastIndexOf("0");
            title = title.Insert(index - 2, ",");


            attendenceText.text = title;
            // Each team's display name is the text on the first child of its team object.
            TeamAText.text = TeamA.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            TeamBText.text = TeamB.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text;
            ScoreText.text = ScoreA + " - " + ScoreB;

            // Goal i fills row i of the goal container, so there must be at least as many pre-made
            // rows as goals, or GetChild throws.
            if (ScoreTimesA.Count > 0)
            {
                for (int i = 0; i < ScoreTimesA.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextA.transform.GetChild(0).GetChild(0).GetChild(i).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = ScoreTimesA[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = Goal;
                    obj.SetActive(true);


                    // Matching is by minute only, and own goal is checked last, so a minute listed
                    // as both penalty and own goal shows the own-goal icon.
                    if (PenTimesA.Count > 0)
                    {
                        for (int c = 0; c < PenTimesA.Count; c++)
                        {
                            if (PenTimesA[c] == ScoreTimesA[i])
                            {
                                obj.transform.GetChild(0).GetComponent<Image>().sprite = Penalty;
                            }
                        }
                    }
                    if (OwnTimesA.Count > 0)
                    {
                        for (int c = 0; c < OwnTimesA.Count; c++)
                        {
                            if (OwnTimesA[c] == ScoreTimesA[i])
                            {
                                obj.transform.GetChild(0).GetComponent<Image>().sprite = OwnGoal;
                            }
                        }
                    }
                }
            }
            if (ScoreTimesB.Count > 0)
            {
                for (int i = 0; i < ScoreTimesB.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextB.transform.GetChild(0).GetChild(0).GetChild(i).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = ScoreTimesB[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = Goal;
                    obj.SetActive(true);

                    if (PenTimesB.Count > 0)
                    {
                        for (int c = 0; c < PenTimesB.Count; c++)
                        {
                            if (PenTimesB[c] == ScoreTimesB[i])
                            {
                                obj.transform.GetChild(0).GetComponent<Image>().sprite = Penalty;
                            }
                        }
                    }
                    if (OwnTimesB.Count > 0)
                    {
                        for (int c = 0; c < OwnTimesB.Count; c++)
                        {
                            if (OwnTimesB[c] == ScoreTimesB[i])
                            {
                                obj.transform.GetChild(0).GetComponent<Image>().sprite = OwnGoal;
                            }
                        }
                    }
                }
            }
            // Cards and injuries share one container: yellows take rows from 0, reds follow after
            // the yellows, and injuries after both; e.g. 2 yellows, 1 red and 1 injury fill rows
            // 0-1, 2 and 3.
            if (YellowTimesA.Count > 0)
            {
                for (int i = 0; i < YellowTimesA.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextA.transform.GetChild(1).GetChild(0).GetChild(i).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = YellowTimesA[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = YellowCard;
                    obj.SetActive(true);
                }
            }


            if (YellowTimesB.Count > 0)
            {
                for (int i = 0; i < YellowTimesB.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextB.transform.GetChild(1).GetChild(0).GetChild(i).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = YellowTimesB[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = YellowCard;
                    obj.SetActive(true);
                }
            }

            if (RedTimesA.Count > 0)
            {
                for (int i = 0; i < RedTimesA.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextA.transform.GetChild(1).GetChild(0).GetChild(i + YellowTimesA.Count).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = RedTimesA[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = RedCard;
                    obj.SetActive(true);
                }
            }

            if (RedTimesB.Count > 0)
            {
                for (int i = 0; i < RedTimesB.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextB.transform.GetChild(1).GetChild(0).GetChild(i + YellowTimesB.Count).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = RedTimesB[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = RedCard;
                    obj.SetActive(true);
                }
            }

            if (InjuryTimesA.Count > 0)
            {
                for (int i = 0; i < InjuryTimesA.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextA.transform.GetChild(1).GetChild(0).GetChild(i + YellowTimesA.Count + RedTimesA.Count).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = InjuryTimesA[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = Injuries;
                    obj.SetActive(true);
                }
            }

            if (InjuryTimesB.Count > 0)
            {
                for (int i = 0; i < InjuryTimesB.Count; i++)
                {
                    GameObject obj;
                    obj = eventTextB.transform.GetChild(1).GetChild(0).GetChild(i + YellowTimesB.Count + RedTimesB.Count).gameObject;
                    obj.GetComponent<TextMeshProUGUI>().text = InjuryTimesB[i] + "'";
                    obj.transform.GetChild(0).GetComponent<Image>().sprite = Injuries;
                    obj.SetActive(true);
                }
            }
            // The panel is shown only after every row has been filled.
            MatchFactsScreen.SetActive(true);
        }
    }
    /// <summary>
    /// Hides every row in all four containers whatever the event counts, so the next OpenStats
    /// starts from a blank panel; the stored data and Finished stay as they were.
    /// </summary>
    public void CloseStats()
    {
        for (int i = 0; i < eventTextA.transform.GetChild(0).GetChild(0).childCount; i++)
        {
            GameObject obj;
            obj = eventTextA.transform.GetChild(0).GetChild(0).GetChild(i).gameObject;
            obj.SetActive(false);
        }
        for (int i = 0; i < eventTextB.transform.GetChild(0).GetChild(0).childCount; i++)
        {
            GameObject obj;
            obj = eventTextB.transform.GetChild(0).GetChild(0).GetChild(i).gameObject;
            obj.SetActive(false);
        }
        for (int i = 0; i < eventTextA.transform.GetChild(1).GetChild(0).childCount; i++)
        {
            GameObject obj;
            obj = eventTextA.transform.GetChild(1).GetChild(0).GetChild(i).gameObject;
            obj.SetActive(false);
        }
        for (int i = 0; i < eventTextB.transform.GetChild(1).GetChild(0).childCount; i++)
        {
            GameObject obj;
            obj = eventTextB.transform.GetChild(1).GetChild(0).GetChild(i).gameObject;
            obj.SetActive(false);
        }
        // Hidden last, after all rows are switched off.
        MatchFactsScreen.SetActive(false);

    }
}
