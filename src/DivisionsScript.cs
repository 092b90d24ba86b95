/*
 * Coordinates three league objects, each carrying a LeagueScript, and a simulation object. Setup
 * values (team count, matches per team, continent and the division game mode) are copied to all
 * three leagues, while team selection, nation changes and the match-screen toggle act only on the
 * league chosen by CurrentLeague (0 for A, 1 for B, 2 for C). The shared field teams is read by
 * CurrentTeam, which uses it to clamp the selected team, and by MatchRealDivision, which uses it
 * to pick a child index, so TeamsInLeagues should run before either of them. SearchChange looks up
 * a nation by name prefix in the NationSelecetion list found on the simulation object's parent and
 * sends the first match through ChangeNat.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
public partial class DivisionsScript : MonoBehaviour
{

    [Header("Object Refrences")]
    public GameObject LeagueA;
    public GameObject LeagueB;
    public GameObject LeagueC;

    public GameObject canvas;
    public Button ArrowUp;
    public Button ArrowDown;
    public TextMeshProUGUI tourneyNameText;
    public GameObject simObject;
    public GameObject Quilification;
    [Header("Division Variables")]
    public int teams;
    /// <summary>
    /// Selects which league the per-league methods act on: 0 is LeagueA, 1 is LeagueB and 2 is
    /// LeagueC. Any other value makes MatchRealDivision, CurrentTeam and ChangeNat do nothing.
    /// </summary>
    public int CurrentLeague;
    /// <summary>
    /// Zero-based index of the selected team, derived by CurrentTeam from the one-based number the
    /// user typed.
    /// </summary>
    public int currentTeamInt;
    public string tourneyName;
    public int mode;


    [Header("Variables")]
    public int d;
    public int currentLeague;
    public float InvokeTime;
    /// <summary>
    /// Lowercased name of the last nation matched by SearchChange. When a search finds nothing, it
    /// keeps its previous value.
    /// </summary>
    public string search;
    public bool foundSearch;
    /// <summary>
    /// Sets GameModeDivision to 1 on every league before any league's Starting is called, so the
    /// value is already in place when Starting runs. Then copies the tournament name from the
    /// Simulation component.
    /// </summary>
    public void Starting(){
        LeagueA.GetComponent<LeagueScript>().GameModeDivision = 1;
        LeagueB.GetComponent<LeagueScript>().GameModeDivision = 1;
        LeagueC.GetComponent<LeagueScript>().GameModeDivision = 1;

        LeagueA.GetComponent<LeagueScript>().Starting();
        LeagueB.GetComponent<LeagueScript>().Starting();
        LeagueC.GetComponent<LeagueScript>().Starting();
        tourneyName = simObject.GetComponent<Simulation>().TournamentName;
    }
    /// <summary>
    /// Resets each league, then restarts the TextScript on this object's child 3 / child 0. After
    /// that it calls ResetMatchResluts and then AdFun on the Simulation component.
    /// </summary>
    public void Reset(){
        LeagueA.GetComponent<LeagueScript>().Reset();
        LeagueB.GetComponent<LeagueScript>().Reset();
        LeagueC.GetComponent<LeagueScript>().Reset();

        gameObject.transform.GetChild(3).GetChild(0).GetComponent<TextScript>().Starting();
        simObject.GetComponent<Simulation>().ResetMatchResluts();
        simObject.GetComponent<Simulation>().AdFun();
    }
    /// <summary>
    /// Toggles the selected league between its match screen and its standings view. Whether
    /// matchScren is active in the hierarchy decides the direction, so the method flips the view on
    /// every call. Because activeInHierarchy is also false when a parent object is inactive, the
    /// opening branch runs in that case too.
    /// </summary>
    public void MatchRealDivision()
    {
        if(CurrentLeague == 0){
                // Opening branch: shows matchScren, disables the league's own Image, hides its
                // first three children and relabels the switch button so it leads back to the
                // standings.
                if(!LeagueA.GetComponent<LeagueScript>().matchScren.activeInHierarchy){
                    LeagueA.GetComponent<LeagueScript>().matchScren.SetActive(true);
                    LeagueA.gameObject.GetComponent<Image>().enabled = false;

                    LeagueA.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.GetChild(1).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.GetChild(2).gameObject.SetActive(false);
                    // The label comes from the "Language" PlayerPrefs key, which defaults to "en".
                    // A code other than the six listed leaves the current text unchanged. The
                    // return branch does not set text here; it calls TextScript.Starting on the
                    // same label instead.
                    if(PlayerPrefs.GetString("Language", "en") == "en"){
                        LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "League standings";
                    }
                    else if(PlayerPrefs.GetString("Language", "en") == "fr"){ LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classement de la ligue";}
                    else if(PlayerPrefs.GetString("Language", "en") == "br"){LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posições da liga";}
                    else if(PlayerPrefs.GetString("Language", "en") == "es"){LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posiciones de la liga";}
                    else if(PlayerPrefs.GetString("Language", "en") == "de"){LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ligaplatzierungen";}
                    else if(PlayerPrefs.GetString("Language", "en") == "it"){LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classifica della lega";}

                    // With fewer than 20 teams, child teams/2+2 is hidden on all three leagues,
                    // not only the selected one. With 12 teams that is child 8; with 19 teams
                    // integer division gives 9+2, child 11. With 20 or more teams, nothing is
                    // toggled. The return branch recomputes the index from teams, so teams must
                    // not change while the match screen is open or a different child is shown than
                    // the one hidden.
                    if(teams < 20){LeagueA.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    if(teams < 20){LeagueB.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    if(teams < 20){LeagueC.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    // Moves the parent's children 3 and 10 to (340,-42) and (340,20) for the match
                    // screen. The return branch puts them back at (123,-168) and (123,-231).
                    LeagueA.gameObject.transform.parent.GetChild(3).localPosition = new Vector2(340,-42);
                    LeagueA.gameObject.transform.parent.GetChild(10).localPosition = new Vector2(340,20);

                    // These children are hidden here and shown again by the return branch.
                    LeagueA.gameObject.transform.parent.GetChild(6).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.parent.GetChild(7).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.parent.GetChild(8).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.parent.GetChild(11).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.parent.GetChild(12).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.parent.GetChild(13).gameObject.SetActive(false);
                    LeagueA.gameObject.transform.parent.GetChild(14).gameObject.SetActive(false);

                    // RealSimulation is true only while the match screen is shown. The return
                    // branch sets it back to false.
                    LeagueA.GetComponent<LeagueScript>().RealSimulation = true;
                    // Child 0 of the league's g object is hidden only when the league is complete
                    // and GameModeDivision is 0. After this class's Starting has set
                    // GameModeDivision to 1, the condition holds only if that field is later set
                    // back to 0.
                    if(LeagueA.GetComponent<LeagueScript>().complte && LeagueA.GetComponent<LeagueScript>().GameModeDivision == 0){LeagueA.GetComponent<LeagueScript>().g.transform.GetChild(0).gameObject.SetActive(false);}
                }else{
                    LeagueA.GetComponent<LeagueScript>().matchScren.SetActive(false);
                    LeagueA.gameObject.GetComponent<Image>().enabled = true;

                    LeagueA.gameObject.transform.GetChild(0).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.GetChild(1).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.GetChild(2).gameObject.SetActive(true);
                    LeagueA.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextScript>().Starting();
                    // Same index rule as the opening branch: child teams/2+2 is shown again on all
                    // three leagues when teams is below 20.
                    if(teams < 20){LeagueA.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    if(teams < 20){LeagueB.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    if(teams < 20){LeagueC.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    LeagueA.gameObject.transform.parent.GetChild(3).localPosition = new Vector2(123,-168);
                    LeagueA.gameObject.transform.parent.GetChild(10).localPosition = new Vector2(123,-231);
                    LeagueA.gameObject.transform.parent.GetChild(6).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.parent.GetChild(7).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.parent.GetChild(8).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.parent.GetChild(11).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.parent.GetChild(12).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.parent.GetChild(13).gameObject.SetActive(true);
                    LeagueA.gameObject.transform.parent.GetChild(14).gameObject.SetActive(true);
                    LeagueA.GetComponent<LeagueScript>().RealSimulation = false;
                    if(LeagueA.GetComponent<LeagueScript>().complte && LeagueA.GetComponent<LeagueScript>().GameModeDivision == 0){LeagueA.GetComponent<LeagueScript>().g.transform.GetChild(0).gameObject.SetActive(true);}
                }
        }else if (CurrentLeague == 1)
        {
            // Same toggle as the LeagueA branch, applied to LeagueB. The teams/2+2 child is still
            // toggled on LeagueA, LeagueB and LeagueC alike.
            if(!LeagueB.GetComponent<LeagueScript>().matchScren.activeInHierarchy){
                    LeagueB.GetComponent<LeagueScript>().matchScren.SetActive(true);
                    LeagueB.gameObject.GetComponent<Image>().enabled = false;

                    LeagueB.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.GetChild(1).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.GetChild(2).gameObject.SetActive(false);
                    if(PlayerPrefs.GetString("Language", "en") == "en"){
                        LeagueB.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "League standings";
                    }
                    else if(PlayerPrefs.GetString("Language", "en") == "fr"){ LeagueB.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classement de la ligue";}
                    else if(PlayerPrefs.GetString("Language", "en") == "br"){LeagueB.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posições da liga";}
                    else if(PlayerPrefs.GetString("Language", "en") == "es"){LeagueB.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posiciones de la liga";}
                    else if(PlayerPrefs.GetString("Language", "en") == "de"){LeagueB.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ligaplatzierungen";}
                    else if(PlayerPrefs.GetString("Language", "en") == "it"){LeagueB.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classifica della lega";}

                    if(teams < 20){LeagueA.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    if(teams < 20){LeagueB.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    if(teams < 20){LeagueC.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    // The sibling positions and hidden children are taken from LeagueB's parent.
                    // They are the same objects as in the LeagueA branch only if the leagues share
                    // one parent.
                    LeagueB.gameObject.transform.parent.GetChild(3).localPosition = new Vector2(340,-42);
                    LeagueB.gameObject.transform.parent.GetChild(10).localPosition = new Vector2(340,20);
                    

                    LeagueB.gameObject.transform.parent.GetChild(6).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.parent.GetChild(7).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.parent.GetChild(8).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.parent.GetChild(11).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.parent.GetChild(12).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.parent.GetChild(13).gameObject.SetActive(false);
                    LeagueB.gameObject.transform.parent.GetChild(14).gameObject.SetActive(false);

                    LeagueB.GetComponent<LeagueScript>().RealSimulation = true;
                    if(LeagueB.GetComponent<LeagueScript>().complte && LeagueB.GetComponent<LeagueScript>().GameModeDivision == 0){LeagueB.GetComponent<LeagueScript>().g.transform.GetChild(0).gameObject.SetActive(false);}
                }else{
                    LeagueB.GetComponent<LeagueScript>().matchScren.SetActive(false);
                    LeagueB.gameObject.GetComponent<Image>().enabled = true;

                    LeagueB.gameObject.transform.GetChild(0).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.GetChild(1).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.GetChild(2).gameObject.SetActive(true);
                    LeagueB.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextScript>().Starting();
                    if(teams < 20){LeagueA.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    if(teams < 20){LeagueB.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    if(teams < 20){LeagueC.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    LeagueB.gameObject.transform.parent.GetChild(3).localPosition = new Vector2(123,-168);
                    LeagueB.gameObject.transform.parent.GetChild(10).localPosition = new Vector2(123,-231);
                    LeagueB.gameObject.transform.parent.GetChild(6).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.parent.GetChild(7).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.parent.GetChild(8).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.parent.GetChild(11).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.parent.GetChild(12).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.parent.GetChild(13).gameObject.SetActive(true);
                    LeagueB.gameObject.transform.parent.GetChild(14).gameObject.SetActive(true);
                    LeagueB.GetComponent<LeagueScript>().RealSimulation = false;
                    if(LeagueB.GetComponent<LeagueScript>().complte && LeagueB.GetComponent<LeagueScript>().GameModeDivision == 0){LeagueB.GetComponent<LeagueScript>().g.transform.GetChild(0).gameObject.SetActive(true);}
                }
        }else if (CurrentLeague == 2)
        {
            // Same toggle again for LeagueC, with the same all-leagues handling of the teams/2+2
            // child and the same restore steps in its else branch.
            if(!LeagueC.GetComponent<LeagueScript>().matchScren.activeInHierarchy){
                    LeagueC.GetComponent<LeagueScript>().matchScren.SetActive(true);
                    LeagueC.gameObject.GetComponent<Image>().enabled = false;

                    LeagueC.gameObject.transform.GetChild(0).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.GetChild(1).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.GetChild(2).gameObject.SetActive(false);
                    if(PlayerPrefs.GetString("Language", "en") == "en"){
                        LeagueC.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "League standings";
                    }
                    else if(PlayerPrefs.GetString("Language", "en") == "fr"){ LeagueC.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classement de la ligue";}
                    else if(PlayerPrefs.GetString("Language", "en") == "br"){LeagueC.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posições da liga";}
                    else if(PlayerPrefs.GetString("Language", "en") == "es"){LeagueC.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Posiciones de la liga";}
                    else if(PlayerPrefs.GetString("Language", "en") == "de"){LeagueC.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Ligaplatzierungen";}
                    else if(PlayerPrefs.GetString("Language", "en") == "it"){LeagueC.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text = "Classifica della lega";}

                    if(teams < 20){LeagueA.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    if(teams < 20){LeagueB.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    if(teams < 20){LeagueC.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(false);}

                    LeagueC.gameObject.transform.parent.GetChild(3).localPosition = new Vector2(340,-42);
                    LeagueC.gameObject.transform.parent.GetChild(10).localPosition = new Vector2(340,20);

                    LeagueC.gameObject.transform.parent.GetChild(6).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.parent.GetChild(7).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.parent.GetChild(8).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.parent.GetChild(11).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.parent.GetChild(12).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.parent.GetChild(13).gameObject.SetActive(false);
                    LeagueC.gameObject.transform.parent.GetChild(14).gameObject.SetActive(false);

                    LeagueC.GetComponent<LeagueScript>().RealSimulation = true;
                    if(LeagueC.GetComponent<LeagueScript>().complte && LeagueC.GetComponent<LeagueScript>().GameModeDivision == 0){LeagueC.GetComponent<LeagueScript>().g.transform.GetChild(0).gameObject.SetActive(false);}
                }else{
                    LeagueC.GetComponent<LeagueScript>().matchScren.SetActive(false);
                    LeagueC.gameObject.GetComponent<Image>().enabled = true;

                    LeagueC.gameObject.transform.GetChild(0).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.GetChild(1).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.GetChild(2).gameObject.SetActive(true);
                    LeagueC.GetComponent<LeagueScript>().RealMatchSwitch.transform.GetChild(0).GetComponent<TextScript>().Starting();
                    if(teams < 20){LeagueA.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    if(teams < 20){LeagueB.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    if(teams < 20){LeagueC.gameObject.transform.GetChild(teams/2+2).gameObject.SetActive(true);}

                    LeagueC.gameObject.transform.parent.GetChild(3).localPosition = new Vector2(123,-168);
                    LeagueC.gameObject.transform.parent.GetChild(10).localPosition = new Vector2(123,-231);
                    LeagueC.gameObject.transform.parent.GetChild(6).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.parent.GetChild(7).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.parent.GetChild(8).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.parent.GetChild(11).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.parent.GetChild(12).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.parent.GetChild(13).gameObject.SetActive(true);
                    LeagueC.gameObject.transform.parent.GetChild(14).gameObject.SetActive(true);
                    LeagueC.GetComponent<LeagueScript>().RealSimulation = false;
                    if(LeagueC.GetComponent<LeagueScript>().complte && LeagueC.GetComponent<LeagueScript>().GameModeDivision == 0){LeagueC.GetComponent<LeagueScript>().g.transform.GetChild(0).gameObject.SetActive(true);}
                }
        }
    }
    /// <summary>
    /// Copies the team count to every league and keeps it in teams for later clamping and
    /// child-index use.
    /// </summary>
    public void TeamsInLeagues(int teamInt){

        LeagueA.GetComponent<LeagueScript>().teamsInt = teamInt;
        LeagueB.GetComponent<LeagueScript>().teamsInt = teamInt;
        LeagueC.GetComponent<LeagueScript>().teamsInt = teamInt;
        teams = teamInt;
    }
    /// <summary>
    /// Copies the matches-per-team value to all three leagues. No local copy is kept.
    /// </summary>
    public void MatchesPerTeam(int matches){
        LeagueA.GetComponent<LeagueScript>().matchesInt = matches;
        LeagueB.GetComponent<LeagueScript>().matchesInt = matches;
        LeagueC.GetComponent<LeagueScript>().matchesInt = matches;
    }
    /// <summary>
    /// Copies the continent value to all three leagues. No local copy is kept.
    /// </summary>
    public void Continen(int con){
        LeagueA.GetComponent<LeagueScript>().Continent = con;
        LeagueB.GetComponent<LeagueScript>().Continent = con;
        LeagueC.GetComponent<LeagueScript>().Continent = con;
    }
    /// <summary>
    /// Case-insensitive prefix search over the nation list. Only the first match in list order is
    /// applied; later matches are skipped because foundSearch is already true. For example, "ge"
    /// with "Georgia" listed before "Germany" selects Georgia. An empty input matches every name,
    /// so index 0 is chosen whenever the list is not empty. A null input throws when ToLower is
    /// called.
    /// </summary>
    public void SearchChange(string input)
    {
        string s = input.ToLower();

        // Cleared on every call, so after the loop it reports only whether this input matched
        // something.
        foundSearch = false;
        for (int i = 0; i < simObject.transform.parent.GetComponent<NationSelecetion>().Nations.Count; i++)
        {
            // The name compared is the lowercased text of the TextMeshProUGUI on each nation
            // object's first child.
            string curName = simObject.transform.parent.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();
            if (curName.StartsWith(s))
            {
                if(!foundSearch){
                    search = curName;
                    // Passes the nation's list index, not its name, to the selected league.
                    ChangeNat(i);
                    foundSearch = true;
                }
            }
        }
    }
    /// <summary>
    /// Converts the one-based team number typed by the user into a zero-based index and stores it
    /// on the league chosen by CurrentLeague. Convert.ToInt32 throws on non-numeric text and
    /// returns 0 for null, which then takes the clamp-to-1 path. The input is parsed again in each
    /// comparison.
    /// </summary>
    public void CurrentTeam(string id)
    {
        // Below 1: the input field (this object's child 12) is rewritten to "1" and index 0 is
        // stored.
        if(System.Convert.ToInt32(id) < 1){
            gameObject.transform.GetChild(12).GetComponent<TMP_InputField>().text = (1).ToString();
            currentTeamInt = 0;
            if(CurrentLeague == 0){
                LeagueA.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }if(CurrentLeague == 1){
                LeagueB.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }
            if(CurrentLeague == 2){
                LeagueC.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }
        }else if(System.Convert.ToInt32(id) > teams){
            gameObject.transform.GetChild(12).GetComponent<TMP_InputField>().text = (teams).ToString();
            currentTeamInt = teams-1;
             if(CurrentLeague == 0){
                LeagueA.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }if(CurrentLeague == 1){
                LeagueB.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }
            if(CurrentLeague == 2){
                LeagueC.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }
        }else{
            // In range: an input of "5" stores index 4. The field text is left as typed.
            currentTeamInt = System.Convert.ToInt32(id)-1;
            if(CurrentLeague == 0){
                LeagueA.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }if(CurrentLeague == 1){
                LeagueB.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }
            if(CurrentLeague == 2){
                LeagueC.GetComponent<LeagueScript>().currentTeamInt = currentTeamInt;
            }
        }
    }
    /// <summary>
    /// Forwards the nation index to the selected league only. A CurrentLeague value outside 0 to 2
    /// does nothing.
    /// </summary>
    public void ChangeNat(int nat){
        if(CurrentLeague == 0){
            LeagueA.GetComponent<LeagueScript>().ChangeNat(nat);
        }else if(CurrentLeague == 1){
            LeagueB.GetComponent<LeagueScript>().ChangeNat(nat);
        }else if(CurrentLeague == 2){
            LeagueC.GetComponent<LeagueScript>().ChangeNat(nat);
        } 
    }
}
