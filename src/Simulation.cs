/*
 * Holds the settings, match state and screen references of a football tournament simulator, plus
 * the UI callbacks that fill in those settings. Dropdown and input-field handlers turn option
 * indices or typed text into stage counts, team counts, chances and matches per team, clamping
 * typed values to fixed ranges. Starting drives startup: it calls itself on a timer, starting one
 * TextScript per call. When every text has started, it builds the localized dropdown options,
 * starts the create-and-edit screen, enables the reload button if a tournament was saved, and
 * advances the ad counter. The methods here only record configuration and run no matches.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
using System.Linq;

public partial class Simulation : MonoBehaviour
{
    [Header("Simulation")]
    public string GroupEditID;
    public int GoldenTeamInt;
    public float InvokeTime;
    int AdInt = 0;
    public GameObject NationTemplate;
    /// <summary>
    /// Range only limits edits made in the Inspector. SliderUpdate assigns MatchSpeed without
    /// clamping.
    /// </summary>
    [Range(0.001f, 0.5f)]
    public float MatchSpeed;
    [Header("Chances")]
    public int ScoreChance;
    public int redCardChance;
    public int yellowCardChance;
    public int injuryChance;
    public int ownGoalChance;
    [Header("Tournament Values")]
    public string TournamentName;
    public bool Duplicates;
    public bool InstantResult;
    public bool Automatic;
    bool reloadingTournament = false;
    public int GameMode;
    /// <summary>
    /// The constant's value of 1 equals the GameMode id that GameModeChange assigns for the league
    /// option.
    /// </summary>
    public static class gMode { public const int SimDiv = 1; }
    public int GroupStages;
    public int ElimniationStage;
    public int LeagueTeams;
    public int NumberTeams;
    public int MatchesPerTeam;
    public int HostInt;
    [Header("Quilification Spots")]
    public int OceaniaSpots;
    public int SouthAmericaSpots;
    public int NorthAmericaSpots;
    public int AfricaSpots;
    public int AsiaSpots;
    public int EuropeSpots;
    public int OceaniaTeams;
    public int SouthAmericaTeams;
    public int NorthAmericaTeams;
    public int AfricaTeams;
    public int AsiaTeams;
    public int EuropeTeams;
    [Header("Match Variables")]
    public int currentStage;
    public int ScoreA;
    public int ScoreB;
    public float ChanceA;
    public float ChanceB;
    public float NationLevelA;
    public float NationLevelB;
    public int MaxA;
    public int MaxB;
    public int GameTime;
    public List<int> pen;
    public int penA;
    public int penB;
    bool isSimulating;
    bool isSimulatingFinished = false;
    bool simF = false;
    bool simX = false;
    bool isSearchingTeams;
    public int tournPos;
    public int temPosA;
    public int temPosB;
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
    [Header("League and Division")]
    public GameObject League;
    public GameObject LeagueO;
    public GameObject Division;
    [Header("Teams objects for each stage")]
    public GameObject[] KnockoutStageTeams;
    public GameObject[] QuarterFinalTeams;
    public GameObject[] SemiFinalTeams;
    public GameObject[] ThirdTeams;
    public GameObject[] FinalTeams;
    public GameObject ThirdTeam;
    public GameObject FinalTeam;
    [Header("MatchResults")]
    public GameObject MatchResults;
    public GameObject textObject;
    int team = 0;
    int group = 0;
    int stage = 0;
    bool textsStarted;
    /// <summary>
    /// Index of the next TextScript that Starting will start. It is public and is never reset here,
    /// so rerunning Starting after setup does not restart the texts.
    /// </summary>
    public int p = 0;
    [Header("Text Translation")]
    public List<TextScript> texts;
    /// <summary>
    /// Delay in seconds between successive Starting calls. With n texts, setup begins about n times
    /// this value after the first call.
    /// </summary>
    public float startTime;
    [Header("Search Variables")]
    public string search;
    public bool foundSearch;
    public bool SearchMode;
    public TextMeshProUGUI searchModeText;
    public GameObject[] SearchOnObjects;
    public GameObject[] SearchOffObjects;
    [Header("Venue Samples")]
    public string[] venueSamples;
    [Header("Refrence Objects")]
    public TextMeshProUGUI tournyNameGS;
    public TextMeshProUGUI leagueNameGS;
    public GameObject KnockoutStage;
    public GameObject QuarterFinal;
    public GameObject SemiFinal;
    public GameObject Final;
    public GameObject CreateAndEdit;
    public GameObject QuilificationScreen;
    public TMP_InputField ScoreChanceText;
    public Toggle Auto;
    public GameObject AdMan;
    public GameObject Cover;
    public GameObject GoBack;
    public GameObject instResBus;
    public GameObject RestartBut;
    public Button reloadButtonTournament;
    public GameObject MatchesPerTeamObject;
    public GameObject canvas;
    public GameObject[] Sliders;
    public GameObject dropdown;
    public GameObject dropdownHost;
    public List<string> dropdownNames;
    public TMP_Dropdown[] dropdownAmount;
    int d;
    int f;
    bool firstSim = false;
    int currentTeamInt;
    public float InvokeTimeDices;

    [Header("Group Stages 2 Variables")]
    public GameObject GS2;
    public GameObject GS2GroupStageA;
    public GameObject GS2GroupStageB;

    [Header("Group Stages 4 Variables")]
    public GameObject GS4;
    public GameObject GS4GroupStageA;
    public GameObject GS4GroupStageB;
    public GameObject GS4GroupStageC;
    public GameObject GS4GroupStageD;

    [Header("Group Stages 8 Variables")]
    public GameObject GS8;
    public GameObject GS8GroupStageA;
    public GameObject GS8GroupStageB;
    public GameObject GS8GroupStageC;
    public GameObject GS8GroupStageD;
    public GameObject GS8GroupStageE;
    public GameObject GS8GroupStageF;
    public GameObject GS8GroupStageG;
    public GameObject GS8GroupStageH;

    [Header("Group Stages 16 Variables")]
    public GameObject GS16;
    public GameObject GS16GroupStageA;
    public GameObject GS16GroupStageB;
    public GameObject GS16GroupStageC;
    public GameObject GS16GroupStageD;
    public GameObject GS16GroupStageE;
    public GameObject GS16GroupStageF;
    public GameObject GS16GroupStageG;
    public GameObject GS16GroupStageH;
    public GameObject GS16GroupStageI;
    public GameObject GS16GroupStageJ;
    public GameObject GS16GroupStageK;
    public GameObject GS16GroupStageL;
    public GameObject GS16GroupStageM;
    public GameObject GS16GroupStageN;
    public GameObject GS16GroupStageO;
    public GameObject GS16GroupStageP;
    public GameObject GS16OtherButton;

    /// <summary>
    /// Returns immediately when the NoAds preference is nonzero. The counter is stored in
    /// PlayerPrefs, so the cycle continues across sessions. Tracing from 0: calls move it to 1, 2,
    /// then 3 (ad shown), 4, 5, then 6, which resets it to 0. That is one interstitial every six
    /// calls.
    /// </summary>
    public void AdFun()
    {
        if (PlayerPrefs.GetInt("NoAds", 0) == 0) { 
            // The counter only increments while below 6, so it climbs 1..6;
            // the reset to 0 below fires when "v" reaches 6, restarting the cycle.
            if (PlayerPrefs.GetInt("v") < 6)
            {
                PlayerPrefs.SetInt("v", PlayerPrefs.GetInt("v") + 1);
            }
            if (PlayerPrefs.GetInt("v") == 3)
            {
                AdMan.GetComponent<AdManager>().ShowInterestitialAd();
            }
            if (PlayerPrefs.GetInt("v") == 6)
            {
                PlayerPrefs.SetInt("v", 0);
            }
        }
    }

    /// <summary>
    /// Starting runs as a self-scheduling chain. Each call with p below texts.Count starts texts[p]
    /// and schedules the next call after startTime. The call that finds p equal to texts.Count sets
    /// the flag and falls through to setup. With three texts there are four calls in all. With an
    /// empty list, the first call goes straight to setup.
    /// </summary>
    public void Starting()
    {
        if (!textsStarted)
        {
            if (p < texts.Count)
            {
                texts[p].Starting();
                p++;
                Invoke(nameof(Starting), startTime);
            }
            else if (p == texts.Count)
            {
                textsStarted = true;
            }
        }
        // Not an else: on the call that sets textsStarted, setup runs immediately in the same call.
        // Any later call to Starting repeats it and appends the dropdown options a second time.
        if (textsStarted)
        {
           // The AdManager that AdFun uses comes from this tag lookup, which replaces any
           // reference assigned in the Inspector.
           AdMan = GameObject.FindWithTag("AdMan");

            // Each language block clears the list before refilling it, so exactly one block
            // applies. A code outside the six handled here leaves dropdownNames holding whatever
            // it held before. The four entries follow the order of the ids in GameModeChange's
            // comment.
            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Group Stage");
                dropdownNames.Add("League");
                dropdownNames.Add("Divisions");
                dropdownNames.Add("Elimination");
            }

            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Phase de groupes");
                dropdownNames.Add("Ligue");
                dropdownNames.Add("Divisions");
                dropdownNames.Add("Élimination");
            }

            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Fase de grupo");
                dropdownNames.Add("Liga");
                dropdownNames.Add("Divisões");
                dropdownNames.Add("Eliminação");
            }
            
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Fase de grupos");
                dropdownNames.Add("Liga");
                dropdownNames.Add("Divisiones");
                dropdownNames.Add("Eliminación");
            }

            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Gruppenbühne");
                dropdownNames.Add("Liga");
                dropdownNames.Add("Divisionen");
                dropdownNames.Add("Beseitigung");
            }

            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Fase a gironi");
                dropdownNames.Add("Lega");
                dropdownNames.Add("Divisioni");
                dropdownNames.Add("Eliminazione");
            }
            // AddOptions appends to the dropdown's existing options rather than replacing them.
            dropdown.GetComponent<TMP_Dropdown>().AddOptions(dropdownNames);


            // The list is cleared again because the same dropdownNames list is reused for the
            // elimination-stage dropdown. These entries follow the order of indices 0 to 3 that
            // EliminationPhase maps to stages 1 to 4.
            if (PlayerPrefs.GetString("Language", "en") == "en")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Elimination");
                dropdownNames.Add("Quarter");
                dropdownNames.Add("Semi");
                dropdownNames.Add("Finale"); 
            }
            
            if (PlayerPrefs.GetString("Language", "en") == "fr")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Élimination");
                dropdownNames.Add("Quart");
                dropdownNames.Add("Demi");
                dropdownNames.Add("Final"); 
            }
            
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Eliminação");
                dropdownNames.Add("Quarto");
                dropdownNames.Add("Semi");
                dropdownNames.Add("Final"); 
            }
            
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Eliminación");
                dropdownNames.Add("Cuarto");
                dropdownNames.Add("Semi");
                dropdownNames.Add("Final");
            }

            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Beseitigung");
                dropdownNames.Add("Quartal");
                dropdownNames.Add("Halb");
                dropdownNames.Add("Finale");
            }

            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                dropdownNames.Clear();
                dropdownNames.Add("Eliminazione");
                dropdownNames.Add("Quarto");
                dropdownNames.Add("Semi");
                dropdownNames.Add("Finale");
            }
            // dropdownAmount[3] is the dropdown that GameModeChange shows only for id 3.
            dropdownAmount[3].GetComponent<TMP_Dropdown>().AddOptions(dropdownNames);

            // The create-and-edit screen starts only after every TextScript has started, because
            // this line runs only on the setup path.
            CreateAndEdit.GetComponent<CreateANationScirpt>().Starting();

            // Enabling happens only when the stored flag equals 1. Otherwise the button keeps
            // whatever interactable state it already had.
            if (PlayerPrefs.GetInt("TournamentCreated", 0) == 1)
            {
                reloadButtonTournament.interactable = true;
            }

            // AdFun is called last, so each completed setup counts as one step in the six-step ad
            // cycle.
            AdFun();
        }
    }

    /// <summary>
    /// Stores the new speed and copies it to every slider so they all agree. If a slider's change
    /// event calls this method, the nested calls stop there, because a Unity Slider raises its
    /// event only when the value actually changes.
    /// </summary>
    public void SliderUpdate(float newValue)
    {
        MatchSpeed = newValue;
        for(int i = 0; i < Sliders.Length; i++)
        {
            Sliders[i].GetComponent<Slider>().value = newValue;
        }
    }

    public void TournamentNameChange(string name)
    {
        TournamentName = name;
    }

    /// <summary>
    /// Clamps the typed score chance to the range 15 to 300 and rewrites the field when clamping.
    /// For example, "7" gives 15, "450" gives 300, and "120" gives 120. Convert.ToInt32 returns 0
    /// for null, which is then clamped to 15. Non-numeric or empty text throws FormatException
    /// before any assignment.
    /// </summary>
    public void ChangeScoreChance(string s)
    {
        if (Convert.ToInt32(s) < 15)
        {
            ScoreChance = 15;
            ScoreChanceText.text = "15";
        }
        else if (Convert.ToInt32(s) > 300) {
            ScoreChance = 300;
            ScoreChanceText.text = "300";
        }

        else
        {
            ScoreChance = Convert.ToInt32(s);
        }
    }

    public void DuplicatesChange(bool mode)
    {
        Duplicates = mode;
    }

    public void AutomaticChange(bool mode)
    {
        Automatic = mode;
    }

    public void InstantResultChange(bool mode)
    {
        InstantResult = mode;
    }

    /// <summary>
    /// Each handled id shows exactly one dropdownAmount entry and hides the other three. Index 2 is
    /// hidden in every branch, and ids 1 and 2 change the UI identically. Each branch also resets
    /// MatchesPerTeam and writes the same number into its input field so the two stay in sync. An
    /// id outside 0 to 3 changes nothing.
    /// </summary>
    public void GameModeChange(int id)
    {
        /* gamemode id :
         * 0: group stage
         * 1: league
         * 2: division & elimination
         * 3: just elimination
        */

        if (id == 0) {
            dropdownAmount[1].gameObject.SetActive(false);
            dropdownAmount[0].gameObject.SetActive(true);
            dropdownAmount[2].gameObject.SetActive(false);
            dropdownAmount[3].gameObject.SetActive(false);

            GameMode = id;
            MatchesPerTeam = 1;
            MatchesPerTeamObject.GetComponent<TMP_InputField>().text = "1";
        }
        if (id == 1)
        {
            dropdownAmount[1].gameObject.SetActive(true);
            dropdownAmount[0].gameObject.SetActive(false);
            dropdownAmount[2].gameObject.SetActive(false);
            dropdownAmount[3].gameObject.SetActive(false);

            GameMode = id;
            MatchesPerTeam = 2;
            MatchesPerTeamObject.GetComponent<TMP_InputField>().text = "2";
        }

        if (id == 2)
        {
            dropdownAmount[1].gameObject.SetActive(true);
            dropdownAmount[0].gameObject.SetActive(false);
            dropdownAmount[2].gameObject.SetActive(false);
            dropdownAmount[3].gameObject.SetActive(false);

            GameMode = id;
            MatchesPerTeam = 2;
            MatchesPerTeamObject.GetComponent<TMP_InputField>().text = "2";
        }

        if (id == 3)
        {
            dropdownAmount[1].gameObject.SetActive(false);
            dropdownAmount[0].gameObject.SetActive(false);
            dropdownAmount[2].gameObject.SetActive(false);
            dropdownAmount[3].gameObject.SetActive(true);

            GameMode = id;
            MatchesPerTeam = 1;
            MatchesPerTeamObject.GetComponent<TMP_InputField>().text = "1";
        }
    }

    /// <summary>
    /// Stores the raw dropdown index with no mapping or range check.
    /// </summary>
    public void HostChange(int id)
    {
        HostInt = id;
        
    }

    /// <summary>
    /// Maps option index amount to stage amount + 1, for example 0 gives 1 and 3 gives 4. Any other
    /// index leaves ElimniationStage unchanged.
    /// </summary>
    public void EliminationPhase(int amount)
    {
        if (amount == 0)
        {
            ElimniationStage = 1;
        }
        if (amount == 1)
        {
            ElimniationStage = 2;
        }
        if (amount == 2)
        {
            ElimniationStage = 3;
        }
        if (amount == 3)
        {
            ElimniationStage = 4;
        }
    }

    /// <summary>
    /// Maps index amount to 2 raised to the power amount + 1: 0 gives 2, 1 gives 4, 2 gives 8, 3
    /// gives 16. These counts match the GS2, GS4, GS8 and GS16 group object sets declared above.
    /// Other indices leave GroupStages unchanged.
    /// </summary>
    public void NumberGroupStages(int amount)
    {
        if (amount == 0)
        {
            GroupStages = 2;
        }
        if (amount == 1)
        {
            GroupStages = 4;
        }
        if (amount == 2)
        {
            GroupStages = 8;
        }
        if (amount == 3)
        {
            GroupStages = 16;
        }
    }

    /// <summary>
    /// Only two indices are handled. Each sets NumberTeams together with six regional counts. The
    /// regional counts sum to 72 for index 0 and 102 for index 1, so they are not a split of
    /// NumberTeams. The regional Spots fields are not touched here.
    /// </summary>
    public void NumberofTeams(int amount)
    {
        if (amount == 0)
        {
            NumberTeams = 32;

            OceaniaTeams = 10;
            SouthAmericaTeams = 10;
            NorthAmericaTeams = 10;
            AfricaTeams = 16;
            AsiaTeams = 14;
            EuropeTeams = 12;
        }
        if (amount == 1)
        {
            NumberTeams = 48;

            OceaniaTeams = 16;
            SouthAmericaTeams = 12;
            NorthAmericaTeams = 20;
            AfricaTeams = 20;
            AsiaTeams = 20;
            EuropeTeams = 14;
        }
    }

    /// <summary>
    /// Maps index amount to 2 × (amount + 1), so 0 gives 2 and 9 gives 20, and the result is always
    /// even. Indices outside 0 to 9 leave LeagueTeams unchanged.
    /// </summary>
    public void NumberLeagueTeams(int amount)
    {
        if (amount == 0)
        {
            LeagueTeams = 2;
        }
        if (amount == 1)
        {
            LeagueTeams = 4;
        }
        if (amount == 2)
        {
            LeagueTeams = 6;
        }
        if (amount == 3)
        {
            LeagueTeams = 8;
        }
        if (amount == 4)
        {
            LeagueTeams = 10;
        }
        if (amount == 5)
        {
            LeagueTeams = 12;
        }
        if (amount == 6)
        {
            LeagueTeams = 14;
        }
        if (amount == 7)
        {
            LeagueTeams = 16;
        }
        if (amount == 8)
        {
            LeagueTeams = 18;
        }
        if (amount == 9)
        {
            LeagueTeams = 20;
        }
    }

    /// <summary>
    /// Clamps the typed value to the range 1 to 5, rewriting the field only when clamping. For
    /// example, "0" gives 1, "9" gives 5, and "3" gives 3. Parsing behaves as in ChangeScoreChance:
    /// null becomes 1 after clamping, and non-numeric text throws.
    /// </summary>
    public void MatchesChange(string s)
    {
        if (Convert.ToInt32(s) < 1)
        {
            MatchesPerTeam = 1;
            MatchesPerTeamObject.GetComponent<TMP_InputField>().text = "1";
        }
        else if (Convert.ToInt32(s) > 5)
        {
            MatchesPerTeam = 5;
            MatchesPerTeamObject.GetComponent<TMP_InputField>().text = "5";
        }

        else
        {
            MatchesPerTeam = Convert.ToInt32(s);
        }
    }

    /// <summary>
    /// Shows the qualification screen after a 0.45 second delay rather than at once. Invoke runs on
    /// scaled time, so the screen does not appear while Time.timeScale is 0.
    /// </summary>
    public void QuilificationScreenActivate()
    {
        Invoke(nameof(ShowQuilificationScreen), .45f);
    }

    public void ShowQuilificationScreen()
    {
        QuilificationScreen.SetActive(true);
    }
}
