/*
 * Loads the playable teams, swaps in any team the player has edited, groups them by continent and
 * feeds the sorted list to the dropdowns and the two match slots. Starting is a state machine that
 * reschedules itself through Invoke. First it walks Nations with r, replacing edited teams with
 * rebuilt copies. Then it walks again with d to name, relabel and bucket each team, and finally
 * calls drop, hides the loading page and builds the world ranking. After that, NationFolder
 * switches Nations between the continent buckets and their combinations, and drop re-sorts and
 * recounts after every switch. The search and change methods place the chosen team under NationA
 * or NationB.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System.Linq;
using System.Collections.Generic;

public class NationSelecetion : MonoBehaviour
{
    [Header("Teams that are currently avalible")]
    public List<GameObject> Nations;
    
    [Header("Teams sorted by Continent and Quality")]
    public int goldenTeams;
    public int totalTeams;
    /// <summary>
    /// Full team list restored by Reset and by NationFolder's return to folder 0; drop copies teams
    /// into it only while it is empty.
    /// </summary>
    public List<GameObject> BackUp;
    /// <summary>
    /// Filled from ContinentID 1 to 6 (and 0 for RestNations) in Starting and updateContinent.
    /// NationFolder shows Europa, Asia, Africa and RestNations and combinations of the first three;
    /// NorthAmerica, SouthAmerica and Oceania are filled but not read by it.
    /// </summary>
    public List<GameObject> Europa;
    public List<GameObject> Asia;
    public List<GameObject> Africa;
    public List<GameObject> NorthAmerica;
    public List<GameObject> SouthAmerica;
    public List<GameObject> RestNations;
    public List<GameObject> Oceania;

    [Header("Objects")]
    public GameObject NationA;
    public GameObject NationB;
    public GameObject LoadingPage;
    public GameObject CreateScript;
    public GameObject worldRank;
    public GameObject matchPre;
    public GameObject DebugCanvas;
	/// <summary>
	/// Each entry needs a NationDropdownScript; drop calls its action after every re-sort.
	/// </summary>
	public GameObject[] Dropdownlists;

    [Header("Edited and Created Teams")]
    public List<GameObject> instateatedTeams;
    public List<GameObject> instateatedCreatedTeams;

    [Header("Variables")]  	
    public bool w;
    public int r;
    /// <summary>
    /// Index for the second pass of Starting; u marks that pass as finished, and both are cleared
    /// once the finishing steps run.
    /// </summary>
    public int d;
    /// <summary>
    /// Delay before the next Starting call: InvokeTimeBack for unedited teams and 0.2 seconds after
    /// an edited team is built. The second pass reuses whatever value the first pass left.
    /// </summary>
    public float InvokeTime;
    public float InvokeTimeBack;
    public bool u;
	public int RAM;
	public string search;
	public bool foundSearch;
    public TextMeshProUGUI teamsText;
    /// <summary>
    /// View shown by NationFolder, from 0 (the full BackUp list) to 7.
    /// </summary>
    public int currentFolder;

    /// <summary>
    /// Sets CreateANationScirpt's delay to 0.2 seconds and starts the Simulation on child 1 of this
    /// object; Starting itself is not called here.
    /// </summary>
    public void Awake()
    {
        CreateScript.GetComponent<CreateANationScirpt>().InvokeTime = 0.2f;
        gameObject.transform.GetChild(1).GetComponent<Simulation>().Starting();
    }
    
    /// <summary>
    /// Handles one team per call and reschedules itself until a pass ends. Example with three
    /// teams: calls with r = 0, 1 and 2 do the first pass. The call that finds r == 3 sets w and
    /// immediately does the first step of the second pass. Later calls take d from 1 to 3, and the
    /// call that finds d == 3 sets u and runs the finishing steps.
    /// </summary>
    public void Starting()
    {
        if(w == false)
        {
            if(r < Nations.Count)
            {
                InvokeTime = InvokeTimeBack;
                // A non-empty string saved under the team's ID plus "Name" marks an edited team;
                // other teams keep their prefab and get the InvokeTimeBack delay.
                if(PlayerPrefs.GetString(Nations[r].GetComponent<NationScript>().ID + "Name") != "")
                {
                    // The edited team is a new instance, which Nations[r] points at below; the one
                    // saved name fills every language field, so the label is the same in any
                    // language.
                    GameObject obj = Instantiate(Nations[r]);
                    obj.GetComponent<NationScript>().en = PlayerPrefs.GetString(obj.GetComponent<NationScript>().ID + "Name");
                    obj.GetComponent<NationScript>().fr = PlayerPrefs.GetString(obj.GetComponent<NationScript>().ID + "Name");
                    obj.GetComponent<NationScript>().br = PlayerPrefs.GetString(obj.GetComponent<NationScript>().ID + "Name");
                    obj.GetComponent<NationScript>().es = PlayerPrefs.GetString(obj.GetComponent<NationScript>().ID + "Name");
                    obj.GetComponent<NationScript>().de = PlayerPrefs.GetString(obj.GetComponent<NationScript>().ID + "Name");
                    obj.GetComponent<NationScript>().it = PlayerPrefs.GetString(obj.GetComponent<NationScript>().ID + "Name");
                    // If no level is saved it falls back to 30, the lowest value the NationLevel
                    // range allows; if no continent is saved it falls back to 0, which files the
                    // team under RestNations.
                    obj.GetComponent<NationScript>().NationLevel = PlayerPrefs.GetInt(obj.GetComponent<NationScript>().ID + "Level", 30);
                    obj.GetComponent<NationScript>().ContinentID = PlayerPrefs.GetInt(obj.GetComponent<NationScript>().ID + "Continent", 0);
                    obj.GetComponent<NationScript>().Ratio = PlayerPrefs.GetInt(obj.GetComponent<NationScript>().ID + "Ratio", 0);
                    if (obj.GetComponent<NationScript>().Ratio == 1)
                    {
                        obj.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                    }
                    else
                    {
                        obj.transform.GetChild(1).GetComponent<RectTransform>().sizeDelta = new Vector2(110, 110);
                    }
                    // The flag is rebuilt from the data saved under the ID plus "Flag", using the
                    // texture format of the Image sprite on child 1 of this object. The new sprite
                    // covers the whole texture, with a bottom-left pivot and 100 pixels per unit.
                    Texture2D texture = TextureStore.ReadTextureFromPlayerPrefs(obj.GetComponent<NationScript>().ID + "Flag", gameObject.transform.GetChild(1).GetComponent<Image>().sprite.texture.format);
                    obj.transform.GetChild(1).GetComponent<Image>().sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0f, 0f), 100f);
                    // From here on, the second pass, drop and the slot methods all use the edited
                    // copy.
                    Nations[r] = obj;
                    instateatedTeams.Add(obj);
                    InvokeTime = 0.2f;
                }
                r++;
                // Reschedules even after the last entry, so the next call finds r equal to the
                // count and switches to the second pass.
                Invoke("Starting", InvokeTime);
            }
            else if(r == Nations.Count)
            {
                r = 0;
                w = true;
            }
        }
        // A separate if rather than an else, so on the call that sets w this block runs in the
        // same call.
        if(w == true)
        {
            if(u == false)
            {
                // The six language branches differ only in which name field they copy. If the
                // Language setting matches none of them, this pass does nothing and schedules no
                // further call.
                if(PlayerPrefs.GetString("Language", "en") == "en")
                {
                    if(d < Nations.Count)
                    {
                        // The GameObject name becomes the localized team name, which drop sorts
                        // by. Start is called directly so the label is written now, whether or not
                        // the entry is an instantiated copy.
                        Nations[d].name = Nations[d].GetComponent<NationScript>().en;
                        Nations[d].GetComponent<NationScript>().Start();

                        // ContinentID 1 to 6 select Europa, Asia, Africa, NorthAmerica,
                        // SouthAmerica and Oceania, 0 selects RestNations, and any other value
                        // leaves the team out of every bucket.
                        if(Nations[d].GetComponent<NationScript>().ContinentID == 1)
                        {
                            Europa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 2)
                        {
                            Asia.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 3)
                        {
                            Africa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 4)
                        {
                            NorthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 5)
                        {
                            SouthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 6)
                        {
                            Oceania.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 0)
                        {
                            RestNations.Add(Nations[d]);
                        }
                        d++;
                        // Keeps the InvokeTime left over from the first pass.
                        Invoke("Starting", InvokeTime);
                    }
                    else if(d == Nations.Count)
                    {
                        // Only marks the end; the finishing block below runs in this same call.
                        u = true;
                    }
                }
                else if(PlayerPrefs.GetString("Language", "en") == "fr")
                {
                     // Same steps as the English branch, using the French name field.
                     if(d < Nations.Count)
                    {
                        Nations[d].name = Nations[d].GetComponent<NationScript>().fr;
                        Nations[d].GetComponent<NationScript>().Start();

                        if(Nations[d].GetComponent<NationScript>().ContinentID == 1)
                        {
                            Europa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 2)
                        {
                            Asia.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 3)
                        {
                            Africa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 4)
                        {
                            NorthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 5)
                        {
                            SouthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 6)
                        {
                            Oceania.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 0)
                        {
                            RestNations.Add(Nations[d]);
                        }
                        d++;
                        Invoke("Starting", InvokeTime);
                    }
                    else if(d == Nations.Count)
                    {
                        u = true;
                    }
                }
                else if (PlayerPrefs.GetString("Language", "en") == "br")
                {
                    // Same steps as the English branch, using the br name field.
                    if (d < Nations.Count)
                    {
                        Nations[d].name = Nations[d].GetComponent<NationScript>().br;
                        Nations[d].GetComponent<NationScript>().Start();

                        if(Nations[d].GetComponent<NationScript>().ContinentID == 1)
                        {
                            Europa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 2)
                        {
                            Asia.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 3)
                        {
                            Africa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 4)
                        {
                            NorthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 5)
                        {
                            SouthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 6)
                        {
                            Oceania.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 0)
                        {
                            RestNations.Add(Nations[d]);
                        }
                        d++;
                        Invoke("Starting", InvokeTime);
                    }
                    else if (d == Nations.Count)
                    {
                        u = true;
                    }
                }
                else if (PlayerPrefs.GetString("Language", "en") == "es")
                {
                    // Same steps as the English branch, using the Spanish name field.
                    if (d < Nations.Count)
                    {
                        Nations[d].name = Nations[d].GetComponent<NationScript>().es;
                        Nations[d].GetComponent<NationScript>().Start();
                        

                        if(Nations[d].GetComponent<NationScript>().ContinentID == 1)
                        {
                            Europa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 2)
                        {
                            Asia.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 3)
                        {
                            Africa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 4)
                        {
                            NorthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 5)
                        {
                            SouthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 6)
                        {
                            Oceania.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 0)
                        {
                            RestNations.Add(Nations[d]);
                        }
                        d++;
                        Invoke("Starting", InvokeTime);
                    }
                    else if (d == Nations.Count)
                    {
                        u = true;
                    }
                }
                else if (PlayerPrefs.GetString("Language", "en") == "de")
                {
                    // Same steps as the English branch, using the German name field.
                    if (d < Nations.Count)
                    {
                        Nations[d].name = Nations[d].GetComponent<NationScript>().de;
                        Nations[d].GetComponent<NationScript>().Start();

                        if(Nations[d].GetComponent<NationScript>().ContinentID == 1)
                        {
                            Europa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 2)
                        {
                            Asia.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 3)
                        {
                            Africa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 4)
                        {
                            NorthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 5)
                        {
                            SouthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 6)
                        {
                            Oceania.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 0)
                        {
                            RestNations.Add(Nations[d]);
                        }
                        d++;
                        Invoke("Starting", InvokeTime);
                    }
                    else if (d == Nations.Count)
                    {
                        u = true;
                    }
                }
                else if (PlayerPrefs.GetString("Language", "en") == "it")
                {
                    // Same steps as the English branch, using the Italian name field.
                    if (d < Nations.Count)
                    {
                        Nations[d].name = Nations[d].GetComponent<NationScript>().it;
                        Nations[d].GetComponent<NationScript>().Start();

                        if(Nations[d].GetComponent<NationScript>().ContinentID == 1)
                        {
                            Europa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 2)
                        {
                            Asia.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 3)
                        {
                            Africa.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 4)
                        {
                            NorthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 5)
                        {
                            SouthAmerica.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 6)
                        {
                            Oceania.Add(Nations[d]);
                        }
                        else if(Nations[d].GetComponent<NationScript>().ContinentID == 0)
                        {
                            RestNations.Add(Nations[d]);
                        }
                        d++;
                        Invoke("Starting", InvokeTime);
                    }
                    else if (d == Nations.Count)
                    {
                        u = true;
                    }
                }
            }
            // u and d are cleared before the finishing steps, while w stays true, so a later call
            // to Starting skips the first pass and repeats the second.
            if(u == true)
            {
                u = false;
                d = 0;
                // drop sorts Nations by the names just set, seeds BackUp with the full list and
                // refreshes the dropdowns, all before the loading page is hidden.
                drop();
                LoadingPage.SetActive(false);
                // The object tagged Debug is looked up only while no DebugCanvas is assigned, and
                // its TestingScript is started only if that lookup finds one.
                if(DebugCanvas == null)
                {
                    DebugCanvas = GameObject.FindWithTag("Debug");
                    if(DebugCanvas != null)
                    {
                        DebugCanvas.transform.GetChild(0).GetComponent<TestingScript>().Starting();
                    }
                }
                // The world ranking is built last, after drop has sorted and counted the teams.
                worldRank.GetComponent<worldRankingScript>().World();
            }
        }
    }

    /// <summary>
    /// Compares list references, not contents: it acts only when Nations is a different list object
    /// from BackUp. It then marks folder 0 again and re-sorts through drop.
    /// </summary>
    public void Reset()
    {
        if(Nations != BackUp)
        {
            Nations = BackUp;
            currentFolder = 0;
            // Restarts the TextScript on the teams label, the same call NationFolder makes when it
            // returns to folder 0.
            teamsText.gameObject.GetComponent<TextScript>().Starting();
            drop();
        }
    }

    public void updateContinent()
    {
        // BackUp becomes the same list object as Nations, not a copy.
        BackUp = Nations;
        // Buckets are cleared first so repeated calls do not add a team twice.
        Europa.Clear();
        Asia.Clear();
        RestNations.Clear();
        Africa.Clear();
        SouthAmerica.Clear();
        NorthAmerica.Clear();
        Oceania.Clear();
        // Teams with a ContinentID outside 0 to 6 go into no bucket.
        for(int i = 0; i < Nations.Count; i++)
        {
            if(Nations[i].GetComponent<NationScript>().ContinentID == 1)
            {
                Europa.Add(Nations[i]);
            }
            else if(Nations[i].GetComponent<NationScript>().ContinentID == 2)
            {
                Asia.Add(Nations[i]);
            }
            else if(Nations[i].GetComponent<NationScript>().ContinentID == 3)
            {
                Africa.Add(Nations[i]);
            }
            else if(Nations[i].GetComponent<NationScript>().ContinentID == 4)
            {
                NorthAmerica.Add(Nations[i]);
            }
            else if(Nations[i].GetComponent<NationScript>().ContinentID == 5)
            {
                SouthAmerica.Add(Nations[i]);
            }
            else if(Nations[i].GetComponent<NationScript>().ContinentID == 6)
            {
                Oceania.Add(Nations[i]);
            }
            else if(Nations[i].GetComponent<NationScript>().ContinentID == 0)
            {
                RestNations.Add(Nations[i]);
            }
        }
    }

    /// <summary>
    /// Moves the team filter one step per call: 0 all teams, 1 League 1 (Europa), 2 League 2
    /// (Asia), 3 League 3 (Africa), 4 Created (RestNations), 5 Leagues 1 and 2, 6 Leagues 2 and 3,
    /// 7 Leagues 1 and 3, then back to 0. Steps 1 to 7 write the label in the six handled languages
    /// and leave it unchanged for any other; every step ends with drop.
    /// </summary>
    public void NationFolder()
    {
        if(currentFolder == 0)
        {
            currentFolder = 1;
            Nations.Clear();
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                teamsText.text = "Teams: League 1";
            }
            if(PlayerPrefs.GetString("Language", "en") == "fr")
            {
                teamsText.text = "Equipes: Ligue 1";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                teamsText.text = "Equipes: Liga 1";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                teamsText.text = "Equipos: Liga 1";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                teamsText.text = "Mannschaften: Liga 1";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                teamsText.text = "Squadre: Lega 1";
            }
            Nations = Europa;
            // drop replaces Nations with a new sorted list, so clearing Nations on the next step
            // leaves Europa intact.
            drop();
        }
        else if(currentFolder == 1)
        {
            currentFolder = 2;
            Nations.Clear();
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                teamsText.text = "Teams: League 2";
            }
            if(PlayerPrefs.GetString("Language", "en") == "fr")
            {
                teamsText.text = "Equipes: Ligue 2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                teamsText.text = "Equipes: Liga 2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                teamsText.text = "Equipos: Liga 2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                teamsText.text = "Mannschaften: Liga 2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                teamsText.text = "Squadre: Lega 2";
            }
            Nations = Asia;
            drop();
        }
        else if(currentFolder == 2)
        {
            currentFolder = 3;
            Nations.Clear();
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                teamsText.text = "Teams: League 3";
            }
            if(PlayerPrefs.GetString("Language", "en") == "fr")
            {
                teamsText.text = "Equipes: Ligue 3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                teamsText.text = "Equipes: Liga 3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                teamsText.text = "Equipos: Liga 3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                teamsText.text = "Mannschaften: Liga 3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                teamsText.text = "Squadre: Lega 3";
            }
            Nations = Africa;
            drop();
        }
        else if(currentFolder == 3)
        {
            // The Created view is skipped when RestNations is empty: currentFolder is set to 4 and
            // the method calls itself, landing in the 4 branch and showing Leagues 1 and 2 in this
            // same call.
            if(RestNations.Count > 0)
            {
                currentFolder = 4;
                Nations.Clear();
                if(PlayerPrefs.GetString("Language", "en") == "en")
                {
                    teamsText.text = "Teams: Created";
                }
                if(PlayerPrefs.GetString("Language", "en") == "fr")
                {
                    teamsText.text = "Equipes: Créé";
                }
                if (PlayerPrefs.GetString("Language", "en") == "br")
                {
                    teamsText.text = "Equipes: Criado";
                }
                if (PlayerPrefs.GetString("Language", "en") == "es")
                {
                    teamsText.text = "Equipos: Creado";
                }
                if (PlayerPrefs.GetString("Language", "en") == "de")
                {
                    teamsText.text = "Mannschaften: Erstellt";
                }
                if (PlayerPrefs.GetString("Language", "en") == "it")
                {
                    teamsText.text = "Squadre: Creato";
                }
                // Unlike folders 1 to 3, this view and the combined ones copy teams into the
                // existing Nations list with AddRange.
                Nations.AddRange(RestNations);
                drop();
            }
            else
            {
                currentFolder = 4;
                NationFolder();
            }
        }
        else if(currentFolder == 4)
        {
            currentFolder = 5;
            Nations.Clear();
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                teamsText.text = "Teams: League 1&2";
            }
            if(PlayerPrefs.GetString("Language", "en") == "fr")
            {
                teamsText.text = "Equipes: Ligue 1&2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                teamsText.text = "Equipes: Liga 1&2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                teamsText.text = "Equipos: Liga 1&2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                teamsText.text = "Mannschaften: Liga 1&2";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                teamsText.text = "Squadre: Lega 1&2";
            }
            // Holds Europa followed by Asia; drop re-sorts the result by name.
            List<GameObject> NationList = new List<GameObject>();
            NationList.AddRange(Europa);
            NationList.AddRange(Asia);
            Nations.AddRange(NationList);
            drop();
        }
        else if(currentFolder == 5)
        {
            currentFolder = 6;
            Nations.Clear();
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                teamsText.text = "Teams: League 2&3";
            }
            if(PlayerPrefs.GetString("Language", "en") == "fr")
            {
                teamsText.text = "Equipes: Ligue 2&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                teamsText.text = "Equipes: Liga 2&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                teamsText.text = "Equipos: Liga 2&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                teamsText.text = "Mannschaften: Liga 2&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                teamsText.text = "Squadre: Lega 2&3";
            }
            List<GameObject> NationList = new List<GameObject>();
            NationList.AddRange(Asia);
            NationList.AddRange(Africa);
            Nations.AddRange(NationList);
            drop();
        }
        else if(currentFolder == 6)
        {
            currentFolder = 7;
            Nations.Clear();
            if(PlayerPrefs.GetString("Language", "en") == "en")
            {
                teamsText.text = "Teams: League 1&3";
            }
            if(PlayerPrefs.GetString("Language", "en") == "fr")
            {
                teamsText.text = "Equipes: Ligue 1&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "br")
            {
                teamsText.text = "Equipes: Liga 1&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "es")
            {
                teamsText.text = "Equipos: Liga 1&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "de")
            {
                teamsText.text = "Mannschaften: Liga 1&3";
            }
            if (PlayerPrefs.GetString("Language", "en") == "it")
            {
                teamsText.text = "Squadre: Lega 1&3";
            }
            List<GameObject> NationList = new List<GameObject>();
            NationList.AddRange(Europa);
            NationList.AddRange(Africa);
            Nations.AddRange(NationList);
            drop();
        }
        else if(currentFolder == 7)
        {
            // The label text here comes from TextScript.Starting rather than from language
            // branches, and Nations goes back to BackUp.
            currentFolder = 0;
            Nations.Clear();
            teamsText.gameObject.GetComponent<TextScript>().Starting();
            Nations = BackUp;
            drop();
        }
    }

    public void drop()
    {
        // The first call with an empty BackUp copies the current teams into it, so BackUp keeps
        // the full list from the initial load.
        if(BackUp.Count == 0)
        {
            BackUp.AddRange(Nations);
        }
        // Sorts by GameObject name, which Starting set to the localized team name. ToList creates
        // a new list, so Nations no longer refers to the bucket or BackUp list it was set to.
        Nations = Nations.OrderBy(go => go.name).ToList();
		// NationChangeA and NationChangeB index into the sorted Nations, so each
		// NationDropdownScript.action is called only after the sort.
		for(int i = 0; i < Dropdownlists.Length; i++)
		{
			Dropdownlists[i].GetComponent<NationDropdownScript>().action();
		}
        // Example: levels 80, 120 and 150 with a GoldenTeamInt of 100 give goldenTeams 2 and
        // totalTeams 3; a level equal to GoldenTeamInt does not count as golden.
        goldenTeams = 0;
        totalTeams = 0;
        for(int i = 0; i < Nations.Count; i++)
        {
            // GoldenTeamInt is read from the Simulation on child 1 of this object.
            if(Nations[i].GetComponent<NationScript>().NationLevel > gameObject.transform.GetChild(1).GetComponent<Simulation>().GoldenTeamInt)
            {
                goldenTeams++;
            }
            totalTeams++;
        }
    }

    /// <summary>
    /// Replaces the team in slot A with a new instance of Nations[newNat] and resets the match
    /// setup; newNat must be a valid index into the current sorted Nations. Destroy takes effect at
    /// the end of the frame, so the old child is still present while the new one is added.
    /// </summary>
    public void NationChangeA(int newNat)
    {
        Destroy(NationA.transform.GetChild(0).gameObject);
        Instantiate(Nations[newNat], NationA.transform);
        matchPre.GetComponent<GameScript>().ResetGame();
    }

    /// <summary>
    /// Same as NationChangeA, for slot B.
    /// </summary>
    public void NationChangeB(int newNat)
    {
        Destroy(NationB.transform.GetChild(0).gameObject);
        Instantiate(Nations[newNat], NationB.transform);
        matchPre.GetComponent<GameScript>().ResetGame();
    }
	
	/// <summary>
	/// Case-insensitive prefix search over the team labels in Nations. The first match in sorted
	/// order goes to slot A, and foundSearch ignores later matches. Example: "Fra" becomes "fra"
	/// and picks the first label starting with it, such as "france". An empty input matches the
	/// first team, and no match leaves slot A unchanged.
	/// </summary>
	public void SearchChangeA(string input)
	{
		var newInput = input.ToLower();
		
		foundSearch = false;
		
		for(int i = 0; i < gameObject.GetComponent<NationSelecetion>().Nations.Count; i++)
		{
			// Compares against the label text on child 0, written by NationScript.Start in the
			// current language, rather than the GameObject name.
			var gameName = gameObject.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();

            if (gameName.StartsWith(newInput) && !foundSearch)
            {
                // Keeps the lowercased label of the matched team.
                search = gameName;
				NationChangeA(i);
				foundSearch = true;
            }
		}
	}
	
	/// <summary>
	/// Same search as SearchChangeA, placing the match in slot B.
	/// </summary>
	public void SearchChangeB(string input)
	{
		var newInput = input.ToLower();
		
		foundSearch = false;
		
		for(int i = 0; i < gameObject.GetComponent<NationSelecetion>().Nations.Count; i++)
		{
			var gameName = gameObject.GetComponent<NationSelecetion>().Nations[i].gameObject.transform.GetChild(0).GetComponent<TextMeshProUGUI>().text.ToLower();

            if (gameName.StartsWith(newInput) && !foundSearch)
            {
                search = gameName;
				NationChangeB(i);
				foundSearch = true;
            }
		}
	}
}
